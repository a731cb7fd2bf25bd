/*
 * Runs a city screen where the player buys and upgrades two buildings, trades building materials,
 * opens a downtown window for six specific trainees and runs a ten-minute reward timer tied to an
 * installed balloon decoration. Progress lives in PlayerPrefs: the stages "up_step" and
 * "up_step_art", material counts, points, the reward roll and the timer value are read back before
 * decisions and written after changes. start_check is the shared refresh, and most purchases,
 * upgrades, trades and material rewards end by calling it to redraw sprites, price labels and
 * button states from the stored stages. An idle dialogue loop of five talk_* methods chained
 * through Invoke fills the speech box, and cancle_invoke pauses it whenever a confirmation prompt
 * needs that box. Other screens are spawned from Resources prefabs under named parent objects
 * through the shared Main_controll._child fields.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

/// <summary>
/// BM_Controll reaches an instance by the clone name "CITY(Clone)", so refresh calls from elsewhere
/// only land while that spawned object exists.
/// </summary>
public class CITY_controll : MonoBehaviour
{
    /// <summary>
    /// talk_box and talk_box_2 are placed in Start at one of two heights, depending on whether
    /// shop_controll.BUFF_AD is 1.
    /// </summary>
    public GameObject talk_box;
    public GameObject talk_box_2;
    /// <summary>
    /// Resource bar counters, written by BuildingMaterial_controll from the stored counts.
    /// </summary>
    public Text iron_t;
    public Text apple_t;
    public Text brick_t;

    /// <summary>
    /// window_office_lv is the land card shown at up_step 0, window_office_lv_lock covers it while
    /// the unlock test fails, and window_office_lv_2 is the upgrade card for stages 1 to 3, moved
    /// to a different position at each stage.
    /// </summary>
    public GameObject window_office_lv;
    public GameObject window_office_lv_lock;
    public GameObject window_office_lv_2;
    public Text window_office_lv_text;

    /// <summary>
    /// Confirmation panels for the main land purchase and the artrium land purchase;
    /// btn_land_buy_no hides both together.
    /// </summary>
    public GameObject yes_or_no;
    public GameObject yes_or_no_art;

    public Text talk_box_t;

    public Text broad_box_t;

    public Text downtown_t;

    public Text go_back_t;
    public Text art_t;
    public Text yes_t;
    public Text no_t;
    public Text yes_t2;
    public Text no_t2;
    public GameObject img_office;
    public GameObject btn_up_1;
    /// <summary>
    /// Shared statics, but most readers in this class first reload them from the "iron_int",
    /// "brick_int" and "apple_int" keys, so the stored keys decide the numbers shown.
    /// </summary>
    public static int iron_int;
    public static int brick_int;
    public static int apple_int;
    public Text iron_text;
    public Text brick_text;
    public Text money_text;
    public Text up_text;
    public Text iron_text_2;
    public Text brick_text_2;
    public Text money_text_2;
    public Text preparing_text;
    /// <summary>
    /// Main building stage: 0 land not bought, 1 to 3 upgrade pending, 4 finished. Mirrored in
    /// PlayerPrefs "up_step", which start_check copies back.
    /// </summary>
    public static int up_step;
    public GameObject btn_up;

    public GameObject m_hair;
    public GameObject m_clo;
    public GameObject m_leg1;
    public GameObject m_leg2;

    public Text art_buy_text;
    public Text art_money_text;
    /// <summary>
    /// Artrium stage: 0 land not bought, 1 building pending, 2 built and enterable. Mirrored in
    /// PlayerPrefs "up_step_art".
    /// </summary>
    public static int up_step_art;

    public Text iron_text_art;
    public Text brick_text_art;
    public Text money_text2_art;
    public Text up_text_art;
    public GameObject window_office_lv_art;
    public GameObject window_office_lv_2_art;
    
    public GameObject img_office_art;
    public GameObject btn_up_art;
    public GameObject ab_get_gem;
    public GameObject down_town_open_window;
    public GameObject down_town_go_btn;
    public GameObject profile_obj;
    public Text content_text;
    public Text dt_apple_text;
    public Text title_text;
    /// <summary>
    /// Image groups for trainees 146 to 151 in order; a group is tinted black while that trainee's
    /// heart count is 0.
    /// </summary>
    public GameObject[] trainee_1;
    public GameObject[] trainee_2;
    public GameObject[] trainee_3;
    public GameObject[] trainee_4;
    public GameObject[] trainee_5;
    public GameObject[] trainee_6;
    /// <summary>
    /// One spotlight per trainee slot; index 0 to 5 pairs with trainee ids 146 to 151.
    /// </summary>
    public GameObject[] spot_light;
    /// <summary>
    /// Heart gauges for the six trainees; fillAmount is the heart count over 50 for the first four
    /// and over 100 for the last two.
    /// </summary>
    public Image heart_1;
    public Image heart_2;
    public Image heart_3;
    public Image heart_4;
    public Image heart_5;
    public Image heart_6;
    /// <summary>
    /// Six profile lines in fixed order: name, birthday, speciality, hobby, hometown, age.
    /// </summary>
    public Text[] profile_text;
    /// <summary>
    /// Trainee id set by the btn_trainee_* handlers (146 to 151) and used as the key suffix in
    /// SetInfo.
    /// </summary>
    private int selectedTR_N;
    private string name_st;
    private string speciality;
    private string hobby;
    private string hometown;
    /// <summary>
    /// Holding flags for trainees 146 to 151, set to 1 when the id appears in the trainee roster or
    /// any group; rebuilt on each btn_downtown_window_open.
    /// </summary>
    private int TR_ss6_146;
    private int TR_ss7_147;
    private int TR_ss8_148;
    private int TR_ss9_149;
    private int TR_p0_150;
    private int TR_p1_151;
    public Text xmas_point_text;


    /// <summary>
    /// es_set_img and the screen_* objects make up the screen decoration, laid out per
    /// artrium_controll.es_set_int level.
    /// </summary>
    public GameObject es_set_img;
    public GameObject ab_set_img;
    public GameObject screen_1;
    public GameObject screen_2;
    public GameObject screen_text;

    /// <summary>
    /// Screen_Head, Screen_Clo, SpHair and SpClo are the layers of the member portrait that
    /// SetMemberInfo redraws on every slideshow tick.
    /// </summary>
    public GameObject Screen_Obj;
    public GameObject ScreenBack_Obj;
    public Image Screen_Head;
    public Image Screen_Clo;
    public Image SpHair;
    public Image SpClo;
    private string BasicHairID;
    private string BasicCloID;
    private string NewHairID;
    private string NewCloID;
    private string HairID;
    private string CloID;
    private string SpHairID;
    private string SpCloID;
    /// <summary>
    /// Slot of the group member SetMemberInfo draws next; it wraps to 0 after the last member and
    /// is reset by artrium_es_set.
    /// </summary>
    private int b;
    /// <summary>
    /// Member id as stored in PlayerPrefs; parsed to int to index the MainPlayerprefs base
    /// appearance tables.
    /// </summary>
    private string IdolNumber;

    public GameObject ballon_img;

    public GameObject window_goback;

    /// <summary>
    /// Material shop window and material exchange window, both hidden in Start.
    /// </summary>
    public GameObject buy_iron_window;
    public GameObject ex_window;
    public GameObject btn_exiron;
    public GameObject btn_exbrick;
    public Text ex_noti_text;
    public Text ex_iron_text;
    public Text ex_brick_text;

    public Text cash_shop_text;
    public Text pakage_1;
    public Text pakage_2;
    public Text pakage_3;
    public Text pakage_4;
    public Text preparin_text;
    public Text Respectively_text;
    public Text[] buy_text;


    /// <summary>
    /// Remaining reward-timer seconds as read from PlayerPrefs "ab_time"; a value of -1 marks
    /// expiry in ab_time_set.
    /// </summary>
    public static int ab_time;
    public Text ab_time_text;
    public Text ab_get_gem_Text;
    public GameObject ab_get_gam_img;
    /// <summary>
    /// Reward roll 1 to 6, saved as "ran_Gem"; 0 means no roll yet, so a roll made before claiming
    /// is shown again rather than replaced.
    /// </summary>
    public static int ran_Gem;
    public Text ab_text;


    /// <summary>
    /// Redraws both buildings from their stored stages and then refreshes the material bar. The two
    /// stage reads come first because the step_* views and purchase handlers branch on these static
    /// copies. The stage tests are separate ifs, and only one matches per building because each
    /// stage variable holds one value. Most state changes in this class end here, so new
    /// stage-dependent visuals belong in this method.
    /// </summary>
    public void start_check()
    {
        up_step = PlayerPrefs.GetInt("up_step");
        up_step_art = PlayerPrefs.GetInt("up_step_art");
        Debug.LogFormat("{0}", up_step);
        // Stage 0: the land is not yet bought, so the land card is shown and its locked or
        // unlocked look is chosen below.
        if (up_step == 0)
        {
            img_office.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7");
            window_office_lv.SetActive(true);
            window_office_lv_2.SetActive(false);
            yes_or_no.SetActive(false);

            // Unlock needs at least 4 offices, shop levels of at least 50, 50, 50, 40, 30 and 20,
            // and company level 40. btn_land_buy repeats this exact test, so both must change
            // together; e.g. Company_Lv 39 keeps the lock overlay, white text and grey tint.
            if (office_controll.Office_N >= 4 && shop_controll.officeS_lv >= 50 && shop_controll.danceS_lv >= 50 && shop_controll.vocalS_lv >= 50 && shop_controll.enterS_lv >= 40 && shop_controll.actingS_lv >= 30 && shop_controll.lyrS_lv >= 20 && Company_controll.Company_Lv >= 40)
            {
                window_office_lv_text.text = string.Format("{0}", text_controll.data[1620][setting_controll.lang_int]);
                window_office_lv_text.GetComponent<Text>().color = new Color32(0, 0, 0, 255);
                window_office_lv_lock.SetActive(false);
                window_office_lv.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
            else
            {
                window_office_lv_text.text = string.Format("{0}", text_controll.data[1619][setting_controll.lang_int]);
                window_office_lv_text.GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                window_office_lv_lock.SetActive(true);
                window_office_lv.GetComponent<Image>().color = new Color32(142, 142, 142, 255);
            }

            // Languages "1", "4", "5" and "6" get one set of unit suffixes and all others
            // Q/T/B/M/K, so the 10^16 land price deducted in btn_land_buy_yes reads as "1" with
            // geong_s here and as "10" with Q below. The n0 specifier has no effect on a string
            // argument, so the digits print as given.
            if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
            {
                if (setting_controll.lang_int == "1")
                {
                    Money_controll.geong_s = "경";
                    Money_controll.jo_s = "조";
                    Money_controll.eok_s = "억";
                    Money_controll.man_s = "만";
                }

                if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                {
                    Money_controll.geong_s = "京";
                    Money_controll.jo_s = "兆";
                    Money_controll.eok_s = "億";
                    Money_controll.man_s = "萬";
                }

                money_text.text = string.Format("{0:n0}{1}", "1", Money_controll.geong_s);
            }
            else
            {
                Money_controll.Quadrillion_s = "Q";
                Money_controll.geong_s = "T";
                Money_controll.jo_s = "B";
                Money_controll.eok_s = "M";
                Money_controll.man_s = "K";

                money_text.text = string.Format("{0:n0}{1}", "10", Money_controll.Quadrillion_s);
            }
        }
        // Stages 1 to 3 show the upgrade card with that stage's costs; stage 4 shows the finished
        // building.
        if (up_step == 1)
        {
            step_1();
        }
        if (up_step == 2)
        {
            step_2();
        }
        if (up_step == 3)
        {
            step_3();
        }
        if (up_step == 4)
        {
            step_4();
        }
        // Artrium stage 0 reuses the land sprite, but resizes it to native size and moves it to
        // the artrium's own place in the city.
        if (up_step_art == 0)
        {
            img_office_art.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7");
            img_office_art.GetComponent<Image>().SetNativeSize();
            img_office_art.GetComponent<RectTransform>().localPosition = new Vector3(-1301f, -369.82f, 0f);
            window_office_lv_art.SetActive(true);
            window_office_lv_2_art.SetActive(false);
            yes_or_no_art.SetActive(false);
            // Same suffix choice as the main land card, giving the same 10^16 price label for the
            // artrium land.
            if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
            {
                if (setting_controll.lang_int == "1")
                {
                    Money_controll.geong_s = "경";
                    Money_controll.jo_s = "조";
                    Money_controll.eok_s = "억";
                    Money_controll.man_s = "만";
                }

                if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                {
                    Money_controll.geong_s = "京";
                    Money_controll.jo_s = "兆";
                    Money_controll.eok_s = "億";
                    Money_controll.man_s = "萬";
                }

                art_money_text.text = string.Format("{0:n0}{1}", "1", Money_controll.geong_s);
            }
            else
            {
                Money_controll.Quadrillion_s = "Q";
                Money_controll.geong_s = "T";
                Money_controll.jo_s = "B";
                Money_controll.eok_s = "M";
                Money_controll.man_s = "K";

                art_money_text.text = string.Format("{0:n0}{1}", "10", Money_controll.Quadrillion_s);
            }
        }
        // Stage 1 draws the artrium construction card through step_1_art, the same view
        // btn_land_buy_yes_art opens right after purchase.
        if (up_step_art == 1)
        {
            step_1_art();
        }
        // Stage 2 is the built artrium: its sprite with all cards hidden; go_artrium opens the
        // artrium screen only at this stage.
        if (up_step_art == 2)
        {
            img_office_art.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_11");
            img_office_art.GetComponent<Image>().SetNativeSize();
            img_office_art.GetComponent<RectTransform>().localPosition = new Vector3(-1262f, -641f, 0f);
            window_office_lv_art.SetActive(false);
            window_office_lv_2_art.SetActive(false);
            yes_or_no_art.SetActive(false);
        }
        // Runs after the stage views, so the bar shows the counts those views just reloaded from
        // PlayerPrefs.
        BuildingMaterial_controll();
    }
    /// <summary>
    /// Static hook for other screens: finds the open city clone by name and refreshes its material
    /// counters, doing nothing when no such object exists.
    /// </summary>
    public static void BM_Controll()
    {
        if(GameObject.Find("CITY(Clone)"))
        {
            GameObject.Find("CITY(Clone)").GetComponent<CITY_controll>().BuildingMaterial_controll();
        }
    }

    /// <summary>
    /// Copies the three stored counts into the shared statics and shows them; missing keys read as
    /// 0.
    /// </summary>
    public void BuildingMaterial_controll()
    {
        iron_int = PlayerPrefs.GetInt("iron_int");
        brick_int = PlayerPrefs.GetInt("brick_int");
        apple_int = PlayerPrefs.GetInt("apple_int");
        brick_t.text = string.Format("{0}", brick_int);
        iron_t.text = string.Format("{0}", iron_int);
        apple_t.text = string.Format("{0}", apple_int);

    }

    // Use this for initialization
    void Start()
    {
        // The language code and text table must be ready before any text_controll.data lookup, and
        // the unlock inputs must be loaded before start_check tests them, which is why these reads
        // come first.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int").ToString();
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
        office_controll.Office_N = PlayerPrefs.GetInt("Office_N");
        shop_controll.officeS_lv = PlayerPrefs.GetInt("officeS_lv");
        shop_controll.danceS_lv = PlayerPrefs.GetInt("danceS_lv");
        shop_controll.vocalS_lv = PlayerPrefs.GetInt("vocalS_lv");
        shop_controll.enterS_lv = PlayerPrefs.GetInt("enterS_lv");
        shop_controll.actingS_lv = PlayerPrefs.GetInt("actingS_lv");
        shop_controll.lyrS_lv = PlayerPrefs.GetInt("lyrS_lv");
        Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv");
        // start_check runs before the labels below are filled, so the building cards already
        // reflect stored progress.
        start_check();
        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
        // Manager sprites are picked by the stored manager number; both legs use the same "_d"
        // clothing sprite.
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>(
                    "Character/Manager/manager_hair_" + manage_controll.manager_N.ToString());
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>(
            "Character/Manager/manager_clo_" + manage_controll.manager_N.ToString());
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>(
            "Character/Manager/manager_clo_" + manage_controll.manager_N.ToString() + "_d");
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>(
            "Character/Manager/manager_clo_" + manage_controll.manager_N.ToString() + "_d");
        buy_iron_window.SetActive(false);
        ex_window.SetActive(false);
        
        art_t.text = string.Format("{0}", text_controll.data[2223][setting_controll.lang_int]);
        
        preparing_text.text = string.Format("{0}", text_controll.data[1628][setting_controll.lang_int]);
        

        broad_box_t.text = string.Format("{0}", text_controll.data[1764][setting_controll.lang_int]);

        downtown_t.text = string.Format("{0}", text_controll.data[2222][setting_controll.lang_int]);

        
        art_buy_text.text = string.Format("{0}", text_controll.data[17][setting_controll.lang_int]);
        // Starts the idle dialogue loop; talk_1 schedules its own successor, so one call keeps it
        // cycling.
        talk_1();
        go_back_t.text = string.Format("{0}", text_controll.data[1626][setting_controll.lang_int]);
        yes_t.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
        no_t.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);
        yes_t2.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
        no_t2.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);
        // With the ad buff active the talk boxes sit 280 units higher (1545 against 1265 for the
        // first box).
        if (shop_controll.BUFF_AD == 1)
        {
            talk_box.GetComponent<RectTransform>().localPosition = new Vector3(-7f, 1545f, 0f);
            talk_box_2.GetComponent<RectTransform>().localPosition = new Vector3(4f, 1762f, 0f);
        }
        else
        {
            talk_box.GetComponent<RectTransform>().localPosition = new Vector3(-7f, 1265f, 0f);
            talk_box_2.GetComponent<RectTransform>().localPosition = new Vector3(4f, 1482.65f, 0f);
        }
        yes_or_no_art.SetActive(false);

        down_town_open_window.SetActive(false);

        ab_get_gem.SetActive(false);
        // Restores the screen decoration with its member slideshow and the balloon decoration from
        // their saved levels before the timer check below.
        artrium_es_set();
        artrium_ab_set();
        ab_Setting();

        // A balloon level above 0 means a reward timer may be counting; re_start_ab_time resumes
        // the display tick without resetting the stored time.
        artrium_controll.ab_set_int = PlayerPrefs.GetInt("ab_set_int");
        Debug.LogFormat("ab_set_int == {0}", artrium_controll.ab_set_int);
        if (artrium_controll.ab_set_int > 0)
        {
            re_start_ab_time();
        }







    }//Start
    /// <summary>
    /// The six trainee buttons differ only in trainee id (146 to 151) and spotlight index (0 to 5):
    /// each plays the click sound, fills the profile for that id and lights only its own spotlight.
    /// </summary>
    public void btn_trainee_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // SetInfo reads selectedTR_N, so it has to be assigned before the call.
        selectedTR_N = 146;
        SetInfo();
        // All spotlights are cleared first so exactly one stays lit afterwards.
        for (int i = 0; i < spot_light.Length; i++)
        {
            spot_light[i].SetActive(false);
        }
        spot_light[0].SetActive(true);
    }//btn_trainee_1
    public void btn_trainee_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Trainee 147 pairs with spotlight index 1.
        selectedTR_N = 147;
        SetInfo();
        for (int i = 0; i < spot_light.Length; i++)
        {
            spot_light[i].SetActive(false);
        }
        spot_light[1].SetActive(true);
    }//btn_trainee_2
    public void btn_trainee_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Trainee 148 pairs with spotlight index 2.
        selectedTR_N = 148;
        SetInfo();
        for (int i = 0; i < spot_light.Length; i++)
        {
            spot_light[i].SetActive(false);
        }
        spot_light[2].SetActive(true);
    }//btn_trainee_3
    public void btn_trainee_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Trainee 149 pairs with spotlight index 3.
        selectedTR_N = 149;
        SetInfo();
        for (int i = 0; i < spot_light.Length; i++)
        {
            spot_light[i].SetActive(false);
        }
        spot_light[3].SetActive(true);
    }//btn_trainee_4
    public void btn_trainee_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Trainee 150 pairs with spotlight index 4.
        selectedTR_N = 150;
        SetInfo();
        for (int i = 0; i < spot_light.Length; i++)
        {
            spot_light[i].SetActive(false);
        }
        spot_light[4].SetActive(true);
    }//btn_trainee_5
    public void btn_trainee_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Trainee 151 pairs with spotlight index 5, the last slot of spot_light.
        selectedTR_N = 151;
        SetInfo();
        for (int i = 0; i < spot_light.Length; i++)
        {
            spot_light[i].SetActive(false);
        }
        spot_light[5].SetActive(true);
    }//btn_trainee_6
    /// <summary>
    /// Fills the six profile lines for selectedTR_N, showing a field's value only when that
    /// trainee's reveal flag for it is 1 and "???" otherwise. The stage name comes from PlayerPrefs
    /// and the other texts from MainPlayerprefs arrays indexed by trainee id, picked by language
    /// code "1" to "9".
    /// </summary>
    public void SetInfo()
    {
        int idol_age = PlayerPrefs.GetInt("Me_Idol_age_" + selectedTR_N);
        string idol_birthday = PlayerPrefs.GetString("Me_Idol_birthday_" + selectedTR_N);
        // The birthday is stored as "month/day"; e.g. "3/14" splits into month "3" and day "14",
        // so a stored value needs the slash for index 1 to exist.
        string[] idol_birthdaySS = idol_birthday.Split('/');
        string month = idol_birthdaySS[0];
        string day = idol_birthdaySS[1];
        if (setting_controll.lang_int == "1")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + selectedTR_N + "_stagename_kr");
            hometown = MainPlayerprefs.BCD_home_kr[selectedTR_N];
            hobby = MainPlayerprefs.BCD_hobby_kr[selectedTR_N];
            speciality = MainPlayerprefs.BCD_speciality_kr[selectedTR_N];
        }
        if (setting_controll.lang_int == "2")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + selectedTR_N + "_stagename_eng");
            hometown = MainPlayerprefs.BCD_home_eng[selectedTR_N];
            hobby = MainPlayerprefs.BCD_hobby_eng[selectedTR_N];
            speciality = MainPlayerprefs.BCD_speciality_eng[selectedTR_N];
        }
        if (setting_controll.lang_int == "3")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + selectedTR_N + "_stagename_port");
            hometown = MainPlayerprefs.BCD_home_port[selectedTR_N];
            hobby = MainPlayerprefs.BCD_hobby_port[selectedTR_N];
            speciality = MainPlayerprefs.BCD_speciality_port[selectedTR_N];
        }
        if (setting_controll.lang_int == "4")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + selectedTR_N + "_stagename_jp");
            hometown = MainPlayerprefs.BCD_home_jp[selectedTR_N];
            hobby = MainPlayerprefs.BCD_hobby_jp[selectedTR_N];
            speciality = MainPlayerprefs.BCD_speciality_jp[selectedTR_N];
        }
        if (setting_controll.lang_int == "5")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + selectedTR_N + "_stagename_ch");
        }
        if (setting_controll.lang_int == "6")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + selectedTR_N + "_stagename_ch_b");
        }
        if (setting_controll.lang_int == "7")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + selectedTR_N + "_stagename_tl");
            hometown = MainPlayerprefs.BCD_home_tl[selectedTR_N];
            hobby = MainPlayerprefs.BCD_hobby_tl[selectedTR_N];
            speciality = MainPlayerprefs.BCD_speciality_tl[selectedTR_N];
        }
        if (setting_controll.lang_int == "8")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + selectedTR_N + "_stagename_ind");
            hometown = MainPlayerprefs.BCD_home_ind[selectedTR_N];
            hobby = MainPlayerprefs.BCD_hobby_ind[selectedTR_N];
            speciality = MainPlayerprefs.BCD_speciality_ind[selectedTR_N];
        }
        if (setting_controll.lang_int == "9")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + selectedTR_N + "_stagename_esp");
            hometown = MainPlayerprefs.BCD_home_esp[selectedTR_N];
            hobby = MainPlayerprefs.BCD_hobby_esp[selectedTR_N];
            speciality = MainPlayerprefs.BCD_speciality_esp[selectedTR_N];
        }
        // Reveal flags use keys "GetTR_Info_Type_{type}_{id}" with types 0 to 5 in profile order,
        // and a missing key counts as hidden; e.g. the speciality of trainee 148 is gated by
        // "GetTR_Info_Type_2_148".
        int name_n = PlayerPrefs.GetInt("GetTR_Info_Type_" + 0 + "_" + selectedTR_N, 0);
        int birthday_n = PlayerPrefs.GetInt("GetTR_Info_Type_" + 1 + "_" + selectedTR_N, 0);
        int speciality_n = PlayerPrefs.GetInt("GetTR_Info_Type_" + 2 + "_" + selectedTR_N, 0);
        int hobby_n = PlayerPrefs.GetInt("GetTR_Info_Type_" + 3 + "_" + selectedTR_N, 0);
        int hometown_n = PlayerPrefs.GetInt("GetTR_Info_Type_" + 4 + "_" + selectedTR_N, 0);
        int age_n = PlayerPrefs.GetInt("GetTR_Info_Type_" + 5 + "_" + selectedTR_N, 0);
        if (name_n == 1)
        {
            profile_text[0].text = string.Format("{0} : {1}", text_controll.data[51][setting_controll.lang_int], name_st);
        }
        else
        {
            profile_text[0].text = string.Format("{0} : ???", text_controll.data[51][setting_controll.lang_int]);
        }
        // Languages "1" and "4" append their own month and day characters; every other language
        // uses "M" and "D", giving e.g. "3M14D".
        if (birthday_n == 1)
        {
            if(setting_controll.lang_int == "1")
            {
                profile_text[1].text = string.Format("{0} : {1}", text_controll.data[2238][setting_controll.lang_int], month + "월 " + day + "일");
            }
            else if(setting_controll.lang_int == "4")
            {
                profile_text[1].text = string.Format("{0} : {1}", text_controll.data[2238][setting_controll.lang_int], month + "月 " + day + "日");
            }
            else
            {
                profile_text[1].text = string.Format("{0} : {1}", text_controll.data[2238][setting_controll.lang_int], month + "M" + day + "D");
            }
        }
        else
        {
            profile_text[1].text = string.Format("{0} : ???", text_controll.data[2238][setting_controll.lang_int]);
        }
        if (speciality_n == 1)
        {
            profile_text[2].text = string.Format("{0} : {1}", text_controll.data[2236][setting_controll.lang_int], speciality);
        }
        else
        {
            profile_text[2].text = string.Format("{0} : ???", text_controll.data[2236][setting_controll.lang_int]);
        }
        if (hobby_n == 1)
        {
            profile_text[3].text = string.Format("{0} : {1}", text_controll.data[2235][setting_controll.lang_int], hobby);
        }
        else
        {
            profile_text[3].text = string.Format("{0} : ???", text_controll.data[2235][setting_controll.lang_int]);
        }
        if (hometown_n == 1)
        {
            profile_text[4].text = string.Format("{0} : {1}", text_controll.data[2237][setting_controll.lang_int], hometown);
        }
        else
        {
            profile_text[4].text = string.Format("{0} : ???", text_controll.data[2237][setting_controll.lang_int]);
        }
        if (age_n == 1)
        {
            profile_text[5].text = string.Format("{0} : {1}", text_controll.data[123][setting_controll.lang_int], idol_age);
        }
        else
        {
            profile_text[5].text = string.Format("{0} : ???", text_controll.data[123][setting_controll.lang_int]);
        }
    }//SetInfo
    /// <summary>
    /// Opens the downtown window after working out which of trainees 146 to 151 the player already
    /// holds, whether the enter button may be used, and how each portrait and heart gauge is drawn.
    /// Nothing is selected on opening, so spotlights are cleared and the profile lines reset to
    /// "-".
    /// </summary>
    public void btn_downtown_window_open()
    {
        for (int i = 0; i < spot_light.Length; i++)
        {
            spot_light[i].SetActive(false);
        }
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Flags are cleared before the scans so an id that has left both rosters since the last
        // opening is not still counted as held.
        TR_ss6_146 = 0;
        TR_ss7_147 = 0;
        TR_ss8_148 = 0;
        TR_ss9_149 = 0;
        TR_p0_150 = 0;
        TR_p1_151 = 0;

        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);

        // First scan: the trainee roster, ids stored as strings under "Trainee_Numbers_{i}"; each
        // entry has to parse as an integer.
        for (int i = 0; i < manage_Trainee.NumofTrainees; i++)
        {
            string TR_Num = (PlayerPrefs.GetString("Trainee_Numbers_" + i));
            if(int.Parse(TR_Num) == 146)
            {
                TR_ss6_146 = 1;
            }
            if (int.Parse(TR_Num) == 147)
            {
                TR_ss7_147 = 1;
            }
            if (int.Parse(TR_Num) == 148)
            {
                TR_ss8_148 = 1;
            }
            if (int.Parse(TR_Num) == 149)
            {
                TR_ss9_149 = 1;
            }
            if (int.Parse(TR_Num) == 150)
            {
                TR_p0_150 = 1;
            }
            if (int.Parse(TR_Num) == 151)
            {
                TR_p1_151 = 1;
            }

        }//i
        // Second scan: members of every group under "Idol_Member_Numbers_{group}_{slot}"; the
        // group count defaults to 1 when nothing is saved.
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups", 1);
        for (int k = 0; k < manage_company.NumOfGroups; k++)
        {
            int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + k);
            for (int j = 0; j < NumofIdols; j++)
            {

                string GR_Num = PlayerPrefs.GetString("Idol_Member_Numbers_" + k + "_" + j);
                if (int.Parse(GR_Num) == 146)
                {
                    TR_ss6_146 = 1;
                }
                if (int.Parse(GR_Num) == 147)
                {
                    TR_ss7_147 = 1;
                }
                if (int.Parse(GR_Num) == 148)
                {
                    TR_ss8_148 = 1;
                }
                if (int.Parse(GR_Num) == 149)
                {
                    TR_ss9_149 = 1;
                }
                if (int.Parse(GR_Num) == 150)
                {
                    TR_p0_150 = 1;
                }
                if (int.Parse(GR_Num) == 151)
                {
                    TR_p1_151 = 1;
                }
            }//j
        }//k

        down_town_open_window.SetActive(true);
        title_text.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);

        

        // With all six held there is nothing left to gain, so entry is blocked with text 2246;
        // otherwise entry costs 50 points and the button is enabled only when the stored balance
        // reaches 50, e.g. 49 points keeps it grey.
        if (TR_ss6_146 == 1 && TR_ss7_147 == 1 && TR_ss8_148 == 1 && TR_ss9_149 == 1 && TR_p0_150 == 1 && TR_p1_151 == 1)
        {
            content_text.text = string.Format("{0}", text_controll.data[2246][setting_controll.lang_int]);
            down_town_go_btn.GetComponent<Button>().enabled = false;
            down_town_go_btn.GetComponent<Image>().color = new Color32(125, 125, 125, 255);
        }
        else
        {
            content_text.text = string.Format("{0}", text_controll.data[2245][setting_controll.lang_int]);
            event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
            xmas_point_text.text = string.Format("{0}", event_x_mas.x_mas_point);
            if (event_x_mas.x_mas_point >= 50)
            {
                down_town_go_btn.GetComponent<Button>().enabled = true;
                down_town_go_btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
            else
            {
                down_town_go_btn.GetComponent<Button>().enabled = false;
                down_town_go_btn.GetComponent<Image>().color = new Color32(125, 125, 125, 255);
            }
        }

            // Heart counts default to 0; e.g. 25 hearts fills the first four gauges to 0.5 and the
            // last two to 0.25.
            int TR_Num_146 = PlayerPrefs.GetInt("TR_heart_" + 146, 0);
        int TR_Num_147 = PlayerPrefs.GetInt("TR_heart_" + 147, 0);
        int TR_Num_148 = PlayerPrefs.GetInt("TR_heart_" + 148, 0);
        int TR_Num_149 = PlayerPrefs.GetInt("TR_heart_" + 149, 0);
        int TR_Num_150 = PlayerPrefs.GetInt("TR_heart_" + 150, 0);
        int TR_Num_151 = PlayerPrefs.GetInt("TR_heart_" + 151, 0);

        profile_text[0].text = string.Format("{0} : -", text_controll.data[51][setting_controll.lang_int]);
        profile_text[1].text = string.Format("{0} : -", text_controll.data[2238][setting_controll.lang_int]);
        profile_text[2].text = string.Format("{0} : -", text_controll.data[2236][setting_controll.lang_int]);
        profile_text[3].text = string.Format("{0} : -", text_controll.data[2235][setting_controll.lang_int]);
        profile_text[4].text = string.Format("{0} : -", text_controll.data[2237][setting_controll.lang_int]);
        profile_text[5].text = string.Format("{0} : -", text_controll.data[123][setting_controll.lang_int]);
        heart_1.fillAmount = (float)TR_Num_146 / 50f;
        heart_2.fillAmount = (float)TR_Num_147 / 50f;
        heart_3.fillAmount = (float)TR_Num_148 / 50f;
        heart_4.fillAmount = (float)TR_Num_149 / 50f;
        heart_5.fillAmount = (float)TR_Num_150 / 100f;
        heart_6.fillAmount = (float)TR_Num_151 / 100f;

        // A trainee with 0 hearts is drawn as a black silhouette, and any positive count restores
        // the normal white tint.
        if(TR_Num_146 == 0)
        {
            for (int i = 0; i < trainee_1.Length; i++)
            {
                trainee_1[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            }
            
        }
        else
        {
            for (int i = 0; i < trainee_1.Length; i++)
            {
                trainee_1[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
        }
        if (TR_Num_147 == 0)
        {
            for (int i = 0; i < trainee_2.Length; i++)
            {
                trainee_2[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            }
        }
        else
        {
            for (int i = 0; i < trainee_2.Length; i++)
            {
                trainee_2[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
        }
        if (TR_Num_148 == 0)
        {
            for (int i = 0; i < trainee_3.Length; i++)
            {
                trainee_3[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            }
        }
        else
        {
            for (int i = 0; i < trainee_3.Length; i++)
            {
                trainee_3[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
        }
        if (TR_Num_149 == 0)
        {
            for (int i = 0; i < trainee_4.Length; i++)
            {
                trainee_4[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            }
        }
        else
        {
            for (int i = 0; i < trainee_4.Length; i++)
            {
                trainee_4[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
        }
        if (TR_Num_150 == 0)
        {
            for (int i = 0; i < trainee_5.Length; i++)
            {
                trainee_5[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            }
        }
        else
        {
            for (int i = 0; i < trainee_5.Length; i++)
            {
                trainee_5[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
        }
        if (TR_Num_151 == 0)
        {
            for (int i = 0; i < trainee_6.Length; i++)
            {
                trainee_6[i].GetComponent<Image>().color = new Color32(0, 0, 0, 255);
            }
        }
        else
        {
            for (int i = 0; i < trainee_6.Length; i++)
            {
                trainee_6[i].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
        }
    }
    /// <summary>
    /// Closes the downtown window without spending points.
    /// </summary>
    public void btn_downtown_window_open_esc()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        down_town_open_window.SetActive(false);
    }
    /// <summary>
    /// Re-reads the stored points instead of trusting the button state, since the balance can
    /// change while the window is open. Below 50 it only disables the button; otherwise it spends
    /// 50, saves, refreshes the package panel's point display and spawns the downtown screen.
    /// </summary>
    public void Btn_DowntownOpen()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
        if (event_x_mas.x_mas_point < 50)
        {
            down_town_go_btn.GetComponent<Button>().enabled = false;
        }
        else
        {
            event_x_mas.x_mas_point -= 50;
            PlayerPrefs.SetInt("x_mas_point", event_x_mas.x_mas_point);

            // Expects the package panel clone to be in the scene at this point, since its point
            // display is refreshed straight after the deduction.
            GameObject.Find("cash_sell_itempackage_2(Clone)").GetComponent<cash_sell_itempakage_2>().x_mas_point_renew();

            Main_controll._child2 = (GameObject)Resources.Load("Prefab/Downtown");
            // The spawned copy is reparented and then given the prefab asset's own local position
            // and scale, because SetParent keeps world position by default and would leave the
            // screen offset. go_artrium, btn_broad and btn_exit use the same pattern.
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/Downtown"));
            Main_controll._child.transform.SetParent(GameObject.Find("broad_box").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            Main_controll._child.name = ("Downtown");
            down_town_open_window.SetActive(false);

        }
    }
    /// <summary>
    /// Repeats the unlock test from start_check, so tapping a locked card does nothing; when
    /// unlocked it pauses the dialogue loop and asks for confirmation in the talk box.
    /// </summary>
    public void btn_land_buy()
    {
        if (office_controll.Office_N >= 4 && shop_controll.officeS_lv >= 50 && shop_controll.danceS_lv >= 50 && shop_controll.vocalS_lv >= 50 && shop_controll.enterS_lv >= 40 && shop_controll.actingS_lv >= 30 && shop_controll.lyrS_lv >= 20 && Company_controll.Company_Lv >= 40)
        {
            yes_or_no.SetActive(true);
            // Cancelling the pending talk_* calls keeps the loop from replacing the prompt a few
            // seconds later.
            cancle_invoke();
            talk_box_t.GetComponent<Text>().text = string.Format("'{0}{1}'\n{2}", text_controll.data[2240][setting_controll.lang_int], text_controll.data[2239][setting_controll.lang_int], text_controll.data[416][setting_controll.lang_int]);
        }
        else
        {

        }
    }
    /// <summary>
    /// Restarts the member slideshow and lays out the screen decoration for the stored level 0 to
    /// 3.
    /// </summary>
    public void artrium_es_set()
    {
        // CancelInvoke before InvokeRepeating keeps repeated calls from stacking extra 2.5-second
        // slideshows; the first tick fires at once.
        CancelInvoke("SetMemberInfo");
        InvokeRepeating("SetMemberInfo", 0f, 2.5f);

        artrium_controll.es_set_int = PlayerPrefs.GetInt("es_set_int");
        // Turning each Animator off and on again restarts its animation from the beginning.
        Screen_Obj.gameObject.GetComponent<Animator>().enabled = false;
        Screen_Obj.gameObject.GetComponent<Animator>().enabled = true;
        ScreenBack_Obj.gameObject.GetComponent<Animator>().enabled = false;
        ScreenBack_Obj.gameObject.GetComponent<Animator>().enabled = true;
        // The slideshow starts over from the first member.
        b = 0;
        Debug.LogFormat("artrium_controll.es_set_int  = {0}", artrium_controll.es_set_int);
        if (artrium_controll.es_set_int == 0)
        {
            es_set_img.SetActive(false);
            screen_1.SetActive(false);
        }
        // Levels 1 and 2 use the same small frame at two different heights and show no name text.
        if (artrium_controll.es_set_int == 1)
        {
            es_set_img.SetActive(true);
            es_set_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_12_0");

            screen_1.SetActive(true);
            screen_1.GetComponent<RectTransform>().localPosition = new Vector3(129.62f, -176.46f, 0f);
            screen_1.GetComponent<RectTransform>().sizeDelta = new Vector2(328.44f, 199.68f);
            screen_2.GetComponent<RectTransform>().localPosition = new Vector3(0f, 0f, 0f);
            screen_2.GetComponent<RectTransform>().sizeDelta = new Vector2(328.44f, 199.68f);
            screen_text.SetActive(false);
        }
        if (artrium_controll.es_set_int == 2)
        {
            es_set_img.SetActive(true);
            es_set_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_12_1");

            screen_1.SetActive(true);
            screen_1.GetComponent<RectTransform>().localPosition = new Vector3(129.1f, 117.7f, 0f);
            screen_1.GetComponent<RectTransform>().sizeDelta = new Vector2(328.44f, 199.68f);
            screen_2.GetComponent<RectTransform>().localPosition = new Vector3(0f, 0f, 0f);
            screen_2.GetComponent<RectTransform>().sizeDelta = new Vector2(328.44f, 199.68f);
            screen_text.SetActive(false);
        }
        // Level 3 is the large screen: a bigger frame, the picture shifted up 34 units, and the
        // name text shown below it, which SetMemberInfo fills only at this level.
        if (artrium_controll.es_set_int == 3)
        {
            es_set_img.SetActive(true);
            es_set_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_12_2");

            screen_1.SetActive(true);
            screen_1.GetComponent<RectTransform>().localPosition = new Vector3(23.6f, 206.9f, 0f);
            screen_1.GetComponent<RectTransform>().sizeDelta = new Vector2(517.6f, 302f);
            screen_2.GetComponent<RectTransform>().localPosition = new Vector3(0f, 34f, 0f);
            screen_2.GetComponent<RectTransform>().sizeDelta = new Vector2(482.2f, 209f);
            screen_text.SetActive(true);
            screen_text.GetComponent<RectTransform>().localPosition = new Vector3(0f, -104f, 0f);
        }
    }
    /// <summary>
    /// One slideshow tick: draws member b of the current group (IdolGroup.NowGroup_N) and advances
    /// b. Hair and clothes use the trainee base sprite while the equipped id still equals the base
    /// id from MainPlayerprefs, otherwise the new idol sprite; the special layers are optional
    /// overlays.
    /// </summary>
    public void SetMemberInfo()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        IdolNumber = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + b);

        string IdolHair = PlayerPrefs.GetString("IdolHair" + IdolNumber);
        string IdolClo = PlayerPrefs.GetString("IdolClo" + IdolNumber);

        // IdolNumber has to parse as an integer here, since it indexes the base appearance tables.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(IdolNumber)];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(IdolNumber)];
        NewHairID = PlayerPrefs.GetString("NewHair" + IdolNumber);
        NewCloID = PlayerPrefs.GetString("NewClo" + IdolNumber);
        SpHairID = PlayerPrefs.GetString("IdolSpHair" + IdolNumber, null);
        SpCloID = PlayerPrefs.GetString("IdolSpClo" + IdolNumber, null);


        // Equipped id against base id picks the folder: the base look comes from Trains, a changed
        // look from Idols using the saved "NewHair" id.
        if (BasicHairID == IdolHair)
            Screen_Head.sprite = Resources.Load<Sprite>(
                "Character/Trains/Train_hair/"
                + BasicHairID + "_b");
        else
            Screen_Head.sprite = Resources.Load<Sprite>(
                "Character/Idols/Idol_Hair/"
                + NewHairID + "_b");

        if (BasicCloID == IdolClo)
            Screen_Clo.sprite = Resources.Load<Sprite>(
                "Character/Trains/Train_clo/"
                + BasicCloID + "_a");
        else
            Screen_Clo.sprite = Resources.Load<Sprite>(
                "Character/Idols/Idol_Clo/"
                + NewCloID + "_a");

        // A non-empty special hair id either drives an animated overlay (the two ids tested below)
        // or a static sprite; the Animator is switched off for static ones so it cannot overwrite
        // the assigned sprite. With no special hair the layer gets the transparent sprite.
        if (SpHairID.Length > 0)
        {
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.gameObject.GetComponent<Animator>().enabled = true;
                SpHair.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(
                    "Character/Idols/Sp_Hair/Anim/" + SpHairID);
            }
            if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3")
            {
                SpHair.gameObject.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>(
                "Character/Idols/Sp_Hair/" + SpHairID + "_b");
            }

        }
        else
        {
            SpHair.gameObject.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>(
            "Character/Transperant");
        }
        // Special clothes follow the same rule, with a single animated id.
        if (SpCloID.Length > 0)
        {
            if (SpCloID == "Sc_co_0")
            {
                SpClo.gameObject.GetComponent<Animator>().enabled = true;
                SpClo.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(
                    "Character/Idols/Sp_Clo/Anim/" + SpCloID);
            }
            else
            {
                SpClo.gameObject.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>(
                "Character/Idols/Sp_Clo/" + SpCloID + "_a");
            }
        }
        else
        {
            SpClo.gameObject.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>(
            "Character/Transperant");
        }

        // Only the large screen shows a name: the player-set stage name when one is saved,
        // otherwise the default stage name for the current language.
        if (artrium_controll.es_set_int == 3)
        {
            
            string StageName = PlayerPrefs.GetString("Me_Idol_stagename" + IdolNumber);

            if (StageName.Length > 0)
            {
                screen_text.GetComponent<Text>().text = PlayerPrefs.GetString("Me_Idol_stagename" + IdolNumber);
            }
            else
            {
                if (setting_controll.lang_int == "1")
                {
                    screen_text.GetComponent<Text>().text = PlayerPrefs.GetString("BCD_N_" + IdolNumber + "_stagename_kr");
                }

                if (setting_controll.lang_int == "2")
                {
                    screen_text.GetComponent<Text>().text = PlayerPrefs.GetString("BCD_N_" + IdolNumber + "_stagename_eng");
                }

                if (setting_controll.lang_int == "3")
                {
                    screen_text.GetComponent<Text>().text = PlayerPrefs.GetString("BCD_N_" + IdolNumber + "_stagename_port");
                }

                if (setting_controll.lang_int == "4")
                {
                    screen_text.GetComponent<Text>().text = PlayerPrefs.GetString("BCD_N_" + IdolNumber + "_stagename_jp");
                }

                if (setting_controll.lang_int == "5")
                {
                    screen_text.GetComponent<Text>().text = PlayerPrefs.GetString("BCD_N_" + IdolNumber + "_stagename_ch");
                }

                if (setting_controll.lang_int == "6")
                {
                    screen_text.GetComponent<Text>().text = PlayerPrefs.GetString("BCD_N_" + IdolNumber + "_stagename_ch_b");
                }

                if (setting_controll.lang_int == "7")
                {
                    screen_text.GetComponent<Text>().text = PlayerPrefs.GetString("BCD_N_" + IdolNumber + "_stagename_tl");
                }
                if (setting_controll.lang_int == "8")
                {
                    screen_text.GetComponent<Text>().text = PlayerPrefs.GetString("BCD_N_" + IdolNumber + "_stagename_ind");
                }
                if (setting_controll.lang_int == "9")
                {
                    screen_text.GetComponent<Text>().text = PlayerPrefs.GetString("BCD_N_" + IdolNumber + "_stagename_esp");
                }
            }

        }
        // Wraps after the last member, so with 3 members b runs 0, 1, 2, 0. With 0 members neither
        // test holds and b stays 0.
        if (b == NumofIdols-1)
        {
            b = 0;
        }
        else if(b<(NumofIdols - 1))
        {
            b++;
        }

    }

    /// <summary>
    /// Shows or hides the balloon decoration for stored level 0 to 3 and sets its sprite; level 2
    /// picks one of three skins at random (Range(1,4) yields 1, 2 or 3) on every call. Levels 1 to
    /// 3 also re-place the group name through ab_Setting.
    /// </summary>
    public void artrium_ab_set()
    {
        artrium_controll.ab_set_int = PlayerPrefs.GetInt("ab_set_int");
        if (artrium_controll.ab_set_int == 0)
        {
            ballon_img.SetActive(false);
            ab_set_img.SetActive(false);
        }
        if (artrium_controll.ab_set_int == 1)
        {
            ballon_img.SetActive(true);
            ab_set_img.SetActive(true);
            ab_set_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_13_0");
            ab_Setting();
        }
        if (artrium_controll.ab_set_int == 2)
        {
            ballon_img.SetActive(true);
            ab_set_img.SetActive(true);
            int skin_ran = UnityEngine.Random.Range(1, 4);
            ab_set_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_13_"+skin_ran);
            ab_Setting();
        }
        if (artrium_controll.ab_set_int == 3)
        {
            ballon_img.SetActive(true);
            ab_set_img.SetActive(true);
            ab_set_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_13_4");
            ab_Setting();
        }
    }
    /// <summary>
    /// Unlike btn_land_buy there is no unlock test: the artrium confirmation opens on every tap and
    /// the dialogue loop pauses.
    /// </summary>
    public void btn_land_buy_art()
    {
        yes_or_no_art.SetActive(true);
        cancle_invoke();
        talk_box_t.GetComponent<Text>().text = string.Format("'{0}{1}'\n{2}", text_controll.data[2223][setting_controll.lang_int], text_controll.data[2239][setting_controll.lang_int], text_controll.data[416][setting_controll.lang_int]);
    }
    /// <summary>
    /// Charges the same 10^16 land price as the main building. On success the stage becomes 1 in
    /// memory and in PlayerPrefs, and text 1627 shows for 3 seconds before the loop resumes; on
    /// failure text 100 shows and the prompt closes.
    /// </summary>
    public void btn_land_buy_yes_art()
    {
        if(10000000000000000L <= Money_controll.living)
        {
            Money_controll.living -= 10000000000000000L;
            // G_controll is called after each change this class makes to Money_controll balances.
            Money_controll.G_controll();
            step_1_art();
            PlayerPrefs.SetInt("up_step_art", 1);
            up_step_art = 1;
            talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[1627][setting_controll.lang_int]);
            Invoke("talk_1", 3f);
        }

        else
        {
            talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[100][setting_controll.lang_int]);
            yes_or_no_art.SetActive(false);
            Invoke("talk_1", 3f);
        }
    }

    /// <summary>
    /// Artrium stage 1 view: construction sprite and a cost card of 700 iron, 700 brick and 2×10^16
    /// money, with the upgrade button enabled only when all three are covered; e.g. 700 iron with
    /// 699 brick keeps it grey and unclickable.
    /// </summary>
    public void step_1_art()
    {
        img_office_art.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_11_1");
        img_office_art.GetComponent<Image>().SetNativeSize();
        img_office_art.GetComponent<RectTransform>().localPosition = new Vector3(-1262f, -641f, 0f);
        window_office_lv_art.SetActive(false);
        window_office_lv_2_art.SetActive(true);

        yes_or_no_art.SetActive(false);

        // Counts are reloaded from PlayerPrefs so the card and the button test below use the saved
        // values.
        iron_int = PlayerPrefs.GetInt("iron_int");
        brick_int = PlayerPrefs.GetInt("brick_int");
        apple_int = PlayerPrefs.GetInt("apple_int");
        iron_text_art.text = string.Format("{0}/700", iron_int);
        brick_text_art.text = string.Format("{0}/700", brick_int);
        up_text_art.text = string.Format("{0}",text_controll.data[58][setting_controll.lang_int]);

        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            if (setting_controll.lang_int == "1")
            {
                Money_controll.geong_s = "경";
                Money_controll.jo_s = "조";
                Money_controll.eok_s = "억";
                Money_controll.man_s = "만";
            }

            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
            {
                Money_controll.geong_s = "京";
                Money_controll.jo_s = "兆";
                Money_controll.eok_s = "億";
                Money_controll.man_s = "萬";
            }

            // "2" with geong_s and "20" with Q both stand for the 2×10^16 cost checked below.
            money_text2_art.text = string.Format("{0:n0}{1}", "2", Money_controll.geong_s);
        }
        else
        {
            Money_controll.Quadrillion_s = "Q";
            Money_controll.geong_s = "T";
            Money_controll.jo_s = "B";
            Money_controll.eok_s = "M";
            Money_controll.man_s = "K";

            money_text2_art.text = string.Format("{0:n0}{1}", "20", Money_controll.Quadrillion_s);
        }
        if (iron_int >= 700 && brick_int >= 700 && Money_controll.living >= 20000000000000000)
        {
            btn_up_art.GetComponent<Button>().enabled = true;
            btn_up_art.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
        else
        {
            btn_up_art.GetComponent<Button>().enabled = false;
            btn_up_art.GetComponent<Image>().color = new Color32(150, 150, 150, 255);
        }
    }
    /// <summary>
    /// Spends the stage-1 cost and advances to stage 2 only when up_step_art is 1. It checks no
    /// balances itself, relying on step_1_art having disabled the button when any of them falls
    /// short.
    /// </summary>
    public void step_1_up_art()
    {
        cancle_invoke();
        talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[1627][setting_controll.lang_int]);
        Invoke("talk_1", 3f);
        if (up_step_art == 1)
        {
            PlayerPrefs.SetInt("up_step_art", 2);
            iron_int -= 700; brick_int -= 700; Money_controll.living -= 20000000000000000;
            Money_controll.G_controll();
        }
        // Counts are saved whether or not the stage test passed, then start_check redraws from the
        // stage now stored.
        PlayerPrefs.SetInt("iron_int", iron_int);
        PlayerPrefs.SetInt("brick_int", brick_int);
        start_check();
    }
    /// <summary>
    /// Reads the stage from PlayerPrefs rather than the static so the test matches saved progress;
    /// the artrium screen opens only when the building is finished.
    /// </summary>
    public void go_artrium()
    {
        up_step_art = PlayerPrefs.GetInt("up_step_art");
        if (up_step_art == 2)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/ARTRIUM");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/ARTRIUM"));
            Main_controll._child.transform.SetParent(GameObject.Find("broad_box").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

    }
    /// <summary>
    /// Main land purchase: deducts 10^16 when affordable, moves to stage 1 and draws the first
    /// upgrade card immediately; otherwise shows text 100 for 3 seconds.
    /// </summary>
    public void btn_land_buy_yes()
    {
        if(10000000000000000L <= Money_controll.living)
        {
            Money_controll.living -= 10000000000000000L;
            Money_controll.G_controll();
            step_1();
            PlayerPrefs.SetInt("up_step", 1);
            up_step = 1;
            talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[1627][setting_controll.lang_int]);
            Invoke("talk_1", 3f);
        }
    
        else
        {
            talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[100][setting_controll.lang_int]);
            Invoke("talk_1", 3f);
        }
    }
    /// <summary>
    /// Stage 1 upgrade card: needs 500 iron, 500 brick and 2×10^16 money. step_2 and step_3 have
    /// the same shape with 600 and 5×10^16, then 700 and 7×10^16, each moving the card to its own
    /// position.
    /// </summary>
    public void step_1()
    {
        window_office_lv_2.GetComponent<RectTransform>().localPosition = new Vector3(173.53f, -98.706f, 0f);
        img_office.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7_0");
        window_office_lv.SetActive(false);
        window_office_lv_2.SetActive(true);
        yes_or_no.SetActive(false);

        iron_int = PlayerPrefs.GetInt("iron_int");
        brick_int = PlayerPrefs.GetInt("brick_int");
        apple_int = PlayerPrefs.GetInt("apple_int");
        iron_text.text = string.Format("{0}/500", iron_int);
        brick_text.text = string.Format("{0}/500", brick_int);
        up_text.text = string.Format("{0}", text_controll.data[58][setting_controll.lang_int]);

        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            if (setting_controll.lang_int == "1")
            {
                Money_controll.geong_s = "경";
                Money_controll.jo_s = "조";
                Money_controll.eok_s = "억";
                Money_controll.man_s = "만";
            }

            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
            {
                Money_controll.geong_s = "京";
                Money_controll.jo_s = "兆";
                Money_controll.eok_s = "億";
                Money_controll.man_s = "萬";
            }

            money_text_2.text = string.Format("{0:n0}{1}", "2", Money_controll.geong_s);
        }
        else
        {
            Money_controll.Quadrillion_s = "Q";
            Money_controll.geong_s = "T";
            Money_controll.jo_s = "B";
            Money_controll.eok_s = "M";
            Money_controll.man_s = "K";

            money_text_2.text = string.Format("{0:n0}{1}", "20", Money_controll.Quadrillion_s);
        }
        // The button test must use the same figures that step_1_up deducts for stage 1.
        if (iron_int >= 500 && brick_int >= 500 && Money_controll.living >= 20000000000000000)
        {
            btn_up.GetComponent<Button>().enabled = true;
            btn_up.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
        else
        {
            btn_up.GetComponent<Button>().enabled = false;
            btn_up.GetComponent<Image>().color = new Color32(150, 150, 150, 255);
        }
    }
    /// <summary>
    /// Applies the current stage's cost and writes the next stage to PlayerPrefs. The static
    /// up_step is only refreshed by start_check at the end, so exactly one stage block runs per
    /// call: stage 1 takes 500 of each and 2×10^16, stage 2 takes 600 and 5×10^16, stage 3 takes
    /// 700 and 7×10^16. At stage 4 nothing changes.
    /// </summary>
    public void step_1_up()
    {
        cancle_invoke();
        talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[1627][setting_controll.lang_int]);
        Invoke("talk_1", 3f);
        if (up_step==1)
        {
            PlayerPrefs.SetInt("up_step", 2);
            iron_int -= 500; brick_int -= 500; Money_controll.living -= 20000000000000000;
            Money_controll.G_controll();
        }
        if (up_step == 2)
        {
            PlayerPrefs.SetInt("up_step", 3);
            iron_int -= 600; brick_int -= 600; Money_controll.living -= 50000000000000000;
            Money_controll.G_controll();
        }
        if (up_step == 3)
        {
            PlayerPrefs.SetInt("up_step", 4);
            iron_int -= 700; brick_int -= 700; Money_controll.living -= 70000000000000000;
            Money_controll.G_controll();
        }
        if (up_step == 4)
        {

        }
        // Material counts are saved whether or not a stage matched, and start_check then draws the
        // next stage's card.
        PlayerPrefs.SetInt("iron_int", iron_int);
        PlayerPrefs.SetInt("brick_int", brick_int);
        start_check();
    }

    /// <summary>
    /// Stage 2 upgrade card: 600 iron, 600 brick and 5×10^16 money, with the card moved up to 237.
    /// </summary>
    public void step_2()
    {
        window_office_lv_2.GetComponent<RectTransform>().localPosition = new Vector3(201f, 237f, 0f);
        img_office.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7_1");
        window_office_lv.SetActive(false);
        window_office_lv_2.SetActive(true);
        yes_or_no.SetActive(false);

        iron_int = PlayerPrefs.GetInt("iron_int");
        brick_int = PlayerPrefs.GetInt("brick_int");
        apple_int = PlayerPrefs.GetInt("apple_int");
        iron_text.text = string.Format("{0}/600", iron_int);
        brick_text.text = string.Format("{0}/600", brick_int);
        up_text.text = string.Format("{0}", text_controll.data[58][setting_controll.lang_int]);

        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            if (setting_controll.lang_int == "1")
            {
                Money_controll.geong_s = "경";
                Money_controll.jo_s = "조";
                Money_controll.eok_s = "억";
                Money_controll.man_s = "만";
            }

            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
            {
                Money_controll.geong_s = "京";
                Money_controll.jo_s = "兆";
                Money_controll.eok_s = "億";
                Money_controll.man_s = "萬";
            }

            money_text_2.text = string.Format("{0:n0}{1}", "5", Money_controll.geong_s);
        }
        else
        {
            Money_controll.Quadrillion_s = "Q";
            Money_controll.geong_s = "T";
            Money_controll.jo_s = "B";
            Money_controll.eok_s = "M";
            Money_controll.man_s = "K";

            money_text_2.text = string.Format("{0:n0}{1}", "50", Money_controll.Quadrillion_s);
        }

        if (iron_int >= 600 && brick_int >= 600 && Money_controll.living >= 50000000000000000)
        {
            btn_up.GetComponent<Button>().enabled= true;
            btn_up.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

        }
        else
        {
            btn_up.GetComponent<Button>().enabled = false;
            btn_up.GetComponent<Image>().color = new Color32(150, 150, 150, 255);
        }
    }

    /// <summary>
    /// Stage 3 upgrade card: 700 iron, 700 brick and 7×10^16 money, with the card moved up to 572.
    /// </summary>
    public void step_3()
    {
        window_office_lv_2.GetComponent<RectTransform>().localPosition = new Vector3(201f, 572f, 0f);
        img_office.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7_2");
        window_office_lv.SetActive(false);
        window_office_lv_2.SetActive(true);
        yes_or_no.SetActive(false);

        iron_int = PlayerPrefs.GetInt("iron_int");
        brick_int = PlayerPrefs.GetInt("brick_int");
        apple_int = PlayerPrefs.GetInt("apple_int");
        iron_text.text = string.Format("{0}/700", iron_int);
        brick_text.text = string.Format("{0}/700", brick_int);
        up_text.text = string.Format("{0}", text_controll.data[58][setting_controll.lang_int]);

        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            if (setting_controll.lang_int == "1")
            {
                Money_controll.geong_s = "경";
                Money_controll.jo_s = "조";
                Money_controll.eok_s = "억";
                Money_controll.man_s = "만";
            }

            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
            {
                Money_controll.geong_s = "京";
                Money_controll.jo_s = "兆";
                Money_controll.eok_s = "億";
                Money_controll.man_s = "萬";
            }

            money_text_2.text = string.Format("{0:n0}{1}", "7", Money_controll.geong_s);
        }
        else
        {
            Money_controll.Quadrillion_s = "Q";
            Money_controll.geong_s = "T";
            Money_controll.jo_s = "B";
            Money_controll.eok_s = "M";
            Money_controll.man_s = "K";

            money_text_2.text = string.Format("{0:n0}{1}", "70", Money_controll.Quadrillion_s);
        }

        if (iron_int >= 700 && brick_int >= 700 && Money_controll.living >= 70000000000000000)
        {
            btn_up.GetComponent<Button>().enabled = true;
            btn_up.GetComponent<Image>().color = new Color32(255, 255, 255, 255);

        }
        else
        {
            btn_up.GetComponent<Button>().enabled = false;
            btn_up.GetComponent<Image>().color = new Color32(150, 150, 150, 255);
        }
    }

    /// <summary>
    /// Finished building: hides every card, moves the go-back window and destroys the
    /// "first_office" object; btn_exit_2 allows leaving only at this stage.
    /// </summary>
    public void step_4()
    {
        window_office_lv_2.SetActive(false);
        window_goback.GetComponent<RectTransform>().localPosition = new Vector3(191f, 364f);
        img_office.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7_3");
        window_office_lv.SetActive(false);
        window_office_lv_2.SetActive(false);
        yes_or_no.SetActive(false);
        Destroy(GameObject.Find("first_office"));
    }

    /// <summary>
    /// Closes both confirmation panels and restarts the dialogue loop at talk_1.
    /// </summary>
    public void btn_land_buy_no()
    {
        yes_or_no.SetActive(false);
        yes_or_no_art.SetActive(false);
        talk_1();
    }
    /// <summary>
    /// Spawns the broadcasting screen under "broad_box" with the prefab's own local position and
    /// scale.
    /// </summary>
    public void btn_broad()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/broadcasting");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/broadcasting"));
        Main_controll._child.transform.SetParent(GameObject.Find("broad_box").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Spawns the move notice under "Main_panel" with no stage condition, unlike btn_exit_2.
    /// </summary>
    public void btn_exit()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/MOVE_NOTIFI");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/MOVE_NOTIFI"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Shows the move notice only once the main building reaches stage 4; at any other stage the
    /// tap does nothing.
    /// </summary>
    public void btn_exit_2()
    {
        Debug.LogFormat("{0}", up_step);

        if (up_step == 4)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/MOVE_NOTIFI");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/MOVE_NOTIFI"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

    /// <summary>
    /// Each talk_* schedules the next, so at most one step is pending at a time; cancelling all
    /// five names is what halts the loop until talk_1 is called again.
    /// </summary>
    public void cancle_invoke()
    {
        CancelInvoke("talk_1");
        CancelInvoke("talk_2");
        CancelInvoke("talk_3");
        CancelInvoke("talk_4");
        CancelInvoke("talk_5");
    }

    /// <summary>
    /// Opens the material shop with localized labels, then runs the full refresh.
    /// </summary>
    public void btn_buy_iron()
    {
        buy_iron_window.SetActive(true);
        iron_buy_text();
        start_check();
    }

    /// <summary>
    /// Adds 500 iron, 500 brick and 200 apples to the static counts, saves all three and redraws.
    /// </summary>
    public void buy_iron_brick()
    {
        iron_int += 500;
        brick_int += 500;
        apple_int += 200;
        PlayerPrefs.SetInt("iron_int", iron_int);
        PlayerPrefs.SetInt("brick_int", brick_int);
        PlayerPrefs.SetInt("apple_int", apple_int);
        start_check();
    }

    /// <summary>
    /// Adds 500 iron, saves it and redraws, so an open upgrade card can switch its button on.
    /// </summary>
    public void buy_iron()
    {
        iron_int += 500;
        PlayerPrefs.SetInt("iron_int", iron_int);
        start_check();
    }

    /// <summary>
    /// Adds 500 brick, saves it and redraws.
    /// </summary>
    public void buy_brick()
    {
        brick_int += 500;
        PlayerPrefs.SetInt("brick_int", brick_int);

        start_check();
    }

    /// <summary>
    /// Adds 500 apples, saves them and redraws.
    /// </summary>
    public void buy_apple()
    {
        apple_int += 500;
        PlayerPrefs.SetInt("apple_int", apple_int);
        start_check();
    }

    /// <summary>
    /// Opens the exchange window with freshly loaded counts. Each exchange button is only tinted
    /// grey below 1000 and stays clickable, so btn_ex_iron and btn_ex_brick repeat the check.
    /// </summary>
    public void btn_ex_on()
    {
        ex_noti_text.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);
        ex_iron_text.text = string.Format("{0}", text_controll.data[2220][setting_controll.lang_int]);
        ex_brick_text.text = string.Format("{0}", text_controll.data[2221][setting_controll.lang_int]);

        iron_int = PlayerPrefs.GetInt("iron_int");
        brick_int = PlayerPrefs.GetInt("brick_int");
        apple_int = PlayerPrefs.GetInt("apple_int");
        ex_window.SetActive(true);
        if (brick_int<1000)
        {
            btn_exbrick.GetComponent<Image>().color = new Color32(125, 125, 125, 255);
        }
        else
        {
            btn_exbrick.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
        if (iron_int < 1000)
        {
            btn_exiron.GetComponent<Image>().color = new Color32(125, 125, 125, 255);
        }
        else
        {
            btn_exiron.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }
    public void btn_ex_off()
    {
        ex_window.SetActive(false);
    }

    /// <summary>
    /// Trades 1000 iron for 100 apples when at least 1000 iron is stored; e.g. 2500 iron becomes
    /// 1500 and apples rise by 100. btn_ex_on runs afterwards so the tints follow the new counts.
    /// </summary>
    public void btn_ex_iron()
    {
        iron_int = PlayerPrefs.GetInt("iron_int");
        if (iron_int >= 1000)
        {

            iron_int -= 1000;
            apple_int += 100;
            PlayerPrefs.SetInt("iron_int", iron_int);
            PlayerPrefs.SetInt("apple_int", apple_int);
            start_check();
        }
        else
        {

        }
        btn_ex_on();
    }

    /// <summary>
    /// Same trade with brick: 1000 brick for 100 apples, followed by the tint refresh.
    /// </summary>
    public void btn_ex_brick()
    {
        brick_int = PlayerPrefs.GetInt("brick_int");
        if (brick_int >= 1000)
        {

            brick_int -= 1000;
            apple_int += 100;

            PlayerPrefs.SetInt("brick_int", brick_int);
            PlayerPrefs.SetInt("apple_int", apple_int);

            start_check();
        }
        else
        {

        }
        btn_ex_on();
    }

    public void btn_buy_iron_exit()
    {
        buy_iron_window.SetActive(false);
    }

    /// <summary>
    /// Five-step idle loop: each talk_N shows its line and schedules the next after 6 seconds, with
    /// talk_5 returning to talk_1, so one cycle lasts 30 seconds.
    /// </summary>
    public void talk_1()
    {
        talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[1656][setting_controll.lang_int]);
        Invoke("talk_2", 6f);
    }
    public void talk_2()
    {
        talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[1621][setting_controll.lang_int]);
        Invoke("talk_3", 6f);
    }
    public void talk_3()
    {
        talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[1622][setting_controll.lang_int]);
        Invoke("talk_4", 6f);
    }
    public void talk_4()
    {
        talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[1623][setting_controll.lang_int]);
        Invoke("talk_5", 6f);
    }
    public void talk_5()
    {
        talk_box_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[1624][setting_controll.lang_int]);
        Invoke("talk_1", 6f);
    }

    /// <summary>
    /// Localizes the shop labels; every buy button shows text 17, the same text used for
    /// art_buy_text.
    /// </summary>
    public void iron_buy_text()
    {

        cash_shop_text.text = string.Format("{0}", text_controll.data[9][setting_controll.lang_int]);
        pakage_1.text = string.Format("{0}", text_controll.data[1629][setting_controll.lang_int]);
        pakage_2.text = string.Format("{0}", text_controll.data[1630][setting_controll.lang_int]);
        pakage_3.text = string.Format("{0}", text_controll.data[1631][setting_controll.lang_int]);
        pakage_4.text = string.Format("{0}", text_controll.data[1632][setting_controll.lang_int]);
        preparin_text.text = string.Format("{0}", text_controll.data[17][setting_controll.lang_int]);
        // Text 1633 followed by " X500", matching the 500 units each buy handler adds.
        Respectively_text.text = string.Format("{0} X500", text_controll.data[1633][setting_controll.lang_int]);
        for (int i = 0; i < buy_text.Length; i++)
        {
            buy_text[i].text = string.Format("{0}", text_controll.data[17][setting_controll.lang_int]);
        }
    }

    /// <summary>
    /// Starts a fresh ten-minute timer: stops this object's tick, has the canvas controller cancel
    /// and restart its own repeating routine around writing 600 seconds to "ab_time", then ticks
    /// the display every second starting now.
    /// </summary>
    public void start_ab_time()
    {
        Debug.LogFormat("!!1");
        CancelInvoke("ab_time_set");
        GameObject.Find("Canvas").GetComponent<canvas_controll>().repeat_cancle();
        Debug.LogFormat("!!2");
        // 600 seconds is stored between the canvas controller's cancel and restart calls.
        PlayerPrefs.SetInt("ab_time", 600);
        Debug.LogFormat("!!3");
        GameObject.Find("Canvas").GetComponent<canvas_controll>().repeat_ab_time();
        Debug.LogFormat("!!4");
        InvokeRepeating("ab_time_set", 0f, 1f);
    }
    /// <summary>
    /// Resumes the display tick without touching the stored time; Start uses it when a balloon is
    /// installed.
    /// </summary>
    public void re_start_ab_time()
    {
        InvokeRepeating("ab_time_set", 0f, 1f);
    }
    /// <summary>
    /// Display tick: only reads "ab_time" and never writes it. At -1 the tick stops and the reward
    /// panel opens; otherwise the seconds are split into minutes and two second digits, e.g. 125
    /// gives min 2, sec 5, digits 0 and 5, shown as "02:05".
    /// </summary>
    public void ab_time_set()
    {
        ab_time = PlayerPrefs.GetInt("ab_time");
        if (ab_time == -1)
        {
            ab_time = 0;
            CancelInvoke("ab_time_set");
            ab_get_gem.SetActive(true);
            ab_get_gem_settinh();
        }
        else
        {
            int min = ab_time / 60;
            int sec = ab_time - (min * 60);
            int sec1 = sec / 10;
            int sec2 = sec % 10;
            
            // 600 prints as "10:00", which already has two minute digits; other values get a
            // leading "0", which fits times under ten minutes.
            if (ab_time == 600)
            {
                ab_time_text.text = string.Format("" + min + ":" + sec1 +""+ sec2 +"", "");
            }
            else
            {
                ab_time_text.text = "0" + string.Format("" + min + ":" + sec1 + "" + sec2 + "", "");
            }
            
        }
    }

    /// <summary>
    /// Shows the reward for the balloon level. A stored roll of 0 means none yet, so it rolls 1 to
    /// 6 and saves it at once, fixing the outcome before the claim; a saved roll is reused. Amounts
    /// grow with level, e.g. roll 2 gives 25, 50 or 100 and roll 6 gives 10, 25 or 50 for levels 1,
    /// 2 and 3. ab_get_gem_btn grants from the same table, so the two must change together.
    /// </summary>
    public void ab_get_gem_settinh()
    {
        ran_Gem = PlayerPrefs.GetInt("ran_Gem");
        artrium_controll.ab_set_int = PlayerPrefs.GetInt("ab_set_int");
        if (ran_Gem == 0)
        {
            // Random.Range with int bounds excludes the upper one, so 7 yields 1 to 6.
            ran_Gem = Random.Range(1, 7);
            PlayerPrefs.SetInt("ran_Gem", ran_Gem);
            if (artrium_controll.ab_set_int == 1)
            {
                if (ran_Gem == 1)
                {
                    ab_get_gem_Text.text = string.Format("+"+2 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_12_1");
                }
                if (ran_Gem == 2)
                {
                    ab_get_gem_Text.text = string.Format("+"+25 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_170_");
                }
                if (ran_Gem == 3)
                {
                    ab_get_gem_Text.text = string.Format("+"+25 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_170_");
                }
                if (ran_Gem == 4)
                {
                    ab_get_gem_Text.text = string.Format("+"+25 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_2");
                }
                if (ran_Gem == 5)
                {
                    ab_get_gem_Text.text = string.Format("+"+25 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_1");
                }
                if (ran_Gem == 6)
                {
                    ab_get_gem_Text.text = string.Format("+"+10 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_3");
                }
            }
            if (artrium_controll.ab_set_int == 2)
            {
                if (ran_Gem == 1)
                {
                    ab_get_gem_Text.text = string.Format("+" + 5 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_12_1");
                }
                if (ran_Gem == 2)
                {
                    ab_get_gem_Text.text = string.Format("+" + 50 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_170_");
                }
                if (ran_Gem == 3)
                {
                    // At levels 2 and 3 roll 3 is a point reward (+1 or +2) with its own icon; at
                    // level 1 it repeats roll 2's +25.
                    ab_get_gem_Text.text = string.Format("+" + 1 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_184");
                }
                if (ran_Gem == 4)
                {
                    ab_get_gem_Text.text = string.Format("+" + 50 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_2");
                }
                if (ran_Gem == 5)
                {
                    ab_get_gem_Text.text = string.Format("+" + 50 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_1");
                }
                if (ran_Gem == 6)
                {
                    ab_get_gem_Text.text = string.Format("+" + 25 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_3");
                }
            }
            if (artrium_controll.ab_set_int == 3)
            {
                if (ran_Gem == 1)
                {
                    ab_get_gem_Text.text = string.Format("+" + 10 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_12_1");
                }
                if (ran_Gem == 2)
                {
                    ab_get_gem_Text.text = string.Format("+" + 100 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_170_");
                }
                if (ran_Gem == 3)
                {
                    ab_get_gem_Text.text = string.Format("+" + 2 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_184");
                }
                if (ran_Gem == 4)
                {
                    ab_get_gem_Text.text = string.Format("+" + 100 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_2");
                }
                if (ran_Gem == 5)
                {
                    ab_get_gem_Text.text = string.Format("+" + 100 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_1");
                }
                if (ran_Gem == 6)
                {
                    ab_get_gem_Text.text = string.Format("+" + 50 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_3");
                }
            }

            
        }
        else
        {
            // Saved roll: the same label table as above, drawn without rolling again.
            if (artrium_controll.ab_set_int == 1)
            {
                if (ran_Gem == 1)
                {
                    ab_get_gem_Text.text = string.Format("+" + 2 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_12_1");
                }
                if (ran_Gem == 2)
                {
                    ab_get_gem_Text.text = string.Format("+" + 25 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_170_");
                }
                if (ran_Gem == 3)
                {
                    ab_get_gem_Text.text = string.Format("+" + 25 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_170_");
                }
                if (ran_Gem == 4)
                {
                    ab_get_gem_Text.text = string.Format("+" + 25 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_2");
                }
                if (ran_Gem == 5)
                {
                    ab_get_gem_Text.text = string.Format("+" + 25 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_1");
                }
                if (ran_Gem == 6)
                {
                    ab_get_gem_Text.text = string.Format("+" + 10 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_3");
                }
            }
            if (artrium_controll.ab_set_int == 2)
            {
                if (ran_Gem == 1)
                {
                    ab_get_gem_Text.text = string.Format("+" + 5 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_12_1");
                }
                if (ran_Gem == 2)
                {
                    ab_get_gem_Text.text = string.Format("+" + 50 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_170_");
                }
                if (ran_Gem == 3)
                {
                    ab_get_gem_Text.text = string.Format("+" + 1 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_184");
                }
                if (ran_Gem == 4)
                {
                    ab_get_gem_Text.text = string.Format("+" + 50 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_2");
                }
                if (ran_Gem == 5)
                {
                    ab_get_gem_Text.text = string.Format("+" + 50 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_1");
                }
                if (ran_Gem == 6)
                {
                    ab_get_gem_Text.text = string.Format("+" + 25 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_3");
                }
            }
            if (artrium_controll.ab_set_int == 3)
            {
                if (ran_Gem == 1)
                {
                    ab_get_gem_Text.text = string.Format("+" + 10 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_12_1");
                }
                if (ran_Gem == 2)
                {
                    ab_get_gem_Text.text = string.Format("+" + 100 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_170_");
                }
                if (ran_Gem == 3)
                {
                    ab_get_gem_Text.text = string.Format("+" + 2 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_184");
                }
                if (ran_Gem == 4)
                {
                    ab_get_gem_Text.text = string.Format("+" + 100 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_2");
                }
                if (ran_Gem == 5)
                {
                    ab_get_gem_Text.text = string.Format("+" + 100 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_1");
                }
                if (ran_Gem == 6)
                {
                    ab_get_gem_Text.text = string.Format("+" + 50 + "", "");
                    ab_get_gam_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("_1_2_3");
                }
            }
        }
        // Icons differ in size, so the image takes the native size of whichever sprite was set.
        ab_get_gam_img.GetComponent<Image>().SetNativeSize();
    }
    /// <summary>
    /// Places the group name label to fit each balloon level's sprite and fills it from
    /// "GroupName_{NowGroup_N}"; at level 0 the layout is left as it was but the text is still set.
    /// </summary>
    public void ab_Setting()
    {
        if(artrium_controll.ab_set_int == 1)
        {
            ab_text.GetComponent<RectTransform>().localPosition = new Vector3(-7.6f,-81.4f,0f);
            ab_text.GetComponent<RectTransform>().sizeDelta = new Vector2(316.8f,163.5f);

        }
        if (artrium_controll.ab_set_int == 2)
        {
            ab_text.GetComponent<RectTransform>().localPosition = new Vector3(-8.8f, -134.48f, 0f);
            ab_text.GetComponent<RectTransform>().sizeDelta = new Vector2(229.6f, 57.44f);
        }
        if (artrium_controll.ab_set_int == 3)
        {
            ab_text.GetComponent<RectTransform>().localPosition = new Vector3(113.2f, 10.6f, 0f);
            ab_text.GetComponent<RectTransform>().sizeDelta = new Vector2(433.1f, 134.8f);
        }
        ab_text.text = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
    }
    /// <summary>
    /// Claims the rolled reward. Money-type rewards go to Money_controll.alone or idol followed by
    /// G_controll, points go to "x_mas_point" with a package panel refresh, and materials are
    /// reloaded, increased, saved and redrawn through start_check. Afterwards the roll is cleared,
    /// the panel hides and a new 600-second timer starts.
    /// </summary>
    public void ab_get_gem_btn()
    {
        if (artrium_controll.ab_set_int == 1)
        {
            if (ran_Gem == 1)
            {
                Money_controll.alone += 2;
                Money_controll.G_controll();
            }
            if (ran_Gem == 2)
            {
                Money_controll.idol += 25;
                Money_controll.G_controll();
            }
            if (ran_Gem == 3)
            {
                Money_controll.idol += 25;
                Money_controll.G_controll();
            }
            if (ran_Gem == 4)
            {
                // Reloading before adding keeps a count saved elsewhere from being overwritten by
                // a stale static.
                brick_int = PlayerPrefs.GetInt("brick_int");
                brick_int += 25;
                PlayerPrefs.SetInt("brick_int", brick_int);
                start_check();
            }
            if (ran_Gem == 5)
            {
                iron_int = PlayerPrefs.GetInt("iron_int");
                iron_int += 25;
                PlayerPrefs.SetInt("iron_int", iron_int);
                start_check();
            }
            if (ran_Gem == 6)
            {
                apple_int = PlayerPrefs.GetInt("apple_int");
                apple_int += 10;
                PlayerPrefs.SetInt("apple_int", apple_int);
                start_check();
            }
            
        }
        if (artrium_controll.ab_set_int == 2)
        {
            if (ran_Gem == 1)
            {
                Money_controll.alone += 5;
                Money_controll.G_controll();
            }
            if (ran_Gem == 2)
            {
                Money_controll.idol += 50;
                Money_controll.G_controll();
            }
            if (ran_Gem == 3)
            {
                event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
                event_x_mas.x_mas_point += 1;
                PlayerPrefs.SetInt("x_mas_point", event_x_mas.x_mas_point);
                GameObject.Find("cash_sell_itempackage_2(Clone)").GetComponent<cash_sell_itempakage_2>().x_mas_point_renew();
            }
            if (ran_Gem == 4)
            {
                brick_int = PlayerPrefs.GetInt("brick_int");
                brick_int += 50;
                PlayerPrefs.SetInt("brick_int", brick_int);
                start_check();
            }
            if (ran_Gem == 5)
            {
                iron_int = PlayerPrefs.GetInt("iron_int");
                iron_int += 50;
                PlayerPrefs.SetInt("iron_int", iron_int);
                start_check();
            }
            if (ran_Gem == 6)
            {
                apple_int = PlayerPrefs.GetInt("apple_int");
                apple_int += 25;
                PlayerPrefs.SetInt("apple_int", apple_int);
                start_check();
            }
        }
        if (artrium_controll.ab_set_int == 3)
        {
            if (ran_Gem == 1)
            {
                Money_controll.alone += 10;
                Money_controll.G_controll();
            }
            if (ran_Gem == 2)
            {
                Money_controll.idol += 100;
                Money_controll.G_controll();
            }
            if (ran_Gem == 3)
            {
                event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
                event_x_mas.x_mas_point += 2;
                PlayerPrefs.SetInt("x_mas_point", event_x_mas.x_mas_point);
                GameObject.Find("cash_sell_itempackage_2(Clone)").GetComponent<cash_sell_itempakage_2>().x_mas_point_renew();
            }
            if (ran_Gem == 4)
            {
                brick_int = PlayerPrefs.GetInt("brick_int");
                brick_int += 100;
                PlayerPrefs.SetInt("brick_int", brick_int);
                start_check();
            }
            if (ran_Gem == 5)
            {
                iron_int = PlayerPrefs.GetInt("iron_int");
                iron_int += 100;
                PlayerPrefs.SetInt("iron_int", iron_int);
                start_check();
            }
            if (ran_Gem == 6)
            {
                apple_int = PlayerPrefs.GetInt("apple_int");
                apple_int += 50;
                PlayerPrefs.SetInt("apple_int", apple_int);
                start_check();
            }
        }

        // Clearing the roll is what makes ab_get_gem_settinh roll again after the next expiry.
        PlayerPrefs.SetInt("ran_Gem", 0);
        ab_get_gem.SetActive(false);

        start_ab_time();
    }

    /// <summary>
    /// Hides the reward panel without claiming; the saved roll stays and no new timer is started.
    /// </summary>
    public void set_ballone_get_box()
    {
        ab_get_gem.SetActive(false);
    }
}//class
