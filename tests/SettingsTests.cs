using System.IO;
using System.Linq;
using StandIn.Servers;
using Xunit;

// The SETTING screen (Main_controll.open_setting): language, sound, cloud save/load, attendance,
// coupon, quitting.
public class SettingsTests
{
    static readonly string[] Start =
    {
        "wait 4",
        "MAIN.logo_controll.btn_tap_to_the_start",
        "wait 1",
    };

    static readonly string[] StartAndSkipTutorial = Start.Concat(new[]
    {
        "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting",
        "wait 1",
    }).ToArray();

    static string[] Lines(string[] first, params string[] then) => first.Concat(then).ToArray();

    /// <summary>Online, with the news feed served on this machine (CallTime reads it at the start).</summary>
    static FeedServer Online(Play play)
    {
        var feed = new FeedServer(FeedServer.Rss());
        play.Settings["UNITY_INTERNET"] = "online";
        play.Settings["GAME_FEED_URL"] = feed.Url;
        return feed;
    }

    /// <summary>Online, a cloud save and then a cloud load, each a run from the start; the lines given are saved
    /// between them (what the load must bring back).</summary>
    static void CloudSaveThenLoad(Play play, string between)
    {
        using var feed = Online(play);
        play.Run(Lines(Start, "Main_panel.Main_controll.open_setting", "wait 1", "SETTING(Clone).GPGS_controll.Btn_CloudSave", "wait 4"));
        play.Save(between);
        play.Run(Lines(Start, "Main_panel.Main_controll.open_setting", "wait 1", "SETTING(Clone).GPGS_controll.Btn_CloudLoad", "wait 4"));
    }

    [Fact]
    public void ChangingTheLanguageRereadsTheTextsAndIsSaved()
    {
        using var play = new Play();
        var output = play.Run(Lines(StartAndSkipTutorial,
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).setting_controll.btn_Language_on",
            "SETTING(Clone).setting_controll.btn_lang_japaness",
            "show SETTING(Clone)",
            "show Money_panel"));
        Assert.Contains("setting_text1: t26_4", output);              // rows of langua1 in column 4 (Japanese)
        Assert.Contains("coupon_text: t35_4", output);
        Assert.Contains("weather_on_t: t1722_4 ON", output);
        Assert.DoesNotContain("setting_text1: t26_2", output);       // none left in English
        Assert.Contains("living_p2: 0円", output);                    // the money sign of the new language
        Assert.Equal("4", play.GetString("lang_int"));

        var restart = play.Run("wait 4", "show MAIN");
        Assert.Contains("Plz_t: t1374_4", restart);
    }

    [Fact]
    public void SoundOffMutesTheSourcesAndSurvivesARestart()
    {
        using var play = new Play();
        var output = play.Run(Lines(StartAndSkipTutorial,
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).setting_controll.btn_Sound_off",
            "show BGM_cont", "show Effect_sound", "show Extra_sound"));
        Assert.Contains("BGM_cont: sound muted, volume 0", output);
        Assert.Contains("Effect_sound: sound muted, volume 0", output);
        Assert.Contains("Extra_sound: sound muted, volume 0", output);
        Assert.Equal(1, play.GetInt("sound_int"));

        var restart = play.Run(Lines(Start,
            "show BGM_cont",
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "show Extra_sound",
            "SETTING(Clone).setting_controll.btn_Sound_on",
            "show BGM_cont", "show Effect_sound"));
        Assert.Equal(2, CountOf(restart, "sound muted"));             // the logo and the screen read the setting
        Assert.Contains("BGM_cont: sound on, volume 1", restart);
        Assert.Contains("Effect_sound: sound on, volume 1", restart);
        Assert.Equal(0, play.GetInt("sound_int"));
    }

    [Fact]
    public void CloudLoadBringsBackTheCloudSave()
    {
        using var play = new Play();
        using var feed = Online(play);
        var output = play.Run(Lines(StartAndSkipTutorial,
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).GPGS_controll.Btn_CloudSave",
            "show SETTING(Clone)",
            "wait 4",
            "SETTING(Clone).setting_controll.btn_Counpon",
            "type COUPON(Clone)/Coupon_Number CJ_COUPON_1",
            "COUPON(Clone).coupon_controll.btn_okey",
            "show Money_panel",
            "wait 4",
            "SETTING(Clone).GPGS_controll.Btn_CloudLoad",
            "wait 4",
            "MAIN.logo_controll.btn_tap_to_the_start",
            "wait 1",
            "show Money_panel"));
        Assert.Contains("notifi_T: t1375_2", output);                  // notice 35: saved
        Assert.Single(Directory.GetFiles(Path.Combine(play.StateDir, "SavedGames")));
        Assert.Contains("alone_P2: 300", output);                      // the coupon's gems, after the save
        Assert.Equal("alone_P2: 0", output.Split('\n').Select(l => l.Trim()).Last(l => l.StartsWith("alone_P2")));
        Assert.Equal(0, play.GetInt("alone"));                         // the saved gems are back
    }

    // The cloud load brings back each group's rooms and concert count, which the save holds per group
    // (Living_Wall_N0, ConcertTimes_0).
    [Fact]
    public void CloudLoadBringsBackTheGroupsRoomsAndConcertCount()
    {
        using var play = new Play();
        play.Run(StartAndSkipTutorial);
        play.Save("i\tLiving_Wall_N0\t3\ni\tConcertTimes_0\t2\n");
        CloudSaveThenLoad(play, "i\tConcertTimes_0\t0\n");
        Assert.Equal(3, play.GetInt("Living_Wall_N0"));
        Assert.Equal(2, play.GetInt("ConcertTimes_0"));
    }

    // A cloud save made before any profit brings the total profit back as 0, so the quest screen opens after the load.
    [Fact]
    public void CloudLoadBeforeAnyProfitLetsTheQuestScreenOpen()
    {
        using var play = new Play();
        using var feed = Online(play);
        var output = play.Run(Lines(StartAndSkipTutorial,
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).GPGS_controll.Btn_CloudSave",
            "wait 4",
            "SETTING(Clone).GPGS_controll.Btn_CloudLoad",
            "wait 4",
            "MAIN.logo_controll.btn_tap_to_the_start",
            "wait 1",
            "Main_panel.Main_controll.open_quest",
            "wait 1",
            "show QUEST(Clone)"));
        Assert.DoesNotContain("Exception", output);
        Assert.Contains("Tq_Bar_t_7: 0/", output);                     // the company income quest, from the profit
        Assert.Equal("0", play.GetString("TotalProfit"));
    }

    // A member's ImNew flag (her SNS accounts already drawn; trainee 3 is the group's one member) comes back from the
    // cloud as the int manage_Group reads, so the draw does not run again.
    [Fact]
    public void CloudLoadBringsBackAMembersImNewFlag()
    {
        using var play = new Play();
        play.Run(StartAndSkipTutorial);
        play.Save("i\tNumOfGroups\t1\ni\tNumofIdols_0\t1\ns\tIdol_Member_Numbers_0_0\t3\ni\tImNew3\t1\n");
        CloudSaveThenLoad(play, "i\tImNew3\t0\n");
        Assert.Equal(1, play.GetInt("ImNew3"));
    }

    // The save window opened after the load window shows its own button, not the load one.
    [Fact]
    public void TheCloudSaveWindowAfterTheLoadWindowShowsTheSaveButton()
    {
        using var play = new Play();
        var output = play.Run(Lines(StartAndSkipTutorial,
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).setting_controll.ios_window_load",
            "SETTING(Clone).setting_controll.ios_window_esc",
            "SETTING(Clone).setting_controll.ios_window_save",
            "show ios_window",
            "show btn_save_true",
            "show btn_load_true"));
        Assert.DoesNotContain("no active object ios_window", output);
        Assert.DoesNotContain("no active object btn_save_true", output);
        Assert.Contains("no active object btn_load_true", output);
    }

    [Fact]
    public void CloudSaveOfflineGivesItsNoticeAndSavesNothing()
    {
        using var play = new Play();
        var output = play.Run(Lines(StartAndSkipTutorial,
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).GPGS_controll.Btn_CloudSave",
            "show SETTING(Clone)"));
        Assert.Contains("notifi_T: t808_2", output);                   // notice 32: no network
        Assert.False(Directory.Exists(Path.Combine(play.StateDir, "SavedGames")));
    }

    [Fact]
    public void AttendanceGivesTheDaysRewardOnceADay()
    {
        using var play = new Play();
        play.Run(StartAndSkipTutorial);                                // offline: no day is counted yet
        using var feed = Online(play);
        var firstToday = play.Run(Lines(Start,
            "show ATTENDANCE(Clone)",
            "ATTENDANCE(Clone).ATTENDANCE.GetBtn",
            "show Money_panel",
            "wait 4",
            "show ATTENDANCE(Clone)"));
        Assert.Contains("attendance_text: t1210_2", firstToday);
        Assert.Contains("notifi_T: t787_2 : 10t542_2", firstToday);    // notice 22: 10 gems on day 1
        Assert.Contains("alone_P2: 10", firstToday);
        Assert.Contains("no active object ATTENDANCE(Clone)", firstToday); // closed with its notice
        Assert.Equal(1, play.GetInt("AttendanceCheck_N"));

        var againToday = play.Run(Lines(Start,
            "show ATTENDANCE(Clone)",
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).setting_controll.btn_Attendance",
            "show ATTENDANCE(Clone)"));
        Assert.Contains("no active object ATTENDANCE(Clone)", againToday); // not offered again the same day
        Assert.Contains("LastTime: t1378_2 : " + play.GetString("LastTime"), againToday); // seen from settings
        Assert.Equal(10, play.GetInt("alone"));
        Assert.Equal(1, play.GetInt("AttendanceCheck_N"));
    }

    [Fact]
    public void ACouponGrantsItsGemsOnce()
    {
        using var play = new Play();
        var output = play.Run(Lines(StartAndSkipTutorial,
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).setting_controll.btn_Counpon",
            "type COUPON(Clone)/Coupon_Number CJ_COUPON_0",
            "COUPON(Clone).coupon_controll.btn_okey",
            "show Money_panel",
            "wait 4",
            "SETTING(Clone).setting_controll.btn_Counpon",
            "type COUPON(Clone)/Coupon_Number CJ_COUPON_0",
            "COUPON(Clone).coupon_controll.btn_okey",
            "show Money_panel"));
        Assert.Contains("notifi_T: t107_2", output);                   // notice 5: granted
        Assert.Contains("notifi_T: t105_2", output);                   // notice 3: already used
        Assert.Equal(300, play.GetInt("alone"));
        Assert.Equal(1, play.GetInt("CJ_CJ_COUPON_0"));
    }

    // The a-rank coupon adds the whole a rank, 110 to 129, the women from 120 included.
    [Fact]
    public void TheARankCouponAddsTheRanksWomenToo()
    {
        using var play = new Play();
        var output = play.Run(Lines(StartAndSkipTutorial,
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).setting_controll.btn_Counpon",
            "type COUPON(Clone)/Coupon_Number geTAranK",
            "COUPON(Clone).coupon_controll.btn_okey",
            "show Money_panel"));
        Assert.Contains("notifi_T: t107_2", output);                   // notice 5: granted
        Assert.Equal(20, play.GetInt("NumofTrainees"));
        Assert.Equal("120", play.GetString("Trainee_Numbers_10"));
        Assert.Equal("f", play.GetString("Trainee_Sex_10"));
        Assert.Equal("129", play.GetString("Trainee_Numbers_19"));
        Assert.Equal("f", play.GetString("Trainee_Sex_19"));
    }

    [Fact]
    public void AWrongOrEmptyCouponGetsTheNoticeAndNothing()
    {
        using var play = new Play();
        var output = play.Run(Lines(StartAndSkipTutorial,
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).setting_controll.btn_Counpon",
            "COUPON(Clone).coupon_controll.btn_okey",
            "show Money_panel",
            "wait 4",
            "type COUPON(Clone)/Coupon_Number CJ_COUPON_9",
            "COUPON(Clone).coupon_controll.btn_okey",
            "show Money_panel"));
        Assert.Equal(2, CountOf(output, "notifi_T: t106_2"));          // notice 4: no such coupon
        Assert.Equal(0, play.GetInt("alone"));
    }

    // The data reset with the EXP, SPEED and AD buffs clears the save but those three buffs, then quits.
    [Fact]
    public void TheDataResetKeepsTheExpSpeedAndAdBuffsAndClearsTheRest()
    {
        using var play = new Play();
        play.Run(StartAndSkipTutorial);
        play.Save("i\talone\t500\ni\tBUFF_AUTO\t0\ni\tBUFF_EXP\t1\ni\tBUFF_PROFIT\t0\ni\tBUFF_SPEED\t1\ni\tBUFF_AD\t1\n");
        var output = play.Run(Lines(Start,
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "SETTING(Clone).setting_controll.window_data_reset",
            "SETTING(Clone).setting_controll.btn_next_go",
            "SETTING(Clone).setting_controll.btn_real_reset"));
        Assert.Contains("Application.Quit", output);
        Assert.Equal(1, play.GetInt("BUFF_EXP"));
        Assert.Equal(1, play.GetInt("BUFF_SPEED"));
        Assert.Equal(1, play.GetInt("BUFF_AD"));
        Assert.Equal(0, play.GetInt("alone"));                         // the gems and the progress are gone
        Assert.Equal(0, play.GetInt("Tutorial_N"));
        Assert.Equal(0, play.GetInt("Company_Lv"));
    }

    [Fact]
    public void TheBackKeyAsksBeforeQuittingAndOkCloses()
    {
        using var play = new Play();
        var output = play.Run(Lines(StartAndSkipTutorial,
            "key Escape",                                              // closes the news notice
            "Main_panel.Main_controll.open_setting",
            "wait 1",
            "key Escape",                                              // closes the settings screen
            "show SETTING(Clone)",
            "key Escape",                                              // nothing open: asks to quit
            "show GameQuit(Clone)",
            "key Escape",                                              // back again: the question closes
            "show GameQuit(Clone)",
            "key Escape",
            "GameQuit(Clone).GameQuit.Ok_Btn",
            "show Money_panel"));
        Assert.Contains("no active object SETTING(Clone)", output);
        Assert.Equal(1, CountOf(output, "no active object GameQuit(Clone)"));
        Assert.Contains("Application.Quit", output);
        Assert.DoesNotContain("alone_P2", output);                     // the program ended there
    }

    static int CountOf(string output, string text) => output.Split(text).Length - 1;
}
