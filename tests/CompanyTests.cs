using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The company: the office shows the group's idols (setIdolsinOffice makes "Me_Idol_AI_/slot/number" under
// the office's Idols_grp; a tap selects one: Select_IdolInOffice), and the calendar moves when a month of schedules
// ends on the clock (its weeks earn income_controll's income; the result pays the money, moves the group's month and
// the company's operating month: date_controll, manage_company).
public class CompanyTests
{
    // The group STARS debuts (GroupTests' path); at the next start the office holds both idols, and a tap on one
    // names her (her stage name) and shows her arrow.
    [Fact]
    public void OfficeShowsTheGroupsIdolsAndATapNamesOne()
    {
        using var play = GroupTests.Online();
        GroupTests.Debut(play, "MANAGE(Clone).manage_controll.btn_exit", "wait 1");
        var a = play.GetString("Idol_Member_Numbers_0_0");
        var b = play.GetString("Idol_Member_Numbers_0_1");
        var name = play.GetString("Me_Idol_stagename" + b);
        if (name.Length == 0) name = play.GetString("BCD_N_" + b + "_stagename_eng");

        play.Settings.Remove("UNITY_INTERNET");
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 3",
            $"show Me_Idol_AI_/0/{a}",
            $"Me_Idol_AI_/1/{b}.Select_IdolInOffice.SelectBtn", "wait 1",
            $"show Me_Idol_AI_/1/{b}");
        Assert.DoesNotContain("no active object Me_Idol_AI_", output);
        Assert.DoesNotContain("Exception", output);
        Assert.Contains("Name_t: " + name, output);
    }

    // A fresh save that skipped the tutorial, then the save of a player whose group STARS holds two idols (50,000
    // fans each) in its first month.
    static Play GroupOfTwo() => ScheduleTests.GroupOfTwo(hpOfIdol2: null, extra: "s\tGroupName_0\tSTARS\n");

    static readonly string[] OpenSchedule =
        { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2", "show Text_cont", "Main_panel.Main_controll.open_schedule2", "wait 2" };

    // The weeks run on the clock: the income shown grows while they pass; the month's result pays its profit into
    // the money, and its close moves the calendar (month 1 -> 2) and the company's operating period, whose panel
    // shows the month and the profit.
    [Fact]
    public void AMonthOnTheClockMovesTheMoneyAndTheCalendar()
    {
        var cards = ScheduleTests.Offered(GroupOfTwo, OpenSchedule);
        Assert.Equal(4, cards.Length);
        using var play = GroupOfTwo();
        var output = play.Run(OpenSchedule.Concat(cards.Select(ScheduleTests.Choice)).Concat(new[]
        {
            "SCHEDULE(Clone).schedule_controll.btn_go", "wait 60", "show Main_panel", "wait 140",
            "SCHE_RESULT(Clone).sche_result_controll.btn_exit", "wait 1",
            "show Money_panel", "show Text_cont",
            "Main_panel.Main_controll.open_manage", "wait 1",
            "MANAGE(Clone).manage_controll.btn_company_P", "MANAGE(Clone).manage_company.CompanyBtn", "wait 1",
            "show MANAGE(Clone)",
        }).ToArray());
        Assert.Contains("date_text: 1t390_2,0t389_2", output);
        Assert.DoesNotContain("income_long_text_P: 0G", output);
        Assert.Matches(new Regex("income_long_text_P: [1-9]"), output);
        Assert.Contains("date_text: 2t390_2,0t389_2", output);
        Assert.Equal(2, play.GetInt("month_0"));
        Assert.Equal(2, play.GetInt("Operate_month"));
        Assert.Contains("CompanyOperatingPeriod_t: 2t390_2 0t389_2", output);
        var money = Regex.Match(output, "living_p2: (.+)").Groups[1].Value;
        Assert.NotEqual("0G", money);
        Assert.Contains("CompanyTotalProfit_t: " + money, output);
        Assert.Equal(play.GetString("living_text"), play.GetString("TotalProfit"));
    }
}
