using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class FanTests
{
    // A fresh save that skipped the tutorial, then a group of two idols (the first two, passion 100, full HP) with
    // 2,000,000 fans each.
    static Play Group() => ScheduleTests.GroupOfTwo(hpOfIdol1: 100, hpOfIdol2: 100, fans: 2000000);

    static readonly string[] OpenSchedule = ScheduleTests.OpenSchedule;

    // The month's four shows: an identical twin (same save, same seed) shows which cards are offered.
    static string[] Month()
    {
        var cards = ScheduleTests.Offered(Group);
        Assert.Equal(4, cards.Length);
        return OpenSchedule.Concat(cards.Select(ScheduleTests.Choice))
            .Append("SCHEDULE(Clone).schedule_controll.btn_go").ToArray();
    }

    static long Number(string s) => long.Parse(s.Replace(",", ""));

    // The shows' fans (fan_controll) throw notes (music) and hearts (love) now and then; a tapped one pays the
    // show's click money, which the week's notice adds up beside the show's earnings, and the month's income holds both.
    [Fact]
    public void TappedMusicAndLoveOfTheFansPayIntoTheWeeksAndTheMonthsIncome()
    {
        using var play = Group();
        var taps = Enumerable.Range(0, 150).SelectMany(_ => new[]
        {
            "music(Clone).music_controll.btn_love", "wait 0.7", "love(Clone).love_controll.btn_love", "wait 0.7",
            "show SCHE_NOTIFI(Clone)",
        });
        var output = play.Run(Month().Concat(taps).Concat(new[] { "show SCHE_RESULT(Clone)", "show gitf_window" }).ToArray());
        Assert.DoesNotContain("Exception", output);

        var tapped = 300 - Regex.Matches(output, "no active object (music|love)\\(Clone\\)").Count;
        Assert.True(tapped > 0);

        // Each week's notice, once (it stays up for a few seconds): the show's earnings, then the clicks' earnings.
        var weeks = new List<(long show, long clicks)>();
        string last = null;
        foreach (Match m in Regex.Matches(output,
            "talk2_text: (?:t341_2 )?([0-9,]+)G(?: t341_2)?\nt342_2 ([0-9,]+)G|no active object SCHE_NOTIFI"))
        {
            if (m.Groups[1].Success && m.Value != last) weeks.Add((Number(m.Groups[1].Value), Number(m.Groups[2].Value)));
            last = m.Groups[1].Success ? m.Value : null;
        }
        Assert.Equal(4, weeks.Count);
        Assert.True(weeks.Sum(w => w.clicks) >= 1000L * tapped);   // 1,000G a tap at the least (the show's exp sets the tier)
        var income = Number(Regex.Match(output, "incomeT_text: ([0-9,]+)G").Groups[1].Value);
        Assert.Equal(weeks.Sum(w => w.show + w.clicks), income);
        Assert.Equal(1, play.GetInt("emotion_int"));   // the first one tapped hides the tap hint from then on

        // The fans' gifts at the month's end (gift_pref, drawn by rank): each support gift shown is kept in the save.
        var gifts = Regex.Matches(output, "concept_text: (COOL|CUTE|PRETTY|SEXY)").Count;
        var kept = new[] { "co", "cu", "pt", "s" }.SelectMany(c => Enumerable.Range(0, 6).Select(i => play.GetInt($"sup_{c}_{i}"))).Sum();
        Assert.Equal(gifts, kept);
        Assert.True(play.GetInt("NumofSupport") <= kept);
    }

    // The live stream (pre_WApp) counts its viewers (viewer_controll), rising every half second while the
    // show runs. The month is set in the save to offer the stream (sche_month_G[0] 2: WApp).
    [Fact]
    public void LiveStreamCountsItsViewersUp()
    {
        using var play = Group();
        play.Run(OpenSchedule);
        play.Save("i\tsche_month_G[0]_0\t2\n");
        var output = play.Run(OpenSchedule.Concat(Enumerable.Repeat("WApp(Clone).WApp.btn_choice", 4))
            .Append("SCHEDULE(Clone).schedule_controll.btn_go")
            .Concat(Enumerable.Range(0, 30).SelectMany(_ => new[] { "wait 1", "show viewer" })).ToArray());
        Assert.DoesNotContain("Exception", output);
        var counts = Regex.Matches(output, "viewer_N_text: ([0-9,]+)").Select(m => Number(m.Groups[1].Value)).ToList();
        Assert.True(counts.Count >= 5);
        Assert.True(counts[0] < counts[1]);
        for (var i = 1; i < counts.Count; i++) Assert.True(counts[i] >= counts[i - 1]);   // one show: it only rises
    }
}
