using System.Linq;
using Xunit;

// The city (Main_controll.move_btn, Move_notifi.btn_city): land bought with money, the office built up with
// iron and brick, iron and brick exchanged for apples (the random seed is Play's 7).
public class CityTests
{
    // A saved game after the tutorial skip (the tutorial's first page paid 10,000,000), reopened and taken to the city.
    static readonly string[] ToCity =
    {
        "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
        "Main_panel.Main_controll.move_btn", "wait 1", "MOVE_NOTIFI(Clone).Move_notifi.btn_city", "wait 1",
    };

    // The levels that unlock the office land (CITY_controll.start_check / btn_land_buy).
    const string Unlocked = "i\tOffice_N\t4\ni\tofficeS_lv\t50\ni\tdanceS_lv\t50\ni\tvocalS_lv\t50\ni\tenterS_lv\t40\n"
        + "i\tactingS_lv\t30\ni\tlyrS_lv\t20\ni\tCompany_Lv\t40\n";

    static void Save(Play play, string prefs)
    {
        play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1", "TUTORIAL(Clone).TUTORIAL.NextBtn",
            "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 1");
        play.Save(prefs);
    }

    static string[] Lines(params string[] then) => ToCity.Concat(then).ToArray();

    [Fact]
    public void LandBoughtWithMoneyThenTheOfficeBuiltWithIronAndBrick()
    {
        using var play = new Play();
        Save(play, Unlocked + "s\tliving_text\t100000000000000000\ni\tiron_int\t650\ni\tbrick_int\t600\n");
        var output = play.Run(Lines("show CITY(Clone)", "CITY(Clone).CITY_controll.btn_land_buy",
            "CITY(Clone).CITY_controll.btn_land_buy_yes", "CITY(Clone).CITY_controll.step_1_up", "wait 1", "show CITY(Clone)"));
        Assert.Contains("iron_t: 650", output);
        Assert.Contains("brick_t: 600", output);
        Assert.Contains("window_office_lv_text: t1620_2", output);   // unlocked
        Assert.Equal(2, play.GetInt("up_step"));
        Assert.Equal((100000000000000000 - 10000000000000000 - 20000000000000000).ToString(), play.GetString("living_text"));
        Assert.Equal(150, play.GetInt("iron_int"));
        Assert.Equal(100, play.GetInt("brick_int"));
        Assert.Contains("iron_text: 150/600", output);                 // the next tier's needs
    }

    [Fact]
    public void NotEnoughMoneyForTheLandTakesTheNoticeAndSpendsNothing()
    {
        using var play = new Play();
        Save(play, Unlocked);
        var output = play.Run(Lines("CITY(Clone).CITY_controll.btn_land_buy", "CITY(Clone).CITY_controll.btn_land_buy_yes",
            "show CITY(Clone)"));
        Assert.Contains("talk_box_t: t100_2", output);                // row 100: not enough money
        Assert.Equal("10000000", play.GetString("living_text"));
        Assert.Equal(0, play.GetInt("up_step"));
    }

    [Fact]
    public void LockedLandOffersNoPurchase()
    {
        using var play = new Play();
        Save(play, "");
        var output = play.Run(Lines("CITY(Clone).CITY_controll.btn_land_buy", "show CITY(Clone)"));
        Assert.Contains("window_office_lv_text: t1619_2", output);   // the requirements
        Assert.Contains("talk_box_t: t1656_2", output);               // the hints go on, no offer
        Assert.Equal("10000000", play.GetString("living_text"));
    }

    [Fact]
    public void IronAndBrickExchangeForApplesAThousandAtATime()
    {
        using var play = new Play();
        Save(play, "i\tiron_int\t1500\ni\tbrick_int\t999\n");
        var output = play.Run(Lines("CITY(Clone).CITY_controll.btn_ex_on", "CITY(Clone).CITY_controll.btn_ex_iron",
            "CITY(Clone).CITY_controll.btn_ex_iron", "CITY(Clone).CITY_controll.btn_ex_brick", "show CITY(Clone)"));
        Assert.Equal(500, play.GetInt("iron_int"));
        Assert.Equal(999, play.GetInt("brick_int"));
        Assert.Equal(100, play.GetInt("apple_int"));
        Assert.Contains("apple_t: 100", output);
    }

    [Fact]
    public void DowntownOpensForFiftyPointsAndItsVisitEndsAfterThirtySeconds()
    {
        using var play = new Play();
        Save(play, "i\tx_mas_point\t120\n");
        var output = play.Run(Lines("CITY(Clone).CITY_controll.btn_downtown_window_open", "show CITY(Clone)",
            "CITY(Clone).CITY_controll.Btn_DowntownOpen", "wait 3", "show Downtown", "wait 30", "show Downtown"));
        Assert.Contains("xmas_point_text: 120", output);
        Assert.Equal(70, play.GetInt("x_mas_point"));
        Assert.Contains("Timer_t: 0:28", output);
        Assert.DoesNotContain("at TR_0.", output);                    // a street trainee (146-151) walks in it
        Assert.Contains("EndWindowContent_t: t2241_2", output);       // the visit's time is up
    }

    // Every street trainee (146-151) already owned: none walks in the visit, whose timer still runs and ends it.
    [Fact]
    public void DowntownWithEveryStreetTraineeOwnedStillRunsItsVisit()
    {
        using var play = new Play();
        Save(play, "i\tx_mas_point\t120\ni\tNumofTrainees\t6\n"
            + string.Concat(Enumerable.Range(0, 6).Select(i => $"s\tTrainee_Numbers_{i}\t{146 + i}\n")));
        var output = play.Run(Lines("CITY(Clone).CITY_controll.btn_downtown_window_open", "CITY(Clone).CITY_controll.Btn_DowntownOpen",
            "wait 3", "show Downtown", "wait 30", "show Downtown"));
        Assert.Contains("Timer_t: 0:28", output);
        Assert.Contains("EndWindowContent_t: t2241_2", output);       // the visit's time is up
        Assert.DoesNotContain("TR_0", output);
    }

    // Downtown, the player walks up with the arrow button (Btn_UP) and stops where the townspeople walk (the map's
    // point 0,0: every spawn slot is 0, 1270 above the start); the first one met (NPC_0, or a street trainee TR_0,
    // whichever the draw puts in the way) opens the talk box with its heart +1, saved under its number.
    [Fact]
    public void WalkingDowntownMeetsATownspersonWhoseHeartRisesByOne()
    {
        using var play = new Play();
        Save(play, "i\tx_mas_point\t120\n");
        var output = play.Run(Lines("CITY(Clone).CITY_controll.btn_downtown_window_open", "CITY(Clone).CITY_controll.Btn_DowntownOpen",
            "wait 1.5", "Downtown.Downtown_controll.Btn_UP", "wait 3", "Downtown.Downtown_controll.Btn_STOP", "wait 8",
            "show TalkingBox", "show Downtown"));
        var met = System.Text.RegularExpressions.Regex.Match(output, @"(NPC|TR)_N=(\d+)/(\d+)");
        Assert.True(met.Success, output);
        Assert.Equal("1", met.Groups[3].Value);
        Assert.Equal(1, play.GetInt(met.Groups[1].Value + "_heart_" + met.Groups[2].Value));
        Assert.DoesNotContain("no active object TalkingBox", output); // the talk box is open
        Assert.Matches("TalkingText: d[0-9]+_2", output);             // a line of the town's talk table
        Assert.Contains("Plusheart_t: + 1", output);
    }

    // A street trainee met at its quiz's heart (10 for 146-149, 20 for 150-151: the quiz's first question, rows 90-94)
    // asks; the right answer (row 92) gives +1, the wrong one (row 91) -5, saved.
    // Who is met first is drawn (about one walk in twelve meets the trainee), so twin runs without the answer, ten seeds
    // at a time, find the first seed whose walk meets a trainee.
    [Fact]
    public void StreetTraineeQuizAnsweredRightGainsOneWrongLosesFive()
    {
        const string Quiz = "i\tx_mas_point\t120\ni\tTR_heart_146\t10\ni\tTR_heart_147\t10\ni\tTR_heart_148\t10\n"
            + "i\tTR_heart_149\t10\ni\tTR_heart_150\t20\ni\tTR_heart_151\t20\n";
        var walk = Lines("CITY(Clone).CITY_controll.btn_downtown_window_open", "CITY(Clone).CITY_controll.Btn_DowntownOpen",
            "wait 1.5", "Downtown.Downtown_controll.Btn_UP", "wait 3", "Downtown.Downtown_controll.Btn_STOP", "wait 8", "show Downtown");
        string seed = null;
        for (var first = 1; first <= 191 && seed == null; first += 10)
        {
            var met = new bool[10];
            System.Threading.Tasks.Parallel.For(0, 10, i =>
            {
                using var twin = new Play();
                twin.Settings["UNITY_RANDOM_SEED"] = (first + i).ToString();
                Save(twin, Quiz);
                met[i] = twin.Run(walk).Contains("QuestionTime==True");
            });
            var hit = System.Array.IndexOf(met, true);
            if (hit >= 0) seed = (first + hit).ToString();
        }
        Assert.NotNull(seed);
        // The same walk twice, each tapping one of the two answers: the one showing row 92 is right.
        foreach (var button in new[] { "0", "1" })
        {
            using var play = new Play();
            play.Settings["UNITY_RANDOM_SEED"] = seed;
            Save(play, Quiz);
            var output = play.Run(walk.Concat(new[] { "Downtown.Downtown_controll.Btn_Answer_" + button, "show Downtown" }).ToArray());
            var trainee = int.Parse(System.Text.RegularExpressions.Regex.Match(output, @"TR_N=(\d+)/").Groups[1].Value);
            var asked = trainee < 150 ? 10 : 20;
            Assert.Contains("TalkingText: d90_2", output);            // the question
            if (output.Contains("Answer_" + button + "_text: d92_2"))
            {
                Assert.Contains("TalkingText: d94_2", output);        // the good reaction
                Assert.Contains("Plusheart_t: + 1", output);
                Assert.Equal(asked + 1, play.GetInt("TR_heart_" + trainee));
            }
            else
            {
                Assert.Contains("Answer_" + button + "_text: d91_2", output);
                Assert.Contains("TalkingText: d93_2", output);        // the bad reaction
                Assert.Contains("Plusheart_t: - 5", output);
                Assert.Equal(asked - 5, play.GetInt("TR_heart_" + trainee));
            }
        }
    }

    [Fact]
    public void TooFewPointsOpenNoDowntownAndSpendNothing()
    {
        using var play = new Play();
        Save(play, "i\tx_mas_point\t49\n");
        var output = play.Run(Lines("CITY(Clone).CITY_controll.btn_downtown_window_open",
            "CITY(Clone).CITY_controll.Btn_DowntownOpen", "wait 3", "show Downtown"));
        Assert.Equal(49, play.GetInt("x_mas_point"));
        Assert.DoesNotContain("Timer_t:", output);
    }

    [Fact]
    public void StreetTraineeProfileShowsWhatThePlayerLearned()
    {
        using var play = new Play();
        Save(play, "i\tGetTR_Info_Type_0_146\t1\ni\tGetTR_Info_Type_4_146\t1\n");
        var output = play.Run(Lines("CITY(Clone).CITY_controll.btn_trainee_1", "show CITY(Clone)"));
        Assert.Contains("profile_text_0: t51_2 : stage_eng_146", output);       // the name learned
        Assert.Contains("profile_text_4: t2237_2 : hometown_eng_146", output);  // the hometown learned, in its own row
        Assert.Contains("profile_text_3: t2235_2 : ???", output);               // the hobby not yet
        Assert.Contains("profile_text_5: t123_2 : ???", output);                // nor the age
    }

    // A player whose first group holds two idols (as ScheduleTests' save), with manager 8 hired.
    static Play GroupWithManager(int manager) =>
        ScheduleTests.GroupOfTwo(hpOfIdol2: null, extra: $"i\tmanager_N\t{manager}\n");

    static readonly string[] OpenSchedule = ScheduleTests.OpenSchedule;

    // A month of four shows; the month's offers are drawn at random, so an identical twin shows them first.
    static string Month(Play play, int manager)
    {
        var offered = ScheduleTests.Offered(() => GroupWithManager(manager));
        Assert.Equal(4, offered.Length);
        return play.Run(OpenSchedule.Concat(offered.Select(ScheduleTests.Choice))
            .Concat(new[] { "SCHEDULE(Clone).schedule_controll.btn_go", "wait 200", "show SCHE_RESULT(Clone)" }).ToArray());
    }

    // Collecting over time: each week's notice of a schedule shows the manager's pickups (sche_notifi_controll
    // .manager_iron_setting); manager 8 brings 2 iron, 2 brick and 2 apples a week (Get_iron), 8 of each in the month.
    [Fact]
    public void ManagerEightCollectsTwoOfEachEveryWeekOfTheSchedule()
    {
        using var play = GroupWithManager(8);
        var output = Month(play, 8);
        Assert.Equal(8, play.GetInt("iron_int"));
        Assert.Equal(8, play.GetInt("brick_int"));
        Assert.Equal(8, play.GetInt("apple_int"));
        Assert.Contains("iron_t: 8", output);                         // the month's result lists them
        Assert.Contains("apple_t: 8", output);
    }

    // Manager 2 brings iron only, one a week.
    [Fact]
    public void ManagerTwoCollectsOneIronAWeekAndNothingElse()
    {
        using var play = GroupWithManager(2);
        var output = Month(play, 2);
        Assert.Equal(4, play.GetInt("iron_int"));
        Assert.Equal(0, play.GetInt("brick_int"));
        Assert.Contains("iron_t: 4", output);
        Assert.Contains("brick_t: 0", output);
    }

    // The company's level (Company_controll, the top bar; the office land asks for level 40): experience of 50 or
    // more raises it by one on the next start, with the level-up notice, and the rest is kept.
    [Fact]
    public void FiftyExperienceRaiseTheCompanyLevelWithItsNotice()
    {
        using var play = new Play();
        Save(play, "i\tCompany_Lv\t4\nf\tCompany_Exp\t57.5\n");
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1", "show INFO", "show NOTIFICATION(Clone)");
        Assert.Contains("Level_t: 5", output);
        Assert.Contains("Exp_t: EXP 7.5/50", output);
        Assert.Contains("lv_text: 5", output);
        Assert.Equal(5, play.GetInt("Company_Lv"));
        Assert.Equal(7.5f, play.GetFloat("Company_Exp"));
    }

    // Collecting over time in the city: the atrium's balloon (ab_set_int) counts down on the clock (canvas_controll
    // .ab_time, 600 s after each pick-up), then offers its reward; the roll already saved (ran_Gem 5: iron, +25 at
    // the first tier) is the one shown and paid, and the countdown starts again.
    [Fact]
    public void AtriumBalloonPaysIronWhenItsCountdownEnds()
    {
        using var play = new Play();
        Save(play, "i\tab_int\t1\ni\tab_set_int\t1\ni\tab_time\t20\ni\tran_Gem\t5\ni\tiron_int\t100\n");
        var output = play.Run(Lines("show ab_time_text", "wait 15", "show ab_get_gem_Text",
            "CITY(Clone).CITY_controll.ab_get_gem_btn", "wait 1", "show CITY(Clone)"));
        Assert.Matches("ab_time_text: 00:1[0-9]", output);            // still counting
        Assert.Contains("ab_get_gem_Text: +25", output);
        Assert.Equal(125, play.GetInt("iron_int"));
        Assert.Contains("iron_t: 125", output);
        Assert.Equal(0, play.GetInt("ran_Gem"));                     // the next countdown rolls anew
        Assert.True(play.GetInt("ab_time") > 590);
    }

    // The atrium's screen (es_set_int 3: the tier with a name line) shows the current group's members one at a time,
    // the next every 2.5 s from the city's start (SetMemberInfo); after the last it comes back to the first.
    [Fact]
    public void AtriumScreenComesBackToTheFirstMemberAfterTheLast()
    {
        using var play = ScheduleTests.GroupOfTwo(extra: "i\tes_set_int\t3\n");
        var output = play.Run(Lines("show screen_text", "wait 2.5", "show screen_text", "wait 2.5", "show screen_text"));
        var shown = System.Text.RegularExpressions.Regex.Matches(output, "screen_text: (.*)").Select(m => m.Groups[1].Value);
        Assert.Equal(new[] { "stage_eng_1", "stage_eng_2", "stage_eng_1" }, shown);
    }

    // In Thai (chosen in the settings, which writes the members' Thai stage names), the screen shows the Thai one.
    [Fact]
    public void AtriumScreenShowsTheThaiStageName()
    {
        using var play = ScheduleTests.GroupOfTwo(extra: "i\tes_set_int\t3\n");
        play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1", "Main_panel.Main_controll.open_setting", "wait 1",
            "SETTING(Clone).setting_controll.btn_Language_on", "SETTING(Clone).setting_controll.btn_lang_tai", "wait 1");
        var output = play.Run(Lines("show screen_text"));
        Assert.Contains("screen_text: stage_tl_1", output);
    }
}
