/*
 * Prepares a scheduling screen at scene start and holds the tier tables that the rest of the class
 * reads. Start resets counters, loads buff flags, weekly saves and per-group values from
 * PlayerPrefs, then averages the current group's fan counts into test_tatal_rank.
 * fan_buff_controll, profit_controll_1 and profit_controll_2 read that rank, so they only give
 * current results after Start has run. buff_icon_controll turns three 0/1 buff flags into up to
 * three icon slots. Start ends by calling update_class every 0.1 seconds through InvokeRepeating.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class schedule_controll : MonoBehaviour {

    /// <summary>
    /// Picks fan_buff from the rank. The ranges do not overlap, so at most one branch fires. For
    /// example, a rank of 25000 falls in 10000 to 99999 and gives 30. A negative rank matches no
    /// branch, and fan_buff keeps its previous value.
    /// </summary>
    public static void fan_buff_controll()
    {
        // 增幅
        if (0 <= test_tatal_rank && test_tatal_rank < 500)
        {
            fan_buff = 10f;
        }
        if (500 <= test_tatal_rank && test_tatal_rank < 10000)
        {
            fan_buff = 20f;
        }
        if (10000<= test_tatal_rank && test_tatal_rank < 100000)
        {
            fan_buff = 30f;
        }
        if (100000 <= test_tatal_rank && test_tatal_rank < 1000000)
        {
            fan_buff = 40f;
        }
        if (1000000 <= test_tatal_rank && test_tatal_rank < 10000000)
        {
            fan_buff = 50f;
        }
        if (10000000<= test_tatal_rank && test_tatal_rank < 100000000)
        {
            fan_buff = 60f;
        }
        // The top tier has no upper bound, so any rank from 100000000 up gives 70.
        if (100000000 <= test_tatal_rank)
        {
            fan_buff = 70f;
        }
    }

    /// <summary>
    /// Matches only exact 0/1 combinations of the EXP, PROFIT and SPEED flags. Any other flag value
    /// matches no branch, so the icons keep their last state. Active buffs are packed from slot 0
    /// upward, and unused slots are hidden. Sprites are loaded by name through Resources.Load on
    /// each call.
    /// </summary>
    public void buff_icon_controll()
    {
        // When no buff is on, all three slots are hidden.
        if(shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 0)
        {
            buff_icon[0].SetActive(false);
            buff_icon[1].SetActive(false);
            buff_icon[2].SetActive(false);
        }
        // With one buff on, only slot 0 is shown. The three single-buff cases differ only in which
        // sprite goes there.
        if (shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 0)
        {
            buff_icon[0].SetActive(true);
            buff_icon[1].SetActive(false);
            buff_icon[2].SetActive(false);
            buff_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_90");
        }
        if (shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 0)
        {
            buff_icon[0].SetActive(true);
            buff_icon[1].SetActive(false);
            buff_icon[2].SetActive(false);
            buff_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_92");
        }
        if (shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 1)
        {
            buff_icon[0].SetActive(true);
            buff_icon[1].SetActive(false);
            buff_icon[2].SetActive(false);
            buff_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_89");
        } 
        // With two buffs on, slots 0 and 1 are shown and slot 2 is hidden.
        if (shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 0)
        {
            buff_icon[0].SetActive(true);
            buff_icon[1].SetActive(true);
            buff_icon[2].SetActive(false);
            buff_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_90");
            buff_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_92");
        }
        if (shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 1)
        {
            buff_icon[0].SetActive(true);
            buff_icon[1].SetActive(true);
            buff_icon[2].SetActive(false);
            buff_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_90");
            buff_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_89");
        }
        // In this combination the speed sprite takes slot 0, ahead of the profit sprite.
        if (shop_controll.BUFF_EXP == 0 && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 1)
        {
            buff_icon[0].SetActive(true);
            buff_icon[1].SetActive(true);
            buff_icon[2].SetActive(false);
            buff_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_89");
            buff_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_92");
        }
        // With all three buffs on, slot 1 gets the speed sprite and slot 2 gets the profit sprite.
        if (shop_controll.BUFF_EXP == 1 && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 1)
        {
            buff_icon[0].SetActive(true);
            buff_icon[1].SetActive(true);
            buff_icon[2].SetActive(true);
            buff_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_90");
            buff_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_89");
            buff_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_92");
        }
    }

    /// <summary>
    /// Sets sche_profit_use to a random amount chosen by the rank band. The integer overload of
    /// Random.Range excludes its upper bound, so Range(1, 6) gives 1 to 5, which makes 10000 to
    /// 50000 here. The bands differ from those in fan_buff_controll. A negative rank leaves
    /// sche_profit_use unchanged.
    /// </summary>
    public static void profit_controll_1()
    {// A計畫
        if (0 <= test_tatal_rank && test_tatal_rank < 1000) //細胞星k世階段
        {
            int ran_10 = UnityEngine.Random.Range(1, 6);
            sche_profit_use = ran_10 * 10000;
        }
        if (1000 <= test_tatal_rank && test_tatal_rank < 30000) //星球世階段
        {
            int ran_10 = UnityEngine.Random.Range(5, 11);
            sche_profit_use = ran_10 * 10000;
        }
        if (30000 <= test_tatal_rank && test_tatal_rank < 200000) //星球k世階段
        {
            int ran_10 = UnityEngine.Random.Range(1, 4);
            // Range(1, 4) gives 1 to 3, so the amount is 100000, 200000 or 300000.
            sche_profit_use = ran_10 * 100000;
        }
        if (200000 <= test_tatal_rank && test_tatal_rank < 3000000) //海k世階段
        {
            int ran_10 = UnityEngine.Random.Range(3, 8);
            sche_profit_use = ran_10 * 100000;
        }
        if (3000000 <= test_tatal_rank && test_tatal_rank < 20000000) //海星系階段
        {
            int ran_10 = UnityEngine.Random.Range(7, 16);
            sche_profit_use = ran_10 * 100000;
        }
        if (20000000 <= test_tatal_rank && test_tatal_rank < 200000000) //系k世階段
        {
            int ran_10 = UnityEngine.Random.Range(15, 51);
            sche_profit_use = ran_10 * 100000;
        }
        if (200000000 <= test_tatal_rank) //星系階段
        {
            // Range(5, 11) gives 5 to 10, so this band pays 5000000 to 10000000.
            int ran_10 = UnityEngine.Random.Range(5, 11);
            sche_profit_use = ran_10 * 1000000;
        }
    }
    /// <summary>
    /// Uses the same rank bands as profit_controll_1 with larger random amounts. For example, the
    /// lowest band gives 7 to 10 times 100000, which is 700000 to 1000000.
    /// </summary>
    public static void profit_controll_2()
    {
        if (0 <= test_tatal_rank && test_tatal_rank < 1000) //細胞星k世階段
        {
            int ran_10 = UnityEngine.Random.Range(7, 11);
            sche_profit_use = ran_10 * 100000;
        }
        if (1000 <= test_tatal_rank && test_tatal_rank < 30000) //星球世階段
        {
            int ran_10 = UnityEngine.Random.Range(2, 6);
            sche_profit_use = ran_10 * 1000000;
        }
        if (30000 <= test_tatal_rank && test_tatal_rank < 200000) //星球k世階段
        {
            int ran_10 = UnityEngine.Random.Range(6, 11);
            sche_profit_use = ran_10 * 1000000;
        }
        if (200000 <= test_tatal_rank && test_tatal_rank < 3000000) //海k世階段
        {
            int ran_10 = UnityEngine.Random.Range(1, 3);
            sche_profit_use = ran_10 * 10000000;
        }
        if (3000000 <= test_tatal_rank && test_tatal_rank < 20000000) //海星系階段
        {
            int ran_10 = UnityEngine.Random.Range(3, 8);
            sche_profit_use = ran_10 * 10000000;
        }
        if (20000000 <= test_tatal_rank && test_tatal_rank < 200000000) //系k世階段
        {
            // Range(8, 13) gives 8 to 12, so the amount is 80000000 to 120000000.
            int ran_10 = UnityEngine.Random.Range(8, 13);
            sche_profit_use = ran_10 * 10000000;
        }
        if (200000000 <= test_tatal_rank) //星系階段
        {
            int ran_10 = UnityEngine.Random.Range(13, 16);
            // Range(13, 16) gives 13 to 15, so the top band pays 130000000 to 150000000.
            sche_profit_use = ran_10 * 10000000;
        }
    }
    public void CheckHP()
    {

    }
    /// <summary>
    /// Acts only while award_int is at least 10.1 and below 11. It moves award_int to 11, then runs
    /// award_controll on the object named talk_box_text(Clone). That is the name Unity gives an
    /// instantiated copy, so that copy must be present in the scene.
    /// </summary>
    public void award_skip()
    {
        if (talk_box_talk_controll.award_int >= 10.1f && talk_box_talk_controll.award_int < 11f)
        {
            talk_box_talk_controll.award_int = 11f;
            GameObject.Find("talk_box_text(Clone)").GetComponent<talk_box_talk_controll>().award_controll();
        }
    }
    // Use this for initialization
    void Start () {
        // Clears the three Get_iron schedule counters each time the scene starts.
        Get_iron.sche_iron = 0;
        Get_iron.sche_brick = 0;
        Get_iron.sche_apple = 0;

        // Copies the inspector reference into a static field so that static code can reach the
        // skip button.
        skip_btn_static = skip_btn;


        // This read uses whatever NowGroup_N is in memory before it is reloaded below. NumofIdols
        // is read again before the fan totals are computed.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);


        // Records this object's name in Main_controll.
        Main_controll.GameOBJ_name = gameObject.name;
        // Starts the pdu_song track on the BGM_cont audio controller.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().pdu_song();
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");

        // Sets total_fan_buff to 0 on each entry so the bonus does not carry over.
        total_fan_buff = 0f;//加成歸零

        // A missing PlayerPrefs key returns 0, so an unsaved buff counts as off. The flags must be
        // loaded before buff_icon_controll runs on the next lines.
        shop_controll.BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
        shop_controll.BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
        shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
        shop_controll.BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
        shop_controll.BUFF_HP = PlayerPrefs.GetInt("BUFF_HP");
        buff_icon_controll();
        // The auto icon starts hidden whatever BUFF_AUTO holds.
        auto_icon.SetActive(false);

        //存檔存取 (週期結束存取，避免讀取失敗)
        save_week_exp[0] = PlayerPrefs.GetFloat("save_week_exp[0]");
        // The weekly experience values use one set of keys for all groups.
        save_week_exp[1] = PlayerPrefs.GetFloat("save_week_exp[1]");
        save_week_exp[2] = PlayerPrefs.GetFloat("save_week_exp[2]");
        save_week_exp[3] = PlayerPrefs.GetFloat("save_week_exp[3]");

        // Weekly money keys end in the group number. Only groups 0, 1 and 2 are handled; any other
        // group leaves save_week_money as it was.
        if (IdolGroup.NowGroup_N == 0)
        {
            save_week_money[0] = PlayerPrefs.GetInt("save_week_money[0]_0");
            save_week_money[1] = PlayerPrefs.GetInt("save_week_money[1]_0");
            save_week_money[2] = PlayerPrefs.GetInt("save_week_money[2]_0");
            save_week_money[3] = PlayerPrefs.GetInt("save_week_money[3]_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            save_week_money[0] = PlayerPrefs.GetInt("save_week_money[0]_1");
            save_week_money[1] = PlayerPrefs.GetInt("save_week_money[1]_1");
            save_week_money[2] = PlayerPrefs.GetInt("save_week_money[2]_1");
            save_week_money[3] = PlayerPrefs.GetInt("save_week_money[3]_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            save_week_money[0] = PlayerPrefs.GetInt("save_week_money[0]_2");
            save_week_money[1] = PlayerPrefs.GetInt("save_week_money[1]_2");
            save_week_money[2] = PlayerPrefs.GetInt("save_week_money[2]_2");
            save_week_money[3] = PlayerPrefs.GetInt("save_week_money[3]_2");
        }

        //控制這1~4週給成員的固定點數是多少 一週結束後存取  週initial才有無後續
        choice_N[0] = PlayerPrefs.GetInt("choice_N[0]");
        // These are the fixed points given to members for each of the four weeks.
        choice_N[1] = PlayerPrefs.GetInt("choice_N[1]");
        choice_N[2] = PlayerPrefs.GetInt("choice_N[2]");
        choice_N[3] = PlayerPrefs.GetInt("choice_N[3]");
       



        //粉絲數總和
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // AllFan and Idolpassion are reset before the loop, so these totals never build up across
        // scene loads.
        manage_company.AllFan = 0;
        Idolpassion = 0;
        // Idol_Numbers[i] is the key part for each idol. Fan counts are stored as strings, parsed
        // to float and then cast to long.
        for (int i = 0; i < NumofIdols; i++)//把數值都加總起來
        {
                string Idol_count = setIdolsinOffice.Idol_Numbers[i];
                string str_fan = PlayerPrefs.GetString("Char_N_" + Idol_count + "_fan");
                float values_fan = float.Parse(str_fan);
                manage_company.AllFan = manage_company.AllFan + (long)values_fan;
                Idolpassion += PlayerPrefs.GetFloat("Me_Idol_Passion_" + Idol_count);
        }
        // The average is the total divided by the member count. For example, fans of 1200 and 800
        // across 2 idols give 1000.
        manage_company.AllFanAverage = manage_company.AllFan / NumofIdols;
        // The average is saved per group, read back and sent through float into test_tatal_rank. A
        // float holds whole numbers exactly only up to 16777216, so larger averages may be rounded
        // before the tier methods use them.
        PlayerPrefs.SetString("AllFanAverage_" + IdolGroup.NowGroup_N, manage_company.AllFanAverage.ToString());
        string str_alltotal = PlayerPrefs.GetString("AllFanAverage_" + IdolGroup.NowGroup_N);
        float values_alltotal = float.Parse(str_alltotal);
        test_tatal_rank = (long)values_alltotal;

        // Average passion is computed the same way: the sum of each idol's stored passion divided
        // by the member count.
        sche_average_passion = Idolpassion / NumofIdols;
        //固定主題標籤收入
        sche_month_G[0] = PlayerPrefs.GetInt("sche_month_G[0]_" + IdolGroup.NowGroup_N);
        // Loads seven G entries and four S entries of fixed monthly tag income for the current
        // group.
        sche_month_G[1] = PlayerPrefs.GetInt("sche_month_G[1]_" + IdolGroup.NowGroup_N);
        sche_month_G[2] = PlayerPrefs.GetInt("sche_month_G[2]_" + IdolGroup.NowGroup_N);
        sche_month_G[3] = PlayerPrefs.GetInt("sche_month_G[3]_" + IdolGroup.NowGroup_N);
        sche_month_G[4] = PlayerPrefs.GetInt("sche_month_G[4]_" + IdolGroup.NowGroup_N);
        sche_month_G[5] = PlayerPrefs.GetInt("sche_month_G[5]_" + IdolGroup.NowGroup_N);
        sche_month_G[6] = PlayerPrefs.GetInt("sche_month_G[6]_" + IdolGroup.NowGroup_N);
        sche_month_S[0] = PlayerPrefs.GetInt("sche_month_S[0]_" + IdolGroup.NowGroup_N);
        sche_month_S[1] = PlayerPrefs.GetInt("sche_month_S[1]_" + IdolGroup.NowGroup_N);
        sche_month_S[2] = PlayerPrefs.GetInt("sche_month_S[2]_" + IdolGroup.NowGroup_N);
        sche_month_S[3] = PlayerPrefs.GetInt("sche_month_S[3]_" + IdolGroup.NowGroup_N);
        //舞台數
        group_N_int = PlayerPrefs.GetInt("group_N_int_" + IdolGroup.NowGroup_N);
        // Loads the group and solo stage counts for the current group.
        solo_N_int = PlayerPrefs.GetInt("solo_N_int_" + IdolGroup.NowGroup_N);

        //該月是否排好過(0為尚未，1為已排)
        Sche_Made_ = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);

        // FindBestIdols runs after the fan and passion data is loaded.
        FindBestIdols();

        // Turns off the Image on every entry of both week arrays so that no week starts marked.
        for (int j = 0; j < week_img_array1.Length; j++)
        {
            for (int k = 0; k < week_img_array2.Length; k++)
            {
                week_img_array1[j].GetComponent<Image>().enabled = false;
                week_img_array2[k].GetComponent<Image>().enabled = false;
            }
        }
        //回復到未排時的狀態
        panel_controll[0].SetActive(true);
        panel_controll[1].SetActive(false);
        btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_60");
        btn_solo.GetComponent<Image>().sprite = Resources.Load<Sprite>("_61");
        panel_group.transform.SetAsLastSibling();

        //語系確認

        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // The language setting is loaded before CustomProcess_2 and change_lang apply it.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();

        //十二月年末答謝周
        if (date_controll.month == 12)
        {
            // In December, resetting these counters lets the year-end prizes be played again.
            // award_check is saved at once, and the trophy icon is shown.
            talk_box_talk_controll.prize_get_int = 0; //歸零讓年末答謝周的獎項可輪玩
            schedule_controll_2.award_check = 0;
            PlayerPrefs.SetInt("award_check", schedule_controll_2.award_check);
            trophy_iocn.SetActive(true);
        }

        //更新class
        InvokeRepeating("update_class", 0.1f, 0.1f);

    }
}
