using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The award ceremony: in December the end of the month's fourth week opens the award invitation
// (AWARD_NOTIFI); going there runs the ceremony (pre_award and its talk bubbles) from the saved results (the album
// chart's rank_award_int, the group's year); a won award pays its gems (award_get_gem and the MC's prize) and is
// saved as a trophy when the month's result closes; the office's trophy button shows it.
public class AwardTests
{
    // A fresh save that skipped the tutorial, then the save of a player whose group STARS (two idols, 50,000 fans
    // each) stands in December of the given year with the given album rank.
    // The lines given in more are saved last, over those (e.g. a bigger group).
    static Play December(int year, int rank, string more = "") => ScheduleTests.GroupOfTwo(hpOfIdol2: null,
        extra: $"s\tGroupName_0\tSTARS\ni\tmonth_0\t12\ni\tyear_0\t{year}\ni\trank_award_int\t{rank}\n" + more);

    static readonly string[] OpenSchedule = ScheduleTests.OpenSchedule;

    // The month's four shows (an identical twin shows which cards are offered), then the invitation, the ceremony
    // and its last notice, the month's result and its exit.
    static string[] MonthWithTheCeremony(int year, int rank, string more = "")
    {
        var cards = ScheduleTests.Offered(() => December(year, rank, more));
        Assert.Equal(4, cards.Length);
        return OpenSchedule.Concat(cards.Select(ScheduleTests.Choice)).Concat(new[]
        {
            "SCHEDULE(Clone).schedule_controll.btn_go", "wait 135",
            "show AWARD_NOTIFI(Clone)",
            "AWARD_NOTIFI(Clone).award_notifi_controll.btn_go", "wait 10",
            "AWARD_NOTIFI(Clone).award_notifi_controll.btn_go2", "wait 145",
            "show AWARD_NOTIFI(Clone)", "show Money_panel",
            "AWARD_NOTIFI(Clone).award_notifi_controll.BTN_go_btn2_5",
            "AWARD_NOTIFI(Clone).award_notifi_controll.btn_go3", "wait 2",
            "SCHE_RESULT(Clone).sche_result_controll.btn_exit", "wait 2",
            "show Text_cont",
        }).ToArray();
    }

    // In its first year (year 1) a group ranked 1..100 takes the rookie prize: 30 gems, shown and saved, the
    // trophy "1/0/trophy_12/year/month/group" saved at the month's close, and the new year begins (year 2, month 1;
    // the January-born idols age a year).
    // The next start's office trophy button shows it.
    [Fact]
    public void RookiePrizePaysGemsAndIsKeptAsATrophy()
    {
        var lines = MonthWithTheCeremony(1, 15);
        using var play = December(1, 15);
        var output = play.Run(lines);
        Assert.DoesNotContain("Exception", output);
        Assert.Contains("content_text: t782_2", output);      // the invitation
        Assert.Contains("content_text: t825_2", output);      // the ceremony's end: a trophy was won
        Assert.Contains("alone_P2: 30", output);
        Assert.Equal(30, play.GetInt("alone"));
        Assert.Equal(1, play.GetInt("NumofTrophy"));
        Assert.Equal("1/0/trophy_12/1/12/STARS", play.GetString("TrophyInfo0"));
        Assert.Contains("date_text: 1t390_2,2t389_2", output);
        Assert.Equal(2, play.GetInt("year_0"));
        Assert.Equal(1, play.GetInt("month_0"));
        Assert.Equal(21, play.GetInt("Me_Idol_age_1"));       // born in January (the data's 1/1): a year older

        var office = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 3",
            "Trophy_btn(Clone).Trophy_btn.TrophyBtn", "wait 1", "show Trophy_window(Clone)");
        Assert.Contains("NumofTrophy_t: 1", office);
        Assert.Contains("Info_t: 1t389_2 12t390_2 : STARS", office);
    }

    // Later years: rank 11..20 takes the second prize (Prize_N 4): 50 gems from the MC and 50 from the gem window,
    // and its trophy (the main-prize picture trophy_2..9 with "_1").
    [Fact]
    public void SecondPrizePaysItsGemsTwice()
    {
        var lines = MonthWithTheCeremony(2, 15);
        using var play = December(2, 15);
        var output = play.Run(lines);
        Assert.Contains("content_text: t825_2", output);
        Assert.Equal(100, play.GetInt("alone"));
        Assert.Matches(new Regex("^1/4/trophy_[2-9]_1/2/12/STARS$"), play.GetString("TrophyInfo0"));
        Assert.Equal(3, play.GetInt("year_0"));
    }

    // With no saved chart rank every prize goes to another group: the closing line 829, no gems, no trophy.
    [Fact]
    public void WithoutARankNothingIsWon()
    {
        var lines = MonthWithTheCeremony(1, 0);
        using var play = December(1, 0);
        var output = play.Run(lines);
        Assert.Contains("content_text: t829_2", output);
        Assert.DoesNotContain("content_text: t825_2", output);
        Assert.Equal(0, play.GetInt("alone"));
        Assert.Equal(0, play.GetInt("NumofTrophy"));
        Assert.Equal(2, play.GetInt("year_0"));
    }

    // A group of five (idols 1 to 5, 50,000 fans each) goes through the ceremony: set_MC_place orders the five
    // members it spawned and lifts no sixth one, so the ceremony runs to its end without an error.
    [Fact]
    public void FiveMemberGroupRunsTheCeremony()
    {
        var five = "i\tNumofIdols_0\t5\n" + string.Concat(Enumerable.Range(3, 3).Select(n =>
            $"s\tIdol_Member_Numbers_0_{n - 1}\t{n}\ns\tChar_N_{n}_fan\t50000\nf\tMe_Idol_Passion_{n}\t100\ns\tIdolSpHair{n}\t\ns\tIdolSpClo{n}\t\n"));
        var lines = MonthWithTheCeremony(1, 15, five);
        using var play = December(1, 15, five);
        var output = play.Run(lines);
        Assert.DoesNotContain("Exception", output);
        Assert.Contains("content_text: t825_2", output);      // the ceremony's end: the rookie prize won
        Assert.Equal(30, play.GetInt("alone"));
        Assert.Equal("1/0/trophy_12/1/12/STARS", play.GetString("TrophyInfo0"));
    }
}
