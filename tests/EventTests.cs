using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Random events: Event_controller's minute timer (RandomTimeEvent, started once the tutorial is over) draws
// an event; the popup (Prefab/EVENT, Event) takes the player's yes or no. A yes without the money opens the
// rewarded-ad notice (NOTIFICATION_AD), whose watched ad gives the yes for free.
public class EventTests
{
    // A save that skipped the tutorial, whose group is idols 3 and 4 (none of the members EventFromIdol singles out),
    // 50,000 fans and full passion each (group rank C: a paid answer costs 40,000,000), and the given money; online
    // from the start (an ad is only shown online).
    static Play Group(string seed, long living) => ScheduleTests.GroupOfTwo(hpOfIdol2: null, a: 3, b: 4, seed: seed,
        extra: $"s\tliving_text\t{living}\n", specialItems: false, online: true);

    // The game runs minute by minute (the popup is looked at after each), then the answer is typed.
    static string[] Minutes(int minutes, params string[] answer) =>
        new[] { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2" }
            .Concat(Enumerable.Range(0, minutes).SelectMany(_ => new[] { "wait 60", "show EVENT(Clone)" }))
            .Concat(answer).Concat(new[] { "wait 1", "show EVENT(Clone)", "show NOTIFICATION_AD(Clone)" }).ToArray();

    // Which event is drawn, and when, depends on the random sequence: the seeds are tried in turn until one draws,
    // within half an hour (a run stays short), an event with a price to pay (a yes or no one) whose no costs its idol
    // 3% of her fans (most of them). That run answers no; its seed and minute are kept for the yes runs (identical
    // until the event).
    static readonly Lazy<(string Seed, int Minute, string Output, int[] Fans)> Drawn = new Lazy<(string, int, string, int[])>(() =>
    {
        for (int first = 1; first <= 60; first += 10)   // ten seeds at a time; the first that draws one is kept
        {
            var runs = new (string Output, int[] Fans)[10];
            System.Threading.Tasks.Parallel.For(0, 10, i =>
            {
                using var play = Group((first + i).ToString(), 0);
                var output = play.Run(Minutes(30, "EVENT(Clone).Event.NO_Btn"));
                if (output.Contains(" : -3%"))
                    runs[i] = (output, new[] { int.Parse(play.GetString("Char_N_3_fan")), int.Parse(play.GetString("Char_N_4_fan")) });
            });
            var hit = Array.FindIndex(runs, r => r.Output != null);
            if (hit < 0) continue;
            int minute = Regex.Matches(runs[hit].Output, "no active object EVENT\\(Clone\\)").Count + 1;   // the popup stays open
            return ((first + hit).ToString(), minute, runs[hit].Output, runs[hit].Fans);
        }
        throw new Exception("no seed drew a paid event within half an hour");
    });

    // No: the event's idol loses 3% of her fans (50,000 -> 48,500), the other keeps hers, nothing is paid.
    [Fact]
    public void EventAnsweredNoCostsTheIdolFans()
    {
        var drawn = Drawn.Value;
        Assert.Contains("Price_t: 40MG", drawn.Output);               // rank C's price was asked
        Assert.Equal(new[] { 48500, 50000 }, drawn.Fans.OrderBy(f => f));
        Assert.Contains("no active object NOTIFICATION_AD(Clone)", drawn.Output);
    }

    // Yes with the money: the price shown is paid and the no's loss is spared: no idol loses fans (what the yes gives
    // besides, fans or only words, depends on the event drawn).
    [Fact]
    public void EventAnsweredYesPaysThePrice()
    {
        var drawn = Drawn.Value;
        using var play = Group(drawn.Seed, 100000000);
        var output = play.Run(Minutes(drawn.Minute, "EVENT(Clone).Event.Yes_Btn"));
        Assert.Contains("Price_t: 40MG", output);
        Assert.Equal("60000000", play.GetString("living_text"));
        var fans = new[] { long.Parse(play.GetString("Char_N_3_fan")), long.Parse(play.GetString("Char_N_4_fan")) }.OrderBy(f => f).ToArray();
        Assert.Equal(50000, fans[0]);
        Assert.True(fans[1] >= 50000);
        Assert.DoesNotContain(" : -3%", output);
        Assert.Contains("no active object NOTIFICATION_AD(Clone)", output);
    }

    // Yes without the money: the code's ad notice and nothing paid; the ad watched to its end (the ads stand-in)
    // gives the yes's result for free (no idol loses fans) and closes the notice.
    [Fact]
    public void EventAnsweredYesWithoutMoneyOffersTheAd()
    {
        var drawn = Drawn.Value;
        using var play = Group(drawn.Seed, 0);
        var output = play.Run(Minutes(drawn.Minute, "EVENT(Clone).Event.Yes_Btn", "wait 1", "show NOTIFICATION_AD(Clone)",
            "show Money_panel", "NOTIFICATION_AD(Clone).NOTIFICATION_AD.AD_btn"));
        Assert.Contains("Content_t: t1226_2", output);                 // NOTIFICATION_AD's notice
        Assert.Contains("living_p2: 0G", output);
        Assert.Contains("no active object NOTIFICATION_AD(Clone)", output);
        Assert.Equal("0", play.GetString("living_text"));
        var fans = new[] { long.Parse(play.GetString("Char_N_3_fan")), long.Parse(play.GetString("Char_N_4_fan")) }.OrderBy(f => f).ToArray();
        Assert.Equal(50000, fans[0]);
        Assert.True(fans[1] >= 50000);
        Assert.DoesNotContain(" : -3%", output);
    }
}
