using Xunit;

public class StandInTests
{
    // Invoke timers run on the stand-in's clock (the studio logo's next_ after 3.2 s), and PlayerPrefs
    // keep what a script saved across a restart (the language chosen on the first start stays).
    [Fact]
    public void InvokeAndPlayerPrefsWorkAsTheScriptsRelyOn()
    {
        using var play = new Play();
        var first = play.Run("wait 3", "show COMPANY_LOGO", "wait 0.5", "show COMPANY_LOGO",
            "MAIN.logo_controll.btn_tap_to_the_start", "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting");
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(first, "no active object COMPANY_LOGO"));
        play.Settings["UNITY_SYSTEM_LANGUAGE"] = "Korean";
        var second = play.Run("wait 4", "show Text_cont");
        Assert.Contains("level_text: t0_2", second);
        Assert.Equal(1, play.GetInt("Tutorial_N"));
    }
}
