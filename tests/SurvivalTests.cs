using System.Collections.Generic;
using System.Linq;
using Xunit;

// The survival show (the city's broadcasting, the season show: broa_opening, pdu_*), from the program's
// start, episode by episode after its first (ShowTests walks the first).
public class SurvivalTests
{
    static string[] Lines(params string[][] parts) => parts.SelectMany(p => p).ToArray();

    static readonly string[] Start = { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start" };


    // The show's first episode from the city (200 apples; the season of the trainee left: odd seasons are the girls'),
    // its article declined. Then the save stands where the next episode's opening was shown (broa_opening writes
    // pdu_finish 1 as it opens, at the end of a month), so the next start goes on with it (logo_controll).
    static Play AfterFirstEpisode(string prefs = "", bool resume = true)
    {
        var play = new Play();
        play.Settings["UNITY_INTERNET"] = "online";
        GroupTests.Debut(play, "wait 1");  // three cast; two of one gender debut as STARS (GroupTests)
        var trainee = play.GetString("Trainee_Numbers_0");
        play.Save("i\tapple_int\t300\ni\tprodu_static_int\t" + (play.GetString("Trainee_Sex_0") == "f" ? 1 : 2) + "\n");
        play.Run(Lines(Start, new[] {
            "wait 1", "Main_panel.Main_controll.move_btn", "wait 1", "MOVE_NOTIFI(Clone).Move_notifi.btn_city", "wait 1",
            "CITY(Clone).CITY_controll.btn_broad", "wait 1", "broadcasting(Clone).broadcasting.btn_produ",
            "broadcasting(Clone).broadcasting.Btn_Go", "wait 1", trainee + ".Broad_TraineeBox.Btn_select",
            "Broadcast_selectTrainee(Clone).Broadcast_selectTrainee.Btn_Ok", "wait 200",
            "pdu_RankChart(Clone).pdu_RankChart.Btn_Exit", "wait 2", "pdu_event(Clone).pdu_event.next_1", "wait 1",
            "pdu_event(Clone).pdu_event.next_2", "wait 1", "pdu_event(Clone).pdu_event.btn_no", "wait 4" }));
        play.Save((resume ? "i\tpdu_finish\t1\n" : "") + prefs);
        return play;
    }

    // The article's price by the trainee's grade at the opening (pdu_event_2.next_2).
    static long ArticlePrice(int rank) => rank switch { 8 => 10000000, 7 => 50000000, 6 => 100000000, 5 => 500000000, _ => 1000000000 };

    // The second episode: the camera test (the others on the clock; at our trainee's turn the player picks vocal), the
    // rank chart, the paid article bought (its bonus points), the opening's center vote and the stage; its exit pays
    // the article and makes the concept episode due.
    [Fact]
    public void SecondEpisodeRunsToTheStageAndPaysTheArticle()
    {
        using var play = AfterFirstEpisode("s\tliving_text\t2000000000\n");
        Assert.Equal(1, play.GetInt("pdu_month_int"));
        var rank = play.GetInt("PduMyTR_Rank");
        var trainee = play.GetString("Produ_selectTR_N");
        var output = play.Run(Lines(Start, new[] {
            "wait 150", "show pdu_cameratest(Clone)", "pdu_cameratest(Clone).pdu_cameratest.btn_vocal", "wait 150",
            "show pdu_RankChart(Clone)", "pdu_RankChart(Clone).pdu_RankChart.Btn_Exit", "wait 2",
            "pdu_event_2(Clone).pdu_event_2.next_1", "pdu_event_2(Clone).pdu_event_2.next_1_5",
            "pdu_event_2(Clone).pdu_event_2.next_2", "pdu_event_2(Clone).pdu_event_2.btn_yes", "wait 4",
            "pdu_event_2(Clone).pdu_event_2.btn_opening_2", "pdu_event_2(Clone).pdu_event_2.btn_opening_3",
            "pdu_event_2(Clone).pdu_event_2._Exit", "wait 2", "show pdu_center_vote(Clone)", "wait 200",
            "show pdu_stage(Clone)", "pdu_stage(Clone).pdu_stage._Exit", "wait 2", "show pdu_stage(Clone)" }));
        Assert.Contains("select_talk_text: t1978_2", output);              // vocal or dance: the player's turn
        Assert.Contains("Name_t: eng_Name_" + trainee, output);            // on the rank chart
        Assert.Contains("vote_ppl_text: 0/", output);                      // the center vote opened
        Assert.Contains("bonus_point_text: 10,000", output);               // the article's points on the stage
        Assert.Contains("error: no active object pdu_stage(Clone)", output);
        Assert.Equal((2000000000 - ArticlePrice(rank)).ToString(), play.GetString("living_text"));
        Assert.Equal(10000, play.GetInt("bonus_point"));
        Assert.Equal(2, play.GetInt("pdu_month_int"));
        Assert.Equal(0, play.GetInt("pdu_finish"));
    }

    // The second episode as the test above walks it, its article declined; then the save stands at the next episode's
    // opening again.
    static Play AfterSecondEpisode()
    {
        var play = AfterFirstEpisode();
        play.Run(Lines(Start, new[] {
            "wait 150", "pdu_cameratest(Clone).pdu_cameratest.btn_vocal", "wait 150",
            "pdu_RankChart(Clone).pdu_RankChart.Btn_Exit", "wait 2", "pdu_event_2(Clone).pdu_event_2.next_1",
            "pdu_event_2(Clone).pdu_event_2.next_1_5", "pdu_event_2(Clone).pdu_event_2.next_2",
            "pdu_event_2(Clone).pdu_event_2.btn_no", "wait 4", "pdu_event_2(Clone).pdu_event_2.btn_opening_2",
            "pdu_event_2(Clone).pdu_event_2.btn_opening_3", "pdu_event_2(Clone).pdu_event_2._Exit", "wait 200",
            "pdu_stage(Clone).pdu_stage._Exit", "wait 2" }));
        play.Save("i\tpdu_finish\t1\n");
        return play;
    }

    // The third episode: the concepts dealt in rank order (at our trainee's turn the player picks cool), the concept
    // stages, the first elimination (21 of 35 go on) and its order chart. Who goes on is drawn: a trainee on the chart
    // meets the manager of the next episode (pdu_event_3: episode 4 due); one off it the show's end (pdu_event_end:
    // the best rank kept, the show's data cleared).
    [Fact]
    public void ThirdEpisodeEliminatesAndKeepsTheResult()
    {
        using var play = AfterSecondEpisode();
        Assert.Equal(2, play.GetInt("pdu_month_int"));
        var trainee = play.GetString("Produ_selectTR_N");
        var season = play.GetInt("produ_static_int");
        var output = play.Run(Lines(Start, new[] {
            "wait 130", "show pdu_concept_select(Clone)", "pdu_concept_select(Clone).pdu_concept_select.btn_cool", "wait 80",
            "show pdu_stage2", "wait 600", "show Pdu_OrderChart(Clone)", "Pdu_OrderChart(Clone).Pdu_OrderChart.Btn_end", "wait 1",
            "pdu_event_3(Clone).pdu_event_3.next_1", "pdu_event_3(Clone).pdu_event_3.next_2", "pdu_event_3(Clone).pdu_event_3.btn_no",
            "pdu_event_end(Clone).pdu_event_end.next_1", "pdu_event_end(Clone).pdu_event_end.next_2", "show pdu_event_end(Clone)",
            "pdu_event_end(Clone).pdu_event_end._Exit", "wait 4" }));
        Assert.Contains("selec_text: t2021_2", output);                     // the concept pick
        Assert.True(play.GetInt("cool_p") >= 1);                             // our trainee in the cool team
        Assert.Equal(35, play.GetInt("cool_p") + play.GetInt("cute_p") + play.GetInt("pretty_p") + play.GetInt("sexy_p"));
        Assert.Contains("Title_t: t1985_2 (1~ 21t462_2)", output);           // the order chart of the 21
        var survived = output.Split('\n').Any(l => l.StartsWith("Name_t_") && l.EndsWith(": eng_Name_" + trainee));
        if (survived)
        {
            Assert.Equal(3, play.GetInt("pdu_month_int"));
            Assert.Equal(trainee, play.GetString("Produ_selectTR_N"));
        }
        else
        {
            var rank = System.Text.RegularExpressions.Regex.Match(output, "content_text: t2096_2 \n\n t2124_2 : ([0-9]+)t462_2").Groups[1].Value;
            Assert.InRange(int.Parse(rank), 22, 35);
            Assert.Equal(0, play.GetInt("pdu_month_int"));
            Assert.Equal(season + "/" + rank, play.GetString("BEST_Rank_" + trainee));
            Assert.Equal("", play.GetString("Produ_selectTR_N"));
            Assert.Equal("", play.GetString("PduData_Name_0"));
        }
        Assert.Equal(0, play.GetInt("pdu_finish"));
    }

    // The first episode's 35 (PduData_*, in the opening's order) as the cut's saved list: the first `others` of the
    // other trainees and ours last, each with points (what pdu_event_3/pdu_event_4 keep of the ranking).
    static string RankInfo(Play play, int others)
    {
        var all = Enumerable.Range(0, 35).Select(i => (rank: play.GetInt("PduData_Rank_" + i), n: play.GetInt("PduData_Number_" + i),
            name: play.GetString("PduData_Name_" + i))).ToList();
        var kept = all.Where(t => t.name.Length > 0).Take(others).Concat(all.Where(t => t.name.Length == 0)).ToList();
        return string.Concat(kept.Select((t, i) => $"s\tPdu_Rank_Info_{i}\t{t.rank}/{t.n}/{t.name}/{1000 - i}\n"));
    }

    // The fourth episode, standing as one who went on from the first cut (the 21 saved, ours among them): the team
    // draft (7 leaders pick), the dressing room (our team of three; done), the team stage, the second cut (13 of 21 go
    // on) and its chart; on the chart, the manager of the final (pdu_event_4: the final due), else the show's end.
    [Fact]
    public void FourthEpisodeDraftsTeamsAndMakesTheSecondCut()
    {
        using var play = AfterFirstEpisode();
        var trainee = play.GetString("Produ_selectTR_N");
        var season = play.GetInt("produ_static_int");
        play.Save("i\tpdu_month_int\t3\n" + RankInfo(play, 20));
        var output = play.Run(Lines(Start, new[] {
            "wait 200", "show pdu_dressroom", "pdu_dressroom.pdu_dressroom.Btn_idol_0", "pdu_dressroom.pdu_dressroom.Btn_Done",
            "wait 300", "show pdu_stage3", "wait 600", "show Pdu_OrderChart(Clone)", "Pdu_OrderChart(Clone).Pdu_OrderChart.Btn_end",
            "wait 1", "pdu_event_4(Clone).pdu_event_4.next_1", "pdu_event_4(Clone).pdu_event_4.next_2",
            "pdu_event_4(Clone).pdu_event_4.btn_no", "pdu_event_end(Clone).pdu_event_end.next_1",
            "pdu_event_end(Clone).pdu_event_end.next_2", "show pdu_event_end(Clone)", "pdu_event_end(Clone).pdu_event_end._Exit",
            "wait 4" }));
        Assert.Matches("Name_t_[12]: eng_Name_" + trainee + "\n", output);  // our team of three in the dressing room
        Assert.Contains("pur_sc: ", output);                                // the team stage's scores
        Assert.Contains("Title_t: t1985_2 (1~ 13t462_2)", output);          // the chart of the 13
        var chart = output.Substring(output.LastIndexOf("Name_t_0:"));
        if (chart.Contains(": eng_Name_" + trainee + "\n"))
            Assert.Equal(4, play.GetInt("pdu_month_int"));
        else
        {
            Assert.Equal(0, play.GetInt("pdu_month_int"));
            var rank = System.Text.RegularExpressions.Regex.Match(output, "content_text: t2096_2 \n\n t2124_2 : ([0-9]+)t462_2").Groups[1].Value;
            Assert.InRange(int.Parse(rank), 14, 21);
            Assert.Equal(season + "/" + rank, play.GetString("BEST_Rank_" + trainee));
        }
        Assert.Equal(3, play.GetString("Pdu_MyteamInfo_0").Split('/').Length);  // our team kept
        Assert.Equal(0, play.GetInt("pdu_finish"));
    }

    // The final, standing as one of the 13 left after the second cut (ours last, 988 points): the live vote of three
    // minutes, in which the fans' hearts come now and then and the player taps them (each a few votes more), the last
    // chart of 7 and its end: on it the debut (pdu_event_win: six months of the debut's pay due, Pdu_NowDebut), else
    // the show's end; the best rank kept either way, the show over (pdu_month_int 0).
    [Fact]
    public void FinalVoteCountsTheHeartsAndEndsTheShow()
    {
        using var play = AfterFirstEpisode();
        var trainee = play.GetString("Produ_selectTR_N");
        var season = play.GetInt("produ_static_int");
        play.Save("i\tpdu_month_int\t4\n" + RankInfo(play, 12));
        var lines = new List<string>(Start) { "wait 50" };
        for (var i = 0; i < 330; i++) lines.AddRange(new[] { "wait 0.5", "pdu_love_talk(Clone).pdu_love_talk.btn_love" });
        lines.AddRange(new[] { "show pdu_ranking(Clone)", "wait 240", "show Pdu_OrderChart(Clone)",
            "Pdu_OrderChart(Clone).Pdu_OrderChart.Btn_end", "wait 1",
            "pdu_event_win(Clone).pdu_event_win.next_1", "pdu_event_win(Clone).pdu_event_win.next_2", "show pdu_event_win(Clone)",
            "pdu_event_win(Clone).pdu_event_win._Exit", "pdu_event_end(Clone).pdu_event_end.next_1",
            "pdu_event_end(Clone).pdu_event_end.next_2", "show pdu_event_end(Clone)", "pdu_event_end(Clone).pdu_event_end._Exit",
            "wait 1" });
        var output = play.Run(lines.ToArray());
        var taps = 330 - output.Split('\n').Count(l => l.Contains("no active object pdu_love_talk(Clone)"));
        var votes = long.Parse(System.Text.RegularExpressions.Regex.Match(output, "final_vote_t: ([0-9,]+)t2091_2").Groups[1].Value.Replace(",", ""));
        Assert.InRange(votes, 988 + taps, 988 + 399 * taps);               // each heart tapped: 1 to 399 votes
        Assert.Contains("Title_t: t1985_2 (1~ 7t462_2)", output);           // the debut's seven
        var chart = output.Substring(output.LastIndexOf("Name_t_0:"));
        var rank = play.GetString("BEST_Rank_" + trainee).Split('/');
        Assert.Equal(season.ToString(), rank[0]);
        if (chart.Contains(": eng_Name_" + trainee + "\n"))
        {
            Assert.InRange(int.Parse(rank[1]), 1, 7);
            Assert.Equal(6, play.GetInt("Pdu_NowDebut"));
            Assert.Equal(trainee, play.GetString("Pdu_NowDebut_N"));
        }
        else
        {
            Assert.InRange(int.Parse(rank[1]), 8, 13);
            Assert.Contains("content_text: t2096_2 \n\n t2124_2 : " + rank[1] + "t462_2", output);
            Assert.Equal(0, play.GetInt("Pdu_NowDebut"));
        }
        Assert.Equal(0, play.GetInt("pdu_month_int"));
        Assert.Equal("", play.GetString("Produ_selectTR_N"));
        Assert.Equal(0, play.GetInt("pdu_finish"));
    }

    // A concert of the debuted group, to its settlement (CONCERT_RATIO's exit ends the month).
    static readonly string[] Concert =
    {
        "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1", "Main_panel.Main_controll.concert_open", "wait 1",
        "CONCERT(Clone).Concert.AllBtn", "wait 1", "CONCERT(Clone).concert_controll.GoConcert", "wait 1",
        "CONCERT_NOTIFI(Clone).concert_notifi.go_1", "CONCERT_NOTIFI(Clone).concert_notifi.go_2", "wait 22",
        "Concert_sell(Clone).concert_sell.concert_go", "wait 35", "CONCERT_RESULT(Clone).concert_result_cont.exit", "wait 1",
        "CONCERT_RATIO(Clone).CONCERT_RATIO.Exit_Btn", "wait 1", "show pdu_money_get(Clone)", "show Money_panel",
    };

    // After a won show (pdu_event_win: Pdu_NowDebut 6), each month's end (here a concert's settlement) pays the debut's
    // support: 2,000,000,000 and 10 event points, one month fewer left; the last month only says the support ended.
    [Theory]
    [InlineData(6)]
    [InlineData(1)]
    public void DebutSupportPaysAtEachMonthsEnd(int monthsLeft)
    {
        using var play = new Play();
        play.Settings["UNITY_INTERNET"] = "online";
        GroupTests.Debut(play, "wait 1");  // three cast; two of one gender debut as STARS (GroupTests)
        play.Save("i\tPdu_NowDebut\t" + monthsLeft + "\ns\tliving_text\t10000000000\n");
        var output = play.Run(Concert);
        Assert.Equal(monthsLeft - 1, play.GetInt("Pdu_NowDebut"));
        if (monthsLeft > 1)
        {
            Assert.Contains("m_t: 2BG", output);
            Assert.True(long.Parse(play.GetString("living_text")) >= 12000000000);   // with the concert's own take
            Assert.Equal(10, play.GetInt("x_mas_point"));
        }
        else
        {
            Assert.Contains("end_t: t2134_2", output);                      // the support's end
            Assert.True(long.Parse(play.GetString("living_text")) < 12000000000);
            Assert.Equal(0, play.GetInt("x_mas_point"));
        }
    }

    // Between episodes the show waits for the month's end: after the first episode, a concert's settlement opens the
    // show again (concert_result_cont: broa_opening, its bar to 100%) on the camera test of the second.
    [Fact]
    public void MonthsEndOpensTheNextEpisode()
    {
        using var play = AfterFirstEpisode(resume: false);
        Assert.Equal(0, play.GetInt("pdu_finish"));
        var output = play.Run(Lines(Concert.Take(Concert.Length - 4).ToArray(),
            new[] { "wait 20", "show pdu_cameratest(Clone)" }));
        Assert.Matches("talk_box_text: t6[0-9]_2 : t19[0-9][0-9]_2", output);  // the camera test's teachers' lines
        Assert.Equal(1, play.GetInt("pdu_finish"));
        Assert.Equal(1, play.GetInt("pdu_month_int"));
    }
}
