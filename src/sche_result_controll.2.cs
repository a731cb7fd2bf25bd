/*
 * Runs the schedule result screen and then books that result into the saved game. Start reads the
 * static results left by the schedule code and fills in income, spending, profit, fan gain and
 * experience. It also picks an activity cost tier from the group's average fan count, may spawn
 * fan gifts, and formats the profit in language-dependent units through money_text or
 * money_text_2. btn_exit then applies the result: money, profit totals, month, company experience,
 * quests, idol passion, HP and fan counts, and idol events, before it destroys the result and
 * schedule windows. btn_exit depends on spending_long and test2, which only Start sets, so Start
 * must run first.
 */
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class sche_result_controll : MonoBehaviour
{
    /// <summary>
    /// Removes the great-success effects (confetti, the great-success banner and the bbanbbare
    /// object). The Destroy calls run once per child of SCHEDULE(Clone), so nothing is removed if
    /// that object has no children.
    /// </summary>
    public void great_suc_go()
    {
        foreach(Transform aaaa in GameObject.Find("SCHEDULE(Clone)").transform)
        {
            Destroy(GameObject.Find("Confetti(Clone)"));
            Destroy(GameObject.Find("G_SUCCESS(Clone)"));
            Destroy(GameObject.Find("bbanbbare(Clone)"));
        }
    }
    /// <summary>
    /// Removes the confetti and the plain success banner. Like great_suc_go, the work runs inside a
    /// loop over the children of SCHEDULE(Clone).
    /// </summary>
    public void suc_go()
    {
        foreach(Transform aaaa in GameObject.Find("SCHEDULE(Clone)").transform)
        {
            Destroy(GameObject.Find("Confetti(Clone)"));
            Destroy(GameObject.Find("SUCCESS(Clone)"));
        }
    }
    /// <summary>
    /// Removes the fail banner, once per child of SCHEDULE(Clone), in the same way as the two
    /// success handlers.
    /// </summary>
    public void fail_go()
    {
        foreach (Transform aaaa in GameObject.Find("SCHEDULE(Clone)").transform)
        {
            Destroy(GameObject.Find("FAIL(Clone)"));
        }
    }
    /// <summary>
    /// Start calls this with Invoke 3.5 seconds after the screen opens, and only while Tutorial_N
    /// is 0. It points the tutorial arrow at the exit button, adds the exit hint and shows the gray
    /// panel.
    /// </summary>
    public void TutorialArrowSet()
    {
        TUTORIAL.TutorialArrow.SetActive(true);
        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(663, 1014, 0);
        GameObject child3, child4;
        GameObject Tutorial = GameObject.Find("TUTORIAL(Clone)");
        // The prefab asset is loaded on its own only so its localScale can be copied onto the
        // instance. Without that, the scale could change when the instance is parented under the
        // tutorial canvas.
        child4 = (GameObject)Resources.Load("Prefab/TUTORIAL/TUTO_manage_Exit");
        child3 = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_manage_Exit"));
        child3.transform.SetParent(Tutorial.transform);
        child3.transform.localPosition = new Vector3(663, 863, 0);
        child3.transform.localScale = child4.transform.localScale;
        // This looks TUTORIAL(Clone) up again rather than reusing the Tutorial object found above.
        // The component is only needed to show its Gray_panel.
        TUTORIAL cs = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
        cs.Gray_panel.SetActive(true);
    }


    /// <summary>
    /// Spawns one gift under gitf_window at y = -111. Start calls this for every gift roll that
    /// succeeds.
    /// </summary>
    public void fan_gift()
    {
        // The shared static Main_controll._child2 holds the prefab for its scale and _child holds
        // the new instance. Each spawn overwrites both fields, so they only point at the latest
        // gift.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gift_pref");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gift_pref"));
        Main_controll._child.transform.SetParent(GameObject.Find("gitf_window").transform);
        Main_controll._child.transform.localPosition = new Vector3(0, -111, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    /// <summary>
    /// Same as fan_gift, but places the gift at y = -515.6531. When both are spawned in one result,
    /// the two gifts sit one below the other instead of overlapping.
    /// </summary>
    public void fan_gift_2()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gift_pref");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gift_pref"));
        Main_controll._child.transform.SetParent(GameObject.Find("gitf_window").transform);
        Main_controll._child.transform.localPosition = new Vector3(0, -515.6531f, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    /// <summary>
    /// Copies the three schedule gains kept in Get_iron (sche_iron, sche_brick, sche_apple) into
    /// their labels.
    /// </summary>
    public void iron_result()
    {
        iron_t.text = string.Format("{0}", Get_iron.sche_iron);
        brick_t.text = string.Format("{0}", Get_iron.sche_brick);
        apple_t.text = string.Format("{0}", Get_iron.sche_apple);
    }


    /// <summary>
    /// A static queue of prize strings. btn_exit saves each entry as the next TrophyInfo key and
    /// then empties the list.
    /// </summary>
    static public List<string> PrizeInfo = new List<string>();
    /// <summary>
    /// Builds the whole result screen from static values. The order matters: buffs are loaded
    /// before their icons are toggled, the language is set before any localized text, and spending
    /// must exist before the profit is computed and formatted. At the end it clears fan_N and
    /// test1, but keeps test2 for btn_exit.
    /// </summary>
    void Start()
    {
        //배경색 설정
        GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(255, 191, 15, 255);


        // Tutorial_N == 0 means the tutorial is still running. The tutorial moves on one step, and
        // the arrow to the exit button appears after a 3.5 second delay.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            Invoke("TutorialArrowSet", 3.5f);


            
        }

        // Records the name of this object as the active game object. btn_exit sets it back to an
        // empty string.
        Main_controll.GameOBJ_name = name;
        iron_result();
        // Reads the purchased buffs from PlayerPrefs. A value of 1 means a buff is active, and a
        // missing key reads as 0.
        shop_controll.BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
        shop_controll.BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
        // suc_fail_N selects which result effects are removed: 1 for great success, 2 for success,
        // 3 for fail. Any other value removes nothing.
        if(sche_notifi_controll.suc_fail_N == 1)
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
        // The fan-buff badge only shows when the total fan buff is positive. For example, a buff
        // of 15 shows "+15%".
        if (schedule_controll.total_fan_buff > 0)
        {
            fan_buff_img.SetActive(true);
            fan_buff_text.text = string.Format("+{0}%", schedule_controll.total_fan_buff);
        }    
        else
        {
            fan_buff_img.SetActive(false);
        }
        if(shop_controll.BUFF_EXP == 1)
        {
            total_exp_buff.SetActive(true);
        }
        else
        {
            total_exp_buff.SetActive(false);
        }
        if(shop_controll.BUFF_PROFIT == 1)
        {
            total_profit_buff.SetActive(true);
        }
        else
        {
            total_profit_buff.SetActive(false);
        }

        // The language code is stored as a string. Every localized lookup in this class uses it as
        // the column index into text_controll.data.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
        // The {0:n0} format adds group separators to the income. For example, 1234567 shows as
        // 1,234,567 followed by the currency text.
        incomeT_text.text = string.Format("{0:n0}{1}", income_controll.income_long, text_controll.G_text);

        // Shows the number of members who took part in the schedule. The localized label comes
        // first, then "X" and the count.
        act_member_T.text = string.Format("({1}) X{0:n0}", sche_member_N, text_controll.data[1439][setting_controll.lang_int]);
        //팬 수에따른 운영비/활동비
        string AllFanAverageData = PlayerPrefs.GetString("AllFanAverage_" + IdolGroup.NowGroup_N);
        // The average fan count is stored as a string for each group and parsed as a float. A
        // missing key gives an empty string, and float.Parse throws on it. The value is truncated
        // to a long and used as the tier key.
        float AllFanAverageData_N = float.Parse(AllFanAverageData);
        schedule_controll.test_tatal_rank = (long)AllFanAverageData_N;

        // Each tier sets the per-member activity cost and a gift chance. Random.Range(0, 10) with
        // ints returns 0 to 9, so "< n" succeeds n times out of ten. A negative average matches no
        // tier, and rank_spending_money then keeps its previous value.
        if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500)
        {
            rank_spending_money = 5000;

            int Random_gift = UnityEngine.Random.Range(0, 10);  //0~9까지
            if(Random_gift == 0) //10%
            {
                fan_gift();
            }   
        }

        if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            rank_spending_money = 10000;

            int Random_gift = UnityEngine.Random.Range(0, 10);  //0~9까지
            if (Random_gift >= 0 && Random_gift < 2)  //20%
            {
                fan_gift();
            }
        }

        if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
        {
            rank_spending_money = 50000;

            int Random_gift = UnityEngine.Random.Range(0, 10);  //0~9까지
            if (Random_gift >= 0 && Random_gift < 3) //30%
            {
                fan_gift();
            }
        }

        if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
        {
            rank_spending_money = 100000;

            int Random_gift = UnityEngine.Random.Range(0, 10);  //0~9까지
            if (Random_gift >= 0 && Random_gift < 4) //40%
            {
                fan_gift();
            }
        }

        // From one million average fans up, a 40% roll grants the normal gift. Inside that roll, a
        // second draw can also add the lower gift, so both come together 4% of the time in this
        // tier.
        if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
        {
            rank_spending_money = 200000;
          
            int Random_gift_2 = UnityEngine.Random.Range(0, 10);  //0~9까지
            if(Random_gift_2 >= 0 && Random_gift_2 < 4)  //40%
            {
                int Random_gift_3 = UnityEngine.Random.Range(0, 10);  //0~9까지
                if (Random_gift_3 == 0) //10%
                {
                    fan_gift_2();
                }

                fan_gift();
                    
            }
        }

        // In this tier the normal gift again comes with a 40% roll. The extra lower gift then
        // appears on a 20% draw, so both come together 8% of the time.
        if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
        {
            
            rank_spending_money = 500000;
            int Random_gift_2 = UnityEngine.Random.Range(0, 10);  //0~9까지
            if (Random_gift_2 >= 0 && Random_gift_2 < 4)  //40%
            {
                int Random_gift_3 = UnityEngine.Random.Range(0, 10);  //0~9까지
                if (Random_gift_3 >= 0 && Random_gift_3 < 2)  //20%
                {
                    fan_gift_2();
                }

                fan_gift();

            }
        }

        // This top tier has no upper bound. It gives a 50% gift roll, and inside it a 20% draw for
        // the second gift, so both come together 10% of the time.
        if (100000000 <= schedule_controll.test_tatal_rank)
        {
            rank_spending_money = 1000000;

            int Random_gift_2 = UnityEngine.Random.Range(0, 10);  //0~9까지
            if (Random_gift_2 >= 0 && Random_gift_2 < 5)  //50%
            {
                int Random_gift_3 = UnityEngine.Random.Range(0, 10);  //0~9까지
                if (Random_gift_3 >= 0 && Random_gift_3 < 2)  //20%
                {
                    fan_gift_2();
                }

                fan_gift();

            }
        }

        


        // Operating cost grows linearly with company level. For example, level 3 gives 300,000.
        operating_long = Company_controll.Company_Lv * 100000;

        // Total spending is members times the tier cost, plus operating cost. For example, 4
        // members at the 10,000 tier with level 3 gives 40,000 + 300,000 = 340,000.
        spending_long = (sche_member_N * rank_spending_money) + operating_long;
        spendingT_text.text = string.Format("{0:n0}{1}", spending_long, text_controll.G_text, text_controll.data[1339][setting_controll.lang_int]);
        act_T.text = string.Format("-{0:n0}{1}", rank_spending_money * sche_member_N, text_controll.G_text);
        oper_T.text = string.Format("-{0:n0}{1}", operating_long, text_controll.G_text);
        // realreal_profit is the plain net result, and money_text formats it. realreal_profit_2
        // adds the profit buff percentage on top, and money_text_2 formats that.
        realreal_profit = income_controll.income_long - spending_long;
        realreal_profit_2 = realreal_profit + (realreal_profit * shop_controll.BUFF_PROFIT_PERCENT);


        //수익이 0이상일때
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

        //수익이 0이상/0이하면 글씨색 검정/빨강
        if (income_controll.income_long - spending_long >= 0)
        {
            total_profitT_text.GetComponent<Text>().color = new Color(0, 0, 0, 255);
        }
        else
        {
            total_profitT_text.GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }


        // The fan buff percentage of the fan gain is added as an int on top of that gain. test2
        // keeps the sum for btn_exit, which adds it to every idol's fan count.
        test1 = (int)(bad_controll.fan_N * schedule_controll.total_fan_buff / 100);
        // The label shows the fan gain including the buff share. For example, fan_N 250 with a 20%
        // buff gives test1 = 50 and shows 300.
        plus_fanT_text.text = string.Format("{0:n0}", bad_controll.fan_N + (int)test1);
        test2 = bad_controll.fan_N + (int)test1;
        // The condition matches the exp buff test in btn_exit, so the number shown here is the one
        // that is later added to Company_Exp.
        if (shop_controll.BUFF_EXP == 1)
        {
            // With the exp buff active the shown experience is tripled, as btn_exit books it.
            total_exp_text.text = string.Format("{0}", 3*(schedule_controll.save_week_exp[0] + schedule_controll.save_week_exp[1] + schedule_controll.save_week_exp[2] + schedule_controll.save_week_exp[3]));
        }
        else
        {
            total_exp_text.text = string.Format("{0}", schedule_controll.save_week_exp[0] + schedule_controll.save_week_exp[1] + schedule_controll.save_week_exp[2] + schedule_controll.save_week_exp[3]);
        }


        // The fan label turns red when the raw gain is zero or negative, before the buff share is
        // counted.
        if (bad_controll.fan_N > 0)
        {
            plus_fanT_text.GetComponent<Text>().color = new Color(0, 0, 0, 255);
        }
        else
        {
            plus_fanT_text.GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        // Clearing fan_N and test1 here means the next schedule result starts counting fans from
        // zero. test2 keeps the total for btn_exit.
        bad_controll.fan_N = 0;
        test1 = 0;


    }

    /// <summary>
    /// Fills the static labels of the result screen from text_controll.data. Each row is one
    /// phrase, and the column comes from setting_controll.lang_int, which must be set before this
    /// is called.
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
    /// Slides panel_2 down to y = -563 and swaps the toggle buttons, so only the close button
    /// shows.
    /// </summary>
    public void panel_2_open()
    {
        panel_2.GetComponent<Transform>().localPosition = new Vector3(0, -563, 0);
        panel_open[0].SetActive(false);
        panel_open[1].SetActive(true);
    }

    /// <summary>
    /// Moves panel_2 back to y = -288.24 and restores the open button. Only one of the two
    /// panel_open entries is active at a time.
    /// </summary>
    public void panel_2_close()
    {
        panel_2.GetComponent<Transform>().localPosition = new Vector3(0, -288.24f, 0);
        panel_open[0].SetActive(true);
        panel_open[1].SetActive(false);
    }







    /// <summary>
    /// The exit button. It books everything that Start only displayed, in a fixed order: money and
    /// profit totals, quest counters, monthly resets, the date advance, company experience, idol
    /// events, the saved idol stats and fan counts, and finally the gift bonus. The _dg text is
    /// overwritten with a step number as each stage is reached, so it shows the last stage that was
    /// entered.
    /// </summary>
    public void btn_exit()
    {
        
        // During the tutorial, the exit hint and the gray panel are removed, but only when the
        // hint instance exists.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (GameObject.Find("TUTO_manage_Exit(Clone)"))
            {
                Destroy(GameObject.Find("TUTO_manage_Exit(Clone)"));
                GameObject.Find("Gray_panel").SetActive(false);
            }
        }
        

        _dg.text = string.Format("1");
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
        // Resets the global event state kept by Event_controller before this method starts new
        // events.
        Event_controller.NoEventFalse();
        Main_controll.GameOBJ_name = string.Empty;

        _dg.text = string.Format("2");

        // Each prize string is stored under TrophyInfo plus the current trophy count, and the
        // count is saved after every entry. Two prizes starting from count 5 are saved as
        // TrophyInfo5 and TrophyInfo6, and NumofTrophy ends at 7.
        for (int i = 0; i < PrizeInfo.Count; i++)
        {
            PlayerPrefs.SetString("TrophyInfo" + Trophy_controll.NumofTrophy, PrizeInfo[i]);
            Trophy_controll.NumofTrophy++;
            PlayerPrefs.SetInt("NumofTrophy", Trophy_controll.NumofTrophy);
        }
        _dg.text = string.Format("3");

        // The list is cleared after saving, so the same prizes cannot be stored twice on a later
        // exit.
        PrizeInfo.Clear();


        _dg.text = string.Format("4");
        //회의 다시 못하게 설정
        talk_box_controll.result_talk_N = 0;
        //(중요) 회의 보상시 생기는 값들 초기화
        talk_box_talk_controll.award_int = 0f;
       

        // The award flag is reset in memory and in PlayerPrefs, so it stays cleared after a
        // restart.
        schedule_controll_2.award_check = 0;
        PlayerPrefs.SetInt("award_check", schedule_controll_2.award_check);

        _dg.text = string.Format("5");
        //스케쥴 경험
        schedule_controll.sche_exp[schedule_controll.choice_N[0]]++;
        schedule_controll.sche_exp[schedule_controll.choice_N[1]]++;
        schedule_controll.sche_exp[schedule_controll.choice_N[2]]++;
        schedule_controll.sche_exp[schedule_controll.choice_N[3]]++;
        _dg.text = string.Format("5");
        //스케쥴 경험 저장
        PlayerPrefs.SetInt("sche_exp[" + schedule_controll.choice_N[0] + "]", schedule_controll.sche_exp[schedule_controll.choice_N[0]]);
        PlayerPrefs.SetInt("sche_exp[" + schedule_controll.choice_N[1] + "]", schedule_controll.sche_exp[schedule_controll.choice_N[1]]);
        PlayerPrefs.SetInt("sche_exp[" + schedule_controll.choice_N[2] + "]", schedule_controll.sche_exp[schedule_controll.choice_N[2]]);
        PlayerPrefs.SetInt("sche_exp[" + schedule_controll.choice_N[3] + "]", schedule_controll.sche_exp[schedule_controll.choice_N[3]]);
        // Clears the schedule-made flag of the current group so a new schedule can be set up.
        PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);


        //총수익 계산
        string TotalProfitData = PlayerPrefs.GetString("TotalProfit", "0");
        string E_TotalProfitData = PlayerPrefs.GetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, "0");
        _dg.text = string.Format("6");
        //총수익 계산
        
        if (shop_controll.BUFF_PROFIT == 1)
        {
            // With the profit buff and a non-negative result, the label shows profit plus 30%. The
            // money, group total and overall total instead add profit times BUFF_PROFIT_PERCENT.
            if (income_controll.income_long - spending_long >= 0)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", (income_controll.income_long - spending_long) + ((income_controll.income_long - spending_long) * 0.3), text_controll.G_text);
                Money_controll.living += (income_controll.income_long - spending_long) + ((income_controll.income_long - spending_long) * shop_controll.BUFF_PROFIT_PERCENT);
                // G_controll is called right after living changes, so the money display follows
                // the new balance.
                Money_controll.G_controll();
                //총수익 계산2
                
                long E_TotalProfitData_N = ((income_controll.income_long - spending_long) + (income_controll.income_long - spending_long) * shop_controll.BUFF_PROFIT_PERCENT);
                // The group total and the overall total get the same amount. The group key carries
                // the group number, so each group keeps its own sum.
                long E_TotalProfitData_total = long.Parse(E_TotalProfitData) + E_TotalProfitData_N;
                PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, E_TotalProfitData_total.ToString());
                long TotalProfitData_N = ((income_controll.income_long - spending_long) + (income_controll.income_long - spending_long) * shop_controll.BUFF_PROFIT_PERCENT);
                long TotalProfitData_N_total = long.Parse(TotalProfitData) + TotalProfitData_N;
                PlayerPrefs.SetString("TotalProfit", TotalProfitData_N_total.ToString());

            }
            else
            {
                // A loss is booked without the buff. living and both totals decrease by the same
                // amount.
                Money_controll.living += income_controll.income_long - spending_long;
                Money_controll.G_controll();
                long E_TotalProfitData_N = (income_controll.income_long - spending_long);
                long E_TotalProfitData_total = long.Parse(E_TotalProfitData) + E_TotalProfitData_N;
                PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, E_TotalProfitData_total.ToString());
                long TotalProfitData_N = (income_controll.income_long - spending_long);
                long TotalProfitData_N_total = long.Parse(TotalProfitData) + TotalProfitData_N;
                PlayerPrefs.SetString("TotalProfit", TotalProfitData_N_total.ToString());
            }
        }
        else
        {
            //현재돈에서 수익과 비용항목을 더하기,빼기
            Money_controll.living += income_controll.income_long - spending_long;
            Money_controll.G_controll();
            long E_TotalProfitData_N = (income_controll.income_long - spending_long);
            long E_TotalProfitData_total = long.Parse(E_TotalProfitData) + E_TotalProfitData_N;
            PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, E_TotalProfitData_total.ToString());
            long TotalProfitData_N = (income_controll.income_long - spending_long);
            long TotalProfitData_N_total = long.Parse(TotalProfitData) + TotalProfitData_N;
            PlayerPrefs.SetString("TotalProfit", TotalProfitData_N_total.ToString());
        }

        _dg.text = string.Format("7");
        //GPGS 순이익 업적 활동
        TotalProfitData = PlayerPrefs.GetString("TotalProfit", "0");
        QUEST.TQ_7_companyIncome_pt = long.Parse(TotalProfitData);
        PlayerPrefs.SetFloat("TQ_7_companyIncome_pt", QUEST.TQ_7_companyIncome_pt);
        QUEST.TQ_7_companyIncome_pt = PlayerPrefs.GetFloat("TQ_7_companyIncome_pt", 0);
        QUEST.TQ_7_companyIncome_max = PlayerPrefs.GetFloat("TQ_7_companyIncome_max", 1000000);
        if (QUEST.TQ_7_companyIncome_pt >= QUEST.TQ_7_companyIncome_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
           GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice(); 
        }

        _dg.text = string.Format("8");
        //GPGS 스케줄 업적
        int A = PlayerPrefs.GetInt("PetPoint_1", 0);
        A++;
        PlayerPrefs.SetInt("PetPoint_1", A);
        // The schedule quest counter goes up by one per result. Quest_Tq is set once it reaches
        // TQ_1_schedule_max, which defaults to 10.
        QUEST.TQ_1_schedule_pt = PlayerPrefs.GetFloat("TQ_1_schedule_pt", 0);
        QUEST.TQ_1_schedule_pt = QUEST.TQ_1_schedule_pt + 1;
        PlayerPrefs.SetFloat("TQ_1_schedule_pt", QUEST.TQ_1_schedule_pt);
        
        QUEST.TQ_1_schedule_pt = PlayerPrefs.GetFloat("TQ_1_schedule_pt", 0);
        QUEST.TQ_1_schedule_max = PlayerPrefs.GetFloat("TQ_1_schedule_max", 10);
        if (QUEST.TQ_1_schedule_pt >= QUEST.TQ_1_schedule_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        _dg.text = string.Format("9");



        //5번 달성하면 false로 하는 일일 미션
        QUEST.DQ_0_schedule_i = PlayerPrefs.GetInt("DQ_0_schedule_i", 0);
        // The daily schedule mission only runs while DQ_0_schedule_i is 0. Its counter stops at
        // the maximum (default 5): at 5 of 5 no more is added, and the notice is raised again on
        // each exit.
        if (QUEST.DQ_0_schedule_i == 0)
        {
            QUEST.DQ_0_schedule_pt = PlayerPrefs.GetFloat("DQ_0_schedule_pt", 0);
            QUEST.DQ_0_schedule_max = PlayerPrefs.GetFloat("DQ_0_schedule_max", 5);
            if (QUEST.DQ_0_schedule_pt < QUEST.DQ_0_schedule_max)
            {
                QUEST.DQ_0_schedule_pt = QUEST.DQ_0_schedule_pt + 1;
                PlayerPrefs.SetFloat("DQ_0_schedule_pt", QUEST.DQ_0_schedule_pt);
            }


            // The counter is read back from PlayerPrefs before the check, so the check uses the
            // stored value.
            QUEST.DQ_0_schedule_pt = PlayerPrefs.GetFloat("DQ_0_schedule_pt", 0);
            QUEST.DQ_0_schedule_max = PlayerPrefs.GetFloat("DQ_0_schedule_max", 5);
            if (QUEST.DQ_0_schedule_pt >= QUEST.DQ_0_schedule_max)
            {
                PlayerPrefs.SetInt("Quest_Dq", 1);
                GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
            }
        }

       
        
        _dg.text = string.Format("10");
        //스케쥴 초기화 선택
        PlayerPrefs.SetInt("choice_N[0]", 0);
        PlayerPrefs.SetInt("choice_N[1]", 0);
        PlayerPrefs.SetInt("choice_N[2]", 0);
        PlayerPrefs.SetInt("choice_N[3]", 0);



        _dg.text = string.Format("11");
        //초기화
        pre_Autograph_session.gift_sco = 0;//사인회 소개팅점수 초기화
        schedule_controll_2.solo_check = 0;//노력 상관없이 확정으로 팬수 플러스
        love_controll.love_check = 0;//에스텔 이벤트 초기화
        income_controll.in_sche_click_earn = 0;    //광고 수익
        schedule_controll.paper_destory_int = 0;    //건의 종이> 우호적 대신 -10%
        bad_controll.random_minus_fan = 0;  //팬 >> %까임
        // Both monthly arrays are zeroed over their full length. The save below writes indexes 0
        // to 6 of G and 0 to 3 of S, so G needs at least 7 entries and S at least 4.
        for (int i = 0; i < schedule_controll.sche_month_G.Length; i++)   //가사생각 초기화
        {
            schedule_controll.sche_month_G[i] = 0;
        }
        for (int i = 0; i < schedule_controll.sche_month_S.Length; i++)   //사활생각 초기화
        {
            schedule_controll.sche_month_S[i] = 0;
        }
        _dg.text = string.Format("12");
        //초기화 기록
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
        //초기화
        WApp.profit_N_wapp = 0; //워프로스 수익
        PlayerPrefs.SetInt("profit_N_wapp", WApp.profit_N_wapp);
        Autograph_session.profit_N_Autofragh_seccion = 0;   //사인회 수익
        PlayerPrefs.SetInt("profit_N_Autofragh_seccion", Autograph_session.profit_N_Autofragh_seccion);


        _dg.text = string.Format("14");
        // The month and the total operating months both advance by one. Both are saved below: the
        // month per group, the operating count once.
        date_controll.month++;
        manage_company.Operate_month++;

       

        // Clears the two appearance flags for the current group when the month rolls over.
        PlayerPrefs.SetInt("SanginApear_" + IdolGroup.NowGroup_N, 0);
        PlayerPrefs.SetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N, 0);

        PlayerPrefs.SetInt("Operate_month", manage_company.Operate_month);  //운영비 영구적용
        PlayerPrefs.SetInt("month_" + IdolGroup.NowGroup_N, date_controll.month); //날짜(월)
        
        //새로운 날별 방문 이벤트
        date_controll.date_update();   //날짜 새로고침
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
        date_controll.HappyBirthday();   //아이돌 생일 축하
        _dg.text = string.Format("15");
        float week_exp;
        // With the exp buff, the four weekly experience values are summed and tripled. For
        // example, 10 + 20 + 5 + 15 = 50 becomes 150. The same rule was used for the number Start
        // displayed.
        if (shop_controll.BUFF_EXP == 1)   //버프했으면 경험치 3배
        {
            week_exp = 3*(schedule_controll.save_week_exp[0] + schedule_controll.save_week_exp[1] + schedule_controll.save_week_exp[2] + schedule_controll.save_week_exp[3]);

        }
        else   //안버프했으면 경험치 그대로
        {
            week_exp = (schedule_controll.save_week_exp[0] + schedule_controll.save_week_exp[1] + schedule_controll.save_week_exp[2] + schedule_controll.save_week_exp[3]);
        }
        _dg.text = string.Format("16");
        //경험치 영구적용

        Company_controll.Company_Exp += week_exp;

        PlayerPrefs.SetFloat("Company_Exp", Company_controll.Company_Exp);

        canvas_controll._info_check();  //업그레이드 알림 확인
        _dg.text = string.Format("17");
        //돈 경험치 얻엇을때 날라오는 ani
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/money_ani");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/money_ani"));
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(222, -235, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/exp_ani");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/exp_ani"));
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-790, -449, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;



        _dg.text = string.Format("18");
        //경험치 초기화
        PlayerPrefs.SetFloat("save_week_exp[0]", 0);
        PlayerPrefs.SetFloat("save_week_exp[1]", 0);
        PlayerPrefs.SetFloat("save_week_exp[2]", 0);
        PlayerPrefs.SetFloat("save_week_exp[3]", 0);
        // The member count and tier cost are cleared so a later schedule does not reuse them.
        // Start sets them again the next time.
        sche_member_N = 0;//인원수에 따른 활동비 초기화
        rank_spending_money = 0; //인원수에 따른 활동비 초기화


        _dg.text = string.Format("19");
        float Me_Idol_Passion_N;



        //아이돌 이벤트
        Event_controller EventController = GameObject.Find("Main_panel").GetComponent<Event_controller>();
        // The home-master counter goes up by one per result until its _b flag is set. The event
        // below fires when the counter reaches 10.
        int MasterEvent_int = PlayerPrefs.GetInt("EventHomeMaster" + IdolGroup.NowGroup_N, 0);
        int MasterEvent_int_b = PlayerPrefs.GetInt("EventHomMaster_b" + IdolGroup.NowGroup_N, 0);
        if (MasterEvent_int_b == 0)
        {
            MasterEvent_int++;
            PlayerPrefs.SetInt("EventHomeMaster" + IdolGroup.NowGroup_N, MasterEvent_int);
        }
        _dg.text = string.Format("20");



        // The number of idols comes from PlayerPrefs per group, and it bounds every idol loop
        // below. A missing key gives 0, and then no idol loop runs.
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // Event checks run per idol, in priority order. Each check only starts its event while
        // Event_controller.NowEvent is false. A low passion or low HP event ends the whole loop
        // with break, so idols after that one are not checked.
        for (int j = 0; j < NumofIdols; j++)  //배울 캐릭넘버에 있는 배우만 가능하도록
        {
            // Passion is read from PlayerPrefs before the decrement further down, so this loop
            // sees the value from before this month's drop.
            Me_Idol_Passion_N = PlayerPrefs.GetFloat("Me_Idol_Passion_" + schedule_controll.IDolNumberslist[j]);
            // Nothing in this block runs when the new month is 2 or 9.
            if (date_controll.month != 2 && date_controll.month != 9)   //군입대 이벤트 기간 또는 갓 제대한 경우 엔딩볼수 있는지
            {
                //매니저방 이벤트
                if (!Event_controller.NowEvent && MasterEvent_int_b == 0 && MasterEvent_int >= 10)
                {
                    EventController.EventFromHomeMaster();
                }


                //샤이닝 의상 이벤트
                if (!Event_controller.NowEvent && Event_controller.Shooting_event == 1)
                {
                    EventController.EventFromShooting();

                    Event_controller.Shooting_event = 0;   //이벤트 초기화 
                }

                //베리티의 표정 이벤트

                if (!Event_controller.NowEvent && Event_controller.Veriaty_event == 1)
                {
                    EventController.EventFromVeraPyojung();

                    Event_controller.Veriaty_event = 0;   //이벤트 초기화 
                }

                //에프카운트다운 방문 이벤트
                if (!Event_controller.NowEvent && Event_controller.Fcountdown_event == 1)
                {
                    EventController.EventFromFcountdown();

                    Event_controller.Fcountdown_event = 0;   //이벤트 초기화 
                }



                //라디오 방문
                if (!Event_controller.NowEvent && Event_controller.Radio_event == 1)
                {
                    EventController.EventFromRadio();

                    Event_controller.Radio_event = 0;   //이벤트 초기화 
                }

                //첫방송 방문
                if (!Event_controller.NowEvent && Event_controller.FirstPitch_event == 1)
                {
                    EventController.EventFromFirstPitch_s();
                    Event_controller.FirstPitch_event = 0;
                }


                // The festival event needs a counter of at least 100 and an unset _b flag for the
                // current group.
                int Festival_int = PlayerPrefs.GetInt("Eventfestival" + IdolGroup.NowGroup_N, 0);
                int Festival_int_b = PlayerPrefs.GetInt("Eventfestival_b" + IdolGroup.NowGroup_N, 0);
                if (!Event_controller.NowEvent && Festival_int_b == 0 && Festival_int >= 100)
                {
                    EventController.EventFromFestival();
                }
                
                _dg.text = string.Format("21");

                // Compares each idol with the idol in each of the four schedule slots. The
                // Vera-style event can start for an idol who took part, once their counter reaches
                // 100 and their _b flag is 0.
                for (int i = 0; i < NumofIdols; i++)   //1~7 (돌리안,려사,육청)//12 (갓니제대)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        // IDolNumberslist holds numbers as strings. int.Parse throws if an entry
                        // is not a number.
                        if (schedule_controll.choice_N_Idol_N[k] == int.Parse(schedule_controll.IDolNumberslist[i]))  //현재아이돌 숫자랑 스케쥴에 참가한 아이돌순번이랑 똑같은지 비교
                        {
                            int EventVeraZeorSelected_i = PlayerPrefs.GetInt("EventVera_s" + schedule_controll.IDolNumberslist[i], 0);  //'EventVera-номер'
                            int EventVeraZeorSelected_i_b = PlayerPrefs.GetInt("EventVera_s_b" + schedule_controll.IDolNumberslist[i], 0);   //'EventVeraedb-номер'(이벤트 봤는지,완전체베리)



                            if (EventVeraZeorSelected_i_b == 0 && EventVeraZeorSelected_i >= 100 && !Event_controller.NowEvent)     //(처음만족,완전체베리) //퓨린테스트 100
                            {

                                // The idol number is stored in Event.EventIdol_Number before
                                // EventFromVeriaty_s is called.
                                Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[i]);
                                EventController.EventFromVeriaty_s();
                            }
                        }
                    }
                }


                //베리티 이벤트
                if (!Event_controller.NowEvent)
                {
                    int EventVera_int = PlayerPrefs.GetInt("EventVera" + IdolGroup.NowGroup_N, 0);
                    int EventVera_int_b = PlayerPrefs.GetInt("EventVera_b" + IdolGroup.NowGroup_N, 0);
                    if (EventVera_int_b == 0 && EventVera_int >= 100)  //퓨린테스트 100
                    {
                        EventController.EventFromVeriaty();
                    }
                }

                //위험함 엔딩 발생확률 위험하면 엔딩확률 정상이면 확률없음
                if (Me_Idol_Passion_N <= 20)
                {
                    if (Me_Idol_Passion_N < 1)
                    {
                        if (!Event_controller.NowEvent)
                        {
                            // EventType and YesOrNot are set to 0 before the static passion event
                            // is started.
                            Event.EventType = 0;
                            Event.YesOrNot = 0;
                            Event_controller.PassionZeroEvent();
                            
                            UnityEngine.Debug.Log("BREAK TEST_IdolPassion<1");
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
                            
                            UnityEngine.Debug.Log("BREAK TEST_Passion20Event<1");
                            break;
                        }
                    }
                }


                UnityEngine.Debug.Log("BREAK TEST");
                // Loads idol j's current and maximum HP into Event_controller. The HP event fires
                // at or below 10% of the maximum: with a maximum of 200, HP 20 or less triggers it
                // and stops the loop.
                Event_controller.EventHP = schedule_controll.Idol_HP[j];
                Event_controller.EventHPmax = schedule_controll.Idol_HPMax[j];
                if (Event_controller.EventHP <= Event_controller.EventHPmax * 0.1f)
                {
                    if (!Event_controller.NowEvent)
                    {
                        Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[j]);
                        EventController.EventFromHP();
                        break;
                    }
                }



            }

        }


        _dg.text = string.Format("22");

        //캐릭터 설정값   '정리'
        for (int i = 0; i < NumofIdols; i++)   //12 (갓니제대)
        {

            // The fan count is stored as a string and parsed as a float. float.Parse throws on a
            // missing or malformed value.
            Me_Idol_Passion_N = PlayerPrefs.GetFloat("Me_Idol_Passion_" + schedule_controll.IDolNumberslist[i]);
            string Char_fan = PlayerPrefs.GetString("Char_N_" + schedule_controll.IDolNumberslist[i] + "_fan");
            float Char_fan_N = float.Parse(Char_fan);
            // A passion of 1 or less is saved as 0; any higher value is saved 1 lower. For
            // example, 0.5 becomes 0 and 7 becomes 6.
            if (Me_Idol_Passion_N <= 1)
            {
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + schedule_controll.IDolNumberslist[i], 0);
            }
            else
            {
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + schedule_controll.IDolNumberslist[i], Me_Idol_Passion_N -1);
            }

            PlayerPrefs.SetFloat("Me_Idol_HP_" + schedule_controll.IDolNumberslist[i], schedule_controll.Idol_HP[i]);
            PlayerPrefs.SetFloat("Me_Idol_HPmax_" + schedule_controll.IDolNumberslist[i], schedule_controll.Idol_HPMax[i]);

            // The new fan count is capped at 900000000000000000. Below the cap, the sum is saved
            // as a long.
            if(test2 + (long)Char_fan_N > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + schedule_controll.IDolNumberslist[i] + "_fan", "900000000000000000");
            }
            else if(test2 + (long)Char_fan_N < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + schedule_controll.IDolNumberslist[i] + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + schedule_controll.IDolNumberslist[i] + "_fan", (test2 + (long)Char_fan_N).ToString());
            }
            

        }
        //스토리별 Topic 발견
        _dg.text = string.Format("23");

        // After 100 or more autograph sessions, topic 27 is opened once, while no event is running
        // and the topic is not yet recorded.
        int TotalnumofAutoghraph = PlayerPrefs.GetInt("HowManyPlayAutograph", 0);
        if(TotalnumofAutoghraph >= 100)
        {
            if (!Event_controller.NowEvent)
            {
                int eventNumber = PlayerPrefs.GetInt("Topic_27", 0);

                if (eventNumber == 0)
                {
                    NewTopic.NewTopic_N = 27;
                    date_controll.InstantNewTopic();
                }

            }

        }
        _dg.text = string.Format("23_1");
        //군입대 이벤트
        if (date_controll.month != 2 && date_controll.month != 9)   //군입대 이벤트 기간 또는 갓 제대한 경우 엔딩볼수 있는지
        {
            if (!Event_controller.NowEvent)
            {
                EventController.InvokeRandomTimeFromSche();
            }

        }
        _dg.text = string.Format("23_2");
        // Picks the idol group of the room that is open. If the office is hidden and neither the
        // home nor the cafeteria exists, ParentObj keeps its previous value.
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
            // Every idol object except the one named PET reloads its HP from PlayerPrefs. This has
            // to come after the HP values were saved above.
            foreach (Transform QaQa in ParentObj.transform)
            {
                if (QaQa.name != "PET")
                {
                    QaQa.GetComponent<Select_IdolInOffice>().SettingHPrefs();  //체력 다시 설정
                }
            }

            _dg.text = string.Format("23_4");
            // test2 is cleared only after every idol has received it, so a later exit cannot add
            // the same gain again.
            test2 = 0;
            _dg.text = string.Format("24");
            //튜토리얼 다음
            if (Tutorial_controll.Tutorial_N == 0)
            {
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            }


            // Counts finished schedules for the achievements. Achieve_schedule runs only when the
            // count reaches exactly 10, 30, 60 or 100.
            GPGS_controll.GPGS_Achieve_2 = PlayerPrefs.GetInt("GPGS_Achieve_2", 0);
            GPGS_controll.GPGS_Achieve_2++;
            PlayerPrefs.SetInt("GPGS_Achieve_2", GPGS_controll.GPGS_Achieve_2);
            if (GPGS_controll.GPGS_Achieve_2 == 10 || GPGS_controll.GPGS_Achieve_2 == 30 || GPGS_controll.GPGS_Achieve_2 == 60 || GPGS_controll.GPGS_Achieve_2 == 100)
            {
                GPGS_controll.Achieve_schedule();
            }




            System.GC.Collect();

            // This object is destroyed here, but the rest of the method still runs until the
            // current frame ends.
            Destroy(GameObject.Find("SCHE_RESULT(Clone)"));
            Destroy(GameObject.Find("SCHEDULE(Clone)"));
            _dg.text = string.Format("25");

            //본격적으로 배열적용시키기
            Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>().GetArray();
        
            // The review prompt is only considered once the tutorial is over.
            if(Tutorial_controll.Tutorial_N != 0)
            {
                Random_Review();
            }
        
            _dg.text = string.Format("26");
            //자리에 앉아서 팬수 올라가는거 표현

            for (int i = 0; i < NumofIdols; i++)   //12 (갓니제대)
            {
                string Char_fan = PlayerPrefs.GetString("Char_N_" + schedule_controll.IDolNumberslist[i] + "_fan");
                float Char_fan_N = float.Parse(Char_fan);

                float dbCD = Char_fan_N + (Char_fan_N * gift_pref.fan_plus_gift / 100);
                long dbdbCD = (long)dbCD;

                PlayerPrefs.SetString("Char_N_" + schedule_controll.IDolNumberslist[i] + "_fan", dbdbCD.ToString());

            }

            

        
    }




    
    //사용자 후기!
    
    static int Review_i;

    /// <summary>
    /// Shows the review prompt under Money_panel when Review_i and TodayReview are both 0 and no
    /// event is running. The instance copies the prefab's local position and scale.
    /// </summary>
    public void Random_Review()
    {
        
        Review_i = PlayerPrefs.GetInt("Review_i");
        Review.TodayReview = PlayerPrefs.GetInt("TodayReview");
        int Starrbbang = UnityEngine.Random.Range(0,5);
        Starrbbang = 0;
        if (Starrbbang == 0 && Review_i == 0 && Review.TodayReview == 0 && !Event_controller.NowEvent)
        {
            GameObject Review_;
            GameObject Review_1 = (GameObject)Resources.Load("Prefab/Review");
            Review_ = (GameObject)Instantiate(Resources.Load("Prefab/Review"));

           
            Review_.transform.SetParent(GameObject.Find("Money_panel").transform);

            Review_.transform.localPosition = Review_1.transform.localPosition;

            Review_.transform.localScale = Review_1.transform.localScale;
        }
        

    }



    /// <summary>
    /// Writes realreal_profit into total_profitT_text in grouped units. Language codes 1, 4, 5 and
    /// 6 group by 10^4, 10^8 and 10^12; all other languages group by 10^3, 10^6 and 10^9. The
    /// remainders are taken with % on a long, so for a negative profit they are negative too, and
    /// most negative branches multiply them by -1 so only the leading part carries the minus sign.
    /// </summary>
    public void money_text()
    {

        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")  //1,4(한국어, 중국어 '억'단위)
        {


            // The three remainders hold what is left below each unit. For 123,456,789: 123456789 %
            // 10^8 = 23456789 and % 10^4 = 6789, so the text reads 1 eok 2345 man 6789.
            long living_t12 = realreal_profit % 1000000000000;
            long realreal_profit_8_t8 = realreal_profit % 100000000;
            long realreal_profit_8_t4 = realreal_profit % 10000;

            //총 수익이 마이너스일때 빨간색
            if (realreal_profit < 0)
            {

                total_profitT_text.GetComponent<Text>().color = new Color32(255, 0, 0, 255);
            }


            //총 수익이 마이너스 일때
            if (realreal_profit <= -1000000000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (realreal_profit / 1000000000000), Money_controll.jo_s, ((living_t12 / 100000000) * -1), Money_controll.eok_s, ((realreal_profit_8_t8 / 10000) * -1), Money_controll.man_s, text_controll.G_text);
                }
                // For -120,000,000 (10^4 grouping), t8 is -20000000 and t4 is 0. The block at 1047
                // runs and prints -1 eok 2000 man, with the minus sign only on the leading part.
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit / 1000000000000), Money_controll.jo_s, ((living_t12 / 100000000) * -1), Money_controll.eok_s, text_controll.G_text);
                }
                if (living_t12 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 1000000000000), Money_controll.jo_s, text_controll.G_text);
                }

                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0 && living_t12 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (realreal_profit / 1000000000000), Money_controll.jo_s, ((living_t12 / 100000000) * -1), Money_controll.eok_s, ((realreal_profit_8_t8 / 10000) * -1), Money_controll.man_s, (realreal_profit_8_t4 * -1), text_controll.G_text);
                }
            }



            //총 수익이 억단위 이상일때 !!(+,-)!! 
            if (realreal_profit > -1000000000000 && realreal_profit <= -100000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit / 100000000), Money_controll.eok_s, ((realreal_profit_8_t8 / 10000) * -1), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (realreal_profit / 100000000), Money_controll.eok_s, ((realreal_profit_8_t8 / 10000) * -1), Money_controll.man_s, (realreal_profit_8_t4 * -1), text_controll.G_text);
                }
            }

            //총 수익이 만단위 이상일때 !!(+,-)!!
            if (realreal_profit > -100000000 && realreal_profit <= -10000)
            {
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 10000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", (realreal_profit / 10000), Money_controll.man_s, (realreal_profit_8_t4 * -1), text_controll.G_text);
                }
            }
            //총 수익이 만단위 미만일때 !!(+,-)!! 
            if (0 > realreal_profit && realreal_profit > -10000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit, text_controll.G_text);
            }

            //총 수익이 조단위 이상일때
            if (realreal_profit >= 1000000000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (realreal_profit / 1000000000000), Money_controll.jo_s, (living_t12 / 100000000), Money_controll.eok_s, (realreal_profit_8_t8 / 10000), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit / 1000000000000), Money_controll.jo_s, (living_t12 / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (living_t12 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 1000000000000), Money_controll.jo_s, text_controll.G_text);
                }

                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0 && living_t12 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (realreal_profit / 1000000000000), Money_controll.jo_s, (living_t12 / 100000000), Money_controll.eok_s, (realreal_profit_8_t8 / 10000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }

            //총 수익이 억단위 이상일때
            if (realreal_profit < 1000000000000 && realreal_profit >= 100000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit / 100000000), Money_controll.eok_s, (realreal_profit_8_t8 / 10000), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (realreal_profit / 100000000), Money_controll.eok_s, (realreal_profit_8_t8 / 10000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 만단위 이상일때
            if (realreal_profit < 100000000 && realreal_profit >= 10000)
            {
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 10000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", (realreal_profit / 10000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 만단위 미만일때
            if (realreal_profit >= 0 && realreal_profit < 10000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit, text_controll.G_text);
            }
        }

        else   //그 외 언어
        {
            // The language code is read again from PlayerPrefs. The same unit labels jo_s, eok_s
            // and man_s are used, but here they stand for steps of 10^9, 10^6 and 10^3.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            // For 1,234,567 with 10^3 grouping: /10^6 gives 1, t8 = 234567 and /1000 gives 234, t4
            // = 567. The block at 1228 prints 1, 234 and 567 with the three unit labels.
            long living_t12 = realreal_profit % 1000000000;
            long realreal_profit_8_t8 = realreal_profit % 1000000;
            long realreal_profit_8_t4 = realreal_profit % 1000;

            //총 수익이 조단위 이상일때 !!(+,-)!! 
            if (realreal_profit <= -1000000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (realreal_profit / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (living_t12 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 1000000000), Money_controll.jo_s, text_controll.G_text);
                }

                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0 && living_t12 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (realreal_profit / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 억단위 이상일때 !!(+,-)!!
            if (realreal_profit > -1000000000 && realreal_profit <= -1000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit / 1000000), Money_controll.eok_s, ((realreal_profit_8_t8 / 1000) * -1), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (realreal_profit / 1000000), Money_controll.eok_s, ((realreal_profit_8_t8 / 1000) * -1), Money_controll.man_s, (realreal_profit_8_t4 * -1), text_controll.G_text);
                }
            }
            //총 수익이 만단위 이상일때 !!(+,-)!! 
            if (realreal_profit > -1000000 && realreal_profit <= -1000)
            {
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 1000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", (realreal_profit / 1000), Money_controll.man_s, (realreal_profit_8_t4 * -1), text_controll.G_text);
                }
            }
            //총 수익이 만단위 미만일때 !!(+,-)!! 
            if (0 > realreal_profit && realreal_profit > -1000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit, text_controll.G_text);
            }

            //총 수익이 조단위 이상일때
            if (realreal_profit >= 1000000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (realreal_profit / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (living_t12 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 1000000000), Money_controll.jo_s, text_controll.G_text);
                }

                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0 && living_t12 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (realreal_profit / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 억단위 이상일때
            if (realreal_profit < 1000000000 && realreal_profit >= 1000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (realreal_profit / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 만단위 이상일때
            if (realreal_profit < 1000000 && realreal_profit >= 1000)
            {
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 1000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", (realreal_profit / 1000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 만단위 미만일때
            if (realreal_profit >= 0 && realreal_profit < 1000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit, text_controll.G_text);
            }
        }


    }



    /// <summary>
    /// The buffed twin of money_text. It picks the unit range from realreal_profit_2, the profit
    /// with the buff percentage added, and uses the same grouping per language and the same
    /// overwrite order of the ifs. Start calls it only when the profit buff is active and the net
    /// result is not negative.
    /// </summary>
    public void money_text_2()
    {

        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")  //1,4(한국어, 중국어 '억'단위)
        {


            // The remainders come from realreal_profit_2. For 130,000,000 (10^4 grouping), t8 is
            // 30,000,000 and t4 is 0, so the block at 1372 prints 1 eok 3000 man.
            long living_t12 = realreal_profit_2 % 1000000000000;
            long realreal_profit_8_t8 = realreal_profit_2 % 100000000;
            long realreal_profit_8_t4 = realreal_profit_2 % 10000;

            //총 수익이 마이너스일때 빨간색
            if (realreal_profit_2 < 0)
            {

                total_profitT_text.GetComponent<Text>().color = new Color32(255, 0, 0, 255);
            }


            //총 수익이 마이너스 일때
            if (realreal_profit_2 <= -1000000000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (realreal_profit / 1000000000000), Money_controll.jo_s, ((living_t12 / 100000000) * -1), Money_controll.eok_s, ((realreal_profit_8_t8 / 10000) * -1), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit / 1000000000000), Money_controll.jo_s, ((living_t12 / 100000000) * -1), Money_controll.eok_s, text_controll.G_text);
                }
                if (living_t12 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 1000000000000), Money_controll.jo_s, text_controll.G_text);
                }

                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0 && living_t12 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (realreal_profit / 1000000000000), Money_controll.jo_s, ((living_t12 / 100000000) * -1), Money_controll.eok_s, ((realreal_profit_8_t8 / 10000) * -1), Money_controll.man_s, (realreal_profit_8_t4 * -1), text_controll.G_text);
                }
            }



            //총 수익이 억단위 이상일때 !!(+,-)!! 
            if (realreal_profit_2 > -1000000000000 && realreal_profit_2 <= -100000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit / 100000000), Money_controll.eok_s, ((realreal_profit_8_t8 / 10000) * -1), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (realreal_profit / 100000000), Money_controll.eok_s, ((realreal_profit_8_t8 / 10000) * -1), Money_controll.man_s, (realreal_profit_8_t4 * -1), text_controll.G_text);
                }
            }

            //총 수익이 만단위 이상일때 !!(+,-)!!
            if (realreal_profit_2 > -100000000 && realreal_profit_2 <= -10000)
            {
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit / 10000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", (realreal_profit / 10000), Money_controll.man_s, (realreal_profit_8_t4 * -1), text_controll.G_text);
                }
            }
            //총 수익이 만단위 미만일때 !!(+,-)!! 
            if (0 > realreal_profit_2 && realreal_profit_2 > -10000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit_2, text_controll.G_text);
            }

            //총 수익이 조단위 이상일때
            if (realreal_profit_2 >= 1000000000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (realreal_profit_2 / 1000000000000), Money_controll.jo_s, (living_t12 / 100000000), Money_controll.eok_s, (realreal_profit_8_t8 / 10000), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit_2 / 1000000000000), Money_controll.jo_s, (living_t12 / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (living_t12 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit_2 / 1000000000000), Money_controll.jo_s, text_controll.G_text);
                }

                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0 && living_t12 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (realreal_profit_2 / 1000000000000), Money_controll.jo_s, (living_t12 / 100000000), Money_controll.eok_s, (realreal_profit_8_t8 / 10000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }

            //총 수익이 억단위 이상일때
            if (realreal_profit_2 < 1000000000000 && realreal_profit_2 >= 100000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit_2 / 100000000), Money_controll.eok_s, (realreal_profit_8_t8 / 10000), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit_2 / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (realreal_profit_2 / 100000000), Money_controll.eok_s, (realreal_profit_8_t8 / 10000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 만단위 이상일때
            if (realreal_profit_2 < 100000000 && realreal_profit_2 >= 10000)
            {
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit_2 / 10000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", (realreal_profit_2 / 10000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 만단위 미만일때
            if (realreal_profit_2 >= 0 && realreal_profit_2 < 10000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit_2, text_controll.G_text);
            }
        }

        else   //그 외 언어
        {
            // Other languages use 10^3 steps, as in money_text. The language code is read again
            // from PlayerPrefs before formatting.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            // For 2,500,000 buffed: t8 = 500000 and t4 = 0, so the block at 1494 prints 2 and 500
            // with the unit labels.
            long living_t12 = realreal_profit_2 % 1000000000;
            long realreal_profit_8_t8 = realreal_profit_2 % 1000000;
            long realreal_profit_8_t4 = realreal_profit_2 % 1000;

            //총 수익이 조단위 이상일때 !!(+,-)!! 
            if (realreal_profit_2 <= -1000000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (realreal_profit_2 / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit_2 / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (living_t12 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit_2 / 1000000000), Money_controll.jo_s, text_controll.G_text);
                }

                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0 && living_t12 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (realreal_profit_2 / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 억단위 이상일때 !!(+,-)!!
            if (realreal_profit_2 > -1000000000 && realreal_profit_2 <= -1000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit_2 / 1000000), Money_controll.eok_s, ((realreal_profit_8_t8 / 1000) * -1), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit_2 / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (realreal_profit_2 / 1000000), Money_controll.eok_s, ((realreal_profit_8_t8 / 1000) * -1), Money_controll.man_s, (realreal_profit_8_t4 * -1), text_controll.G_text);
                }
            }
            //총 수익이 만단위 이상일때 !!(+,-)!! 
            if (realreal_profit_2 > -1000000 && realreal_profit_2 <= -1000)
            {
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit_2 / 1000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", (realreal_profit_2 / 1000), Money_controll.man_s, (realreal_profit_8_t4 * -1), text_controll.G_text);
                }
            }
            //총 수익이 만단위 미만일때 !!(+,-)!! 
            if (0 > realreal_profit_2 && realreal_profit_2 > -1000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit_2, text_controll.G_text);
            }

            //총 수익이 조단위 이상일때
            if (realreal_profit_2 >= 1000000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (realreal_profit_2 / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit_2 / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (living_t12 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit_2 / 1000000000), Money_controll.jo_s, text_controll.G_text);
                }

                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0 && living_t12 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (realreal_profit_2 / 1000000000), Money_controll.jo_s, (living_t12 / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 억단위 이상일때
            if (realreal_profit_2 < 1000000000 && realreal_profit_2 >= 1000000)
            {
                //나머지가 없을때, 있을때 각각 다르게 표시
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (realreal_profit_2 / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, text_controll.G_text);
                }
                if (realreal_profit_8_t8 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit_2 / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (realreal_profit_8_t4 != 0 && realreal_profit_8_t8 != 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (realreal_profit_2 / 1000000), Money_controll.eok_s, (realreal_profit_8_t8 / 1000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 만단위 이상일때
            if (realreal_profit_2 < 1000000 && realreal_profit_2 >= 1000)
            {
                if (realreal_profit_8_t4 == 0)
                {
                    total_profitT_text.text = string.Format("{0:n0}{1}{2}", (realreal_profit_2 / 1000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profitT_text.text = string.Format("{0:n0}{1} {2:n0}{3}", (realreal_profit_2 / 1000), Money_controll.man_s, (realreal_profit_8_t4), text_controll.G_text);
                }
            }
            //총 수익이 만단위 미만일때
            if (realreal_profit_2 >= 0 && realreal_profit_2 < 1000)
            {
                total_profitT_text.text = string.Format("{0:n0}{1}", realreal_profit_2, text_controll.G_text);
            }
        }


    }
}
