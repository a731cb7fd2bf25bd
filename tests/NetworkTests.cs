using System;
using StandIn.Servers;
using Xunit;

// The servers bind this machine's port 123: these tests run alone, after the others (whose online players serve it too).
[CollectionDefinition("Network", DisableParallelization = true)]
public class NetworkCollection { }

[Collection("Network")]
public class NetworkTests
{
    // Offline, CallTime shows notification 32 (no time check, no feed).
    [Fact]
    public void OfflineStartShowsTheOfflineNotice()
    {
        using var play = new Play();
        var output = play.Run("wait 1", "show NOTIFICATION(Clone)");
        Assert.Contains("notifi_T: t808_2", output);
        Assert.Equal("", play.GetString("SavedTime"));
    }

    // Online, the time comes from the SNTP stand-in and the news feed from the feed stand-in: its newer
    // version with the update flag makes the title ask for the update.
    [Fact]
    public void OnlineStartTakesTheTimeAndTheFeedFromTheStandInServers()
    {
        var served = new DateTime(2030, 1, 2, 12, 0, 0, DateTimeKind.Utc);
        using var sntp = new SntpServer(123, () => served);
        using var feed = new FeedServer(FeedServer.Rss(("Notice1_k", "9.9/1"), ("other", "placeholder")));
        using var play = new Play();
        play.Settings["UNITY_INTERNET"] = "online";
        play.Settings["GAME_TIME_SERVER"] = "127.0.0.1";
        play.Settings["GAME_FEED_URL"] = feed.Url;
        var output = play.Run("wait 4", "show MAIN");
        Assert.Equal(served.ToLocalTime().Date, Convert.ToDateTime(play.GetString("SavedTime")).Date);
        Assert.DoesNotContain("t808_2", output);
        Assert.Contains("content_t: t1282_2", output);   // the update window under the title
    }

    // Online with no settings, the host serves the time and the feed from the stand-ins itself: the start
    // throws nothing, the machine's date is saved, the feed read lets the title come; a private method is refused.
    [Fact]
    public void OnlineStartWithNoSettingsServesTheTimeAndTheFeedItself()
    {
        using var play = new Play();
        play.Settings["UNITY_INTERNET"] = "online";
        var output = play.Run("COMPANY_LOGO.company_logo_controll.Awake", "wait 4", "show MAIN");
        Assert.DoesNotContain("Exception", output);
        Assert.Equal(DateTime.Now.Date, Convert.ToDateTime(play.GetString("SavedTime")).Date);
        Assert.Contains("Plz_t: t1374_2", output);
        Assert.Contains("error: company_logo_controll has no public Awake", output);
    }

    // Online with a feed that answers no XML (the host serves the time): the start still checks the time, saving it,
    // and counts the day's access for the daily quest.
    [Fact]
    public void OnlineStartWithABrokenFeedStillChecksTheTimeAndCountsTheAccess()
    {
        using var feed = new FeedServer("no feed here");
        using var play = new Play();
        play.Settings["UNITY_INTERNET"] = "online";
        play.Settings["GAME_FEED_URL"] = feed.Url;
        play.Run("wait 4");
        Assert.NotEqual("", play.GetString("SavedTime"));
        Assert.Equal(1f, play.GetFloat("DQ_3_acess_pt"));
    }
}
