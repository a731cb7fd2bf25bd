/*
 * Runs an in-game shop window. On start it picks one of three purchase tabs, sets prices, connects
 * to Tapjoy and restores three rewarded-ad buttons from PlayerPrefs. Each ad slot keeps a state
 * under time_first_check_Cash_N (0 when the key is absent, 1 while cooling down, 2 once the
 * cooldown has finished) and a 180-second countdown under event_time_Cash_N, ticked once a second
 * by InvokeRepeating. An ad button records ad_Number and hands off to UnityAds_controller; the
 * static AdsResult_8 then credits 15 to Money_controll.alone and restarts that slot's cooldown on
 * the live CASH_SHOP(Clone). Tapjoy events are subscribed in OnEnable and removed in OnDisable.
 */
using UnityEngine;
using UnityEngine.UI;
using TapjoyUnity;

public partial class cashshop_controll : MonoBehaviour
{
    void Start()
    {
        // Static flag set as the shop opens; btn_exit clears it again.
        Main_controll.CashShopOpen = true;
        // cash_shop_N chooses the starting tab. For any value other than 1, 2 or 3, no tab method
        // runs and the panels keep their prefab state.
        if (cash_shop_N == 1)
        {
            btn_moneyPurchase();
        }
        if (cash_shop_N == 2)
        {
            btn_gamstonePurchase();
        }
        if (cash_shop_N == 3)
        {
            btn_pinkstonePurchase();
        }
        // InApp_controller must sit on this same GameObject, or GetComponent returns null and this
        // call throws.
        this.GetComponent<InApp_controller>().SetPriceText();
        // Turning the button off and back on in the same frame leaves it active. If it was active
        // before, Unity also runs OnDisable and then OnEnable on its components.
        GemStation_btn_1.SetActive(false);
        GemStation_btn_1.SetActive(true);

        // When Tapjoy is not yet connected, this open only calls Connect. The balance query and
        // content request below are skipped until a later open or an offerwall tap.
        if (!Tapjoy.IsConnected)
        {
            Tapjoy.Connect();
        }
        else
        {
            Tapjoy.GetCurrencyBalance();
            if (!p.IsContentReady())
            {
                p.RequestContent();
            }
        }

        // For any lang_int other than "1", the first gem-station button is hidden again and the
        // second one is moved to local position (0, 780, 0). The two-argument Vector3 sets z to 0.
        if (setting_controll.lang_int != "1")
        {
            GemStation_btn_1.SetActive(false);
            GemStation_btn_2.transform.localPosition = new Vector3(0, 780);
        }

        // Offline, all three ad buttons are disabled and no countdown starts. The saved
        // PlayerPrefs state is left unchanged, so the cooldown resumes on a later open that has
        // network.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            Gem_Ad_1.interactable = false;
            Gem_Ad_2.interactable = false;
            Gem_Ad_3.interactable = false;
        }
        else
        {
            // GetInt returns 0 for a missing key, so state 0 means this slot has never been used.
            // It gets a fresh 180-second budget, and the button shows 15 and is enabled only when
            // Tutorial_N is not 0. Any other state reloads the remaining seconds saved by the
            // timer.
            time_first_check_Cash_1 = PlayerPrefs.GetInt("time_first_check_Cash_1");
            if (time_first_check_Cash_1 == 0)
            {
                event_time_Cash_1 = 60 * 3;
                if (Tutorial_controll.Tutorial_N != 0)
                {
                    Gem_Ad_1_t.text = string.Format("{0}", 15);
                    Gem_Ad_1.interactable = true;
                }

            }
            else { event_time_Cash_1 = PlayerPrefs.GetInt("event_time_Cash_1"); }
            // State 1 means a cooldown was running. The timer fires once immediately and then
            // every second, counting down from the saved remaining time.
            if (time_first_check_Cash_1 == 1)
            {
                Gem_Ad_1.interactable = false;
                InvokeRepeating("Gem_Ad_1_timer", 0.0f, 1f);
            }
            // State 2 means the cooldown has ended, so the button is offered again, under the same
            // tutorial condition as state 0.
            if ((time_first_check_Cash_1 == 2) && (Tutorial_controll.Tutorial_N != 0))
            {
                Gem_Ad_1_t.text = string.Format("{0}", 15);
                Gem_Ad_1.interactable = true;
            }

            // Slot 2 follows exactly the same three-state logic as slot 1, using its own keys and
            // widgets.
            time_first_check_Cash_2 = PlayerPrefs.GetInt("time_first_check_Cash_2");
            if (time_first_check_Cash_2 == 0)
            {
                event_time_Cash_2 = 60 * 3;
                if (Tutorial_controll.Tutorial_N != 0)
                {
                    Gem_Ad_2_t.text = string.Format("{0}", 15);
                    Gem_Ad_2.interactable = true;
                }
            }
            else { event_time_Cash_2 = PlayerPrefs.GetInt("event_time_Cash_2"); }
            if (time_first_check_Cash_2 == 1)
            {
                Gem_Ad_2.interactable = false;
                InvokeRepeating("Gem_Ad_2_timer", 0.0f, 1f);
            }
            if ((time_first_check_Cash_2 == 2) && (Tutorial_controll.Tutorial_N != 0))
            {
                Gem_Ad_2_t.text = string.Format("{0}", 15);
                Gem_Ad_2.interactable = true;
            }

            // Slot 3 follows exactly the same three-state logic as slot 1, using its own keys and
            // widgets.
            time_first_check_Cash_3 = PlayerPrefs.GetInt("time_first_check_Cash_3");
            if (time_first_check_Cash_3 == 0)
            {
                event_time_Cash_3 = 60 * 3;
                if (Tutorial_controll.Tutorial_N != 0)
                {
                    Gem_Ad_3_t.text = string.Format("{0}", 15);
                    Gem_Ad_3.interactable = true;
                }
            }
            else { event_time_Cash_3 = PlayerPrefs.GetInt("event_time_Cash_3"); }
            if (time_first_check_Cash_3 == 1)
            {
                Gem_Ad_3.interactable = false;
                InvokeRepeating("Gem_Ad_3_timer", 0.0f, 1f);
            }
            if ((time_first_check_Cash_3 == 2) && (Tutorial_controll.Tutorial_N != 0))
            {
                Gem_Ad_3_t.text = string.Format("{0}", 15);
                Gem_Ad_3.interactable = true;
            }
        }
    }
    /// <summary>
    /// Runs once per second while slot 1 cools down. The counter is decremented before it is shown,
    /// so a fresh 180 first displays 179. Example: 125 gives minutes 2, seconds 5, tens digit 0 and
    /// ones digit 5, which displays as "02:05".
    /// </summary>
    public void Gem_Ad_1_timer()
    {
        event_time_Cash_1--;
        int minutes = event_time_Cash_1 / 60;
        int seconds = event_time_Cash_1 - (minutes * 60);
        int secondsTens = seconds / 10;
        int secondsOnes = seconds % 10;
        if (event_time_Cash_1 == 60 * 3)
        {
            // The format string contains no placeholders, so the extra argument 1 has no effect on
            // the text.
            Gem_Ad_1_t.text = string.Format("" + minutes + ":" + secondsTens + secondsOnes, 1);
        }
        else
        {
            // The leading "0" pads the minutes to two digits. This holds because minutes never
            // exceed 2 with a 180-second budget. Example: 65 displays as "01:05".
            Gem_Ad_1_t.text = "0" + string.Format("" + minutes + ":" + secondsTens + secondsOnes, 1);
        }

        // When the count reaches zero, the slot is saved as state 2 and the repeating call stops.
        // The button is re-enabled unless Tutorial_N is 0. The remaining time is not saved on this
        // tick, so PlayerPrefs keeps the last positive value.
        if (event_time_Cash_1 <= 0)
        {
            PlayerPrefs.SetInt("time_first_check_Cash_1", 2);
            CancelInvoke("Gem_Ad_1_timer");
            if (Tutorial_controll.Tutorial_N != 0)
            {
                Gem_Ad_1_t.text = string.Format("{0}", 15);
                Gem_Ad_1.interactable = true;
            }
        }
        else
        {
            // Saving on every tick lets a closed shop or a restarted app resume the countdown from
            // this second in state 1.
            PlayerPrefs.SetInt("event_time_Cash_1", event_time_Cash_1);
            PlayerPrefs.SetInt("time_first_check_Cash_1", 1);
        }
    }
    /// <summary>
    /// Same countdown as Gem_Ad_1_timer, applied to slot 2's counter, keys and label.
    /// </summary>
    public void Gem_Ad_2_timer()
    {
        event_time_Cash_2--;
        int minutes = event_time_Cash_2 / 60;
        int seconds = event_time_Cash_2 - (minutes * 60);
        int secondsTens = seconds / 10;
        int secondsOnes = seconds % 10;
        if (event_time_Cash_2 == 60 * 3)
        {
            Gem_Ad_2_t.text = string.Format("" + minutes + ":" + secondsTens + secondsOnes, 1);
        }
        else
        {
            Gem_Ad_2_t.text = "0" + string.Format("" + minutes + ":" + secondsTens + secondsOnes, 1);
        }

        if (event_time_Cash_2 <= 0)
        {
            PlayerPrefs.SetInt("time_first_check_Cash_2", 2);
            CancelInvoke("Gem_Ad_2_timer");
            if (Tutorial_controll.Tutorial_N != 0)
            {
                Gem_Ad_2_t.text = string.Format("{0}", 15);
                Gem_Ad_2.interactable = true;
            }
        }
        else
        {
            PlayerPrefs.SetInt("event_time_Cash_2", event_time_Cash_2);
            PlayerPrefs.SetInt("time_first_check_Cash_2", 1);
        }
    }
    /// <summary>
    /// Same countdown as Gem_Ad_1_timer, applied to slot 3's counter, keys and label.
    /// </summary>
    public void Gem_Ad_3_timer()
    {
        event_time_Cash_3--;
        int minutes = event_time_Cash_3 / 60;
        int seconds = event_time_Cash_3 - (minutes * 60);
        int secondsTens = seconds / 10;
        int secondsOnes = seconds % 10;
        if (event_time_Cash_3 == 60 * 3)
        {
            Gem_Ad_3_t.text = string.Format("" + minutes + ":" + secondsTens + secondsOnes, 1);
        }
        else
        {
            Gem_Ad_3_t.text = "0" + string.Format("" + minutes + ":" + secondsTens + secondsOnes, 1);
        }

        if (event_time_Cash_3 <= 0)
        {
            PlayerPrefs.SetInt("time_first_check_Cash_3", 2);
            CancelInvoke("Gem_Ad_3_timer");
            if (Tutorial_controll.Tutorial_N != 0)
            {
                Gem_Ad_3_t.text = string.Format("{0}", 15);
                Gem_Ad_3.interactable = true;
            }
        }
        else
        {
            PlayerPrefs.SetInt("event_time_Cash_3", event_time_Cash_3);
            PlayerPrefs.SetInt("time_first_check_Cash_3", 1);
        }
    }
    /// <summary>
    /// ad_Number is read by the static AdsResult_8, so it is a static field. Its value tells the ad
    /// callback which slot to put on cooldown.
    /// </summary>
    public void Gem_Ad_1_btn()
    {
        ad_Number = 1;
        GetGemByAds();
    }
    public void Gem_Ad_2_btn()
    {
        ad_Number = 2;
        GetGemByAds();
    }
    public void Gem_Ad_3_btn()
    {
        ad_Number = 3;
        GetGemByAds();
    }
    /// <summary>
    /// Called after slot 1's ad has paid out. It disables the button, resets the countdown to 180
    /// and saves state 1 before the timer starts, so a restart mid-cooldown resumes instead of
    /// re-offering the ad. The first tick runs immediately and shows 179.
    /// </summary>
    public void Gem_Ad_1_result()
    {
        Gem_Ad_1.interactable = false;
        event_time_Cash_1 = 60 * 3;
        PlayerPrefs.SetInt("event_time_Cash_1", event_time_Cash_1);
        PlayerPrefs.SetInt("time_first_check_Cash_1", 1);
        time_first_check_Cash_1 = 1;
        InvokeRepeating("Gem_Ad_1_timer", 0.0f, 1f);
    }
    public void Gem_Ad_2_result()
    {
        Gem_Ad_2.interactable = false;
        event_time_Cash_2 = 60 * 3;
        PlayerPrefs.SetInt("event_time_Cash_2", event_time_Cash_2);
        PlayerPrefs.SetInt("time_first_check_Cash_2", 1);
        time_first_check_Cash_2 = 1;
        InvokeRepeating("Gem_Ad_2_timer", 0.0f, 1f);
    }
    public void Gem_Ad_3_result()
    {
        Gem_Ad_3.interactable = false;
        event_time_Cash_3 = 60 * 3;
        PlayerPrefs.SetInt("event_time_Cash_3", event_time_Cash_3);
        PlayerPrefs.SetInt("time_first_check_Cash_3", 1);
        time_first_check_Cash_3 = 1;
        InvokeRepeating("Gem_Ad_3_timer", 0.0f, 1f);
    }
    /// <summary>
    /// The value 8 is written to UnityAds_controller.VideoADs_N before ShowAds runs. The reward
    /// here is applied only when AdsResult_8 is invoked.
    /// </summary>
    public void GetGemByAds()
    {
        UnityAds_controller.VideoADs_N = 8;
        UnityAds_controller.ShowAds();
    }
    /// <summary>
    /// Being static, this method reaches the shop instance by name, so CASH_SHOP(Clone) must exist
    /// whenever ad_Number is 1 to 3. The 15 gems are added before the slot check, so an ad_Number
    /// of 0 still pays out but starts no cooldown. Resetting ad_Number to 0 afterwards keeps a
    /// repeated callback from restarting a cooldown.
    /// </summary>
    public static void AdsResult_8()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        Money_controll.alone = Money_controll.alone + 15;
        Money_controll.G_controll();
        if (ad_Number == 1)
        {
            GameObject.Find("CASH_SHOP(Clone)").GetComponent<cashshop_controll>().Gem_Ad_1_result();
        }
        if (ad_Number == 2)
        {
            GameObject.Find("CASH_SHOP(Clone)").GetComponent<cashshop_controll>().Gem_Ad_2_result();
        }
        if (ad_Number == 3)
        {
            GameObject.Find("CASH_SHOP(Clone)").GetComponent<cashshop_controll>().Gem_Ad_3_result();
        }
        ad_Number = 0;
    }
    /// <summary>
    /// Each tab method shows exactly one of the three panels. The chosen tab's button gets sprite
    /// "_75" and the other two get "_75_1". The background uses "_15" for the money and gem tabs
    /// and "_15_1" for the pink tab. Each tab method also plays the click sound, including during
    /// Start.
    /// </summary>
    public void btn_moneyPurchase()
    {
        panel_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_15");
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        panel_moneyP.SetActive(true);
        panel_gamstoneP.SetActive(false);
        panel_pinkstoneP.SetActive(false);
        btn_moneyP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75");
        btn_gamstoneP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1");
        btn_pinkstoneP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1");
    }
    public void btn_gamstonePurchase()
    {
        panel_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_15");
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        panel_moneyP.SetActive(false);
        panel_gamstoneP.SetActive(true);
        panel_pinkstoneP.SetActive(false);
        btn_moneyP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1");
        btn_gamstoneP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75");
        btn_pinkstoneP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1");
    }
    public void btn_pinkstonePurchase()
    {
        panel_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_15_1");
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        panel_moneyP.SetActive(false);
        panel_gamstoneP.SetActive(false);
        panel_pinkstoneP.SetActive(true);
        btn_moneyP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1");
        btn_gamstoneP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1");
        btn_pinkstoneP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75");
    }
    /// <summary>
    /// The prefab is loaded a second time to read its local position and scale. SetParent keeps
    /// world position by default, which changes the local values, so they are copied back from the
    /// template after reparenting.
    /// </summary>
    public void InstantBuyOrNot()
    {
        BuyOrNot_r = (GameObject)Resources.Load("Prefab/BUYORNOT");
        BuyOrNot = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
        BuyOrNot.transform.SetParent(GameObject.Find("Main_panel").transform);
        BuyOrNot.transform.localPosition = BuyOrNot_r.transform.localPosition;
        BuyOrNot.transform.localScale = BuyOrNot_r.transform.localScale;
    }
    /// <summary>
    /// The money buttons grant nothing themselves. Each one stores BuyMoney_i and sets the static
    /// BuyOrNot_controll fields (mode 8, MonOrGem_i 1, Amount_alone as the price) before spawning
    /// the confirm dialog, so the dialog can read them when it is created. Prices run 50, 100, 200,
    /// 400, 800 and 8000 for buttons 1 to 6.
    /// </summary>
    public void btn_money_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        BuyMoney_i = 1;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = 50;
        InstantBuyOrNot();
    }
    /// <summary>
    /// Adds 5,000,000 to living and then refreshes through G_controll. The rear methods for 2 to 6
    /// add 10 million, 20 million, 50 million, 100 million and 1 billion.
    /// </summary>
    public void rear_btn_money_1()
    {
        Money_controll.living = Money_controll.living + 5000000;
        Money_controll.G_controll();
    }
    /// <summary>
    /// Same confirm-dialog setup as btn_money_1, with BuyMoney_i 2 and price 100.
    /// </summary>
    public void btn_money_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        BuyMoney_i = 2;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = 100;
        InstantBuyOrNot();
    }
    public void rear_btn_money_2()
    {
        Money_controll.living = Money_controll.living + 10000000;
        Money_controll.G_controll();
    }
    /// <summary>
    /// Same confirm-dialog setup as btn_money_1, with BuyMoney_i 3 and price 200.
    /// </summary>
    public void btn_money_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        BuyMoney_i = 3;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = 200;
        InstantBuyOrNot();
    }
    public void rear_btn_money_3()
    {
        Money_controll.living = Money_controll.living + 20000000;
        Money_controll.G_controll();
    }
    /// <summary>
    /// Same confirm-dialog setup as btn_money_1, with BuyMoney_i 4 and price 400.
    /// </summary>
    public void btn_money_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        BuyMoney_i = 4;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = 400;
        InstantBuyOrNot();
    }
    public void rear_btn_money_4()
    {
        Money_controll.living = Money_controll.living + 50000000;
        Money_controll.G_controll();
    }
    /// <summary>
    /// Same confirm-dialog setup as btn_money_1, with BuyMoney_i 5 and price 800.
    /// </summary>
    public void btn_money_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        BuyMoney_i = 5;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = 800;
        InstantBuyOrNot();
    }
    public void rear_btn_money_5()
    {
        Money_controll.living = Money_controll.living + 100000000;
        Money_controll.G_controll();
    }
    /// <summary>
    /// Same confirm-dialog setup as btn_money_1, with BuyMoney_i 6 and price 8000.
    /// </summary>
    public void btn_money_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        BuyMoney_i = 6;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = 8000;
        InstantBuyOrNot();
    }
    public void rear_btn_money_6()
    {
        Money_controll.living = Money_controll.living + 1000000000;
        Money_controll.G_controll();
    }
    /// <summary>
    /// The static gem grants add 100, 500, 1000, 5000 and 10000 to alone and then call G_controll.
    /// They need no shop instance, but BGM_cont must exist in the scene for the click sound.
    /// </summary>
    public static void btn_gam_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.alone = Money_controll.alone + 100;
        Money_controll.G_controll();
    }
    public static void btn_gam_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.alone = Money_controll.alone + 500;
        Money_controll.G_controll();
    }
    public static void btn_gam_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.alone = Money_controll.alone + 1000;
        Money_controll.G_controll();
    }
    public static void btn_gam_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.alone = Money_controll.alone + 5000;
        Money_controll.G_controll();
    }
    public static void btn_gam_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.alone = Money_controll.alone + 10000;
        Money_controll.G_controll();
    }
    /// <summary>
    /// The static pink grants add 500, 1000, 2000, 10000 and 20000 to idol in the same way.
    /// </summary>
    public static void btn_Pinkgam_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.idol = Money_controll.idol + 500;
        Money_controll.G_controll();
    }
    public static void btn_Pinkgam_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.idol = Money_controll.idol + 1000;
        Money_controll.G_controll();
    }
    public static void btn_Pinkgam_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.idol = Money_controll.idol + 2000;
        Money_controll.G_controll();
    }
    public static void btn_Pinkgam_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.idol = Money_controll.idol + 10000;
        Money_controll.G_controll();
    }
    public static void btn_Pinkgam_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.idol = Money_controll.idol + 20000;
        Money_controll.G_controll();
    }
    /// <summary>
    /// notifi_N is set to 2 before the notice is created. The notice is parented to Main_panel and
    /// stored in Main_controll's static fields, whereas Notification below parents it to the shop
    /// itself.
    /// </summary>
    public static void notifi_1()
    {
        notification_controll.notifi_N = 2;
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    /// <summary>
    /// For each slot not in state 2, including an untouched state 0, Main_controll's matching
    /// RepeatCount method is called before the shop closes.
    /// </summary>
    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Main_controll.CashShopOpen = false;
        Main_controll.GameOBJ_name = string.Empty;
        Event_controller.NoEventFalse();
        if (time_first_check_Cash_1 != 2)
        {
            GameObject.Find("Main_panel").GetComponent<Main_controll>().RepeatCount_CASH_1_Time();
        }
        if (time_first_check_Cash_2 != 2)
        {
            GameObject.Find("Main_panel").GetComponent<Main_controll>().RepeatCount_CASH_2_Time();
        }
        if (time_first_check_Cash_3 != 2)
        {
            GameObject.Find("Main_panel").GetComponent<Main_controll>().RepeatCount_CASH_3_Time();
        }
        // Destroy in CloseWindow takes effect only at the end of the frame, so the call after it
        // still runs on a live object. CloseWindow also plays the click sound, so exiting this way
        // calls btn_1 twice.
        CloseWindow();
        p.RequestContent();
    }
    /// <summary>
    /// Resets cash_shop_N to 0 and re-enables the three top-bar buttons, found by name. The shop
    /// screen is restarted only when both SHOP(Clone) and OFFICE(Clone) exist.
    /// </summary>
    public void CloseWindow()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        cash_shop_N = 0;
        GameObject.Find("bbtn_money").GetComponent<Button>().enabled = true;
        GameObject.Find("bbtn_gam").GetComponent<Button>().enabled = true;
        GameObject.Find("bbtn_pinkgam").GetComponent<Button>().enabled = true;
        if ((GameObject.Find("SHOP(Clone)")) && (GameObject.Find("OFFICE(Clone)")))
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().StartFromCashshop();
        }
        Destroy(GameObject.Find("CASH_SHOP(Clone)"));
    }
    /// <summary>
    /// The notice is a child of the shop object, so it is destroyed along with the shop.
    /// </summary>
    public void Notification()
    {
        Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        Noti.transform.SetParent(this.gameObject.transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }
    /// <summary>
    /// Offline, it shows notice 32 instead. Online, it opens the offerwall with the device
    /// identifier and starts a one-second poll. Any earlier poll is cancelled first so that
    /// repeated opens do not stack.
    /// </summary>
    public void NAS_Offerwall_OPEN()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            notification_controll.notifi_N = 32;
            Notification();
        }
        else
        {
            string id = SystemInfo.deviceUniqueIdentifier;
            Nas.Plugin.Instance.open(id);
            CancelInvoke("Plusgem_NAS");
            InvokeRepeating("Plusgem_NAS", 1f, 1f);
        }
    }
    /// <summary>
    /// Credits NAS_Gem once per success flag and clears the flag, so the same award is not added on
    /// the next poll. The poll keeps running until it is cancelled or the shop is destroyed.
    /// </summary>
    public void Plusgem_NAS()
    {
        if (NasServerHandler.NAS_PurchaseSuccess)
        {
            Money_controll.alone = Money_controll.alone + NasServerHandler.NAS_Gem;
            Money_controll.G_controll();
            NasServerHandler.NAS_PurchaseSuccess = false;
        }
    }
    /// <summary>
    /// Only requests the balance; crediting happens in the Tapjoy response handlers.
    /// </summary>
    public void Plusgem_tapjoy()
    {
        Tapjoy.GetCurrencyBalance();
    }
    /// <summary>
    /// When content is not ready, this tap only requests it, so the user must tap again to see the
    /// offerwall. When it is ready, balance polling starts before the content is shown.
    /// </summary>
    public void Tapjoy_Offerwall_OPEN()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            notification_controll.notifi_N = 32;
            Notification();
        }
        else
        {
            if (!p.IsContentReady())
            {
                p.RequestContent();
            }
            else
            {
                CancelInvoke("Plusgem_tapjoy");
                InvokeRepeating("Plusgem_tapjoy", 1f, 1f);
                p.ShowContent();
            }
        }
    }
    /// <summary>
    /// Tapjoy's events are static, so each handler added here is removed in OnDisable. This stops a
    /// destroyed shop from still being called.
    /// </summary>
    void OnEnable()
    {
        Tapjoy.OnAwardCurrencyResponse += HandleAwardCurrencyResponse;
        Tapjoy.OnAwardCurrencyResponseFailure += HandleAwardCurrencyResponseFailure;
        Tapjoy.OnGetCurrencyBalanceResponse += HandleGetCurrencyBalanceResponse;
        Tapjoy.OnGetCurrencyBalanceResponseFailure += HandleGetCurrencyBalanceResponseFailure;
        Tapjoy.OnEarnedCurrency += HandleEarnedCurrency;
        Tapjoy.OnSpendCurrencyResponse += HandleSpendCurrencyResponse;
        Tapjoy.OnSpendCurrencyResponseFailure += HandleSpendCurrencyResponseFailure;
    }

    void OnDisable()
    {
        Tapjoy.OnAwardCurrencyResponse -= HandleAwardCurrencyResponse;
        Tapjoy.OnAwardCurrencyResponseFailure -= HandleAwardCurrencyResponseFailure;
        Tapjoy.OnGetCurrencyBalanceResponse -= HandleGetCurrencyBalanceResponse;
        Tapjoy.OnGetCurrencyBalanceResponseFailure -= HandleGetCurrencyBalanceResponseFailure;
        Tapjoy.OnEarnedCurrency -= HandleEarnedCurrency;
        Tapjoy.OnSpendCurrencyResponse -= HandleSpendCurrencyResponse;
        Tapjoy.OnSpendCurrencyResponseFailure -= HandleSpendCurrencyResponseFailure;
    }
    public void HandlePlacementContentShow(TJPlacement placement)
    {

    }
    /// <summary>
    /// A positive Tapjoy_Gem means a spend is already pending, so new balances are ignored to avoid
    /// spending twice. Example: balance 30 sets Tapjoy_Gem to 30, stops polling and spends 30. On
    /// success, 30 is credited and the balance is queried again, and a follow-up balance of 0 does
    /// nothing.
    /// </summary>
    public void HandleGetCurrencyBalanceResponse(string currencyName, int balance)
    {
        if (Tapjoy_Gem > 0)
        {
            return;
        }
        if (balance > 0)
        { 
            Tapjoy_Gem = balance;
            CancelInvoke("Plusgem_tapjoy");
            Tapjoy.SpendCurrency(Tapjoy_Gem);
        }
    }

    public void HandleGetCurrencyBalanceResponseFailure(string error)
    {
    }

    public void HandleEarnedCurrency(string currencyName, int amount)
    {
    }

    /// <summary>
    /// Credits the amount reserved before the spend, not the balance this response reports, and
    /// then clears the reservation.
    /// </summary>
    public void HandleSpendCurrencyResponse(string currencyName, int balance)
    {
        if (Tapjoy_Gem > 0)
        {
            Money_controll.alone = Money_controll.alone + Tapjoy_Gem;
            Money_controll.G_controll();
            Tapjoy_Gem = 0;
            Tapjoy.GetCurrencyBalance();
        }
    }

    /// <summary>
    /// Clears the reservation without crediting anything, so a later balance response can try
    /// again. Polling was already cancelled when the spend began.
    /// </summary>
    public void HandleSpendCurrencyResponseFailure(string error)
    {
        Tapjoy_Gem = 0;
    }

    public void HandleAwardCurrencyResponse(string currencyName, int balance)
    {
    }

    public void HandleAwardCurrencyResponseFailure(string error)
    {
    }
}
