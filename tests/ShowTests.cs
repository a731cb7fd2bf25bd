using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The shows: the masked stage (the city's broadcasting, Kmask_satge), the idol athletics (AhYukDae_Select,
// AkYukDae), the WApp week of a schedule (pre_w_app, its chat lines and hearts: love_wapp_controll, love_controll) and
// the ending when a group's contract has run five years (ENDING); from the program's start.
public class ShowTests
{
    static readonly string[] Start = { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2" };

    static string[] Lines(params string[][] parts) => parts.SelectMany(p => p).ToArray();


    static Play Debuted(string prefs)
    {
        var play = new Play();
        play.Settings["UNITY_INTERNET"] = "online";
        GroupTests.Debut(play, "wait 1");  // three cast; two of one gender debut as STARS (GroupTests)
        play.Save(prefs);
        return play;
    }

    // The masked stage from the city: the show, two idols picked, Btn_Ok (50 apples).
    static string[] MaskedStage(Play play) => new[]
    {
        "Main_panel.Main_controll.move_btn", "wait 1", "MOVE_NOTIFI(Clone).Move_notifi.btn_city", "wait 1",
        "CITY(Clone).CITY_controll.btn_broad", "wait 1", "broadcasting(Clone).broadcasting.btn_mask",
        "broadcasting(Clone).broadcasting.Btn_Go", "wait 1",
        "TraineeParent/" + play.GetString("Idol_Member_Numbers_0_0") + ".BroadIdolBox.Btn_select",   // by path: an idol
        "TraineeParent/" + play.GetString("Idol_Member_Numbers_0_1") + ".BroadIdolBox.Btn_select",   // may be number 0
        "Broadcast_selectTrainee(Clone).Broadcast_selectTrainee.Btn_Ok",
    };

    // Round 1 of the masked stage runs on the clock; with no note tapped the new idols' score (0-9) stays under the
    // rivals' (20-39): the lost result, and its exit spends the 50 apples and closes the stage for the week.
    [Fact]
    public void MaskedStageRunsAndItsResultIsSaved()
    {
        using var play = Debuted("i\tapple_int\t100\n");
        var output = play.Run(Lines(Start, MaskedStage(play), new[] { "wait 130", "show Kmask_satge(Clone)",
            "Kmask_satge(Clone).Kmask_satge.BtnExit", "wait 1", "show CITY(Clone)" }));
        Assert.Contains("Round_t: ROUND 1", output);
        var me = long.Parse(Regex.Match(output, "\nPoint_t: ([0-9]+)").Groups[1].Value);
        var rival = long.Parse(Regex.Match(output, "Em_Point_t: ([0-9]+)").Groups[1].Value);
        Assert.True(me < rival);
        Assert.Contains("Content_t: t2189_2", output);                  // the losers' line
        Assert.Contains("apple_t: 50", output);
        Assert.Equal(50, play.GetInt("apple_int"));
        Assert.Equal(1, play.GetInt("Kmask_end"));                      // no second stage this week
        Assert.Equal(1f, play.GetFloat("Heart_Mask_Am"));               // the writer's heart
    }

    // Without the 50 apples the pick is not taken: no stage, nothing spent.
    [Fact]
    public void MaskedStageWithoutApplesDoesNotStart()
    {
        using var play = Debuted("i\tapple_int\t20\n");
        var output = play.Run(Lines(Start, MaskedStage(play), new[] { "wait 5", "show Kmask_satge(Clone)" }));
        Assert.Contains("error: no active object Kmask_satge(Clone)", output);
        Assert.Equal(20, play.GetInt("apple_int"));
        Assert.Equal(0, play.GetInt("Kmask_end"));
    }

    // A fresh save that skipped the tutorial, then a player's group of two idols (1 and 2) with 50,000 fans each
    // (as ScheduleTests has it).
    static Play GroupOfTwo(string prefs, string seed = "28") => ScheduleTests.GroupOfTwo(hpOfIdol1: 100, hpOfIdol2: 100,
        seed: seed, extra: "i\tNumOfGroups\t1\ns\tGroupName_0\tSTARS\n" + prefs);

    static readonly string[] Athletics =
    {
        "AhYukDae_Select(Clone).AhYukDae_Select.Ok_Btn", "wait 5", "Idol/0/1.Member_AhYukDae.Btn",
    };

    // February opens the idol athletics (the month's date is in the save). Idol 1 runs the archery: the rival shoots
    // 4-9 a round; the target's rings have no boxes here, so no arrow of ours hits a ring: five rounds lost on the clock, out
    // of the medals at stage 1: 10 gems, 1 company EXP, fans and -10 passion to the idol; the exit closes the screens.
    [Fact]
    public void AthleticsRunOnTheClockAndPayTheRankReward()
    {
        using var play = GroupOfTwo("i\tmonth_0\t2\n");
        var lines = Lines(Start, Athletics, new[] { "AhYukDae_Select(Clone).AhYukDae_Select.Btn_Archery",
            "AhYukDae_Select(Clone).AhYukDae_Select.StartBtn", "wait 1", "AhYukDae_confirm(Clone).AkYukDae_confirm.OkBtn", "wait 2" }).ToList();
        for (var i = 0; i < 40; i++) lines.AddRange(new[] { "wait 1", "AkYukDae(Clone).AhYukDae.GameBtn" });
        lines.AddRange(new[] { "show AkYukDae(Clone)", "AkYukDae(Clone).AhYukDae.GameEnd_Btn", "wait 1",
            "AkYukDae(Clone).AhYukDae.RewardPanelExitBtn", "wait 1", "show AkYukDae(Clone)", "show AhYukDae_Select(Clone)" });
        var output = play.Run(lines.ToArray());
        Assert.Contains("Me_Result_t: 0", output);
        Assert.Contains("Finish_t: t745_2", output);                    // lost
        Assert.Contains("TotalRank_t: t742_2", output);                 // out of the medals
        Assert.Contains("RewardGem_t: 10", output);
        Assert.Equal(10, play.GetInt("alone"));
        Assert.Equal(1f, play.GetFloat("Company_Exp"));
        Assert.Equal(90f, play.GetFloat("Me_Idol_Passion_1"));
        var fans = long.Parse(play.GetString("Char_N_1_fan"));
        Assert.Contains("RewardFan_t: " + (fans - 50000) + "t156_2", output);
        Assert.Equal(1, play.GetInt("AkYukDaeApear_0"));                // not offered again this month
        Assert.Contains("error: no active object AkYukDae(Clone)", output);
        Assert.Contains("error: no active object AhYukDae_Select(Clone)", output);
    }

    // The race: each tap keeps idol 1 running 0.3 s (10 units a second, the rival 9-9.8); tapped all along she reaches
    // her finish rail before the rival reaches hers in each of the three stages: gold (rank 1), 500 gems, 20 company EXP, fans, one gold counted.
    [Fact]
    public void AthleticsRaceWonByTappingPaysTheGold()
    {
        using var play = GroupOfTwo("i\tmonth_0\t2\n");
        var lines = Lines(Start, Athletics, new[] { "AhYukDae_Select(Clone).AhYukDae_Select.Btn_Race",
            "AhYukDae_Select(Clone).AhYukDae_Select.StartBtn", "wait 1", "AhYukDae_confirm(Clone).AkYukDae_confirm.OkBtn", "wait 2" }).ToList();
        for (var stage = 1; stage <= 3; stage++)
        {
            for (var i = 0; i < 80; i++) lines.AddRange(new[] { "wait 0.2", "AkYukDae(Clone).AhYukDae.GameBtn" });
            lines.AddRange(new[] { "show AkYukDae(Clone)", stage < 3 ? "AkYukDae(Clone).AhYukDae.NextBtn" : "AkYukDae(Clone).AhYukDae.GameEnd_Btn" });
        }
        lines.AddRange(new[] { "wait 1", "AkYukDae(Clone).AhYukDae.RewardPanelExitBtn", "wait 1", "show AkYukDae(Clone)" });
        var output = play.Run(lines.ToArray());
        Assert.Equal(3, Regex.Matches(output, "Finish_t: t744_2").Count);  // won, three times
        Assert.Contains("TotalRank_t: t587_2", output);                 // gold
        Assert.Contains("RewardGem_t: 500", output);
        Assert.Equal(500, play.GetInt("alone"));
        Assert.Equal(20f, play.GetFloat("Company_Exp"));
        Assert.Equal(1, play.GetInt("HowManyGold"));
        var fans = long.Parse(play.GetString("Char_N_1_fan"));
        Assert.Contains("RewardFan_t: " + (fans - 50000).ToString("#,0") + "t156_2", output);
        Assert.Equal(1, play.GetInt("AkYukDaeApear_0"));
        Assert.Contains("error: no active object AkYukDae(Clone)", output);
    }

    // Start without a contest chosen: the code's notice (row 723), no game.
    [Fact]
    public void AthleticsWithoutAContestTakeTheNotice()
    {
        using var play = GroupOfTwo("i\tmonth_0\t2\n");
        var output = play.Run(Lines(Start, Athletics, new[] { "AhYukDae_Select(Clone).AhYukDae_Select.StartBtn", "wait 1",
            "show NOTIFICATION(Clone)", "show AkYukDae(Clone)" }));
        Assert.Contains("notifi_T: t723_2", output);
        Assert.Contains("error: no active object AkYukDae(Clone)", output);
        Assert.Equal(0, play.GetInt("alone"));
    }

    static readonly string[] OpenSchedule = ScheduleTests.OpenSchedule;

    static readonly string[] Cards = ScheduleTests.CardNames;

    static string Choice(string card) => ScheduleTests.Choice(card);

    // A month whose first slot offers the WApp week (its code 2 in the month's kept offers): in its week the group's
    // chat lines come in and now and then a heart; the hearts tapped pay the week's click earnings.
    [Fact]
    public void WAppWeekChatsAndItsHeartsPay()
    {
        using var play = GroupOfTwo("");
        play.Run(OpenSchedule);                                          // the month's offers drawn and kept
        play.Save("i\tsche_month_G[0]_0\t2\n");
        var probe = play.Run(Lines(OpenSchedule, Cards.Select(c => "show " + c + "(Clone)").ToArray()));
        var cards = Cards.Where(c => c != "WApp" && !probe.Contains("no active object " + c + "(Clone)")).Take(3).ToArray();
        Assert.Contains("title_text: t308_2", probe);                   // the WApp card is offered
        var lines = Lines(OpenSchedule, new[] { "WApp" }.Concat(cards).Select(Choice).ToArray(),
            new[] { "SCHEDULE(Clone).schedule_controll.btn_go" }).ToList();
        for (var i = 0; i < 60; i++) lines.AddRange(new[] { "wait 0.5", "show chat_folder", "love(Clone).love_controll.btn_love" });
        lines.Add("show SCHE_NOTIFI(Clone)");
        var output = play.Run(lines.ToArray());
        Assert.Matches("talk_text: t3(1[7-9]|2[0-9]|4[4-7])_2", output);   // the members' chat lines
        Assert.Equal(1, play.GetInt("emotion_int"));                    // a heart was tapped
        var click = Regex.Match(output, @"t342_2 ([0-9,]+)G");
        if (click.Success) Assert.NotEqual("0", click.Groups[1].Value); // the week's click earnings
    }

    // December of a group's fifth contract year: after the month's shows and the year-end week (not going to the
    // awards), the new year brings the ending: the group's title by its fans, 50 gems a year, the contract renewed.
    [Fact]
    public void EndingComesAfterFiveYearsAndPaysItsReward()
    {
        const string december = "i\tmonth_0\t12\ni\tyear_0\t4\ni\tContractYear0\t4\n";
        var cards = ScheduleTests.Offered(() => GroupOfTwo(december));   // the offers drawn and kept in the save
        Assert.Equal(4, cards.Length);
        using var play = GroupOfTwo(december);
        var output = play.Run(Lines(OpenSchedule, cards.Select(Choice).ToArray(), new[] {
            "SCHEDULE(Clone).schedule_controll.btn_go", "wait 200", "AWARD_NOTIFI(Clone).award_notifi_controll.btn_dont_go",
            "wait 5", "SCHE_RESULT(Clone).sche_result_controll.btn_exit", "wait 3", "show ENDING(Clone)",
            "ENDING(Clone).ENDING.btn_OpenEnding", "wait 1", "ENDING(Clone).ENDING.Btn_GetReward", "wait 1",
            "ENDING(Clone).ENDING.ExitGetgem_btn", "wait 1", "show ENDING(Clone)", "ENDING(Clone).ENDING.Finish_Btn", "wait 1",
            "show ENDING(Clone)", "show Money_panel" }));
        Assert.Contains("Content_t: t1334_2STARS", output);
        var rank = int.Parse(play.GetString("GroupTitleNumber0"));
        Assert.Contains("EndingTitle_t: t" + (1287 + rank) + "_2", output);
        Assert.Contains("GetGem_btn_t: 250", output);                   // year 5 x 50
        Assert.Contains("Content_t: t1336_2", output);                  // the only group: renewed
        Assert.Contains("error: no active object ENDING(Clone)", output);
        Assert.Equal(5, play.GetInt("year_0"));
        Assert.Equal(250, play.GetInt("alone"));
        Assert.Equal(1, play.GetInt("NumofTitle0"));
        Assert.Equal(0, play.GetInt("ContractYear0"));
        Assert.Equal(2, play.GetInt("ContractCheck0"));
        Assert.EndsWith(":STARS/" + rank + "=8", play.GetString("CompanyHistory_st"));
    }

    // The survival show from the city (200 apples), the season's one trainee picked: the opening deals the 35
    // trainees their grades and names (ours among them, saved), the first meeting runs on the clock to the rank
    // chart, and the episode's last offer (a paid article, no money: the code's notice; then declined) ends the
    // episode: 200 apples spent, the next episode due (pdu_month_int 1), the writer's heart.
    [Fact]
    public void SurvivalShowOpensAndItsFirstEpisodeIsSaved()
    {
        using var play = new Play();
        var (trainee, output) = FirstEpisode(play);
        var names = Enumerable.Range(0, 35).Select(i => play.GetString("PduData_Name_" + i)).ToArray();
        Assert.Equal(34, names.Count(n => n.Length > 0));                 // the others' names; ours is the empty one
        Assert.Equal(34, names.Where(n => n.Length > 0).Distinct().Count());
        Assert.Contains("Name_t: eng_Name_" + trainee, output);           // on the rank chart with the others
        Assert.InRange(play.GetInt("PduMyTR_Rank"), 1, 8);
        Assert.Contains("need_money: t100_2", output);                    // the article: not enough money
        Assert.Equal("0", play.GetString("living_text"));
        Assert.Contains("error: no active object pdu_event(Clone)", output);
        Assert.Contains("apple_t: 100", output);
        Assert.Equal(100, play.GetInt("apple_int"));
        Assert.Equal(1, play.GetInt("pdu_month_int"));
        Assert.Equal(0, play.GetInt("bonus_point"));
        Assert.Equal(trainee, play.GetString("Produ_selectTR_N"));
        Assert.Equal(1f, play.GetFloat("Heart_Pro_Am"));
    }

    static (string trainee, string output) FirstEpisode(Play play)
    {
        play.Settings["UNITY_INTERNET"] = "online";
        GroupTests.Debut(play, "wait 1");  // three cast; two of one gender debut as STARS (GroupTests)
        var trainee = play.GetString("Trainee_Numbers_0");                // the one trainee left after the debut
        var season = play.GetString("Trainee_Sex_0") == "f" ? 1 : 2;       // odd seasons are the girls'
        play.Save("i\tapple_int\t300\ni\tprodu_static_int\t" + season + "\n");
        return (trainee, play.Run(Lines(Start, new[] {
            "Main_panel.Main_controll.move_btn", "wait 1", "MOVE_NOTIFI(Clone).Move_notifi.btn_city", "wait 1",
            "CITY(Clone).CITY_controll.btn_broad", "wait 1", "broadcasting(Clone).broadcasting.btn_produ",
            "broadcasting(Clone).broadcasting.Btn_Go", "wait 1", trainee + ".Broad_TraineeBox.Btn_select",
            "Broadcast_selectTrainee(Clone).Broadcast_selectTrainee.Btn_Ok", "wait 200", "show pdu_RankChart(Clone)",
            "pdu_RankChart(Clone).pdu_RankChart.Btn_Exit", "wait 2", "pdu_event(Clone).pdu_event.next_1", "wait 1",
            "pdu_event(Clone).pdu_event.next_2", "wait 1", "pdu_event(Clone).pdu_event.btn_yes", "show pdu_event(Clone)",
            "pdu_event(Clone).pdu_event.btn_no", "wait 4", "show pdu_event(Clone)", "show CITY(Clone)" })));
    }

    // The next episodes open when the month is over (pdu_finish: the game resumes the due episode at the start).
    // Episode 2: the camera test (our turn: vocal), the rank chart, the opening offers declined, the center vote and
    // the stage; episode 3: the concept teams (our turn: cool), the concept stage and the first cut to 21, the order
    // chart: out of the 21, the season ends for us (our best rank saved, the season's data cleared); in, the next
    // event opens.
    [Fact]
    public void SurvivalShowRunsItsVotesStagesAndFirstCut()
    {
        using var play = new Play();
        var (trainee, _) = FirstEpisode(play);
        play.Save("i\tpdu_finish\t1\n");
        play.Run(Lines(Start, new[] { "wait 8", "wait 150", "pdu_cameratest(Clone).pdu_cameratest.btn_vocal", "wait 150",
            "pdu_RankChart(Clone).pdu_RankChart.Btn_Exit", "wait 2", "pdu_event_2(Clone).pdu_event_2.next_1", "wait 4",
            "pdu_event_2(Clone).pdu_event_2.next_1_5", "wait 4", "pdu_event_2(Clone).pdu_event_2.next_2", "wait 4",
            "pdu_event_2(Clone).pdu_event_2.btn_no", "wait 4", "pdu_event_2(Clone).pdu_event_2.btn_opening_2",
            "pdu_event_2(Clone).pdu_event_2.btn_opening_3", "pdu_event_2(Clone).pdu_event_2._Exit", "wait 200",
            "pdu_stage(Clone).pdu_stage._Exit", "wait 1" }));
        Assert.Equal(2, play.GetInt("pdu_month_int"));
        var ranked = Enumerable.Range(0, 35).Select(i => play.GetString("Pdu_Rank_Info_" + i)).ToArray();
        Assert.Equal(1, ranked.Count(r => r.Split('/')[2].Length == 0));   // the center vote's order, ours among them

        play.Save("i\tpdu_finish\t1\n");
        var output = play.Run(Lines(Start, new[] { "wait 8", "wait 150", "pdu_concept_select(Clone).pdu_concept_select.btn_cool",
            "wait 600", "show Pdu_OrderChart(Clone)", "Pdu_OrderChart(Clone).Pdu_OrderChart.Btn_end", "wait 2",
            "show pdu_event_3(Clone)", "pdu_event_end(Clone).pdu_event_end.next_1", "pdu_event_end(Clone).pdu_event_end.next_2",
            "show pdu_event_end(Clone)", "pdu_event_end(Clone).pdu_event_end._Exit", "wait 1" }));
        Assert.Contains("Title_t: t1985_2 (1~ 21t462_2)", output);       // the order chart of the 21 who go on
        var top21 = Regex.Matches(output, @"Name_t_([0-9]+): (\S+)").Select(m => m.Groups[2].Value).Distinct().ToArray();
        if (output.Contains("error: no active object pdu_event_3(Clone)"))
        {
            var best = play.GetString("BEST_Rank_" + trainee).Split('/');   // out: "season/rank"
            Assert.True(int.Parse(best[1]) > 21);
            Assert.Contains("t2124_2 : " + best[1] + "t462_2", output);      // the end: our final rank
            Assert.Equal(0, play.GetInt("pdu_month_int"));
            Assert.Equal("", play.GetString("Produ_selectTR_N"));
            Assert.Equal("", play.GetString("PduData_Name_0"));
        }
        else
            Assert.Contains("eng_Name_" + trainee, top21);
    }
}
