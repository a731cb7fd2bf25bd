using System.IO;
using Xunit;

public class ScheduleTests
{
    // A fresh save that skipped the tutorial, then the save of a player whose first group holds two idols
    // (numbers 1 and 2) with 50,000 fans each (rank C: the radio is among the month's offers).
    static Play GroupOfTwo(float hpOfIdol2 = 100)
    {
        var play = new Play();
        play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2",
            "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 2");
        File.AppendAllText(Path.Combine(play.StateDir, "playerprefs.txt"),
            "i\tNumofIdols_0\t2\ns\tIdol_Member_Numbers_0_0\t1\ns\tIdol_Member_Numbers_0_1\t2\n" +
            "s\tChar_N_1_fan\t50000\ns\tChar_N_2_fan\t50000\nf\tMe_Idol_HP_2\t" + hpOfIdol2 + "\n");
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
        Assert.Contains("incomeT_text: 7,350,000G", output);
        Assert.Contains("spendingT_text: 450,000G", output);
        Assert.Contains("plus_fanT_text: 1,402", output);
        Assert.Contains("living_p2: 6M 900KG", output);
        Assert.Equal("6900000", play.GetString("living_text"));
        Assert.Equal("6900000", play.GetString("TotalProfit"));
        Assert.Equal("51402", play.GetString("Char_N_1_fan"));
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

    static string[] Concat(string[] a, params string[] b)
    {
        var r = new string[a.Length + b.Length];
        a.CopyTo(r, 0);
        b.CopyTo(r, a.Length);
        return r;
    }
}
