using System.Linq;
using Xunit;

// The concert, from the program's start (the random seed is Play's 7).
public class ConcertTests
{
    // A saved game after the tutorial's first page (10,000,000) and the skip, with one trainee cast on the internet
    // (5,000,000) and made the group's member with these abilities and fans (the group making is another job).
    static string SaveGroup(Play play, int fans = 5000)
    {
        play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
            "TUTORIAL(Clone).TUTORIAL.NextBtn", "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 1",
            "Main_panel.Main_controll.open_casting", "wait 1", "CASTING(Clone).casting_controll.InternetCasting", "wait 10");
        var n = play.GetString("Trainee_Numbers_0");
        play.Save(
            "i\tNumofIdols_0\t1\ns\tIdol_Member_Numbers_0_0\t" + n + "\n" +
            string.Concat(new[] { "sing 1000", "dance 2000", "variety 3000", "act 4000", "fan " + fans }
                .Select(a => "s\tChar_N_" + n + "_" + a.Split(' ')[0] + "\t" + a.Split(' ')[1] + "\n")));
        return n;
    }

    [Fact]
    public void ConcertSellsTicketsForTheSelectedMembersAndStarts()
    {
        using var play = new Play();
        var n = SaveGroup(play);
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
            "Main_panel.Main_controll.concert_open", "wait 1", "CONCERT(Clone).Concert.AllBtn", "wait 1",
            "CONCERT(Clone).concert_controll.GoConcert", "wait 1",
            "CONCERT_NOTIFI(Clone).concert_notifi.go_1", "show CONCERT_NOTIFI(Clone)", "CONCERT_NOTIFI(Clone).concert_notifi.go_2", "wait 22",
            "show Concert_sell(Clone)", "Concert_sell(Clone).concert_sell.concert_go", "wait 1", "show Concert_sell(Clone)");
        Assert.DoesNotContain("Exception", output);
        Assert.Equal(1, play.GetInt("member_N"));
        Assert.Equal(n, play.GetString("ConcertMemberNumber0"));
        var buff = play.GetFloat("concert_buff_check");              // the dialog tells this concert's buff
        Assert.Contains("content_texxt: t" + (buff == -0.5f ? 758 : buff == 0.5f ? 759 : 760) + "_2", output);
        Assert.Equal("5000", play.GetString("AllFanAverage_0"));     // the sale screen's fan average of the members
        Assert.Contains("time_text: 00:00", output);                   // the 20-second sale ran out
        Assert.Contains("error: no active object Concert_sell(Clone)", output);  // the concert started: the sale closed
    }
    // The row where the agency keeps the whole take and a tenth more (11): the warning (row 1421) before the sale;
    // the concert runs to its end and its result screen opens; closing it pays tickets (500 spectators, a tenth of
    // the fans, at 2,500, the members' average ability) and goods plus a tenth into the money, and the ratio screen
    // halves the member's fans and takes 100 motivation.
    [Fact]
    public void ConcertEndsAndTheAgencysWholeTakePaysAndHalvesTheFans()
    {
        using var play = new Play();
        var n = SaveGroup(play);
        var before = long.Parse(play.GetString("living_text"));
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
            "Main_panel.Main_controll.concert_open", "wait 1", "CONCERT(Clone).Concert.AllBtn", "wait 1",
            "CONCERT(Clone).concert_controll.ratio_select 11", "CONCERT(Clone).concert_controll.btn_go", "wait 1",
            "show CONCERT_NOTIFI_2(Clone)", "CONCERT_NOTIFI_2(Clone).concert_notifi_2._go", "wait 1",
            "CONCERT_NOTIFI(Clone).concert_notifi.go_1", "CONCERT_NOTIFI(Clone).concert_notifi.go_2", "wait 22",
            "Concert_sell(Clone).concert_sell.concert_go", "wait 35", "show CONCERT_RESULT(Clone)",
            "CONCERT_RESULT(Clone).concert_result_cont.exit", "wait 1", "show CONCERT_RATIO(Clone)");
        Assert.DoesNotContain("Exception", output);
        Assert.Contains("content_texxt: t1421_2", output);            // the warning of row 11
        Assert.Contains("income_T: 1,250,000G", output);
        Assert.Contains("total_spec_T: 500 / 100", output);           // the first venue's 100 seats filled:
        Assert.Equal(2, play.GetInt("all_sell_check"));                // the next venue opens
        var goods = long.Parse(System.Text.RegularExpressions.Regex.Match(output, @"goods_T: ([\d,]+)G").Groups[1].Value.Replace(",", ""));
        var take = 1250000 + goods;
        Assert.Contains(string.Format("settle_T: +{0:n0}G", take / 10), output);
        Assert.Equal(before + take + take / 10, long.Parse(play.GetString("living_text")));
        Assert.Equal("2500", play.GetString("Char_N_" + n + "_fan"));
        Assert.Equal(0f, play.GetFloat("Me_Idol_Passion_" + n));
        Assert.Contains("t131_2 -50%", output);                        // the ratio screen tells the fans' loss
        Assert.Equal(1, play.GetInt("ConcertTimes_0"));
    }

    // 50 spectators (500 fans) at the first venue's 100 seats, on the first row (the idols take the whole take): the
    // venue is not filled, no next venue opens and the money stays; the members gain 10 motivation.
    [Fact]
    public void ConcertBelowItsVenuesSeatsOpensNoNextVenue()
    {
        using var play = new Play();
        var n = SaveGroup(play, 500);
        var before = play.GetString("living_text");
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
            "Main_panel.Main_controll.concert_open", "wait 1", "CONCERT(Clone).Concert.AllBtn", "wait 1",
            "CONCERT(Clone).concert_controll.ratio_select 0", "CONCERT(Clone).concert_controll.btn_go", "wait 1",
            "CONCERT_NOTIFI(Clone).concert_notifi.go_1", "CONCERT_NOTIFI(Clone).concert_notifi.go_2", "wait 22",
            "Concert_sell(Clone).concert_sell.concert_go", "wait 35", "show CONCERT_RESULT(Clone)",
            "CONCERT_RESULT(Clone).concert_result_cont.exit", "wait 1", "show CONCERT_RATIO(Clone)");
        Assert.DoesNotContain("Exception", output);
        Assert.Contains("total_spec_T: 50 / 100", output);
        Assert.Contains("total_profit_T: 0G", output);
        Assert.Equal(0, play.GetInt("all_sell_check"));
        Assert.Equal(before, play.GetString("living_text"));
        Assert.Contains("t138_2 +10", output);
        Assert.Equal("500", play.GetString("Char_N_" + n + "_fan"));
    }
}
