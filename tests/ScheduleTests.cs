using System;
using System.Linq;
using Xunit;

public class ScheduleTests
{
    // A fresh save that skipped the tutorial, then the save of a player whose first group holds two idols as casting
    // leaves them (passion 100, no special hair or clothes), with 50,000 fans each (rank C: the radio is among the
    // month's offers). The other files' groups of two come from here too: an idol's HP is saved only where given
    // (null: not saved), and the fans, the special items' lines and the online setting may differ.
    internal static Play GroupOfTwo(float? hpOfIdol2 = 100, int a = 1, int b = 2, string seed = "28", string extra = "",
        float? hpOfIdol1 = null, long fans = 50000, bool specialItems = true, bool online = false)
    {
        var play = new Play();
        play.Settings["UNITY_RANDOM_SEED"] = seed;
        if (online) play.Settings["UNITY_INTERNET"] = "online";
        play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2",
            "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 2");
        var prefs = $"i\tNumofIdols_0\t2\ns\tIdol_Member_Numbers_0_0\t{a}\ns\tIdol_Member_Numbers_0_1\t{b}\n";
        if (hpOfIdol1 != null) prefs += $"f\tMe_Idol_HP_{a}\t{hpOfIdol1}\n";
        if (hpOfIdol2 != null) prefs += $"f\tMe_Idol_HP_{b}\t{hpOfIdol2}\n";
        foreach (var n in new[] { a, b })
        {
            prefs += $"s\tChar_N_{n}_fan\t{fans}\nf\tMe_Idol_Passion_{n}\t100\n";
            if (specialItems) prefs += $"s\tIdolSpHair{n}\t\ns\tIdolSpClo{n}\t\n";
        }
        play.Save(prefs + extra);
        return play;
    }

    // The schedule cards a month may offer (Prefab/SCHEDULE): the card and its script.
    internal static readonly (string card, string script)[] Cards =
    {
        ("Audiostar", "Audiostar"), ("Autograph_session", "Autograph_session"), ("Beverage_CF", "Beverage_CF"),
        ("Cinematography", "Cinematography"), ("Fan_meeting", "Fan_meeting"), ("FcountDwon", "FcountDown"),
        ("Festival_M", "Festival_M"), ("Festival_S", "Festival_S"), ("Knowing_sis", "Knowing_sis"), ("Radio", "Radio"),
        ("Running_woman", "Running_w"), ("University_f_F", "University_F"), ("University_f_S", "University_S"),
        ("WApp", "WApp"), ("visible_radio", "visible_radio"), ("Knowing_sis_s", "Knowing_sis_s"), ("Running_woman_s", "Running_woman_s"),
        ("first_pitch_s", "first_pitch_s"), ("Audiostar_s", "Audiostar_s"), ("Autograph_session_s", "Autograph_session_s"),
        ("Beverage_CF_s", "Beverage_CF_s"), ("Cinematography_s", "Cinematography_s"), ("Fan_meeting_s", "Fan_meeting_s"),
        ("FcountDwon_s", "FcountDwon_s"), ("Radio_s", "Radio_s"), ("WApp_s", "WApp_s"), ("visible_radio_s", "visible_radio_s"),
    };

    // The month's offers are drawn at random: an identical twin (same save, same seed) shows which cards are there
    // (the schedule opened by the lines given, else by OpenSchedule); the first four are kept.
    internal static string[] Offered(Func<Play> makeTwin, string[] openSchedule = null)
    {
        using var twin = makeTwin();
        var probe = twin.Run(Concat(openSchedule ?? OpenSchedule, Cards.Select(c => "show " + c.card + "(Clone)").ToArray()));
        return Cards.Where(c => !probe.Contains("no active object " + c.card + "(Clone)")).Take(4).Select(c => c.card).ToArray();
    }

    internal static string[] CardNames => Cards.Select(c => c.card).ToArray();

    internal static string Choice(string card) => card + "(Clone)." + Cards.First(c => c.card == card).script + ".btn_choice";

    internal static readonly string[] OpenSchedule =
        { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2", "Main_panel.Main_controll.open_schedule2", "wait 2" };

    // Four shows picked among the month's offers run week by week on the clock (each show,
    // its notice, the next week), the month's result adds up, and its exit pays the profit into the save.
    [Fact]
    public void MonthOfShowsRunsAndPaysTheResultIntoTheSave()
    {
        var cards = Offered(() => GroupOfTwo());
        Assert.Equal(4, cards.Length);
        using var play = GroupOfTwo();
        var output = play.Run(Concat(OpenSchedule, cards.Select(Choice)
            .Concat(new[] { "SCHEDULE(Clone).schedule_controll.btn_go", "wait 200", "show SCHE_RESULT(Clone)",
                "SCHE_RESULT(Clone).sche_result_controll.btn_exit", "wait 1", "show Money_panel" }).ToArray()));
        Assert.DoesNotContain("Exception", output);
        long Shown(string name) => long.Parse(System.Text.RegularExpressions.Regex.Match(output, name + ": ([0-9,]+)G").Groups[1].Value.Replace(",", ""));
        var profit = Shown("incomeT_text") - Shown("spendingT_text");   // the month's result: income less spending
        Assert.True(profit > 0);
        Assert.Equal(profit.ToString(), play.GetString("living_text"));  // paid into the save (from 0G)
        Assert.Equal(profit.ToString(), play.GetString("TotalProfit"));
        Assert.True(long.Parse(play.GetString("Char_N_1_fan")) > 50000);
        Assert.True(play.GetFloat("Me_Idol_HP_1") < 100);
        Assert.Equal(0, play.GetInt("choice_N[0]"));
    }

    // A month with a week left empty is not started: the code's notice, and no show runs.
    [Fact]
    public void MonthWithAnEmptyWeekTakesTheNotice()
    {
        var card = Offered(() => GroupOfTwo())[0];
        using var play = GroupOfTwo();
        var output = play.Run(Concat(OpenSchedule,
            Choice(card),
            "SCHEDULE(Clone).schedule_controll.btn_go",
            "wait 1",
            "show NOTIFICATION(Clone)",
            "wait 10",
            "show sche_mask_panel",
            "pre_radio(Clone).pre_radio.fan_position"));
        Assert.Contains("notifi_T: t220_2", output);
        Assert.Contains("no active object pre_radio(Clone)", output);
        Assert.Equal("0", play.GetString("living_text"));
    }

    // An idol at 30% of her HP or less: the schedule does not open, the No_HP notice does.
    [Fact]
    public void IdolWithoutHPTakesTheNotice()
    {
        using var play = GroupOfTwo(hpOfIdol2: 30);
        var output = play.Run(Concat(OpenSchedule, "show No_HP", "show SCHEDULE(Clone)"));
        Assert.Contains("talk2_text: t446_2", output);
        Assert.Contains("no active object SCHEDULE(Clone)", output);
    }

    // No_HP's recovery button heals the group for the price the office computes on its HP tick (each two missing HP
    // 5,000, Main_controll.SetAll_Hp_Living_t), then the schedule opens.
    [Fact]
    public void HealingTheGroupPaysItsPriceAndOpensTheSchedule()
    {
        using var play = GroupOfTwo(hpOfIdol2: 20);
        play.Save("s\tliving_text\t1000000\n");
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 20",
            "Main_panel.Main_controll.open_schedule2", "wait 2", "No_HP.sche_notifi_controll.btn_hp_full", "wait 2",
            "show SCHEDULE(Clone)");
        var paid = 1000000 - long.Parse(play.GetString("living_text"));
        Assert.True(paid > 0 && paid <= 200000 && paid % 5000 == 0);   // at most the 80 HP missing at the start
        Assert.Equal(100f, play.GetFloat("Me_Idol_HP_2"));
        Assert.DoesNotContain("no active object SCHEDULE(Clone)", output);
    }

    // Without the money: the code's notice, no heal, no schedule.
    [Fact]
    public void HealingWithoutMoneyTakesTheNotice()
    {
        using var play = GroupOfTwo(hpOfIdol2: 20);
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 20",
            "Main_panel.Main_controll.open_schedule2", "wait 2", "No_HP.sche_notifi_controll.btn_hp_full",
            "show Money_panel", "show SCHEDULE(Clone)");
        Assert.Contains("dont_have_money_text: t100_2", output);
        Assert.Contains("no active object SCHEDULE(Clone)", output);
        Assert.Equal("0", play.GetString("living_text"));
        Assert.True(play.GetFloat("Me_Idol_HP_2") < 100);
    }

    // A month's end (but for February's and September's) fires the events its causes have earned: the group's variety
    // points at 100, not yet rewarded, bring the variety event (Event_controller.EventFromVeriaty, no roll); its OK
    // pays 5 gems, raises each member's fans 3% and marks it done.
    [Fact]
    public void VarietyPointsBringTheVarietyEventAtTheMonthsEnd()
    {
        const string march = "i\tmonth_0\t3\ni\tEventVera0\t100\n";
        var cards = Offered(() => GroupOfTwo(extra: march));
        string[] Month(params string[] after) => Concat(Concat(OpenSchedule, cards.Select(Choice).ToArray()),
            Concat(new[] { "SCHEDULE(Clone).schedule_controll.btn_go", "wait 200", "SCHE_RESULT(Clone).sche_result_controll.btn_exit",
                "wait 5", "show EVENT(Clone)" }, after));
        using var twin = GroupOfTwo(extra: march);
        var shown = twin.Run(Month());                                  // the popup left open: the month's own fans
        using var play = GroupOfTwo(extra: march);
        var output = play.Run(Month("show Money_panel", "EVENT(Clone).Event.Ok_Btn", "wait 1", "show Money_panel"));
        Assert.Matches("Content_t: .*t1080_2", shown);                  // the group's variety event
        Assert.Matches("Content_t: .*t1080_2", output);
        foreach (var n in new[] { 1, 2 })
            Assert.Equal((long)(float.Parse(twin.GetString($"Char_N_{n}_fan")) * 1.03f), long.Parse(play.GetString($"Char_N_{n}_fan")));
        var gems = System.Text.RegularExpressions.Regex.Matches(output, "alone_P2: ([0-9]+)").Select(m => int.Parse(m.Groups[1].Value)).ToArray();
        Assert.Equal(gems[^2] + 5, gems[^1]);                           // before and after the OK
        Assert.Equal(1, play.GetInt("EventVera_b0"));
        Assert.Equal(0, twin.GetInt("EventVera_b0"));
    }

    // A solo card pressed while the other cards already hold all four weeks books nothing, so it adds no fan bonus to
    // the month (the month set in the save: sche_month_G[0] 2, WApp; sche_month_S[0] 21, Fan_meeting_s).
    [Fact]
    public void SoloCardPressedWithEveryWeekTakenAddsNoFanBonus()
    {
        using var play = GroupOfTwo();
        play.Run(OpenSchedule);
        play.Save("i\tsche_month_G[0]_0\t2\ni\tsche_month_S[0]_0\t21\n");
        var output = play.Run(Concat(OpenSchedule, Enumerable.Repeat("WApp(Clone).WApp.btn_choice", 4)
            .Concat(Enumerable.Repeat("Fan_meeting_s(Clone).Fan_meeting_s.btn_choice", 3))
            .Concat(new[] { "SCHEDULE(Clone).schedule_controll.btn_go", "wait 200", "show SCHE_RESULT(Clone)" }).ToArray()));
        Assert.Contains("plus_fanT_text", output);          // the month ran to its result
        Assert.DoesNotContain("fan_buff_text", output);     // with no fan bonus
    }

    // A group averaging 10 to 100 million fans (each member 20,000,000: the schedule's opening saves that average,
    // which the result reads) pays 500,000 a member for the month's shows, between the 200,000 of the tier below and
    // the 1,000,000 of the top tier.
    [Fact]
    public void GroupAveragingTwentyMillionFansPaysHalfAMillionAMember()
    {
        var cards = Offered(() => GroupOfTwo(fans: 20000000));
        Assert.Equal(4, cards.Length);
        using var play = GroupOfTwo(fans: 20000000);
        var output = play.Run(Concat(OpenSchedule, cards.Select(Choice)
            .Concat(new[] { "SCHEDULE(Clone).schedule_controll.btn_go", "wait 200", "show SCHE_RESULT(Clone)" }).ToArray()));
        Assert.DoesNotContain("Exception", output);
        Assert.Equal("20000000", play.GetString("AllFanAverage_0"));
        long Shown(string pattern) => long.Parse(System.Text.RegularExpressions.Regex.Match(output, pattern).Groups[1].Value.Replace(",", ""));
        var n = Shown(@"act_member_T: \(.*\) X([0-9]+)");                  // the members booked over the four weeks
        Assert.True(n > 0);
        Assert.Equal(500000 * n, Shown("act_T: -([0-9,]+)G"));
        Assert.Equal(500000 * n + 100000, Shown("spendingT_text: ([0-9,]+)G"));   // with the company's 100,000
    }

    // With the EXP buff (BUFF_EXP 1) the result shows the company EXP its exit adds: three times the four weeks' EXP
    // (from level 1 with 0 EXP; a level reached at 50 keeps the rest, Company_controll.SetText).
    [Fact]
    public void ExpBuffResultShowsTheCompanyExpTheExitAdds()
    {
        const string buff = "i\tBUFF_EXP\t1\ni\tCompany_Lv\t1\nf\tCompany_Exp\t0\n";
        var cards = Offered(() => GroupOfTwo(extra: buff));
        Assert.Equal(4, cards.Length);
        using var play = GroupOfTwo(extra: buff);
        var output = play.Run(Concat(OpenSchedule, cards.Select(Choice)
            .Concat(new[] { "SCHEDULE(Clone).schedule_controll.btn_go", "wait 200", "show SCHE_RESULT(Clone)",
                "SCHE_RESULT(Clone).sche_result_controll.btn_exit", "wait 1" }).ToArray()));
        Assert.DoesNotContain("Exception", output);
        var shown = float.Parse(System.Text.RegularExpressions.Regex.Match(output, "total_exp_text: ([0-9.]+)").Groups[1].Value,
            System.Globalization.CultureInfo.InvariantCulture);
        Assert.True(shown > 0);
        Assert.Equal(shown, 50 * (play.GetInt("Company_Lv") - 1) + play.GetFloat("Company_Exp"), 3);
    }

    static string[] Concat(string[] a, params string[] b)
    {
        var r = new string[a.Length + b.Length];
        a.CopyTo(r, 0);
        b.CopyTo(r, a.Length);
        return r;
    }
}
