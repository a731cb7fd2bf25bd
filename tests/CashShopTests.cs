using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class CashShopTests
{
    // A fresh save, the title's tap and the tutorial's own skip: the main screens are open.
    static string[] FromStart(params string[] lines) => new[]
    {
        "wait 4", "MAIN.logo_controll.btn_tap_to_the_start", "wait 1",
        "TUTORIAL(Clone).TUTORIAL.SetRandomGroup_BeforeCasting", "wait 1",
    }.Concat(lines).ToArray();

    // The cash shop shows its products; a gem, a pink gem and the main screen's package offer
    // (cash_sell) go to the billing stand-in, which answers unpaid, and nothing is granted.
    [Fact]
    public void CashShopShowsItsProductsAndAnUnpaidPurchaseGrantsNothing()
    {
        using var play = new Play();
        var output = play.Run(FromStart(
            "Main_panel.Main_controll.open_cashshop_gamstone", "wait 1",
            "show CASH_SHOP(Clone)",
            "CASH_SHOP(Clone).InApp_controller.BuyConsumable1",
            "CASH_SHOP(Clone).InApp_controller.BuyConsumable8",
            "show Money_panel",
            "cash_sell(Clone).cash_sell_controll.open",
            "cash_sell(Clone).InApp_controller.BuyNonConsumable0", "wait 1",
            "show cash_sell(Clone)"));
        Assert.Contains("gamstaone_1: t21_2", output);                 // the gem packages, rows 21-25
        Assert.Contains("pinkstone_5: t768_2 20000", output);          // the pink gem packages
        Assert.Contains("money_price_text_0: t12_2 5MG", output);      // the money packages
        Assert.Contains("OnPurchaseFailed: FAIL. Product: 'mi_gem_100', PurchaseFailureReason: PaymentDeclined", output);
        Assert.Contains("OnPurchaseFailed: FAIL. Product: 'mi_pinkgem_500', PurchaseFailureReason: PaymentDeclined", output);
        Assert.Contains("alone_P2: 0", output);
        Assert.Contains("idol_P2: 0", output);
        Assert.Equal(0, play.GetInt("alone"));
        Assert.Equal(0, play.GetInt("idol"));
        Assert.Contains("OnPurchaseFailed: FAIL. Product: 'mi_packageitem_1', PurchaseFailureReason: PaymentDeclined", output);
        Assert.Contains("text_1: t1262_2", output.Substring(output.LastIndexOf("OnPurchaseFailed")));   // the offer stays
        Assert.Equal(0, play.GetInt("BUFF_AUTO"));
    }

    // A money package is paid in gems through the confirmation: with too few gems, the code's notice (2) and
    // nothing spent or given.
    [Fact]
    public void MoneyPackageWithTooFewGemsShowsTheNoticeAndSpendsNothing()
    {
        using var play = new Play();
        var output = play.Run(FromStart(
            "Main_panel.Main_controll.open_cashshop_money", "wait 1",
            "CASH_SHOP(Clone).cashshop_controll.btn_money_1", "wait 1",
            "show BUYORNOT(Clone)",
            "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn", "wait 1",
            "show NOTIFICATION(Clone)",
            "show Money_panel"));
        Assert.Contains("Amount_t: 50", output);
        Assert.Contains("notifi_T: t101_2", output);
        Assert.Contains("living_p2: 0G", output);
        Assert.Equal(0, play.GetInt("alone"));
    }

    // A money package paid in gems: the three ad slots and the first one again after its wait give 60 gems; package 1
    // costs 50 of them and gives 5,000,000.
    [Fact]
    public void MoneyPackagePaidInGemsGivesItsMoney()
    {
        using var play = new Play();
        play.Settings["UNITY_INTERNET"] = "online";
        var output = play.Run(FromStart(
            "Main_panel.Main_controll.open_cashshop_money_2", "wait 1",
            "CASH_SHOP(Clone).cashshop_controll.Gem_Ad_1_btn",
            "CASH_SHOP(Clone).cashshop_controll.Gem_Ad_2_btn",
            "CASH_SHOP(Clone).cashshop_controll.Gem_Ad_3_btn",
            "wait 181",
            "CASH_SHOP(Clone).cashshop_controll.Gem_Ad_1_btn",
            "CASH_SHOP(Clone).cashshop_controll.btn_money_1", "wait 1",
            "BUYORNOT(Clone).BuyOrNot_controll.OK_Btn", "wait 1",
            "show Money_panel"));
        Assert.Contains("alone_P2: 10", output);
        Assert.Contains("living_p2: 5MG", output);
        Assert.Equal(10, play.GetInt("alone"));
        Assert.Equal("5000000", play.GetString("living_text"));
    }

    // A rewarded ad watched to the end gives its 15 gems and starts the slot's 3-minute wait; the
    // shop closed and opened again inside the wait keeps the slot locked and counting (Main_controll counts while it
    // is closed); when the wait ends the slot is ready again.
    [Fact]
    public void RewardedAdGivesItsRewardAndStartsItsWait()
    {
        using var play = new Play();
        play.Settings["UNITY_INTERNET"] = "online";
        var output = play.Run(FromStart(
            "Main_panel.Main_controll.open_cashshop_gamstone", "wait 1",
            "show Gem_Ad_1_t",
            "CASH_SHOP(Clone).cashshop_controll.Gem_Ad_1_btn", "wait 2",
            "show Money_panel",
            "show Gem_Ad_1_t",
            "CASH_SHOP(Clone).cashshop_controll.btn_exit", "wait 3",
            "Main_panel.Main_controll.open_cashshop_gamstone", "wait 1",
            "show Gem_Ad_1_t",
            "wait 180",
            "show Gem_Ad_1_t"));
        Assert.Matches(@"Gem_Ad_1_t: 15\n[\s\S]*alone_P2: 15\n[\s\S]*Gem_Ad_1_t: 02:5\d\n[\s\S]*Gem_Ad_1_t: 02:[45]\d\n[\s\S]*Gem_Ad_1_t: 15\n",
            output.Replace("\r", ""));
        Assert.Equal(15, play.GetInt("alone"));
        Assert.Equal(2, play.GetInt("time_first_check_Cash_1"));
        Assert.Equal(1f, play.GetFloat("DQ_1_adWatch_pt"));           // the daily ad quest counts the view
    }

    // Offline, the ad buttons stay locked and an ask takes the code's path: notice 32, no reward.
    [Fact]
    public void AdAskedOfflineShowsTheNoticeAndGivesNothing()
    {
        using var play = new Play();
        var output = play.Run(FromStart(
            "Main_panel.Main_controll.open_cashshop_pinkgamstone_2", "wait 1",
            "show Gem_Ad_1_t",
            "CASH_SHOP(Clone).cashshop_controll.Gem_Ad_1_btn", "wait 1",
            "show NOTIFICATION(Clone)",
            "show Money_panel"));
        Assert.DoesNotContain("Gem_Ad_1_t: 15", output);
        Assert.Contains("notifi_T: t808_2", output);
        Assert.Contains("alone_P2: 0", output);
        Assert.Equal(0, play.GetInt("time_first_check_Cash_1"));
    }

    // UIManager's share buttons on the SETTING screen open the share page and count the daily share quest.
    [Fact]
    public void ShareButtonOpensTheSharePageAndCountsTheDailyQuest()
    {
        using var play = new Play();
        play.Settings["UNITY_INTERNET"] = "online";
        var output = play.Run(FromStart(
            "Main_panel.Main_controll.open_setting", "wait 1",
            "SETTING(Clone).UIManager.OnBtnTwitter"));
        Assert.Contains("Application.OpenURL: http://twitter.com/intent/tweet?text=", output);
        Assert.Equal(1f, play.GetFloat("DQ_5_Share_pt"));
        Assert.Equal(1, play.GetInt("Quest_Dq"));
    }

    // GPGS_controll's cloud save, then more gems from an ad, then its cloud load: the scene reloads with
    // the saved gems.
    [Fact]
    public void CloudSaveThenLoadBringsTheSavedStateBack()
    {
        using var play = new Play();
        play.Settings["UNITY_INTERNET"] = "online";
        var output = play.Run(FromStart(
            "Main_panel.Main_controll.open_cashshop_gamstone", "wait 1",
            "CASH_SHOP(Clone).cashshop_controll.Gem_Ad_1_btn",
            "CASH_SHOP(Clone).cashshop_controll.btn_exit", "wait 1",
            "Main_panel.Main_controll.open_setting", "wait 1",
            "SETTING(Clone).GPGS_controll.Btn_CloudSave", "wait 1",
            "SETTING(Clone).setting_controll.btn_exit", "wait 1",
            "Main_panel.Main_controll.open_cashshop_gamstone", "wait 1",
            "CASH_SHOP(Clone).cashshop_controll.Gem_Ad_2_btn",
            "show Money_panel",
            "CASH_SHOP(Clone).cashshop_controll.btn_exit", "wait 1",
            "Main_panel.Main_controll.open_setting", "wait 1",
            "SETTING(Clone).GPGS_controll.Btn_CloudLoad", "wait 2",
            "show Money_panel"));
        Assert.Matches(@"alone_P2: 30\n[\s\S]*alone_P2: 15\n", output.Replace("\r", ""));
        Assert.Single(Directory.GetFiles(Path.Combine(play.StateDir, "SavedGames")));
        Assert.Equal(15, play.GetInt("alone"));
    }

    // The grant path, in this process (no run may make the store pay): the objects the code uses, built as the host
    // does, the test's own PayNextPurchase, then the shop's own buy handler. Alone: it sets the process's save folder.
    [Collection(nameof(Grant))]
    public class Grant
    {
        [CollectionDefinition(nameof(Grant), DisableParallelization = true)]
        public class Alone { }

        [Fact]
        public void PaidGemPurchaseGrantsItsGemsOnce()
        {
            var dir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
            var was = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", dir);
            try
            {
                Engine.ClearScene();
                Engine.SceneObject("BGM_cont", null).AddComponent<audio_controll>();
                Engine.SceneObject("no_money", null);
                Engine.SceneObject("MMoney_text", null);
                var money = Engine.SceneObject("Money_panel", null).AddComponent<Money_controll>();
                var store = Engine.SceneObject("CASH_SHOP(Clone)", null).AddComponent<InApp_controller>();
                Engine.Frame(0.1f);                      // Start: the money texts, the store's set-up

                StoreStandIn.PayNextPurchase = true;
                store.BuyConsumable1();                  // mi_gem_100
                store.BuyConsumable1();                  // the next one is unpaid again

                Assert.Equal(100, Money_controll.alone);
                Assert.Equal("100", money.alone_P2.text);
                Assert.Equal(100, PlayerPrefs.GetInt("alone"));

                var offer = Engine.SceneObject("cash_sell(Clone)", null);
                offer.AddComponent<cash_sell_controll>();
                StoreStandIn.PayNextPurchase = true;
                store.BuyNonConsumable0();               // mi_packageitem_1: the three buffs, and the offer goes
                Engine.Frame(0.1f);
                Assert.Equal(1, PlayerPrefs.GetInt("BUFF_AUTO"));
                Assert.Equal(1, PlayerPrefs.GetInt("BUFF_PROFIT"));
                Assert.Null(GameObject.Find("cash_sell(Clone)"));
            }
            finally
            {
                StoreStandIn.PayNextPurchase = false;
                Engine.ClearScene();
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", was);
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }
    }
}
