using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Casting trainees and managing them, from the program's start (the random seed is Play's 7).
public class CastingTests
{
    // A fresh start: the tutorial's first page pays 10,000,000, then the player skips the tutorial.
    static readonly string[] Start =
    {
        "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
        "TUTORIAL(Clone).TUTORIAL.NextBtn", "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 1",
        "Main_panel.Main_controll.open_casting", "wait 1",
    };

    // A saved game after the tutorial, with 1,000,000,000,000 in money, reopened at the casting screen.
    static readonly string[] RichGame =
    {
        "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
        "Main_panel.Main_controll.open_casting", "wait 1",
    };

    static void SaveMoney(Play play)
    {
        play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1", "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 1");
        play.Save("s\tliving_text\t1000000000000\n");
    }

    static string[] Lines(string[] first, params string[] then) => first.Concat(then).ToArray();

    [Fact]
    public void InternetCastingPaysAndAddsTheTraineeWithAbilities()
    {
        using var play = new Play();
        var output = play.Run(Lines(Start, "CASTING(Clone).casting_controll.InternetCasting", "wait 10",
            "show ResultCard_trainee(Clone)", "show Money_panel"));
        Assert.Equal("5000000", play.GetString("living_text"));
        Assert.Contains("living_p2: 5MG", output);
        Assert.Equal(1, play.GetInt("NumofTrainees"));
        var n = play.GetString("Trainee_Numbers_0");
        Assert.Contains("Name_t: " + play.GetString("BCD_N_" + n + "_name_eng"), output);
        foreach (var ability in new[] { "sing", "dance", "variety", "act", "write", "comp", "fan" })
            Assert.Equal(play.GetString("BCD_N_" + n + "_" + ability), play.GetString("Char_N_" + n + "_" + ability));
        Assert.Equal(100f, play.GetFloat("Me_Idol_HP_" + n));
    }

    [Fact]
    public void NotEnoughMoneyTakesTheNoticeAndSpendsNothing()
    {
        using var play = new Play();
        var output = play.Run(Lines(Start, "CASTING(Clone).casting_controll.StreetCasitng", "wait 1",
            "show NOTIFICATION(Clone)", "wait 10"));
        Assert.Contains("notifi_T: t100_2", output);            // row 100: not enough money
        Assert.Equal("10000000", play.GetString("living_text"));
        Assert.Equal(0, play.GetInt("NumofTrainees"));
    }

    // Taps made before the first delayed roll each pay when their roll comes: the money covers two, so the third is
    // refused then and the money never goes below 0.
    [Fact]
    public void TapsDuringTheWaitPayOnlyWhatTheMoneyCovers()
    {
        using var play = new Play();
        var output = play.Run(Lines(Start, "CASTING(Clone).casting_controll.InternetCasting", "CASTING(Clone).casting_controll.InternetCasting",
            "CASTING(Clone).casting_controll.InternetCasting", "wait 10", "show NOTIFICATION(Clone)"));
        Assert.Equal("0", play.GetString("living_text"));
        Assert.Contains("notifi_T: t100_2", output);
        Assert.InRange(play.GetInt("NumofTrainees"), 1, 2);
    }

    [Fact]
    public void SixInARowCostsSixSinglesAndAddsSixCards()
    {
        using var play = new Play();
        SaveMoney(play);
        var output = play.Run(Lines(RichGame, "CASTING(Clone).casting_controll._10_times_on",
            "CASTING(Clone).casting_controll.StreetCasitng", "wait 55", "show Tuto_ResultCard_trainee(Clone)"));
        Assert.Equal((1000000000000 - 600000000).ToString(), play.GetString("living_text"));
        Assert.Contains("Rank_t_5: ", output);
        Assert.Equal(6, play.GetInt("NumofTrainees"));
    }

    [Fact]
    public void TraineeLimitTakesTheNoticeAndSpendsNothing()
    {
        using var play = new Play();
        SaveMoney(play);
        var lines = new List<string>(RichGame) { "CASTING(Clone).casting_controll._10_times_on" };
        for (var i = 0; i < 10; i++)   // a drawn trainee already held is not added twice, so batches may add fewer than six
            lines.AddRange(new[] { "show Money_panel", "CASTING(Clone).casting_controll.InternetCasting", "wait 1", "show NOTIFICATION(Clone)", "wait 55" });
        lines.Add("show Money_panel");
        var output = play.Run(lines.ToArray());
        Assert.Contains("notifi_T: t418_2", output);            // row 418: the trainee limit
        Assert.InRange(play.GetInt("NumofTrainees"), 25, 30);   // a batch of six no longer fits in 30
        var spent = 1000000000000 - long.Parse(play.GetString("living_text"));
        Assert.Equal(0, spent % 30000000);
        var money = Regex.Matches(output, "living_p2: (.*)");
        Assert.Equal(money[money.Count - 2].Value, money[money.Count - 1].Value);   // the refused tap spent nothing
    }

    [Fact]
    public void ManageListsShowsAndExpelsTheTrainee()
    {
        using var play = new Play();
        play.Run(Lines(Start, "CASTING(Clone).casting_controll.InternetCasting", "wait 10"));
        var box = "TraineeBox/0/" + play.GetString("Trainee_Numbers_0");
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
            "Main_panel.Main_controll.open_manage", "wait 1", "MANAGE(Clone).manage_controll.btn_trainee_P", "wait 1",
            "show NumofTrainee_t", "show TraineeBox_parent",
            box + ".TraineeBox.SelectBtn", "wait 1", "show Trainee_window(Clone)",
            "Trainee_window(Clone).Trainee_window.Expulsion_Notice", "wait 1",
            "ReallyExpulsion(Clone).ReallyExpulsion.OK_Btn", "wait 4", "show NumofTrainee_t", "show TraineeBox_parent");
        Assert.Contains("NumofTrainee_t: 1/30", output);                                        // the list: one box
        Assert.Contains("National_t: hometown_eng_" + box.Substring(13), output);               // the trainee's window
        Assert.Contains("NumofTrainee_t: 0/30", output);
        Assert.Equal(0, play.GetInt("NumofTrainees"));
        Assert.Equal("", play.GetString("Trainee_Numbers_0"));
    }

    // In a game started again after the tutorial, the multi-select expel marks two trainees and expels
    // both; the ability transfer's pick then takes the third (its list logs the number).
    [Fact]
    public void RestartedGameExpelsTwoMarkedTrainees()
    {
        using var play = GroupTests.Online();
        play.Run(GroupTests.CastThree);
        var n = Enumerable.Range(0, 3).Select(i => play.GetString("Trainee_Numbers_" + i)).ToArray();
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
            "Main_panel.Main_controll.open_manage", "wait 1", "MANAGE(Clone).manage_controll.btn_trainee_P", "wait 1",
            "MANAGE(Clone).manage_Trainee.SelectExpulsion",
            "TraineeBox/0/" + n[0] + ".TraineeBox.SelectBtn", "TraineeBox/1/" + n[1] + ".TraineeBox.SelectBtn",
            "MANAGE(Clone).manage_Trainee.Select_Ok_Btn", "wait 1", "ReallyExpulsion(Clone).ReallyExpulsion.OK_Btn", "wait 4",
            "MANAGE(Clone).manage_Trainee.SelectAbilityTransfer", "TraineeBox/0/" + n[2] + ".TraineeBox.SelectBtn");
        Assert.Equal(1, play.GetInt("NumofTrainees"));
        Assert.Equal(n[2], play.GetString("Trainee_Numbers_0"));
        Assert.Contains("Name_N[2]" + n[2], output);
    }
}
