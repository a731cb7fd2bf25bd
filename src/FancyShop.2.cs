/*
 * Runs a shop screen that offers random hair and clothing items, rolls them as gacha rewards, and
 * grants fixed themed sets bought through in-app purchase. Start restores or rolls the two offer
 * slots, builds their cards and starts one-second countdowns that re-roll a slot when it expires.
 * Each purchase or roll ends in CheckHair or CheckClo, which count quest progress and either add
 * the item to the inventory stored in PlayerPrefs or add its base stats to the owned copy and to
 * every idol using it. PlayerPrefs holds all lasting state: offers, timers, inventory, stats and
 * notice flags.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class FancyShop : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The in-app controller is cached here because the theme purchase handlers use it.
        // Main_panel is cached as the parent for every result card, so Start must run before any
        // InstantCard call.
        _InApp_controller = GameObject.Find("SHOP(Clone)").GetComponent<InApp_controller>();

        parent = GameObject.Find("Main_panel");

        // The gender string of the current group picks which of each pair of rolled numbers a
        // purchase or gacha uses. Only "m" and "f" are acted on anywhere in this class.
        ProductGender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);

        // Each flag is 0 until the slot has been rolled once. After that, a restart reads the
        // stored numbers instead of rolling new ones.
        RanProduct_1 = PlayerPrefs.GetInt("RanProduct_1", 0);
        RanProduct_2 = PlayerPrefs.GetInt("RanProduct_2_", 0);


        // First launch only. Rolling both numbers also writes them to PlayerPrefs, so the loads
        // below read back the same values either way.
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


        // These are loaded after the optional roll so that the fields always match what is stored.
        // A missing key reads as 0.
        ProductHair_N_1_m = PlayerPrefs.GetInt("ProductHair_N_1_m");
        ProductHair_N_1_f = PlayerPrefs.GetInt("ProductHair_N_1_f");
        ProductClo_N_1_m = PlayerPrefs.GetInt("ProductClo_N_1_m");
        ProductClo_N_1_f = PlayerPrefs.GetInt("ProductClo_N_1_f");
        ProductHair_N_2_m = PlayerPrefs.GetInt("ProductHair_N_2_m");
        ProductHair_N_2_f = PlayerPrefs.GetInt("ProductHair_N_2_f");
        ProductClo_N_2_m = PlayerPrefs.GetInt("ProductClo_N_2_m");
        ProductClo_N_2_f = PlayerPrefs.GetInt("ProductClo_N_2_f");


        // Cards are built only after the product numbers are loaded, because the offer cards are
        // named and registered in shop_controll for later lookup.
        SetPrevProduct();



        // Each saved countdown resumes where it stopped. A missing key reads as 0, so the first
        // tick takes it to -1, which hits the expiry branch and re-rolls the slot straight away.
        event_time_product_1 = PlayerPrefs.GetInt("event_time_product_1");
        // The repeat delay is zero, so the first tick runs at once and the label is filled before
        // the first frame. After that it ticks once a second.
        InvokeRepeating("Set_Reset_1_timer", 0, 1);


        event_time_product_2 = PlayerPrefs.GetInt("event_time_product_2");
        InvokeRepeating("Set_Reset_2_timer", 0, 1);


        SetInappText();
    }

    /// <summary>
    /// Rebuilds all four offer cards from the current product numbers and leaves the numbers
    /// unchanged.
    /// </summary>
    public void SetPrevProduct()
    {
        InstantSpecialProduct();
    }

    /// <summary>
    /// Plays the button sound. Outside the tutorial (Tutorial_N not 0) it asks for rewarded video
    /// 3. During the tutorial the button does nothing further.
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
    /// Runs the same re-roll as an expired timer, then restarts the countdown. The CancelInvoke
    /// keeps two repeating timers from running on the same slot, which would count down twice a
    /// second.
    /// </summary>
    public void AdsResult_3()
    {
        Real_ResetProduct1();


        CancelInvoke("Set_Reset_1_timer");
        InvokeRepeating("Set_Reset_1_timer", 0, 1);
    }

    /// <summary>
    /// Destroys both cards under the slot-1 parent, rolls new hair and clothing numbers (saving
    /// them), rebuilds the cards and sets the countdown back to 1800 seconds (30 minutes).
    /// </summary>
    public void Real_ResetProduct1()
    {
        foreach (Transform t in Product1_p.transform)
        {
            Destroy(t.gameObject);
        }


        SetProduct_1_Hair_N();
        SetProduct_1_Clo_N();


        InstantProduct1_hair();
        InstantProduct1_clo();


        event_time_product_1 = 1800;

        int a = PlayerPrefs.GetInt("RanProduct_1", 1);
    }

    /// <summary>
    /// Counts down one second and shows the time as minutes:seconds. Example: 1799 gives m0 29, s0
    /// 59, s1 5, s2 9, so "29:59". 545 gives m0 9, s0 5, s1 0, s2 5, so "09:05", with a leading "0"
    /// added because m0 is below 10.
    /// </summary>
    public void Set_Reset_1_timer()
    {
        event_time_product_1--;

        int m0 = event_time_product_1 / 60;
        int s0 = event_time_product_1 - (m0 * 60);
        int s1 = s0 / 10;
        int s2 = s0 % 10;

        if (m0 >= 10)
        {
            Reset_1_timeT.text = string.Format("{0}:{1}{2}", m0, s1, s2);
        }
        else
        {
            Reset_1_timeT.text = "0" + string.Format("{0}:{1}{2}", m0, s1, s2);
        }


        // On expiry the slot is re-rolled and the count set to 1800. That value is not saved on
        // this tick; the next tick saves 1799.
        if (event_time_product_1 <= 0)
        {
            Real_ResetProduct1();

            event_time_product_1 = 1800;
        }

        else
        {
            PlayerPrefs.SetInt("event_time_product_1", event_time_product_1);
            PlayerPrefs.SetInt("time_first_check_product_1", 1);
        }
    }

    /// <summary>
    /// Same as the slot-1 button, but requests rewarded video 4.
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
    /// Re-rolls slot 2 and restarts its one-second countdown. The CancelInvoke stops any timer
    /// already running for this slot first.
    /// </summary>
    public void AdsResult_4()
    {
        RealResetProduct_2();


        CancelInvoke("Set_Reset_2_timer");
        InvokeRepeating("Set_Reset_2_timer", 0, 1);
    }

    /// <summary>
    /// Destroys both slot-2 cards, rolls and saves new numbers, rebuilds the cards and sets the
    /// countdown to 1800 seconds.
    /// </summary>
    public void RealResetProduct_2()
    {
        foreach (Transform t in Product2_p.transform)
        {
            Destroy(t.gameObject);
        }


        SetProduct_2_Hair_N();
        SetProduct_2_Clo_N();


        InstantProduct2_hair();
        InstantProduct2_clo();


        event_time_product_2 = 1800;

        int a = PlayerPrefs.GetInt("RanProduct_2_", 1);
    }

    /// <summary>
    /// Mirrors the slot-1 timer. Example: 61 gives m0 1, s0 1, so the label shows "01:01".
    /// </summary>
    public void Set_Reset_2_timer()
    {
        event_time_product_2--;

        int m0 = event_time_product_2 / 60;
        int s0 = event_time_product_2 - (m0 * 60);
        int s1 = s0 / 10;
        int s2 = s0 % 10;

        if (m0 >= 10)
        {
            Reset_2_timeT.text = string.Format("{0}:{1}{2}", m0, s1, s2);
        }
        else
        {
            Reset_2_timeT.text = "0" + string.Format("{0}:{1}{2}", m0, s1, s2);
        }


        // At zero, slot 2 is re-rolled and the count restarts at 1800 without being saved this
        // tick.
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
    /// Hair cards go up first, then clothing cards. Each call sets the shared Product_1 or
    /// Product_2 field, so after this runs those fields hold the clothing cards.
    /// </summary>
    public void InstantSpecialProduct()
    {
        InstantProduct1_hair();
        InstantProduct1_clo();

        InstantProduct2_hair();
        InstantProduct2_clo();
    }

    /// <summary>
    /// Rolls a float in [0,100], which includes both ends, to choose a rarity band, then picks one
    /// male and one female item from the matching band. Integer Range excludes its maximum, so
    /// Range(0,100) gives 0 to 99. The bands take 74, 10, 10, 3 and 3 percent. Example: ran 90.5
    /// falls in [84,94), so the male number is 216 to 220 and the female number is 221 to 225.
    /// </summary>
    public void SetProduct_1_Hair_N()
    {
        float ran = UnityEngine.Random.Range(0.0f, 100.0f);


        if (ran < 74.0f)
        {
            ProductHair_N_1_m = UnityEngine.Random.Range(0, 100);
            ProductHair_N_1_f = UnityEngine.Random.Range(100, 200);
        }

        if (ran >= 74.0f && ran < 84.0f)
        {
            ProductHair_N_1_m = UnityEngine.Random.Range(200, 208);
            ProductHair_N_1_f = UnityEngine.Random.Range(208, 216);
        }

        if (ran >= 84.0f && ran < 94.0f)
        {
            ProductHair_N_1_m = UnityEngine.Random.Range(216, 221);
            ProductHair_N_1_f = UnityEngine.Random.Range(221, 226);
        }

        if (ran >= 94.0f && ran < 97.0f)
        {
            ProductHair_N_1_m = UnityEngine.Random.Range(236, 241);
            ProductHair_N_1_f = UnityEngine.Random.Range(241, 246);
        }

        if (ran >= 97.0f)
        {
            ProductHair_N_1_m = UnityEngine.Random.Range(256, 261);
            ProductHair_N_1_f = UnityEngine.Random.Range(261, 266);
        }


        // Saved at once so that Start can restore the same offer after a restart.
        PlayerPrefs.SetInt("ProductHair_N_1_m", ProductHair_N_1_m);
        PlayerPrefs.SetInt("ProductHair_N_1_f", ProductHair_N_1_f);
    }

    /// <summary>
    /// Uses the same bands and number ranges as the hair roll, applied to clothing numbers, with
    /// its own independent roll.
    /// </summary>
    public void SetProduct_1_Clo_N()
    {
        float ran = UnityEngine.Random.Range(0.0f, 100.0f);


        if (ran < 74.0f)
        {
            ProductClo_N_1_m = UnityEngine.Random.Range(0, 100);
            ProductClo_N_1_f = UnityEngine.Random.Range(100, 200);
        }

        if (ran >= 74.0f && ran < 84.0f)
        {
            ProductClo_N_1_m = UnityEngine.Random.Range(200, 208);
            ProductClo_N_1_f = UnityEngine.Random.Range(208, 216);
        }

        if (ran >= 84.0f && ran < 94.0f)
        {
            ProductClo_N_1_m = UnityEngine.Random.Range(216, 221);
            ProductClo_N_1_f = UnityEngine.Random.Range(221, 226);
        }

        if (ran >= 94.0f && ran < 97.0f)
        {
            ProductClo_N_1_m = UnityEngine.Random.Range(236, 241);
            ProductClo_N_1_f = UnityEngine.Random.Range(241, 246);
        }

        if (ran >= 97.0f)
        {
            ProductClo_N_1_m = UnityEngine.Random.Range(256, 261);
            ProductClo_N_1_f = UnityEngine.Random.Range(261, 266);
        }


        PlayerPrefs.SetInt("ProductClo_N_1_m", ProductClo_N_1_m);
        PlayerPrefs.SetInt("ProductClo_N_1_f", ProductClo_N_1_f);
    }

    /// <summary>
    /// Slot 2 has no rarity bands. The male number is always 266 to 270 and the female number 271
    /// to 275, each inclusive.
    /// </summary>
    public void SetProduct_2_Hair_N()
    {
        ProductHair_N_2_m = UnityEngine.Random.Range(266, 271);
        ProductHair_N_2_f = UnityEngine.Random.Range(271, 276);


        PlayerPrefs.SetInt("ProductHair_N_2_m", ProductHair_N_2_m);
        PlayerPrefs.SetInt("ProductHair_N_2_f", ProductHair_N_2_f);
    }

    /// <summary>
    /// Same fixed ranges as the slot-2 hair roll, for clothing numbers.
    /// </summary>
    public void SetProduct_2_Clo_N()
    {
        ProductClo_N_2_m = UnityEngine.Random.Range(266, 271);
        ProductClo_N_2_f = UnityEngine.Random.Range(271, 276);


        PlayerPrefs.SetInt("ProductClo_N_2_m", ProductClo_N_2_m);
        PlayerPrefs.SetInt("ProductClo_N_2_f", ProductClo_N_2_f);
    }

    /// <summary>
    /// The prefab is loaded once for its template scale and a second time to instantiate. Reusing
    /// the loaded template's local scale after SetParent undoes any rescaling caused by the new
    /// parent.
    /// </summary>
    public void InstantProduct1_hair()
    {
        Product_1_r = (GameObject)Resources.Load("Prefab/SHOP/Product_Hair");
        Product_1 = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/Product_Hair"));
        // Buy_1_Clo and the other Buy methods find this card through GameObject.Find using this
        // exact name, so renaming it breaks them.
        Product_1.gameObject.name = "Product_1_Hair";
        shop_controll.Product_1_Hair = Product_1;

        // The slot parent is found by name on first use and cached after that.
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
        // The hair card sits at negative x and the clothing card at positive x within the same
        // slot parent.
        Product_1.transform.localPosition = new Vector3(-186.0f, -0.9f, 0.0f);
    }

    /// <summary>
    /// Same build steps as the hair card, with the clothing prefab, the name Product_1_Clo and the
    /// positive-x position.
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
        Product_1.transform.localPosition = new Vector3(207.0f, -1.2f, 0.0f);
    }

    /// <summary>
    /// Builds the slot-2 hair card the same way as slot 1, but under the Product_2 parent and
    /// registered as shop_controll.Product_2_Hair.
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
        Product_2.transform.localPosition = new Vector3(-186.0f, -0.9f, 0.0f);
    }

    /// <summary>
    /// Builds the slot-2 clothing card under Product_2 and registers it as
    /// shop_controll.Product_2_Clo.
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
        Product_2.transform.localPosition = new Vector3(207.0f, -1.2f, 0.0f);
    }

    /// <summary>
    /// Grants the offered slot-1 hair and then replaces only that card with a new roll. If
    /// ProductGender is neither "m" nor "f", ResultHair_N keeps whatever value the last roll or
    /// purchase left in it.
    /// </summary>
    public void Buy_1_Hair()
    {
        if (ProductGender == "m")
        {
            ResultHair_N = ProductHair_N_1_m;
        }

        if (ProductGender == "f")
        {
            ResultHair_N = ProductHair_N_1_f;
        }


        // Runs before the card is created, so the inventory and stats are already updated when the
        // card appears. ResultHairOrClo is set after it, still ahead of InstantCard.
        CheckHair();

        ResultHairOrClo = true;
        
        InstantCard();


        GameObject oldHair = GameObject.Find("Product_1_Hair");

        // Rolling a new number also saves it, so the offer that was just bought does not come back
        // after a restart.
        SetProduct_1_Hair_N();
        InstantProduct1_hair();


        // The animations on the other three offer cards are stopped and restarted. The card being
        // replaced is destroyed on the last line.
        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().MakeAnim_0();

        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().MakeAnim_0();

        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().MakeAnim_0();


        // The old card was looked up before the replacement with the same name was created.
        Destroy(oldHair);
    }

    /// <summary>
    /// Grants the offered slot-1 clothing, shows the result card and re-rolls just that card. The
    /// hair card in the slot keeps its offer.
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


        // Looked up by name before the new card with the same name is created, so Find returns the
        // old one.
        GameObject oldClo = GameObject.Find("Product_1_Clo");

        SetProduct_1_Clo_N();
        InstantProduct1_clo();


        // The other three cards have their animation invokes cancelled and restarted together.
        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().MakeAnim_0();

        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().MakeAnim_0();

        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().MakeAnim_0();


        Destroy(oldClo);
    }

    /// <summary>
    /// Grants the offered slot-2 hair from the fixed 266 to 275 range, then replaces that card in
    /// the same order as Buy_1_Hair.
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


        // The old card is captured before InstantProduct2_hair creates another object with the
        // same name.
        GameObject oldHair = GameObject.Find("Product_2_Hair");

        SetProduct_2_Hair_N();
        InstantProduct2_hair();


        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().MakeAnim_0();

        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().MakeAnim_0();

        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_2_Clo").GetComponent<Product_Clo>().MakeAnim_0();


        Destroy(oldHair);
    }

    /// <summary>
    /// Grants the offered slot-2 clothing, then replaces that card and restarts the other three
    /// animations.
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


        // The old card is found before the replacement with the same name exists, then destroyed
        // after the others are restarted.
        GameObject oldClo = GameObject.Find("Product_2_Clo");

        SetProduct_2_Clo_N();
        InstantProduct2_clo();


        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_1_Hair").GetComponent<Product_Hair>().MakeAnim_0();

        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().CancelInvoke();
        GameObject.Find("Product_1_Clo").GetComponent<Product_Clo>().MakeAnim_0();

        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().CancelInvoke();
        GameObject.Find("Product_2_Hair").GetComponent<Product_Hair>().MakeAnim_0();


        Destroy(oldClo);
    }
  
    /// <summary>
    /// The result card goes under the Main_panel cached in Start, at a fixed local position, with
    /// the template's scale reapplied after parenting.
    /// </summary>
    public void InstantCard()
    {
        Card_r = (GameObject)Resources.Load("Prefab/SHOP/ResultCard");
        Card = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/ResultCard"));
        Card.transform.SetParent(parent.transform);
        Card.transform.localScale = Card_r.transform.localScale;
        Card.transform.localPosition = new Vector3(12.0f, -35.0f, 0.0f);
    }

    /// <summary>
    /// Outside the tutorial, when there is no network, this hides all six shop buttons and shows a
    /// notice with localized text row 808. When the network is back, it only hides the notice.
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

        // During the tutorial the notice is always hidden, whatever the network state.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (CheckInternet_obj.activeSelf)
            {
                CheckInternet_obj.SetActive(false);
            }
        }
    }

    /// <summary>
    /// At tutorial step 31 the hair gacha is free and also advances the tutorial. Outside the
    /// tutorial it asks for rewarded video 5. At any other tutorial step nothing happens beyond the
    /// sound.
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
    /// Performs the same two steps the tutorial path runs directly: refresh button visibility, then
    /// roll hair.
    /// </summary>
    public void AdsResult_5()
    {
        SetBtns();

        GatchaHair();
    }

    /// <summary>
    /// Starts a 300-second (five-minute) cooldown on the second hair button. The button is disabled
    /// and greyed, and the countdown label is shown.
    /// </summary>
    public void Hair_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();


        Hair_1_timeT.gameObject.SetActive(true);
        Hair_1_Btn.GetComponent<Button>().interactable = false;
        Hair_1_Btn.GetComponent<Image>().color = Color.gray;
        event_time_Hair = 300;
        InvokeRepeating("Set_Hair_1_timer", 0, 1);
    }

    /// <summary>
    /// Counts down a second per tick. Example: the first tick turns 300 into 299, so m0 4 and s0 59
    /// give "04:59".
    /// </summary>
    public void Set_Hair_1_timer()
    {
        event_time_Hair--;

        int m0 = event_time_Hair / 60;
        int s0 = event_time_Hair - (m0 * 60);
        int s1 = s0 / 10;
        int s2 = s0 % 10;

        if (event_time_Hair == 300)
        {
            Hair_1_timeT.text = string.Format("{0}:{1}{2}", m0, s1, s2);
        }

        else
        {
            Hair_1_timeT.text = "0" + string.Format("{0}:{1}{2}", m0, s1, s2);
        }


        // When the cooldown ends, the count is stored back as 300, the icons return to full
        // colour, the button is re-enabled and this repeating timer stops itself.
        if (event_time_Hair <= 0)
        {
            PlayerPrefs.SetInt("time_first_check_Hair", 2);


            event_time_Hair = 300;
            PlayerPrefs.SetInt("event_time_Hair", event_time_Hair);


            money_3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            hair_G_1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

            money_0.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Hair_1_timeT.GetComponent<Text>().color = new Color32(0, 0, 0, 255);
            Hair_1_timeT.gameObject.SetActive(false);
            Hair_1_Btn.GetComponent<Button>().interactable = true;
            Hair_1_Btn.GetComponent<Image>().color = Color.white;
            CancelInvoke("Set_Hair_1_timer");
        }

        else
        {
            hair_G_1.GetComponent<Image>().color = new Color32(120, 120, 120, 255);

            money_0.GetComponent<Image>().color = new Color32(120, 120, 120, 255);
            money_3.GetComponent<Image>().color = new Color32(120, 120, 120, 255);
            Hair_1_timeT.GetComponent<Text>().color = new Color32(255, 255, 255, 255);

            PlayerPrefs.SetInt("event_time_Hair", event_time_Hair);
            PlayerPrefs.SetInt("time_first_check_Hair", 1);
        }
    }

    /// <summary>
    /// At tutorial step 32 the clothing gacha is free and advances the tutorial. Outside the
    /// tutorial it requests rewarded video 6.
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

    /// <summary>
    /// Performs the same steps as the tutorial path: refresh button visibility, then roll clothing.
    /// </summary>
    public void AdsResult_6()
    {
        SetBtns();

        GatchaClo();
    }

    /// <summary>
    /// Starts the 300-second cooldown for the second clothing button, mirroring Hair_1.
    /// </summary>
    public void Clo_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();


        Clo_1_timeT.gameObject.SetActive(true);
        Clo_1_Btn.GetComponent<Button>().interactable = false;
        Clo_1_Btn.GetComponent<Image>().color = Color.gray;
        event_time_Clo = 300;
        InvokeRepeating("Set_Clo_1_timer", 0, 1);
    }

    /// <summary>
    /// Mirrors Set_Hair_1_timer for the clothing cooldown. When it reaches zero it restores the
    /// colours, re-enables the button and cancels itself.
    /// </summary>
    public void Set_Clo_1_timer()
    {
        event_time_Clo--;

        int m0 = event_time_Clo / 60;
        int s0 = event_time_Clo - (m0 * 60);
        int s1 = s0 / 10;
        int s2 = s0 % 10;

        if (event_time_Clo == 300)
        {
            Clo_1_timeT.text = string.Format("{0}:{1}{2}", m0, s1, s2);
        }

        else
        {
            Clo_1_timeT.text = "0" + string.Format("{0}:{1}{2}", m0, s1, s2);
        }


        if (event_time_Clo <= 0)
        {
            PlayerPrefs.SetInt("time_first_check_Clo", 2);


            event_time_Clo = 300;
            PlayerPrefs.SetInt("event_time_Clo", event_time_Clo);


            money_4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            clo_G_1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

            money_1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            Clo_1_timeT.GetComponent<Text>().color = new Color32(0, 0, 0, 255);
            Clo_1_timeT.gameObject.SetActive(false);
            Clo_1_Btn.GetComponent<Button>().interactable = true;
            Clo_1_Btn.GetComponent<Image>().color = Color.white;
            CancelInvoke("Set_Clo_1_timer");
        }

        else
        {
            Clo_1_timeT.GetComponent<Text>().color = new Color32(255, 255, 255, 255);
            clo_G_1.GetComponent<Image>().color = new Color32(120, 120, 120, 255);

            money_1.GetComponent<Image>().color = new Color32(120, 120, 120, 255);
            money_4.GetComponent<Image>().color = new Color32(120, 120, 120, 120);

            PlayerPrefs.SetInt("event_time_Clo", event_time_Clo);
            PlayerPrefs.SetInt("time_first_check_Clo", 1);
        }
    }

    /// <summary>
    /// Sets the result type, shows the gacha animation and then rolls one hair number for the
    /// group's gender. The male bands use the lower number range of each band and the female bands
    /// the upper range, with the same 74/10/10/3/3 percent split as the offers.
    /// </summary>
    public void GatchaHair()
    {
        ResultHairOrClo = true;
        
        InstantGachaAnim();


        // Each gender branch rolls its own float. If ProductGender is neither value, no roll
        // happens and CheckHair grants the previous ResultHair_N.
        if (ProductGender == "m")
        {
            float ran = UnityEngine.Random.Range(0.0f, 100.0f);

            if (ran < 74.0f)
            {
                ResultHair_N = UnityEngine.Random.Range(0, 100);
            }

            if (ran >= 74.0f && ran < 84.0f)
            {
                ResultHair_N = UnityEngine.Random.Range(200, 208);
            }

            if (ran >= 84.0f && ran < 94.0f)
            {
                ResultHair_N = UnityEngine.Random.Range(216, 221);
            }

            if (ran >= 94.0f && ran < 97.0f)
            {
                ResultHair_N = UnityEngine.Random.Range(236, 241);
            }

            if (ran >= 97.0f)
            {
                ResultHair_N = UnityEngine.Random.Range(256, 261);
            }
        }

        if (ProductGender == "f")
        {
            float ran = UnityEngine.Random.Range(0.0f, 100.0f);

            if (ran < 74.0f)
            {
                ResultHair_N = UnityEngine.Random.Range(100, 200);
            }

            if (ran >= 74.0f && ran < 84.0f)
            {
                ResultHair_N = UnityEngine.Random.Range(208, 216);
            }

            if (ran >= 84.0f && ran < 94.0f)
            {
                ResultHair_N = UnityEngine.Random.Range(221, 226);
            }

            if (ran >= 94.0f && ran < 97.0f)
            {
                ResultHair_N = UnityEngine.Random.Range(241, 246);
            }

            if (ran >= 97.0f)
            {
                ResultHair_N = UnityEngine.Random.Range(261, 266);
            }
        }


        // Grants or upgrades the rolled hair through the shared check.
        CheckHair();
    }

    /// <summary>
    /// For each of four themes, sums the base stats of five fixed hair and clothing pairs for girls
    /// and five for boys, then writes the eight totals to that theme's labels. The totals are reset
    /// at the start of each theme so that nothing carries over.
    /// </summary>
    public void SetInappText()
    {
        for (int i = 0; i < 4; i++)
        {
            G_TotalCool = 0;
            G_TotalCute = 0;
            G_TotalPretty = 0;
            G_TotalSexy = 0;

            B_TotalCool = 0;
            B_TotalCute = 0;
            B_TotalPretty = 0;
            B_TotalSexy = 0;


            // Picks the fixed girl pair for theme i and slot s. The numbers index the base hair
            // (BHD) and clothing (BAD) stat arrays directly, so each one must be inside those
            // arrays.
            for (int s = 0; s < 5; s++)
            {
                if (i == 0)
                {
                    if (s == 0)
                    {
                        Result_Hair_i = 242;
                        Result_Clo_i = 140;
                    }

                    if (s == 1)
                    {
                        Result_Hair_i = 261;
                        Result_Clo_i = 141;
                    }

                    if (s == 2)
                    {
                        Result_Hair_i = 224;
                        Result_Clo_i = 169;
                    }

                    if (s == 3)
                    {
                        Result_Hair_i = 244;
                        Result_Clo_i = 193;
                    }

                    if (s == 4)
                    {
                        Result_Hair_i = 225;
                        Result_Clo_i = 265;
                    }
                }


                if (i == 1)
                {
                    if (s == 0)
                    {
                        Result_Hair_i = 221;
                        Result_Clo_i = 185;
                    }

                    if (s == 1)
                    {
                        Result_Hair_i = 271;
                        Result_Clo_i = 180;
                    }

                    if (s == 2)
                    {
                        Result_Hair_i = 264;
                        Result_Clo_i = 105;
                    }

                    if (s == 3)
                    {
                        Result_Hair_i = 223;
                        Result_Clo_i = 223;
                    }

                    if (s == 4)
                    {
                        Result_Hair_i = 243;
                        Result_Clo_i = 275;
                    }
                }


                if (i == 2)
                {
                    if (s == 0)
                    {
                        Result_Hair_i = 168;
                        Result_Clo_i = 153;
                    }

                    if (s == 1)
                    {
                        Result_Hair_i = 162;
                        Result_Clo_i = 168;
                    }

                    if (s == 2)
                    {
                        Result_Hair_i = 272;
                        Result_Clo_i = 213;
                    }

                    if (s == 3)
                    {
                        Result_Hair_i = 143;
                        Result_Clo_i = 190;
                    }

                    if (s == 4)
                    {
                        Result_Hair_i = 192;
                        Result_Clo_i = 139;
                    }
                }


                if (i == 3)
                {
                    if (s == 0)
                    {
                        Result_Hair_i = 101;
                        Result_Clo_i = 192;
                    }

                    if (s == 1)
                    {
                        Result_Hair_i = 118;
                        Result_Clo_i = 210;
                    }

                    if (s == 2)
                    {
                        Result_Hair_i = 171;
                        Result_Clo_i = 262;
                    }

                    if (s == 3)
                    {
                        Result_Hair_i = 152;
                        Result_Clo_i = 272;
                    }

                    if (s == 4)
                    {
                        Result_Hair_i = 153;
                        Result_Clo_i = 110;
                    }
                }


                // Each hair and clothing pair adds its four base stats to the girl totals. Five
                // pairs are summed per theme.
                int Hair_cool = MainPlayerprefs.BHD_cool[Result_Hair_i];
                int Hair_cute = MainPlayerprefs.BHD_cute[Result_Hair_i];
                int Hair_pretty = MainPlayerprefs.BHD_pretty[Result_Hair_i];
                int Hair_sexy = MainPlayerprefs.BHD_sexy[Result_Hair_i];

                int Clo_cool = MainPlayerprefs.BAD_cool[Result_Clo_i];
                int Clo_cute = MainPlayerprefs.BAD_cute[Result_Clo_i];
                int Clo_pretty = MainPlayerprefs.BAD_pretty[Result_Clo_i];
                int Clo_sexy = MainPlayerprefs.BAD_sexy[Result_Clo_i];


                G_TotalCool += Clo_cool + Hair_cool;
                G_TotalCute += Clo_cute + Hair_cute;
                G_TotalPretty += Clo_pretty + Hair_pretty;
                G_TotalSexy += Clo_sexy + Hair_sexy;
            }

            // The boy sets are summed the same way into the B_ totals.
            for (int t = 0; t < 5; t++)
            {
                if (i == 0)
                {
                    if (t == 0)
                    {
                        Result_Hair_i = 240;
                        Result_Clo_i = 43;
                    }

                    if (t == 1)
                    {
                        Result_Hair_i = 237;
                        Result_Clo_i = 48;
                    }

                    if (t == 2)
                    {
                        Result_Hair_i = 218;
                        Result_Clo_i = 68;
                    }

                    if (t == 3)
                    {
                        Result_Hair_i = 258;
                        Result_Clo_i = 10;
                    }

                    if (t == 4)
                    {
                        Result_Hair_i = 238;
                        Result_Clo_i = 217;
                    }
                }


                if (i == 1)
                {
                    if (t == 0)
                    {
                        Result_Hair_i = 201;
                        Result_Clo_i = 65;
                    }

                    if (t == 1)
                    {
                        Result_Hair_i = 266;
                        Result_Clo_i = 268;
                    }

                    if (t == 2)
                    {
                        Result_Hair_i = 205;
                        Result_Clo_i = 207;
                    }

                    if (t == 3)
                    {
                        Result_Hair_i = 203;
                        Result_Clo_i = 219;
                    }

                    if (t == 4)
                    {
                        Result_Hair_i = 202;
                        Result_Clo_i = 70;
                    }
                }


                if (i == 2)
                {
                    if (t == 0)
                    {
                        Result_Hair_i = 70;
                        Result_Clo_i = 56;
                    }

                    if (t == 1)
                    {
                        Result_Hair_i = 65;
                        Result_Clo_i = 33;
                    }

                    if (t == 2)
                    {
                        Result_Hair_i = 67;
                        Result_Clo_i = 74;
                    }

                    if (t == 3)
                    {
                        Result_Hair_i = 8;
                        Result_Clo_i = 42;
                    }

                    if (t == 4)
                    {
                        Result_Hair_i = 94;
                        Result_Clo_i = 216;
                    }
                }


                if (i == 3)
                {
                    if (t == 0)
                    {
                        Result_Hair_i = 68;
                        Result_Clo_i = 60;
                    }

                    if (t == 1)
                    {
                        Result_Hair_i = 90;
                        Result_Clo_i = 64;
                    }

                    if (t == 2)
                    {
                        Result_Hair_i = 47;
                        Result_Clo_i = 59;
                    }

                    if (t == 3)
                    {
                        Result_Hair_i = 259;
                        Result_Clo_i = 21;
                    }

                    if (t == 4)
                    {
                        Result_Hair_i = 95;
                        Result_Clo_i = 94;
                    }
                }


                int Hair_cool = MainPlayerprefs.BHD_cool[Result_Hair_i];
                int Hair_cute = MainPlayerprefs.BHD_cute[Result_Hair_i];
                int Hair_pretty = MainPlayerprefs.BHD_pretty[Result_Hair_i];
                int Hair_sexy = MainPlayerprefs.BHD_sexy[Result_Hair_i];

                int Clo_cool = MainPlayerprefs.BAD_cool[Result_Clo_i];
                int Clo_cute = MainPlayerprefs.BAD_cute[Result_Clo_i];
                int Clo_pretty = MainPlayerprefs.BAD_pretty[Result_Clo_i];
                int Clo_sexy = MainPlayerprefs.BAD_sexy[Result_Clo_i];


                B_TotalCool += Clo_cool + Hair_cool;
                B_TotalCute += Clo_cute + Hair_cute;
                B_TotalPretty += Clo_pretty + Hair_pretty;
                B_TotalSexy += Clo_sexy + Hair_sexy;
            }

            // Theme 0 writes the Girl_ and Boy_ labels, theme 1 the Black_ labels, theme 2 Yellow_
            // and theme 3 Blue_.
            if (i == 0)
            {
                Girl_cool.text = string.Format("{0}", G_TotalCool);
                Girl_cute.text = string.Format("{0}", G_TotalCute);
                Gril_pretty.text = string.Format("{0}", G_TotalPretty);
                Girl_sexy.text = string.Format("{0}", G_TotalSexy);

                Boy_cool.text = string.Format("{0}", B_TotalCool);
                Boy_cute.text = string.Format("{0}", B_TotalCute);
                Boy_pretty.text = string.Format("{0}", B_TotalPretty);
                Boy_sexy.text = string.Format("{0}", B_TotalSexy);
            }

            if (i == 1)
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

            if (i == 2)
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

            if (i == 3)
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
    /// Records which theme set is being bought and starts the purchase. Odd ThemaNumber values (1,
    /// 3, 5, 7) are girl sets bought with BuyConsumable13. Even values are boy sets bought with
    /// BuyConsumable14.
    /// </summary>
    public void RED_G()
    {
        ThemaNumber = 1;
        _InApp_controller.BuyConsumable13();
    }

    public void RED_B()
    {
        ThemaNumber = 2;
        _InApp_controller.BuyConsumable14();
    }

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

    public void BLUE_G()
    {
        ThemaNumber = 7;
        _InApp_controller.BuyConsumable13();
    }

    public void BLUE_B()
    {
        ThemaNumber = 8;
        _InApp_controller.BuyConsumable14();
    }

    /// <summary>
    /// Grants five fixed hair and clothing pairs, one pair per pass. Each pass runs both checks, so
    /// the quest counter goes up ten times in all, and any item already owned is upgraded instead
    /// of added.
    /// </summary>
    public void RED_InAppItem_Girl()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 242; ResultClo_N = 140;
            }

            if (i == 1)
            {
                ResultHair_N = 261; ResultClo_N = 141;
            }

            if (i == 2)
            {
                ResultHair_N = 224; ResultClo_N = 169;
            }

            if (i == 3)
            {
                ResultHair_N = 244; ResultClo_N = 193;
            }

            if (i == 4)
            {
                ResultHair_N = 225; ResultClo_N = 265;
            }

            CheckHair();
            CheckClo();
        }
    }

    /// <summary>
    /// Grants the five fixed boy pairs of the red set through the same hair-then-clothing checks.
    /// </summary>
    public void RED_InAppItem_Boy()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 240; ResultClo_N = 43;
            }

            if (i == 1)
            {
                ResultHair_N = 237; ResultClo_N = 48;
            }

            if (i == 2)
            {
                ResultHair_N = 218; ResultClo_N = 68;
            }

            if (i == 3)
            {
                ResultHair_N = 258; ResultClo_N = 10;
            }

            if (i == 4)
            {
                ResultHair_N = 238; ResultClo_N = 217;
            }

            CheckHair();
            CheckClo();
        }
    }

    /// <summary>
    /// Grants the five fixed girl pairs of the black set.
    /// </summary>
    public void BLACK_InAppItem_Girl()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 221; ResultClo_N = 185;
            }

            if (i == 1)
            {
                ResultHair_N = 271; ResultClo_N = 180;
            }

            if (i == 2)
            {
                ResultHair_N = 264; ResultClo_N = 105;
            }

            if (i == 3)
            {
                ResultHair_N = 223; ResultClo_N = 223;
            }

            if (i == 4)
            {
                ResultHair_N = 243; ResultClo_N = 275;
            }

            CheckHair();
            CheckClo();
        }
    }

    /// <summary>
    /// Grants the five fixed boy pairs of the black set.
    /// </summary>
    public void BLACK_InAppItem_Boy()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 201; ResultClo_N = 65;
            }

            if (i == 1)
            {
                ResultHair_N = 266; ResultClo_N = 268;
            }

            if (i == 2)
            {
                ResultHair_N = 205; ResultClo_N = 207;
            }

            if (i == 3)
            {
                ResultHair_N = 203; ResultClo_N = 219;
            }

            if (i == 4)
            {
                ResultHair_N = 202; ResultClo_N = 70;
            }

            CheckHair();
            CheckClo();
        }
    }

    /// <summary>
    /// Grants the five fixed girl pairs of the yellow set.
    /// </summary>
    public void YELLOW_InAppItem_Girl()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 168; ResultClo_N = 153;
            }

            if (i == 1)
            {
                ResultHair_N = 162; ResultClo_N = 168;
            }

            if (i == 2)
            {
                ResultHair_N = 272; ResultClo_N = 213;
            }

            if (i == 3)
            {
                ResultHair_N = 143; ResultClo_N = 190;
            }

            if (i == 4)
            {
                ResultHair_N = 192; ResultClo_N = 139;
            }

            CheckHair();
            CheckClo();
        }
    }

    /// <summary>
    /// Grants the five fixed boy pairs of the yellow set.
    /// </summary>
    public void YELLOW_InAppItem_Boy()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 70; ResultClo_N = 56;
            }

            if (i == 1)
            {
                ResultHair_N = 65; ResultClo_N = 33;
            }

            if (i == 2)
            {
                ResultHair_N = 67; ResultClo_N = 74;
            }

            if (i == 3)
            {
                ResultHair_N = 8; ResultClo_N = 42;
            }

            if (i == 4)
            {
                ResultHair_N = 94; ResultClo_N = 216;
            }

            CheckHair();
            CheckClo();
        }
    }

    /// <summary>
    /// Grants the five fixed girl pairs of the blue set.
    /// </summary>
    public void BLUE_InAppItem_Girl()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 101; ResultClo_N = 192;
            }

            if (i == 1)
            {
                ResultHair_N = 118; ResultClo_N = 127;
            }

            if (i == 2)
            {
                ResultHair_N = 171; ResultClo_N = 262;
            }

            if (i == 3)
            {
                ResultHair_N = 152; ResultClo_N = 272;
            }

            if (i == 4)
            {
                ResultHair_N = 153; ResultClo_N = 110;
            }

            CheckHair();
            CheckClo();
        }
    }

    /// <summary>
    /// Grants the five fixed boy pairs of the blue set.
    /// </summary>
    public void BLUE_InAppItem_Boy()
    {
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                ResultHair_N = 68; ResultClo_N = 60;
            }

            if (i == 1)
            {
                ResultHair_N = 90; ResultClo_N = 64;
            }

            if (i == 2)
            {
                ResultHair_N = 47; ResultClo_N = 59;
            }

            if (i == 3)
            {
                ResultHair_N = 259; ResultClo_N = 21;
            }

            if (i == 4)
            {
                ResultHair_N = 95; ResultClo_N = 94;
            }

            CheckHair();
            CheckClo();
        }
    }

    //================================================================Hair===============================================================

    public void CheckHair()
    {
        {
            // Every hair grant adds one quest point, whether the item is new or a duplicate. The
            // count is saved and then read back along with the target, which defaults to 10.
            // Example: a stored 9 becomes 10, which meets the target, so the quest flag is set and
            // the main panel refreshes its notice. Later grants keep meeting it and set the flag
            // again.
            QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0.0f);
            QUEST.TQ_5_Fancy_pt++;
            PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);

            QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0.0f);
            QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10.0f);


            if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
            {
                PlayerPrefs.SetInt("Quest_Tq", 1);
                GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
            }
        }


        // Owned hair is stored as MyHair_0 to MyHair_(count-1). This is a linear scan for
        // ResultHair_N.
        Inventory.NumOfHair = PlayerPrefs.GetInt("NumOfHair");
        int Result = 0;


        if (Inventory.NumOfHair > 0)
        {
            for (int i = 0; i < Inventory.NumOfHair; i++)
            {
                Result = PlayerPrefs.GetInt("MyHair_" + i);


                // A match upgrades the owned copy and stops the scan. GotoResultHair can only be
                // true after the loop when no slot matched.
                if (Result == ResultHair_N)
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
            // With an empty inventory the item is always new.
            GotoResultHair = true;


            ResultNewHair();
        }
    }

    /// <summary>
    /// Adds the item's base stats to its stored per-item totals. The totals are stored as strings
    /// and parsed with int.Parse, which throws if a key is missing or not numeric. Example: a
    /// stored cool of "12" with a base cool of 3 becomes "15".
    /// </summary>
    public void PlusHairData()
    {
        string INT_countHair_cool = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cool");
        string INT_countHair_cute = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cute");
        string INT_countHair_pretty = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_pretty");
        string INT_countHair_sexy = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_sexy");

        int resultHair_cool = int.Parse(INT_countHair_cool) + MainPlayerprefs.BHD_cool[ResultHair_N];
        result_hair_cool = resultHair_cool.ToString();

        int resultHair_cute = int.Parse(INT_countHair_cute) + MainPlayerprefs.BHD_cute[ResultHair_N];
        result_hair_cute = resultHair_cute.ToString();

        int resultHair_pretty = int.Parse(INT_countHair_pretty) + MainPlayerprefs.BHD_pretty[ResultHair_N];
        result_hair_pretty = resultHair_pretty.ToString();

        int resultHair_sexy = int.Parse(INT_countHair_sexy) + MainPlayerprefs.BHD_sexy[ResultHair_N];
        result_hair_sexy = resultHair_sexy.ToString();

        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cool", result_hair_cool);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cute", result_hair_cute);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_pretty", result_hair_pretty);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_sexy", result_hair_sexy);


        // The member count of each group is read inside the loop below and used as its bound.
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // This hair ID is matched against each idol's IdolHair value, and every idol wearing it
        // gets the same base bonus.
        string Hair_HairID = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");


        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");


        // Goes through every group and member, not just the current group. Idol stats are parsed
        // as long, so totals above the int range survive.
        for (int g = 0; g < manage_company.NumOfGroups; g++)
        {
            NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + g);
            for (int m = 0; m < NumofIdols; m++)
            {
                string m_number_get = PlayerPrefs.GetString("Idol_Member_Numbers_" + g + "_" + m);
                string Idol_HairID = PlayerPrefs.GetString("IdolHair" + m_number_get);


                if (Idol_HairID == Hair_HairID)
                {
                    string INT_cool = PlayerPrefs.GetString("Char_N_" + m_number_get + "_cool");
                    string INT_cute = PlayerPrefs.GetString("Char_N_" + m_number_get + "_cute");
                    string INT_pretty = PlayerPrefs.GetString("Char_N_" + m_number_get + "_pretty");
                    string INT_sexy = PlayerPrefs.GetString("Char_N_" + m_number_get + "_sexy");

                    PlayerPrefs.SetString("Char_N_" + m_number_get + "_cool", (long.Parse(INT_cool) + MainPlayerprefs.BHD_cool[ResultHair_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + m_number_get + "_cute", (long.Parse(INT_cute) + MainPlayerprefs.BHD_cute[ResultHair_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + m_number_get + "_pretty", (long.Parse(INT_pretty) + MainPlayerprefs.BHD_pretty[ResultHair_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + m_number_get + "_sexy", (long.Parse(INT_sexy) + MainPlayerprefs.BHD_sexy[ResultHair_N]).ToString());
                }
            }
        }
    }

    /// <summary>
    /// Splits the item's hair ID on sp and reads the second part. An ID with fewer than two parts
    /// throws at s1[1]. The part "co", "ct", "p" or "s" sets the matching new-item flag for the
    /// group's gender, both in PlayerPrefs and in the field.
    /// </summary>
    public void CheckHairType()
    {
        string NewHairType = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");
        string[] s1 = NewHairType.Split(sp);


        if (ProductGender == "m")
        {
            if (s1[1] == "co")
            {
                PlayerPrefs.SetInt("NewHair_Cool_m", 1);
                NewHair_Cool_m = PlayerPrefs.GetInt("NewHair_Cool_m");
            }

            if (s1[1] == "ct")
            {
                PlayerPrefs.SetInt("NewHair_Cute_m", 1);
                NewHair_Cute_m = PlayerPrefs.GetInt("NewHair_Cute_m");
            }

            if (s1[1] == "p")
            {
                PlayerPrefs.SetInt("NewHair_Pretty_m", 1);
                NewHair_Pretty_m = PlayerPrefs.GetInt("NewHair_Pretty_m");
            }

            if (s1[1] == "s")
            {
                PlayerPrefs.SetInt("NewHair_Sexy_m", 1);
                NewHair_Sexy_m = PlayerPrefs.GetInt("NewHair_Sexy_m");
            }
        }

        if (ProductGender == "f")
        {
            if (s1[1] == "co")
            {
                PlayerPrefs.SetInt("NewHair_Cool_f", 1);
                NewHair_Cool_f = PlayerPrefs.GetInt("NewHair_Cool_f");
            }

            if (s1[1] == "ct")
            {
                PlayerPrefs.SetInt("NewHair_Cute_f", 1);
                NewHair_Cute_f = PlayerPrefs.GetInt("NewHair_Cute_f");
            }

            if (s1[1] == "p")
            {
                PlayerPrefs.SetInt("NewHair_Pretty_f", 1);
                NewHair_Pretty_f = PlayerPrefs.GetInt("NewHair_Pretty_f");
            }

            if (s1[1] == "s")
            {
                PlayerPrefs.SetInt("NewHair_Sexy_f", 1);
                NewHair_Sexy_f = PlayerPrefs.GetInt("NewHair_Sexy_f");
            }
        }
    }

    /// <summary>
    /// Appends the hair at index NumOfHair and only then increments the count. Example: with 3
    /// owned, the item goes to MyHair_3 and the count becomes 4. The type flag and inventory notice
    /// follow.
    /// </summary>
    public void ResultNewHair()
    {
        PlayerPrefs.SetInt("MyHair_" + Inventory.NumOfHair, ResultHair_N);
        Inventory.NumOfHair++;
        PlayerPrefs.SetInt("NumOfHair", Inventory.NumOfHair);
        CheckHairType();


        SetInvenNotice();
    }

    //================================================================Hair===============================================================


    //================================================================Clo===============================================================

    public void GatchaClo()
    {
        // Sets the result type, plays the gacha animation and rolls a clothing number using the
        // same gender-split ranges and band percentages as GatchaHair.
        ResultHairOrClo = false;
        
        InstantGachaAnim();


        // Only "m" and "f" roll. Any other gender leaves ResultClo_N at its previous value.
        if (ProductGender == "m")
        {
            float ran = UnityEngine.Random.Range(0.0f, 100.0f);

            if (ran < 74.0f)
            {
                ResultClo_N = UnityEngine.Random.Range(0, 100);
            }

            if (ran >= 74.0f && ran < 84.0f)
            {
                ResultClo_N = UnityEngine.Random.Range(200, 208);
            }

            if (ran >= 84.0f && ran < 94.0f)
            {
                ResultClo_N = UnityEngine.Random.Range(216, 221);
            }

            if (ran >= 94.0f && ran < 97.0f)
            {
                ResultClo_N = UnityEngine.Random.Range(236, 241);
            }

            if (ran >= 97.0f)
            {
                ResultClo_N = UnityEngine.Random.Range(256, 261);
            }
        }

        if (ProductGender == "f")
        {
            float ran = UnityEngine.Random.Range(0.0f, 100.0f);

            if (ran < 74.0f)
            {
                ResultClo_N = UnityEngine.Random.Range(100, 200);
            }

            if (ran >= 74.0f && ran < 84.0f)
            {
                ResultClo_N = UnityEngine.Random.Range(208, 216);
            }

            if (ran >= 84.0f && ran < 94.0f)
            {
                ResultClo_N = UnityEngine.Random.Range(221, 226);
            }

            if (ran >= 94.0f && ran < 97.0f)
            {
                ResultClo_N = UnityEngine.Random.Range(241, 246);
            }

            if (ran >= 97.0f)
            {
                ResultClo_N = UnityEngine.Random.Range(261, 266);
            }
        }


        // Grants or upgrades the rolled clothing through the shared check.
        CheckClo();
    }

    public void CheckClo()
    {
        {
            // Clothing grants add to the same quest counter as hair, so hair and clothing grants
            // count toward one shared target.
            QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0.0f);
            QUEST.TQ_5_Fancy_pt++;
            PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);

            QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0.0f);
            QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10.0f);


            if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
            {
                PlayerPrefs.SetInt("Quest_Tq", 1);
                GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
            }
        }


        // Linear scan of MyClo_0 to MyClo_(count-1) for the granted number.
        Inventory.NumOfClo = PlayerPrefs.GetInt("NumOfClo");
        int Result = 0;


        if (Inventory.NumOfClo > 0)
        {
            for (int i = 0; i < Inventory.NumOfClo; i++)
            {
                Result = PlayerPrefs.GetInt("MyClo_" + i);


                // A match upgrades the owned copy and ends the scan. Otherwise the item is added
                // after the loop.
                if (Result == ResultClo_N)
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
    /// Adds the item's base clothing (BAD) stats to its stored string totals. int.Parse throws if a
    /// stored total is missing or not numeric.
    /// </summary>
    public void PlusCloData()
    {
        string INT_countClo_cool = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cool");
        string INT_countClo_cute = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cute");
        string INT_countClo_pretty = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_pretty");
        string INT_countClo_sexy = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_sexy");

        int resultClo_cool = int.Parse(INT_countClo_cool) + MainPlayerprefs.BAD_cool[ResultClo_N];
        result_clo_cool = resultClo_cool.ToString();

        int resultClo_cute = int.Parse(INT_countClo_cute) + MainPlayerprefs.BAD_cute[ResultClo_N];
        result_clo_cute = resultClo_cute.ToString();

        int resultClo_pretty = int.Parse(INT_countClo_pretty) + MainPlayerprefs.BAD_pretty[ResultClo_N];
        result_clo_pretty = resultClo_pretty.ToString();

        int resultClo_sexy = int.Parse(INT_countClo_sexy) + MainPlayerprefs.BAD_sexy[ResultClo_N];
        result_clo_sexy = resultClo_sexy.ToString();

        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cool", result_clo_cool);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cute", result_clo_cute);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_pretty", result_clo_pretty);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_sexy", result_clo_sexy);


        // Every idol in every group whose IdolClo equals this clothing ID gets the base bonus
        // added to their stored long stats.
        string Clo_CloID = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);


        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");


        for (int g = 0; g < manage_company.NumOfGroups; g++)
        {
            NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + g);
            for (int m = 0; m < NumofIdols; m++)
            {
                string m_number_get = PlayerPrefs.GetString("Idol_Member_Numbers_" + g + "_" + m);
                string Idol_CloID = PlayerPrefs.GetString("IdolClo" + m_number_get);


                if (Idol_CloID == Clo_CloID)
                {
                    string INT_cool = PlayerPrefs.GetString("Char_N_" + m_number_get + "_cool");
                    string INT_cute = PlayerPrefs.GetString("Char_N_" + m_number_get + "_cute");
                    string INT_pretty = PlayerPrefs.GetString("Char_N_" + m_number_get + "_pretty");
                    string INT_sexy = PlayerPrefs.GetString("Char_N_" + m_number_get + "_sexy");

                    PlayerPrefs.SetString("Char_N_" + m_number_get + "_cool", (long.Parse(INT_cool) + MainPlayerprefs.BAD_cool[ResultClo_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + m_number_get + "_cute", (long.Parse(INT_cute) + MainPlayerprefs.BAD_cute[ResultClo_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + m_number_get + "_pretty", (long.Parse(INT_pretty) + MainPlayerprefs.BAD_pretty[ResultClo_N]).ToString());
                    PlayerPrefs.SetString("Char_N_" + m_number_get + "_sexy", (long.Parse(INT_sexy) + MainPlayerprefs.BAD_sexy[ResultClo_N]).ToString());
                }
            }
        }
    }

    /// <summary>
    /// Reads the second sp-separated part of the clothing ID and sets the matching new-clothing
    /// flag for the group's gender. An ID with fewer than two parts throws.
    /// </summary>
    public void CheckCloType()
    {
        string NewCloType = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        string[] s1 = NewCloType.Split(sp);


        if (ProductGender == "m")
        {
            if (s1[1] == "co")
            {
                PlayerPrefs.SetInt("NewClo_Cool_m", 1);
                NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m");
            }

            if (s1[1] == "ct")
            {
                PlayerPrefs.SetInt("NewClo_Cute_m", 1);
                NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m");
            }

            if (s1[1] == "p")
            {
                PlayerPrefs.SetInt("NewClo_Pretty_m", 1);
                NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m");
            }

            if (s1[1] == "s")
            {
                PlayerPrefs.SetInt("NewClo_Sexy_m", 1);
                NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m");
            }
        }

        if (ProductGender == "f")
        {
            if (s1[1] == "co")
            {
                PlayerPrefs.SetInt("NewClo_Cool_f", 1);
                NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f");
            }

            if (s1[1] == "ct")
            {
                PlayerPrefs.SetInt("NewClo_Cute_f", 1);
                NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f");
            }

            if (s1[1] == "p")
            {
                PlayerPrefs.SetInt("NewClo_Pretty_f", 1);
                NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f");
            }

            if (s1[1] == "s")
            {
                PlayerPrefs.SetInt("NewClo_Sexy_f", 1);
                NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f");
            }
        }
    }

    /// <summary>
    /// Writes the slot before incrementing, so the new index equals the old count. Then it sets the
    /// type flag and the inventory notice.
    /// </summary>
    public void ResultNewClo()
    {
        PlayerPrefs.SetInt("MyClo_" + Inventory.NumOfClo, ResultClo_N);
        Inventory.NumOfClo++;
        PlayerPrefs.SetInt("NumOfClo", Inventory.NumOfClo);
        CheckCloType();


        SetInvenNotice();
    }
    //================================================================Clo===============================================================

    public void SetInvenNotice()
    {
        // Sets the inventory notice flag for the current gender, then asks the main panel to
        // refresh its notice. Hair and clothing grants both end here when the item is new.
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
    /// Places the gacha animation under Money_panel and restores the prefab's local scale and
    /// position after parenting. It is called before the roll, so the animation starts before the
    /// result is known.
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
