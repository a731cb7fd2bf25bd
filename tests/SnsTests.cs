using System.Linq;
using Xunit;

// Idol chat: an idol's SNS accounts (manage_Group.Btn_nonSNS, SNS_obj) and their posts popping up over the
// office (Select_IdolInOffice, SNS_controll on Money_panel, SNS_notice); from the program's start (seed 7).
public class SnsTests
{

    static readonly string[] BuyAccount =
        { "MANAGE(Clone).manage_Group.Btn_nonSNS", "wait 1", "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn", "wait 1" };

    static readonly string[] Accounts = { "Insta", "Face", "Twi", "You" };

    static Play Online() { var play = new Play(); play.Settings["UNITY_INTERNET"] = "online"; return play; }

    static int AccountsOf(Play play, string idol) => Accounts.Sum(a => play.GetInt("SNS_have_" + a + idol));

    // An account costs 300 gems: bought, the idol's page shows it at Lv.1; a level for 300 more shows Lv.2.
    [Fact]
    public void AnAccountBoughtWithGemsShowsOnTheIdolsPageAndLevelsUp()
    {
        using var play = Online();
        GroupTests.Debut(play, "wait 1");  // three cast; two of one gender debut as STARS (GroupTests)
        play.Save("i\talone\t600\n");
        var output = play.Run(new[] { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2",
            "Main_panel.Main_controll.open_manage", "wait 1" }.Concat(BuyAccount)
            .Concat(new[] { "show MANAGE(Clone)", "MANAGE(Clone).manage_Group.Btn_SNSLv_UP", "wait 1",
                "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn", "wait 1", "show MANAGE(Clone)", "show Money_panel" }).ToArray());
        Assert.Contains("SNS_Lv_t: Lv.1", output);
        Assert.Contains("SNS_Lv_t: Lv.2", output);
        Assert.Contains("alone_P2: 0", output);
        Assert.Equal(0, play.GetInt("alone"));
        var idol = play.GetString("Idol_Member_Numbers_0_0");
        Assert.Equal(1, AccountsOf(play, idol));
        var kind = System.Array.FindIndex(Accounts, a => play.GetInt("SNS_have_" + a + idol) == 1);
        Assert.Contains("SNS_Title_t: t" + (140 + kind) + "_2", output);   // the kind drawn (rows 140-143)
        Assert.Equal(2, play.GetInt("SNS_" + Accounts[kind] + "_Lv" + idol));
    }

    // Without 300 gems: the not-enough-gems notice (row 101), no account.
    [Fact]
    public void WithoutGemsTheNoticeAndNoAccount()
    {
        using var play = Online();
        var (_, output) = GroupTests.Debut(play, new[] { "wait 1" }.Concat(BuyAccount).Concat(new[] { "show NOTIFICATION(Clone)" }).ToArray());
        Assert.Contains("notifi_T: t101_2", output);
        Assert.DoesNotContain("SNS_Lv_t:", output);
        Assert.Equal(0, AccountsOf(play, play.GetString("Idol_Member_Numbers_0_0")));
    }

    // An idol in the office with a video account (kind 3, saved at its top level 10) posts now and then: each post
    // pays one gem and pops up over the office (SNS_parent) with its text (seed 7: one post in 300 s).
    [Fact]
    public void AVideoAccountPostsInTheOfficeAndPaysGems()
    {
        using var play = Online();
        GroupTests.Debut(play, "wait 1");  // three cast; two of one gender debut as STARS (GroupTests)
        var idol = play.GetString("Idol_Member_Numbers_0_0");
        play.Save("i\tSNS_have_You" + idol + "\t1\ni\tSNS_You_Lv" + idol + "\t10\n");
        var lines = new[] { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2" }.ToList();
        for (var i = 0; i < 150; i++) lines.AddRange(new[] { "wait 2", "show SNS_parent" });
        var output = play.Run(lines.ToArray());
        Assert.Contains("content_t: stage_eng_" + idol, output);
        Assert.Contains("t541_2 : 1t542_2", output);            // the reward line: 1 gem
        Assert.True(play.GetInt("alone") > 0);
    }

    // The group chat's solo card (WApp_s) adds its fan bonus with the week it takes: the month's four weeks filled by
    // the other offers (seed 2), its still-lit card taken adds nothing to the bonus the month saves.
    [Fact]
    public void TheChatCardTakenWithEveryWeekFilledAddsNoFanBonus()
    {
        using var play = ScheduleTests.GroupOfTwo(seed: "2");
        var output = play.Run(ScheduleTests.OpenSchedule
            .Concat(new[] { "Festival_M", "Radio", "WApp", "visible_radio", "WApp_s" }.Select(ScheduleTests.Choice))
            .Concat(new[] { "show WApp_s(Clone)", "SCHEDULE(Clone).schedule_controll.btn_go", "wait 1" }).ToArray());
        Assert.DoesNotContain("no active object", output);
        Assert.Contains("fan_T_text: +30%", output);                   // the card's own bonus
        Assert.Equal(0f, play.GetFloat("total_fan_buff"));            // the weeks' shows bring none
    }
}
