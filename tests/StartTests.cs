using Xunit;

public class StartTests
{
    // A fresh save starts, passes the logos, fills the loading bar, shows the title, and the tap to
    // start reaches the main screen with its money and gem texts set.
    [Fact]
    public void FreshStartReachesTheMainScreen()
    {
        using var play = new Play();
        var output = play.Run(
            "show COMPANY_LOGO",
            "wait 4",
            "show COMPANY_LOGO",
            "show Main_panel",
            "show MAIN",
            "MAIN.logo_controll.btn_tap_to_the_start",
            "wait 1",
            "show MAIN",
            "show Money_panel");
        Assert.Contains("loading_t: 100%", output);
        Assert.Contains("no active object COMPANY_LOGO", output);   // the logo is gone after 3.2 s
        Assert.Contains("Plz_t: t1374_2", output);                   // the title's text, row 1374 in English (2)
        Assert.Contains("no active object MAIN", output);            // the tap leaves the title
        Assert.Contains("living_p2: 0G", output);                    // money, with the currency sign
        Assert.Contains("alone_P2: 0", output);                      // gems
        Assert.Equal(1, play.GetInt("DontEncry"));
        Assert.Equal("2", play.GetString("lang_int"));               // from the system language (English)
    }

    // A device in plain Chinese takes English (2), as the Chinese variants do: the start fills the loading bar and
    // shows the title.
    [Fact]
    public void FreshStartOnAChineseDeviceTakesEnglish()
    {
        using var play = new Play();
        play.Settings["UNITY_SYSTEM_LANGUAGE"] = "Chinese";
        var output = play.Run("wait 4", "show MAIN");
        Assert.Contains("Plz_t: t1374_2", output);
        Assert.Equal("2", play.GetString("lang_int"));
    }

    // A returning player's saved month decides the snow from the start (date_controll.Start loads the group's month, then
    // checks the weather): on the title, before the tap to start checks it again, December shows the snow and May does not.
    [Theory]
    [InlineData(12, true)]
    [InlineData(5, false)]
    public void SavedMonthDecidesTheSnowFromTheStart(int month, bool snow)
    {
        using var play = new Play();
        play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1", "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 1");
        play.Save("i\tmonth_0\t" + month + "\n");
        var output = play.Run("wait 4", "show MAIN", "show snow");
        Assert.Contains("Plz_t: t1374_2", output);                   // still on the title
        if (snow) Assert.DoesNotContain("no active object snow", output);
        else Assert.Contains("error: no active object snow", output);
        Assert.Equal(month, play.GetInt("month_0"));
    }
}
