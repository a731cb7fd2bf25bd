/*
 * Runs a timed concert pre-sale screen and then hands off to the concert itself. Start loads the
 * concert members from PlayerPrefs and averages their fan counts into
 * schedule_controll.test_tatal_rank. That rank picks a tier, and fan_count uses the tier to choose
 * how many flower images show and how often fan_get repeats. lang picks a random main and sub
 * concept, adds the members' matching stats into static totals and fills the labels. While
 * up_panel sits at y 2098, fan_get rolls for get_pre_order, which adds tier-based profit to a
 * shared static and redraws it through money_text; at other positions it spawns fan prefabs
 * instead. time_check counts time_int down to zero, stops fan_get and shows the button whose
 * handler, concert_go, spawns the CONCERT prefab and destroys this object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class concert_sell : MonoBehaviour
{
    /// <summary>
    /// Labels filled by lang, time_check and money_text; time_text shows the countdown and
    /// profit_text the running pre-sale total.
    /// </summary>
    public Text time_text;
    public Text time_content_text;
    public Text profit_text;
    public Text goods_text;
    public Text concept_text;
    public Text concept_text_2;
    public Text concert_go_text;

    /// <summary>
    /// Read per group in _light_stick; when it is empty the two light_stick images are hidden.
    /// </summary>
    public string LightStick_ID;
    /// <summary>
    /// Sum of each member's stored passion float, rebuilt from zero in Start; within this class it
    /// is only accumulated.
    /// </summary>
    public float Idolpassion;

    /// <summary>
    /// Hidden in Start and shown by time_check once time_int reaches zero.
    /// </summary>
    public GameObject concert_start_btn;

    /// <summary>
    /// Manager figure parts whose sprites are chosen by manager_N in Start; both leg objects get
    /// the same "_d" sprite.
    /// </summary>
    public GameObject m_hair;
    public GameObject m_clo;
    public GameObject m_leg1;
    public GameObject m_leg2;

    /// <summary>
    /// Four images: fan_count decides how many are active and _light_stick decides which sprite
    /// they all share.
    /// </summary>
    public GameObject[] flower = new GameObject[4];

    /// <summary>
    /// The two light_stick images are used when art_light_stick_on is 0; light, stick and deco are
    /// used in the other mode.
    /// </summary>
    public GameObject[] light_stick = new GameObject[2];
    public GameObject light;
    public GameObject stick;
    public GameObject deco;

    /// <summary>
    /// Raw per-group PlayerPrefs strings, split in _light_stick into the public id arrays below.
    /// </summary>
    private string art_stick;
    private string art_light;
    private string art_deco;

    /// <summary>
    /// art_light split on '_'; element 2 selects the flower icon in _light_stick, so the string
    /// needs at least three '_'-separated parts.
    /// </summary>
    public string[] light_num;
    public string[] stick_id;
    public string[] light_id;
    public string[] deco_id;

    /// <summary>
    /// Static concept pair chosen by lang; sub_string is always a different concept from
    /// main_string.
    /// </summary>
    public static string main_string;
    public static string sub_string;

    /// <summary>
    /// Static stat totals. Nothing in this class resets them, so each lang call adds onto whatever
    /// they already held.
    /// </summary>
    public static int TotalCool;
    public static int TotalCute;
    public static int TotalPretty;
    public static int TotalSexy;

    /// <summary>
    /// Countdown ticks left. Start sets it to 20 and each time_check call removes one.
    /// </summary>
    public int time_int;

    /// <summary>
    /// Keeps time_check from jumping the tutorial to step 98 more than once after the countdown
    /// ends.
    /// </summary>
    private bool TutoConcertStart = false;

    /// <summary>
    /// Three indicator images blinked by the four-step ing_controll loop.
    /// </summary>
    public GameObject[] arrow = new GameObject[3];

    /// <summary>
    /// Panels placed by btn_1, btn_2 and Realbtn_2; fan_get reads up_panel's exact local position
    /// to choose between earning and spawning fans.
    /// </summary>
    public GameObject up_panel;
    public GameObject btm_panel;
    /// <summary>
    /// Two toggles kept in opposite states: btn_1 shows index 1 and hides index 0, and btn_2 and
    /// Realbtn_2 do the reverse.
    /// </summary>
    public GameObject[] btn_up_down_con = new GameObject[2];

    // Use this for initialization
    void Start()
    {
        // lang_int must be read before lang runs, because every text lookup there uses it as the
        // column.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // member_N sets the length of every member loop in this class; ConcertMember is rebuilt as
        // a new list on each Start, so stale IDs never carry over.
        concert_controll.member_N = PlayerPrefs.GetInt("member_N");
        Concert.ConcertMember = new List<string>();

        // Manager sprites are loaded by number from Resources, e.g. manager_N 2 loads
        // "manager_hair_2", "manager_clo_2" and "manager_clo_2_d".
        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");

        // Member IDs are stored as strings under "ConcertMemberNumber0", "ConcertMemberNumber1"
        // and so on, up to member_N - 1.
        for (int i = 0; i < concert_controll.member_N; i++)
        {
            string _char_N = PlayerPrefs.GetString("ConcertMemberNumber" + i);
            Concert.ConcertMember.Add(_char_N);
        }

        // Both totals are zeroed before the loop so that reopening the screen doesn't add onto the
        // last sum.
        manage_company.AllFan = 0;
        Idolpassion = 0;

        for (int i = 0; i < concert_controll.member_N; i++)
        {
            // Each member's fan count is stored as a string, parsed as a float and truncated to
            // long; a missing or non-numeric value makes float.Parse throw.
            string c_f = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_fan");
            float c_f_f = float.Parse(c_f);
            manage_company.AllFan = manage_company.AllFan + (long)c_f_f;
            Idolpassion = Idolpassion + PlayerPrefs.GetFloat("Me_Idol_Passion_" + Concert.ConcertMember[i]);
        }

        // The division is long division done before the float cast, so the fraction is lost: fans
        // of 1000 and 1501 give 2501 / 2 = 1250, not 1250.5. A member_N of 0 throws
        // DivideByZeroException here.
        float me = (float)(manage_company.AllFan / concert_controll.member_N);
        PlayerPrefs.SetString("AllFanAverage_" + IdolGroup.NowGroup_N, me.ToString());

        // The average goes through PlayerPrefs as a string and is truncated to long again; the
        // resulting test_tatal_rank picks the tier in both fan_count and get_pre_order.
        string AllFanAve_N = PlayerPrefs.GetString("AllFanAverage_" + IdolGroup.NowGroup_N);
        float AllFanAve_f = float.Parse(AllFanAve_N);
        schedule_controll.test_tatal_rank = (long)AllFanAve_f;

        // Must be loaded before fan_count schedules fan_get, which compares it with exactly -0.5,
        // 0.5, 1 and 0.2f; any other value makes fan_get neither spawn fans nor earn profit.
        concert_controll.concert_buff_check = PlayerPrefs.GetFloat("concert_buff_check");

        // Depends on test_tatal_rank having just been set above. It schedules fan_get at the
        // tier's interval.
        fan_count();

        _light_stick();

        // With time_check firing immediately and then at each interval, 20 ticks reach zero after
        // 19 × 0.3 = 5.7 s when Tutorial_N is 0, and after 19 s otherwise.
        time_int = 20;
        concert_start_btn.SetActive(false);
        // The "concert" button is disabled and greyed out and its image hidden while this screen
        // is up; this class never turns them back on.
        GameObject.Find ("concert").GetComponent<Button> ().enabled = false;
        GameObject.Find ("concert").GetComponent<Image> ().color = new Color32 (120, 120, 120, 255);
        GameObject.Find ("concert_img").SetActive (false);
        // Runs after ConcertMember is filled, because it reads each member's stats.
        lang();

        // Starts a blinking loop that re-arms itself every 0.5 s until this object is destroyed.
        ing_controll();

        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
       
        money_text();

        // When Tutorial_N is 0 the countdown ticks every 0.3 s instead of every 1 s, which
        // shortens the wait.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            InvokeRepeating("time_check", 0f, 0.3f);
        }
        else
        {
            InvokeRepeating("time_check", 0f, 1f);
        }

        // When ProducingNow is 3, btn_1 is used unless the tutorial is at step 95. Note that btn_1
        // only moves the panels when Tutorial_N is not 0, so in the tutorial at other steps it
        // just plays the button sound.
        if (Producing_controll.ProducingNow == 3)
        {
            if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 95)
            {
                btn_2();
            }
            else
            btn_1();
        }
        else
        {
            btn_2();
        }
    }

    /// <summary>
    /// Dresses the flower images and light stick art for the current group in one of two modes,
    /// chosen by the per-group art_light_stick_on flag.
    /// </summary>
    public void _light_stick()
    {
        manage_light_stick.art_light_stick_on = PlayerPrefs.GetInt("art_light_stick_on" + IdolGroup.NowGroup_N);

        if (manage_light_stick.art_light_stick_on == 0 )
        {
           
            Debug.LogFormat("????");

            stick.SetActive(false);
            light.SetActive(false);
            deco.SetActive(false);

            // In this mode a single ID picks the "lightstick_" sprite for both light_stick images;
            // an empty ID hides them instead.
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


            // Every part of the ID overwrites the sprite of all four flowers, so the last part
            // wins: "3_7" leaves every flower on "icon_165_7".
            string[] result = LightStick_ID.Split('_');

            for (int i = 0; i < result.Length; i++)
            {
                if (result[i] == null)
                {
                    result[i] = "1";
                }
                else
                {
                    for (int j = 0; j < flower.Length; j++)
                    {
                        flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_" + result[i]);
                    }
                }
            }
        }
        else
        {

            // In this mode three '/'-keyed strings each give their first '/' part as a sprite name
            // under "Light_Stick/".
            art_light = PlayerPrefs.GetString("art_light/" + IdolGroup.NowGroup_N);
            art_stick = PlayerPrefs.GetString("art_stick/" + IdolGroup.NowGroup_N);
            art_deco = PlayerPrefs.GetString("art_deco/" + IdolGroup.NowGroup_N);

            light_stick[0].SetActive(false);
            light_stick[1].SetActive(false);

            stick.SetActive(true);
            light.SetActive(true);
            deco.SetActive(true);

            stick_id = art_stick.Split('/');
            light_id = art_light.Split('/');
            deco_id = art_deco.Split('/');

            char[] del2 = new char[] { '_' };
            // Splits the whole art_light string on '_'; with fewer than three parts, reading
            // light_num[2] throws IndexOutOfRangeException.
            light_num = art_light.Split(del2);

            stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + light_id[0]);
            light.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + stick_id[0]);
            deco.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + deco_id[0]);

            // Maps light_num[2] from "0" to "11" onto a flower icon, e.g. "4" gives "icon_165_4"
            // and "9" gives "icon_165_3". Each test is separate, so a value outside that set
            // leaves the flower sprites as they were.
            if (light_num[2] == "0")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_10");
                }
            }
            if (light_num[2] == "1")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_11");
                }
            }
            if (light_num[2] == "2")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_1");
                }
            }
            if (light_num[2] == "3")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_2");
                }
            }
            if (light_num[2] == "4")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_4");
                }
            }
            if (light_num[2] == "5")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_5");
                }
            }
            if (light_num[2] == "6")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_9");
                }
            }
            if (light_num[2] == "7")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_7");
                }
            }
            if (light_num[2] == "8")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_8");
                }
            }
            if (light_num[2] == "9")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_3");
                }
            }
            if (light_num[2] == "10")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_10");
                }
            }
            if (light_num[2] == "11")
            {
                for (int j = 0; j < flower.Length; j++)
                {
                    flower[j].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_165_12");
                }
            }
        }
    }

    /// <summary>
    /// Rolls the concert concept pair, adds the members' stats for both concepts into the static
    /// totals and saves them, then fills the screen's labels.
    /// </summary>
    public void lang()
    {
        // Random.Range with int bounds excludes the upper bound, so main_pick is 0 to 3 and each of
        // the four concepts is equally likely.
        int main_pick = Random.Range(0, 4);

        if (main_pick == 0)
        {
            main_string = "COOL";

            // Each sub_pick chooses one of the three concepts other than main, with a one-in-three
            // chance each.
            int sub_pick = Random.Range(0, 3);

            if (sub_pick == 0)
            {
                sub_string = "CUTE";
            }
            if (sub_pick == 1)
            {
                sub_string = "PRETTY";
            }
            if (sub_pick == 2)
            {
                sub_string = "SEXY";
            }
        }

        if (main_pick == 1)
        {
            main_string = "CUTE";

            int sub_pick = Random.Range(0, 3);

            if (sub_pick == 0)
            {
                sub_string = "COOL";
            }
            if (sub_pick == 1)
            {
                sub_string = "PRETTY";
            }
            if (sub_pick == 2)
            {
                sub_string = "SEXY";
            }
        }

        if (main_pick == 2)
        {
            main_string = "PRETTY";

            int sub_pick = Random.Range(0, 3);

            if (sub_pick == 0)
            {
                sub_string = "CUTE";
            }
            if (sub_pick == 1)
            {
                sub_string = "COOL";
            }
            if (sub_pick == 2)
            {
                sub_string = "SEXY";
            }
        }

        if (main_pick == 3)
        {
            main_string = "SEXY";

            int sub_pick = Random.Range(0, 3);

            if (sub_pick == 0)
            {
                sub_string = "CUTE";
            }
            if (sub_pick == 1)
            {
                sub_string = "PRETTY";
            }
            if (sub_pick == 2)
            {
                sub_string = "COOL";
            }
        }

        // Exactly two of these four blocks run on each call, one for main and one for sub. Each
        // member's stat is stored as a string and parsed with int.Parse, which throws on empty or
        // non-numeric data.
        if (main_string == "COOL" || sub_string == "COOL")
        {
            for (int i = 0; i < concert_controll.member_N; i++)
            {
                string _char_cool = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_cool");
                TotalCool = TotalCool + int.Parse(_char_cool);
                // Saved inside the loop, so the stored value is the running total after each
                // member: cool stats of 30 and 45 starting from 0 store 30 and then 75.
                PlayerPrefs.SetInt("TotalCool", TotalCool);
            }
        }
        if (main_string == "CUTE" || sub_string == "CUTE")
        {
            for (int i = 0; i < concert_controll.member_N; i++)
            {
                string _char_cute = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_cute");
                TotalCute = TotalCute + int.Parse(_char_cute);
                PlayerPrefs.SetInt("TotalCute", TotalCute);
            }
        }
        if (main_string == "PRETTY" || sub_string == "PRETTY")
        {
            for (int i = 0; i < concert_controll.member_N; i++)
            {
                string _char_pretty = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_pretty");
                TotalPretty = TotalPretty + int.Parse(_char_pretty);
                PlayerPrefs.SetInt("TotalPretty", TotalPretty);
            }
        }
        if (main_string == "SEXY" || sub_string == "SEXY")
        {
            for (int i = 0; i < concert_controll.member_N; i++)
            {
                string _char_sexy = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_sexy");
                TotalSexy = TotalSexy + int.Parse(_char_sexy);
                PlayerPrefs.SetInt("TotalSexy", TotalSexy);
            }
        }
        // Saves the chosen pair under fixed keys so it is still available after this object is
        // destroyed.
        PlayerPrefs.SetString("main_string", main_string);
        PlayerPrefs.SetString("sub_string", sub_string);

        // Each label comes from text_controll.data, with the row picked by a fixed number and the
        // column by the lang_int string.
        time_content_text.text = string.Format("{0}",
            (string)text_controll.data[762][setting_controll.lang_int]);

        // The first line pairs a label with main_string and the second pairs a label with
        // sub_string.
        concept_text.text = string.Format("{0} {1}\n{2} {3}",
          (string)text_controll.data[763][setting_controll.lang_int], main_string, (string)text_controll.data[764][setting_controll.lang_int], sub_string);

        concept_text_2.text = string.Format("{0}",
           (string)text_controll.data[765][setting_controll.lang_int]);

        goods_text.text = string.Format("{0}",
            (string)text_controll.data[766][setting_controll.lang_int]);

        concert_go_text.text = string.Format("{0} {1}",
            (string)text_controll.data[6][setting_controll.lang_int], (string)text_controll.data[294][setting_controll.lang_int]); // concert go!!
    }


    /// <summary>
    /// Called repeatedly by InvokeRepeating from Start. Each call removes one tick, redraws the
    /// clock and, once at zero, ends the sale.
    /// </summary>
    public void time_check()
    {
        if (time_int > 0)
        {
            time_int = time_int - 1;
            // Splits the remaining ticks into minutes and two second digits. For example, 19 gives
            // m 0, s1 1 and s2 9, which shows as "00:19".
            int m = time_int / 60;
            int s = time_int - (m * 60);
            int s1 = s / 10;
            int s2 = s % 10;
            // Only exactly 600 skips the leading "0", so it shows "10:00" instead of "010:00".
            if (time_int == 600)
            {
                time_text.text = string.Format(m.ToString() + ":" + s1.ToString() + s2.ToString());
            }
            else
            {
                time_text.text = "0" + string.Format(m.ToString() + ":" + s1.ToString() + s2.ToString());
            }

        }
        // This block runs again on every later tick, because time_check keeps repeating; stopping
        // fan_get and showing the button again has no further effect.
        if (time_int == 0)
        {
            // Stops fan_get, so no more pre-order profit or fan spawns happen once the countdown
            // ends.
            CancelInvoke("fan_get");
            concert_start_btn.SetActive(true);

            // Moves the tutorial to step 98 and rebuilds its prefab only on the first zero tick.
            if(Tutorial_controll.Tutorial_N == 0 && TutoConcertStart == false)
            {
                TUTORIAL.Tuto_Step_N = 98;
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().SetPrafab();
                TutoConcertStart = true;
            }
        }
    }

    /// <summary>
    /// Step one of a four-step, 0.5 s blink cycle (2 s in all) that runs until the object is
    /// destroyed: all three arrows on, then all off, then the first alone, then the first two.
    /// </summary>
    public void ing_controll()
    {
        concept_text.GetComponent<Text>().enabled = true;
        concept_text_2.GetComponent<Text>().enabled = false;

        for (int i = 0; i < arrow.Length; i++)
        {
            arrow[i].GetComponent<Image>().color = new Color(255, 0, 0, 255);
        }

        arrow[0].SetActive(true);
        arrow[1].SetActive(true);
        arrow[2].SetActive(true);
        
        Invoke("ing_controll_1", 0.5f);
    }

    /// <summary>
    /// Second step: all arrows hidden, with concept_text still visible.
    /// </summary>
    public void ing_controll_1()
    {
        concept_text.GetComponent<Text>().enabled = true;
        concept_text_2.GetComponent<Text>().enabled = false;

        for (int i = 0; i < arrow.Length; i++)
        {
            arrow[i].GetComponent<Image>().color = new Color(255, 0, 0, 255);
        }

        arrow[0].SetActive(false);
        arrow[1].SetActive(false);
        arrow[2].SetActive(false);

        Invoke("ing_controll_2", 0.5f);
    }

    /// <summary>
    /// Third step: only arrow 0 is visible.
    /// </summary>
    public void ing_controll_2()
    {
        concept_text.GetComponent<Text>().enabled = true;
        concept_text_2.GetComponent<Text>().enabled = false;

        for (int i = 0; i < arrow.Length; i++)
        {
            arrow[i].GetComponent<Image>().color = new Color(255, 0, 0, 255);
        }

        arrow[0].SetActive(true);
        arrow[1].SetActive(false);
        arrow[2].SetActive(false);

        Invoke("ing_controll_3", 0.5f);
    }

    /// <summary>
    /// Fourth step: concept_text_2 replaces concept_text and arrows 0 and 1 show. It then calls
    /// ing_controll to restart the cycle.
    /// </summary>
    public void ing_controll_3()
    {
        concept_text.GetComponent<Text>().enabled = false;
        concept_text_2.GetComponent<Text>().enabled = true;

        for (int i = 0; i < arrow.Length; i++)
        {
            arrow[i].GetComponent<Image>().color = new Color(255, 0, 0, 255);
        }

        arrow[0].SetActive(true);
        arrow[1].SetActive(true);
        arrow[2].SetActive(false);

        Invoke("ing_controll", 0.5f);
    }

    /// <summary>
    /// Reloads ProducingNow and BUFF_AD from PlayerPrefs so the layout matches the saved state, not
    /// values left in memory.
    /// </summary>
    public void btn_1()
    {
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        // The button sound plays only when no "COMPANY_LOGO" object is found.
        if (GameObject.Find("COMPANY_LOGO"))
        {
        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        }

        // The layout changes only outside the tutorial. up_panel is moved to y 2554, and
        // btm_panel's height depends on ProducingNow and BUFF_AD, e.g. ProducingNow 3 with BUFF_AD
        // 0 puts it at y 471.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Producing_controll.ProducingNow == 3)
            {
                btn_up_down_con[1].SetActive(true);
                btn_up_down_con[0].SetActive(false);

                if (shop_controll.BUFF_AD == 0)
                {
                    btm_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 471f, 0);
                    up_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 2554f, 0);
                }
                else
                {
                    btm_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 745.7f, 0);
                    up_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 2554f, 0);
                }
            }
            else
            {
                btn_up_down_con[1].SetActive(true);
                btn_up_down_con[0].SetActive(false);

                if (shop_controll.BUFF_AD == 0)
                {
                    btm_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 644.4f, 0);
                    up_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 2554f, 0);
                }
                else
                {
                    btm_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 922, 0);
                    up_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 2554f, 0);
                }
            }
        }

    }
       

    /// <summary>
    /// Plays the button sound, then sets the panel layout. During the tutorial it does so only at
    /// step 95 with ProducingNow 3; outside the tutorial it defers to Realbtn_2. At any other
    /// tutorial step it changes nothing but the sound.
    /// </summary>
    public void btn_2()
    {
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        if (GameObject.Find("COMPANY_LOGO"))
        {
        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        }

        // Same positions as Realbtn_2's ProducingNow-3 case, applied directly so the tutorial at
        // step 95 gets the same layout without calling Realbtn_2.
        if(Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 95)
        {
            if (Producing_controll.ProducingNow == 3)
            {
                btn_up_down_con[1].SetActive(false);
                btn_up_down_con[0].SetActive(true);

                if (shop_controll.BUFF_AD == 0)
                {
                    btm_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, -163f, 0);
                    up_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 257f, 0);
                }
                else
                {
                    btm_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 99.588f, 0);
                    up_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 529f, 0);
                }
            }
        }

        if (Tutorial_controll.Tutorial_N != 0)
        {
            Realbtn_2();
        }
    }

    /// <summary>
    /// Sets the layout from a four-way table of ProducingNow (3 or not) and BUFF_AD (0 or not). For
    /// example, ProducingNow 2 with BUFF_AD 0 puts btm_panel at y 0 and up_panel at y 429.
    /// </summary>
    public void Realbtn_2()
    {
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
        
        if (Producing_controll.ProducingNow == 3)
        {
            btn_up_down_con[1].SetActive(false);
            btn_up_down_con[0].SetActive(true);

            if (shop_controll.BUFF_AD == 0)
            {
                btm_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, -163f, 0);
                up_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 257f, 0);
            }
            else
            {
                btm_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 99.588f, 0);
                up_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 529f, 0);
            }
        }
        else
        {
            btn_up_down_con[1].SetActive(false);
            btn_up_down_con[0].SetActive(true);

            if (shop_controll.BUFF_AD == 0)
            {
                btm_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 0, 0);
                up_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 429f, 0);
            }
            else
            {
                btm_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 267.75f, 0);
                up_panel.GetComponent<RectTransform>().localPosition = new Vector3(0, 697.16f, 0);
            }
        }
    }

    /// <summary>
    /// Repeated at the tier interval set by fan_count. The exact Vector3 equality means only a
    /// local position of exactly (0, 2098, 0) takes the pre-order branch; any other position spawns
    /// fans instead.
    /// </summary>
    public void fan_get()
        {
        if (up_panel.GetComponent<RectTransform>().localPosition == new Vector3(0, 2098f, 0) )
        {
            // The sell_motion_concert static flag is set false in this branch and true in the
            // other.
            sell_motion_concert.motion_set_concert = false;
            // The chance of a pre-order per call depends on the buff: -0.5 gives 3 in 20 (15%),
            // 0.5 gives 3 in 5 (60%), 1 gives 3 in 10 (30%) and 0.2f gives 3 in 7 (about 43%).
            if (concert_controll.concert_buff_check == -0.5)
            {
                int rand = Random.Range(0, 20);
                if (rand < 3)
                {
                    get_pre_order();
                }
            }
            if (concert_controll.concert_buff_check == 0.5)
            {
                int rand = Random.Range(0, 5);
                if (rand < 3)
                {
                    get_pre_order();
                }
            }
            if (concert_controll.concert_buff_check == 1)
            {
                int rand = Random.Range(0, 10);
                if (rand < 3)
                {
                    get_pre_order();
                }
            }
            // The value is compared with the float literal 0.2f, so only a stored value equal to
            // that float matches.
            if (concert_controll.concert_buff_check == 0.2f)
            {
                int rand = Random.Range(0, 7);
                if (rand < 3)
                {
                    get_pre_order();
                }
            }
        } 
        else
        {
            sell_motion_concert.motion_set_concert = true;

            // The same odds as the pre-order branch, split over three rows: rand 0 spawns into
            // fan_folder_3 at y -31, 1 into fan_folder_2 at y -74 and 2 into fan_folder at y -162,
            // all starting at x -2813. Any higher roll spawns nothing.
            if (concert_controll.concert_buff_check == -0.5)
            {
                int rand = Random.Range(0, 20);
                if (rand == 0)
                {
                    float posx = Random.Range(-162f, -31f);
                        // _child2 holds the prefab asset so that its scale can be copied onto the
                        // new instance after it is reparented.
                        Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                        // The local position is set after SetParent, so the spawn point is
                        // relative to the row folder; if that folder is missing, Find returns null
                        // and this line throws.
                        Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_3").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-2813f, -31f, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand == 1)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -74f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand == 2)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -162f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand >= 3)
                {
                    //nothing
                }

            }
            // The 0.5 buff uses the same three spawn rows with rand in 0 to 4, so 3 calls in 5
            // spawn a fan.
            if (concert_controll.concert_buff_check == 0.5)
            {
                int rand = Random.Range(0, 5);
                if (rand == 0)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_3").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -31f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand == 1)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -74f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand == 2)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -162f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand >= 3)
                {
                    //nothing
                }
            }
            // The 1 buff uses the same rows with rand in 0 to 9, so 3 calls in 10 spawn a fan.
            if (concert_controll.concert_buff_check == 1f)
            {
                int rand = Random.Range(0, 10);
                if (rand == 0)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_3").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -31f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand == 1)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -74f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand == 2)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -162f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand >= 3)
                {
                    //nothing
                }
            }
            // The 0.2f buff uses the same rows with rand in 0 to 6, so 3 calls in 7 spawn a fan.
            if (concert_controll.concert_buff_check == 0.2f)
            {
                int rand = Random.Range(0, 7);
                if (rand == 0)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_3").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -31f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand == 1)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -74f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand == 2)
                {
                    float posx = Random.Range(-162f, -31f);
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_concert");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_concert"));
                    Main_controll._child.transform.SetParent(GameObject.Find("fan_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-2813f, -162f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (rand >= 3)
                {
                    //nothing
                }
            }
        }
    }

    /// <summary>
    /// Adds one pre-order's profit for the rank tier to the shared static total. The tiers run from
    /// 15000 below 500 up to 720000 at 100000000 and above, all multiplied by extra, which is 1.
    /// For example, rank 1250 adds 30000. A negative rank matches no tier and adds nothing.
    /// </summary>
    public void get_pre_order()
    {
        long extra = 1;

        if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500)
        {
            sell_motion_concert.concert_sell_profit = sell_motion_concert.concert_sell_profit + (15000 * extra);
        }
        if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            sell_motion_concert.concert_sell_profit = sell_motion_concert.concert_sell_profit + (30000 * extra);
        }
        if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
        {
            sell_motion_concert.concert_sell_profit = sell_motion_concert.concert_sell_profit + (60000 * extra);
        }
        if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
        {
            sell_motion_concert.concert_sell_profit = sell_motion_concert.concert_sell_profit + (120000 * extra);
        }
        if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
        {
            sell_motion_concert.concert_sell_profit = sell_motion_concert.concert_sell_profit + (240000 * extra);
        }
        if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
        {
            sell_motion_concert.concert_sell_profit = sell_motion_concert.concert_sell_profit + (360000 * extra);
        }
        if (100000000 <= schedule_controll.test_tatal_rank)
        {
            sell_motion_concert.concert_sell_profit = sell_motion_concert.concert_sell_profit + (720000 * extra);
        }
        // Redraws through the instance found by the name "Concert_sell(Clone)" rather than this
        // one, so an object with that name must exist in the scene.
        GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().money_text();
    }

    /// <summary>
    /// Uses the same tier boundaries as get_pre_order, and the ranges don't overlap, so at most one
    /// branch runs. Higher tiers show more flowers and repeat fan_get faster, always starting after
    /// 1 s. A negative rank matches no branch, so fan_get is never scheduled.
    /// </summary>
    public void fan_count()
    {
        // Below 500, no flowers show and fan_get runs every 1.0 s.
        if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500)
        {
            for (int i = 0; i < flower.Length; i++)
            {
                flower[i].SetActive(false);
            }
            InvokeRepeating("fan_get", 1.0f, 1.0f);
        }
        // From 500 to 9999, rand 0 (1 in 10) shows one flower; the interval is 0.7 s.
        if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            int rand = Random.Range(0, 10);
            if (rand == 0)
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

            InvokeRepeating("fan_get", 1.0f, 0.7f);
        }
        // From 10000 to 99999, rand 8 or 9 (2 in 10) shows one flower and otherwise none; the
        // interval is 0.5 s.
        if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
        {
            int rand = Random.Range(0, 10);
            if (rand >= 8)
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
            InvokeRepeating("fan_get", 1.0f, 0.50f);
        }
        // From 100000 to 999999, 4 in 10 rolls show two flowers and the rest show one; the
        // interval is 0.4 s.
        if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
        {
            int rand = Random.Range(0, 10);
            if (rand >= 6)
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
            InvokeRepeating("fan_get", 1.0f, 0.40f);
        }
        // From 1000000 to 9999999, 6 in 10 rolls show three flowers and the rest show two; the
        // interval is 0.3 s.
        if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
        {
            int rand = Random.Range(0, 10);
            if (rand >= 4)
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
            InvokeRepeating("fan_get", 1.0f, 0.30f);
        }
        // From 10000000 to 99999999, 8 in 10 rolls show all four flowers and the rest show three;
        // the interval is 0.2 s.
        if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
        {
            int rand = Random.Range(0, 10);
            if (rand >= 2)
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
            InvokeRepeating("fan_get", 1.0f, 0.20f);
        }
        // At 100000000 and above, all four flowers always show and fan_get runs every 0.1 s.
        if (100000000 <= schedule_controll.test_tatal_rank)
        {
            for (int i = 0; i < flower.Length; i++)
            {
                flower[i].SetActive(true);
            }
            InvokeRepeating("fan_get", 1.0f, 0.1f);
        }
    }

    /// <summary>
    /// Button handler that ends the sale. It marks an event as running, advances the tutorial if it
    /// is active, restores the schedule button, spawns the CONCERT prefab under Main_panel, plays a
    /// sound and destroys this object, which also stops its repeating invokes.
    /// </summary>
    public void concert_go()
    {
        Event_controller.NowEvent = true;
        concert_notifi.concert_chcek_int = 2;

        if(Tutorial_controll.Tutorial_N == 0)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            // Gray_panel is found and moved under the tutorial before it is deactivated, because
            // GameObject.Find doesn't return inactive objects. Doing these steps in another order
            // would make the later Finds return null.
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            GameObject.Find("Gray_panel").SetActive(false);
        }

        // GameOBJ_name is set before concert_respwan is called on Main_panel.
        Main_controll.GameOBJ_name = "NowConcert";
        GameObject.Find("Main_panel").GetComponent<Main_controll>().concert_respwan();

        GameObject.Find("schedule").GetComponent<Button>().enabled = true;
        GameObject.Find("schedule").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        GameObject.Find("schedule_img").GetComponent<Image>().color = new Color32(255, 255, 255, 255);

        // The loaded prefab asset supplies the local position and scale that the new instance
        // copies after it is reparented.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/CONCERT");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/CONCERT"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Writes concert_sell_profit into profit_text using large-number units. For lang_int "1", "4",
    /// "5" or "6", the units are 10,000, 100,000,000 and 1,000,000,000,000; for any other language
    /// they are 1,000, 1,000,000 and 1,000,000,000. The unit suffixes come from Money_controll and
    /// the trailing suffix from text_controll.G_text. A negative profit matches no range and leaves
    /// the text unchanged.
    /// </summary>
    public void money_text()
    {
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // These remainders below each unit decide which parts are printed. Because each larger
            // unit is a multiple of the smaller ones, a zero remainder at a larger unit means the
            // smaller remainders are zero too.
            long SeJo_2 = sell_motion_concert.concert_sell_profit % 1000000000000;
            long EoK_2 = sell_motion_concert.concert_sell_profit % 100000000;
            long Man_2 = sell_motion_concert.concert_sell_profit % 10000;
            long jue_2 = sell_motion_concert.concert_sell_profit % 1;

            // The tests run in order and a later match overwrites an earlier one, so when SeJo_2
            // is 0 the bare top-unit form wins.
            if (sell_motion_concert.concert_sell_profit >= 1000000000000)
            {
                if (Man_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", sell_motion_concert.concert_sell_profit / 1000000000000, Money_controll.jo_s, SeJo_2 / 100000000, Money_controll.eok_s, EoK_2 / 10000, Money_controll.man_s, text_controll.G_text);
                if (EoK_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", sell_motion_concert.concert_sell_profit / 1000000000000, Money_controll.jo_s, SeJo_2 / 100000000, Money_controll.eok_s, text_controll.G_text);
                if (SeJo_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 1000000000000, Money_controll.jo_s, text_controll.G_text);
                if (Man_2 != 0 && EoK_2 != 0 && SeJo_2 != 0)
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", sell_motion_concert.concert_sell_profit / 1000000000000, Money_controll.jo_s, SeJo_2 / 100000000, Money_controll.eok_s, EoK_2 / 10000, Money_controll.man_s, Man_2, text_controll.G_text);
            }
            // For example, 123,450,000 gives Man_2 0 and EoK_2 23,450,000, which prints as "1",
            // the eok suffix, then "2,345", the man suffix and G_text.
            if (sell_motion_concert.concert_sell_profit < 1000000000000 && sell_motion_concert.concert_sell_profit >= 100000000)
            {
                if (Man_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", sell_motion_concert.concert_sell_profit / 100000000, Money_controll.eok_s, EoK_2 / 10000, Money_controll.man_s, text_controll.G_text);
                if (EoK_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 100000000, Money_controll.eok_s, text_controll.G_text);
                if (Man_2 != 0 && EoK_2 != 0)
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", sell_motion_concert.concert_sell_profit / 100000000, Money_controll.eok_s, EoK_2 / 10000, Money_controll.man_s, Man_2, text_controll.G_text);
            }
            // For example, 56,780 gives 5 units of 10,000 plus a remainder of 6,780, which prints
            // both parts.
            if (sell_motion_concert.concert_sell_profit < 100000000 && sell_motion_concert.concert_sell_profit >= 10000)
            {
                if (Man_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 10000, Money_controll.man_s, text_controll.G_text);
                else
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}", sell_motion_concert.concert_sell_profit / 10000, Money_controll.man_s, Man_2, text_controll.G_text);
            }
            // Below the smallest unit, the whole amount is printed with digit grouping.
            if (sell_motion_concert.concert_sell_profit >= 0 && sell_motion_concert.concert_sell_profit < 10000)
            {
                profit_text.text = string.Format("{0:n0}{1}", sell_motion_concert.concert_sell_profit, text_controll.G_text);
            }
        }
        else
        {
            // Thousands-based units for the other languages, following the same nesting rule as
            // the branch above.
            long SeJo_2 = sell_motion_concert.concert_sell_profit % 1000000000;
            long EoK_2 = sell_motion_concert.concert_sell_profit % 1000000;
            long Man_2 = sell_motion_concert.concert_sell_profit % 1000;
            long jue_2 = sell_motion_concert.concert_sell_profit % 1;

            if (sell_motion_concert.concert_sell_profit >= 1000000000)
            {
                if (Man_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", sell_motion_concert.concert_sell_profit / 1000000000, Money_controll.jo_s, SeJo_2 / 1000000, Money_controll.eok_s, EoK_2 / 1000, Money_controll.man_s, text_controll.G_text);
                if (EoK_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", sell_motion_concert.concert_sell_profit / 1000000000, Money_controll.jo_s, SeJo_2 / 1000000, Money_controll.eok_s, text_controll.G_text);
                if (SeJo_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 1000000000, Money_controll.jo_s, text_controll.G_text);
                if (Man_2 != 0 && EoK_2 != 0 && SeJo_2 != 0)
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", sell_motion_concert.concert_sell_profit / 1000000000, Money_controll.jo_s, SeJo_2 / 1000000, Money_controll.eok_s, EoK_2 / 1000, Money_controll.man_s, Man_2, text_controll.G_text);
            }
            // For example, 2,500,000 gives Man_2 0 and EoK_2 500,000, which prints as "2", the eok
            // suffix, then "500", the man suffix and G_text.
            if (sell_motion_concert.concert_sell_profit < 1000000000 && sell_motion_concert.concert_sell_profit >= 1000000)
            {
                if (Man_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", sell_motion_concert.concert_sell_profit / 1000000, Money_controll.eok_s, EoK_2 / 1000, Money_controll.man_s, text_controll.G_text);
                if (EoK_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 1000000, Money_controll.eok_s, text_controll.G_text);
                if (Man_2 != 0 && EoK_2 != 0)
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", sell_motion_concert.concert_sell_profit / 1000000, Money_controll.eok_s, EoK_2 / 1000, Money_controll.man_s, Man_2, text_controll.G_text);
            }
            if (sell_motion_concert.concert_sell_profit < 1000000 && sell_motion_concert.concert_sell_profit >= 1000)
            {
                if (Man_2 == 0)
                    profit_text.text = string.Format("{0:n0}{1}{2}", sell_motion_concert.concert_sell_profit / 1000, Money_controll.man_s, text_controll.G_text);
                else
                    profit_text.text = string.Format("{0:n0}{1} {2:n0}{3}", sell_motion_concert.concert_sell_profit / 1000, Money_controll.man_s, Man_2, text_controll.G_text);
            }
            // Below 1,000, the amount is printed as is, followed by G_text.
            if (sell_motion_concert.concert_sell_profit >= 0 && sell_motion_concert.concert_sell_profit < 1000)
            {
                profit_text.text = string.Format("{0:n0}{1}", sell_motion_concert.concert_sell_profit, text_controll.G_text);
            }
        }
    }
}
