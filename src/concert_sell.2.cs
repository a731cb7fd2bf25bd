/*
 * Runs the timed pre-sale phase before a concert. Start loads the chosen members and the manager
 * from PlayerPrefs, averages the members' fan counts into schedule_controll.test_tatal_rank, and
 * picks a random main and sub concept whose stat totals are saved. The rank tier sets how often
 * fan_get ticks (through fan_count) and how much each pre-order adds (in get_pre_order), while
 * concert_buff_check sets the odds on each tick. time_check counts time_int down and, at zero,
 * stops fan_get and reveals the start button; concert_go then spawns the CONCERT prefab and
 * destroys this object. money_text renders the shared concert_sell_profit, grouping digits by
 * ten-thousands or thousands depending on the language code.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class concert_sell : MonoBehaviour {

    /// <summary>
    /// Unity calls this once when the object is created. The order matters here: the member list
    /// must be filled before the fan sums and lang() read per-member keys, and test_tatal_rank must
    /// be set before fan_count picks a tier from it. It ends by starting the countdown and choosing
    /// the initial panel layout.
    /// </summary>
    void Start() {

        // The language code is kept as a string. money_text and every text_controll.data lookup
        // key on it, so it is loaded before any text is built.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // member_N bounds every per-member loop in this class, including the two below and the
        // four in lang(). Each of those loops indexes ConcertMember up to it.
        concert_controll.member_N = PlayerPrefs.GetInt("member_N");


        // A fresh list is made on each Start, so members from an earlier concert do not carry
        // over. It is filled in key order: ConcertMemberNumber0, 1, and so on.
        Concert.ConcertMember = new List<string>();


        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");

        // Sprites are picked by manager_N. Both legs use the same clothing sprite with the "_d"
        // suffix.
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N+"_d");
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N+"_d");

        int k;
        string input;
        for (k = 0; k < concert_controll.member_N; k++)
        {
            input = PlayerPrefs.GetString("ConcertMemberNumber" + k);
            Concert.ConcertMember.Add(input);
        }

        //팬수 구하기
        manage_company.AllFan = 0;
        // Both totals restart at zero here and are summed per member below, so a repeated Start
        // does not add onto old values.
        Idolpassion = 0;

        int ii;
        string input2;
        float outputFan;

        for (ii = 0; ii < concert_controll.member_N; ii++)
        {
            // Fan counts are stored as strings, parsed as float, and truncated by the long cast
            // before they are added, so 1234.9 fans count as 1234.
            input2 = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[ii] + "_fan");
            outputFan = float.Parse(input2);
            manage_company.AllFan += (long)outputFan;

            Idolpassion += PlayerPrefs.GetFloat("Me_Idol_Passion_" + Concert.ConcertMember[ii]);
        }



        // Worked example: two members with 1,200 and 3,400 fans give 4,600 / 2 = 2,300. This
        // relies on member_N being at least one.
        float numAFF = manage_company.AllFan / concert_controll.member_N;       //평균 팬수

        //다른곳에는 팬수 쓰고 여기는 평균 팬수로 랭킹에 적용
        PlayerPrefs.SetString("AllFanAverage_" + IdolGroup.NowGroup_N, numAFF.ToString());

        // The average is read back from the key that was just written and truncated to long, so
        // 2,300 becomes rank 2,300. That value selects the tier in both fan_count and
        // get_pre_order.
        string input3 = PlayerPrefs.GetString("AllFanAverage_" + IdolGroup.NowGroup_N);
        float output3 = float.Parse(input3);

        schedule_controll.test_tatal_rank = (long)output3;


        // fan_get branches only on -0.5, 0.2, 0.5 and 1. With any other stored value, ticks
        // produce neither pre-orders nor fan spawns.
        concert_controll.concert_buff_check = PlayerPrefs.GetFloat("concert_buff_check");

        // This must follow the rank assignment, because it shows flowers and starts the repeating
        // fan_get at the rate for that tier.
        fan_count();

        // fan_count only toggles flower visibility; this call then assigns the flower sprites.
        _light_stick();

        // Countdown length in ticks. At one tick per second this lasts 20 seconds; at the
        // tutorial's 0.3 s per tick it lasts about 6 seconds.
        time_int = 20;


        // The start button stays hidden until time_check reaches zero. Meanwhile the scene's
        // concert button is disabled and greyed out.
        concert_start_btn.SetActive(false);
        GameObject.Find("concert").GetComponent<Button>().enabled = false;
        GameObject.Find("concert").GetComponent<Image>().color = new Color32(120, 120, 120, 255);
        GameObject.Find("concert_img").SetActive(false);
        lang();

        // Starts a four-step Invoke chain that reschedules itself, so it keeps looping while this
        // object exists.
        ing_controll();
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD", 0);
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        // Shows the current concert_sell_profit at once, before any tick adds to it.
        money_text();
        // Tutorial_N == 0 is the branch that drives TUTORIAL throughout this class. On that branch
        // the countdown ticks every 0.3 s instead of every second.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            InvokeRepeating("time_check", 0f, 0.3f);
        }
        else
        {
            InvokeRepeating("time_check", 0f, 1f);
        }

        // Initial layout: ProducingNow 3 opens with btn_1, except at tutorial step 95, which opens
        // with btn_2. Any other ProducingNow opens with btn_2, which outside the tutorial goes on
        // to Realbtn_2.
        if (Producing_controll.ProducingNow == 3)
        {
            if (Tutorial_controll.Tutorial_N == 0)
            {
                if (TUTORIAL.Tuto_Step_N == 95)
                {
                    btn_2();
                }
                else
                {
                    btn_1();
                }
            }
            else
            {
                btn_1();
            }
        }
        else
        {
            btn_2();
        }
    }

    /// <summary>
    /// Shows or hides both light-stick images based on the group's saved ID. The ID's
    /// underscore-separated parts are then reused as suffixes for the flower sprites.
    /// </summary>
    public void _light_stick()
    {
        // The key includes NowGroup_N, so each group keeps its own stick ID.
        LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
        if (LightStick_ID == string.Empty)
        {
            light_stick[0].SetActive(false);
            light_stick[1].SetActive(false);
        }
        else
        {
            light_stick[0].SetActive(true);
            light_stick[1].SetActive(true);
            light_stick[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
            light_stick[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
        }

        // Each part overwrites every flower sprite in turn, so only the last part remains. For ID
        // "3_5" the flowers end up showing icon_165_5.
        string[] colors_id = LightStick_ID.Split('_');

        for (int i = 0; i < colors_id.Length; i++)
        {
            if (colors_id[i] == null)
            {
                colors_id[i] = "1";
            }
            else
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_" + colors_id[i]);
                }
            }
        }
    }

    /// <summary>
    /// Picks the concert's concepts: a random main concept from four and a different sub concept
    /// from the remaining three. It then sums the members' stats for exactly those two concepts,
    /// saves them, and fills the concept and label texts.
    /// </summary>
    public void lang()
    {
        // With int bounds, Random.Range excludes the upper bound, so ran is 0 to 3 and ran2 is 0
        // to 2. Each main branch lists only the other three concepts, so main and sub always
        // differ.
        int ran = Random.Range(0, 4);
        if (ran == 0)
        {
            main_string = "COOL";
            int ran2 = Random.Range(0, 3);
            if (ran2 == 0)
            {
                sub_string = "CUTE";
            }
            if (ran2 == 1)
            {
                sub_string = "PRETTY";
            }
            if (ran2 == 2)
            {
                sub_string = "SEXY";
            }

        }
        if (ran == 1)
        {
            main_string = "CUTE";
            int ran2 = Random.Range(0, 3);
            if (ran2 == 0)
            {
                sub_string = "COOL";
            }
            if (ran2 == 1)
            {
                sub_string = "PRETTY";
            }
            if (ran2 == 2)
            {
                sub_string = "SEXY";
            }

        }
        if (ran == 2)
        {
            main_string = "PRETTY";
            int ran2 = Random.Range(0, 3);
            if (ran2 == 0)
            {
                sub_string = "CUTE";
            }
            if (ran2 == 1)
            {
                sub_string = "COOL";
            }
            if (ran2 == 2)
            {
                sub_string = "SEXY";
            }

        }
        if (ran == 3)
        {
            main_string = "SEXY";
            int ran2 = Random.Range(0, 3);
            if (ran2 == 0)
            {
                sub_string = "CUTE";
            }
            if (ran2 == 1)
            {
                sub_string = "PRETTY";
            }
            if (ran2 == 2)
            {
                sub_string = "COOL";
            }

        }

        // Exactly two of the four blocks below run: one for main and one for sub. Each block adds
        // onto the current value of its total field rather than starting from zero, and saves the
        // running total after every member. Example: main COOL and sub SEXY, with cool stats 40
        // and 60, raise TotalCool by 100 and leave TotalCute and TotalPretty untouched.
        if (main_string == "COOL" || sub_string == "COOL")
        {
            for (int i = 0; i < concert_controll.member_N; i++)
            {
                string input = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_cool");
                TotalCool = TotalCool + int.Parse(input);
                PlayerPrefs.SetInt("TotalCool", TotalCool);
            }
        }

        if (main_string == "CUTE" || sub_string == "CUTE")
        {
            for (int i = 0; i < concert_controll.member_N; i++)
            {
                string input = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_cute");
                TotalCute = TotalCute + int.Parse(input);
                PlayerPrefs.SetInt("TotalCute", TotalCute);
            }
        }


        if (main_string == "PRETTY" || sub_string == "PRETTY")
        {
            for (int i = 0; i < concert_controll.member_N; i++)
            {
                string input = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_pretty");
                TotalPretty = TotalPretty + int.Parse(input);
                PlayerPrefs.SetInt("TotalPretty", TotalPretty);
            }
        }

        if (main_string == "SEXY" || sub_string == "SEXY")
        {
            for (int i = 0; i < concert_controll.member_N; i++)
            {
                string input = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_sexy");
                TotalSexy = TotalSexy + int.Parse(input);
                PlayerPrefs.SetInt("TotalSexy", TotalSexy);
            }
        }

        // Saved under fixed keys, so these overwrite the previous concert's concepts.
        PlayerPrefs.SetString("main_string", main_string);
        PlayerPrefs.SetString("sub_string", sub_string);

        // Each label is a text_controll.data row read with the language code loaded in Start. The
        // concept line places the two picked concepts after their labels.
        time_content_text.text = string.Format("{0}", text_controll.data[762][setting_controll.lang_int]);
        concept_text.text = string.Format("{0} {1}\n{2} {3}", text_controll.data[763][setting_controll.lang_int], main_string, text_controll.data[764][setting_controll.lang_int], sub_string);
        concept_text_2.text = string.Format("{0}", text_controll.data[765][setting_controll.lang_int]);
        goods_text.text = string.Format("{0}", text_controll.data[766][setting_controll.lang_int]);
        concert_go_text.text = string.Format("{0} {1}", text_controll.data[6][setting_controll.lang_int], text_controll.data[294][setting_controll.lang_int]);
    }


    /// <summary>
    /// Runs on the InvokeRepeating started in Start. Each call decrements time_int and renders it
    /// as minutes and two-digit seconds.
    /// </summary>
    public void time_check()
    {
        if (time_int > 0)
        {
            time_int--;
            // Worked example: time_int 75 gives m 1, s 15, s_1 1, s_2 5, shown as "01:15". From
            // the starting value of 20, the first tick shows "00:19".
            int m = time_int / 60;
            int s = time_int - (m * 60);
            int s_1 = s / 10;
            int s_2 = s % 10;
            // Only exactly 600 skips the leading zero, printing "10:00".
            if (time_int == 600)
            {
                time_text.text = string.Format(m + ":" + s_1 + "" + s_2);
            }
            else
            {
                time_text.text = "0" + string.Format(m + ":" + s_1 + "" + s_2);
            }
        }

        // Reached on the tick that hits zero and on every later tick, because this method does not
        // cancel its own repeat. Cancelling fan_get ends both sales and fan spawns.
        // TutoConcertStart ensures the tutorial jump to step 98 happens only once.
        if (time_int == 0)
        {
            CancelInvoke("fan_get");
            concert_start_btn.SetActive(true);
            if (Tutorial_controll.Tutorial_N == 0 && !TutoConcertStart)
            {
                TUTORIAL.Tuto_Step_N = 98;
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().SetPrafab();
                TutoConcertStart = true;
            }
        }
    }

    /// <summary>
    /// First of four steps, each 0.5 s apart, that loop through Invoke. The steps are: all three
    /// arrows on; all off; only the first on; then the first two on, with concept_text_2 shown
    /// instead of concept_text. One cycle takes 2 s. At least three arrows are required.
    /// </summary>
    public void ing_controll()
    {
        concept_text.GetComponent<Text>().enabled = true;
        concept_text_2.GetComponent<Text>().enabled = false;

        for (int j = 0; j < arrow.Length; j++)
        {
            // Every step reapplies the same red tint, so the arrow colour stays fixed while only
            // their visibility animates.
            arrow[j].GetComponent<Image>().color = new Color(255, 0, 0, 255);
        }
        arrow[0].SetActive(true);
        arrow[1].SetActive(true);
        arrow[2].SetActive(true);

        Invoke("ing_controll_1", 0.5f);
    }

    /// <summary>
    /// Second step: hides all three arrows, then schedules step three.
    /// </summary>
    public void ing_controll_1()
    {
        concept_text.GetComponent<Text>().enabled = true;
        concept_text_2.GetComponent<Text>().enabled = false;

        for (int j = 0; j < arrow.Length; j++)
        {
            arrow[j].GetComponent<Image>().color = new Color(255, 0, 0, 255);
        }
        arrow[0].SetActive(false);
        arrow[1].SetActive(false);
        arrow[2].SetActive(false);

        Invoke("ing_controll_2", 0.5f);
    }

    /// <summary>
    /// Third step: only the first arrow is shown.
    /// </summary>
    public void ing_controll_2()
    {
        concept_text.GetComponent<Text>().enabled = true;
        concept_text_2.GetComponent<Text>().enabled = false;

        for (int j = 0; j < arrow.Length; j++)
        {
            arrow[j].GetComponent<Image>().color = new Color(255, 0, 0, 255);
        }
        arrow[0].SetActive(true);
        arrow[1].SetActive(false);
        arrow[2].SetActive(false);

        Invoke("ing_controll_3", 0.5f);
    }

    /// <summary>
    /// Fourth step: swaps the visible concept text and shows two arrows, then returns to
    /// ing_controll, closing the loop.
    /// </summary>
    public void ing_controll_3()
    {
        concept_text.GetComponent<Text>().enabled = false;
        concept_text_2.GetComponent<Text>().enabled = true;

        for (int j = 0; j < arrow.Length; j++)
        {
            arrow[j].GetComponent<Image>().color = new Color(255, 0, 0, 255);
        }
        arrow[0].SetActive(true);
        arrow[1].SetActive(true);
        arrow[2].SetActive(false);

        Invoke("ing_controll", 0.5f);
    }

    /// <summary>
    /// Collapses the panels: shows btn_up_down_con[1], hides [0], and moves up_panel to y 2554.
    /// btm_panel's height depends on ProducingNow and on whether BUFF_AD is zero. While Tutorial_N
    /// is 0, only the click sound plays and the layout is left as it is.
    /// </summary>
    public void btn_1()
    {
        // Both values are reloaded from PlayerPrefs on every press, so changes saved elsewhere
        // take effect at once.
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD", 0);

        // The click sound is skipped while an object named COMPANY_LOGO exists in the scene.
        if (GameObject.Find("COMPANY_LOGO"))
        {
            //NONE
        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        }

        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Producing_controll.ProducingNow == 3)
            {
                btn_up_down_con[1].SetActive(true);
                btn_up_down_con[0].SetActive(false);

                // A nonzero BUFF_AD raises btm_panel: 471 becomes 745.7 here, and 644.4 becomes
                // 922 in the branch below.
                if (shop_controll.BUFF_AD == 0)
                {
                    btm_panel.GetComponent<Transform>().localPosition = new Vector3(0, 471, 0);
                    up_panel.GetComponent<Transform>().localPosition = new Vector3(0, 2554, 0);
                }
                else
                {
                    btm_panel.GetComponent<Transform>().localPosition = new Vector3(0, 745.7f, 0);
                    up_panel.GetComponent<Transform>().localPosition = new Vector3(0, 2554, 0);
                }
            }
            else
            {
                btn_up_down_con[1].SetActive(true);
                btn_up_down_con[0].SetActive(false);

                if (shop_controll.BUFF_AD == 0)
                {
                    btm_panel.GetComponent<Transform>().localPosition = new Vector3(0, 644.4f, 0);
                    up_panel.GetComponent<Transform>().localPosition = new Vector3(0, 2554, 0);
                }
                else
                {
                    btm_panel.GetComponent<Transform>().localPosition = new Vector3(0, 922, 0);
                    up_panel.GetComponent<Transform>().localPosition = new Vector3(0, 2554, 0);
                }
            }
        }
    }

    /// <summary>
    /// In the tutorial, only step 95 with ProducingNow 3 expands the panels, using the same
    /// positions as Realbtn_2's ProducingNow 3 branch. Any other tutorial state plays the sound and
    /// leaves the layout unchanged. Outside the tutorial it defers to Realbtn_2.
    /// </summary>
    public void btn_2()
    {
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD", 0);

        if (GameObject.Find("COMPANY_LOGO"))
        {
            //NONE
        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        }

        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N == 95 && Producing_controll.ProducingNow == 3)
            {
                btn_up_down_con[1].SetActive(false);
                btn_up_down_con[0].SetActive(true);

                if (shop_controll.BUFF_AD == 0)
                {
                    btm_panel.GetComponent<Transform>().localPosition = new Vector3(0, -163, 0);
                    up_panel.GetComponent<Transform>().localPosition = new Vector3(0, 257, 0);
                }
                else
                {
                    btm_panel.GetComponent<Transform>().localPosition = new Vector3(0, 99.588f, 0);
                    up_panel.GetComponent<Transform>().localPosition = new Vector3(0, 529, 0);
                }
            }
        }
        else
        {
            Realbtn_2();
        }
    }

    /// <summary>
    /// Expands the panels: shows btn_up_down_con[0], hides [1], and places btm_panel and up_panel
    /// according to ProducingNow (3 or other) and BUFF_AD (zero or not). Unlike btn_1 and btn_2, it
    /// plays no sound.
    /// </summary>
    public void Realbtn_2()
    {
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD", 0);

        if (Producing_controll.ProducingNow == 3)
        {
            btn_up_down_con[1].SetActive(false);
            btn_up_down_con[0].SetActive(true);

            // With BUFF_AD nonzero, btm_panel moves from -163 to 99.588 and up_panel from 257 to
            // 529.
            if (shop_controll.BUFF_AD == 0)
            {
                btm_panel.GetComponent<Transform>().localPosition = new Vector3(0, -163, 0);
                up_panel.GetComponent<Transform>().localPosition = new Vector3(0, 257, 0);
            }
            else
            {
                btm_panel.GetComponent<Transform>().localPosition = new Vector3(0, 99.588f, 0);
                up_panel.GetComponent<Transform>().localPosition = new Vector3(0, 529, 0);
            }
        }
        else
        {
            btn_up_down_con[1].SetActive(false);
            btn_up_down_con[0].SetActive(true);

            // A ProducingNow other than 3 uses higher positions: btm_panel 0 and up_panel 429, or
            // 267.75 and 697.16 when BUFF_AD is set.
            if (shop_controll.BUFF_AD == 0)
            {
                btm_panel.GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
                up_panel.GetComponent<Transform>().localPosition = new Vector3(0, 429, 0);
            }
            else
            {
                btm_panel.GetComponent<Transform>().localPosition = new Vector3(0, 267.75f, 0);
                up_panel.GetComponent<Transform>().localPosition = new Vector3(0, 697.160f, 0);
            }
        }
    }

    /// <summary>
    /// Repeating tick started by fan_count and cancelled by time_check. When up_panel sits at y
    /// 2098, the tick only rolls for a pre-order. Otherwise it sets motion_set_concert and may
    /// spawn one fan animation instead.
    /// </summary>
    public void fan_get()
    {
        // Unity's Vector3 == uses a small tolerance, so this holds only when the panel is at or
        // extremely near (0, 2098, 0).
        if (up_panel.GetComponent<Transform>().localPosition == new Vector3(0, 2098f, 0))
        {
            sell_motion_concert.motion_set_concert = false;
            // The odds on each tick are 3 in N, with N of 20, 5, 10 and 7 for buff -0.5, 0.5, 1
            // and 0.2: that is 15%, 60%, 30% and about 43%. These are exact float comparisons, so
            // the stored buff must equal one of these literals.
            if (concert_controll.concert_buff_check == -0.5f)
            {
                int ran = Random.Range(0, 20);
                if (ran < 3)
                {
                    get_pre_order();
                }

            }
            if (concert_controll.concert_buff_check == 0.5f)
            {
                int ran = Random.Range(0, 5);
                if (ran < 3)
                {
                    get_pre_order();
                }
            }
            if (concert_controll.concert_buff_check == 1f)
            {
                int ran = Random.Range(0, 10);
                if (ran < 3)
                {
                    get_pre_order();
                }
            }
            if (concert_controll.concert_buff_check == 0.2f)
            {
                int ran = Random.Range(0, 7);

                if (ran < 3)
                {
                    get_pre_order();
                }
            }
        }
        else
        {
            // Same die sizes as above, but results 0, 1 and 2 each spawn one sell_motion_concert
            // in a different lane. The lanes are fan_folder_3 at y -31, fan_folder_2 at y -74 and
            // fan_folder at y -162, all starting at x -2813.
            sell_motion_concert.motion_set_concert = true;
            if (concert_controll.concert_buff_check == -0.5f)
            {
                int ran = Random.Range(0, 20);
                if (ran == 0)
                {
                    // _child2 holds the prefab asset only so its localScale can be copied onto the
                    // instance, since SetParent keeps world scale by default.
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_3").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -31, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (ran == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -74, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (ran == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -162, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
            if (concert_controll.concert_buff_check == 0.5f)
            {
                int ran = Random.Range(0, 5);
                if (ran == 0)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_3").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -31, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (ran == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -74, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (ran == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -162, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
            if (concert_controll.concert_buff_check == 1f)
            {
                int ran = Random.Range(0, 10);
                if (ran == 0)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_3").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -31, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (ran == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -74, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (ran == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -162, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
            if (concert_controll.concert_buff_check == 0.2f)
            {
                int ran = Random.Range(0, 7);
                if (ran == 0)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_3").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -31, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (ran == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -74, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (ran == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813, -162, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
        }
    }

    /// <summary>
    /// Adds one pre-order's revenue to the shared concert_sell_profit according to the rank tier.
    /// Below 500 it adds 15,000; the next tiers add 30,000, 60,000, 120,000, 240,000 and 360,000;
    /// from 100,000,000 up it adds 720,000. A negative rank adds nothing. Example: rank 25,000
    /// falls in 10,000–99,999 and adds 60,000.
    /// </summary>
    public void get_pre_order()
    {
        // fan_50 multiplies every tier and is fixed at 1 here, so each amount is added as written.
        long fan_50 = 1;
        if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500)
        {
            sell_motion_concert.concert_sell_profit += 15000 * fan_50;
        }
        if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            sell_motion_concert.concert_sell_profit += 30000 * fan_50;
        }
        if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
        {
            sell_motion_concert.concert_sell_profit += 60000 * fan_50;
        }
        if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
        {
            sell_motion_concert.concert_sell_profit += 120000 * fan_50;
        }
        if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
        {
            sell_motion_concert.concert_sell_profit += 240000 * fan_50;
        }
        if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
        {
            sell_motion_concert.concert_sell_profit += 360000 * fan_50;
        }
        if (100000000 <= schedule_controll.test_tatal_rank)
        {
            sell_motion_concert.concert_sell_profit += 720000 * fan_50;
        }
        // Refreshes the display through the scene object named Concert_sell(Clone), found by name
        // rather than through this instance.
        GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().money_text();


    }

    /// <summary>
    /// Uses test_tatal_rank to set how many flowers show and how often fan_get repeats; the first
    /// tick comes 1 s after this call. Higher tiers tick faster and show more flowers, with a
    /// random chance of one extra.
    /// </summary>
    public void fan_count()
    {
        // Below 500: all flowers are hidden and fan_get ticks once per second. A negative rank
        // matches no tier, so fan_get never starts.
        if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500)
        {
            for (int i = 0; i < flower.Length; i++)
            {
                flower[i].SetActive(false);
            }
            InvokeRepeating("fan_get", 1f, 1f);
        }
        if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            // 500–9,999: a 1-in-10 chance (ran 0) of showing one flower, otherwise none.
            int ran = Random.Range(0, 10);
            if (ran == 0)
            {
                for (int i = 0; i < flower.Length; i++)
                {
                    flower[i].SetActive(false);
                }
                flower[0].SetActive(true);
            }
            else
            {
                for (int i = 0; i < flower.Length; i++)
                {
                    flower[i].SetActive(false);
                }
            }

            // Example: rank 2,300 with buff 0.5 and up_panel at y 2098 averages 0.6 / 0.7 ≈ 0.86
            // pre-orders per second, each worth 30,000.
            InvokeRepeating("fan_get", 1f, 0.7f);
        }
        if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
        {
            // 10,000–99,999: ran 8 or 9, a 20% chance, shows one flower, otherwise none; ticks
            // every 0.5 s.
            int ran = Random.Range(0, 10);
            if (ran >= 8)
            {
                for (int i = 0; i < flower.Length; i++)
                {
                    flower[i].SetActive(false);
                }
                flower[0].SetActive(true);
            }
            else
            {
                for (int i = 0; i < flower.Length; i++)
                {
                    flower[i].SetActive(false);
                }
            }

            InvokeRepeating("fan_get", 1f, 0.5f);
        }
        if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
        {
            // 100,000–999,999: a 40% chance of two flowers, otherwise one; ticks every 0.4 s.
            int ran = Random.Range(0, 10);
            if (ran >= 6)
            {
                for (int i = 0; i < flower.Length; i++)
                {
                    flower[i].SetActive(false);
                }
                flower[0].SetActive(true);
                flower[1].SetActive(true);
            }
            else
            {
                for (int i = 0; i < flower.Length; i++)
                {
                    flower[i].SetActive(false);
                }
                flower[0].SetActive(true);
            }

            InvokeRepeating("fan_get", 1f, 0.4f);
        }
        if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
        {
            // 1,000,000–9,999,999: ran 4 to 9, a 60% chance, shows three flowers, otherwise two;
            // ticks every 0.3 s.
            int ran = Random.Range(0, 10);
            if (ran >= 4)
            {
                for (int i = 0; i < flower.Length; i++)
                {
                    flower[i].SetActive(false);
                }
                flower[0].SetActive(true);
                flower[1].SetActive(true);
                flower[2].SetActive(true);
            }
            else
            {
                for (int i = 0; i < flower.Length; i++)
                {
                    flower[i].SetActive(false);
                }
                flower[0].SetActive(true);
                flower[1].SetActive(true);
            }

            InvokeRepeating("fan_get", 1f, 0.3f);
        }
        if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
        {
            // 10,000,000–99,999,999: an 80% chance of four flowers, otherwise three; ticks every
            // 0.2 s. At least four flowers are required.
            int ran = Random.Range(0, 10);
            if (ran >= 2)
            {
                for (int i = 0; i < flower.Length; i++)
                {
                    flower[i].SetActive(false);
                }
                flower[0].SetActive(true);
                flower[1].SetActive(true);
                flower[2].SetActive(true);
                flower[3].SetActive(true);
            }
            else
            {
                for (int i = 0; i < flower.Length; i++)
                {
                    flower[i].SetActive(false);
                }
                flower[0].SetActive(true);
                flower[1].SetActive(true);
                flower[2].SetActive(true);
            }

            InvokeRepeating("fan_get", 1f, 0.2f);
        }
        // 100,000,000 and up: every flower is shown and fan_get ticks ten times per second.
        if (100000000 <= schedule_controll.test_tatal_rank)
        {
            for (int i = 0; i < flower.Length; i++)
            {
                flower[i].SetActive(true);
            }
            InvokeRepeating("fan_get", 1f, 0.1f);
        }
    }

    /// <summary>
    /// Begins the concert itself. It marks an event as running, sets concert_chcek_int to 2, calls
    /// concert_respwan with GameOBJ_name set to "NowConcert", re-enables the schedule button,
    /// spawns the CONCERT prefab under Main_panel, and finally destroys this object. Destroying the
    /// object also ends its pending Invoke and InvokeRepeating calls.
    /// </summary>
    public void concert_go()
    {
        Event_controller.NowEvent = true;
        concert_notifi.concert_chcek_int = 2;
        if (Tutorial_controll.Tutorial_N == 0)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            // Gray_panel is reparented and sent to the back before it is deactivated.
            // GameObject.Find cannot locate an inactive object, and each of these lines looks the
            // panel up again.
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            GameObject.Find("Gray_panel").SetActive(false);
        }

        Main_controll.GameOBJ_name = ("NowConcert");
        GameObject.Find("Main_panel").GetComponent<Main_controll>().concert_respwan();

        // Restores the schedule button and its image to full white, re-enabling the button for
        // input.
        GameObject.Find("schedule").GetComponent<Button>().enabled = true;
        GameObject.Find("schedule").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        GameObject.Find("schedule_img").GetComponent<Image>().color = new Color32(255, 255, 255, 255);

        Main_controll._child2 = (GameObject)Resources.Load("Prefab/" + "CONCERT");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/" + "CONCERT"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        // localPosition and localScale are copied from the prefab asset because SetParent keeps
        // world values by default.
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Writes concert_sell_profit to profit_text in up to four groups. Language codes 1, 4, 5 and 6
    /// group by 10^4, with man_s, eok_s and jo_s at 10^4, 10^8 and 10^12. All other codes group by
    /// 10^3, reusing the same three labels at 10^3, 10^6 and 10^9. Trailing zero groups are
    /// omitted, and a negative profit matches no branch, leaving the text unchanged.
    /// </summary>
    public void money_text()
    {

        // The non-short-circuit | evaluates all four comparisons, but the result matches ||.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // These are the remainders below 10^12, 10^8 and 10^4. Because a_a equals a mod 10^8
            // and a_a_a equals a_a mod 10^4, a zero at one level means every smaller remainder is
            // zero too.
            long a = sell_motion_concert.concert_sell_profit % 1000000000000;
            long a_a = sell_motion_concert.concert_sell_profit % 100000000;
            long a_a_a = sell_motion_concert.concert_sell_profit % 10000;


            // Later ifs overwrite earlier ones. If a is 0, the jo-only text wins; else if a_a is
            // 0, the jo and eok text; else if a_a_a is 0, the three-group text; otherwise all four
            // groups. Example: 1,230,000,000,000 has a 230,000,000,000 and a_a 0, so it shows 1
            // jo_s 2,300 eok_s.
            if (sell_motion_concert.concert_sell_profit >= 1000000000000)
            {
                if ((a_a_a) == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", sell_motion_concert.concert_sell_profit / 1000000000000, Money_controll.jo_s, a / 100000000, Money_controll.eok_s, a_a / 10000, Money_controll.man_s, text_controll.G_text);
                }

                if ((a_a) == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", sell_motion_concert.concert_sell_profit / 1000000000000, Money_controll.jo_s, a / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (a == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 1000000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if ((a_a_a) != 0 && (a_a) != 0 && a != 0)
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", sell_motion_concert.concert_sell_profit / 1000000000000, Money_controll.jo_s, a / 100000000, Money_controll.eok_s, a_a / 10000, Money_controll.man_s, a_a_a, text_controll.G_text);
                }
            }

            // Example: 150,000,000 has a_a 50,000,000 and a_a_a 0, so it shows 1 eok_s 5,000
            // man_s. If a_a is also 0, the second if overwrites this with eok only.
            if (sell_motion_concert.concert_sell_profit < 1000000000000 && sell_motion_concert.concert_sell_profit >= 100000000)
            {
                if ((a_a_a) == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", sell_motion_concert.concert_sell_profit / 100000000, Money_controll.eok_s, a_a / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if ((a_a) == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if ((a_a_a) != 0 && (a_a) != 0)
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", sell_motion_concert.concert_sell_profit / 100000000, Money_controll.eok_s, a_a / 10000, Money_controll.man_s, a_a_a, text_controll.G_text);
                }
            }

            // Example: 45,000 has a_a_a 5,000, so the else branch prints 4 man_s followed by 5,000
            // and the G_text suffix.
            if (sell_motion_concert.concert_sell_profit < 100000000 && sell_motion_concert.concert_sell_profit >= 10000)
            {
                if ((a_a_a) == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 10000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}", sell_motion_concert.concert_sell_profit / 10000, Money_controll.man_s, a_a_a, text_controll.G_text);
                }
            }

            // Below 10,000, the value is printed whole with n0 group separators, e.g. 9,500.
            if (sell_motion_concert.concert_sell_profit < 10000 && sell_motion_concert.concert_sell_profit >= 0)
            {
                profit_text.text = string.Format("{0:n0}{1}", sell_motion_concert.concert_sell_profit, text_controll.G_text);
            }
        }



        else //else 영어
        {
            // Same structure and overwrite order as above, with remainders below 10^9, 10^6 and
            // 10^3.
            long a = sell_motion_concert.concert_sell_profit % 1000000000;
            long a_a = sell_motion_concert.concert_sell_profit % 1000000;
            long a_a_a = sell_motion_concert.concert_sell_profit % 1000;

            if (sell_motion_concert.concert_sell_profit >= 1000000000)
            {
                if ((a_a_a) == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", sell_motion_concert.concert_sell_profit / 1000000000, Money_controll.jo_s, a / 1000000, Money_controll.eok_s, a_a / 1000, Money_controll.man_s, text_controll.G_text);
                }

                if ((a_a) == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", sell_motion_concert.concert_sell_profit / 1000000000, Money_controll.jo_s, a / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (a == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 1000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if ((a_a_a) != 0 && (a_a) != 0 && a != 0)
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", sell_motion_concert.concert_sell_profit / 1000000000, Money_controll.jo_s, a / 1000000, Money_controll.eok_s, a_a / 1000, Money_controll.man_s, a_a_a, text_controll.G_text);
                }
            }

            // Example: 2,500,000 has a_a 500,000 and a_a_a 0, so it shows 2 eok_s 500 man_s.
            if (sell_motion_concert.concert_sell_profit < 1000000000 && sell_motion_concert.concert_sell_profit >= 1000000)
            {
                if ((a_a_a) == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", sell_motion_concert.concert_sell_profit / 1000000, Money_controll.eok_s, a_a / 1000, Money_controll.man_s, text_controll.G_text);
                }
                if ((a_a) == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if ((a_a_a) != 0 && (a_a) != 0)
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", sell_motion_concert.concert_sell_profit / 1000000, Money_controll.eok_s, a_a / 1000, Money_controll.man_s, a_a_a, text_controll.G_text);
                }
            }

            // Example: 45,000 has a_a_a 0 and prints 45 man_s.
            if (sell_motion_concert.concert_sell_profit < 1000000 && sell_motion_concert.concert_sell_profit >= 1000)
            {
                if ((a_a_a) == 0)
                {
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 1000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}", sell_motion_concert.concert_sell_profit / 1000, Money_controll.man_s, a_a_a, text_controll.G_text);
                }
            }

            // Below 1,000, the value is printed whole followed by G_text.
            if (sell_motion_concert.concert_sell_profit < 1000 && sell_motion_concert.concert_sell_profit >= 0)
            {
                profit_text.text = string.Format("{0:n0}{1}", sell_motion_concert.concert_sell_profit, text_controll.G_text);
            }
        }

    }
}
