/*
 * Runs a shop panel that sells two pairs of hair and clothing tiles and offers random hair and
 * clothing draws, keeping its state in PlayerPrefs and public static fields. Start reads the
 * current group's gender, rolls item numbers on first launch, builds the four tiles and starts two
 * 30-minute countdowns that re-roll a pair when they expire or when its reset runs. Buying a tile,
 * drawing an item or granting a theme sets ResultHair_N or ResultClo_N and hands it to CheckHair
 * or CheckClo. For a new number these append it to the saved inventory; for a duplicate they add
 * the item's bonus stats to the stored item and to each idol wearing it. Start must run first,
 * because it caches the in-app controller, the card parent and the gender that later calls read.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Almost all state is static or stored in PlayerPrefs, so it is shared by every instance and
/// survives restarts. Only scene references and the cached tile, card and animation objects belong
/// to one instance.
/// </summary>
public class FancyShop : MonoBehaviour
{
    /// <summary>
    /// Compared against "m" and "f" in every gender branch, and read in Start from the current
    /// group's saved gender. With any other value, buy and draw methods keep the previous
    /// ResultHair_N or ResultClo_N, and the gender-specific flags are skipped.
    /// </summary>
    public static string ProductGender;

    /// <summary>
    /// First-run markers loaded from PlayerPrefs. A value of 0 means that pair's numbers have never
    /// been rolled, so Start rolls and saves them once.
    /// </summary>
    private int RanProduct_1;
    private int RanProduct_2;

    private InApp_controller _InApp_controller;

    public static int time_first_check_Hair;
    public static int time_first_check_clo;
    /// <summary>
    /// Seconds left on the hair cooldown started by Hair_1. Set_Hair_1_timer counts it down from
    /// 300 and saves it on each tick.
    /// </summary>
    public static int event_time_Hair;
    /// <summary>
    /// Seconds left on the clothing cooldown started by Clo_1. It counts down from 300 the same way
    /// as the hair one.
    /// </summary>
    public static int event_time_Clo;
    public static int time_first_check_product_1;
    public static int time_first_check_product_2;
    /// <summary>
    /// Seconds before pair 1 or pair 2 is re-rolled. Each reset sets it to 1800, which is 30
    /// minutes, and it is saved on every tick so Start can resume it.
    /// </summary>
    public static int event_time_product_1;
    public static int event_time_product_2;
    /// <summary>
    /// Item number being granted. A Buy method, a draw or an _InAppItem_ loop sets it, then
    /// CheckHair and the methods it calls read it, also as an index into the MainPlayerprefs BHD
    /// tables.
    /// </summary>
    public static int ResultHair_N;
    /// <summary>
    /// Clothing counterpart of ResultHair_N. It indexes the MainPlayerprefs BAD tables.
    /// </summary>
    public static int ResultClo_N;
    /// <summary>
    /// Outcome of the inventory scan in CheckHair and CheckClo. false means a duplicate was found
    /// and its stats were raised; true means the item is new and must be appended.
    /// </summary>
    public static bool GotoResultHair;
    public static bool GotoResultClo;
    private Image ProductImg_1;
    private Image ProductImg_2;
    /// <summary>
    /// Rolled item numbers for each tile. N_1 is pair 1 and N_2 is pair 2, and ProductGender picks
    /// the _m or _f copy at purchase. Each is mirrored in a PlayerPrefs key of the same name.
    /// </summary>
    public static int ProductHair_N_1_m;
    public static int ProductHair_N_1_f;
    public static int ProductClo_N_1_m;
    public static int ProductClo_N_1_f;
    public static int ProductHair_N_2_m;
    public static int ProductHair_N_2_f;
    public static int ProductClo_N_2_m;
    public static int ProductClo_N_2_f;
    /// <summary>
    /// Reset buttons for the two pairs. SetBtns hides them, together with the draw buttons, when no
    /// network is reachable.
    /// </summary>
    public Button ResetBtn_1;
    public Button ResetBtn_2;

    /// <summary>
    /// Countdown labels for the two pairs, rewritten in mm:ss form on every tick.
    /// </summary>
    public Text Reset_1_timeT;
    public Text Reset_2_timeT;

    private int product_1_min;
    private int product_1_sec;
    private TimeSpan product_1_timeGap;

    private string Reset_2_GotTime;

    /// <summary>
    /// Last tile instantiated for each pair. Each InstantProduct call overwrites it, so it holds
    /// only the latest tile; the _r fields hold the loaded prefab, which is used for its scale.
    /// </summary>
    private GameObject Product_1;
    private GameObject Product_1_r;
    /// <summary>
    /// Container for pair-1 tiles. If it is unassigned, InstantProduct1_hair and
    /// InstantProduct1_clo look up a scene object named Product_1 and cache it here.
    /// Real_ResetProduct1 destroys all of its children.
    /// </summary>
    public GameObject Product1_p;
    private GameObject Product_2;
    private GameObject Product_2_r;
    public GameObject Product2_p;

    /// <summary>
    /// true for a hair result and false for clothing. Buy and draw methods set it before the result
    /// card or draw animation is created.
    /// </summary>
    public static bool ResultHairOrClo;
    private GameObject Card;
    private GameObject Card_r;
    /// <summary>
    /// Main_panel, found once in Start. InstantCard parents every result card under it.
    /// </summary>
    private GameObject parent;

    /// <summary>
    /// Offline notice that SetBtns shows or hides. Its two text fields are filled from the
    /// localized text table.
    /// </summary>
    public GameObject CheckInternet_obj;
    public Text CheckInternet_obj_t_1;
    public Text CheckInternet_obj_t_2;

    /// <summary>
    /// Draw buttons. Index 0 leads to an ad-backed draw; index 1 starts a 300-second cooldown.
    /// </summary>
    public Button Hair_0_Btn;
    public Button Hair_1_Btn;
    public Button Clo_0_Btn;
    public Button Clo_1_Btn;
    public Text Hair_0_timeT;
    public Text Hair_1_timeT;
    public Text Clo_0_timeT;
    public Text Clo_1_timeT;
    public Image hair_G_0;
    public Image hair_G_1;
    public Image clo_G_0;
    public Image clo_G_1;
    public Image ad_0;
    public Image ad_1;

    /// <summary>
    /// money_0 and money_3 follow the hair cooldown, and money_1 and money_4 follow the clothing
    /// cooldown. They turn grey while it runs and white when it ends.
    /// </summary>
    public Image money_0;
    public Image money_1;
    public Image money_3;
    public Image money_4;

    public int fill_int;

    /// <summary>
    /// Labels for summed theme stats. SetInappText fills the unprefixed, Black_, Yellow_ and Blue_
    /// groups from sets 0 to 3, with four stats each for the girl side and the boy side.
    /// </summary>
    public Text Girl_cool;
    public Text Girl_cute;
    public Text Gril_pretty;
    public Text Girl_sexy;
    public Text Boy_cool;
    public Text Boy_cute;
    public Text Boy_pretty;
    public Text Boy_sexy;
    public Text Black_Girl_cool;
    public Text Black_Girl_cute;
    public Text Black_Gril_pretty;
    public Text Black_Girl_sexy;
    public Text Black_Boy_cool;
    public Text Black_Boy_cute;
    public Text Black_Boy_pretty;
    public Text Black_Boy_sexy;
    public Text Yellow_Girl_cool;
    public Text Yellow_Girl_cute;
    public Text Yellow_Gril_pretty;
    public Text Yellow_Girl_sexy;
    public Text Yellow_Boy_cool;
    public Text Yellow_Boy_cute;
    public Text Yellow_Boy_pretty;
    public Text Yellow_Boy_sexy;
    public Text Blue_Girl_cool;
    public Text Blue_Girl_cute;
    public Text Blue_Gril_pretty;
    public Text Blue_Girl_sexy;
    public Text Blue_Boy_cool;
    public Text Blue_Boy_cute;
    public Text Blue_Boy_pretty;
    public Text Blue_Boy_sexy;

    /// <summary>
    /// Running sums for one theme set, reset at the top of each outer pass of SetInappText. The G_
    /// sums come from the five girl pairs and the B_ sums from the five boy pairs.
    /// </summary>
    private int G_TotalCool;
    private int G_TotalCute;
    private int G_TotalPretty;
    private int G_TotalSexy;
    private int B_TotalCool;
    private int B_TotalCute;
    private int B_TotalPretty;
    private int B_TotalSexy;
    /// <summary>
    /// Hair and clothing indices of the pair currently being summed in SetInappText.
    /// </summary>
    private int Result_Hair_i;
    private int Result_Clo_i;
    /// <summary>
    /// Theme chosen by the last theme button. Girl themes use the odd values 1, 3, 5 and 7, and boy
    /// themes use the even values 2, 4, 6 and 8.
    /// </summary>
    public static int ThemaNumber;

    /// <summary>
    /// New stat totals of the most recent duplicate, as text. PlusHairData and PlusCloData write
    /// them and save the same strings to PlayerPrefs.
    /// </summary>
    public static string result_hair_cool;
    public static string result_hair_cute;
    public static string result_hair_pretty;
    public static string result_hair_sexy;
    public static string result_clo_cool;
    public static string result_clo_cute;
    public static string result_clo_pretty;
    public static string result_clo_sexy;

    /// <summary>
    /// Set to 1 when a new hair of that type arrives for that gender. Each is mirrored in a
    /// PlayerPrefs key of the same name, and nothing in this class sets it back to 0.
    /// </summary>
    public static int NewHair_Cool_m;
    public static int NewHair_Cute_m;
    public static int NewHair_Pretty_m;
    public static int NewHair_Sexy_m;
    public static int NewHair_Cool_f;
    public static int NewHair_Cute_f;
    public static int NewHair_Pretty_f;
    public static int NewHair_Sexy_f;

    /// <summary>
    /// Clothing counterparts of the new-hair flags, raised by CheckCloType.
    /// </summary>
    public static int NewClo_Cool_m;
    public static int NewClo_Cute_m;
    public static int NewClo_Pretty_m;
    public static int NewClo_Sexy_m;
    public static int NewClo_Cool_f;
    public static int NewClo_Cute_f;
    public static int NewClo_Pretty_f;
    public static int NewClo_Sexy_f;
    /// <summary>
    /// Per-gender flag that SetInvenNotice raises whenever a new hair or clothing item is appended.
    /// </summary>
    public static int InvenNotice_m;
    public static int InvenNotice_f;

    /// <summary>
    /// The draw animation instance and its prefab, replaced on each InstantGachaAnim call.
    /// </summary>
    private GameObject GachaPrefab;
    private GameObject GachaPrefab_r;
    /// <summary>
    /// Separator used to split saved hair and clothing IDs. The second part picks the type flag.
    /// </summary>
    private char sp = '_';

    void Start()
    {
        // GameObject.Find returns null when nothing named SHOP(Clone) exists, and GetComponent on
        // it then throws. The theme purchase methods depend on this cached reference.
        _InApp_controller = GameObject.Find("SHOP(Clone)").GetComponent<InApp_controller>();

        parent = GameObject.Find("Main_panel");

        // The gender key is per group, indexed by IdolGroup.NowGroup_N.
        ProductGender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);

        // Missing keys read as 0, so a fresh install takes the roll branches below. The two flags
        // use different key spellings, and each one is read and written with the same key.
        RanProduct_1 = PlayerPrefs.GetInt("RanProduct_1", 0);
        RanProduct_2 = PlayerPrefs.GetInt("RanProduct_2_", 0);
        // The roll methods save the new numbers to PlayerPrefs themselves, and the reads that
        // follow depend on that.
        if (RanProduct_1 == 0)
        {
            SetProduct_1_Hair_N();
            SetProduct_1_Clo_N();
            PlayerPrefs.SetInt("RanProduct_1", 1);
        }
        if (RanProduct_2 == 0)
        {
            SetProduct_2_Hair_N();
            SetProduct_2_Clo_N();
            PlayerPrefs.SetInt("RanProduct_2_", 1);
        }
        
        // Reloads the numbers from PlayerPrefs. On first launch these are the values just rolled;
        // otherwise they are the ones saved earlier, so the shop shows the same items after a
        // restart.
        ProductHair_N_1_m = PlayerPrefs.GetInt("ProductHair_N_1_m");
        ProductHair_N_1_f = PlayerPrefs.GetInt("ProductHair_N_1_f");
        ProductClo_N_1_m = PlayerPrefs.GetInt("ProductClo_N_1_m");
        ProductClo_N_1_f = PlayerPrefs.GetInt("ProductClo_N_1_f");
        ProductHair_N_2_m = PlayerPrefs.GetInt("ProductHair_N_2_m");
        ProductHair_N_2_f = PlayerPrefs.GetInt("ProductHair_N_2_f");
        ProductClo_N_2_m = PlayerPrefs.GetInt("ProductClo_N_2_m");
        ProductClo_N_2_f = PlayerPrefs.GetInt("ProductClo_N_2_f");

        // Builds all four tiles now that their numbers are in place.
        SetPrevProduct();

        // Resumes the saved countdown. A missing key reads as 0, so the first tick drops it to -1,
        // immediately re-rolls pair 1 and restarts at 1800.
        event_time_product_1 = PlayerPrefs.GetInt("event_time_product_1");
        // With delay 0 and period 1, the first tick runs at once and then once per second.
        // CancelInvoke with the same method name stops it.
        InvokeRepeating("Set_Reset_1_timer", 0, 1);
        event_time_product_2 = PlayerPrefs.GetInt("event_time_product_2");
        InvokeRepeating("Set_Reset_2_timer", 0, 1);

        // Fills the theme stat labels once. Nothing else in this class refreshes them.
        SetInappText();
    }

    /// <summary>
    /// Public entry point that only builds the four tiles. It adds tiles without removing any that
    /// are already present.
    /// </summary>
    public void SetPrevProduct()
    {
        InstantSpecialProduct();
    }

    /// <summary>
    /// Plays the click sound. Unless Tutorial_controll.Tutorial_N is 0, it then requests ad video
    /// 3; the reset itself is in AdsResult_3, whose suffix matches that number. When Tutorial_N is
    /// 0, nothing further happens.
    /// </summary>
    public void ResetProduct_1_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            UnityAds_controller.VideoADs_N = 3;
            UnityAds_controller.ShowAds();
        }
    }

    /// <summary>
    /// Re-rolls pair 1, then restarts the repeating tick so its one-second phase starts now. The
    /// next tick turns 1800 into 1799 and shows 29:59.
    /// </summary>
    public void AdsResult_3()
    {
        Real_ResetProduct1();
        CancelInvoke("Set_Reset_1_timer");//혹시 프로덕트 새로 만들었는데 타이머가 하던거 그대로 진행될까봐 해놓음
        InvokeRepeating("Set_Reset_1_timer", 0, 1);
    }

    /// <summary>
    /// Destroys every child of Product1_p, re-rolls and saves both numbers, rebuilds the two tiles
    /// and sets 1800 seconds. Destroy takes effect at the end of the frame, so old and new tiles
    /// briefly share names. Product1_p must already be assigned, because the loop uses it before
    /// InstantProduct1_hair can fall back to its lookup.
    /// </summary>
    public void Real_ResetProduct1()
    {
        foreach (Transform child in Product1_p.transform)
        {
            GameObject.Destroy(child.gameObject);
        }
        SetProduct_1_Hair_N();
        SetProduct_1_Clo_N();
        InstantProduct1_hair();
        InstantProduct1_clo();
        event_time_product_1 = 1800;
        PlayerPrefs.GetInt("RanProduct_1", 1);
    }

    /// <summary>
    /// Runs once per second through InvokeRepeating. Example: 1800 becomes 1799, giving min 29,
    /// remainder 59, sec1 5 and sec2 9, shown as 29:59; 545 gives min 9 and remainder 5, shown as
    /// 09:05.
    /// </summary>
    public void Set_Reset_1_timer()
    {
        event_time_product_1--;
        int min = event_time_product_1 / 60;
        int SecMinusMin = event_time_product_1 - min*60;
        int sec1 = SecMinusMin / 10;
        int sec2 = SecMinusMin % 10;
        
        // Ten or more minutes already have two digits. Below ten, a leading 0 keeps the label in
        // mm:ss form.
        if (min >= 10)
        {
            Reset_1_timeT.text = string.Format("{0}:{1}{2}", min, sec1, sec2);
        }
        else
        {
            Reset_1_timeT.text = "0" + string.Format("{0}:{1}{2}", min, sec1, sec2);
        }

        // On expiry the pair is re-rolled and the counter is set to 1800. That value is not saved
        // on this tick; the next tick saves 1799.
        if (event_time_product_1 <= 0)
        {
            Real_ResetProduct1();
            event_time_product_1 = 1800;
        }
        else
        {
            // Saved on every tick, so a restart resumes within one second of where it left off.
            PlayerPrefs.SetInt("event_time_product_1", event_time_product_1);
            PlayerPrefs.SetInt("time_first_check_product_1", 1);
        }
    }

    /// <summary>
    /// Pair-2 counterpart of ResetProduct_1_Btn. It requests ad video 4, and AdsResult_4 performs
    /// the reset.
    /// </summary>
    public void ResetProduct_2_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            UnityAds_controller.VideoADs_N = 4;
            UnityAds_controller.ShowAds();
        }
    }

    /// <summary>
    /// Re-rolls pair 2 and restarts its tick, so the count restarts cleanly at 1800.
    /// </summary>
    public void AdsResult_4()
    {
        RealResetProduct_2();
        CancelInvoke("Set_Reset_2_timer");//혹시 프로덕트 새로 만들었는데 타이머가 하던거 그대로 진행될까봐 해놓음
        InvokeRepeating("Set_Reset_2_timer", 0, 1);
    }

    /// <summary>
    /// Pair-2 counterpart of Real_ResetProduct1. It clears Product2_p, re-rolls and saves both
    /// fixed-band numbers, rebuilds two tiles and sets 1800 seconds.
    /// </summary>
    public void RealResetProduct_2()
    {
        foreach (Transform child in Product2_p.transform)
        {
            GameObject.Destroy(child.gameObject);
        }
        SetProduct_2_Hair_N();
        SetProduct_2_Clo_N();
        InstantProduct2_hair();
        InstantProduct2_clo();
        event_time_product_2 = 1800;
        PlayerPrefs.GetInt("RanProduct_2_", 1);
    }

    /// <summary>
    /// Same countdown and formatting as Set_Reset_1_timer, applied to pair 2's label and
    /// PlayerPrefs keys.
    /// </summary>
    public void Set_Reset_2_timer()
    {
        event_time_product_2--;

        int min = event_time_product_2 / 60;
        int SecMinusMin = event_time_product_2 - min * 60;
        int sec1 = SecMinusMin / 10;
        int sec2 = SecMinusMin % 10;

        if (min >= 10)
        {
            Reset_2_timeT.text = string.Format("{0}:{1}{2}", min, sec1, sec2);
        }
        else
        {
            Reset_2_timeT.text = "0" + string.Format("{0}:{1}{2}", min, sec1, sec2);
        }

        if (event_time_product_2 <= 0)
        {
            RealResetProduct_2();
            event_time_product_2 = 1800;
        }
        else
        {
            PlayerPrefs.SetInt("event_time_product_2", event_time_product_2);
            PlayerPrefs.SetInt("time_first_check_product_2", 1);
        }
    }

    /// <summary>
    /// SetParent appends each tile as the last child, so within each container the hair tile comes
    /// before the clothing tile.
    /// </summary>
    public void InstantSpecialProduct()
    {
        InstantProduct1_hair();
        InstantProduct1_clo();
        InstantProduct2_hair();
        InstantProduct2_clo();
    }
    
    /// <summary>
    /// Rolls both gender numbers for pair-1 hair from one draw of rate, so m and f always land in
    /// the same band. Float Random.Range includes both ends, while integer Random.Range excludes
    /// the upper end.
    /// </summary>
    public void SetProduct_1_Hair_N()
    {
        // rate lies in 0 to 100. Under 64 is 64%; the bands 64-74, 74-84 and 84-94 are 10% each;
        // 94-97 and 97-100 are 3% each. Example: rate 80.3 gives m 216-220 and f 221-225.
        float rate = UnityEngine.Random.Range(0.0f, 100.0f);

        // In every band the m values sit below the f values without overlap. For example, the
        // common band gives m 0-99 and f 100-199.
        if (rate < 64f)
        {
            //일반
            ProductHair_N_1_m = UnityEngine.Random.Range(0, 100);
            ProductHair_N_1_f = UnityEngine.Random.Range(100, 200);
        }

        if (rate >= 64f && rate < 74)
        {
            //bhd_cool
            ProductHair_N_1_m = UnityEngine.Random.Range(200, 208);
            ProductHair_N_1_f = UnityEngine.Random.Range(208, 216);
        }
        if (rate >= 74f && rate < 84)
        {
            //bhd_cute
            ProductHair_N_1_m = UnityEngine.Random.Range(216, 221);
            ProductHair_N_1_f = UnityEngine.Random.Range(221, 226);
        }
        if (rate >= 84f && rate < 94)
        {
            //bhd_pretty
            ProductHair_N_1_m = UnityEngine.Random.Range(236, 241);
            ProductHair_N_1_f = UnityEngine.Random.Range(241, 246);
        }
        if (rate >= 94f && rate < 97)
        {
            //bhd_sexy
            ProductHair_N_1_m = UnityEngine.Random.Range(256, 261);
            ProductHair_N_1_f = UnityEngine.Random.Range(261, 266);
        }
        if (rate >= 97)
        {
            //bhd_hyper
            ProductHair_N_1_m = UnityEngine.Random.Range(266, 271);
            ProductHair_N_1_f = UnityEngine.Random.Range(271, 276);
        }

        // Saved immediately, so Start reloads the same numbers in a later session.
        PlayerPrefs.SetInt("ProductHair_N_1_m", ProductHair_N_1_m);
        PlayerPrefs.SetInt("ProductHair_N_1_f", ProductHair_N_1_f);
    }

    /// <summary>
    /// Clothing counterpart of SetProduct_1_Hair_N, with the same bands and ranges. The numbers
    /// index clothing tables rather than hair tables.
    /// </summary>
    public void SetProduct_1_Clo_N()
    {
        float rate = UnityEngine.Random.Range(0.0f, 100.0f);

        if (rate < 64f)
        {
            //일반
            ProductClo_N_1_m = UnityEngine.Random.Range(0, 100);
            ProductClo_N_1_f = UnityEngine.Random.Range(100, 200);
        }

        if (rate >= 64f && rate < 74)
        {
            //bad_cool
            ProductClo_N_1_m = UnityEngine.Random.Range(200, 208);
            ProductClo_N_1_f = UnityEngine.Random.Range(208, 216);
        }
        if (rate >= 74f && rate < 84)
        {
            //bad_cute
            ProductClo_N_1_m = UnityEngine.Random.Range(216, 221);
            ProductClo_N_1_f = UnityEngine.Random.Range(221, 226);
        }
        if (rate >= 84f && rate < 94)
        {
            //bad_pretty
            ProductClo_N_1_m = UnityEngine.Random.Range(236, 241);
            ProductClo_N_1_f = UnityEngine.Random.Range(241, 246);
        }
        if (rate >= 94f && rate < 97)
        {
            //bad_sexy
            ProductClo_N_1_m = UnityEngine.Random.Range(256, 261);
            ProductClo_N_1_f = UnityEngine.Random.Range(261, 266);
        }
        if (rate >= 97)
        {
            //bad_hyper
            ProductClo_N_1_m = UnityEngine.Random.Range(266, 271);
            ProductClo_N_1_f = UnityEngine.Random.Range(271, 276);
        }

        PlayerPrefs.SetInt("ProductClo_N_1_m", ProductClo_N_1_m);
        PlayerPrefs.SetInt("ProductClo_N_1_f", ProductClo_N_1_f);
    }


    /// <summary>
    /// Pair 2 draws from a single fixed band with no rate roll: m 316-320 and f 321-325, five
    /// values each.
    /// </summary>
    public void SetProduct_2_Hair_N()
    {
        ProductHair_N_2_m = UnityEngine.Random.Range(316, 321);
        ProductHair_N_2_f = UnityEngine.Random.Range(321, 326);

        PlayerPrefs.SetInt("ProductHair_N_2_m", ProductHair_N_2_m);
        PlayerPrefs.SetInt("ProductHair_N_2_f", ProductHair_N_2_f);
    }

    /// <summary>
    /// Clothing counterpart of SetProduct_2_Hair_N, with the same fixed band, saved under the
    /// clothing keys.
    /// </summary>
    public void SetProduct_2_Clo_N()
    {
        ProductClo_N_2_m = UnityEngine.Random.Range(316, 321);
        ProductClo_N_2_f = UnityEngine.Random.Range(321, 326);

        PlayerPrefs.SetInt("ProductClo_N_2_m", ProductClo_N_2_m);
        PlayerPrefs.SetInt("ProductClo_N_2_f", ProductClo_N_2_f);
    }

    /// <summary>
    /// Loads the hair tile prefab and instantiates it under the name Product_1_Hair, which the Buy
    /// methods use to find it. The instance is also published to shop_controll.Product_1_Hair.
    /// </summary>
    public void InstantProduct1_hair()
    {
        Product_1_r = (GameObject)Resources.Load("Prefab/SHOP/Product_Hair");
        Product_1 = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/Product_Hair"));
        Product_1.gameObject.name = "Product_1_Hair";
        shop_controll.Product_1_Hair = Product_1;

        // Falls back to a scene lookup when the container is unassigned, and caches the result for
        // later calls.
        if (Product1_p != null)
        {
            Product_1.transform.SetParent(Product1_p.transform);
        }
        else
        {
            Product1_p = GameObject.Find("Product_1");
            Product_1.transform.SetParent(Product1_p.transform);
        }
        // SetParent keeps the world transform by default, which changes local scale under a scaled
        // parent. The prefab's own scale is therefore copied back before the tile is placed.
        Product_1.transform.localScale = Product_1_r.transform.localScale;
        // Hair sits left of centre at x -186 and clothing right at x 207. Pair 2 uses the same
        // offsets inside its own container.
        Product_1.transform.localPosition = new Vector3(-186.0f, -0.9f, 0);
    }

    /// <summary>
    /// Same as InstantProduct1_hair, but for the clothing prefab, named Product_1_Clo and placed at
    /// the right slot.
    /// </summary>
    public void InstantProduct1_clo()
    {
        Product_1_r = (GameObject)Resources.Load("Prefab/SHOP/Product_Clo");
        Product_1 = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/Product_Clo"));
        Product_1.gameObject.name = "Product_1_Clo";
        shop_controll.Product_1_Clo = Product_1;

        if (Product1_p != null)
        {
            Product_1.transform.SetParent(Product1_p.transform);
        }
        else
        {
            Product1_p = GameObject.Find("Product_1");
            Product_1.transform.SetParent(Product1_p.transform);
        }
        Product_1.transform.localScale = Product_1_r.transform.localScale;
        Product_1.transform.localPosition = new Vector3(207.0f, -1.2f, 0);
    }

    /// <summary>
    /// Pair-2 hair tile, named Product_2_Hair and parented under Product2_p or a scene object named
    /// Product_2.
    /// </summary>
    public void InstantProduct2_hair()
    {
        Product_2_r = (GameObject)Resources.Load("Prefab/SHOP/Product_Hair");
        Product_2 = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/Product_Hair"));
        Product_2.gameObject.name = "Product_2_Hair";
        shop_controll.Product_2_Hair = Product_2;

        if (Product2_p != null)
        {
            Product_2.transform.SetParent(Product2_p.transform);
        }
        else
        {
            Product2_p = GameObject.Find("Product_2");
            Product_2.transform.SetParent(Product2_p.transform);
        }
        Product_2.transform.localScale = Product_2_r.transform.localScale;
        Product_2.transform.localPosition = new Vector3(-186.0f, -0.9f, 0);
    }

    /// <summary>
    /// Pair-2 clothing tile, named Product_2_Clo, at the same right-hand offset as pair 1.
    /// </summary>
    public void InstantProduct2_clo()
    {
        Product_2_r = (GameObject)Resources.Load("Prefab/SHOP/Product_Clo");
        Product_2 = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/Product_Clo"));
        Product_2.gameObject.name = "Product_2_Clo";
        shop_controll.Product_2_Clo = Product_2;

        if (Product2_p != null)
        {
            Product_2.transform.SetParent(Product2_p.transform);
        }
        else
        {
            Product2_p = GameObject.Find("Product_2");
            Product_2.transform.SetParent(Product2_p.transform);
        }
        Product_2.transform.localScale = Product_2_r.transform.localScale;
        Product_2.transform.localPosition = new Vector3(207.0f, -1.2f, 0);
    }

    /// <summary>
    /// Grants the pair-1 hair for the current gender and shows a result card. It then replaces only
    /// that tile with a freshly rolled one and restarts the animation on the other three tiles.
    /// </summary>
    public void Buy_1_Hair()
    {
        // These are two separate ifs, not else-if. With a gender other than m or f, ResultHair_N
        // keeps the value from the previous grant.
        if (ProductGender == "m")
        {
            ResultHair_N = ProductHair_N_1_m;
        }
        if (ProductGender == "f")
        {
            ResultHair_N = ProductHair_N_1_f;
        }

        // The grant runs before the card is built, so inventory and stats are already updated when
        // the card appears.
        CheckHair();

        ResultHairOrClo = true;
        InstantCard();

        GameObject oldHair = GameObject.Find("Product_1_Hair");
        // Rolling before building saves the new numbers, so both the replacement tile and a later
        // restart show the same item.
        SetProduct_1_Hair_N();
        InstantProduct1_hair();

        // Each of the other tiles is found by name. CancelInvoke stops its repeating calls and
        // MakeAnim_0 restarts its animation. All three must exist, because GetComponent on a null
        // Find result throws.
        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().MakeAnim_0();
        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().MakeAnim_0();
        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().MakeAnim_0();

        // The old tile was looked up before the new one took the same name.
        Destroy(oldHair);
    }

    /// <summary>
    /// Clothing counterpart of Buy_1_Hair. The old clothing tile is captured by name before
    /// InstantProduct1_clo adds a new object with the same name.
    /// </summary>
    public void Buy_1_Clo()
    {
        if (ProductGender == "m")
        {
            ResultClo_N = ProductClo_N_1_m;
        }
        if (ProductGender == "f")
        {
            ResultClo_N = ProductClo_N_1_f;
        }
        CheckClo();

        ResultHairOrClo = false;
        InstantCard();

        GameObject oldClo = GameObject.Find("Product_1_Clo");
        SetProduct_1_Clo_N();
        InstantProduct1_clo();


        // The three tiles other than pair-1 clothing get their animation restarted.
        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().MakeAnim_0();
        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().MakeAnim_0();
        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().MakeAnim_0();

        // Destroy is deferred to the end of the frame. The reference captured above is the old
        // tile, not the replacement.
        Destroy(oldClo);
    }
    /// <summary>
    /// Pair-2 hair counterpart of Buy_1_Hair. It grants from ProductHair_N_2_m or ProductHair_N_2_f
    /// and re-rolls from the fixed band.
    /// </summary>
    public void Buy_2_Hair()
    {
        if (ProductGender == "m")
        {
            ResultHair_N = ProductHair_N_2_m;
        }
        if (ProductGender == "f")
        {
            ResultHair_N = ProductHair_N_2_f;
        }
        CheckHair();

        ResultHairOrClo = true;
        InstantCard();

        GameObject oldHair = GameObject.Find("Product_2_Hair");
        SetProduct_2_Hair_N();
        InstantProduct2_hair();

        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().MakeAnim_0();
        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().MakeAnim_0();
        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().MakeAnim_0();

        // Removes the previous pair-2 hair tile that was captured before its replacement took the
        // same name.
        Destroy(oldHair);
        
    }

    /// <summary>
    /// Pair-2 clothing counterpart of Buy_1_Clo, using the fixed-band numbers.
    /// </summary>
    public void Buy_2_Clo()
    {
        if (ProductGender == "m")
        {
            ResultClo_N = ProductClo_N_2_m;
        }
        if (ProductGender == "f")
        {
            ResultClo_N = ProductClo_N_2_f;
        }
        CheckClo();

        ResultHairOrClo = false;
        InstantCard();

        GameObject oldClo = GameObject.Find("Product_2_Clo");
        SetProduct_2_Clo_N();
        InstantProduct2_clo();

        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().MakeAnim_0();
        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().MakeAnim_0();
        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().MakeAnim_0();

        // Removes the previous pair-2 clothing tile, which was found before the new one existed.
        Destroy(oldClo);
    }

    /// <summary>
    /// Instantiates the result card under Main_panel at a fixed offset and copies the prefab scale,
    /// as the tiles do. It needs parent from Start. Each call adds a new card, and nothing here
    /// removes earlier ones.
    /// </summary>
    public void InstantCard()
    {
        Card_r = (GameObject)Resources.Load("Prefab/SHOP/ResultCard");
        Card = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/ResultCard"));
        Card.transform.SetParent(parent.transform);
        Card.transform.localScale = Card_r.transform.localScale;
        Card.transform.localPosition = new Vector3(12.0f, -35.0f, 0);
    }

    /// <summary>
    /// Only when Tutorial_N is nonzero and the device reports no network does it hide the four draw
    /// buttons and both reset buttons and show the offline notice. Otherwise it only hides the
    /// notice if it is visible.
    /// </summary>
    public void SetBtns()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                Hair_0_Btn.gameObject.SetActive(false);
                Hair_1_Btn.gameObject.SetActive(false);
                Clo_0_Btn.gameObject.SetActive(false);
                Clo_1_Btn.gameObject.SetActive(false);
                ResetBtn_1.gameObject.SetActive(false);
                ResetBtn_2.gameObject.SetActive(false);

                CheckInternet_obj.SetActive(true);
                // Both notice texts take entry 808 of the localized table, in the current language
                // column.
                CheckInternet_obj_t_1.text = string.Format("{0}", text_controll.data[808][setting_controll.lang_int]);
                CheckInternet_obj_t_2.text = string.Format("{0}", text_controll.data[808][setting_controll.lang_int]);
            }
            else
            {
                if (CheckInternet_obj.activeSelf)
                {
                    CheckInternet_obj.SetActive(false);
                }
            }
        }
        // When Tutorial_N is 0 the notice is also hidden, so this method never shows it in that
        // state.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (CheckInternet_obj.activeSelf)
            {
                CheckInternet_obj.SetActive(false);
            }
        }
        
    }

    /// <summary>
    /// When Tutorial_N is 0 at tutorial step 31, the draw is free: the tutorial advances, then
    /// SetBtns and GatchaHair run directly. When Tutorial_N is nonzero, ad 5 is requested and the
    /// draw happens in AdsResult_5. When Tutorial_N is 0 at any other step, only the click sound
    /// plays.
    /// </summary>
    public void Hair_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 31)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            SetBtns();
            GatchaHair();
        }

        if (Tutorial_controll.Tutorial_N != 0)
        {
            UnityAds_controller.VideoADs_N = 5;
            UnityAds_controller.ShowAds();
        }
    }
    /// <summary>
    /// Same sequence as the tutorial branch of Hair_0: refresh the offline state, then draw.
    /// </summary>
    public void AdsResult_5()
    {
        SetBtns();
        GatchaHair();
    }
    /// <summary>
    /// Starts a 300-second cooldown: it shows the timer label, disables and greys the button, and
    /// starts the per-second tick. It only plays the click and runs the cooldown; it grants no
    /// item.
    /// </summary>
    public void Hair_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Hair_1_timeT.gameObject.SetActive(true);
        Hair_1_Btn.interactable = false;
        Hair_1_Btn.GetComponent<Image>().color = Color.gray;
        event_time_Hair = 300;
        // The button is made non-interactable before this starts, so clicking cannot start a
        // second repeating call while one is running.
        InvokeRepeating("Set_Hair_1_timer", 0, 1);
    }

    /// <summary>
    /// Example: 300 becomes 299, giving min 4 and remainder 59, shown as 04:59. The format without
    /// the leading 0 is used only when the decremented value equals 300.
    /// </summary>
    public void Set_Hair_1_timer()
    {
        event_time_Hair--;
        int min = event_time_Hair / 60;
        int SecMinusMin = event_time_Hair - min * 60;
        int sec1 = SecMinusMin / 10;
        int sec2 = SecMinusMin % 10;
        if (event_time_Hair == 300)
            Hair_1_timeT.text = string.Format("{0}:{1}{2}", min, sec1, sec2);
        else Hair_1_timeT.text = "0" + string.Format("{0}:{1}{2}", min, sec1, sec2);

        // At zero it saves state 2 and 300 seconds, restores the colours, hides the label,
        // re-enables the button and stops this repeating call.
        if (event_time_Hair <= 0)
        {
            PlayerPrefs.SetInt("time_first_check_Hair", 2);
            event_time_Hair = 300;
            PlayerPrefs.SetInt("event_time_Hair", event_time_Hair);
            money_3.GetComponent<Image>().color = new UnityEngine.Color32(255, 255, 255, 255);
            hair_G_1.GetComponent<Image>().color = new UnityEngine.Color32(255, 255, 255, 255);
            money_0.GetComponent<Image>().color = new UnityEngine.Color32(255, 255, 255, 255);

            Hair_1_timeT.GetComponent<Text>().color = new UnityEngine.Color32(0, 0, 0, 255);
            Hair_1_timeT.gameObject.SetActive(false);
            Hair_1_Btn.interactable = true;
            Hair_1_Btn.GetComponent<Image>().color = Color.white;
            CancelInvoke("Set_Hair_1_timer");
        }
        else
        {
            // While running, it greys the related images, shows the label in white, and saves the
            // remaining seconds with state 1.
            hair_G_1.GetComponent<Image>().color = new UnityEngine.Color32(120, 120, 120, 255);
            money_0.GetComponent<Image>().color = new UnityEngine.Color32(120, 120, 120, 255);

            money_3.GetComponent<Image>().color = new UnityEngine.Color32(120, 120, 120, 255);

            Hair_1_timeT.GetComponent<Text>().color = new UnityEngine.Color32(255, 255, 255, 255);
            PlayerPrefs.SetInt("event_time_Hair", event_time_Hair);
            PlayerPrefs.SetInt("time_first_check_Hair", 1);
        }
    }

    /// <summary>
    /// Clothing counterpart of Hair_0. The free tutorial draw happens at step 32; otherwise it
    /// requests ad 6, and AdsResult_6 performs the draw.
    /// </summary>
    public void Clo_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 32)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            SetBtns();
            GatchaClo();
        }

        if (Tutorial_controll.Tutorial_N != 0)
        {
            UnityAds_controller.VideoADs_N = 6;
            UnityAds_controller.ShowAds();
        }
    }
    public void AdsResult_6()
    {
        SetBtns();

        GatchaClo();
    }

    /// <summary>
    /// Clothing counterpart of Hair_1, starting a 300-second cooldown on Clo_1_Btn.
    /// </summary>
    public void Clo_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Clo_1_timeT.gameObject.SetActive(true);
        Clo_1_Btn.interactable = false;
        Clo_1_Btn.GetComponent<Image>().color = Color.gray;
        event_time_Clo = 300;
        InvokeRepeating("Set_Clo_1_timer", 0, 1);
    }

    /// <summary>
    /// Same countdown as Set_Hair_1_timer, using the clothing label, images and PlayerPrefs keys.
    /// </summary>
    public void Set_Clo_1_timer()
    {
        event_time_Clo--;
        int min = event_time_Clo / 60;
        int SecMinusMin = event_time_Clo - min * 60;
        int sec1 = SecMinusMin / 10;
        int sec2 = SecMinusMin % 10;
        if (event_time_Clo == 300)
            Clo_1_timeT.text = string.Format("{0}:{1}{2}", min, sec1, sec2);
        else Clo_1_timeT.text = "0" + string.Format("{0}:{1}{2}", min, sec1, sec2);

        if (event_time_Clo <= 0)
        {
            PlayerPrefs.SetInt("time_first_check_Clo", 2);
            event_time_Clo = 300;
            PlayerPrefs.SetInt("event_time_Clo", event_time_Clo);
            money_4.GetComponent<Image>().color = new UnityEngine.Color32(255, 255, 255, 255);
            clo_G_1.GetComponent<Image>().color = new UnityEngine.Color32(255, 255, 255, 255);
            money_1.GetComponent<Image>().color = new UnityEngine.Color32(255, 255, 255, 255);

            Clo_1_timeT.GetComponent<Text>().color = new UnityEngine.Color32(0, 0, 0, 255);
            Clo_1_timeT.gameObject.SetActive(false);
            Clo_1_Btn.interactable = true;
            Clo_1_Btn.GetComponent<Image>().color = Color.white;
            CancelInvoke("Set_Clo_1_timer");
        }
        else
        {
            Clo_1_timeT.GetComponent<Text>().color = new UnityEngine.Color32(255, 255, 255, 255);
            clo_G_1.GetComponent<Image>().color = new UnityEngine.Color32(120, 120, 120, 255);
            money_1.GetComponent<Image>().color = new UnityEngine.Color32(120, 120, 120, 255);
            money_4.GetComponent<Image>().color = new UnityEngine.Color32(120, 120, 120, 120);

            PlayerPrefs.SetInt("event_time_Clo", event_time_Clo);
            PlayerPrefs.SetInt("time_first_check_Clo", 1);
        }
    }

    /// <summary>
    /// Spawns the draw animation, then rolls one hair for the current gender and grants it through
    /// CheckHair. It uses the same bands and percentages as SetProduct_1_Hair_N, but only the m or
    /// f half of each band.
    /// </summary>
    public void GatchaHair()
    {
        ResultHairOrClo = true;
        InstantGachaAnim();

        if (ProductGender == "m")
        {
            float rate = UnityEngine.Random.Range(0.0f, 100.0f);
            if (rate < 64f)
            {
                //일반
                ResultHair_N = UnityEngine.Random.Range(0, 100);
            }

            if (rate >= 64f && rate < 74)
            {
                //bhd_cool
                ResultHair_N = UnityEngine.Random.Range(200, 208);
            }
            if (rate >= 74f && rate < 84)
            {
                //bhd_cute
                ResultHair_N = UnityEngine.Random.Range(216, 221);
            }
            if (rate >= 84f && rate < 94)
            {
                //bhd_pretty
                ResultHair_N = UnityEngine.Random.Range(236, 241);
            }
            if (rate >= 94f && rate < 97)
            {
                //bhd_sexy
                ResultHair_N = UnityEngine.Random.Range(256, 261);
            }
            if (rate >= 97)
            {
                //bhd_hyper
                ResultHair_N = UnityEngine.Random.Range(266, 271);
            }
        }

        if (ProductGender == "f")
        {
            // Example: gender f and rate 95.5 falls in 94-97, which gives a number from 261 to
            // 265.
            float rate = UnityEngine.Random.Range(0.0f, 100.0f);

            if (rate < 64f)
            {
                //일반
                ResultHair_N = UnityEngine.Random.Range(100, 200);
            }

            if (rate >= 64f && rate < 74)
            {
                //bhd_cool
                ResultHair_N = UnityEngine.Random.Range(208, 216);
            }
            if (rate >= 74f && rate < 84)
            {
                //bhd_cute
                ResultHair_N = UnityEngine.Random.Range(221, 226);
            }
            if (rate >= 84f && rate < 94)
            {
                //bhd_pretty
                ResultHair_N = UnityEngine.Random.Range(241, 246);
            }
            if (rate >= 94f && rate < 97)
            {
                //bhd_sexy
                ResultHair_N = UnityEngine.Random.Range(261, 266);
            }
            if (rate >= 97)
            {
                //bhd_hyper
                ResultHair_N = UnityEngine.Random.Range(271, 276);
            }
        }

        // A gender other than m or f skips both rolls, so CheckHair grants the previous
        // ResultHair_N again.
        CheckHair();
    }

    /// <summary>
    /// For each theme set 0 to 3, sums the hair stat from MainPlayerprefs.BHD_* and the clothing
    /// stat from BAD_*, for cool, cute, pretty and sexy, over five girl pairs and five boy pairs.
    /// It then writes the eight totals to that set's labels.
    /// </summary>
    public void SetInappText()
    {
        for (int bgHaircm = 0; bgHaircm < 4; bgHaircm++)
        {
            // The totals reset for each set, so each label holds only its own set's sum.
            G_TotalCool = 0;
            G_TotalCute = 0;
            G_TotalPretty = 0;
            G_TotalSexy = 0;
            B_TotalCool = 0;
            B_TotalCute = 0;
            B_TotalPretty = 0;
            B_TotalSexy = 0;
            // The girl pairs for sets 0, 1 and 2 are the ones RED_InAppItem_Girl,
            // BLACK_InAppItem_Girl and YELLOW_InAppItem_Girl grant.
            for (int z = 0; z < 5; z++)
            {
                //여자 옷 머리 찾기
                if (bgHaircm == 0)
                {
                    if (z == 0)
                    {
                        Result_Hair_i = 242;
                        Result_Clo_i = 140;
                    }
                    if (z == 1)
                    {
                        Result_Hair_i = 261;
                        Result_Clo_i = 141;
                    }
                    if (z == 2)
                    {
                        Result_Hair_i = 224;
                        Result_Clo_i = 169;
                    }
                    if (z == 3)
                    {
                        Result_Hair_i = 244;
                        Result_Clo_i = 193;
                    }
                    if (z == 4)
                    {
                        Result_Hair_i = 225;
                        Result_Clo_i = 265;
                    }
                }
                //검정여자 옷 머리 찾기
                if (bgHaircm == 1)
                {
                    if (z == 0)
                    {
                        Result_Hair_i = 221;
                        Result_Clo_i = 185;
                    }
                    if (z == 1)
                    {
                        Result_Hair_i = 271;
                        Result_Clo_i = 180;
                    }
                    if (z == 2)
                    {
                        Result_Hair_i = 264;
                        Result_Clo_i = 105;
                    }
                    if (z == 3)
                    {
                        Result_Hair_i = 223;
                        Result_Clo_i = 223;
                    }
                    if (z == 4)
                    {
                        Result_Hair_i = 243;
                        Result_Clo_i = 275;
                    }
                }
                //노랑여자 옷 머리 찾기
                if (bgHaircm == 2)
                {
                    if (z == 0)
                    {
                        Result_Hair_i = 168;
                        Result_Clo_i = 153;
                    }
                    if (z == 1)
                    {
                        Result_Hair_i = 162;
                        Result_Clo_i = 168;
                    }
                    if (z == 2)
                    {
                        Result_Hair_i = 272;
                        Result_Clo_i = 213;
                    }
                    if (z == 3)
                    {
                        Result_Hair_i = 143;
                        Result_Clo_i = 190;
                    }
                    if (z == 4)
                    {
                        Result_Hair_i = 192;
                        Result_Clo_i = 139;
                    }
                }
                //파랑여자 옷 머리 찾기
                if (bgHaircm == 3)
                {
                    if (z == 0)
                    {
                        Result_Hair_i = 101;
                        Result_Clo_i = 192;
                    }
                    if (z == 1)
                    {
                        Result_Hair_i = 118;
                        Result_Clo_i = 210;
                    }
                    if (z == 2)
                    {
                        Result_Hair_i = 171;
                        Result_Clo_i = 262;
                    }
                    if (z == 3)
                    {
                        Result_Hair_i = 152;
                        Result_Clo_i = 272;
                    }
                    if (z == 4)
                    {
                        Result_Hair_i = 153;
                        Result_Clo_i = 110;
                    }
                }


                // Example for set 0, girl pair 0: Total_cool = BAD_cool[140] + BHD_cool[242],
                // which is added to G_TotalCool. The other three stats are summed the same way.
                int BHD_cool__ = MainPlayerprefs.BHD_cool[Result_Hair_i];
                int BHD_cute__ = MainPlayerprefs.BHD_cute[Result_Hair_i];
                int BHD_pretty__ = MainPlayerprefs.BHD_pretty[Result_Hair_i];
                int BHD_sexy__ = MainPlayerprefs.BHD_sexy[Result_Hair_i];

                Debug.Log("Result_Clo_i==" + Result_Clo_i);
                int BAD_cool__ = MainPlayerprefs.BAD_cool[Result_Clo_i];
                int BAD_cute__ = MainPlayerprefs.BAD_cute[Result_Clo_i];
                int BAD_pretty__ = MainPlayerprefs.BAD_pretty[Result_Clo_i];
                int BAD_sexy__ = MainPlayerprefs.BAD_sexy[Result_Clo_i];

                int Total_cool = ((BAD_cool__) + (BHD_cool__));
                int Total_cute = ((BAD_cute__) + (BHD_cute__));
                int Total_pretty = ((BAD_pretty__) + (BHD_pretty__));
                int Total_sexy = ((BAD_sexy__) + (BHD_sexy__));

                G_TotalCool = G_TotalCool + Total_cool;
                G_TotalCute = G_TotalCute + Total_cute;
                G_TotalPretty = G_TotalPretty + Total_pretty;
                G_TotalSexy = G_TotalSexy + Total_sexy;
            }

            // The boy pairs for sets 0 to 3 are the ones the four _InAppItem_Boy methods grant, in
            // the same order.
            for (int x = 0; x < 5; x++)
            {
                //남자 옷 머리 찾기
                if (bgHaircm == 0)
                {
                    if (x == 0)
                    {
                        Result_Hair_i = 240;
                        Result_Clo_i = 43;
                    }
                    if (x == 1)
                    {
                        Result_Hair_i = 237;
                        Result_Clo_i = 48;
                    }
                    if (x == 2)
                    {
                        Result_Hair_i = 218;
                        Result_Clo_i = 68;
                    }
                    if (x == 3)
                    {
                        Result_Hair_i = 258;
                        Result_Clo_i = 10;
                    }
                    if (x == 4)
                    {
                        Result_Hair_i = 238;
                        Result_Clo_i = 217;
                    }
                }
                //검정남자 옷 머리 찾기
                if (bgHaircm == 1)
                {
                    if (x == 0)
                    {
                        Result_Hair_i = 201;
                        Result_Clo_i = 65;
                    }
                    if (x == 1)
                    {
                        Result_Hair_i = 266;
                        Result_Clo_i = 268;
                    }
                    if (x == 2)
                    {
                        Result_Hair_i = 205;
                        Result_Clo_i = 207;
                    }
                    if (x == 3)
                    {
                        Result_Hair_i = 203;
                        Result_Clo_i = 219;
                    }
                    if (x == 4)
                    {
                        Result_Hair_i = 202;
                        Result_Clo_i = 70;
                    }
                }
                //노랑남자 옷 머리 찾기
                if (bgHaircm == 2)
                {
                    if (x == 0)
                    {
                        Result_Hair_i = 70;
                        Result_Clo_i = 56;
                    }
                    if (x == 1)
                    {
                        Result_Hair_i = 65;
                        Result_Clo_i = 33;
                    }
                    if (x == 2)
                    {
                        Result_Hair_i = 67;
                        Result_Clo_i = 74;
                    }
                    if (x == 3)
                    {
                        Result_Hair_i = 8;
                        Result_Clo_i = 42;
                    }
                    if (x == 4)
                    {
                        Result_Hair_i = 94;
                        Result_Clo_i = 216;
                    }
                }
                //파랑남자 옷 머리 찾기
                if (bgHaircm == 3)
                {
                    if (x == 0)
                    {
                        Result_Hair_i = 68;
                        Result_Clo_i = 60;
                    }
                    if (x == 1)
                    {
                        Result_Hair_i = 90;
                        Result_Clo_i = 64;
                    }
                    if (x == 2)
                    {
                        Result_Hair_i = 47;
                        Result_Clo_i = 59;
                    }
                    if (x == 3)
                    {
                        Result_Hair_i = 259;
                        Result_Clo_i = 21;
                    }
                    if (x == 4)
                    {
                        Result_Hair_i = 95;
                        Result_Clo_i = 94;
                    }
                }

                int BHD_cool__ = MainPlayerprefs.BHD_cool[Result_Hair_i];
                int BHD_cute__ = MainPlayerprefs.BHD_cute[Result_Hair_i];
                int BHD_pretty__ = MainPlayerprefs.BHD_pretty[Result_Hair_i];
                int BHD_sexy__ = MainPlayerprefs.BHD_sexy[Result_Hair_i];

                int BAD_cool__ = MainPlayerprefs.BAD_cool[Result_Clo_i];
                int BAD_cute__ = MainPlayerprefs.BAD_cute[Result_Clo_i];
                int BAD_pretty__ = MainPlayerprefs.BAD_pretty[Result_Clo_i];
                int BAD_sexy__ = MainPlayerprefs.BAD_sexy[Result_Clo_i];

                int Total_cool = ((BAD_cool__) + (BHD_cool__));
                int Total_cute = ((BAD_cute__) + (BHD_cute__));
                int Total_pretty = ((BAD_pretty__) + (BHD_pretty__));
                int Total_sexy = ((BAD_sexy__) + (BHD_sexy__));

                B_TotalCool = B_TotalCool + Total_cool;
                B_TotalCute = B_TotalCute + Total_cute;
                B_TotalPretty = B_TotalPretty + Total_pretty;
                B_TotalSexy = B_TotalSexy + Total_sexy;
            }
            
            //성별로 나눠주기
            if (bgHaircm == 0)
            {
                // Set 0 fills the unprefixed labels; sets 1, 2 and 3 fill the Black_, Yellow_ and
                // Blue_ labels.
                Girl_cool.text = string.Format("{0}", G_TotalCool);
                Girl_cute.text = string.Format("{0}", G_TotalCute);
                Gril_pretty.text = string.Format("{0}", G_TotalPretty);
                Girl_sexy.text = string.Format("{0}", G_TotalSexy);
                Boy_cool.text = string.Format("{0}", B_TotalCool);
                Boy_cute.text = string.Format("{0}", B_TotalCute);
                Boy_pretty.text = string.Format("{0}", B_TotalPretty);
                Boy_sexy.text = string.Format("{0}", B_TotalSexy);
            }
            if (bgHaircm == 1)
            {
                Black_Girl_cool.text = string.Format("{0}", G_TotalCool);
                Black_Girl_cute.text = string.Format("{0}", G_TotalCute);
                Black_Gril_pretty.text = string.Format("{0}", G_TotalPretty);
                Black_Girl_sexy.text = string.Format("{0}", G_TotalSexy);
                Black_Boy_cool.text = string.Format("{0}", B_TotalCool);
                Black_Boy_cute.text = string.Format("{0}", B_TotalCute);
                Black_Boy_pretty.text = string.Format("{0}", B_TotalPretty);
                Black_Boy_sexy.text = string.Format("{0}", B_TotalSexy);
            }
            if (bgHaircm == 2)
            {
                Yellow_Girl_cool.text = string.Format("{0}", G_TotalCool);
                Yellow_Girl_cute.text = string.Format("{0}", G_TotalCute);
                Yellow_Gril_pretty.text = string.Format("{0}", G_TotalPretty);
                Yellow_Girl_sexy.text = string.Format("{0}", G_TotalSexy);
                Yellow_Boy_cool.text = string.Format("{0}", B_TotalCool);
                Yellow_Boy_cute.text = string.Format("{0}", B_TotalCute);
                Yellow_Boy_pretty.text = string.Format("{0}", B_TotalPretty);
                Yellow_Boy_sexy.text = string.Format("{0}", B_TotalSexy);
            }
            if (bgHaircm == 3)
            {
                Blue_Girl_cool.text = string.Format("{0}", G_TotalCool);
                Blue_Girl_cute.text = string.Format("{0}", G_TotalCute);
                Blue_Gril_pretty.text = string.Format("{0}", G_TotalPretty);
                Blue_Girl_sexy.text = string.Format("{0}", G_TotalSexy);
                Blue_Boy_cool.text = string.Format("{0}", B_TotalCool);
                Blue_Boy_cute.text = string.Format("{0}", B_TotalCute);
                Blue_Boy_pretty.text = string.Format("{0}", B_TotalPretty);
                Blue_Boy_sexy.text = string.Format("{0}", B_TotalSexy);
            }
        }
    }
    
    /// <summary>
    /// All girl themes call BuyConsumable13 and all boy themes call BuyConsumable14. ThemaNumber,
    /// set first, is therefore the only value here that tells the four themes of one side apart.
    /// </summary>
    public void RED_G()
    {
        ThemaNumber = 1;
        _InApp_controller.BuyConsumable13();
    }
    /// <summary>
    /// Boy side of the first theme: even number 2, with consumable 14.
    /// </summary>
    public void RED_B()
    {
        ThemaNumber = 2;
        _InApp_controller.BuyConsumable14();
    }

    /// <summary>
    /// Second theme: 3 for the girl side and 4 for the boy side.
    /// </summary>
    public void BLACK_G()
    {
        ThemaNumber = 3;
        _InApp_controller.BuyConsumable13();
    }
    public void BLACK_B()
    {
        ThemaNumber = 4;
        _InApp_controller.BuyConsumable14();
    }

    /// <summary>
    /// Third theme: 5 for the girl side and 6 for the boy side.
    /// </summary>
    public void YELLOW_G()
    {
        ThemaNumber = 5;
        _InApp_controller.BuyConsumable13();
    }
    public void YELLOW_B()
    {
        ThemaNumber = 6;
        _InApp_controller.BuyConsumable14();
    }
    
    /// <summary>
    /// Fourth theme: 7 for the girl side and 8 for the boy side.
    /// </summary>
    public void BLUE_G() {
        ThemaNumber = 7;
        _InApp_controller.BuyConsumable13();
    }
    public void BLUE_B()
    {
        ThemaNumber = 8;
        _InApp_controller.BuyConsumable14();
    }
    
    /// <summary>
    /// Grants five fixed hair and clothing pairs. Each pass sets both result numbers and runs
    /// CheckHair then CheckClo, so an owned item has its stats raised and a new one is appended.
    /// Each pass adds two quest points, ten per call.
    /// </summary>
    public void RED_InAppItem_Girl()
    {
        for (int z = 0; z < 5; z++)
        {
            if (z == 0)
            {
                ResultHair_N = 242;
                ResultClo_N = 140;
            }
            if (z == 1)
            {
                ResultHair_N = 261;
                ResultClo_N = 141;
            }
            if (z == 2)
            {
                ResultHair_N = 224;
                ResultClo_N = 169;
            }
            if (z == 3)
            {
                ResultHair_N = 244;
                ResultClo_N = 193;
            }
            if (z == 4)
            {
                ResultHair_N = 225;
                ResultClo_N = 265;
            }
            CheckHair();
            CheckClo();
        }
    }
    /// <summary>
    /// Boy pairs of the first theme, granted the same way. These are the same pairs SetInappText
    /// sums for set 0.
    /// </summary>
    public void RED_InAppItem_Boy()
    {
        for (int x = 0; x < 5; x++)
        {
            if (x == 0)
            {
                ResultHair_N = 240;
                ResultClo_N = 43;
            }
            if (x == 1)
            {
                ResultHair_N = 237;
                ResultClo_N = 48;
            }
            if (x == 2)
            {
                ResultHair_N = 218;
                ResultClo_N = 68;
            }
            if (x == 3)
            {
                ResultHair_N = 258;
                ResultClo_N = 10;
            }
            if (x == 4)
            {
                ResultHair_N = 238;
                ResultClo_N = 217;
            }
            CheckHair();
            CheckClo();
        }
    }
    
    /// <summary>
    /// Girl pairs of the second theme, matching set 1 in SetInappText.
    /// </summary>
    public void BLACK_InAppItem_Girl()
    {
        for (int z = 0; z < 5; z++)
        {
            if (z == 0)
            {
                ResultHair_N = 221;
                ResultClo_N = 185;
            }
            if (z == 1)
            {
                ResultHair_N = 271;
                ResultClo_N = 180;
            }
            if (z == 2)
            {
                ResultHair_N = 264;
                ResultClo_N = 105;
            }
            if (z == 3)
            {
                ResultHair_N = 223;
                ResultClo_N = 223;
            }
            if (z == 4)
            {
                ResultHair_N = 243;
                ResultClo_N = 275;
            }
            CheckHair();
            CheckClo();
        }
    }
    /// <summary>
    /// Boy pairs of the second theme.
    /// </summary>
    public void BLACK_InAppItem_Boy()
    {
        for (int x = 0; x < 5; x++)
        {
            if (x == 0)
            {
                ResultHair_N = 201;
                ResultClo_N = 65;
            }
            if (x == 1)
            {
                ResultHair_N = 266;
                ResultClo_N = 268;
            }
            if (x == 2)
            {
                ResultHair_N = 205;
                ResultClo_N = 207;
            }
            if (x == 3)
            {
                ResultHair_N = 203;
                ResultClo_N = 219;
            }
            if (x == 4)
            {
                ResultHair_N = 202;
                ResultClo_N = 70;
            }
            CheckHair();
            CheckClo();
        }
    }
    
    /// <summary>
    /// Girl pairs of the third theme, matching set 2 in SetInappText.
    /// </summary>
    public void YELLOW_InAppItem_Girl()
    {
        for (int z = 0; z < 5; z++)
        {
            if (z == 0)
            {
                ResultHair_N = 168;
                ResultClo_N = 153;
            }
            if (z == 1)
            {
                ResultHair_N = 162;
                ResultClo_N = 168;
            }
            if (z == 2)
            {
                ResultHair_N = 272;
                ResultClo_N = 213;
            }
            if (z == 3)
            {
                ResultHair_N = 143;
                ResultClo_N = 190;
            }
            if (z == 4)
            {
                ResultHair_N = 192;
                ResultClo_N = 139;
            }
            CheckHair();
            CheckClo();
        }
    }
    /// <summary>
    /// Boy pairs of the third theme.
    /// </summary>
    public void YELLOW_InAppItem_Boy()
    {
        for (int x = 0; x < 5; x++)
        {
            if (x == 0)
            {
                ResultHair_N = 70;
                ResultClo_N = 56;
            }
            if (x == 1)
            {
                ResultHair_N = 65;
                ResultClo_N = 33;
            }
            if (x == 2)
            {
                ResultHair_N = 67;
                ResultClo_N = 74;
            }
            if (x == 3)
            {
                ResultHair_N = 8;
                ResultClo_N = 42;
            }
            if (x == 4)
            {
                ResultHair_N = 94;
                ResultClo_N = 216;
            }
            CheckHair();
            CheckClo();
        }
    }
    
    /// <summary>
    /// Girl pairs of the fourth theme, granted through the same two checks per pass.
    /// </summary>
    public void BLUE_InAppItem_Girl()
    {
        for (int z = 0; z < 5; z++)
        {
            if (z == 0)
            {
                ResultHair_N = 101;
                ResultClo_N = 192;
            }
            if (z == 1)
            {
                ResultHair_N = 118;
                ResultClo_N = 127;
            }
            if (z == 2)
            {
                ResultHair_N = 171;
                ResultClo_N = 262;
            }
            if (z == 3)
            {
                ResultHair_N = 152;
                ResultClo_N = 272;
            }
            if (z == 4)
            {
                ResultHair_N = 153;
                ResultClo_N = 110;
            }
            CheckHair();
            CheckClo();
        }
    }
    
    /// <summary>
    /// Boy pairs of the fourth theme, matching set 3's boy pairs in SetInappText.
    /// </summary>
    public void BLUE_InAppItem_Boy()
    {
        for (int x = 0; x < 5; x++)
        {
            if (x == 0)
            {
                ResultHair_N = 68;
                ResultClo_N = 60;
            }
            if (x == 1)
            {
                ResultHair_N = 90;
                ResultClo_N = 64;
            }
            if (x == 2)
            {
                ResultHair_N = 47;
                ResultClo_N = 59;
            }
            if (x == 3)
            {
                ResultHair_N = 259;
                ResultClo_N = 21;
            }
            if (x == 4)
            {
                ResultHair_N = 95;
                ResultClo_N = 94;
            }
            CheckHair();
            CheckClo();
        }
    }

    /// <summary>
    /// Adds one quest point, then grants ResultHair_N. A duplicate has its stats raised through
    /// PlusHairData; a new number is appended through ResultNewHair.
    /// </summary>
    public void CheckHair()
    {
        // The float counter is read, incremented, saved and read back, so QUEST.TQ_5_Fancy_pt
        // matches the saved value. The goal defaults to 10 when it has not been saved.
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_pt++;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10f);
        // Once the count reaches the goal, every later grant sets the flag and calls
        // SetQuestNotice again.
        if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }


        // The saved count is the source; the static is refreshed from it before the scan.
        Inventory.NumOfHair = PlayerPrefs.GetInt("NumOfHair");
        if (Inventory.NumOfHair > 0)
        {
            // Linear scan of MyHair_0 up to the last index. Example: with inventory 5, 12 and
            // result 12, index 0 sets true, index 1 matches, sets false, raises the stats and
            // breaks. Result 7 ends with true from the last index and is appended.
            for (var i = 0; i < Inventory.NumOfHair; i++)
            {
                var u = PlayerPrefs.GetInt("MyHair_" + i);

                if (u == ResultHair_N)
                {
                    GotoResultHair = false;
                    PlusHairData();
                    break;
                }
                else
                {
                    GotoResultHair = true;
                }
            }

            if (GotoResultHair == true)
            {
                ResultNewHair();
            }
        }
        else
        {
            // With an empty inventory, the item is new by definition.
            GotoResultHair = true;
            ResultNewHair();
        }
    }

    /// <summary>
    /// Adds the item's bonus from the BHD tables to its four saved stats. It then adds the same
    /// bonus to each idol, in any group, whose saved hair ID equals this item's ID.
    /// </summary>
    public void PlusHairData()
    {
        string Hair_c_ = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cool");
        string Hair_ct = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cute");
        string Hair_p_ = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_pretty");
        string Hair_sx = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_sexy");
        // int.Parse throws if a saved stat is not an integer. Example: a saved cool of 30 plus a
        // BHD_cool of 5 gives 35, which is stored as text.
        result_hair_cool = ((int.Parse(Hair_c_)) + (MainPlayerprefs.BHD_cool[ResultHair_N])).ToString();
        result_hair_cute = ((int.Parse(Hair_ct)) + (MainPlayerprefs.BHD_cute[ResultHair_N])).ToString();
        result_hair_pretty = ((int.Parse(Hair_p_)) + (MainPlayerprefs.BHD_pretty[ResultHair_N])).ToString();
        result_hair_sexy = ((int.Parse(Hair_sx)) + (MainPlayerprefs.BHD_sexy[ResultHair_N])).ToString();
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cool", result_hair_cool);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cute", result_hair_cute);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_pretty", result_hair_pretty);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_sexy", result_hair_sexy);

        int idorNum = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        string Hair_N_compare_HairID_ = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        // Walks groups 0 to NumOfGroups-1 and each group's members. The member number links the
        // Idol_Member_Numbers_, IdolHair and Char_N_ keys.
        for (int groupcm = 0; groupcm < manage_company.NumOfGroups; groupcm++)
        {
            idorNum = PlayerPrefs.GetInt("NumofIdols_" + groupcm);
            for (int namecm = 0; namecm < idorNum; namecm++)
            {
                string Idol_Mem_num_ = PlayerPrefs.GetString("Idol_Member_Numbers_" + groupcm + "_" + namecm);
                string IdolHair_compare_ = PlayerPrefs.GetString("IdolHair" + Idol_Mem_num_);
                if (IdolHair_compare_ == Hair_N_compare_HairID_)
                {
                    string idol_cool = PlayerPrefs.GetString("Char_N_" + Idol_Mem_num_ + "_cool");
                    string idol_cute = PlayerPrefs.GetString("Char_N_" + Idol_Mem_num_ + "_cute");
                    string idol_pretty = PlayerPrefs.GetString("Char_N_" + Idol_Mem_num_ + "_pretty");
                    string idol_sexy = PlayerPrefs.GetString("Char_N_" + Idol_Mem_num_ + "_sexy");

                    // Idol stats are parsed as long, so they can exceed the int range used for
                    // item stats.
                    PlayerPrefs.SetString("Char_N_" + Idol_Mem_num_ + "_cool", ((long.Parse(idol_cool)) + (MainPlayerprefs.BHD_cool[ResultHair_N])).ToString());
                    PlayerPrefs.SetString("Char_N_" + Idol_Mem_num_ + "_cute", ((long.Parse(idol_cute)) + (MainPlayerprefs.BHD_cute[ResultHair_N])).ToString());
                    PlayerPrefs.SetString("Char_N_" + Idol_Mem_num_ + "_pretty", ((long.Parse(idol_pretty)) + (MainPlayerprefs.BHD_pretty[ResultHair_N])).ToString());
                    PlayerPrefs.SetString("Char_N_" + Idol_Mem_num_ + "_sexy", ((long.Parse(idol_sexy)) + (MainPlayerprefs.BHD_sexy[ResultHair_N])).ToString());
                }
            }
        }
    }

    /// <summary>
    /// Splits the item's saved hair ID on the separator and raises the current gender's flag for
    /// the second part: co, ct, p or s. Any other part raises no flag, and an ID without the
    /// separator has no index 1 and throws.
    /// </summary>
    public void CheckHairType()
    {
        string NewHairType = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");
        string[] NewHair_type_ = NewHairType.Split(sp);
        if (ProductGender == "m")
        {
            if (NewHair_type_[1] == "co")
            {
                PlayerPrefs.SetInt("NewHair_Cool_m", 1);
                NewHair_Cool_m = PlayerPrefs.GetInt("NewHair_Cool_m");
            }
            if (NewHair_type_[1] == "ct")
            {
                PlayerPrefs.SetInt("NewHair_Cute_m", 1);
                NewHair_Cute_m = PlayerPrefs.GetInt("NewHair_Cute_m");
            }
            if (NewHair_type_[1] == "p")
            {
                PlayerPrefs.SetInt("NewHair_Pretty_m", 1);
                NewHair_Pretty_m = PlayerPrefs.GetInt("NewHair_Pretty_m");
            }
            if (NewHair_type_[1] == "s")
            {
                PlayerPrefs.SetInt("NewHair_Sexy_m", 1);
                NewHair_Sexy_m = PlayerPrefs.GetInt("NewHair_Sexy_m");
            }
        }
        if (ProductGender == "f")
        {
            if (NewHair_type_[1] == "co")
            {
                PlayerPrefs.SetInt("NewHair_Cool_f", 1);
                NewHair_Cool_f = PlayerPrefs.GetInt("NewHair_Cool_f");
            }
            if (NewHair_type_[1] == "ct")
            {
                PlayerPrefs.SetInt("NewHair_Cute_f", 1);
                NewHair_Cute_f = PlayerPrefs.GetInt("NewHair_Cute_f");
            }
            if (NewHair_type_[1] == "p")
            {
                PlayerPrefs.SetInt("NewHair_Pretty_f", 1);
                NewHair_Pretty_f = PlayerPrefs.GetInt("NewHair_Pretty_f");
            }
            if (NewHair_type_[1] == "s")
            {
                PlayerPrefs.SetInt("NewHair_Sexy_f", 1);
                NewHair_Sexy_f = PlayerPrefs.GetInt("NewHair_Sexy_f");
            }
        }
    }

    /// <summary>
    /// Writes at the current count before incrementing, so entries fill MyHair_0 up to count minus
    /// one. Example: a count of 3 writes MyHair_3 and saves 4. It then raises the type and
    /// inventory notices.
    /// </summary>
    public void ResultNewHair()
    {
        PlayerPrefs.SetInt("MyHair_" + Inventory.NumOfHair, ResultHair_N);
        Inventory.NumOfHair++;
        PlayerPrefs.SetInt("NumOfHair", Inventory.NumOfHair);
        CheckHairType();
        SetInvenNotice();
    }

    /// <summary>
    /// Clothing counterpart of GatchaHair, with the same bands and percentages, granting through
    /// CheckClo.
    /// </summary>
    public void GatchaClo()
    {
        ResultHairOrClo = false;
        InstantGachaAnim();

        if (ProductGender == "m")
        {
            // Example: gender m and rate 70 falls in 64-74, which gives a number from 200 to 207.
            float rate = UnityEngine.Random.Range(0.0f, 100.0f);

            if (rate < 64f)
            {
                //일반
                ResultClo_N = UnityEngine.Random.Range(0, 100);
            }

            if (rate >= 64f && rate < 74)
            {
                //bad_cool
                ResultClo_N = UnityEngine.Random.Range(200, 208);
            }
            if (rate >= 74f && rate < 84)
            {
                //bad_cute
                ResultClo_N = UnityEngine.Random.Range(216, 221);
            }
            if (rate >= 84f && rate < 94)
            {
                //bad_pretty
                ResultClo_N = UnityEngine.Random.Range(236, 241);
            }
            if (rate >= 94f && rate < 97)
            {
                //bad_sexy
                ResultClo_N = UnityEngine.Random.Range(256, 261);
            }
            if (rate >= 97)
            {
                //bad_hyper
                ResultClo_N = UnityEngine.Random.Range(266, 271);
            }
        }

        if (ProductGender == "f")
        {
            float rate = UnityEngine.Random.Range(0.0f, 100.0f);
            if (rate < 64f)
            {
                //일반
                ResultClo_N = UnityEngine.Random.Range(100, 200);
            }

            if (rate >= 64f && rate < 74)
            {
                //bad_cool
                ResultClo_N = UnityEngine.Random.Range(208, 216);
            }
            if (rate >= 74f && rate < 84)
            {
                //bad_cute
                ResultClo_N = UnityEngine.Random.Range(221, 226);
            }
            if (rate >= 84f && rate < 94)
            {
                //bad_pretty
                ResultClo_N = UnityEngine.Random.Range(241, 246);
            }
            if (rate >= 94f && rate < 97)
            {
                //bad_sexy
                ResultClo_N = UnityEngine.Random.Range(261, 266);
            }
            if (rate >= 97)
            {
                //bad_hyper
                ResultClo_N = UnityEngine.Random.Range(271, 276);
            }
        }

        CheckClo();
    }

    /// <summary>
    /// Same quest point and inventory scan as CheckHair, over the MyClo_ entries and NumOfClo. Hair
    /// and clothing share one quest counter, so each grant of either kind adds a point.
    /// </summary>
    public void CheckClo()
    {
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_pt++;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10f);
        if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        Inventory.NumOfClo = PlayerPrefs.GetInt("NumOfClo");
        if (Inventory.NumOfClo > 0)
        {
            for (var i = 0; i < Inventory.NumOfClo; i++)
            {
                var u = PlayerPrefs.GetInt("MyClo_" + i);

                // A match stops the scan with false, so the duplicate's stats are raised once and
                // nothing is appended.
                if (u == ResultClo_N)
                {
                    GotoResultClo = false;
                    PlusCloData();
                    break;
                }
                else
                {
                    GotoResultClo = true;
                }
            }

            if (GotoResultClo == true)
            {
                ResultNewClo();
            }
        }
        else
        {
            GotoResultClo = true;
            ResultNewClo();
        }
    }

    /// <summary>
    /// Clothing counterpart of PlusHairData, using the BAD tables, the CloID key and each idol's
    /// IdolClo key.
    /// </summary>
    public void PlusCloData()
    {
        string Clo_c_ = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cool");
        string Clo_ct = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cute");
        string Clo_p_ = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_pretty");
        string Clo_sx = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_sexy");
        // Item stats are parsed as int and idol stats as long, as in the hair path.
        result_clo_cool = ((int.Parse(Clo_c_)) + (MainPlayerprefs.BAD_cool[ResultClo_N])).ToString();
        result_clo_cute = ((int.Parse(Clo_ct)) + (MainPlayerprefs.BAD_cute[ResultClo_N])).ToString();
        result_clo_pretty = ((int.Parse(Clo_p_)) + (MainPlayerprefs.BAD_pretty[ResultClo_N])).ToString();
        result_clo_sexy = ((int.Parse(Clo_sx)) + (MainPlayerprefs.BAD_sexy[ResultClo_N])).ToString();
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cool", result_clo_cool);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cute", result_clo_cute);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_pretty", result_clo_pretty);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_sexy", result_clo_sexy);

        string Clo_N_compare_CloID_ = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        int idorNum = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        for (int groupcm = 0; groupcm < manage_company.NumOfGroups; groupcm++)
        {
            idorNum = PlayerPrefs.GetInt("NumofIdols_" + groupcm);
            for (int namecm = 0; namecm < idorNum; namecm++)
            {
                string Idol_Mem_num_ = PlayerPrefs.GetString("Idol_Member_Numbers_" + groupcm + "_" + namecm);
                string IdolClo_compare_ = PlayerPrefs.GetString("IdolClo" + Idol_Mem_num_);
                if (IdolClo_compare_ == Clo_N_compare_CloID_)
                {
                    string idol_cool = PlayerPrefs.GetString("Char_N_" + Idol_Mem_num_ + "_cool");
                    string idol_cute = PlayerPrefs.GetString("Char_N_" + Idol_Mem_num_ + "_cute");
                    string idol_pretty = PlayerPrefs.GetString("Char_N_" + Idol_Mem_num_ + "_pretty");
                    string idol_sexy = PlayerPrefs.GetString("Char_N_" + Idol_Mem_num_ + "_sexy");

                    PlayerPrefs.SetString("Char_N_" + Idol_Mem_num_ + "_cool", ((long.Parse(idol_cool)) + (MainPlayerprefs.BAD_cool[ResultClo_N])).ToString());
                    PlayerPrefs.SetString("Char_N_" + Idol_Mem_num_ + "_cute", ((long.Parse(idol_cute)) + (MainPlayerprefs.BAD_cute[ResultClo_N])).ToString());
                    PlayerPrefs.SetString("Char_N_" + Idol_Mem_num_ + "_pretty", ((long.Parse(idol_pretty)) + (MainPlayerprefs.BAD_pretty[ResultClo_N])).ToString());
                    PlayerPrefs.SetString("Char_N_" + Idol_Mem_num_ + "_sexy", ((long.Parse(idol_sexy)) + (MainPlayerprefs.BAD_sexy[ResultClo_N])).ToString());
                }
            }
        }
    }

    /// <summary>
    /// Clothing counterpart of CheckHairType. It raises the NewClo flags from the second part of
    /// the saved clothing ID and throws when that part is missing.
    /// </summary>
    public void CheckCloType()
    {
        string NewCloType = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        string[] NewClo_type_ = NewCloType.Split(sp);
        if (ProductGender == "m")
        {
            if (NewClo_type_[1] == "co")
            {
                PlayerPrefs.SetInt("NewClo_Cool_m", 1);
                NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m");
            }
            if (NewClo_type_[1] == "ct")
            {
                PlayerPrefs.SetInt("NewClo_Cute_m", 1);
                NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m");
            }
            if (NewClo_type_[1] == "p")
            {
                PlayerPrefs.SetInt("NewClo_Pretty_m", 1);
                NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m");
            }
            if (NewClo_type_[1] == "s")
            {
                PlayerPrefs.SetInt("NewClo_Sexy_m", 1);
                NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m");
            }
        }
        if (ProductGender == "f")
        {
            if (NewClo_type_[1] == "co")
            {
                PlayerPrefs.SetInt("NewClo_Cool_f", 1);
                NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f");
            }
            if (NewClo_type_[1] == "ct")
            {
                PlayerPrefs.SetInt("NewClo_Cute_f", 1);
                NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f");
            }
            if (NewClo_type_[1] == "p")
            {
                PlayerPrefs.SetInt("NewClo_Pretty_f", 1);
                NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f");
            }
            if (NewClo_type_[1] == "s")
            {
                PlayerPrefs.SetInt("NewClo_Sexy_f", 1);
                NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f");
            }
        }
    }

    /// <summary>
    /// Appends at MyClo_ with the current count, saves the count plus one, then raises the type
    /// flag and the inventory notice.
    /// </summary>
    public void ResultNewClo()
    {
        PlayerPrefs.SetInt("MyClo_" + Inventory.NumOfClo, ResultClo_N);
        Inventory.NumOfClo++;
        PlayerPrefs.SetInt("NumOfClo", Inventory.NumOfClo);
        CheckCloType();
        SetInvenNotice();
    }

    /// <summary>
    /// Raises the gender's inventory flag in PlayerPrefs and in its static, then asks Main_controll
    /// on Main_panel to refresh its notice. That last call happens for any gender value.
    /// </summary>
    public void SetInvenNotice()
    {
        if (ProductGender == "m")
        {
            PlayerPrefs.SetInt("InvenNotice_m", 1);
            InvenNotice_m = PlayerPrefs.GetInt("InvenNotice_m");
        }
        if (ProductGender == "f")
        {
            PlayerPrefs.SetInt("InvenNotice_f", 1);
            InvenNotice_f = PlayerPrefs.GetInt("InvenNotice_f");
        }
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetInvenNotice();
    }
    
    /// <summary>
    /// Instantiates the draw animation under Money_panel and copies both scale and local position
    /// from the prefab, because SetParent keeps world coordinates. It is called before the roll, so
    /// it appears whichever item is drawn.
    /// </summary>
    public void InstantGachaAnim()
    {
        GachaPrefab_r = (GameObject)Resources.Load("Prefab/GACHA");
        GachaPrefab = (GameObject)Instantiate(Resources.Load("Prefab/GACHA"));
        GachaPrefab.transform.SetParent(GameObject.Find("Money_panel").transform);
        GachaPrefab.transform.localScale = GachaPrefab_r.transform.localScale;
        GachaPrefab.transform.localPosition = GachaPrefab_r.transform.localPosition;
    }
}
