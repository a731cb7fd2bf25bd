using Xunit;

public class ShopTests
{
    static readonly string[] Start = { "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 2" };
    static readonly string[] Skip = { "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 2" };

    static string[] Lines(params string[][] parts)
    {
        var all = new System.Collections.Generic.List<string>();
        foreach (var p in parts) all.AddRange(p);
        return all.ToArray();
    }

    // A player who skipped the tutorial and has since earned money and gems (group of girls): the save of a
    // first run, with those values written into it the way the stand-in's PlayerPrefs file keeps them.
    // With idols: trainee 3 is the group's one member.
    // More: other saved values, "key=value" (ints).
    static void ReturningPlayer(Play play, string money, int gems, bool idols = false, params string[] more)
    {
        play.Run(Lines(Start, Skip));
        play.Save(
            $"s\tliving_text\t{money}\ni\talone\t{gems}\ns\tGroup_Gender_0\tf\n"
            + (idols ? "i\tNumofIdols_0\t1\ns\tIdol_Member_Numbers_0_0\t3\n" : "")
            + string.Concat(System.Array.ConvertAll(more, m => "i\t" + m.Replace('=', '\t') + "\n")));
    }

    static readonly string[] HairDraw = { "Main_panel.Main_controll.open_shop_2", "wait 2", "SHOP(Clone).shop_controll.btn_fany_shop",
        "SHOP(Clone).shop_controll.pre_btn_Hair_2", "SHOP(Clone).shop_controll.pre_btn_Hair_2_yes", "wait 7" };

    // The shop's office upgrade bought with money (the tutorial's first step gives 10,000,000 G).
    [Fact]
    public void OfficeUpgradeIsBoughtWithMoney()
    {
        using var play = new Play();
        var output = play.Run(Lines(Start,
            new[] { "TUTORIAL(Clone).TUTORIAL.NextBtn", "wait 1" }, Skip,
            new[] { "Main_panel.Main_controll.open_shop_2", "wait 2", "SHOP(Clone).shop_controll.btn_officeR_upgade", "wait 1",
                    "show Money_panel", "show job_offer_text_label_7" }));
        Assert.Contains("living_p2: 9M 500KG", output);                 // 10,000,000 - 1 * 1 * 500,000
        Assert.Contains("job_offer_text_label_7: 2MG", output);          // next level: 2 * 2 * 500,000
        Assert.Equal("9500000", play.GetString("living_text"));
        Assert.Equal(2, play.GetInt("officeS_lv"));
    }

    // Not enough money: the code's notice (row 100), nothing spent, no level (office, and a trainer's first hire,
    // which costs its level-1 price).
    [Fact]
    public void UpgradesWithoutMoneyTakeTheNotice()
    {
        using var play = new Play();
        var output = play.Run(Lines(Start, Skip,
            new[] { "Main_panel.Main_controll.open_shop_2", "wait 2", "SHOP(Clone).shop_controll.btn_officeR_upgade", "wait 1",
                    "show NOTIFICATION(Clone)", "SHOP(Clone).shop_controll.btn_job_offer", "SHOP(Clone).shop_controll.btn_vocl_upgade",
                    "wait 1", "show Money_panel" }));
        Assert.Contains("notifi_T: t100_2", output);
        Assert.Contains("living_p2: 0G", output);
        Assert.Equal("0", play.GetString("living_text"));
        Assert.Equal(0, play.GetInt("officeS_lv"));
        Assert.Equal(0, play.GetInt("vocalT_lv"));
    }

    // A trainer hired with money: the level and the training bonus rise; the price shown and checked is charged
    // (level 1: 1 * 1 * 500,000), not the next level's.
    [Fact]
    public void VocalTrainerIsHiredWithMoney()
    {
        using var play = new Play();
        ReturningPlayer(play, "10000000", 0);
        var output = play.Run(Lines(Start,
            new[] { "Main_panel.Main_controll.open_shop_2", "wait 2", "SHOP(Clone).shop_controll.btn_job_offer",
                    "show job_offer_text_label_0", "SHOP(Clone).shop_controll.btn_vocl_upgade", "wait 1", "show Money_panel" }));
        Assert.Contains("job_offer_text_label_0: 500KG", output);
        Assert.Contains("living_p2: 9M 500KG", output);
        Assert.Equal(2, play.GetInt("vocalT_lv"));
        Assert.Equal(1.05f, play.GetFloat("Reco_T_pt"), 3);
    }

    // The fancy shop's 150-gem hair draw: gems spent, the drawn hair (girls' band) kept in the save, the card shown.
    [Fact]
    public void FancyShopHairDrawGoesIntoTheSave()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 1000);
        var output = play.Run(Lines(Start, HairDraw, new[] { "show GACHA(Clone)", "show Money_panel" }));
        Assert.Contains("tilte_text: t351_2", output);                   // the result card
        Assert.Contains("alone_P2: 850", output);
        Assert.Equal(850, play.GetInt("alone"));
        Assert.Equal(1, play.GetInt("NumOfHair"));
        int hair = play.GetInt("MyHair_0");
        Assert.True(hair >= 100 && hair < 200 || hair >= 208 && hair < 216 || hair >= 221 && hair < 226
            || hair >= 241 && hair < 246 || hair >= 261 && hair < 266 || hair >= 271 && hair < 276, "girls' hair: " + hair);
    }

    // The fancy shop's clothes draw with money: company level 1 * 50,000,000 G; the outfit (girls') kept in the save.
    [Fact]
    public void FancyShopClothesDrawWithMoney()
    {
        using var play = new Play();
        ReturningPlayer(play, "1000000000", 0);
        var output = play.Run(Lines(Start,
            new[] { "Main_panel.Main_controll.open_shop_2", "wait 2", "SHOP(Clone).shop_controll.btn_fany_shop",
                    "SHOP(Clone).shop_controll.btn_Clo_1", "wait 7", "show Money_panel" }));
        Assert.Contains("living_p2: 950MG", output);
        Assert.Equal("950000000", play.GetString("living_text"));
        Assert.Equal(1, play.GetInt("NumOfClo"));
        Assert.StartsWith("fc_", play.GetString("Clo_N_" + play.GetInt("MyClo_0") + "_CloID"));
    }

    // Not enough gems: the code's notice (row 101), no draw.
    [Fact]
    public void FancyShopDrawWithoutGemsTakesTheNotice()
    {
        using var play = new Play();
        var output = play.Run(Lines(Start, Skip,
            new[] { "Main_panel.Main_controll.open_shop_2", "wait 2", "SHOP(Clone).shop_controll.btn_fany_shop",
                    "SHOP(Clone).shop_controll.pre_btn_Hair_2", "SHOP(Clone).shop_controll.pre_btn_Hair_2_yes", "wait 1",
                    "show NOTIFICATION(Clone)" }));
        Assert.Contains("notifi_T: t101_2", output);
        Assert.Equal(0, play.GetInt("NumOfHair"));
        Assert.Equal(0, play.GetInt("alone"));
    }

    // The inventory shows the drawn hair; the idol is dressed in it (hair tab of its style, the hair, the member,
    // OK) and keeps it in the save.
    [Fact]
    public void DrawnHairIsWornByAnIdol()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 1000, idols: true);
        play.Run(Lines(Start, HairDraw));
        int hair = play.GetInt("MyHair_0");
        string id = play.GetString("Hair_N_" + hair + "_HairID");                 // e.g. fh_co_222
        string tab = id.Split('_')[1] switch { "ct" => "CuteBtn", "p" => "PrettyBtn", "s" => "SexyBtn", _ => "CoolBtn" };
        var output = play.Run(Lines(Start,
            new[] { "Main_panel.Main_controll.open_inventory", "wait 2", "show INVENTORY(Clone)",
                    "INVENTORY(Clone).Inventory.HairBtn", "INVENTORY(Clone).Inventory." + tab, "wait 1",
                    $"MyHair/0/{hair}.MyHair.SelectHair", "wait 1",
                    "Idol_obj/0/3.Inventory_member.SelectIdol", "INVENTORY(Clone).Inventory.OKBtn", "wait 1" }));
        Assert.Contains("Hair_Text: 1", output);                                  // one hair owned
        Assert.DoesNotContain("Exception", output);
        Assert.Equal(id, play.GetString("IdolHair3"));
        Assert.Equal(id, play.GetString("NewHair3"));
        Assert.Equal(hair.ToString(), play.GetString("IdolHair_Number3"));
    }

    static readonly string[] FancyShop = { "Main_panel.Main_controll.open_shop_2", "wait 2", "SHOP(Clone).shop_controll.btn_fany_shop", "wait 1" };

    // The fancy shop's new hair (500 gems): the gem confirm window shows its texts and price; the hair on offer
    // (seen in a first visit) goes into the save.
    [Fact]
    public void NewProductHairIsBoughtWithGems()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 1000);
        play.Run(Lines(Start, FancyShop));
        int offered = play.GetInt("ProductHair_N_1_f");
        var output = play.Run(Lines(Start, FancyShop, new[] { "SHOP(Clone).shop_controll.open_btn_Product_1_Hair",
            "show gem_confirm_window", "SHOP(Clone).shop_controll.btn_Product_1_Hair", "wait 2", "show Money_panel" }));
        Assert.Contains("gem_text: 500", output);
        Assert.Contains("content_text: t416_2", output);                  // the window's own question
        Assert.Contains("alone_P2: 500", output);
        Assert.Equal(1, play.GetInt("NumOfHair"));
        Assert.Equal(offered, play.GetInt("MyHair_0"));
    }

    // The HP buff bought with gems through the confirm window (5,000).
    [Fact]
    public void HpBuffIsBoughtWithGems()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 6000);
        var output = play.Run(Lines(Start, new[] { "Main_panel.Main_controll.open_shop_2", "wait 2",
            "SHOP(Clone).shop_controll.btn_buff_shop", "SHOP(Clone).shop_controll.btn_buff_HP", "show gem_confirm_window",
            "SHOP(Clone).shop_controll.btn_buy_body", "wait 1", "show Money_panel" }));
        Assert.Contains("gem_text: 5000", output);
        Assert.Contains("alone_P2: 1,000", output);
        Assert.Equal(1, play.GetInt("BUFF_HP"));
    }

    // Without gems the HP buff takes the code's notice; a buff and a theme set sold in the store are not given unpaid.
    [Fact]
    public void BuffsAndSetsWithoutPaymentAreNotGiven()
    {
        using var play = new Play();
        var output = play.Run(Lines(Start, Skip, new[] { "Main_panel.Main_controll.open_shop_2", "wait 2",
            "SHOP(Clone).shop_controll.btn_buff_shop", "SHOP(Clone).shop_controll.btn_buff_HP", "wait 1", "show NOTIFICATION(Clone)",
            "SHOP(Clone).InApp_controller.BuyNonConsumable3", "wait 1", "FANCY_SHOP.FancyShop.RED_G", "wait 1" }));
        Assert.Contains("notifi_T: t101_2", output);
        Assert.Contains("OnPurchaseFailed", output);
        Assert.Equal(0, play.GetInt("BUFF_HP"));
        Assert.Equal(0, play.GetInt("BUFF_EXP"));
        Assert.Equal(0, play.GetInt("NumOfHair"));
        Assert.Equal(0, play.GetInt("alone"));
    }

    // The dress room from the inventory: members placed, a placement and a pose chosen, back to the inventory.
    [Fact]
    public void DressRoomPlacesMembers()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, idols: true);
        var output = play.Run(Lines(Start, new[] { "Main_panel.Main_controll.open_inventory", "wait 2",
            "INVENTORY(Clone).inventory_controll.btn_go_dress_room", "wait 1", "DRESSROOM(Clone).Dress_room.btn_Member_0",
            "DRESSROOM(Clone).Dress_room.btn_Member_3", "DRESSROOM(Clone).Dress_room.btn_Placement_3",
            "DRESSROOM(Clone).Dress_room.Btn_Pose_2", "DRESSROOM(Clone).Dress_room.btn_done_",
            "DRESSROOM(Clone).Dress_room.btn_done_back", "show DRESSROOM(Clone)", "DRESSROOM(Clone).Dress_room.btn_back_", "wait 1",
            "show INVENTORY(Clone)" }));
        Assert.DoesNotContain("Exception", output);
        Assert.Contains("plament_text_in: TYPE.4", output);
        Assert.Contains("pose_text_in: TYPE.3", output);
        Assert.Contains("dressroom_text: t1733_2", output);               // the inventory again
    }

    // The travelling merchant (June): the first box costs 5,000 pink gems; its special item goes into the save.
    // Without pink gems: the code's notice, nothing bought. Once closed, the merchant does not come again that month.
    static readonly string[] Merchant = { "RandomShop(Clone).RandomShop.Btn_OK", "wait 1",
        "Hair/0/0.Sangin_Item_Box.Btn_buy", "Clo/0/0.Sangin_Item_Box.Btn_buy", "wait 1",   // the first box is hair or clothes
        "show BUYORNOT(Clone)", "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn", "wait 2" };

    [Fact]
    public void RandomShopItemIsBoughtWithPinkGems()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, false, "month_0=6", "idol=6000");
        var output = play.Run(Lines(Start, new[] { "show RandomShop(Clone)" }, Merchant, new[] { "show SanginResultCard(Clone)" }));
        Assert.Contains("Talk_1_t: t566_2", output);
        Assert.Contains("Amount_t: 5,000", output);
        Assert.Contains("tilte_text: t351_2", output);
        Assert.Equal(1000, play.GetInt("idol"));
        Assert.Equal(1, play.GetInt("NumOfSHair") + play.GetInt("NumOfSClo"));
    }

    [Fact]
    public void RandomShopWithoutPinkGemsTakesTheNotice()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, false, "month_0=6");
        var output = play.Run(Lines(Start, Merchant, new[] { "show NOTIFICATION(Clone)", "RandomShop(Clone).RandomShop.Btn_exit", "wait 1" }));
        Assert.Contains("notifi_T: t101_2", output);
        Assert.Equal(0, play.GetInt("NumOfSHair") + play.GetInt("NumOfSClo"));
        Assert.Equal(1, play.GetInt("SanginApear_0"));
        Assert.Contains("no active object RandomShop(Clone)", play.Run(Lines(Start, new[] { "show RandomShop(Clone)" })));
    }

    // The golden bird (the lucky box) comes within 300 s; tapped, it shows an ad (online), then gives gems or a
    // special item. Offline: the code's notice, no reward.
    static readonly string[] LuckyBox = { "wait 300", "LuckyBox(Clone).LuckyBox.first_btn", "wait 1",
        "SCHE_NOTIFI(Clone).sche_notifi_controll.Go_To_living", "wait 2", "show NOTIFICATION(Clone)" };

    [Fact]
    public void LuckyBoxGivesItsRewardAfterAnAd()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0);
        play.Settings["UNITY_INTERNET"] = "online";
        play.Run(Lines(Start, LuckyBox));
        Assert.Equal(1, play.GetInt("GoldenBirdPoint"));
        Assert.Equal(1f, play.GetFloat("DQ_2_luckybox_pt"));
        Assert.True(play.GetInt("alone") >= 50 || play.GetInt("NumOfSHair") + play.GetInt("NumOfSClo") == 1);
    }

    [Fact]
    public void LuckyBoxOfflineTakesTheNotice()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0);
        var output = play.Run(Lines(Start, LuckyBox));
        Assert.Contains("notifi_T: t808_2", output);
        Assert.Equal(0, play.GetInt("GoldenBirdPoint"));
        Assert.Equal(0, play.GetInt("alone"));
    }

    // The contest winners' packs (notice, limited packs) bought with event points: a solo pack (50) gives its
    // hair and clothes; a group pack (250) the five members' hair and clothes. Too few points: the notice.
    static readonly string[] Packs = { "Main_panel.Main_controll.open_setting", "wait 1", "SETTING(Clone).setting_controll.btn_Notice",
        "wait 1", "NOTICE(Clone).notice_controll.btn_1", "wait 1" };

    [Fact]
    public void ContestPacksAreBoughtWithEventPoints()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, false, "x_mas_point=300");
        var output = play.Run(Lines(Start, Packs, new[] { "S_1.HAIR_CLO_PAC_2_Idol.Btn_SetBuyOrNot", "wait 1",
            "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn", "wait 1", "show NOTIFICATION(Clone)", "show point",
            "G_1.Contest_Group_idol.Btn_SetBuyOrNot", "wait 1", "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn", "wait 1" }));
        Assert.Contains("notifi_T: t1377_2", output);
        Assert.Contains("point: 250", output);
        Assert.Equal(0, play.GetInt("x_mas_point"));
        Assert.Equal(286, play.GetInt("MyHair_0"));
        Assert.Equal(286, play.GetInt("MyClo_0"));
        Assert.Equal(6, play.GetInt("NumOfHair"));
        Assert.Equal(6, play.GetInt("NumOfClo"));
    }

    [Fact]
    public void ContestPackWithoutPointsTakesTheNotice()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, false, "x_mas_point=40");
        var output = play.Run(Lines(Start, Packs, new[] { "S_1.HAIR_CLO_PAC_2_Idol.Btn_SetBuyOrNot", "wait 1",
            "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn", "wait 1", "show NOTIFICATION(Clone)" }));
        Assert.Contains("notifi_T: t1724_2", output);
        Assert.Equal(40, play.GetInt("x_mas_point"));
        Assert.Equal(0, play.GetInt("NumOfHair"));
    }

    // The pack's hair and clothes bought again, both owned: their stats rise (hair +5, clothes +7), and so do those of
    // each idol who wears them in every group, also past the current group's one member (group 1's second member).
    [Fact]
    public void ContestPackBoughtAgainRaisesTheWearersOfEveryGroup()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, true, "x_mas_point=300", "NumOfGroups=2", "NumofIdols_1=2",
            "NumOfHair=1", "MyHair_0=286", "NumOfClo=1", "MyClo_0=286");
        play.Save("s\tIdol_Member_Numbers_1_0\t4\ns\tIdol_Member_Numbers_1_1\t5\ns\tBHD_N_286_cool\t5\ns\tBAD_N_286_cool\t7\n"
            + $"s\tIdolHair5\t{play.GetString("Hair_N_286_HairID")}\ns\tIdolClo5\t{play.GetString("Clo_N_286_CloID")}\n");
        var output = play.Run(Lines(Start, Packs, new[] { "S_1.HAIR_CLO_PAC_2_Idol.Btn_SetBuyOrNot", "wait 1",
            "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn", "wait 1" }));
        Assert.DoesNotContain("Exception", output);
        Assert.Equal("5", play.GetString("Hair_N_286_cool"));
        Assert.Equal("7", play.GetString("Clo_N_286_cool"));
        Assert.Equal("12", play.GetString("Char_N_5_cool"));
    }

    // Clothes and special items the player owns (saved: outfit 100, special hair 2, special outfit 1) are worn by
    // the idol: the inventory's tabs, the item, the member, OK; the idol keeps each in the save.
    [Fact]
    public void OwnedClothesAndSpecialItemsAreWorn()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, true, "NumOfClo=1", "MyClo_0=100", "NumOfSHair=1", "MySHair_0=2", "NumOfSClo=1", "MySClo_0=1");
        string Wear(string item) => string.Join("\n", item, "wait 1", "Idol_obj/0/3.Inventory_member.SelectIdol", "INVENTORY(Clone).Inventory.OKBtn", "wait 1");
        var output = play.Run(Lines(Start, new[] { "Main_panel.Main_controll.open_inventory", "wait 2", "show INVENTORY(Clone)",
            "INVENTORY(Clone).Inventory.CloBtn", "INVENTORY(Clone).Inventory.CoolBtn", "wait 1", Wear("MyClo/0/100.MyClo.SelectClo"),
            "INVENTORY(Clone).Inventory.SpecialBtn", "wait 1", Wear("SpHair/0/2.SpMyHair.SelectHair"),
            "INVENTORY(Clone).Inventory.Special_Clo_Btn", "wait 1", Wear("SpClo/0/1.SpMyClo.SelectClo") }));
        Assert.Contains("NumofSpItems: 2", output);
        Assert.DoesNotContain("Exception", output);
        Assert.Equal(play.GetString("Clo_N_100_CloID"), play.GetString("IdolClo3"));
        Assert.Equal(play.GetString("SHair_N_2_HairID"), play.GetString("IdolSpHair3"));
        Assert.Equal(play.GetString("SClo_N_1_CloID"), play.GetString("IdolSpClo3"));
    }

    // The fancy shop's free hair draw after an ad (online): a hair into the save, no gems spent.
    [Fact]
    public void FancyShopAdDrawGivesAHair()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0);
        play.Settings["UNITY_INTERNET"] = "online";
        var output = play.Run(Lines(Start, FancyShop, new[] { "FANCY_SHOP.FancyShop.Hair_0", "wait 7", "show GACHA(Clone)" }));
        Assert.Contains("tilte_text: t351_2", output);
        Assert.Equal(1, play.GetInt("NumOfHair"));
        Assert.Equal(0, play.GetInt("alone"));
    }

    // The timed event gift (its two hours over, saved): the item choice opens; OK with nothing chosen does nothing.
    [Fact]
    public void EventItemChoiceNeedsASelection()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, false, "time_first_check_pickhair=2");
        var output = play.Run(Lines(Start, new[] { "show event_get_hair(Clone)", "event_get_hair(Clone).Event_get_hair.btn_click",
            "wait 1", "EVENTHAIR_SELECT(Clone).EVENTHAIR_SELECT.OK_Btn", "wait 1", "show EVENTHAIR_SELECT(Clone)" }));
        Assert.Contains("popup_text: GET", output);
        Assert.Contains("Title: Select Item", output);
        Assert.Equal(0, play.GetInt("NumOfHair") + play.GetInt("NumOfClo"));
        Assert.Equal(2, play.GetInt("time_first_check_pickhair"));
        // The fourth of the list's items (hair 366) chosen: it is given, and the gift waits for its next time.
        output = play.Run(Lines(Start, new[] { "event_get_hair(Clone).Event_get_hair.btn_click", "wait 1",
            "_1/3.HAIR_CLO_PAC_product.SelectHairBtn", "EVENTHAIR_SELECT(Clone).EVENTHAIR_SELECT.OK_Btn", "wait 1" }));
        Assert.DoesNotContain("Exception", output);
        Assert.Equal(366, play.GetInt("MyHair_0"));
        Assert.Equal(1, play.GetInt("NumOfHair"));
    }

    // The dress room's item pick: the member's slot lit, the owned hair's button (hair 100, the girls' first) tapped:
    // the member wears it (the room keeps it on screen only, it saves nothing); an item not owned, or picked before a
    // member's slot is lit, is not put on; the special tab's owned hair likewise.
    [Fact]
    public void DressRoomPutsAnOwnedItemOnTheMember()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, true, "NumOfHair=1", "MyHair_0=100", "NumOfSHair=1", "MySHair_0=2");
        var output = play.Run(Lines(Start, new[] { "Main_panel.Main_controll.open_inventory", "wait 2",
            "INVENTORY(Clone).inventory_controll.btn_go_dress_room", "wait 1",
            "press Basic_item_0 DRESSROOM(Clone).Dress_room.Btn_SelectItem", "DRESSROOM(Clone).Dress_room.btn_Member_0",
            "press Basic_item_0 DRESSROOM(Clone).Dress_room.Btn_SelectItem", "press Basic_item_1 DRESSROOM(Clone).Dress_room.Btn_SelectItem",
            "DRESSROOM(Clone).Dress_room.Btn_SP", "press Sp_item_2 DRESSROOM(Clone).Dress_room.Btn_SelectItem" }));
        Assert.Contains("SELECTED" + play.GetString("Hair_N_100_HairID").Replace("_", ""), output);
        Assert.Contains("NOT SELECTED" + play.GetString("Hair_N_101_HairID") + "_b", output);
        Assert.Contains("NOT SELECTED" + play.GetString("Hair_N_100_HairID") + "_b", output);         // before a slot was lit
        Assert.Contains("SELECTED" + play.GetString("SHair_N_2_HairID").Replace("_", ""), output);   // the special hair owned
        Assert.DoesNotContain("Exception", output);
    }

    // Taking an item off: the worn hair (its cool 50 added to the idol's) is reset to the idol's own (the hair tab, the
    // member, Reset, OK): the save holds her basic hair again and the hair's cool is taken back.
    [Fact]
    public void WornHairIsTakenOffWithReset()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, true, "NumOfHair=1", "MyHair_0=100");
        play.Save("s\tHair_N_100_cool\t50\n");
        var basic = play.GetString("IdolHair3");
        string[] Tab = { "Main_panel.Main_controll.open_inventory", "wait 2", "INVENTORY(Clone).Inventory.HairBtn",
            "INVENTORY(Clone).Inventory.CoolBtn", "wait 1" };
        play.Run(Lines(Start, Tab, new[] { "MyHair/0/100.MyHair.SelectHair", "wait 1", "Idol_obj/0/3.Inventory_member.SelectIdol",
            "INVENTORY(Clone).Inventory.OKBtn", "wait 1" }));
        Assert.Equal(play.GetString("Hair_N_100_HairID"), play.GetString("IdolHair3"));
        Assert.Equal("50", play.GetString("Char_N_3_cool"));
        var output = play.Run(Lines(Start, Tab, new[] { "Idol_obj/0/3.Inventory_member.SelectIdol", "INVENTORY(Clone).Inventory.ResetBtn",
            "INVENTORY(Clone).Inventory.OKBtn", "wait 1" }));
        Assert.DoesNotContain("Exception", output);
        Assert.Equal(basic, play.GetString("IdolHair3"));
        Assert.Equal("0", play.GetString("Char_N_3_cool"));
    }

    // An owned hair given again raises its own stats and those of each idol wearing it, in every group up to that
    // group's own size: here the second member of a second group, larger than the current one (the event gift's hair
    // 366, then the fancy shop's new hair on offer, its cool bonus 5 saved).
    static string TwoGroupsWearing(int hair, string id) => $"i\tNumOfHair\t1\ni\tMyHair_0\t{hair}\ns\tBHD_N_{hair}_cool\t5\n"
        + "i\tNumOfGroups\t2\ni\tNumofIdols_0\t1\ni\tNumofIdols_1\t2\ns\tIdol_Member_Numbers_0_0\t3\n"
        + $"s\tIdol_Member_Numbers_1_0\t4\ns\tIdol_Member_Numbers_1_1\t5\ns\tIdolHair5\t{id}\ns\tChar_N_5_cool\t10\n";

    [Fact]
    public void OwnedHairRaisesItsWearersInEveryGroup()
    {
        using (var play = new Play())
        {
            ReturningPlayer(play, "0", 0, false, "time_first_check_pickhair=2");
            play.Save(TwoGroupsWearing(366, play.GetString("Hair_N_366_HairID")));
            var output = play.Run(Lines(Start, new[] { "event_get_hair(Clone).Event_get_hair.btn_click", "wait 1",
                "_1/3.HAIR_CLO_PAC_product.SelectHairBtn", "EVENTHAIR_SELECT(Clone).EVENTHAIR_SELECT.OK_Btn", "wait 1" }));
            Assert.DoesNotContain("Exception", output);
            Assert.Equal("5", play.GetString("Hair_N_366_cool"));
            Assert.Equal("15", play.GetString("Char_N_5_cool"));
        }
        using (var play = new Play())
        {
            ReturningPlayer(play, "0", 1000);
            play.Run(Lines(Start, FancyShop));
            int offered = play.GetInt("ProductHair_N_1_f");
            play.Save(TwoGroupsWearing(offered, play.GetString("Hair_N_" + offered + "_HairID")));
            var output = play.Run(Lines(Start, FancyShop, new[] { "SHOP(Clone).shop_controll.open_btn_Product_1_Hair",
                "SHOP(Clone).shop_controll.btn_Product_1_Hair", "wait 2" }));
            Assert.DoesNotContain("Exception", output);
            Assert.Equal(500, play.GetInt("alone"));
            Assert.Equal("15", play.GetString("Char_N_5_cool"));
        }
    }

    // A continuing game whose save counts its special hairs but not its special outfits (0, as before that count was
    // kept): the outfits are not imported again, so an owned special outfit keeps its raised stats.
    [Fact]
    public void ContinuingGameKeepsSpecialOutfitStats()
    {
        using var play = new Play();
        ReturningPlayer(play, "0", 0, false, "SavedNumof_SpClo=0");
        play.Save("s\tSClo_N_1_cool\t50\n");
        var output = play.Run(Start);
        Assert.DoesNotContain("Exception", output);
        Assert.Equal("50", play.GetString("SClo_N_1_cool"));
    }
}
