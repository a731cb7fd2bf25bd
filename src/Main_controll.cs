/*
 * Drives the main game screen. Start restores saved progress from PlayerPrefs, attaches the Tapjoy
 * connect and placement callbacks, builds the office view and restarts per-second countdowns, each
 * of which writes its value back to PlayerPrefs so the next Start can resume it. The open_*
 * methods load a prefab from Resources, parent it under a named panel and copy the prefab's local
 * position and scale, sharing the static _child and _child2 fields. When
 * Tutorial_controll.Tutorial_N is 0, several openers act only at one TUTORIAL.Tuto_Step_N and
 * advance the TUTORIAL object. HP buttons spend Money_controll.living to refill idol HP.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms.GameCenter;
using TapjoyUnity;

public partial class Main_controll : MonoBehaviour
{
    /// <summary>
    /// Runs before Start, so the version label and logo page are set before any of the startup work
    /// below touches the scene.
    /// </summary>
    public void Awake()
    {
        // Prefixes the build's Application.version with the literal "aV"; a version of 1.4.2 is
        // shown as "aV1.4.2".
        version_text.text = string.Format("aV{0}", Application.version);

        // The empty true branch means the logo page is only activated when it is inactive, so
        // after Awake it is active in either case.
        if (logo_page.activeSelf == true)
        {
        }
        else
        {
            logo_page.SetActive(true);
        }
    }
    /// <summary>
    /// Subscribed to TJPlacement.OnRequestSuccess, so it runs for a success on any placement; the
    /// argument is ignored and both stored placements are checked, re-requesting whichever one has
    /// no ready content.
    /// </summary>
    public void HandlePlacementRequestSuccess(TJPlacement placement)
    {

        if (cashshop_controll.p.IsContentReady() == false)
        {
            cashshop_controll.p.RequestContent();
        }
        if (PlugIn_controller.Tapjoy_video.IsContentReady() == false)
        {
            PlugIn_controller.Tapjoy_video.RequestContent();
        }

    }
    /// <summary>
    /// A failure on any placement, including the video one, triggers a new request for the
    /// offerwall placement held in cashshop_controll.p.
    /// </summary>
    public void HandlePlacementRequestFailure(TJPlacement placement, string error)
    {
        cashshop_controll.p.RequestContent();
    }

    /// <summary>
    /// After the connection succeeds, both placements are created again, replacing the ones Start
    /// made before connecting. Only the offerwall content is requested here; the video placement
    /// gets its request from HandlePlacementRequestSuccess once a request succeeds and it is not
    /// ready.
    /// </summary>
    public void HandleConnectSuccess()
    {
        cashshop_controll.p = TJPlacement.CreatePlacement("Offerwall");
        PlugIn_controller.Tapjoy_video = TJPlacement.CreatePlacement("MI_Reward");
        cashshop_controll.p.RequestContent();
        // Asks Tapjoy for the currency balance; the result arrives through Tapjoy's own callbacks,
        // not through a return value here.
        Tapjoy.GetCurrencyBalance();
    }

    public void HandleConnectFailure()
    {
    }

    /// <summary>
    /// Appends one trophy record to PlayerPrefs for a random idol of the current group. The record
    /// is a slash-separated string under key "TrophyInfo" plus the current count, and the count is
    /// then raised and saved.
    /// </summary>
    public void TestTrophy()
    {
        string group_N;
        group_N = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        int RandIdol_N;
        // The int overload of Random.Range excludes the upper bound, so with 4 idols this yields 0
        // to 3, a valid index into setIdolsinOffice.Idol_Numbers.
        RandIdol_N = Random.Range(0, NumofIdols);
        int Idol_num = int.Parse(setIdolsinOffice.Idol_Numbers[RandIdol_N]);
        string Info;
        // Example record: sports 2, random 3, year 5, month 7, group "ABC", idol 12 gives
        // "0/2/3/5/7/ABC/12"; Random.Range(0, 4) contributes a value from 0 to 3.
        Info = "0" + "/" + AhYukDae_Select.Sports_N + "/" + Random.Range(0, 4) + "/" + date_controll.year + "/" + date_controll.month + "/" + group_N + "/" + Idol_num;
        // The key uses the count before the increment, so with NumofTrophy 2 the record goes to
        // "TrophyInfo2" and the saved count becomes 3.
        PlayerPrefs.SetString("TrophyInfo" + Trophy_controll.NumofTrophy, Info);
        Trophy_controll.NumofTrophy++;
        PlayerPrefs.SetInt("NumofTrophy", Trophy_controll.NumofTrophy);
    }

    /// <summary>
    /// Startup order matters here. The Tapjoy hookup comes first, then the office is built (setting
    /// OFFICE_OBj), notices are refreshed, timers are loaded from PlayerPrefs before their
    /// first-run defaults are applied, and the per-second repeating invokes are started last.
    /// </summary>
    public void Start()
    {
        // Reads the stored leader value for the current group and writes it only to the debug log;
        // nothing else uses it.
        string test = PlayerPrefs.GetString("Leader_N" + IdolGroup.NowGroup_N);
        Debug.Log("Sdfsdf" + test);

        // The first branch hooks up the callbacks, starts the connection and makes sure both
        // placement objects exist. The second branch hooks up the callbacks that refill placements.
        if (Tapjoy.IsConnected == false)
        {
            // Attaching the handlers before Connect ensures the success or failure callback is
            // received even if the connection finishes quickly.
            Tapjoy.OnConnectSuccess += HandleConnectSuccess;
            Tapjoy.OnConnectFailure += HandleConnectFailure;
            TJPlacement.OnRequestSuccess += HandlePlacementRequestSuccess;
            TJPlacement.OnRequestFailure += HandlePlacementRequestFailure;
            Tapjoy.Connect();
            // Placements are created right after Connect when missing, so the static references
            // are not null before the connect callback arrives; HandleConnectSuccess replaces them
            // later.
            if (cashshop_controll.p == null)
                cashshop_controll.p = TJPlacement.CreatePlacement("Offerwall");
            if (PlugIn_controller.Tapjoy_video == null)
                PlugIn_controller.Tapjoy_video = TJPlacement.CreatePlacement("MI_Reward");

        }
        else
        {
            // When already connected, the same four handlers are still attached, but Connect and
            // the placement creation are skipped.
            Tapjoy.OnConnectSuccess += HandleConnectSuccess;
            Tapjoy.OnConnectFailure += HandleConnectFailure;
            TJPlacement.OnRequestSuccess += HandlePlacementRequestSuccess;
            TJPlacement.OnRequestFailure += HandlePlacementRequestFailure;
        }


        // The current group's idol count is cached in NumofIdols; later methods such as
        // concert_open and SetAll_Hp_Living_t reload it before use.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        NotificationOpened = false;
        // Stores this component in the static _Main_controll2 so static methods such as
        // SetFalse_Train_Btn can reach instance members like SetFalseHPBtn.
        _Main_controll2 = gameObject.GetComponent<Main_controll>();
        Notice.gameObject.SetActive(false);
        // Must run before any HPBtn press, because it computes bever_price and
        // shop_controll.beverage_lv_hp, which HPBtn spends and adds.
        SetImgHPBtn();
        // Creates the OFFICE panel and records it in OFFICE_OBj, which HPBtn and All_HPBtn later
        // read.
        open_Office();

        // Key "notice_int_17" is read as an int; a missing key gives 0.
        notice_int = PlayerPrefs.GetInt("notice_int_17");
        SetInvenNotice();


        // Runs before the concert cooldown is resumed below, so when a saved cooldown remains,
        // concert_time_check greys and disables the concert button again after this re-enables it.
        concert_respwan();


        //프로듀싱
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        //프로듀싱 한정판매
        if (Producing_controll.ProducingNow == 3 && !GameObject.Find("Album_sell(Clone)"))
        {
            // Only one Album_sell popup is created: the Find guard skips this when a clone is
            // already in the scene, and the fixed local position is set explicitly instead of
            // copied from the prefab.
            _child2 = (GameObject)Resources.Load("Prefab/Album_sell");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/Album_sell"));
            _child.transform.SetParent(GameObject.Find("_Album_sell").transform);
            _child.transform.localPosition = new Vector3(-1.1765f, -163f, 0);
            _child.transform.localScale = _child2.transform.localScale;
        }

        //퀘스트 시간체크
        Invoke_QuestPlayTime();
        // Refreshes the quest badge from saved flags right away; QuestPlayTime refreshes it again
        // when the daily play-time goal is reached.
        SetQuestNotice();


        // Applies the saved producing state to the button, and for state 1 starts the Minus_Second
        // countdown.
        SetProducingNow();

        //랜덤박스
        Random_LuckyBox();
        //랜덤으로 고양이 나타나기
        int cat_lv = PlayerPrefs.GetInt("cat_love");
        // Random visits are scheduled only while cat_love is below 100; at 100 or more
        // InvokeSetGotoLiving is never started.
        if (cat_lv < 100)
            Random_SetGotoLiving();

        //콘서트 게이지 체크
        time_int = PlayerPrefs.GetInt("time_int");
        // A saved cooldown above 0 resumes ticking immediately (delay 0) and then once per second;
        // 0 leaves the concert button as concert_respwan set it.
        if (time_int > 0) { InvokeRepeating("concert_time_check", 0, 1); }

        MailNotice_Controll();

        //팁 
        SetTipText();

        //상점 Time
        GetFancySHOP_Time();

        //CASH1~3 Time
        Get_CASH_1_Time();
        // The three cash timer loaders fill the flags tested below, so they must run before the
        // first-run checks.
        Get_CASH_2_Time();
        Get_CASH_3_Time();

        //상점 리셋 Time
        if (FancyShop.time_first_check_product_1 == 0)
        {
            // First run for the fancy shop product timer: flag 0 means no countdown was saved yet,
            // so the countdown starts at 1800 seconds and flag 1 is saved so later starts resume
            // the stored value.
            FancyShop.event_time_product_1 = 1800;
            PlayerPrefs.SetInt("time_first_check_product_1", 1);
        }
        if (FancyShop.time_first_check_product_2 == 0)
        {
            // Same first-run rule for the second product timer, with its own flag key.
            FancyShop.event_time_product_2 = 1800;
            PlayerPrefs.SetInt("time_first_check_product_2", 1);
        }


        //CASH1~3 Time
        if (cashshop_controll.time_first_check_Cash_1 == 0)
        {
            // Cash timer flags: 0 sets a 180-second countdown in memory without saving the flag or
            // starting a timer, 1 resumes the saved countdown each second, and 2 (saved by
            // Count_CASH_1_Time at 0 or below) does neither.
            cashshop_controll.event_time_Cash_1 = 180;
        }
        if (cashshop_controll.time_first_check_Cash_1 == 1)
        {
            // With flag 1 and a saved countdown of 45, ticks continue from 45 and the flag becomes
            // 2 when the count reaches 0.
            RepeatCount_CASH_1_Time();
        }
        if (cashshop_controll.time_first_check_Cash_2 == 0)
        {
            // Same three-state rule for the second cash timer.
            cashshop_controll.event_time_Cash_2 = 180;
        }
        if (cashshop_controll.time_first_check_Cash_2 == 1)
        {
            RepeatCount_CASH_2_Time();
        }
        if (cashshop_controll.time_first_check_Cash_3 == 0)
        {
            // Same three-state rule for the third cash timer.
            cashshop_controll.event_time_Cash_3 = 180;
        }
        if (cashshop_controll.time_first_check_Cash_3 == 1)
        {
            RepeatCount_CASH_3_Time();
        }


        // The fancy shop and daily quest countdowns tick every second from startup; open_shop_2
        // and open_quest cancel them.
        RepeatCountFancyTime();
        RepeatDQTime();

        //음수 콘셉트 포인트를 0으로 만들기
        MakeZeroCONCEPTpoint();

        // PetPoint_9 holds seconds already counted by Count100hours; defaulting to 0 starts a
        // fresh count.
        PetPoint_9 = PlayerPrefs.GetInt("PetPoint_9", 0);

        // Starts the 100-hour counter on every Start; Count100hours cancels itself once the limit
        // is reached.
        InvokeRepeating("Count100hours", 0.0f, 1.0f);

        //로그인 증정
        int Tq_main_reward_Times = PlayerPrefs.GetInt("Tq_main_reward_Times", 1);

        // FirstOnce stays 0 until the else branch below saves 1.
        int first_once = PlayerPrefs.GetInt("FirstOnce", 0);


        // With Tq_main_reward_Times 3 and FirstOnce 0 the reward card is shown; with the default 1
        // the else branch saves FirstOnce 1, so the card will not show on later starts even after
        // the count rises. Showing the card does not set FirstOnce in this method.
        if (Tq_main_reward_Times > 1 && first_once == 0)
        {
            LastPresent();
        }
        else
        {
            PlayerPrefs.SetInt("FirstOnce", 1);
        }
    }

    /// <summary>
    /// Walks every idol of every group and clamps its four concept stats, stored as decimal
    /// strings, so none stays negative. Member numbers come from keys of the form
    /// "Idol_Member_Numbers_{group}_{index}".
    /// </summary>
    public void MakeZeroCONCEPTpoint()
    {
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            int NumOfIdols = PlayerPrefs.GetInt("NumofIdols_" + i);
            for (int n = 0; n < NumOfIdols; n++)
            {
                string idolNo = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + n);

                string cool = PlayerPrefs.GetString("Char_N_" + idolNo + "_cool");
                string cute = PlayerPrefs.GetString("Char_N_" + idolNo + "_cute");
                string pretty = PlayerPrefs.GetString("Char_N_" + idolNo + "_pretty");
                string sexy = PlayerPrefs.GetString("Char_N_" + idolNo + "_sexy");

                // int.Parse throws FormatException on a non-numeric stored value, which would also
                // stop the remaining steps of Start since Start calls this method. A stored "-15"
                // becomes "0"; "0" is rewritten as "0"; "7" is left alone.
                if (int.Parse(cool) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_" + idolNo + "_cool", "0");
                }
                if (int.Parse(cute) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_" + idolNo + "_cute", "0");
                }
                if (int.Parse(pretty) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_" + idolNo + "_pretty", "0");
                }
                if (int.Parse(sexy) <= 0)
                {
                    PlayerPrefs.SetString("Char_N_" + idolNo + "_sexy", "0");
                }


            }
        }
    }


    /// <summary>
    /// Called once per second by the repeating invoke from Start, adding one second and saving it
    /// so the count survives restarts.
    /// </summary>
    public void Count100hours()
    {
        PetPoint_9 += 1;

        PlayerPrefs.SetInt("PetPoint_9", PetPoint_9);

        // 3600 * 100 = 360000 seconds, i.e. 100 hours. A saved value already at or past the limit
        // gets one more increment on the first tick and then stops.
        if (PetPoint_9 >= 3600 * 100)
        {
            //100시간 경과 시 반복 종료
            CancelInvoke("Count100hours");
        }
    }

    /// <summary>
    /// Shows the reward card under Money_panel using the same load, instantiate, parent and
    /// copy-transform pattern as the other openers.
    /// </summary>
    public void LastPresent()
    {
        GameObject original_Resource;
        GameObject original_Resource2 = (GameObject)Resources.Load("Prefab/LuckyResultCard");
        original_Resource = (GameObject)Instantiate(Resources.Load("Prefab/LuckyResultCard"));
        original_Resource.transform.SetParent(GameObject.Find("Money_panel").transform);
        // SetParent keeps the world transform by default, so the prefab's own local position and
        // scale are copied back afterwards to keep its intended layout under the new parent.
        original_Resource.transform.localPosition = original_Resource2.transform.localPosition;
        original_Resource.transform.localScale = original_Resource2.transform.localScale;
    }

    public void RepeatDQTime()
    {
        // Delay 0 and period 1 second drive CountDQTime; open_quest cancels it.
        InvokeRepeating("CountDQTime", 0.0f, 1.0f);
    }

    public void CountDQTime()
    {
        // Lowers the daily quest limit by one second per call, with no lower bound and no save in
        // this method.
        QUEST.DQ_LimitTime_Sec -= 1;
    }

    public void RepeatCountFancyTime()
    {
        InvokeRepeating("CountFancyTime", 0.0f, 1.0f);
    }

    /// <summary>
    /// Loads all fancy shop flags and the two product countdowns; missing keys read as 0, which the
    /// first-run checks in Start treat as not yet started.
    /// </summary>
    public void GetFancySHOP_Time()
    {
        FancyShop.time_first_check_product_1 = PlayerPrefs.GetInt("time_first_check_product_1");
        FancyShop.time_first_check_product_2 = PlayerPrefs.GetInt("time_first_check_product_2");
        FancyShop.time_first_check_Hair = PlayerPrefs.GetInt("time_first_check_Hair");
        FancyShop.time_first_check_clo = PlayerPrefs.GetInt("time_first_check_Clo");

        FancyShop.event_time_product_1 = PlayerPrefs.GetInt("event_time_product_1");
        FancyShop.event_time_product_2 = PlayerPrefs.GetInt("event_time_product_2");
    }

    /// <summary>
    /// Per-second tick for the two shop product timers. Each countdown is lowered and, when it
    /// lands exactly on 0, reset to 1800 seconds with its random product key cleared to 0.
    /// </summary>
    public void CountFancyTime()
    {
        FancyShop.event_time_product_1 -= 1;
        FancyShop.event_time_product_2 -= 1;
        // Only the exact value 0 triggers the reset; from 1 the next tick gives 0, which resets to
        // 1800 and clears "RanProduct_1".
        if (FancyShop.event_time_product_1 == 0)
        {
            FancyShop.event_time_product_1 = 1800;
            PlayerPrefs.SetInt("RanProduct_1", 0);
        }
        if (FancyShop.event_time_product_2 == 0)
        {
            FancyShop.event_time_product_2 = 1800;
            // The key here is "RanProduct_2_" with a trailing underscore, unlike "RanProduct_1".
            PlayerPrefs.SetInt("RanProduct_2_", 0);
        }

        // Both countdowns are saved every tick, so GetFancySHOP_Time can resume them on the next
        // Start.
        PlayerPrefs.SetInt("event_time_product_1", FancyShop.event_time_product_1);
        PlayerPrefs.SetInt("event_time_product_2", FancyShop.event_time_product_2);
    }

    /// <summary>
    /// Loads the first cash timer's flag and countdown; Start relies on this running before its
    /// flag checks.
    /// </summary>
    public void Get_CASH_1_Time()
    {
        cashshop_controll.time_first_check_Cash_1 = PlayerPrefs.GetInt("time_first_check_Cash_1");
        cashshop_controll.event_time_Cash_1 = PlayerPrefs.GetInt("event_time_Cash_1");
    }
    /// <summary>
    /// Starts ticking immediately and then every second; the open_cashshop_* methods cancel it.
    /// </summary>
    public void RepeatCount_CASH_1_Time()
    {
        InvokeRepeating("Count_CASH_1_Time", 0.0f, 1.0f);
    }

    /// <summary>
    /// The countdown is saved every tick. At 0 or below flag 2 is saved so later starts skip this
    /// timer, but the repeating invoke itself keeps running until cancelled.
    /// </summary>
    public void Count_CASH_1_Time()
    {
        cashshop_controll.event_time_Cash_1 -= 1;
        PlayerPrefs.SetInt("event_time_Cash_1", cashshop_controll.event_time_Cash_1);

        // From 1 the tick gives 0 and flag 2 is saved; further ticks keep lowering the value and
        // re-saving flag 2.
        if (cashshop_controll.event_time_Cash_1 <= 0)
        {
            PlayerPrefs.SetInt("time_first_check_Cash_1", 2);
        }
    }



    /// <summary>
    /// Loader for the second cash timer, same scheme as the first on the _2 keys.
    /// </summary>
    public void Get_CASH_2_Time()
    {
        cashshop_controll.time_first_check_Cash_2 = PlayerPrefs.GetInt("time_first_check_Cash_2");
        cashshop_controll.event_time_Cash_2 = PlayerPrefs.GetInt("event_time_Cash_2");
    }
    public void RepeatCount_CASH_2_Time()
    {
        InvokeRepeating("Count_CASH_2_Time", 0.0f, 1.0f);
    }

    /// <summary>
    /// Same tick and flag-2 rule as Count_CASH_1_Time, on the second timer's keys.
    /// </summary>
    public void Count_CASH_2_Time()
    {
        cashshop_controll.event_time_Cash_2 -= 1;
        PlayerPrefs.SetInt("event_time_Cash_2", cashshop_controll.event_time_Cash_2);

        if (cashshop_controll.event_time_Cash_2 <= 0)
        {
            PlayerPrefs.SetInt("time_first_check_Cash_2", 2);
        }
    }

    /// <summary>
    /// Loader for the third cash timer, same scheme as the first on the _3 keys.
    /// </summary>
    public void Get_CASH_3_Time()
    {
        cashshop_controll.time_first_check_Cash_3 = PlayerPrefs.GetInt("time_first_check_Cash_3");
        cashshop_controll.event_time_Cash_3 = PlayerPrefs.GetInt("event_time_Cash_3");
    }
    public void RepeatCount_CASH_3_Time()
    {
        InvokeRepeating("Count_CASH_3_Time", 0.0f, 1.0f);
    }

    /// <summary>
    /// Same tick and flag-2 rule as Count_CASH_1_Time, on the third timer's keys.
    /// </summary>
    public void Count_CASH_3_Time()
    {
        cashshop_controll.event_time_Cash_3 -= 1;
        PlayerPrefs.SetInt("event_time_Cash_3", cashshop_controll.event_time_Cash_3);

        if (cashshop_controll.event_time_Cash_3 <= 0)
        {
            PlayerPrefs.SetInt("time_first_check_Cash_3", 2);
        }
    }

    /// <summary>
    /// Shows the tip banner and fills it with a random tip; Update swaps the text later as the
    /// banner moves.
    /// </summary>
    public void SetTipText()
    {
        TipText.SetActive(true);
        SetTipTextString();
    }

    public void SetTipTextString()
    {
        // The int overload excludes 16, so Ran_N is 0 to 15 and the tip comes from text rows 1228
        // to 1243, columns keyed by the language string.
        int Ran_N = Random.Range(0, 16);
        TipText.GetComponent<Text>().text = string.Format("{0}", text_controll.data[1228 + Ran_N][setting_controll.lang_int]);
        // Language strings "5" and "6" hide the two share buttons and widen the tip scroll area to
        // 1790 so it fills their space; the single | evaluates both comparisons, which has no side
        // effect here.
        if (setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            fac_btn.SetActive(false);
            tiw_btn.SetActive(false);
            scroll_tip.GetComponent<RectTransform>().sizeDelta = new Vector2(1790, 111);
            scroll_tip.GetComponent<RectTransform>().localPosition = new Vector3(4.2f, -4.8f, 0);
        }
    }

    public void SetFalseTipText()
    {
        TipText.SetActive(false);
    }


    /// <summary>
    /// Rebuilds the mail table with a single entry; only MailOwnNumber is filled (14), the content,
    /// title and gem arrays keep their defaults here.
    /// </summary>
    public void MailNotice_Controll()
    {
        mail_text.NumofMails = 1;
        mail_text.Info_content = new string[mail_text.NumofMails];
        mail_text.mail_TitleT = new string[mail_text.NumofMails];
        mail_text.GemAmount = new int[mail_text.NumofMails];
        mail_text.MailOwnNumber = new int[mail_text.NumofMails];


        mail_text.MailOwnNumber[0] = 14;

        SetMailNotice();
    }

    /// <summary>
    /// Picks the first mail whose received flag "Mail_&lt;number&gt;" is 0 (the default), marks it
    /// selected and shows the badge. A flag of 1 marks no awards and hides the badge; other values
    /// leave both unchanged.
    /// </summary>
    public void SetMailNotice()
    {
        for (int i = 0; i < mail_text.NumofMails; i++)
        {
            int MailReceivedCheck = PlayerPrefs.GetInt("Mail_" + mail_text.MailOwnNumber[i], 0);
            // With the single mail 14 and "Mail_14" unset, the flag reads 0, so SelectedMail_N
            // becomes 0 and the badge is shown.
            if (MailReceivedCheck == 0)
            {
                mail_text.SelectedMail_N = i;
                mail_text.NoAwards = false;
                MailNotice.SetActive(true);
                break;
            }
            if (MailReceivedCheck == 1)
            {
                mail_text.NoAwards = true;
                MailNotice.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Per frame, handles the back key and watches the tip banner position to decide when to load
    /// the next tip.
    /// </summary>
    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape is ignored during the tutorial and while MAIN or COMPANY_LOGO objects exist.
            if (Tutorial_controll.Tutorial_N != 0 && !GameObject.Find("MAIN") && !GameObject.Find("COMPANY_LOGO"))
            {
                // With no open window name recorded and the cash shop closed, Escape opens the
                // quit dialog instead of closing anything.
                if (GameOBJ_name == string.Empty && CashShopOpen == false)
                {
                    open_GameQuit();
                }
                else
                {
                    // ExitBtn closes the recorded window when its name is "PRODUCING_Undo" or an
                    // object of that name exists in the scene.
                    if (GameOBJ_name == "PRODUCING_Undo" | GameObject.Find(GameOBJ_name))
                    {
                        Exit.ExitBtn();
                    }
                    // The cash shop is closed by ExitBtn when the recorded window is gone but
                    // CashShopOpen is still true.
                    if (!GameObject.Find(GameOBJ_name) && CashShopOpen == true)
                    {
                        Exit.ExitBtn();
                    }
                }
            }
        }

        // The banner position is not moved here; these checks only watch it. Reaching x 1537 ends
        // the current tip, and reaching x -1537 loads the next one when text_controll.CallText is
        // true.
        if (ChangeTipText == true)
        {
            Vector3 TipTextPos;
            TipTextPos = TipText.transform.localPosition;
            // Exact float comparison: the position must equal 1537 exactly for the flag to flip.
            if (TipTextPos.x == 1537)
            {
                ChangeTipText = false;
            }
        }
        // This runs in the same frame right after the first check, but at x 1537 the -1537 test
        // fails, so a new tip is never loaded on the frame the old one ended.
        if (ChangeTipText == false)
        {
            if (TipText.transform.localPosition.x == -1537 && text_controll.CallText == true)
            {
                SetTipTextString();
                ChangeTipText = true;
            }
        }

    }

    /// <summary>
    /// Plays the button sound, calls Event_controller.NoEventTrue and opens the quit dialog under
    /// Money_panel; being static, it updates the shared _child fields.
    /// </summary>
    public static void open_GameQuit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Event_controller.NoEventTrue();
        _child2 = (GameObject)Resources.Load("Prefab/GameQuit");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/GameQuit"));
        _child.transform.SetParent(GameObject.Find("Money_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    /// <summary>
    /// Restores the concert and schedule buttons from concert_notifi.concert_chcek_int. A value of
    /// 1 spawns the Concert_sell popup and greys and disables the schedule button; any other value
    /// re-enables and un-greys concert, schedule and schedule_img and shows btn_concert.
    /// </summary>
    public void concert_respwan()
    {
        if (concert_notifi.concert_chcek_int == 1)
        {
            _child2 = (GameObject)Resources.Load("Prefab/Concert_sell");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/Concert_sell"));
            _child.transform.SetParent(GameObject.Find("_Concert_sell").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            GameObject.Find("schedule").GetComponent<Button>().enabled = false;
            // Grey 120,120,120 marks a disabled button; the else branch restores full white
            // 255,255,255.
            GameObject.Find("schedule").GetComponent<Image>().color = new Color32(120, 120, 120, 255);
        }
        else
        {
            GameObject.Find("concert").GetComponent<Button>().enabled = true;
            GameObject.Find("concert").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            GameObject.Find("schedule").GetComponent<Button>().enabled = true;
            GameObject.Find("schedule").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            GameObject.Find("schedule_img").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            btn_concert.SetActive(true);
        }
    }

    //랜덤 럭키박스 생성
    public void Random_LuckyBox()
    {
        // One random float between 60 and 300 seconds is drawn per call and used as both the first
        // delay and the repeat period; a draw of 142.7 tries at 142.7 s, 285.4 s and so on.
        float Ran_Time_f = Random.Range(60f, 60f * 5);
        InvokeRepeating("InvokeSetLuckyBox", Ran_Time_f, Ran_Time_f);
    }

    public void Random_SetGotoLiving()
    {
        // Same scheme as the lucky box with a period between 100 and 300 seconds, drawn once per
        // call.
        float Ran_Time_f = Random.Range(100f, 100f * 3);
        InvokeRepeating("InvokeSetGotoLiving", Ran_Time_f, Ran_Time_f);
    }

    /// <summary>
    /// Stops the random visits scheduled by Random_SetGotoLiving; any already spawned GotoLiving
    /// object is left in place.
    /// </summary>
    public void CanelInvokeSetGotoLiving()
    {
        CancelInvoke("InvokeSetGotoLiving");
    }

    /// <summary>
    /// Clears the daily quest badge flag and zeroes the progress float and completion int of all
    /// six daily quests.
    /// </summary>
    public static void ResetDqQuest()
    {
        PlayerPrefs.SetInt("Quest_Dq", 0);
        PlayerPrefs.SetFloat("DQ_0_main_pt", 0);
        PlayerPrefs.SetFloat("DQ_0_schedule_pt", 0);
        PlayerPrefs.SetFloat("DQ_1_adWatch_pt", 0);
        PlayerPrefs.SetFloat("DQ_2_luckybox_pt", 0);
        PlayerPrefs.SetFloat("DQ_3_acess_pt", 0);
        PlayerPrefs.SetFloat("DQ_4_playtime_pt", 0);
        PlayerPrefs.SetFloat("DQ_5_Share_pt", 0);


        PlayerPrefs.SetInt("DQ_0_main_i", 0);
        PlayerPrefs.SetInt("DQ_0_schedule_i", 0);
        PlayerPrefs.SetInt("DQ_1_adWatch_i", 0);
        PlayerPrefs.SetInt("DQ_2_luckybox_i", 0);
        PlayerPrefs.SetInt("DQ_3_acess_i", 0);
        PlayerPrefs.SetInt("DQ_4_playtime_i", 0);
        PlayerPrefs.SetInt("DQ_5_Share_i", 0);
    }

    /// <summary>
    /// Schedules one QuestPlayTime call after a second; QuestPlayTime re-arms it itself, forming a
    /// one-second chain instead of a repeating invoke.
    /// </summary>
    public void Invoke_QuestPlayTime()
    {
        Invoke("QuestPlayTime", 1);
    }

    /// <summary>
    /// Adds one second of play time to the daily quest while its completion flag is 0, saving the
    /// total each tick. The chain continues only while the total is below 3600 seconds.
    /// </summary>
    public void QuestPlayTime()
    {
        QUEST.DQ_4_playtime_pt = PlayerPrefs.GetFloat("DQ_4_playtime_pt");
        QUEST.DQ_4_playtime_i = PlayerPrefs.GetInt("DQ_4_playtime_i", 0);
        if (QUEST.DQ_4_playtime_i == 0)
        {
            if (QUEST.DQ_4_playtime_pt < 3600)
            {
                QUEST.DQ_4_playtime_pt += 1;
                PlayerPrefs.SetFloat("DQ_4_playtime_pt", QUEST.DQ_4_playtime_pt);
                Invoke_QuestPlayTime();
            }
            // Both checks run in one call: from 3599 the total becomes 3600, the chain is
            // re-armed, then this block sets Quest_Dq 1, refreshes the badge and cancels that
            // just-armed call.
            if (QUEST.DQ_4_playtime_pt >= 3600)
            {
                PlayerPrefs.SetInt("Quest_Dq", 1);
                SetQuestNotice();
                CancelInvoke("QuestPlayTime");
            }
        }
        // Only direct children of this object are searched, and only the first QUEST(Clone) is
        // refreshed. This also runs when the completion flag is already set, which otherwise ends
        // the chain.
        foreach (Transform child in gameObject.transform)
        {
            if (child.name == "QUEST(Clone)")
            {
                child.GetComponent<QUEST>().SetPlaytimeQuestData();
                break;
            }
        }
    }

    /// <summary>
    /// Shows the quest badge when any of the three saved quest flags is 1 and hides it when all are
    /// 0; a mix such as 2, 0, 0 matches neither test and leaves the badge as it was.
    /// </summary>
    public void SetQuestNotice()
    {
        Quest_Tq = PlayerPrefs.GetInt("Quest_Tq", 0);
        Quest_Dq = PlayerPrefs.GetInt("Quest_Dq", 0);
        Quest_Rq = PlayerPrefs.GetInt("Quest_Rq", 0);
        if (Quest_Tq == 1 | Quest_Dq == 1 | Quest_Rq == 1)
        {
            QuestNotice.SetActive(true);
        }
        if (Quest_Tq == 0 & Quest_Dq == 0 & Quest_Rq == 0)
        {
            QuestNotice.SetActive(false);
        }
    }

    /// <summary>
    /// Decides the inventory badge from the current group's gender flag first and the random shop
    /// flag second. A set gender flag shows the badge and returns; otherwise the badge is hidden
    /// and then S_InvenNotice has the final say.
    /// </summary>
    public void SetInvenNotice()
    {
        string Group_G = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        RandomShop.S_InvenNotice = PlayerPrefs.GetInt("S_InvenNotice");
        // A gender string other than "m" or "f" skips both blocks, so only S_InvenNotice decides.
        if (Group_G == "m")
        {
            FancyShop.InvenNotice_m = PlayerPrefs.GetInt("InvenNotice_m");
            if (FancyShop.InvenNotice_m == 1)
            {
                InventoryNotice.SetActive(true);
                return;
            }
            else
            {
                InventoryNotice.SetActive(false);
            }
        }
        if (Group_G == "f")
        {
            FancyShop.InvenNotice_f = PlayerPrefs.GetInt("InvenNotice_f");
            if (FancyShop.InvenNotice_f == 1)
            {
                InventoryNotice.SetActive(true);
                return;
            }
            else
            {
                InventoryNotice.SetActive(false);
            }
        }
        // Example: gender "f", InvenNotice_f 0 and S_InvenNotice 1 first hide the badge, then show
        // it here.
        if (RandomShop.S_InvenNotice == 1)
        {
            InventoryNotice.SetActive(true);
        }
        else
        {
            InventoryNotice.SetActive(false);
        }
    }

    /// <summary>
    /// Clears training selection: resets the selected flag, hides the arrow on every non-PET idol
    /// in the office or home group and removes the training buttons. Called by most openers before
    /// a panel covers the office.
    /// </summary>
    public static void SetFalse_Train_Btn()
    {
        if (Select_IdolInOffice.Me_Selected == true)
        {
            Select_IdolInOffice.Me_Selected = false;
        }

        if (GameObject.Find("Idols_grp"))
        {
            foreach (Transform child in GameObject.Find("Idols_grp").transform)
            {
                // Non-PET children are expected to carry Select_IdolInOffice; PET children are
                // skipped.
                if (child.name != "PET")
                    child.GetComponent<Select_IdolInOffice>().Arrow.SetActive(false);
            }
            // Train_Btns is handled only when Idols_grp exists. Destroy takes effect at the end of
            // the frame, and each removed button also hides the HP buttons through
            // _Main_controll2, so Start must have run first.
            foreach (Transform child in GameObject.Find("Train_Btns").transform)
            {
                if (child != null)
                {
                    Destroy(child.gameObject);
                    _Main_controll2.SetFalseHPBtn();
                }

            }
        }

        if (GameObject.Find("HOMEIdols_grp"))
        {
            foreach (Transform child in GameObject.Find("HOMEIdols_grp").transform)
            {
                if (child.name != "PET")
                    child.GetComponent<Select_IdolInOffice>().Arrow.SetActive(false);
            }
        }

    }

    /// <summary>
    /// Opens the attendance panel under Money_panel, except during the tutorial.
    /// </summary>
    public static void Attendance_open()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/ATTENDANCE");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/ATTENDANCE"));
            _child.transform.SetParent(GameObject.Find("Money_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
        }

    }

    /// <summary>
    /// Opens the concert panel. During the tutorial it opens only at step 87 after advancing the
    /// tutorial; otherwise it opens when HPCheck is true.
    /// </summary>
    public void concert_open()
    {

        // An open hair event popup is closed first so it does not stay over the concert panel.
        if (GameObject.Find("event_get_hair(Clone)")) { GameObject.Find("event_get_hair(Clone)").GetComponent<Event_get_hair>().close(); }

        produ_concert_sell_controll();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 87)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/CONCERT");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/CONCERT"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
        }

        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (Tutorial_controll.Tutorial_N != 0)
        {
            // HPCheck is set true on every pass, so with at least one idol the panel opens; with
            // zero idols the result depends on HPCheck's value from an earlier call such as
            // open_schedule2.
            for (int i = 0; i < NumofIdols; i++)
            {
                string Idol_N = setIdolsinOffice.Idol_Numbers[i];
                float IdolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Idol_N);
                float Idol_HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + Idol_N);
                HPCheck = true;
            }
            if (HPCheck == true)
            {
                Event_controller.NoEventTrue();
                _child2 = (GameObject)Resources.Load("Prefab/CONCERT");
                _child = (GameObject)Instantiate(Resources.Load("Prefab/CONCERT"));
                _child.transform.SetParent(GameObject.Find("Main_panel").transform);
                _child.transform.localPosition = _child2.transform.localPosition;
                _child.transform.localScale = _child2.transform.localScale;
                SetFalse_Train_Btn();
            }
        }

    }

    /// <summary>
    /// Starts a 180-second concert cooldown, ticking immediately and then each second.
    /// </summary>
    public void concert_time_start()
    {
        time_int = 180;
        InvokeRepeating("concert_time_check", 0, 1);
    }

    /// <summary>
    /// Same as concert_time_start with a 300-second cooldown.
    /// </summary>
    public void concert_time_start_2()
    {
        time_int = 300;
        InvokeRepeating("concert_time_check", 0, 1);
    }

    /// <summary>
    /// One cooldown tick: greys and disables the concert button, lowers time_int, shows it as
    /// minutes and seconds and saves it for Start to resume; the tick that reaches 0 also restores
    /// the button.
    /// </summary>
    public void concert_time_check()
    {
        if (time_int > 0)
        {
            GameObject.Find("concert").GetComponent<Image>().color = new Color32(120, 120, 120, 255);
            GameObject.Find("concert").GetComponent<Button>().enabled = false;
            concert_cool_time.GetComponent<Text>().resizeTextForBestFit = false;
            concert_cool_time.GetComponent<Text>().fontSize = 60;
            time_int -= 1;
            // Example: time_int 75 is lowered to 74, giving Min 1, Second 14, Second_2 1 and
            // Second_3 4, displayed as "01:14".
            int Min = time_int / 60;
            int Second = time_int - (Min * 60);
            int Second_2 = Second / 10;
            int Second_3 = Second % 10;


            // The leading "0" assumes one-digit minutes; 600 seconds shows as "10:00" without it.
            if (time_int == 600)
            {
                concert_cool_time.text = string.Format("" + Min.ToString() + ":" + Second_2.ToString() + Second_3.ToString() + "");
            }
            else
            {
                concert_cool_time.text = "0" + string.Format("" + Min.ToString() + ":" + Second_2.ToString() + Second_3.ToString() + "");
            }
            PlayerPrefs.SetInt("time_int", time_int);

        }

        // This follows the decrement in the same call, so going from 1 to 0 saves 0 and then
        // cancels the repeat, re-enables the button and shows text row 6 at font size 70.
        if (time_int == 0)
        {
            concert_cool_time.GetComponent<Text>().resizeTextForBestFit = true;
            CancelInvoke("concert_time_check");
            GameObject.Find("concert").GetComponent<Button>().enabled = true;
            concert_cool_time.text = string.Format("{0}", text_controll.data[6][setting_controll.lang_int]);
            GameObject.Find("concert").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            concert_cool_time.GetComponent<Text>().fontSize = 70;
        }
    }

    /// <summary>
    /// Creates the office under Office_Parent and keeps it in OFFICE_OBj, which the HP buttons use
    /// to check whether the office is the active view.
    /// </summary>
    public void open_Office()
    {
        produ_concert_sell_controll();
        _child2 = (GameObject)Resources.Load("Prefab/OFFICE");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/OFFICE"));
        _child.transform.SetParent(GameObject.Find("Office_Parent").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
        OFFICE_OBj = _child;
    }

    /// <summary>
    /// Stops the daily quest countdown before anything else, even during the tutorial when the
    /// panel itself is not opened.
    /// </summary>
    public void open_quest()
    {
        CancelInvoke("CountDQTime");
        produ_concert_sell_controll();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/QUEST");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/QUEST"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
        }
    }

    /// <summary>
    /// Opens the manage panel. At tutorial step 8 the panel is created before the arrow is moved
    /// and the tutorial advanced; outside the tutorial it opens directly.
    /// </summary>
    public void open_manage()
    {
        produ_concert_sell_controll();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 8)
        {
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/MANAGE");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-691, 945, 0);
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/MANAGE");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
        }
    }

    /// <summary>
    /// Opens the cash shop on section 1. The three cash countdowns are cancelled first, so their
    /// saved values stop changing until the next Start restarts them.
    /// </summary>
    public void open_cashshop_money()
    {
        produ_concert_sell_controll();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            CancelInvoke("Count_CASH_1_Time");
            CancelInvoke("Count_CASH_2_Time");
            CancelInvoke("Count_CASH_3_Time");

            Event_controller.NoEventTrue();
            // cash_shop_N is set before the prefab is instantiated, so components on the new shop
            // can read it from their Awake.
            cashshop_controll.cash_shop_N = 1;
            _child2 = (GameObject)Resources.Load("Prefab/CASH_SHOP");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/CASH_SHOP"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            // The three top-bar shop buttons are disabled while the shop is open; this method does
            // not re-enable them.
            GameObject.Find("bbtn_money").GetComponent<Button>().enabled = false;
            GameObject.Find("bbtn_gam").GetComponent<Button>().enabled = false;
            GameObject.Find("bbtn_pinkgam").GetComponent<Button>().enabled = false;
            SetFalse_Train_Btn();
        }
    }

    public void open_cashshop_money_2()
    {
        open_cashshop_money();
    }

    /// <summary>
    /// Same as open_cashshop_money but selects section 2.
    /// </summary>
    public void open_cashshop_gamstone()
    {
        produ_concert_sell_controll();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            CancelInvoke("Count_CASH_1_Time");
            CancelInvoke("Count_CASH_2_Time");
            CancelInvoke("Count_CASH_3_Time");

            Event_controller.NoEventTrue();
            cashshop_controll.cash_shop_N = 2;
            _child2 = (GameObject)Resources.Load("Prefab/CASH_SHOP");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/CASH_SHOP"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            GameObject.Find("bbtn_money").GetComponent<Button>().enabled = false;
            GameObject.Find("bbtn_gam").GetComponent<Button>().enabled = false;
            GameObject.Find("bbtn_pinkgam").GetComponent<Button>().enabled = false;
            SetFalse_Train_Btn();
        }
    }

    public void open_cashshop_gamstone_2()
    {
        open_cashshop_gamstone();
    }

    /// <summary>
    /// Same as open_cashshop_money but selects section 3.
    /// </summary>
    public void open_cashshop_pinkgamstone()
    {
        produ_concert_sell_controll();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            CancelInvoke("Count_CASH_1_Time");
            CancelInvoke("Count_CASH_2_Time");
            CancelInvoke("Count_CASH_3_Time");

            Event_controller.NoEventTrue();
            cashshop_controll.cash_shop_N = 3;
            _child2 = (GameObject)Resources.Load("Prefab/CASH_SHOP");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/CASH_SHOP"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            GameObject.Find("bbtn_money").GetComponent<Button>().enabled = false;
            GameObject.Find("bbtn_gam").GetComponent<Button>().enabled = false;
            GameObject.Find("bbtn_pinkgam").GetComponent<Button>().enabled = false;
            SetFalse_Train_Btn();
        }
    }

    public void open_cashshop_pinkgamstone_2()
    {
        open_cashshop_pinkgamstone();
    }

    /// <summary>
    /// Opens settings under Money_panel; unlike most openers, the sell-popup close and the button
    /// sound happen only outside the tutorial.
    /// </summary>
    public void open_setting()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            produ_concert_sell_controll();
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/SETTING");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/SETTING"));
            _child.transform.SetParent(GameObject.Find("Money_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
        }
    }

    /// <summary>
    /// Opens the notice panel under Money_panel, except during the tutorial.
    /// </summary>
    public static void open_notice()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/NOTICE");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTICE"));
            _child.transform.SetParent(GameObject.Find("Money_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
        }
    }

    /// <summary>
    /// Closes any sell popup, opens the shop and stops the fancy shop countdown; the countdown is
    /// cancelled even when open_shop opened nothing, and only the next Start restarts it.
    /// </summary>
    public void open_shop_2()
    {
        produ_concert_sell_controll();
        open_shop();
        CancelInvoke("CountFancyTime");
    }

    /// <summary>
    /// Opens the furniture inventory only outside the tutorial and at company level 10 or higher;
    /// no sound or event flag is set.
    /// </summary>
    public void open_interior()
    {
        if (Tutorial_controll.Tutorial_N != 0 && Company_controll.Company_Lv >= 10)
        {
            _child2 = (GameObject)Resources.Load("Prefab/INVENTORY_FURNI");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY_FURNI"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
        }
    }


    /// <summary>
    /// Opens the shop: at tutorial step 30 after advancing the tutorial, and at any time outside
    /// the tutorial.
    /// </summary>
    public static void open_shop()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 30)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/SHOP");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/SHOP"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
        }

        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/SHOP");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/SHOP"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
        }
    }

    /// <summary>
    /// Closes any sell popup before calling the static mail opener.
    /// </summary>
    public void open_mail2()
    {
        produ_concert_sell_controll();
        open_mail();
    }

    /// <summary>
    /// Opens the mail panel under Main_panel, except during the tutorial.
    /// </summary>
    public static void open_mail()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/MAIL");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/MAIL"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
        }
    }

    /// <summary>
    /// Opens casting: at tutorial step 4 it also moves the tutorial arrow and advances the
    /// tutorial; outside the tutorial it opens directly. Any pending CountSSTime invoke on this
    /// component is cancelled in either case.
    /// </summary>
    public void open_casting()
    {
        produ_concert_sell_controll();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 4)
        {
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/CASTING");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/CASTING"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
            GameObject.Find("Tuto_arrow(Clone)").transform.localPosition = new Vector3(-298, 624, 0);
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/CASTING");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/CASTING"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
            SetFalse_Train_Btn();
        }
        CancelInvoke("CountSSTime");
    }

    /// <summary>
    /// Opens the schedule only when no idol of the current group is at or below 30 percent of its
    /// max HP; otherwise it shows the SCHE_NOTIFI popup named "No_HP", which All_HPBtn looks for.
    /// </summary>
    public void open_schedule2()
    {
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        produ_concert_sell_controll();
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 58)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            Event_controller.NoEventTrue();
            for (int i = 0; i < NumofIdols; i++)
            {
                string Idol_N = setIdolsinOffice.Idol_Numbers[i];
                float IdolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Idol_N);
                float Idol_HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + Idol_N);
                // Example: max 100 and HP 30 gives 30 <= 30, so the popup appears; HP 31 passes.
                if (IdolHP <= Idol_HPmax * 0.3f)
                {
                    _child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
                    _child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
                    _child.name = "No_HP";
                    _child.transform.SetParent(GameObject.Find("Main_panel").transform);
                    _child.transform.localPosition = _child2.transform.localPosition;
                    _child.transform.localScale = _child2.transform.localScale;
                    HPCheck = false;
                    // In the tutorial branch the method returns at the first low idol; the branch
                    // below breaks instead and relies on HPCheck being false to skip the opening.
                    return;
                }
                else
                {
                    HPCheck = true;
                }
            }
            // With zero idols the loop never runs and HPCheck keeps its earlier value.
            if (HPCheck == true)
            {
                open_schedule();
            }
        }
        if (Tutorial_controll.Tutorial_N != 0)
        {
            NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
            Event_controller.NoEventTrue();
            for (int i = 0; i < NumofIdols; i++)
            {
                string Idol_N = setIdolsinOffice.Idol_Numbers[i];
                float IdolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Idol_N);
                float Idol_HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + Idol_N);
                if (IdolHP <= Idol_HPmax * 0.3f)
                {
                    _child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
                    _child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
                    _child.name = "No_HP";
                    _child.transform.SetParent(GameObject.Find("Main_panel").transform);
                    _child.transform.localPosition = _child2.transform.localPosition;
                    _child.transform.localScale = _child2.transform.localScale;
                    HPCheck = false;
                    break;
                }
                else
                {
                    HPCheck = true;
                }
            }
            if (HPCheck == true)
            {
                open_schedule();
            }

        }
    }

    /// <summary>
    /// Opens the schedule panel. During the tutorial it moves TUTORIAL's gray panel under the new
    /// SCHEDULE(Clone) so that overlay belongs to the schedule.
    /// </summary>
    public static void open_schedule()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Event_controller.NoEventTrue();
        _child2 = (GameObject)Resources.Load("Prefab/SCHEDULE");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
        SetFalse_Train_Btn();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            TUTORIAL TT = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
            TT.Gray_panel.transform.SetParent(GameObject.Find("SCHEDULE(Clone)").transform);

        }
    }

    /// <summary>
    /// Opens the producing flow for the saved state. State 0 opens the setup panel and resets the
    /// concept, topic and title keys; state 2 opens the result panel. In the tutorial this happens
    /// only at steps 50 and 73.
    /// </summary>
    public void open_Producing2()
    {
        produ_concert_sell_controll();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N == 50)
            {
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(787, 553, 0);
                Event_controller.NoEventTrue();
                Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
                if (Producing_controll.ProducingNow == 0)
                {
                    open_Producing();

                    PlayerPrefs.SetString("concetp_string", null);
                    PlayerPrefs.SetInt("topic_select_N", 0);
                    PlayerPrefs.SetInt("title_N", 0);

                }
            }
            if (TUTORIAL.Tuto_Step_N == 73)
            {
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(787, 553, 0);
                Event_controller.NoEventTrue();
                Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
                if (Producing_controll.ProducingNow == 2)
                {
                    open_producing_done();
                }
            }
        }
        // Outside the tutorial, states 1 and 3 open nothing here.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventTrue();
            Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
            if (Producing_controll.ProducingNow == 0)
            {
                open_Producing();

                PlayerPrefs.SetString("concetp_string", null);
                PlayerPrefs.SetInt("topic_select_N", 0);
                PlayerPrefs.SetInt("title_N", 0);

            }
            if (Producing_controll.ProducingNow == 2)
            {
                open_producing_done();
            }

        }
    }

    /// <summary>
    /// Applies saved ProducingNow to the producing button. States: 0 idle and clickable, 1 counting
    /// down, 2 finished and clickable, 3 limited sale and disabled. Minus_Second moves state 1 to 2
    /// by saving 2 and calling this again.
    /// </summary>
    public void SetProducingNow()
    {
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        if (Producing_controll.ProducingNow == 0)
        {
            GameObject.Find("producing").GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
            producing_CD.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
            ProducingBtn.GetComponent<Button>().enabled = true;
            ProducingBtn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            ProducingTime_t.text = string.Format("{0}", text_controll.data[4][setting_controll.lang_int]);
            // Returning to state 0 clears the saved countdown and cancels a pending Minus_Second,
            // so the one-second chain stops.
            PlayerPrefs.SetInt("Producing_Sec", 0);
            CancelInvoke("Minus_Second");
        }

        if (Producing_controll.ProducingNow == 1)
        {
            GameObject.Find("producing").GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
            producing_CD.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Image 6");
            ProducingBtn.GetComponent<Button>().enabled = false;
            ProducingTime_t.GetComponent<Text>().resizeTextForBestFit = false;
            ProducingTime_t.GetComponent<Text>().fontSize = 60;
            ProducingBtn.GetComponent<Image>().color = new Color32(131, 131, 131, 255);
            // Starting state 1 calls Minus_Second directly, which shows the remaining time and
            // arms the next tick.
            Minus_Second();
        }

        if (Producing_controll.ProducingNow == 2)
        {
            GameObject.Find("producing").GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/producing");
            producing_CD.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
            ProducingBtn.GetComponent<Button>().enabled = true;
            ProducingBtn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            // Text row 484 is also what Minus_Second shows when the countdown ends.
            ProducingTime_t.text = string.Format("{0}", text_controll.data[484][setting_controll.lang_int]);
        }

        // 프로듀싱 한정 판매중
        if (Producing_controll.ProducingNow == 3)
        {
            // State 3 also swaps the producing image to sprite "_7" and shows text row 464.
            GameObject.Find("producing").GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
            producing_CD.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Image 6");
            ProducingBtn.GetComponent<Image>().color = new Color32(131, 131, 131, 255);
            GameObject.Find("producing").GetComponent<Image>().sprite = Resources.Load<Sprite>("_7");
            ProducingBtn.GetComponent<Button>().enabled = false;
            ProducingTime_t.text = string.Format("{0}", text_controll.data[464][setting_controll.lang_int]);
        }

    }

    /// <summary>
    /// Arms one Minus_Second call a second later; Minus_Second re-arms it, forming the countdown
    /// chain.
    /// </summary>
    public void Invoke_Minus_Second()
    {
        Invoke("Minus_Second", 1);
    }

    /// <summary>
    /// One producing tick, using the saved seconds as the source of truth. Only values 1 to 60 are
    /// counted down and shown as "00:SS"; values above 60 do nothing and end the chain.
    /// </summary>
    public void Minus_Second()
    {
        Producing_Sec = PlayerPrefs.GetInt("Producing_Sec");
        if (Producing_Sec > 0 & Producing_Sec <= 60)
        {
            Producing_Sec -= 1;
            PlayerPrefs.SetInt("Producing_Sec", Producing_Sec);
            Invoke_Minus_Second();
            if (Producing_Sec >= 10)
            {
                ProducingTime_t.text = string.Format("00:{0}", Producing_Sec);
            }
            // Example: 10 becomes 9 and shows "00:09"; 1 becomes 0 and shows "00:00", and the
            // block below then finishes in the same call.
            if (Producing_Sec < 10)
            {
                ProducingTime_t.text = string.Format("00:0{0}", Producing_Sec);
            }
        }
        // At 0 the state is saved as 2 and redrawn. The call already armed above runs once more,
        // reads 0, repeats this finish and is not re-armed.
        if (Producing_Sec <= 0)
        {
            PlayerPrefs.SetInt("Producing_Sec", 0);
            ProducingTime_t.text = string.Format("{0}", text_controll.data[484][setting_controll.lang_int]);
            ProducingTime_t.GetComponent<Text>().resizeTextForBestFit = true;
            PlayerPrefs.SetInt("ProducingNow", 2);
            SetProducingNow();
        }
    }

    /// <summary>
    /// Opens the producing setup panel with sound and event flag; callers check the saved state
    /// first.
    /// </summary>
    public static void open_Producing()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Event_controller.NoEventTrue();
        _child2 = (GameObject)Resources.Load("Prefab/PRODUCING");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
        SetFalse_Train_Btn();
    }

    /// <summary>
    /// Opens the album title panel with sound and event flag.
    /// </summary>
    public static void open_producing_title()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Event_controller.NoEventTrue();
        _child2 = (GameObject)Resources.Load("Prefab/ALBUM_TITLE");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/ALBUM_TITLE"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    /// <summary>
    /// Opens the topic panel; unlike the title panel, it does not call NoEventTrue.
    /// </summary>
    public static void open_producing_topic()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        _child2 = (GameObject)Resources.Load("Prefab/TOPIC");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/TOPIC"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    /// <summary>
    /// Opens the concept selection panel with sound only.
    /// </summary>
    public static void open_sub_concept_select()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        _child2 = (GameObject)Resources.Load("Prefab/PRODU_CONCEPT");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/PRODU_CONCEPT"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    public void open_producing_done2()
    {
        open_producing_done();
    }

    /// <summary>
    /// Opens the producing result panel without a button sound.
    /// </summary>
    public static void open_producing_done()
    {
        Event_controller.NoEventTrue();
        _child2 = (GameObject)Resources.Load("Prefab/PRODUCING_DONE");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING_DONE"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    /// <summary>
    /// Opens the inventory panel after closing any sell popup, except during the tutorial.
    /// </summary>
    public void open_inventory()
    {
        produ_concert_sell_controll();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventTrue();
            _child2 = (GameObject)Resources.Load("Prefab/INVENTORY");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
        }
    }

    /// <summary>
    /// Opens trainee selection with no tutorial check, sound or event flag.
    /// </summary>
    public static void open_trainee_select()
    {
        _child2 = (GameObject)Resources.Load("Prefab/TRAINEE_SELECT");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/TRAINEE_SELECT"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    public static void open_MakeGroup()
    {
        _child2 = (GameObject)Resources.Load("Prefab/MAKE_GROUP");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/MAKE_GROUP"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    public static void PRODU_NOTIFI()
    {
        _child2 = (GameObject)Resources.Load("Prefab/PRODU_NOTIFI");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/PRODU_NOTIFI"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    /// <summary>
    /// Sets notification id 5 before creating the NOTIFICATION prefab, so the prefab can read it
    /// when it starts.
    /// </summary>
    public static void notifi_1()
    {
        notification_controll.notifi_N = 5;
        _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }
    /// <summary>
    /// Same as notifi_1 with notification id 7.
    /// </summary>
    public static void notifi_7()
    {
        notification_controll.notifi_N = 7;
        _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    /// <summary>
    /// Same as notifi_1 with notification id 12.
    /// </summary>
    public static void notifi_12()
    {
        notification_controll.notifi_N = 12;
        _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }

    /// <summary>
    /// Shows the single-idol HP button and, when Select_IdolInOffice.AllHP_b is set, recomputes the
    /// all-idol price. A non-zero price shows the all-idol button; a zero price makes
    /// SetAll_Hp_Living_t hide both buttons, including the one just shown.
    /// </summary>
    public void SetHPBtn()
    {
        HPBtn_obj.SetActive(true);
        if (Select_IdolInOffice.AllHP_b == true)
        {
            SetAll_Hp_Living_t();
            if (AllHP_Price != 0)
            {
                All_HPBtn_obj.SetActive(true);
            }
        }
        else
        {
            All_HPBtn_obj.SetActive(false);
        }
    }


    public void SetFalseHPBtn()
    {
        HPBtn_obj.SetActive(false);
        All_HPBtn_obj.SetActive(false);
    }


    /// <summary>
    /// Totals missing HP over the current group and the special idol (when SpecialIdol_Int is 1)
    /// and prices it at 5000 per 2 HP, truncating the halved total.
    /// </summary>
    public void SetAll_Hp_Living_t()
    {
        LackAllHP = 0;
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        for (int i = 0; i < NumofIdols; i++)
        {
            string Idol_N = setIdolsinOffice.Idol_Numbers[i];
            float IdolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Idol_N);
            float Idol_HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + Idol_N);
            if (IdolHP < Idol_HPmax)
            {
                LackAllHP += Idol_HPmax - IdolHP;
            }
        }
        int SpecialIdolInt = PlayerPrefs.GetInt("SpecialIdol_Int");
        string Special_Idol_N = PlayerPrefs.GetString("SpecialIdol_Numbers");
        if (SpecialIdolInt == 1)
        {
            float IdolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Special_Idol_N);
            float Idol_HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + Special_Idol_N);
            if (IdolHP < Idol_HPmax)
            {
                LackAllHP += Idol_HPmax - IdolHP;
            }
        }
        // Example: missing 7.0 + 4.5 = 11.5, halved to 5.75, truncated to 5, gives 25000; missing
        // 1.5 gives 0 and hides both buttons.
        AllHP_Price = (int)(LackAllHP / 2) * 5000;
        AllHpPlus_t.text = string.Format("{0:n0}", AllHP_Price);
        if (AllHP_Price <= 0)
        {
            SetFalseHPBtn();
        }

        // The price text turns red when Money_controll.living cannot cover it, black otherwise.
        if (Money_controll.living >= AllHP_Price)
        {
            AllHpPlus_t.GetComponent<Text>().color = Color.black;
        }
        else
        {
            AllHpPlus_t.GetComponent<Text>().color = Color.red;
        }
    }

    /// <summary>
    /// Refills every idol of the current group and the special idol to max HP for AllHP_Price, the
    /// price from the last SetAll_Hp_Living_t call; it is not recomputed here.
    /// </summary>
    public void All_HPBtn()
    {
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (Tutorial_controll.Tutorial_N != 0)
        {
            OFFICE_OBj.GetComponent<training_controll>().HP_Btn_dontselect();
            if (Money_controll.living >= AllHP_Price)
            {
                // G_controll is called right after the deduction to refresh the money display.
                Money_controll.living -= AllHP_Price;
                Money_controll.G_controll();

                for (int i = 0; i < NumofIdols; i++)
                {
                    string Idol_No = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);
                    float Idol_HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + Idol_No);
                    PlayerPrefs.SetFloat("Me_Idol_HP_" + Idol_No, Idol_HPmax);
                }
                int SpecialIdolInt = PlayerPrefs.GetInt("SpecialIdol_Int");
                string Special_Idol_N = PlayerPrefs.GetString("SpecialIdol_Numbers");
                if (SpecialIdolInt == 1)
                {
                    float Idol_HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + Special_Idol_N);
                    PlayerPrefs.SetFloat("Me_Idol_HP_" + Special_Idol_N, Idol_HPmax);
                }
                // Visuals are refreshed in the office when it is active, otherwise in the idol
                // home if present; Icon_N 7 is set before each FullPlusPrefab call.
                if (OFFICE_OBj.activeInHierarchy)
                {
                    foreach (Transform child in GameObject.Find("Idols_grp").transform)
                    {
                        if (child.name != "PET")
                        {
                            PlusTrainPoint.Icon_N = 7;
                            child.gameObject.GetComponent<Select_IdolInOffice>().FullPlusPrefab();
                            child.gameObject.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                        }

                    }
                }

                else if (GameObject.Find("IDOLHOME(Clone)"))
                {
                    foreach (Transform child in GameObject.Find("HOMEIdols_grp").transform)
                    {
                        if (child.name != "PET")
                        {
                            PlusTrainPoint.Icon_N = 7;
                            child.gameObject.GetComponent<Select_IdolInOffice>().FullPlusPrefab();
                            child.gameObject.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                        }
                    }
                }
                SetFalseHPBtn();
            }
            else if (GameObject.Find("No_HP"))
            {
                // When the low-HP schedule popup "No_HP" is open, the money panel's own not-enough
                // prompt is used instead of the short notice.
                GameObject.Find("Money_panel").GetComponent<Money_controll>().set_dont_money_true();
            }
            else
            {
                // Shows text row 100 and hides it after 1.2 seconds through SetFalseNotice_t.
                Notice.gameObject.SetActive(true);
                setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
                Notice_t.text = string.Format("{0}", text_controll.data[100][setting_controll.lang_int]);
                Invoke("SetFalseNotice_t", 1.2f);
            }
        }
    }

    /// <summary>
    /// Sets the HP drink price, icon and amount from the saved drink level. Price is level times
    /// 5000 and the HP gain is level times 2; icons change every 5 levels from icon_76 up to
    /// icon_85 for 45 to 50.
    /// </summary>
    public void SetImgHPBtn()
    {
        shop_controll.beverage_lv = PlayerPrefs.GetInt("beverage_lv", 1);

        // The price is computed before a stored level of 0 is raised to 1, so level 0 gives price
        // 0 but an HP gain of 2.
        bever_price = shop_controll.beverage_lv * 5000;
        bever_price_text.text = string.Format("{0:n0}", bever_price);

        if (shop_controll.beverage_lv == 0)
        {
            shop_controll.beverage_lv = 1;
        }

        // Example: level 12 gives price 60000, icon_78 and "HP +24". Levels above 50 match no
        // range and keep the current sprite.
        if (shop_controll.beverage_lv >= 1 & shop_controll.beverage_lv < 5)
        {
            HpItemImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_76");
        }
        if (shop_controll.beverage_lv >= 5 & shop_controll.beverage_lv < 10)
        {
            HpItemImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_77");
        }
        if (shop_controll.beverage_lv >= 10 & shop_controll.beverage_lv < 15)
        {
            HpItemImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_78");
        }
        if (shop_controll.beverage_lv >= 15 & shop_controll.beverage_lv < 20)
        {
            HpItemImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_79");
        }
        if (shop_controll.beverage_lv >= 20 & shop_controll.beverage_lv < 25)
        {
            HpItemImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_80");
        }
        if (shop_controll.beverage_lv >= 25 & shop_controll.beverage_lv < 30)
        {
            HpItemImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_81");
        }
        if (shop_controll.beverage_lv >= 30 & shop_controll.beverage_lv < 35)
        {
            HpItemImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_82");
        }
        if (shop_controll.beverage_lv >= 35 & shop_controll.beverage_lv < 40)
        {
            HpItemImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_83");
        }
        if (shop_controll.beverage_lv >= 40 & shop_controll.beverage_lv < 45)
        {
            HpItemImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_84");
        }

        if (shop_controll.beverage_lv >= 45 & shop_controll.beverage_lv <= 50)
        {
            HpItemImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_85");
        }
        AllHPItemImg.sprite = HpItemImg.sprite;

        shop_controll.beverage_lv_hp = shop_controll.beverage_lv * 2;
        HpPlus_t.text = string.Format("HP +{0:n0}", shop_controll.beverage_lv_hp);
    }

    /// <summary>
    /// Refills the selected idol (SelectHPIdol_N) by beverage_lv_hp for bever_price. It refuses
    /// with a notice when money is short or HP is already full, and otherwise pays, caps HP at max,
    /// saves it and shows a floating bonus on that idol.
    /// </summary>
    public void HPBtn()
    {
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 110)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }
        OFFICE_OBj.GetComponent<training_controll>().HP_Btn_dontselect();
        IdolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + SelectHPIdol_N);
        Idol_HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + SelectHPIdol_N);


        if (Money_controll.living < bever_price)
        {
            Notice.gameObject.SetActive(true);
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            Notice_t.text = string.Format("{0}", text_controll.data[100][setting_controll.lang_int]);
            Invoke("SetFalseNotice_t", 1.2f);
        }
        else if (IdolHP >= Idol_HPmax)
        {
            Notice.gameObject.SetActive(true);
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            Notice_t.text = string.Format("{0}", text_controll.data[415][setting_controll.lang_int]);
            SetFalseHPBtn();
            Invoke("SetFalseNotice_t", 1.2f);
        }
        else
        {
            // The HP values are read again from PlayerPrefs before the second full-HP test.
            IdolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + SelectHPIdol_N);
            Idol_HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + SelectHPIdol_N);
            if (IdolHP >= Idol_HPmax)
            {
                Notice.gameObject.SetActive(true);
                setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
                Notice_t.text = string.Format("{0}", text_controll.data[415][setting_controll.lang_int]);
                Invoke("SetFalseNotice_t", 1.2f);
            }
            if (IdolHP < Idol_HPmax)
            {
                Money_controll.living -= bever_price;
                Money_controll.G_controll();
                _child2 = (GameObject)Resources.Load("Prefab/money_ani");
                _child = (GameObject)Instantiate(Resources.Load("Prefab/money_ani"));
                _child.transform.SetParent(GameObject.Find("content").transform);
                _child.transform.localPosition = new Vector3(222, -235, 0);
                _child.transform.localScale = _child2.transform.localScale;
                IdolHP += shop_controll.beverage_lv_hp;
                // Example: HP 95, max 100 and level 5 give 95 + 10 = 105, capped to 100.
                if (IdolHP >= Idol_HPmax) { IdolHP = Idol_HPmax; }
                PlayerPrefs.SetFloat("Me_Idol_HP_" + SelectHPIdol_N, IdolHP);
                IdolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + SelectHPIdol_N);
                Debug.Log(IdolHP + "/HPPPPPP");

                char Rb = '/';
                string[] Arry;

                // ParentObj keeps its previous value when neither the office nor IDOLHOME(Clone)
                // is active.
                if (OFFICE_OBj.activeInHierarchy)
                {
                    ParentObj = GameObject.Find("Idols_grp");
                }
                else if (GameObject.Find("IDOLHOME(Clone)"))
                {
                    ParentObj = GameObject.Find("HOMEIdols_grp");
                }
                foreach (Transform child in ParentObj.transform)
                {
                    Arry = child.gameObject.name.Split(Rb);
                    // Idol object names are split on '/', and the third field is compared with the
                    // selected idol number. The PET test comes first and && short-circuits, so PET
                    // is never indexed; other children need at least three fields.
                    if (child.name != "PET" && Arry[2] == SelectHPIdol_N)
                    {
                        PlusTrainPoint.Icon_N = 0;
                        PlusTrainPoint.PlusPoint_HP = shop_controll.beverage_lv_hp;
                        GameObject original_Resource;
                        GameObject original_Resource2 = (GameObject)Resources.Load("Prefab/PlusTrainPoint");
                        original_Resource = (GameObject)Instantiate(Resources.Load("Prefab/PlusTrainPoint"));
                        original_Resource.transform.SetParent(child.gameObject.transform);
                        original_Resource.transform.localPosition = original_Resource2.transform.localPosition;
                        original_Resource.transform.localScale = original_Resource2.transform.localScale;
                        child.gameObject.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows text row 490 for 1.2 seconds.
    /// </summary>
    public void NotEnoughHP()
    {
        Notice.gameObject.SetActive(true);
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        Notice_t.text = string.Format("{0}", text_controll.data[490][setting_controll.lang_int]);
        Invoke("SetFalseNotice_t", 1.2f);
    }

    /// <summary>
    /// Target of the delayed Invoke calls that hide the notice after 1.2 seconds.
    /// </summary>
    public void SetFalseNotice_t()
    {
        Notice.gameObject.SetActive(false);
    }

    /// <summary>
    /// Keeps at most one lucky box: a new one is created only when no LuckyBox(Clone) exists.
    /// </summary>
    public void InvokeSetLuckyBox()
    {
        if (!GameObject.Find("LuckyBox(Clone)"))
        {
            SetLuckyBox();
        }
    }

    /// <summary>
    /// Does nothing when LuckyBox_parent is not in the scene.
    /// </summary>
    public void SetLuckyBox()
    {
        if (GameObject.Find("LuckyBox_parent"))
        {
            GameObject original_Resource;
            GameObject original_Resource2 = (GameObject)Resources.Load("Prefab/LuckyBox");
            original_Resource = (GameObject)Instantiate(Resources.Load("Prefab/LuckyBox"));
            original_Resource.transform.SetParent(GameObject.Find("LuckyBox_parent").transform);
            original_Resource.transform.localPosition = original_Resource2.transform.localPosition;
            original_Resource.transform.localScale = original_Resource2.transform.localScale;
        }
    }

    /// <summary>
    /// The first assignment is overwritten right away: the result is true when GotoLiving(Clone)
    /// exists and false otherwise, and only false spawns a new one.
    /// </summary>
    public void InvokeSetGotoLiving()
    {
        GotoLiving_b = true;
        if (GameObject.Find("GotoLiving(Clone)"))
        {
            GotoLiving_b = true;
        }
        else
        {
            GotoLiving_b = false;
        }

        if (GotoLiving_b == false)
        {
            SetGotoLiving();
        }
    }
    /// <summary>
    /// Uses LuckyBox_parent as its parent too and does nothing when that object is missing.
    /// </summary>
    public void SetGotoLiving()
    {
        if (GameObject.Find("LuckyBox_parent"))
        {
            GameObject original_Resource;
            GameObject original_Resource2 = (GameObject)Resources.Load("Prefab/GotoLiving");
            original_Resource = (GameObject)Instantiate(Resources.Load("Prefab/GotoLiving"));
            original_Resource.transform.SetParent(GameObject.Find("LuckyBox_parent").transform);
            original_Resource.transform.localPosition = original_Resource2.transform.localPosition;
            original_Resource.transform.localScale = original_Resource2.transform.localScale;
        }
    }

    /// <summary>
    /// Presses the close button of any open concert or album sell popup; most openers call this
    /// first so the popup does not stay behind the new panel.
    /// </summary>
    public void produ_concert_sell_controll()
    {
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().btn_1();
        }

        if (GameObject.Find("Album_sell(Clone)"))
        {
            GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().btn_2();
        }

    }

    /// <summary>
    /// Opens the move confirmation popup after the button sound, except during the tutorial.
    /// </summary>
    public void move_btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            _child2 = (GameObject)Resources.Load("Prefab/MOVE_NOTIFI");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/MOVE_NOTIFI"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
        }
    }
}
