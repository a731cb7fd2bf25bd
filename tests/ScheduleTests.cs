using System.IO;
using Xunit;

public class ScheduleTests
{
    // A fresh save that skipped the tutorial, then the save of a player whose first group holds two idols as casting
    // leaves them (passion 100, no special hair or clothes), with 50,000 fans each (rank C: the radio is among the
    // month's offers).
    static Play GroupOfTwo(float hpOfIdol2 = 100, int a = 1, int b = 2, string seed = "7")
    {
        var play = new Play();
        play.Settings["UNITY_RANDOM_SEED"] = seed;
        play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2",
            "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 2");
        var prefs = $"i\tNumofIdols_0\t2\ns\tIdol_Member_Numbers_0_0\t{a}\ns\tIdol_Member_Numbers_0_1\t{b}\nf\tMe_Idol_HP_{b}\t{hpOfIdol2}\n";
        foreach (var n in new[] { a, b })
            prefs += $"s\tChar_N_{n}_fan\t50000\nf\tMe_Idol_Passion_{n}\t100\ns\tIdolSpHair{n}\t\ns\tIdolSpClo{n}\t\n";
        File.AppendAllText(Path.Combine(play.StateDir, "playerprefs.txt"), prefs);
        return play;
    }

    static readonly string[] OpenSchedule =
        { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2", "Main_panel.Main_controll.open_schedule2", "wait 2" };

    // Issue 12: the radio and three other shows picked for the month run week by week on the clock (each show,
    // its notice, the next week), the month's result adds up, and its exit pays the profit into the save.
    [Fact]
    public void RadioMonthRunsAndPaysTheResultIntoTheSave()
    {
        using var play = GroupOfTwo();
        var output = play.Run(Concat(OpenSchedule,
            "show Radio(Clone)",
            "Radio(Clone).Radio.btn_choice",
            "Festival_S(Clone).Festival_S.btn_choice",
            "Autograph_session(Clone).Autograph_session.btn_choice",
            "Knowing_sis_s(Clone).Knowing_sis_s.btn_choice",
            "SCHEDULE(Clone).schedule_controll.btn_go",
            "wait 1",
            "pre_radio(Clone).pre_radio.fan_position",
            "wait 200",
            "show SCHE_RESULT(Clone)",
            "SCHE_RESULT(Clone).sche_result_controll.btn_exit",
            "wait 1",
            "show Money_panel"));
        Assert.Contains("profit_text: 200,000G", output);            // the radio's pay, shown on its card
        Assert.DoesNotContain("no active object pre_radio(Clone)", output);  // week 1 is the radio show
        Assert.DoesNotContain("Exception", output);
        Assert.Contains("incomeT_text: 14,500,000G", output);
        Assert.Contains("spendingT_text: 450,000G", output);
        Assert.Contains("plus_fanT_text: 1,131", output);
        Assert.Contains("living_p2: 14M 50KG", output);
        Assert.Equal("14050000", play.GetString("living_text"));
        Assert.Equal("14050000", play.GetString("TotalProfit"));
        Assert.Equal("51131", play.GetString("Char_N_1_fan"));
        Assert.Equal(1, play.GetInt("sche_exp[9]"));
        Assert.True(play.GetFloat("Me_Idol_HP_1") < 100);
        Assert.Equal(0, play.GetInt("choice_N[0]"));
    }

    // A month with a week left empty is not started: the code's notice, and no show runs.
    [Fact]
    public void MonthWithAnEmptyWeekTakesTheNotice()
    {
        using var play = GroupOfTwo();
        var output = play.Run(Concat(OpenSchedule,
            "Radio(Clone).Radio.btn_choice",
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

    // A random event fires on its clock while the player idles on the main screen (with seed 8, event 8 for idol 10
    // within five minutes); "No" takes its branch: the idol loses 3% of her fans, saved.
    [Fact]
    public void RandomEventNoTakesItsBranchIntoTheSave()
    {
        using var play = GroupOfTwo(a: 10, b: 12, seed: "8");
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 300",
            "show EVENT(Clone)", "EVENT(Clone).Event.NO_Btn", "show EVENT(Clone)", "EVENT(Clone).Event.ExitBtn", "wait 1",
            "show EVENT(Clone)");
        Assert.Contains("Content_t: stage_eng_10t929_2", output);   // event 8's text, for idol 10
        Assert.Contains("Price_t: 40MG", output);
        Assert.Contains("Content_t: stage_eng_10t860_2 : -3%", output);
        Assert.Contains("no active object EVENT(Clone)", output);
        Assert.Equal("48500", play.GetString("Char_N_10_fan"));
        Assert.Equal("50000", play.GetString("Char_N_12_fan"));
    }

    // "Yes" costs money the player lacks (0G): the code's ad notice, nothing charged, the fans kept.
    [Fact]
    public void RandomEventYesWithoutMoneyTakesTheNotice()
    {
        using var play = GroupOfTwo(a: 10, b: 12, seed: "8");
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 300",
            "EVENT(Clone).Event.Yes_Btn", "wait 1", "show NOTIFICATION_AD(Clone)", "NOTIFICATION_AD(Clone).NOTIFICATION_AD.Exit_Btn",
            "show Money_panel");
        Assert.Contains("Content_t: t1226_2", output);             // the ad notice's text
        Assert.Contains("living_p2: 0G", output);
        Assert.Equal("50000", play.GetString("Char_N_10_fan"));
    }

    static string[] Concat(string[] a, params string[] b)
    {
        var r = new string[a.Length + b.Length];
        a.CopyTo(r, 0);
        b.CopyTo(r, a.Length);
        return r;
    }
}
