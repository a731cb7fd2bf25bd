/*
 * Runs the cash-shop window. It switches between three purchase tabs, runs three rewarded-ad gem
 * buttons with a 180-second cooldown saved in PlayerPrefs, opens a BUYORNOT confirmation prefab
 * for money packs, and credits gems from the Tapjoy and NAS offerwalls. Start reads the tab from
 * the static cash_shop_N and restores each ad slot from PlayerPrefs. A Gem_Ad_N_btn press records
 * the slot in ad_Number and shows an ad; the static AdsResult_8 then credits 15 gems and calls the
 * matching Gem_Ad_N_result, which restarts that slot's once-per-second timer. Every currency
 * change is a write to a Money_controll field followed by Money_controll.G_controll. btn_exit
 * passes unfinished cooldowns to Main_controll and destroys the window.
 */
using UnityEngine;
using UnityEngine.UI;
using TapjoyUnity;
public class cashshop_controll : MonoBehaviour
{
    public GameObject _parent, _child, _child2;
    public GameObject btn_moneyP, btn_gamstoneP, btn_pinkstoneP;
    public GameObject panel_moneyP, panel_gamstoneP, panel_pinkstoneP;
    /// <summary>
    /// Tab shown when Start runs: 1 money, 2 gem stone, 3 pink stone. CloseWindow resets it to 0,
    /// and 0 makes Start select no tab.
    /// </summary>
    public static int cash_shop_N;
    public GameObject GemStation_btn_1, GemStation_btn_2;
    public Button Gem_Ad_1, Gem_Ad_2, Gem_Ad_3;
    public Text Gem_Ad_1_t, Gem_Ad_2_t, Gem_Ad_3_t;
    /// <summary>
    /// Per-slot ad state mirrored from PlayerPrefs: 0 means no key saved yet (GetInt's default), 1
    /// means a cooldown is running, 2 means the cooldown has finished and the button may be
    /// enabled.
    /// </summary>
    public static int time_first_check_Cash_1, time_first_check_Cash_2, time_first_check_Cash_3;
    /// <summary>
    /// Seconds left in each slot's cooldown. A new or restarted cooldown is 180, and the timers
    /// save it back to PlayerPrefs every tick.
    /// </summary>
    public static int event_time_Cash_1, event_time_Cash_2, event_time_Cash_3;
    int Gem_Ad_1_Min, Gem_Ad_1_Sec, Gem_Ad_2_Min, Gem_Ad_2_Sec, Gem_Ad_3_Min, Gem_Ad_3_Sec;
    string Gem_Ad_2_savedtime;
    /// <summary>
    /// Slot (1 to 3) whose ad is playing. It is read by the static AdsResult_8 after the ad and
    /// reset there to 0.
    /// </summary>
    public static int ad_Number;
    public GameObject panel_img;
    public static int BuyMoney_i;
    GameObject BuyOrNot;
    GameObject BuyOrNot_r;
    GameObject Noti;
    GameObject Noti_r;
    /// <summary>
    /// Last Tapjoy balance reported to HandleGetCurrencyBalanceResponse.
    /// </summary>
    public static int Tapjoy_Gem;
    /// <summary>
    /// Static Tapjoy placement shared by Start, Tapjoy_Offerwall_OPEN and btn_exit. It must already
    /// be assigned before this window starts, because Start dereferences it whenever Tapjoy is
    /// connected.
    /// </summary>
    public static TJPlacement p;
    void Start ()
    {
        // Marks the shop as open for Main_controll; btn_exit clears the flag.
        Main_controll.CashShopOpen = true;
        if (cash_shop_N == 1) { btn_moneyPurchase (); }
        if (cash_shop_N == 2) { btn_gamstonePurchase (); }
        if (cash_shop_N == 3) { btn_pinkstonePurchase (); }
        // The InApp_controller component on the same object fills in the price labels.
        GetComponent<InApp_controller>().SetPriceText();
        GemStation_btn_2.SetActive (true);
        // When Tapjoy is not yet connected, only Connect is called, and the balance and content
        // requests are skipped until a later opening.
        if(Tapjoy.IsConnected == false){
            Tapjoy.Connect ();
        }
        else
        {
            // A balance request lets HandleGetCurrencyBalanceResponse credit any currency earned
            // while the shop was closed.
            Tapjoy.GetCurrencyBalance ();
            if(p.IsContentReady() == false)
            {
                p.RequestContent ();
            }
        }
        // For any language setting other than "1", the first gem-station button is hidden and the
        // second is moved to y = 780 in its place.
        if(setting_controll.lang_int != "1")
        {
            GemStation_btn_1.SetActive (false);
            GemStation_btn_2.transform.localPosition = new Vector3 (0f, 780f, 0f);
        }
        // Offline, all three ad buttons stay disabled and none of the cooldown state is read, so
        // no timers start in that session.
        if(Application.internetReachability == NetworkReachability.NotReachable)
        {
            Gem_Ad_1.interactable = false;
            Gem_Ad_2.interactable = false;
            Gem_Ad_3.interactable = false;
        }
        else
        {
            time_first_check_Cash_1 = PlayerPrefs.GetInt ("time_first_check_Cash_1");
            // With no saved state the slot starts fresh: the cooldown length is primed to 180, and
            // the button is enabled with the reward "15" unless Tutorial_controll.Tutorial_N is 0.
            if(time_first_check_Cash_1 == 0)
            {
                event_time_Cash_1 = 180;
                if (Tutorial_controll.Tutorial_N != 0) {
                    Gem_Ad_1_t.text = string.Format ("15");
                    Gem_Ad_1.interactable = true;
                }
            }
            else
            {
                event_time_Cash_1 = PlayerPrefs.GetInt ("event_time_Cash_1");
            }
            // A cooldown that was running when the shop last closed resumes from the saved
            // seconds. The first tick happens immediately (delay 0) and then every second.
            if (time_first_check_Cash_1 == 1)
            {
                Gem_Ad_1.interactable = false;
                InvokeRepeating ("Gem_Ad_1_timer", 0, 1);
            }
            // A finished cooldown re-enables the button, subject to the same tutorial check as a
            // fresh slot.
            if(time_first_check_Cash_1 == 2)
            {
                if (Tutorial_controll.Tutorial_N != 0) {
                    Gem_Ad_1_t.text = string.Format ("15");
                    Gem_Ad_1.interactable = true;
                }
            }
            // Slot 2 follows the same three-state restore as slot 1, using its own PlayerPrefs
            // keys.
            time_first_check_Cash_2 = PlayerPrefs.GetInt ("time_first_check_Cash_2");
            if(time_first_check_Cash_2 == 0)
            {
                event_time_Cash_2 = 180;
                if (Tutorial_controll.Tutorial_N != 0) {
                    Gem_Ad_2_t.text = string.Format ("15");
                    Gem_Ad_2.interactable = true;
                }
            }
            else
            {
                event_time_Cash_2 = PlayerPrefs.GetInt ("event_time_Cash_2");
            }
            if (time_first_check_Cash_2 == 1)
            {
                Gem_Ad_2.interactable = false;
                InvokeRepeating ("Gem_Ad_2_timer", 0, 1);
            }
            if (time_first_check_Cash_2 == 2) {
                if (Tutorial_controll.Tutorial_N != 0) {
                    Gem_Ad_2_t.text = string.Format ("15");
                    Gem_Ad_2.interactable = true;
                }
            }
            // Slot 3 follows the same three-state restore, using its own PlayerPrefs keys.
            time_first_check_Cash_3 = PlayerPrefs.GetInt ("time_first_check_Cash_3");
            if(time_first_check_Cash_3 == 0)
            {
                event_time_Cash_3 = 180;
                if (Tutorial_controll.Tutorial_N != 0) {
                    Gem_Ad_3_t.text = string.Format ("15");
                    Gem_Ad_3.interactable = true;
                }
            }
            else
            {
                event_time_Cash_3 = PlayerPrefs.GetInt ("event_time_Cash_3");
            }
            if (time_first_check_Cash_3 == 1)
            {
                Gem_Ad_3.interactable = false;
                InvokeRepeating ("Gem_Ad_3_timer", 0, 1);
            }
            if(time_first_check_Cash_3 == 2)
            {
                if (Tutorial_controll.Tutorial_N != 0) {
                    Gem_Ad_3_t.text = string.Format ("15");
                    Gem_Ad_3.interactable = true;
                }
            }
       }
    }
    /// <summary>
    /// One cooldown tick for slot 1, called every second by InvokeRepeating. It decrements first,
    /// then formats the remaining time as minutes and two second digits. For example, 125 becomes
    /// 124: Min 2, Sec 4, first 0, second 4, shown as "02:04".
    /// </summary>
    public void Gem_Ad_1_timer()
    {
        event_time_Cash_1 -= 1;
        int Gem_Ad_1_Min = event_time_Cash_1 / 60;
        int Gem_Ad_1_Sec = event_time_Cash_1 - (Gem_Ad_1_Min * 60);
        int first = Gem_Ad_1_Sec / 10;
        int second = Gem_Ad_1_Sec % 10;
        // The decremented value equals 180 only if the tick started at 181. Only in that case is
        // the text shown without the leading "0".
        if (event_time_Cash_1 == 180)
        {
            Gem_Ad_1_t.text = string.Format (Gem_Ad_1_Min + ":" + first + second);
        }
        else
        {
            Gem_Ad_1_t.text = "0" + string.Format (Gem_Ad_1_Min + ":" + first + second);
        }
        // At zero or below, the slot is saved as finished (state 2) and the repeating call stops.
        // The button is re-enabled here, or later in Start, once Tutorial_N is not 0.
        if (event_time_Cash_1 <= 0)
        {
            PlayerPrefs.SetInt ("time_first_check_Cash_1", 2);
            CancelInvoke ("Gem_Ad_1_timer");
            if (Tutorial_controll.Tutorial_N != 0) {
                Gem_Ad_1_t.text = string.Format ("15");
                Gem_Ad_1.interactable = true;
            }
        }
        else
        {
            // Saving both the seconds and state 1 on every tick lets Start resume from this point
            // if the window is closed or the app quits.
            PlayerPrefs.SetInt ("event_time_Cash_1", event_time_Cash_1);
            PlayerPrefs.SetInt ("time_first_check_Cash_1", 1);
        }
    }
    /// <summary>
    /// Same cooldown tick as Gem_Ad_1_timer, working on slot 2's fields and PlayerPrefs keys.
    /// </summary>
    public void Gem_Ad_2_timer()
    {
        event_time_Cash_2 -= 1;
        int Gem_Ad_2_Min = event_time_Cash_2 / 60;
        int Gem_Ad_2_Sec = event_time_Cash_2 - (Gem_Ad_2_Min * 60);
        int first = Gem_Ad_2_Sec / 10;
        int second = Gem_Ad_2_Sec % 10;
        if (event_time_Cash_2 == 180)
        {
            Gem_Ad_2_t.text = string.Format (Gem_Ad_2_Min + ":" + first + second);
        }
        else
        {
            Gem_Ad_2_t.text = "0" + string.Format (Gem_Ad_2_Min + ":" + first + second);
        }
        if (event_time_Cash_2 <= 0)
        {
            PlayerPrefs.SetInt ("time_first_check_Cash_2", 2);
            CancelInvoke ("Gem_Ad_2_timer");
            if (Tutorial_controll.Tutorial_N != 0) {
                Gem_Ad_2_t.text = string.Format ("15");
                Gem_Ad_2.interactable = true;
            }
        }
        else
        {
            PlayerPrefs.SetInt ("event_time_Cash_2", event_time_Cash_2);
            PlayerPrefs.SetInt ("time_first_check_Cash_2", 1);
        }
    }
    /// <summary>
    /// Same cooldown tick as Gem_Ad_1_timer, working on slot 3's fields and PlayerPrefs keys.
    /// </summary>
    public void Gem_Ad_3_timer()
    {
        event_time_Cash_3 -= 1;
        int Gem_Ad_3_Min = event_time_Cash_3 / 60;
        int Gem_Ad_3_Sec = event_time_Cash_3 - (Gem_Ad_3_Min * 60);
        int first = Gem_Ad_3_Sec / 10;
        int second = Gem_Ad_3_Sec % 10;
        if (event_time_Cash_3 == 180)
        {
            Gem_Ad_3_t.text = string.Format (Gem_Ad_3_Min + ":" + first + second);
        }
        else
        {
            Gem_Ad_3_t.text = "0" + string.Format (Gem_Ad_3_Min + ":" + first + second);
        }
        if (event_time_Cash_3 <= 0)
        {
            PlayerPrefs.SetInt ("time_first_check_Cash_3", 2);
            CancelInvoke ("Gem_Ad_3_timer");
            if (Tutorial_controll.Tutorial_N != 0) {
                Gem_Ad_3_t.text = string.Format ("15");
                Gem_Ad_3.interactable = true;
            }
        }
        else
        {
            PlayerPrefs.SetInt ("event_time_Cash_3", event_time_Cash_3);
            PlayerPrefs.SetInt ("time_first_check_Cash_3", 1);
        }
    }
    /// <summary>
    /// Button handlers for the three ad slots. Each one records its slot before the ad plays,
    /// because the reward callback is static and reads only ad_Number.
    /// </summary>
    public void Gem_Ad_1_btn()
    {
        ad_Number = 1;
        GetGemByAds ();
    }
    public void Gem_Ad_2_btn()
    {
        ad_Number = 2;
        GetGemByAds ();
    }
    public void Gem_Ad_3_btn()
    {
        ad_Number = 3;
        GetGemByAds ();
    }
    /// <summary>
    /// Starts slot 1's cooldown after a rewarded ad. It disables the button, saves 180 seconds with
    /// state 1 and starts the per-second timer. Both the static field and PlayerPrefs are updated,
    /// so btn_exit and a later Start see the running state.
    /// </summary>
    public void Gem_Ad_1_result()
    {
        Gem_Ad_1.interactable = false;
        event_time_Cash_1 = 180;
        PlayerPrefs.SetInt ("event_time_Cash_1", event_time_Cash_1);
        PlayerPrefs.SetInt ("time_first_check_Cash_1", 1);
        time_first_check_Cash_1 = 1;
        InvokeRepeating ("Gem_Ad_1_timer", 0, 1);
    }
    /// <summary>
    /// Same cooldown start as Gem_Ad_1_result, for slot 2.
    /// </summary>
    public void Gem_Ad_2_result()
    {
        Gem_Ad_2.interactable = false;
        event_time_Cash_2 = 180;
        PlayerPrefs.SetInt ("event_time_Cash_2", event_time_Cash_2);
        PlayerPrefs.SetInt ("time_first_check_Cash_2", 1);
        time_first_check_Cash_2 = 1;
        InvokeRepeating ("Gem_Ad_2_timer", 0, 1);
    }
    /// <summary>
    /// Same cooldown start as Gem_Ad_1_result, for slot 3.
    /// </summary>
    public void Gem_Ad_3_result()
    {
        Gem_Ad_3.interactable = false;
        event_time_Cash_3 = 180;
        PlayerPrefs.SetInt ("event_time_Cash_3", event_time_Cash_3);
        PlayerPrefs.SetInt ("time_first_check_Cash_3", 1);
        time_first_check_Cash_3 = 1;
        InvokeRepeating ("Gem_Ad_3_timer", 0, 1);
    }
    public void GetGemByAds()
    {
        // Code 8 is the ad id for this shop, and it pairs with the AdsResult_8 callback.
        UnityAds_controller.VideoADs_N = 8;
        UnityAds_controller.ShowAds();
    }
    /// <summary>
    /// Static ad-reward handler. It plays the button sound, adds 15 to Money_controll.alone, and
    /// restarts the cooldown of the slot in ad_Number. The window is located by the name
    /// "CASH_SHOP(Clone)", so that object must still exist at this point for the slot call to
    /// succeed.
    /// </summary>
    public static void AdsResult_8()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Money_controll.alone += 15;
        Money_controll.G_controll();
        if(ad_Number == 1){
            GameObject.Find("CASH_SHOP(Clone)").GetComponent<cashshop_controll>().Gem_Ad_1_result();
        }
        if(ad_Number == 2){
            GameObject.Find("CASH_SHOP(Clone)").GetComponent<cashshop_controll>().Gem_Ad_2_result();
        }
        if(ad_Number == 3){
            GameObject.Find("CASH_SHOP(Clone)").GetComponent<cashshop_controll>().Gem_Ad_3_result();
        }
        // Resetting ad_Number means another call without a new button press still credits 15 but
        // starts no cooldown.
        ad_Number = 0;
    }
    /// <summary>
    /// Selects the money tab. It shows its panel, hides the other two, and gives its button the
    /// "_75" sprite while the others get "_75_1". The background uses "_15" for the money and
    /// gem-stone tabs and "_15_1" for the pink-stone tab.
    /// </summary>
    public void btn_moneyPurchase()
    {
        panel_img.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_15");
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        panel_moneyP.SetActive (true);
        panel_gamstoneP.SetActive (false);
        panel_pinkstoneP.SetActive (false);
        btn_moneyP.GetComponent<Image> ().sprite = Resources.Load<Sprite>("_75");
        btn_gamstoneP.GetComponent<Image> ().sprite = Resources.Load<Sprite>("_75_1");
        btn_pinkstoneP.GetComponent<Image> ().sprite = Resources.Load<Sprite>("_75_1");
    }
    public void btn_gamstonePurchase()
    {
        panel_img.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_15");
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        panel_moneyP.SetActive (false);
        panel_gamstoneP.SetActive (true);
        panel_pinkstoneP.SetActive (false);
        btn_moneyP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1");
        btn_gamstoneP.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_75");
        btn_pinkstoneP.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_75_1");
    }
    public void btn_pinkstonePurchase()
    {
        panel_img.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_15_1");
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        panel_moneyP.SetActive (false);
        panel_gamstoneP.SetActive (false);
        panel_pinkstoneP.SetActive (true);
        btn_moneyP.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1");
        btn_gamstoneP.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_75_1");
        btn_pinkstoneP.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_75");
    }































    /// <summary>
    /// Opens the purchase confirmation prompt under Main_panel. The prefab is loaded a second time
    /// as a reference because SetParent keeps the world position by default; copying the prefab's
    /// local position and scale restores its designed layout under the new parent.
    /// </summary>
    public void InstantBuyOrNot()
    {
        BuyOrNot_r = Resources.Load<GameObject>("Prefab/BUYORNOT");
        BuyOrNot = Instantiate (Resources.Load<GameObject> ("Prefab/BUYORNOT"));
        BuyOrNot.transform.SetParent (GameObject.Find ("Main_panel").transform);
        BuyOrNot.transform.localPosition = BuyOrNot_r.transform.localPosition;
        BuyOrNot.transform.localScale = BuyOrNot_r.transform.localScale; 
    }
    /// <summary>
    /// Sets up the prompt for money pack 1: BuyOrNot_N 8, MonOrGem_i 1, and an Amount_alone of 50.
    /// BuyMoney_i records which of the six packs was chosen.
    /// </summary>
    public void btn_money_1()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        BuyMoney_i = 1;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = (long)50;
        InstantBuyOrNot ();
    }
    /// <summary>
    /// Credits money pack 1: 5,000,000 is added to Money_controll.living. The matching amounts for
    /// the other packs follow.
    /// </summary>
    public void rear_btn_money_1()
    {
        Money_controll.living += 5000000L;
        Money_controll.G_controll();
    }
    /// <summary>
    /// Same prompt setup for pack 2, with Amount_alone 100.
    /// </summary>
    public void btn_money_2()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        BuyMoney_i = 2;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = (long)100;
        InstantBuyOrNot ();
    }
    /// <summary>
    /// Money pack 2 adds 10,000,000 to living.
    /// </summary>
    public void rear_btn_money_2()
    {
        Money_controll.living += 10000000L;
        Money_controll.G_controll();
    }

    /// <summary>
    /// Same prompt setup for pack 3, with Amount_alone 200.
    /// </summary>
    public void btn_money_3()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        BuyMoney_i = 3;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = (long)200;
        InstantBuyOrNot ();
    }
    /// <summary>
    /// Money pack 3 adds 20,000,000 to living.
    /// </summary>
    public void rear_btn_money_3()
    {
        Money_controll.living += 20000000L;
        Money_controll.G_controll();
    }
    /// <summary>
    /// Same prompt setup for pack 4, with Amount_alone 400.
    /// </summary>
    public void btn_money_4()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        BuyMoney_i = 4;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = (long)400;
        InstantBuyOrNot ();
    }
    /// <summary>
    /// Money pack 4 adds 50,000,000 to living.
    /// </summary>
    public void rear_btn_money_4()
    {
        Money_controll.living += 50000000L;
        Money_controll.G_controll();
    }

    /// <summary>
    /// Same prompt setup for pack 5, with Amount_alone 800.
    /// </summary>
    public void btn_money_5()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        BuyMoney_i = 5;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = (long)800;
        InstantBuyOrNot ();
    }
    /// <summary>
    /// Money pack 5 adds 100,000,000 to living.
    /// </summary>
    public void rear_btn_money_5()
    {
        Money_controll.living += 100000000L;
        Money_controll.G_controll();
    }

    /// <summary>
    /// Same prompt setup for pack 6, with Amount_alone 8000.
    /// </summary>
    public void btn_money_6()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        BuyMoney_i = 6;
        BuyOrNot_controll.BuyOrNot_N = 8;
        BuyOrNot_controll.MonOrGem_i = 1;
        BuyOrNot_controll.Amount_alone = (long)8000;
        InstantBuyOrNot ();
    }
    /// <summary>
    /// Money pack 6 adds 1,000,000,000 to living. This still fits in the long field, but it is far
    /// larger than the other steps.
    /// </summary>
    public void rear_btn_money_6()
    {
        Money_controll.living += 1000000000L;
        Money_controll.G_controll();
    }





    /// <summary>
    /// Static gem grants. Each adds a fixed amount to Money_controll.alone (100, 500, 1000, 5000 or
    /// 10000) and refreshes through G_controll. They need no shop instance, only the BGM_cont
    /// object for the sound.
    /// </summary>
    public static void btn_gam_1()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Money_controll.alone += 100;
        Money_controll.G_controll();
    }
    public static void btn_gam_2()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Money_controll.alone += 500;
        Money_controll.G_controll();
    }
    public static void btn_gam_3()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Money_controll.alone += 1000;
        Money_controll.G_controll();
    }
    public static void btn_gam_4()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Money_controll.alone += 5000;
        Money_controll.G_controll();
    }
    public static void btn_gam_5()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Money_controll.alone += 10000;
        Money_controll.G_controll();
    }
    /// <summary>
    /// Static pink-stone grants. Each adds a fixed amount to Money_controll.idol (500, 1000, 2000,
    /// 10000 or 20000) and refreshes through G_controll.
    /// </summary>
    public static void btn_Pinkgam_1()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Money_controll.idol += 500;
        Money_controll.G_controll();
    }
    public static void btn_Pinkgam_2()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Money_controll.idol += 1000;
        Money_controll.G_controll();
    }
    public static void btn_Pinkgam_3()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Money_controll.idol += 2000;
        Money_controll.G_controll();
    }
    public static void btn_Pinkgam_4()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Money_controll.idol += 10000;
        Money_controll.G_controll();
    }
    public static void btn_Pinkgam_5()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Money_controll.idol += 20000;
        Money_controll.G_controll();
    }

    /// <summary>
    /// Shows notification type 2 under Main_panel. The instance and its prefab reference are stored
    /// in Main_controll's static fields rather than in this class, and the same local-position copy
    /// as in InstantBuyOrNot is used.
    /// </summary>
    public static void notifi_1()
    {
        notification_controll.notifi_N = 2;
        Main_controll._child2 = Resources.Load<GameObject> ("Prefab/NOTIFICATION");
        Main_controll._child = Instantiate (Resources.Load<GameObject> ("Prefab/NOTIFICATION"));
        Main_controll._child.transform.SetParent (GameObject.Find ("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }




    /// <summary>
    /// Closes the shop. It clears the open flag and the GameOBJ_name, then calls Main_controll's
    /// RepeatCount_CASH_N_Time for each slot whose state is not 2 (no saved state, or a running
    /// cooldown). After that it closes the window and requests new placement content. The Destroy
    /// inside CloseWindow takes effect at the end of the frame, so the RequestContent call after it
    /// still runs.
    /// </summary>
    public void btn_exit()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        Main_controll.CashShopOpen = false;
        Main_controll.GameOBJ_name = string.Empty;
        Event_controller.NoEventFalse ();
        if (time_first_check_Cash_1 != 2) {
            GameObject.Find ("Main_panel").GetComponent<Main_controll> ().RepeatCount_CASH_1_Time ();
        }
        if (time_first_check_Cash_2 != 2) {
            GameObject.Find ("Main_panel").GetComponent<Main_controll> ().RepeatCount_CASH_2_Time ();
        }
        if (time_first_check_Cash_3 != 2) {
            GameObject.Find ("Main_panel").GetComponent<Main_controll> ().RepeatCount_CASH_3_Time ();
        }
        CloseWindow ();
        p.RequestContent();
    }

    /// <summary>
    /// Resets cash_shop_N so the next Start selects no tab, and re-enables the three buttons that
    /// open the shop. When both SHOP(Clone) and OFFICE(Clone) exist, control returns to the shop
    /// through StartFromCashshop. The window is found by name and then destroyed.
    /// </summary>
    public void CloseWindow()
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        cash_shop_N = 0;
        GameObject.Find ("bbtn_money").GetComponent<Button> ().enabled = true;
        GameObject.Find ("bbtn_gam").GetComponent<Button> ().enabled = true;
        GameObject.Find ("bbtn_pinkgam").GetComponent<Button> ().enabled = true;
        if(GameObject.Find("SHOP(Clone)") && GameObject.Find("OFFICE(Clone)"))
        {
            GameObject.Find("SHOP(Clone)").GetComponent<shop_controll>().StartFromCashshop();
        }
        Destroy (GameObject.Find ("CASH_SHOP(Clone)"));
    }

    /// <summary>
    /// Instantiates the notification prefab as a child of this window, so it is destroyed along
    /// with the shop. The caller sets notification_controll.notifi_N first to choose the message.
    /// </summary>
    public void Notification()
    {
        Noti_r = Resources.Load<GameObject>("Prefab/NOTIFICATION");
        Noti = Instantiate (Resources.Load<GameObject> ("Prefab/NOTIFICATION"));
        Noti.transform.SetParent (gameObject.transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale; 
    }

    /// <summary>
    /// Offline, this shows notification 32 instead. Online, it opens the NAS offerwall with the
    /// device's unique identifier as the user id and starts polling for awarded gems.
    /// </summary>
    public void NAS_Offerwall_OPEN()
    {
        if(Application.internetReachability == NetworkReachability.NotReachable)
        {
            notification_controll.notifi_N = 32;
            Notification();
        }
        else
        {
            string str_UserID = SystemInfo.deviceUniqueIdentifier;
            Nas.Plugin.Instance.open (str_UserID);
            // Cancelling before InvokeRepeating keeps repeated opens from stacking several
            // once-per-second polls.
            CancelInvoke ("Plusgem_NAS");
            InvokeRepeating ("Plusgem_NAS",1,1);
        }
    }
    /// <summary>
    /// Polled every second after the NAS offerwall opens. It credits NAS_Gem once per success flag
    /// and clears the flag, so the same award is not added again on the next tick. Polling runs
    /// until the window is destroyed.
    /// </summary>
    public void Plusgem_NAS()
    {
        if(NasServerHandler.NAS_PurchaseSuccess == true)
        {
            Money_controll.alone += NasServerHandler.NAS_Gem;
            Money_controll.G_controll ();
            NasServerHandler.NAS_PurchaseSuccess = false;
        }
    }
    public void Plusgem_tapjoy()
    {
        Tapjoy.GetCurrencyBalance ();
    }
    /// <summary>
    /// Offline, this shows notification 32. If the placement has no content ready yet, it only
    /// requests content, and the user has to press again once it has loaded. Otherwise it shows the
    /// offerwall and starts polling the balance every second, with the same cancel-then-repeat
    /// guard used for NAS.
    /// </summary>
    public void Tapjoy_Offerwall_OPEN()
    {
        if(Application.internetReachability == NetworkReachability.NotReachable)
        {
            notification_controll.notifi_N = 32;
            Notification();
        }
        else
        {
            if(p.IsContentReady() == false)
            {
                p.RequestContent();
            }
            else
            {
                CancelInvoke ("Plusgem_tapjoy");
                InvokeRepeating ("Plusgem_tapjoy",1,1);
                p.ShowContent();
            }
        }
    }
    /// <summary>
    /// Subscriptions are made here and removed in OnDisable, as a matching pair, so a disabled or
    /// destroyed window no longer receives Tapjoy callbacks.
    /// </summary>
    void OnEnable()
    {
        // Events for tapjoy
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
        // Remove events for tapjoy
        Tapjoy.OnAwardCurrencyResponse -= HandleAwardCurrencyResponse;
        Tapjoy.OnAwardCurrencyResponseFailure -= HandleAwardCurrencyResponseFailure;
        Tapjoy.OnGetCurrencyBalanceResponse -= HandleGetCurrencyBalanceResponse;
        Tapjoy.OnGetCurrencyBalanceResponseFailure -= HandleGetCurrencyBalanceResponseFailure;
        Tapjoy.OnEarnedCurrency -= HandleEarnedCurrency;
        Tapjoy.OnSpendCurrencyResponse -= HandleSpendCurrencyResponse;
        Tapjoy.OnSpendCurrencyResponseFailure -= HandleSpendCurrencyResponseFailure;
    }
    /// <summary>
    /// Not subscribed in OnEnable, so nothing in this class calls it.
    /// </summary>
    public void HandlePlacementContentShow(TJPlacement placement)
    {
    }
    /// <summary>
    /// Moves any positive Tapjoy balance into the game: it spends the whole balance on Tapjoy, adds
    /// the same amount to Money_controll.alone and stops the poll. For example, a balance of 30
    /// spends 30 and adds 30 gems. The follow-up balance request re-enters this handler, and a
    /// balance of 0 credits nothing.
    /// </summary>
    public void HandleGetCurrencyBalanceResponse (string currencyName, int balance)
    {
        Tapjoy_Gem = balance;
        if(Tapjoy_Gem > 0)
        {
            Tapjoy.SpendCurrency (Tapjoy_Gem);
            Money_controll.alone += Tapjoy_Gem;
            Money_controll.G_controll ();
            CancelInvoke ("Plusgem_tapjoy");
            Tapjoy.GetCurrencyBalance ();
        }
    }
    /// <summary>
    /// Empty, so a failed balance request credits nothing. If the Plusgem_tapjoy poll is running,
    /// it asks again a second later.
    /// </summary>
    public void HandleGetCurrencyBalanceResponseFailure (string error)
    {
    }
    public void HandleEarnedCurrency (string currencyName, int amount)
    {
    }
    public void HandleSpendCurrencyResponse (string currencyName, int balance)
    {
    }
    /// <summary>
    /// Empty, so a failed spend does not undo the gems already added in
    /// HandleGetCurrencyBalanceResponse.
    /// </summary>
    public void HandleSpendCurrencyResponseFailure (string error)
    {

    }
    public void HandleAwardCurrencyResponse (string currencyName, int balance)
    {

    }
    public void HandleAwardCurrencyResponseFailure (string error)
    {

    }
}
