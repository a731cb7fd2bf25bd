using System.Linq;
using Xunit;

// Producing an album. The tutorial is skipped, then the save gets a debuted group of three (what casting
// and the debut leave: the group's member numbers and their abilities) and money; the album is made from there.
public class ProducingTests
{
    static readonly string[] Skip =
    {
        "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2",
        "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 2",
    };

    static readonly string[] Open = { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2", "Main_panel.Main_controll.open_Producing2", "wait 1" };

    // Title, topic, concept, two idols, then the teachers of step 2.
    static readonly string[] Choose =
    {
        "PRODUCING(Clone).Producing_controll.open_title",
        "ALBUM_TITLE(Clone).album_title_controll.btn_okey",
        "PRODUCING(Clone).Producing_controll.open_topic",
        "TOPIC(Clone).topic_pick_controll.topic_select_0",
        "PRODUCING(Clone).Producing_controll.btn_concept_PRETTY",
        "IdolMember/0/3.produce_member.CheckIdol",
        "IdolMember/1/4.produce_member.CheckIdol",
        "PRODUCING(Clone).Producing_controll.btn_next1_controll", "wait 1",
        "Idol_T/0.produce_Idol_T.SelectBtn",
        "Idol_T/1.produce_Idol_T.SelectBtn",
        "VocalT/1.produce_VocalT.SelectVocalT",                   // a hired vocal teacher too (level 1 or 2)
        "PRODUCING(Clone).Producing_controll.btn_next2_controll", "wait 1",
    };

    // The choices made, two more idol teachers for step 3, the concept confirmed: the album is started (its 60 s clock).
    static readonly string[] StartAlbum = Open.Concat(Choose).Concat(new[]
    {
        "Idol_T/2.produce_Idol_T.SelectBtn",
        "Idol_T/3.produce_Idol_T.SelectBtn",
        "PRODUCING(Clone).Producing_controll.btn_next3_controll", "wait 1",
        "PRODU_CONCEPT(Clone).produ_concept_cotroll.btn_okey",
        "PRODUCING(Clone).Producing_controll.btn_next4_controll",
    }).ToArray();

    static Play WithGroup(long money)
    {
        var play = new Play();
        play.Run(Skip);
        var lines = new System.Collections.Generic.List<string> { "i\tNumofIdols_0\t3" };
        for (var k = 0; k < 3; k++)
        {
            var n = k + 3;
            lines.Add($"s\tIdol_Member_Numbers_0_{k}\t{n}");
            foreach (var a in new[] { "sing", "dance", "write", "comp" }) lines.Add($"s\tChar_N_{n}_{a}\t{100 * n}");
            foreach (var a in new[] { "cool", "cute", "pretty", "sexy" }) lines.Add($"s\tChar_N_{n}_{a}\t{10 * n}");
            lines.Add($"s\tChar_N_{n}_fan\t{1000 * n}");
        }
        lines.Add($"s\tliving_text\t{money}");
        play.Save(string.Concat(lines.Select(line => line + "\n")));
        return play;
    }

    [Fact]
    public void AnAlbumIsMadeFromTheChoicesAndRunsOnTheClock()
    {
        using var play = WithGroup(100000000);
        var output = play.Run(StartAlbum.Concat(new[]
        {
            "wait 3",
            "show Main_panel",
        }).ToArray());
        Assert.Equal(1, play.GetInt("ProducingNow"));
        Assert.Equal(2, play.GetInt("NumofProduce"));
        Assert.Equal("3", play.GetString("ProduceIdolNumbers_0"));
        Assert.Equal("4", play.GetString("ProduceIdolNumbers_1"));
        Assert.Equal("1310", play.GetString("vocal_Sco"));       // idols 300 + 400, the best vocal idol as teacher +110, the LV.2 teacher +500
        Assert.Equal(70, play.GetInt("PRETTY_Sco"));             // 30 + 40
        Assert.Equal("3720000", play.GetString("budget_total_string"));  // the idol teachers 4 x 180,000 and the LV.2 teacher 3,000,000
        Assert.Equal("PRETTY", play.GetString("concetp_string"));
        Assert.Contains("ProducingTime_t: 00:5", output);         // the 60 s clock runs
        Assert.DoesNotContain("Exception", output);
    }

    // The finished album is collected, titled and graded, then sells over time: streams, views and profit rise.
    [Fact]
    public void TheFinishedAlbumSellsOverTime()
    {
        using var play = WithGroup(100000000);
        var output = play.Run(StartAlbum.Concat(new[]
        {
            "wait 70",
            "Main_panel.Main_controll.open_Producing2", "wait 1",
            "show PRODUCING_DONE(Clone)",
            "PRODUCING_DONE(Clone).album_completion_controll.btn_exit", "wait 1",
            "NOTIFICATION(Clone).notification_controll.notifi_exit", "wait 115",  // the 60 s of pre-orders, the last walkers arrive
            "show Album_sell(Clone)",
        }).ToArray());
        // The game is started again (the sale screen comes back where it was) and the sale is run.
        output += play.Run(new[]
        {
            "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2",
            "Album_sell(Clone).album_sell_controll.album_sell_go", "wait 60",
            "show Album_sell(Clone)",
            "wait 700",                                                       // the 600 ticks of the sale
            "show Album_sell(Clone)",
            "Album_sell(Clone).album_sell_controll.sell_end", "wait 2",
            "show PRODU_RESULT(Clone)",
            "PRODU_RESULT(Clone).produ_result_controll.exit", "wait 2",
            "show Money_panel",
            "---history---",                                                  // (printed back as "? ---history---")
            "Main_panel.Main_controll.open_manage", "wait 1",
            "MANAGE(Clone).manage_company.CompanyBtn", "wait 1",
            "show MANAGE(Clone)",
        });
        var sale = output.Split("? ---history---")[0];
        Assert.Contains("concept_select_text: PRETTY", output);
        Assert.Contains("ability_T_2: 1,310", output);                // the vocal score on the completion screen
        Assert.Equal(2, play.GetInt("album_N0"));                                     // the next album's number
        Assert.Contains("/1/<", play.GetString("CompanyHistory_st"));                 // album 1 in the history
        // Pre-orders: the passers-by walk to the shop row and the fans they bring walk to the seller, each one buying.
        var preOrders = System.Text.RegularExpressions.Regex.Match(output, @"record_sales_text_T: ([\d,]+)t461").Groups[1].Value;
        Assert.NotEqual("0", preOrders);
        Assert.Contains("sale_ing_text: 09:", output);                                 // the 10-minute sale runs
        Assert.Matches(@"Rank_attack_3: (OUT|t485_2|\d+)", output);                    // the four windows are ranked in turn
        Assert.Matches(@"Music_sales_text_T: [1-9][0-9,]*t463", output);
        Assert.Matches(@"total_profit_T: [1-9]", output);
        // The result pays the income less the production budget and the settlement; the album is closed.
        var result = System.Text.RegularExpressions.Regex.Match(output, @"total_profit_long_text: ([\dMKG ]+)G").Groups[1].Value;
        Assert.Contains("prodution_cost_long_text: -3,720,000G", output);
        Assert.NotEqual("", result);
        Assert.True(long.Parse(play.GetString("living_text")) > 100000000);
        Assert.Equal(0, play.GetInt("ProducingNow"));
        Assert.DoesNotContain("Exception", sale);
        Assert.Contains("1st Album<", output);                                        // the company's history lists it
    }

    // The chart rank of the sale's first window is the pre-orders against the full bar (50,000): a full bar ranks 1st.
    [Fact]
    public void FullPreOrdersRankTheAlbumFirst()
    {
        using var play = WithGroup(100000000);
        play.Run(StartAlbum.Concat(new[]
        {
            "wait 70",
            "Main_panel.Main_controll.open_Producing2", "wait 1",
            "PRODUCING_DONE(Clone).album_completion_controll.btn_exit", "wait 1",
            "NOTIFICATION(Clone).notification_controll.notifi_exit", "wait 1",
        }).ToArray());
        play.Save("s\tpre_record_sales_text_string\t50000\n");
        var output = play.Run("wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 4",
            "Album_sell(Clone).album_sell_controll.album_sell_go", "wait 3", "show Album_sell(Clone)");
        Assert.Contains("record_sales_text_T: 50,000", output);
        Assert.Matches(@"album_ranking_text_T: 1(t462_2)?\n", output);
    }

    // The ad's 30% discount is taken once: another concept picked afterwards keeps the discounted budget.
    [Fact]
    public void TheAdDiscountIsTakenOnceWhenTheConceptChanges()
    {
        using var play = WithGroup(100000000);
        play.Run(Open.Concat(Choose).Concat(new[]
        {
            "PRODUCING(Clone).Producing_controll.AD_MakeSaleBudget",
            "PRODUCING(Clone).Producing_controll.btn_concept_CUTE", "wait 1",
        }).ToArray());
        Assert.Equal("2352000", play.GetString("budget_total_string"));   // two idol teachers and the LV.2 teacher, 3,360,000, less 30%
    }

    [Fact]
    public void NoIdolChosenTakesTheNoticeAndStaysOnStepOne()
    {
        using var play = WithGroup(100000000);
        var output = play.Run(Open.Concat(Choose.Take(5)).Concat(new[]
        {
            "PRODUCING(Clone).Producing_controll.btn_next1_controll", "wait 1",
            "show NOTIFICATION(Clone)",
        }).ToArray());
        Assert.DoesNotContain("no active object NOTIFICATION(Clone)", output);
        Assert.Equal(0, play.GetInt("ProducingNow"));
    }

    [Fact]
    public void NotEnoughMoneyForTheTeachersTakesTheNoticeAndNothingStarts()
    {
        using var play = WithGroup(1000);
        var output = play.Run(Open.Concat(Choose).Concat(new[] { "show NOTIFICATION(Clone)" }).ToArray());
        Assert.DoesNotContain("no active object NOTIFICATION(Clone)", output);
        Assert.Equal(0, play.GetInt("ProducingNow"));
        Assert.Equal("1000", play.GetString("living_text"));
    }
}
