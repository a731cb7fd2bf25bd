/*
 * Shows the money, fan and EXP results of a finished four-week schedule and then commits that
 * outcome to saved game state. Start reads static totals left by the schedule code, works out
 * spending from the group's fan-average tier and the company level, fills the labels and may spawn
 * fan gift prefabs. money_text and money_text_2 write the profit in digit groups that depend on
 * the language setting. btn_exit saves money, EXP, fans, quest counters and the calendar to
 * PlayerPrefs, runs pending events and popups, and destroys the result and schedule objects.
 * spending_long and fan_gain carry values from Start to btn_exit on the same object, so Start must
 * run first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class sche_result_controll : MonoBehaviour
{
    /// <summary>
    /// Two objects swapped as a pair by panel_2_open and panel_2_close: index 1 is shown while
    /// panel_2 is moved down to y -563, index 0 while it is back at -288.24.
    /// </summary>
    public GameObject[] panel_open = new GameObject[2];

    /// <summary>
    /// Headings that change_lang fills from localized rows; the ...T_text fields below receive the
    /// computed figures.
    /// </summary>
    public Text sche_result_text;
    public Text income_text;
    public Text spending_text;
    public Text total_profit_text;
    public Text incresed_fan_text;
    public Text total_exp_text_text;

    public Text incomeT_text;
    public Text spendingT_text;
    public Text total_profitT_text;
    public Text plus_fanT_text;
    public Text total_exp_text;
    public Text fan_gift_text;
    public Text _preparing_text;

    public Text fan_buff_text;
    public Text operating_text;
    public Text activity_text;
    public Text act_member_T;
    public Text oper_T;
    public Text act_T;
    /// <summary>
    /// Badge objects that Start shows only when the matching buff is active; total_profit_buff is
    /// hidden again when the profit is a loss.
    /// </summary>
    public GameObject fan_buff_img;
    public GameObject total_profit_buff;
    public GameObject total_exp_buff;
    public GameObject panel_2;
    /// <summary>
    /// Set in Start and read again in btn_exit: spending_long equals members × rank_spending_money
    /// + operating_long.
    /// </summary>
    public long spending_long;
    public long total_ptofit_long;
    public long operating_long;

    /// <summary>
    /// Prize strings gathered during the schedule; being static, they outlive this object until
    /// btn_exit copies each one into a TrophyInfo key and empties the list.
    /// </summary>
    public static List<string> PrizeInfo = new List<string>();
    public static int plus_fan_int;
    /// <summary>
    /// Count of members who took part, set before this screen opens; it multiplies the per-member
    /// cost in Start and is reset to 0 in btn_exit.
    /// </summary>
    public static int sche_member_N;
    /// <summary>
    /// Per-member cost picked in Start from the fan-average tier, from 5,000 up to 1,000,000; reset
    /// to 0 in btn_exit.
    /// </summary>
    public long rank_spending_money;
    float fan_buff_gain;
    /// <summary>
    /// Fans later added to every member in btn_exit; it keeps bad_controll.fan_N plus the buff
    /// share after Start clears fan_N, and is zeroed once applied.
    /// </summary>
    int fan_gain;
    /// <summary>
    /// Show the schedule's resource counts from Get_iron, written once by iron_result.
    /// </summary>
    public Text iron_t; //나무
    public Text brick_t;//벽돌
    public Text apple_t;//사과

    /// <summary>
    /// Income minus spending, computed in Start and written out by money_text; realreal_profit_2 is
    /// the value money_text_2 writes out.
    /// </summary>
    public long realreal_profit;
    public long realreal_profit_2;

    /// <summary>
    /// Removes the effect clones for result code 1 of sche_notifi_controll.suc_fail_N.
    /// GameObject.Find returns null when SCHEDULE(Clone) is absent, and reading .transform then
    /// throws. The loop only repeats the destroy calls once per child of that object, and Destroy
    /// takes effect at frame end.
    /// </summary>
    public void great_suc_go()
    {
        foreach (Transform child in GameObject.Find("SCHEDULE(Clone)").transform)
        {
            Destroy(GameObject.Find("Confetti(Clone)"));
            Destroy(GameObject.Find("G_SUCCESS(Clone)"));
            Destroy(GameObject.Find("bbanbbare(Clone)"));
        }

    }
    /// <summary>
    /// Same cleanup for result code 2.
    /// </summary>
    public void suc_go()
    {
        foreach (Transform child in GameObject.Find("SCHEDULE(Clone)").transform)
        {
            Destroy(GameObject.Find("Confetti(Clone)"));
            Destroy(GameObject.Find("SUCCESS(Clone)"));
        }
    }
    /// <summary>
    /// Same cleanup for result code 3.
    /// </summary>
    public void fail_go()
    {
        foreach (Transform child in GameObject.Find("SCHEDULE(Clone)").transform)
        {
            Destroy(GameObject.Find("FAIL(Clone)"));
        }

    }

	/// <summary>
	/// Runs 3.5 s after Start through Invoke, during tutorial step 0. It shows the tutorial arrow,
	/// puts an exit marker clone under TUTORIAL(Clone) and turns on its Gray_panel; btn_exit
	/// removes the marker and hides that panel again. The prefab is loaded a second time only so
	/// that its localScale can be copied onto the clone after SetParent.
	/// </summary>
	public void TutorialArrowSet()
	{
		TUTORIAL.TutorialArrow.SetActive(true);
		TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(663f, 1014f, 0f);
		GameObject exit_marker;
        GameObject exit_prefab;
        GameObject tutorial_obj = GameObject.Find("TUTORIAL(Clone)");
        exit_prefab = (GameObject)Resources.Load("Prefab/TUTORIAL/TUTO_manage_Exit");
        exit_marker = Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_manage_Exit")) as GameObject;
        exit_marker.transform.SetParent(tutorial_obj.transform);
        exit_marker.transform.localPosition = new Vector3(663f, 863f, 0f);
        exit_marker.transform.localScale = exit_prefab.transform.localScale;
        TUTORIAL tutorial = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
        tutorial.Gray_panel.SetActive(true);

	}
    /// <summary>
    /// Spawns one gift prefab in gitf_window at y -111; fan_gift_2 uses y -515.65, so a second gift
    /// sits below the first. Both overwrite the shared Main_controll._child and _child2. _child2
    /// holds the loaded prefab only so its localScale can be copied to the clone, since SetParent
    /// keeps world scale by default.
    /// </summary>
    public void fan_gift()
    {
        Main_controll._child2 = (GameObject)(Resources.Load("Prefab/gift_pref"));
        Main_controll._child = Instantiate(Resources.Load("Prefab/gift_pref")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("gitf_window").transform);
        Main_controll._child.transform.localPosition = new Vector3(0, -111f, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    public void fan_gift_2()
    {
        Main_controll._child2 = (GameObject)(Resources.Load("Prefab/gift_pref"));
        Main_controll._child = Instantiate(Resources.Load("Prefab/gift_pref")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("gitf_window").transform);
        Main_controll._child.transform.localPosition = new Vector3(0, -515.6531f, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Writes the three schedule resource counts held statically in Get_iron; Start calls it once.
    /// </summary>
    public void iron_result()
    {
        iron_t.text = string.Format("{0}", Get_iron.sche_iron);
        brick_t.text = string.Format("{0}", Get_iron.sche_brick);
        apple_t.text = string.Format("{0}", Get_iron.sche_apple);        
    }
    // Use this for initialization
    void Start()
    {
        // Start builds the whole screen in one pass: the tutorial step, resource counts, buff
        // flags, effect cleanup, badges, labels, then the money and fan figures. Later steps read
        // values set by earlier ones, such as the buff flags and lang_int, so the order matters.
        GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(0xFF, 0xBF, 0x0F, 0xFF);
        // In tutorial step 0 the tutorial advances at once and the exit arrow appears 3.5 s later.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
			// Invoke looks the method up by its string name, so renaming TutorialArrowSet breaks
			// this call without any compile error.
			Invoke ("TutorialArrowSet", 3.5f);
        }
        // Recorded as the active screen's name; btn_exit clears it again.
        Main_controll.GameOBJ_name = this.gameObject.name;
        iron_result();
        // The buff flags move from PlayerPrefs into shop_controll statics and are 0 when a key is
        // absent. A value of 1 turns on the badges and effects below and in btn_exit.
        shop_controll.BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
        shop_controll.BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        // suc_fail_N picks which effect clones are removed: 1 calls great_suc_go, 2 calls suc_go,
        // 3 calls fail_go, and any other value removes none.
        if (sche_notifi_controll.suc_fail_N == 1)
        {
            great_suc_go();
        }
        if (sche_notifi_controll.suc_fail_N == 2)
        {
            suc_go();
        }
        if (sche_notifi_controll.suc_fail_N == 3)
        {
            fail_go();
        }
        // Example: a total_fan_buff of 15 shows the badge with "+15%"; a value of zero or less
        // hides it.
        if (schedule_controll.total_fan_buff > 0)
        {
            fan_buff_img.SetActive(true);
            fan_buff_text.text = string.Format("+{0}%", schedule_controll.total_fan_buff);
        }
        else
        {
            fan_buff_img.SetActive(false);
        }
        if (shop_controll.BUFF_EXP == 1)
        {
            total_exp_buff.SetActive(true);
        }
        else
        {
            total_exp_buff.SetActive(false);
        }
        if (shop_controll.BUFF_PROFIT == 1)
        {
            total_profit_buff.SetActive(true);
        }
        else
        {
            total_profit_buff.SetActive(false);
        }

        // lang_int has to be loaded before CustomProcess_2 and change_lang, because every label
        // and the money formatting index text_controll.data with it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();


        // Gross income for the schedule, with thousands separators and the currency text.
        incomeT_text.text = string.Format("{0:n0}{1}", income_controll.income_long, text_controll.G_text);

        // Row 1439 is a localized word shown in brackets, followed by the member count, e.g. "X4"
        // for four members.
        act_member_T.text = string.Format("({1}) X{0:n0}", sche_member_N, text_controll.data[1439][setting_controll.lang_int]);
        // The group's stored fan average is parsed and truncated to a long, and it picks one of
        // seven tiers below. The ranges are half-open and contiguous, so exactly one tier matches
        // any value of 0 or more. A negative average matches none, which leaves
        // rank_spending_money at its earlier value and spawns no gift.
        string _avearge_num = PlayerPrefs.GetString("AllFanAverage_" + IdolGroup.NowGroup_N);
        float _avearge_float = float.Parse(_avearge_num);
        schedule_controll.test_tatal_rank = (long)_avearge_float;

        // Random.Range with ints excludes the upper bound, so i runs from 0 to 9 and each tier's
        // gift chance is counted in tenths: 10% here, then 20%, 30%, 40%, 40%, 40% and 50%.
        if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500)
        {
            rank_spending_money = 5000;
            int i = UnityEngine.Random.Range(0, 10);
            if (i == 0)
            {
                fan_gift();
            }


        }
        if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            rank_spending_money = 10000;
            int i = UnityEngine.Random.Range(0, 10);
            if (0 <= i && i < 2)
            {
                fan_gift();
            }


        }
        if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
        {
            rank_spending_money = 50000;
            int i = UnityEngine.Random.Range(0, 10);
            if (0 <= i && i < 3)
            {
                fan_gift();
            }


        }
        if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
        {
            rank_spending_money = 100000;
            int i = UnityEngine.Random.Range(0, 10);
            if (0 <= i && i < 4)
            {
                fan_gift();
            }


        }
        // From this tier up, a gift can bring a second one. Inside the 40% gate, j adds fan_gift_2
        // 10% of the time here (4% overall), 20% in the next tier (8%), and 20% of 50% in the top
        // tier (10%).
        if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
        {
            rank_spending_money = 200000;
            int i = UnityEngine.Random.Range(0, 10);
            if (0 <= i && i < 4)
            {
                int j = UnityEngine.Random.Range(0, 10);
                if (j == 0)
                {
                    fan_gift_2();
                }
                fan_gift();
            }

        }
        if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
        {
            rank_spending_money = 500000;
            int i = UnityEngine.Random.Range(0, 10);
            if (0 <= i && i < 4)
            {
                int j = UnityEngine.Random.Range(0, 10);
                if (0 <= j && j < 2)
                {
                    fan_gift_2();
                }
                fan_gift();
            }

        }
        if (100000000 <= schedule_controll.test_tatal_rank)
        {
            rank_spending_money = 1000000;
            int i = UnityEngine.Random.Range(0, 10);
            if (0 <= i && i < 5)
            {
                int j = UnityEngine.Random.Range(0, 10);
                if (0 <= j && j < 2)
                {
                    fan_gift_2();
                }
                fan_gift();
            }
        }
        // Example: Company_Lv 3 and 4 members in the 50,000 tier give operating costs of 300,000
        // and spending of 4 × 50,000 + 300,000 = 500,000. act_T and oper_T show the two parts with
        // a leading minus.
        operating_long = Company_controll.Company_Lv * 100000;
        spending_long = sche_member_N * rank_spending_money + operating_long;
        spendingT_text.text = string.Format("{0:n0}{1}", spending_long, text_controll.G_text, text_controll.data[1339][setting_controll.lang_int]);
        act_T.text = string.Format("-{0:n0}{1}", rank_spending_money * sche_member_N, text_controll.G_text);
        oper_T.text = string.Format("-{0:n0}{1}", operating_long, text_controll.G_text);

        // realreal_profit can be negative. realreal_profit_2, which money_text_2 writes out, ends
        // up equal to it because its added term is multiplied by zero.
        realreal_profit = income_controll.income_long - spending_long;
        realreal_profit_2 = realreal_profit + realreal_profit * 0;
        // With the profit buff, a gain goes through money_text_2, while a loss goes through
        // money_text with the buff badge hidden, so the badge never appears beside a loss.
        if (shop_controll.BUFF_PROFIT == 1)
        {
            if (income_controll.income_long - spending_long >= 0)
            {
                money_text_2();
            }
            else
            {
                money_text();
                total_profit_buff.SetActive(false);
            }
        }
        else
        {
            money_text();
        }
        // Black for a gain or zero and red for a loss; this runs after the formatter, so it sets
        // the final colour.
        if (income_controll.income_long - spending_long >= 0)
        {
            total_profitT_text.GetComponent<Text>().color = new Color(0, 0, 0, 255);
        }
        else
        {
            total_profitT_text.GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }

        // fan_gain is what btn_exit later adds to every member's fan count. It has to be
        // set here because bad_controll.fan_N is cleared at the end of Start.
        fan_buff_gain = bad_controll.fan_N * schedule_controll.total_fan_buff / 100;
        // Example: fan_N 1,000 with total_fan_buff 15 gives a buff share of 150, so 1,150 is shown
        // and kept in fan_gain. The share is cast to int, which drops any fraction.
        plus_fanT_text.text = string.Format("{0:n0}", bad_controll.fan_N + (int)fan_buff_gain);
        fan_gain = bad_controll.fan_N + (int)fan_buff_gain;
        // With the EXP buff the screen shows three times the four weeks' EXP, what btn_exit adds
        // to company EXP.
        if (shop_controll.BUFF_EXP == 1)
        {
            total_exp_text.text = string.Format("{0}", 3 * (schedule_controll.save_week_exp[0] + schedule_controll.save_week_exp[1] + schedule_controll.save_week_exp[2] + schedule_controll.save_week_exp[3]));
        }
        else
        {
            total_exp_text.text = string.Format("{0}", schedule_controll.save_week_exp[0] + schedule_controll.save_week_exp[1] + schedule_controll.save_week_exp[2] + schedule_controll.save_week_exp[3]);
        }
        // The colour follows fan_N alone, not the buffed figure: zero or a loss shows red.
        if (bad_controll.fan_N > 0)
        {
            plus_fanT_text.GetComponent<Text>().color = new Color(0, 0, 0, 255);
        }
        else
        {
            plus_fanT_text.GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        // fan_N is reset so the next schedule starts counting from zero. The value survives only
        // in fan_gain until btn_exit.
        bad_controll.fan_N = 0;
        fan_buff_gain = 0;
    }

    /// <summary>
    /// Sets the fixed headings from text_controll.data rows, each row indexed by lang_int. It
    /// relies on Start having loaded lang_int and the Text_cont data first.
    /// </summary>
    public void change_lang()
    {
        sche_result_text.text = string.Format("{0}", text_controll.data[335][setting_controll.lang_int]);
        income_text.text = string.Format("{0}", text_controll.data[336][setting_controll.lang_int]);
        spending_text.text = string.Format("{0}", text_controll.data[337][setting_controll.lang_int]);
        total_profit_text.text = string.Format("{0}", text_controll.data[338][setting_controll.lang_int]);
        incresed_fan_text.text = string.Format("{0}", text_controll.data[339][setting_controll.lang_int]);
        total_exp_text_text.text = string.Format("{0}", text_controll.data[391][setting_controll.lang_int]);
        operating_text.text = string.Format("{0}", text_controll.data[444][setting_controll.lang_int]);
        activity_text.text = string.Format("{0}", text_controll.data[445][setting_controll.lang_int]);
        fan_gift_text.text = string.Format("{0}", text_controll.data[1424][setting_controll.lang_int]);
        _preparing_text.text = string.Format("{0}", text_controll.data[1425][setting_controll.lang_int]);

    }


    /// <summary>
    /// Moves panel_2 down to y -563 and swaps the two panel_open objects; panel_2_close reverses
    /// both. Both methods expect panel_open to hold two assigned objects.
    /// </summary>
    public void panel_2_open()
    {
        panel_2.GetComponent<Transform>().localPosition = new Vector3(0, -563f, 0);
        panel_open[0].SetActive(false);
        panel_open[1].SetActive(true);
    }
    public void panel_2_close()
    {
        panel_2.GetComponent<Transform>().localPosition = new Vector3(0, -288.24f, 0);
        panel_open[0].SetActive(true);
        panel_open[1].SetActive(false);
    }

    /// <summary>
    /// Receives step markers during btn_exit; the number left on screen is the last step reached if
    /// a later step throws.
    /// </summary>
    public Text _dg;
    /// <summary>
    /// Object whose children are the idol figures refreshed in btn_exit; it is chosen from
    /// whichever room is open.
    /// </summary>
    GameObject ParentObj;

    /// <summary>
    /// PlayerPrefs Review_i flag as read by Random_Review.
    /// </summary>
    int Review_i;
    /// <summary>
    /// Commits the finished schedule and closes the screen. The steps run in a fixed order: the
    /// profit is saved, the month advances before the event checks (so the month 2 and 9 rules see
    /// the new month), fan_gain is applied before it is zeroed, and the wish bonus reads fan counts
    /// after they have been written. It relies on Start having set spending_long and fan_gain on
    /// this object.
    /// </summary>
    public void btn_exit()
    {
        // Undoes what TutorialArrowSet created: the exit marker and the gray panel.
        if (Tutorial_controll.Tutorial_N == 0 && GameObject.Find("TUTO_manage_Exit(Clone)"))
        {
            Destroy(GameObject.Find("TUTO_manage_Exit(Clone)"));
            GameObject.Find("Gray_panel").SetActive(false);
        }


        _dg.text = string.Format("1");
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
        Event_controller.NoEventFalse();
        Main_controll.GameOBJ_name = "";
        _dg.text = string.Format("2");
        // Each prize goes to the next free TrophyInfo key, and the count is saved after each one,
        // so the keys stay consecutive. Example: NumofTrophy 3 with two prizes writes TrophyInfo3
        // and TrophyInfo4 and leaves the count at 5.
        for (int i = 0; i < PrizeInfo.Count; i++)
        {
            PlayerPrefs.SetString("TrophyInfo" + Trophy_controll.NumofTrophy, PrizeInfo[i]);
            Trophy_controll.NumofTrophy++;
            PlayerPrefs.SetInt("NumofTrophy", Trophy_controll.NumofTrophy);
        }
        _dg.text = string.Format("3");
        PrizeInfo.Clear();
        _dg.text = string.Format("4");
        // Per-schedule award state is reset so the next schedule starts clear.
        talk_box_controll.result_talk_N = 0;
        talk_box_talk_controll.award_int = 0;
        schedule_controll_2.award_check = 0;
        PlayerPrefs.SetInt("award_check", schedule_controll_2.award_check);
        _dg.text = string.Format("5");
        // Each of the four chosen schedule types gains one use, and a type chosen in two weeks
        // gains two. The new counts are saved under keys built from the type index.
        schedule_controll.sche_exp[schedule_controll.choice_N[0]]++;
        schedule_controll.sche_exp[schedule_controll.choice_N[1]]++;
        schedule_controll.sche_exp[schedule_controll.choice_N[2]]++;
        schedule_controll.sche_exp[schedule_controll.choice_N[3]]++;
        _dg.text = string.Format("5");
        PlayerPrefs.SetInt("sche_exp[" + schedule_controll.choice_N[0] + "]", schedule_controll.sche_exp[schedule_controll.choice_N[0]]);
        PlayerPrefs.SetInt("sche_exp[" + schedule_controll.choice_N[1] + "]", schedule_controll.sche_exp[schedule_controll.choice_N[1]]);
        PlayerPrefs.SetInt("sche_exp[" + schedule_controll.choice_N[2] + "]", schedule_controll.sche_exp[schedule_controll.choice_N[2]]);
        PlayerPrefs.SetInt("sche_exp[" + schedule_controll.choice_N[3] + "]", schedule_controll.sche_exp[schedule_controll.choice_N[3]]);
        // Marks the current group's schedule as no longer made.
        PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);
        // Profit totals are kept as strings so the full long range survives PlayerPrefs; both read
        // as "0" on a first run.
        string ss = PlayerPrefs.GetString("TotalProfit", "0");
        string ss_2 = PlayerPrefs.GetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, "0");
        _dg.text = string.Format("6");
        // Every branch adds income minus spending to Money_controll.living, refreshes it with
        // G_controll, and adds the same amount to the group total and the overall total. Example:
        // income 900,000 and spending 500,000 add 400,000 to each.
        if (shop_controll.BUFF_PROFIT == 1)
        {
            if (income_controll.income_long - spending_long >= 0)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", income_controll.income_long - spending_long + (income_controll.income_long - spending_long) * 0.3, text_controll.G_text);
                Money_controll.living += income_controll.income_long - spending_long + (income_controll.income_long - spending_long) * 0;//버프2 
                Money_controll.G_controll();

                long stt = (income_controll.income_long - spending_long + (income_controll.income_long - spending_long) * 0);
                long stt_2 = long.Parse(ss_2) + stt;
                PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, stt_2.ToString());
                long stt_3 = long.Parse(ss) + stt;
                PlayerPrefs.SetString("TotalProfit", stt_3.ToString());
            }
            else
            {
                Money_controll.living += income_controll.income_long - spending_long;
                Money_controll.G_controll();

                long stt = (income_controll.income_long - spending_long);
                long stt_2 = long.Parse(ss_2) + stt;
                PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, stt_2.ToString());
                long stt_3 = long.Parse(ss) + stt;
                PlayerPrefs.SetString("TotalProfit", stt_3.ToString());
            }
        }
        else
        {
            Money_controll.living += income_controll.income_long - spending_long;
            Money_controll.G_controll();

            long stt = (income_controll.income_long - spending_long);
            long stt_2 = long.Parse(ss_2) + stt;
            PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, stt_2.ToString());
            long stt_3 = long.Parse(ss) + stt;
            PlayerPrefs.SetString("TotalProfit", stt_3.ToString());
        }
        _dg.text = string.Format("7");
        // The overall profit is read back and copied into the float quest counter. Reaching the
        // stored maximum (1,000,000 if unset) flags Quest_Tq and refreshes the quest notice.
        ss = PlayerPrefs.GetString("TotalProfit", "0");
        QUEST.TQ_7_companyIncome_pt = long.Parse(ss);
        PlayerPrefs.SetFloat("TQ_7_companyIncome_pt", QUEST.TQ_7_companyIncome_pt);
        QUEST.TQ_7_companyIncome_pt = PlayerPrefs.GetFloat("TQ_7_companyIncome_pt", 0);
        QUEST.TQ_7_companyIncome_max = PlayerPrefs.GetFloat("TQ_7_companyIncome_max", 1000000);
        if (QUEST.TQ_7_companyIncome_pt >= QUEST.TQ_7_companyIncome_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        _dg.text = string.Format("8");
        // Every finished schedule adds one pet point and adds one to the TQ_1 schedule counter,
        // whose goal is 10 if unset.
        int pet_point = PlayerPrefs.GetInt("PetPoint_1", 0);
        pet_point++;
        PlayerPrefs.SetInt("PetPoint_1", pet_point);
        QUEST.TQ_1_schedule_pt = PlayerPrefs.GetFloat("TQ_1_schedule_pt", 0);
        QUEST.TQ_1_schedule_pt++;
        PlayerPrefs.SetFloat("TQ_1_schedule_pt", QUEST.TQ_1_schedule_pt);
        QUEST.TQ_1_schedule_pt = PlayerPrefs.GetFloat("TQ_1_schedule_pt", 0);
        QUEST.TQ_1_schedule_max = PlayerPrefs.GetFloat("TQ_1_schedule_max", 10);
        if (QUEST.TQ_1_schedule_pt >= QUEST.TQ_1_schedule_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }
        _dg.text = string.Format("9");
        // The daily counter moves only while DQ_0_schedule_i is 0, and it stops at its maximum (5
        // if unset), so repeated schedules can't push it past the goal. Reaching the goal flags
        // Quest_Dq.
        QUEST.DQ_0_schedule_i = PlayerPrefs.GetInt("DQ_0_schedule_i", 0);
        if (QUEST.DQ_0_schedule_i == 0)
        {
            QUEST.DQ_0_schedule_pt = PlayerPrefs.GetFloat("DQ_0_schedule_pt", 0);
            QUEST.DQ_0_schedule_max = PlayerPrefs.GetFloat("DQ_0_schedule_max", 5);
            if (QUEST.DQ_0_schedule_pt < QUEST.DQ_0_schedule_max)
            {
                QUEST.DQ_0_schedule_pt++;
                PlayerPrefs.SetFloat("DQ_0_schedule_pt", QUEST.DQ_0_schedule_pt);
            }
            QUEST.DQ_0_schedule_pt = PlayerPrefs.GetFloat("DQ_0_schedule_pt", 0);
            QUEST.DQ_0_schedule_max = PlayerPrefs.GetFloat("DQ_0_schedule_max", 5);
            if (QUEST.DQ_0_schedule_pt >= QUEST.DQ_0_schedule_max)
            {
                PlayerPrefs.SetInt("Quest_Dq", 1);
                GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
            }
        }
        _dg.text = string.Format("10");
        // The saved week choices are zeroed in PlayerPrefs; the static choice_N array itself is
        // not changed here.
        PlayerPrefs.SetInt("choice_N[0]", 0);
        PlayerPrefs.SetInt("choice_N[1]", 0);
        PlayerPrefs.SetInt("choice_N[2]", 0);
        PlayerPrefs.SetInt("choice_N[3]", 0);
        _dg.text = string.Format("11");
        // Per-schedule counters and flags on other classes go back to 0 for the next schedule.
        pre_Autograph_session.gift_sco = 0;
        schedule_controll_2.solo_check = 0;
        love_controll.love_check = 0;
        income_controll.in_sche_click_earn = 0;

        schedule_controll.paper_destory_int = 0;

        bad_controll.random_minus_fan = 0;
        // Both monthly arrays are zeroed in full and then saved with the group number as a key
        // suffix. Only groups 0, 1 and 2 have keys. The saves read G indices 0–6 and S indices
        // 0–3, so the arrays need at least 7 and 4 entries.
        for (int i = 0; i < schedule_controll.sche_month_G.Length; i++)
        {
            schedule_controll.sche_month_G[i] = 0;
        }
        for (int i = 0; i < schedule_controll.sche_month_S.Length; i++)
        {
            schedule_controll.sche_month_S[i] = 0;
        }
        _dg.text = string.Format("12");
        if (IdolGroup.NowGroup_N == 0)
        {
            PlayerPrefs.SetInt("sche_month_G[0]_0", schedule_controll.sche_month_G[0]);
            PlayerPrefs.SetInt("sche_month_G[1]_0", schedule_controll.sche_month_G[1]);
            PlayerPrefs.SetInt("sche_month_G[2]_0", schedule_controll.sche_month_G[2]);
            PlayerPrefs.SetInt("sche_month_G[3]_0", schedule_controll.sche_month_G[3]);
            PlayerPrefs.SetInt("sche_month_G[4]_0", schedule_controll.sche_month_G[4]);
            PlayerPrefs.SetInt("sche_month_G[5]_0", schedule_controll.sche_month_G[5]);
            PlayerPrefs.SetInt("sche_month_G[6]_0", schedule_controll.sche_month_G[6]);

            PlayerPrefs.SetInt("sche_month_S[0]_0", schedule_controll.sche_month_S[0]);
            PlayerPrefs.SetInt("sche_month_S[1]_0", schedule_controll.sche_month_S[1]);
            PlayerPrefs.SetInt("sche_month_S[2]_0", schedule_controll.sche_month_S[2]);
            PlayerPrefs.SetInt("sche_month_S[3]_0", schedule_controll.sche_month_S[3]);
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            PlayerPrefs.SetInt("sche_month_G[0]_1", schedule_controll.sche_month_G[0]);
            PlayerPrefs.SetInt("sche_month_G[1]_1", schedule_controll.sche_month_G[1]);
            PlayerPrefs.SetInt("sche_month_G[2]_1", schedule_controll.sche_month_G[2]);
            PlayerPrefs.SetInt("sche_month_G[3]_1", schedule_controll.sche_month_G[3]);
            PlayerPrefs.SetInt("sche_month_G[4]_1", schedule_controll.sche_month_G[4]);
            PlayerPrefs.SetInt("sche_month_G[5]_1", schedule_controll.sche_month_G[5]);
            PlayerPrefs.SetInt("sche_month_G[6]_1", schedule_controll.sche_month_G[6]);

            PlayerPrefs.SetInt("sche_month_S[0]_1", schedule_controll.sche_month_S[0]);
            PlayerPrefs.SetInt("sche_month_S[1]_1", schedule_controll.sche_month_S[1]);
            PlayerPrefs.SetInt("sche_month_S[2]_1", schedule_controll.sche_month_S[2]);
            PlayerPrefs.SetInt("sche_month_S[3]_1", schedule_controll.sche_month_S[3]);
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            PlayerPrefs.SetInt("sche_month_G[0]_2", schedule_controll.sche_month_G[0]);
            PlayerPrefs.SetInt("sche_month_G[1]_2", schedule_controll.sche_month_G[1]);
            PlayerPrefs.SetInt("sche_month_G[2]_2", schedule_controll.sche_month_G[2]);
            PlayerPrefs.SetInt("sche_month_G[3]_2", schedule_controll.sche_month_G[3]);
            PlayerPrefs.SetInt("sche_month_G[4]_2", schedule_controll.sche_month_G[4]);
            PlayerPrefs.SetInt("sche_month_G[5]_2", schedule_controll.sche_month_G[5]);
            PlayerPrefs.SetInt("sche_month_G[6]_2", schedule_controll.sche_month_G[6]);

            PlayerPrefs.SetInt("sche_month_S[0]_2", schedule_controll.sche_month_S[0]);
            PlayerPrefs.SetInt("sche_month_S[1]_2", schedule_controll.sche_month_S[1]);
            PlayerPrefs.SetInt("sche_month_S[2]_2", schedule_controll.sche_month_S[2]);
            PlayerPrefs.SetInt("sche_month_S[3]_2", schedule_controll.sche_month_S[3]);
        }
        _dg.text = string.Format("13");
        // The per-schedule profit counters of WApp and of the autograph session are zeroed in
        // memory and in PlayerPrefs.
        WApp.profit_N_wapp = 0;
        PlayerPrefs.SetInt("profit_N_wapp", WApp.profit_N_wapp);
        Autograph_session.profit_N_Autofragh_seccion = 0;
        PlayerPrefs.SetInt("profit_N_Autofragh_seccion", Autograph_session.profit_N_Autofragh_seccion);

        _dg.text = string.Format("14");
        // One schedule counts as one month: the group's month and the company's operating month (1
        // if unset) each advance by one and are saved. The date, weather and birthday checks then
        // run on the new month, and the group's two appearance flags are cleared.
        manage_company.Operate_month = PlayerPrefs.GetInt("Operate_month", 1);
        date_controll.month = PlayerPrefs.GetInt("month_" + IdolGroup.NowGroup_N);
        date_controll.month = date_controll.month + 1;
        manage_company.Operate_month = manage_company.Operate_month + 1;
        PlayerPrefs.SetInt("SanginApear_" + IdolGroup.NowGroup_N, 0);
        PlayerPrefs.SetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N, 0);

        PlayerPrefs.SetInt("Operate_month", manage_company.Operate_month);
        PlayerPrefs.SetInt("month_" + IdolGroup.NowGroup_N, date_controll.month);
        date_controll.date_update();
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
        date_controll.HappyBirthday();


        _dg.text = string.Format("15");
        float exp_gain;
        // The EXP buff triples the EXP added to the company (as the screen in Start showed it).
        // The four weekly values are zeroed in PlayerPrefs only after they have been
        // added.
        if (shop_controll.BUFF_EXP == 1)
        {
            exp_gain = 3 * (schedule_controll.save_week_exp[0] + schedule_controll.save_week_exp[1] + schedule_controll.save_week_exp[2] + schedule_controll.save_week_exp[3]) + 0;
        }
        else
        {
            exp_gain = schedule_controll.save_week_exp[0] + schedule_controll.save_week_exp[1] + schedule_controll.save_week_exp[2] + schedule_controll.save_week_exp[3] + 0;
        }
        _dg.text = string.Format("16");
        // Example: weekly EXP of 10, 20, 30 and 40 adds 100, or 300 with the buff. The total is
        // saved and the info panel is refreshed.
        Company_controll.Company_Exp += exp_gain;
        exp_gain = 0;
        PlayerPrefs.SetFloat("Company_Exp", Company_controll.Company_Exp);
        canvas_controll._info_check();
        _dg.text = string.Format("17");

        // Two reward animations are spawned under content, with each prefab's scale copied after
        // SetParent, as in fan_gift.
        Main_controll._child2 = (GameObject)(Resources.Load("Prefab/money_ani"));
        Main_controll._child = Instantiate(Resources.Load("Prefab/money_ani")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(222f, -235f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        Main_controll._child2 = (GameObject)(Resources.Load("Prefab/exp_ani"));
        Main_controll._child = Instantiate(Resources.Load("Prefab/exp_ani")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-790f, -449f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        _dg.text = string.Format("18");
        // Weekly EXP is cleared in PlayerPrefs; the static save_week_exp values are not touched
        // here.
        PlayerPrefs.SetFloat("save_week_exp[0]", 0);
        PlayerPrefs.SetFloat("save_week_exp[1]", 0f);
        PlayerPrefs.SetFloat("save_week_exp[2]", 0f);
        PlayerPrefs.SetFloat("save_week_exp[3]", 0f);
        // The member count and per-member cost go back to 0 for the next result screen.
        sche_member_N = 0;
        rank_spending_money = 0;
        _dg.text = string.Format("19");
        float Me_Idol_Passion_N;
        Event_controller EventController = GameObject.Find("Main_panel").GetComponent<Event_controller>();
        // Counts schedules toward the group's home-master event while its _b flag is 0; that event
        // can fire at a count of 10 or more.
        int MasterEvent_int = PlayerPrefs.GetInt("EventHomeMaster" + IdolGroup.NowGroup_N, 0);
        int MasterEvent_int_b = PlayerPrefs.GetInt("EventHomMaster_b" + IdolGroup.NowGroup_N, 0);
        if (MasterEvent_int_b == 0)
        {
            MasterEvent_int++;
            PlayerPrefs.SetInt("EventHomeMaster" + IdolGroup.NowGroup_N, MasterEvent_int);
        }
        _dg.text = string.Format("20");

        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // For each idol the event checks below run in a fixed priority order, each one only while
        // Event_controller.NowEvent is false, and none of them run in month 2 or 9. The passion
        // and HP checks use break, which leaves this per-idol loop, so once one fires no later
        // idol is checked.
        for (int n = 0; n < NumofIdols; n++)
        {


            Me_Idol_Passion_N = PlayerPrefs.GetFloat("Me_Idol_Passion_" + schedule_controll.IDolNumberslist[n]);

            if (date_controll.month != 2 && date_controll.month != 9)//2월 9월 빼고
            {
                if (!Event_controller.NowEvent)
                {
                    if (MasterEvent_int_b == 0 && MasterEvent_int >= 10)
                    {
                        EventController.EventFromHomeMaster();
                    }
                }
                if (!Event_controller.NowEvent)
                {
                    if (Event_controller.Shooting_event == 1)
                    {
                        EventController.EventFromShooting();
                        Event_controller.Shooting_event = 0;
                    }
                }
                if (!Event_controller.NowEvent)
                {
                    if (Event_controller.Shooting_event == 1)
                    {
                        EventController.EventFromShooting();
                        Event_controller.Shooting_event = 0;
                    }
                }
                if (!Event_controller.NowEvent)
                {
                    if (Event_controller.Veriaty_event == 1)
                    {
                        EventController.EventFromVeraPyojung();
                        Event_controller.Veriaty_event = 0;
                    }
                }
                if (!Event_controller.NowEvent)
                {
                    if (Event_controller.Fcountdown_event == 1)
                    {
                        EventController.EventFromFcountdown();
                        Event_controller.Fcountdown_event = 0;
                    }
                }
                if (!Event_controller.NowEvent)
                {
                    if (Event_controller.Radio_event == 1)
                    {
                        EventController.EventFromRadio();
                        Event_controller.Radio_event = 0;
                    }
                }
                if (!Event_controller.NowEvent)
                {
                    if (Event_controller.FirstPitch_event == 1)
                    {
                        EventController.EventFromFirstPitch_s();
                        Event_controller.FirstPitch_event = 0;
                    }
                }
                // The festival event needs a group counter of 100 or more with its _b flag still
                // 0.
                int Festival_int = PlayerPrefs.GetInt("Eventfestival" + IdolGroup.NowGroup_N, 0);
                int Festival_int_b = PlayerPrefs.GetInt("Eventfestival_b" + IdolGroup.NowGroup_N, 0);
                if (!Event_controller.NowEvent)
                {
                    if (Festival_int_b == 0 && Festival_int >= 100)
                    {
                        EventController.EventFromFestival();
                    }
                }
                _dg.text = string.Format("21");

                // Compares every idol against the four week slots. A match whose own variety
                // counter is 100 or more, with its _b flag at 0, sets Event.EventIdol_Number and
                // starts that idol's event. IDolNumberslist holds numbers as strings, so each one
                // is parsed for the comparison.
                for (int i = 0; i < NumofIdols; i++)
                {
                    for (int n2 = 0; n2 < 4; n2++)
                    {
                        if (schedule_controll.choice_N_Idol_N[n2] == int.Parse(schedule_controll.IDolNumberslist[i]))
                        {
                            int EventVera_s = PlayerPrefs.GetInt("EventVera_s" + schedule_controll.IDolNumberslist[i], 0);
                            int EventVera_s_b = PlayerPrefs.GetInt("EventVera_s_b" + schedule_controll.IDolNumberslist[i], 0);
                            if (EventVera_s_b == 0 && EventVera_s >= 100 && !Event_controller.NowEvent)
                            {
                                Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[i]);
                                EventController.EventFromVeriaty_s();
                            }
                        }
                    }
                }

                // Group-wide variety event, which needs a counter of 100 or more and a _b flag of
                // 0.
                if (!Event_controller.NowEvent)
                {
                    int EventVera_int = PlayerPrefs.GetInt("EventVera" + IdolGroup.NowGroup_N, 0);
                    int EventVera_int_b = PlayerPrefs.GetInt("EventVera_b" + IdolGroup.NowGroup_N, 0);
                    if (EventVera_int_b == 0 && EventVera_int >= 100)
                    {
                        EventController.EventFromVeriaty();
                    }
                }

                // A passion of 20 or less starts an event: below 1 the zero-passion event, from 1
                // up to 20 the low-passion one. Example: passion 0.5 gives the zero event, 12
                // gives the low one, and 25 gives neither.
                if (Me_Idol_Passion_N <= 20)
                {
                    if (Me_Idol_Passion_N < 1)
                    {
                        if (!Event_controller.NowEvent)
                        {
                            Event.EventType = 0;
                            Event.YesOrNot = 0;
                            Event_controller.PassionZeroEvent();
                            Debug.Log("BREAK TEST_IdolPassion<1");
                            break;
                        }
                    }
                    else
                    {
                        if (!Event_controller.NowEvent)
                        {
                            Event.EventType = 0;
                            Event.YesOrNot = 0;
                            Event_controller.Passion20Event();
                            Debug.Log("BREAK TEST_Passion20Event<1");
                            break;
                        }
                    }
                }
                Debug.Log("BREAK TEST");
                // Index n into Idol_HP and Idol_HPMax, so those arrays must follow the order of
                // IDolNumberslist. Example: HP 8 of a maximum of 100 is at or under 10% and starts
                // the HP event for this idol.
                Event_controller.EventHP = schedule_controll.Idol_HP[n];
                Event_controller.EventHPmax = schedule_controll.Idol_HPMax[n];
                if (Event_controller.EventHP <= Event_controller.EventHPmax * 0.1f)
                {
                    if (!Event_controller.NowEvent)
                    {
                        Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[n]);
                        EventController.EventFromHP();
                        break;
                    }
                }
            }

        }
        _dg.text = string.Format("22");
        // Applies the schedule to each idol: passion drops by 1 and never below 0, HP and max HP
        // are saved, and fan_gain is added to the stored fan count, capped at
        // 900,000,000,000,000,000. Example: 5,000 stored fans with fan_gain 1,150 become 6,150.
        for (int n = 0; n < NumofIdols; n++)
        {
            Me_Idol_Passion_N = PlayerPrefs.GetFloat("Me_Idol_Passion_" + schedule_controll.IDolNumberslist[n]);
            string Char_fan = PlayerPrefs.GetString("Char_N_" + schedule_controll.IDolNumberslist[n] + "_fan");
            // Fan counts are stored as strings, parsed as float, and cast to long for the sum.
            float Char_fan_N = float.Parse(Char_fan);
            if (Me_Idol_Passion_N <= 1)
            {
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + schedule_controll.IDolNumberslist[n], 0f);
            }
            else
            {
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + schedule_controll.IDolNumberslist[n], Me_Idol_Passion_N - 1);
            }

            PlayerPrefs.SetFloat("Me_Idol_HP_" + schedule_controll.IDolNumberslist[n], schedule_controll.Idol_HP[n]);
            PlayerPrefs.SetFloat("Me_Idol_HPmax_" + schedule_controll.IDolNumberslist[n], schedule_controll.Idol_HPMax[n]);
            if (fan_gain + (long)Char_fan_N > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + schedule_controll.IDolNumberslist[n] + "_fan", "900000000000000000");
            }
            else if (fan_gain + (long)Char_fan_N < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + schedule_controll.IDolNumberslist[n] + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + schedule_controll.IDolNumberslist[n] + "_fan", (fan_gain + (long)Char_fan_N).ToString());
            }

        }
        _dg.text = string.Format("23");
        // After 100 or more autograph plays, topic 27 is unlocked once; the Topic_27 flag stops it
        // repeating.
        int TotalnumofAutograph = PlayerPrefs.GetInt("HowManyPlayAutograph", 0);
        if (TotalnumofAutograph >= 100 && !Event_controller.NowEvent)
        {
            int Topic_27_found = PlayerPrefs.GetInt("Topic_27", 0);
            if (Topic_27_found == 0)
            {
                NewTopic.NewTopic_N = 27;
                date_controll.InstantNewTopic();
            }
        }
        _dg.text = string.Format("23_1");
        // Outside months 2 and 9, and with no event running, a random-time event is scheduled.
        if (date_controll.month != 2 && date_controll.month != 9)
        {
            if (!Event_controller.NowEvent)
            {
                EventController.InvokeRandomTimeFromSche();
            }
        }
        _dg.text = string.Format("23_2");
        // Picks the idol group of whichever room is open: the office first, otherwise home or the
        // cafeteria. The cafeteria is checked last, so it wins if both exist. If none is found,
        // ParentObj keeps its previous value.
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            ParentObj = GameObject.Find("Idols_grp");
        }
        else
        {
            if (GameObject.Find("IDOLHOME(Clone)"))
            {
                ParentObj = GameObject.Find("HOMEIdols_grp");
            }
            if (GameObject.Find("CAFETERIA(Clone)"))
            {
                ParentObj = GameObject.Find("CAFETERIAIdols_grp");
            }
        }

        _dg.text = string.Format("23_3");
        // Every child except the one named PET must carry Select_IdolInOffice, and SettingHPrefs
        // is called on each of them.
        foreach (Transform child_obj_n in ParentObj.transform)
        {
            if (child_obj_n.name != "PET")
                child_obj_n.GetComponent<Select_IdolInOffice>().SettingHPrefs();
        }
        _dg.text = string.Format("23_4");
        // fan_gain has now been applied to every idol, so it is cleared.
        fan_gain = 0;
        _dg.text = string.Format("24");
        if (Tutorial_controll.Tutorial_N == 0)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }
        // Counts finished schedules; the achievement call happens only at exactly 10, 30, 60 and
        // 100.
        GPGS_controll.GPGS_Achieve_2 = PlayerPrefs.GetInt("GPGS_Achieve_2", 0);
        GPGS_controll.GPGS_Achieve_2 = GPGS_controll.GPGS_Achieve_2 + 1;
        PlayerPrefs.SetInt("GPGS_Achieve_2", GPGS_controll.GPGS_Achieve_2);
        if (GPGS_controll.GPGS_Achieve_2 == 10 || GPGS_controll.GPGS_Achieve_2 == 30 || GPGS_controll.GPGS_Achieve_2 == 60 || GPGS_controll.GPGS_Achieve_2 == 100)
        {
            GPGS_controll.Achieve_schedule();
        }
        // Destroy takes effect at the end of the frame, so the rest of this method still runs
        // after these calls.
        GC.Collect();
        Destroy(GameObject.Find("SCHE_RESULT(Clone)"));
        Destroy(GameObject.Find("SCHEDULE(Clone)"));

        _dg.text = string.Format("25");
        Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>().GetArray();
        // The review popup is never offered during tutorial step 0.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Random_Review();
        }
        _dg.text = string.Format("26");
        //일정 완료시 해당 멤버들 위시 x에 비례하여 증가함
        for (int n = 0; n < NumofIdols; n++)
        {
            string Char_fan = PlayerPrefs.GetString("Char_N_" + schedule_controll.IDolNumberslist[n] + "_fan");
            float Char_fan_N = float.Parse(Char_fan);
            float _wish_x = Char_fan_N + Char_fan_N * gift_pref.fan_plus_gift / 100f;
            long Char_fan_long = (long)_wish_x;
            PlayerPrefs.SetString("Char_N_" + schedule_controll.IDolNumberslist[n] + "_fan", Char_fan_long.ToString());
        }
        // With at least one pdu month stored, the broa_opening popup is shown. Otherwise, in
        // tutorial step 1, a Writer_Noti popup appears: program 0 when the already advanced
        // Operate_month equals 1, else program 1 half of the time (n below 50 out of 0–99).
        broa_opening.pdu_month_int = PlayerPrefs.GetInt("pdu_month_int");
        Debug.LogFormat("broa_opening.pdu_month_int =={0}", broa_opening.pdu_month_int);
        if (broa_opening.pdu_month_int >= 1)
        {
            Main_controll._child2 = (GameObject)(Resources.Load("Prefab/broa_opening"));
            Main_controll._child = Instantiate(Resources.Load("Prefab/broa_opening")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        } //프로듀스 프리 방송 얻음
        else if(Tutorial_controll.Tutorial_N == 1)
        {
            if (manage_company.Operate_month == 1)
            {
                Writer_Noti.Program_N = 0;
                Main_controll._child2 = (GameObject)(Resources.Load("Prefab/Writer_Noti"));
                Main_controll._child = Instantiate(Resources.Load("Prefab/Writer_Noti")) as GameObject;
                Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            else
            {
                int n = UnityEngine.Random.Range(0, 100);
                if (n < 50)
                {
                    Writer_Noti.Program_N = 1;
                    Main_controll._child2 = (GameObject)(Resources.Load("Prefab/Writer_Noti"));
                    Main_controll._child = Instantiate(Resources.Load("Prefab/Writer_Noti")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
                    Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
        }
        // produ_static_int (1 if unset) goes up by one only when the operating month is exactly
        // 12, not at later multiples, and is saved either way.
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        if(manage_company.Operate_month == 12)
        {
            broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
            broadcasting.produ_static_int = broadcasting.produ_static_int + 1;
            PlayerPrefs.SetInt("produ_static_int", broadcasting.produ_static_int);
        }
        PlayerPrefs.SetInt("produ_static_int", broadcasting.produ_static_int);
        //프듀
        int _Pdubro = PlayerPrefs.GetInt("Pdu_NowDebut");
        if (_Pdubro <= 6 && _Pdubro > 0)
        {
            _Pdubro = _Pdubro - 1;
            PlayerPrefs.SetInt("Pdu_NowDebut", _Pdubro);
            Main_controll._child2 = (GameObject)(Resources.Load("Prefab/pdu_money_get"));
            Main_controll._child = Instantiate(Resources.Load("Prefab/pdu_money_get")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        // Kmask_end is cleared at the end of every schedule.
        PlayerPrefs.SetInt("Kmask_end", 0);
        Debug.LogFormat("broadcasting.mask_static_int== {0}", broadcasting.mask_static_int);
    }
    /// <summary>
    /// Shows the Review prefab under Money_panel only when the stored Review_i and TodayReview
    /// flags are both 0 and no event is running.
    /// </summary>
    public void Random_Review()
    {
        Review_i = PlayerPrefs.GetInt("Review_i");
        Review.TodayReview = PlayerPrefs.GetInt("TodayReview");

        int i = UnityEngine.Random.Range(0, 5);
        i = 0;
        if (i == 0 && Review_i == 0 && Review.TodayReview == 0 && !Event_controller.NowEvent)
        {

            GameObject _child2;
            GameObject _child;
            _child2 = (GameObject)(Resources.Load("Prefab/Review"));
            _child = Instantiate(Resources.Load("Prefab/Review")) as GameObject;
            _child.transform.SetParent(GameObject.Find("Money_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;

        }
    }

    /// <summary>
    /// Writes realreal_profit into total_profitT_text in digit groups, with Money_controll.jo_s,
    /// eok_s and man_s as group suffixes and text_controll.G_text at the end. For lang_int "1",
    /// "4", "5" or "6" the groups are four digits (10^4, 10^8, 10^12); for any other value they are
    /// three digits (10^3, 10^6, 10^9). Exactly one range block matches any value, and lower groups
    /// that are zero are left out.
    /// </summary>
    public void money_text()
    {



        // The | operator evaluates every comparison, unlike ||, but gives the same result here.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // i, ii and iii are the remainders below 10^12, 10^8 and 10^4. Example:
            // 1,234,567,890,000 gives a leading 1, i/10^8 = 2,345, ii/10^4 = 6,789 and iii = 0, so
            // the text reads 1 jo_s 2,345 eok_s 6,789 man_s followed by G_text.
            long i = realreal_profit % 1000000000000;
            long ii = realreal_profit % 100000000;
            long iii = realreal_profit % 10000;
            long iv = realreal_profit % 1;

            // A loss is coloured red here; Start sets the colour again afterwards.
            if (realreal_profit < 0)
            {
                total_profitT_text.GetComponent<Text>().color = new Color32(0xFF, 0x00, 0x00, 0xFF);
            }

            // C# remainders keep the sign of the dividend, so for a loss i, ii and iii are
            // negative, and multiplying them by -1 leaves the minus sign on the leading group
            // alone. Within a block the ifs run in order and a later match overwrites the text.
            // Since ii == 0 implies iii == 0, and i == 0 implies both, the shortest matching form
            // wins.
            if (realreal_profit <= -1000000000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", realreal_profit / 1000000000000 , Money_controll.jo_s, i / 100000000 * -1, Money_controll.eok_s, ii / 10000 * -1 , Money_controll.man_s, text_controll.G_text); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 1000000000000 , Money_controll.jo_s, i / 100000000 * -1, Money_controll.eok_s, text_controll.G_text); }
                if (i == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 1000000000000, Money_controll.jo_s, text_controll.G_text); }
                if (iii != 0 && ii != 0 && i != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", realreal_profit / 1000000000000 , Money_controll.jo_s, i / 100000000 * -1, Money_controll.eok_s, ii / 10000 * -1, Money_controll.man_s, iii * -1, text_controll.G_text); }
            }

            // Example: -123,456,789 gives -1 from the division (which truncates toward zero), ii =
            // -23,456,789 becomes 2,345 after the flip, and iii = -6,789 becomes 6,789, so it
            // shows -1 eok_s 2,345 man_s 6,789.
            if (realreal_profit > -1000000000000 && realreal_profit <= -100000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 100000000 , Money_controll.eok_s, ii / 10000 * -1, Money_controll.man_s, text_controll.G_text ); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 100000000 , Money_controll.eok_s, text_controll.G_text); }
                if (iii != 0 && ii != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", realreal_profit / 100000000 , Money_controll.eok_s, ii / 10000 * -1, Money_controll.man_s, iii * -1, text_controll.G_text ); }
            }

            // Example: -56,789 shows -5 man_s 6,789, and -50,000 shows -5 man_s alone.
            if (realreal_profit > -100000000 && realreal_profit <= -10000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 10000 , Money_controll.man_s, text_controll.G_text ); }
                else { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", realreal_profit / 10000 , Money_controll.man_s, iii * -1, text_controll.G_text); }
            }

            // Losses smaller than one group are shown as the plain number followed by G_text.
            if (0 > realreal_profit && realreal_profit > -10000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit, text_controll.G_text);
            }

            // Gains use the same block layout without the sign flips.
            if (realreal_profit >= 1000000000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", realreal_profit / 1000000000000 , Money_controll.jo_s, i / 100000000, Money_controll.eok_s, ii / 10000 , Money_controll.man_s, text_controll.G_text ); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 1000000000000, Money_controll.jo_s, i / 100000000, Money_controll.eok_s, text_controll.G_text); }
                if (i == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 1000000000000 , Money_controll.jo_s, text_controll.G_text); }
                if (iii != 0 && ii != 0 && i != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", realreal_profit / 1000000000000, Money_controll.jo_s, i / 100000000, Money_controll.eok_s, ii / 10000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }

            if (realreal_profit < 1000000000000 && realreal_profit >= 100000000)

            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 100000000, Money_controll.eok_s, ii / 10000, Money_controll.man_s, text_controll.G_text); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 100000000 , Money_controll.eok_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", realreal_profit / 100000000, Money_controll.eok_s, ii / 10000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }

            if (realreal_profit < 100000000 && realreal_profit >= 10000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 10000 , Money_controll.man_s, text_controll.G_text ); }
                else { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", realreal_profit / 10000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }

            if (realreal_profit >= 0 && realreal_profit < 10000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit , text_controll.G_text); //( 단위 high)
            }

        }

        else
        {
            // This branch reloads lang_int from PlayerPrefs before formatting.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            // Same scheme with three-digit groups. Example: 1,234,567 gives 1 eok_s 234 man_s 567,
            // and 2,000,000 gives 2 eok_s, because the ii == 0 form overwrites the earlier one.
            long i = realreal_profit % 1000000000;
            long ii = realreal_profit % 1000000;
            long iii = realreal_profit % 1000;
            long iv = realreal_profit % 1;

            if (realreal_profit <= -1000000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", realreal_profit / 1000000000 , Money_controll.jo_s, i / 1000000, Money_controll.eok_s, ii / 1000 , Money_controll.man_s, text_controll.G_text ); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 1000000000 , Money_controll.jo_s, i / 1000000, Money_controll.eok_s, text_controll.G_text); }
                if (i == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 1000000000 , Money_controll.jo_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0 && i != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", realreal_profit / 1000000000 , Money_controll.jo_s, i / 1000000, Money_controll.eok_s, ii / 1000 , Money_controll.man_s, iii , text_controll.G_text ); } //( 단위 high)
            }

            if (realreal_profit > -1000000000 && realreal_profit <= -1000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 1000000 , Money_controll.eok_s, ii / 1000 * -1, Money_controll.man_s, text_controll.G_text ); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 1000000 , Money_controll.eok_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", realreal_profit / 1000000 , Money_controll.eok_s, ii / 1000 * -1, Money_controll.man_s, iii * -1, text_controll.G_text ); }
            }


            if (realreal_profit > -1000000 && realreal_profit <= -1000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 1000 , Money_controll.man_s, text_controll.G_text ); }
                else { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", realreal_profit / 1000 , Money_controll.man_s , iii * -1, text_controll.G_text ); }
            }



            if (0 > realreal_profit && realreal_profit > -1000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit, text_controll.G_text);
            }




            if (realreal_profit >= 1000000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", realreal_profit / 1000000000, Money_controll.jo_s, i / 1000000 , Money_controll.eok_s, ii / 1000 , Money_controll.man_s, text_controll.G_text ); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 1000000000, Money_controll.jo_s, i / 1000000 , Money_controll.eok_s, text_controll.G_text ); }
                if (i == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 1000000000 , Money_controll.jo_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0 && i != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", realreal_profit / 1000000000 , Money_controll.jo_s, i / 1000000 , Money_controll.eok_s, ii / 1000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }

            if (realreal_profit < 1000000000 && realreal_profit >= 1000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 1000000 , Money_controll.eok_s, ii / 1000 , Money_controll.man_s, text_controll.G_text ); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 1000000 , Money_controll.eok_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", realreal_profit / 1000000, Money_controll.eok_s, ii / 1000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }


            if (realreal_profit < 1000000 && realreal_profit >= 1000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 1000 , Money_controll.man_s, text_controll.G_text ); }
                else { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", realreal_profit / 1000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }

            if (realreal_profit >= 0 && realreal_profit < 1000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit, text_controll.G_text ); //( 단위 high)
            }
        }
    }
    /// <summary>
    /// Same layout as money_text, with the range blocks chosen by realreal_profit_2. Start calls it
    /// instead of money_text when the profit buff is on and the profit is not negative.
    /// </summary>
    public void money_text_2()
    {



        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            long i = realreal_profit_2 % 1000000000000;
            long ii = realreal_profit_2 % 100000000;
            long iii = realreal_profit_2 % 10000;
            long iv = realreal_profit_2 % 1;

            if (realreal_profit_2 < 0)
            {
                total_profitT_text.GetComponent<Text>().color = new Color32(0xFF, 0x00, 0x00, 0xFF);
            }

            if (realreal_profit_2 <= -1000000000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", realreal_profit / 1000000000000 , Money_controll.jo_s, i / 100000000 * -1, Money_controll.eok_s, ii / 10000 * -1 , Money_controll.man_s, text_controll.G_text); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 1000000000000 , Money_controll.jo_s, i / 100000000 * -1, Money_controll.eok_s, text_controll.G_text ); }
                if (i == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 1000000000000 , Money_controll.jo_s, text_controll.G_text); }
                if (iii != 0 && ii != 0 && i != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", realreal_profit / 1000000000000 , Money_controll.jo_s, i / 100000000 * -1, Money_controll.eok_s, ii / 10000 * -1 , Money_controll.man_s, iii * -1, text_controll.G_text); }
            }

            if (realreal_profit_2 > -1000000000000 && realreal_profit_2 <= -100000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 100000000 , Money_controll.eok_s, ii / 10000 * -1, Money_controll.man_s, text_controll.G_text); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 100000000 , Money_controll.eok_s, text_controll.G_text); }
                if (iii != 0 && ii != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", realreal_profit / 100000000 , Money_controll.eok_s, ii / 10000 * -1, Money_controll.man_s, iii * -1, text_controll.G_text ); }
            }

            if (realreal_profit_2 > -100000000 && realreal_profit_2 <= -10000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 10000 , Money_controll.man_s, text_controll.G_text ); }
                else { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", realreal_profit / 10000 , Money_controll.man_s, iii * -1, text_controll.G_text); }
            }

            if (0 > realreal_profit_2 && realreal_profit_2 > -10000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit_2, text_controll.G_text);
            }

            if (realreal_profit_2 >= 1000000000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", realreal_profit / 1000000000000 , Money_controll.jo_s, i / 100000000, Money_controll.eok_s, ii / 10000 , Money_controll.man_s, text_controll.G_text ); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 1000000000000, Money_controll.jo_s, i / 100000000, Money_controll.eok_s, text_controll.G_text ); }
                if (i == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 1000000000000 , Money_controll.jo_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0 && i != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", realreal_profit / 1000000000000, Money_controll.jo_s, i / 100000000, Money_controll.eok_s, ii / 10000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }

            if (realreal_profit_2 < 1000000000000 && realreal_profit_2 >= 100000000)

            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit / 100000000, Money_controll.eok_s, ii / 10000, Money_controll.man_s, text_controll.G_text); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 100000000 , Money_controll.eok_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", realreal_profit / 100000000, Money_controll.eok_s, ii / 10000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }

            if (realreal_profit_2 < 100000000 && realreal_profit_2 >= 10000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit / 10000 , Money_controll.man_s, text_controll.G_text ); }
                else { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", realreal_profit / 10000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }

            if (realreal_profit_2 >= 0 && realreal_profit_2 < 10000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit_2 , text_controll.G_text ); //( 단위 high)
            }

        }

        else
        {
            // lang_int is reloaded here as well before the three-digit grouping.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            long i = realreal_profit_2 % 1000000000;
            long ii = realreal_profit_2 % 1000000;
            long iii = realreal_profit_2 % 1000;
            long iv = realreal_profit_2 % 1;

            if (realreal_profit_2 <= -1000000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", realreal_profit_2 / 1000000000 , Money_controll.jo_s, i / 1000000, Money_controll.eok_s, ii / 1000 , Money_controll.man_s, text_controll.G_text ); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit_2 / 1000000000 , Money_controll.jo_s, i / 1000000, Money_controll.eok_s, text_controll.G_text); }
                if (i == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit_2 / 1000000000 , Money_controll.jo_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0 && i != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", realreal_profit_2 / 1000000000 , Money_controll.jo_s, i / 1000000, Money_controll.eok_s, ii / 1000 , Money_controll.man_s, iii , text_controll.G_text ); } //( 단위 high)
            }

            if (realreal_profit_2 > -1000000000 && realreal_profit_2 <= -1000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit_2 / 1000000 , Money_controll.eok_s, ii / 1000 * -1, Money_controll.man_s, text_controll.G_text); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit_2 / 1000000 , Money_controll.eok_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", realreal_profit_2 / 1000000, Money_controll.eok_s, ii / 1000 * -1, Money_controll.man_s, iii * -1, text_controll.G_text ); }
            }


            if (realreal_profit_2 > -1000000 && realreal_profit_2 <= -1000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit_2 / 1000 , Money_controll.man_s, text_controll.G_text ); }
                else { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", realreal_profit_2 / 1000 , Money_controll.man_s, iii * -1, text_controll.G_text ); }
            }



            if (0 > realreal_profit_2 && realreal_profit_2 > -1000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit_2, text_controll.G_text);
            }




            if (realreal_profit_2 >= 1000000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", realreal_profit_2 / 1000000000, Money_controll.jo_s, i / 1000000 , Money_controll.eok_s, ii / 1000 , Money_controll.man_s, text_controll.G_text ); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit_2 / 1000000000, Money_controll.jo_s, i / 1000000 , Money_controll.eok_s, text_controll.G_text ); }
                if (i == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit_2 / 1000000000 , Money_controll.jo_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0 && i != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", realreal_profit_2 / 1000000000 , Money_controll.jo_s, i / 1000000 , Money_controll.eok_s, ii / 1000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }

            if (realreal_profit_2 < 1000000000 && realreal_profit_2 >= 1000000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", realreal_profit_2 / 1000000 , Money_controll.eok_s, ii / 1000 , Money_controll.man_s, text_controll.G_text ); }
                if (ii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit_2 / 1000000 , Money_controll.eok_s, text_controll.G_text ); }
                if (iii != 0 && ii != 0)
                { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", realreal_profit_2 / 1000000, Money_controll.eok_s, ii / 1000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }


            if (realreal_profit_2 < 1000000 && realreal_profit_2 >= 1000)
            {
                if (iii == 0)
                { total_profitT_text.text = string.Format("{0:n0}{1}{2}", realreal_profit_2 / 1000, Money_controll.man_s, text_controll.G_text ); }
                else { total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", realreal_profit_2 / 1000 , Money_controll.man_s, iii , text_controll.G_text ); }
            }

            if (realreal_profit_2 >= 0 && realreal_profit_2 < 1000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit_2 , text_controll.G_text ); //( 단위 high)
            }
        }
    }
}
