/*
 * Runs one schedule scene on a single component. Start reads the group size and saved week, places
 * the performing idol, and starts two timed chains: a crowd of fan objects filling rows along the
 * bottom, and four dummy idols appearing along the top. The fan chain moves through up to seven
 * rows, depending on schedule_controll.test_tatal_rank, and stops early if the solo idol's HP in
 * schedule_controll.Idol_HP drops to zero. Either way it ends in paper_destory, which cancels
 * every fan timer, picks a result, swaps animations and schedules next_sche to open the next
 * panel. Most delays are base * (1 - schedule_controll.speed_buff_f), so a buff of 0.5 halves
 * them, and fan_N, randomX and randomY carry state between the fan methods.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class pre_F_countdown_s_MC : MonoBehaviour
{
    /// <summary>
    /// Order matters here: member_N must be set before idol_spwan runs 0.1 s later, because that
    /// call only places the stage idol when member_N is 1. The fans start at once through
    /// fan_Spwan_open, and the top-row dummies begin after 3 * (1 - speed_buff_f) seconds, which is
    /// 1.5 s at a buff of 0.5.
    /// </summary>
    void Start()
    {
        // Each group keeps its own count under "NumofIdols_" plus IdolGroup.NowGroup_N, and
        // PlayerPrefs.GetInt gives 0 when that key has never been saved.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
        schedule_controll.buff_check();
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }
        schedule_controll.now_sche_int = 23;
        // A solo schedule counts one member, otherwise the whole group counts; the += makes
        // sche_member_N a running total across every time this scene starts.
        if (schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }
        sche_result_controll.sche_member_N += member_N;
        // Every per-week array in this class is indexed as what_week_int - 1, so week 1 reads slot
        // 0 and the saved value must be at least 1.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        Invoke("idol_spwan_upstair", 3 - 3 * schedule_controll.speed_buff_f);
        fan_Spwan_open();
        Invoke("idol_spwan", 0.1f);
        // The HP bar is set up only in week 1, on the schedule object found by its clone name
        // "SCHEDULE(Clone)".
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }

    /// <summary>
    /// Places the single performing idol only in solo mode. In every case it hides the talk bubble
    /// by setting the image and text alpha to 0, and paper_destory's centre-dummy path makes them
    /// opaque again.
    /// </summary>
    public void idol_spwan()
    {
        if (member_N == 1)
        {
            // The prefab asset in _child2 is kept only to copy its localScale after parenting,
            // since SetParent keeps the world transform and so changes the instance's local
            // values; localPosition is then set explicitly.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_3"));
            // The instance name carries this week's chosen idol number; for example it becomes
            // "sche_idol_1/12" when choice_N_Idol_N[what_week_int - 1] is 12.
            Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-490f, -129f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        GameObject.Find("img_talk").GetComponent<Image>().color = new Color32(255, 255, 255, 0);
        GameObject.Find("img_talk_text").GetComponent<Text>().color = new Color32(255, 255, 255, 0);

    }

    /// <summary>
    /// Makes one spawn attempt. A roll of 0 out of 0 to 4 (1 in 5) spawns nothing, but fan_N still
    /// rises at the end, so the row thresholds count attempts rather than visible fans.
    /// </summary>
    public void fan_position()
    {
        int fan;
        fan = Random.Range(0, 5);
        if (fan == 0)
        {
            
        }
        else if (schedule_controll.test_tatal_rank < 500)
        {
            // Below rank 500, paper 0 to 6 gives sche_fan_1 on 0 or 1 (2 in 7) and sche_fan_2 on 2
            // to 6 (5 in 7).
            int paper = Random.Range(0, 7);
            if (paper == 0 | paper == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1"));
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                // The position comes from randomX and randomY, which the calling fan_Spawn stage
                // sets just before this call, so Y also picks the row.
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            if (paper == 2 | paper == 3 | paper == 4 | paper == 5 | paper == 6)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2"));
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }
        else if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            // From rank 500 up to below 10000 the odds flip: 0 to 4 gives sche_fan_1 (5 in 7), and
            // 5 or 6 gives sche_fan_2 (2 in 7).
            int paper = Random.Range(0, 7);
            if (paper == 0 | paper == 1 | paper == 2 | paper == 3 | paper == 4)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1"));
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            if (paper == 5 | paper == 6)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2"));
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }
        else if (10000 <= schedule_controll.test_tatal_rank)
        {
            // At rank 10000 and above, every fan that spawns is sche_fan_1.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        // One call adds one, whether or not a fan appeared, so each row spans 7 attempts between
        // the thresholds 7, 14, 21 and so on.
        fan_N++;
    }

    public void fan_Spwan_open()
    {
        // The first stage is the only one driven by InvokeRepeating: its first call comes after 1
        // * (1 - buff) s and then every 0.5 * (1 - buff) s, so 0.5 s and then 0.25 s at a buff of
        // 0.5. Later stages reschedule themselves with Invoke.
        InvokeRepeating("fan_Spawn_1", 1 - 1 * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Row 1, at y -340. The fan_N threshold is tested before HP, so the call that crosses 7 hands
    /// over by rank without looking at HP. Ranks below 500 end here with results after 12 * (1 -
    /// buff) s, and ranks of 500 or more go on to row 2.
    /// </summary>
    public void fan_Spawn_1()
    {
        // X is drawn on every call, even one that ends the row, anywhere in -900 to 1000.
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 7)
        {
            if(schedule_controll.test_tatal_rank < 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 12 - 12 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 1);
        }
        else
        {
            randomY = -340;
            fan_position();
        }
    }
    /// <summary>
    /// Row 2, at y -380, reschedules itself every 0.5 * (1 - buff) s. Past fan_N 14, ranks from 500
    /// to below 10000 finish after 9 * (1 - buff) s, and ranks of 10000 or more start row 3.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 14)
        {
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 9 - 9 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 1);
        }
        else
        {
            randomY = -380;
            fan_position();
            Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
        }
    }
    /// <summary>
    /// Same pattern one row lower, at y -420, with 0.4 * (1 - buff) spacing. Past 21, ranks from
    /// 10000 to below 100000 finish after 6 * (1 - buff) s, and 100000 or more move on to row 4.
    /// For example, rank 50000 passes the 500 and 10000 gates, fills rows 1 to 3 and ends here.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 21)
        {
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6 - 6 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 1);
        }
        else
        {
            randomY = -420;
            fan_position();
            Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
        }
    }
    /// <summary>
    /// Row 4, at y -460, spaced 0.3 * (1 - buff). Past 28, ranks from 100000 to below 1000000
    /// finish after 3 * (1 - buff) s, and higher ranks go to row 5.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 28)
        {
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("fan_Spawn_5", 0.3f - 0.3f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 1);
        }
        else
        {
            randomY = -460;
            fan_position();
            Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
        }
    }
    /// <summary>
    /// Row 5, at y -500, spaced 0.2 * (1 - buff). Past 35, ranks from 1000000 to below 10000000
    /// finish after 3 * (1 - buff) s, and 10000000 or more go to row 6.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 35)
        {
            if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("fan_Spawn_6", 0.2f - 0.2f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 1);
        }
        else
        {
            randomY = -500;
            fan_position();
            Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
        }
    }
    /// <summary>
    /// Row 6, at y -540, spaced 0.1 * (1 - buff). Past 42, ranks from 10000000 to below 100000000
    /// finish, and 100000000 or more go to row 7.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 42)
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 1);
        }
        else
        {
            randomY = -540;
            fan_position();
            Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
        }
    }
    /// <summary>
    /// The deepest row, at y -580, is reached only with a rank of 100000000 or more. Past fan_N 49
    /// it finishes after 3 * (1 - buff) s with no further rank check.
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 49)
        {
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
        }
        else if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 1);
        }
        else
        {
            randomY = -580;
            fan_position();
            Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
        }
    }

    /// <summary>
    /// First of four top-row dummies, spaced 2 * (1 - buff) s apart. Each picks one of a pair of
    /// prefab numbers (1-2, 3-4, 5-6, 7-8, because the int upper bound of Range is exclusive),
    /// records the choice in dummy_array, places the dummy at its own x on y 244 and destroys the
    /// trophy with the same number.
    /// </summary>
    public void idol_spwan_upstair()
    {
        int nSex;
        nSex = UnityEngine.Random.Range(1, 3);
        dummy_array[0] = nSex;
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/dummy_idol_" + nSex);
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/dummy_idol_" + nSex));
        Main_controll._child.transform.SetParent(GameObject.Find("upper_idol").transform);
        Main_controll._child.transform.localPosition = new Vector3(-684f, 244f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Destroy(GameObject.Find("trophy_" + nSex));
        Invoke("idol_spwan_upstair_2", 2 - 2 * schedule_controll.speed_buff_f);
    }
    /// <summary>
    /// Second slot, at x -197, chooses 3 or 4 and stores it in dummy_array[1].
    /// </summary>
    public void idol_spwan_upstair_2()
    {
        int nSex;
        nSex = UnityEngine.Random.Range(3, 5);
        dummy_array[1] = nSex;
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/dummy_idol_" + nSex);
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/dummy_idol_" + nSex));
        Main_controll._child.transform.SetParent(GameObject.Find("upper_idol").transform);
        Main_controll._child.transform.localPosition = new Vector3(-197f, 244f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Destroy(GameObject.Find("trophy_" + nSex));
        Invoke("idol_spwan_upstair_3", 2 - 2 * schedule_controll.speed_buff_f);
    }
    /// <summary>
    /// Third slot, at x 230, chooses 5 or 6. When 6 is chosen, paper_destory's centre-dummy path
    /// always moves that dummy to the centre.
    /// </summary>
    public void idol_spwan_upstair_3()
    {
        int nSex;
        nSex = UnityEngine.Random.Range(5, 7);
        dummy_array[2] = nSex;
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/dummy_idol_" + nSex);
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/dummy_idol_" + nSex));
        Main_controll._child.transform.SetParent(GameObject.Find("upper_idol").transform);
        Main_controll._child.transform.localPosition = new Vector3(230f, 244f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Destroy(GameObject.Find("trophy_" + nSex));
        Invoke("idol_spwan_upstair_4", 2 - 2 * schedule_controll.speed_buff_f);
    }
    /// <summary>
    /// Last slot, at x 667, chooses 7 or 8 and schedules nothing further. With no buff, the four
    /// slots appear 3, 5, 7 and 9 s after Start.
    /// </summary>
    public void idol_spwan_upstair_4()
    {
        int nSex;
        nSex = UnityEngine.Random.Range(7, 9);
        dummy_array[3]  = nSex;
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/dummy_idol_" + nSex);
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/dummy_idol_" + nSex));
        Main_controll._child.transform.SetParent(GameObject.Find("upper_idol").transform);
        Main_controll._child.transform.localPosition = new Vector3(667f, 244f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Destroy(GameObject.Find("trophy_" + nSex));
    }

    /// <summary>
    /// Resolves the schedule. It cancels every fan stage and raises
    /// schedule_controll.paper_destory_int, then either takes the forced-failure path, or stages
    /// the centre dummy when sales allow, sets the idol animation and rolls the result from
    /// passion. Both routes schedule next_sche after 7 * (1 - buff) s.
    /// </summary>
    public void paper_destory()
    {
        // The HP-triggered entry has already cancelled everything, but the threshold entries
        // cancelled only their own stage, so all stages are cleared again here.
        CancelInvoke("fan_Spawn_1");
        CancelInvoke("fan_Spawn_2");
        CancelInvoke("fan_Spawn_3");
        CancelInvoke("fan_Spawn_4");
        CancelInvoke("fan_Spawn_5");
        CancelInvoke("fan_Spawn_6");
        CancelInvoke("fan_Spawn_7");

        schedule_controll.paper_destory_int = 1;

        // Forced failure needs both a choice_N of 20 or more for this week and a solo idol at or
        // below 0 HP. It returns early, skipping the idol animation and the passion roll. With HP
        // at 0 but choice_N at 19, the normal roll below still runs.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            foreach (Transform fan in GameObject.Find("Down_fan").transform)
            {
                fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
            return;
        }
        else if (album_sell_controll.pre_record_sales_text_long / 100000 >= 1)
        {
            
        }
        else
        {
            // Reached only when pre_record_sales_text_long / 100000 is below 1, for example sales
            // of 50000. Higher sales skip the centre dummy and the talk bubble but still fall
            // through to the roll. The roll gives 1 to 8.
            Rrandom = Random.Range(1, 9);
            // Whenever dummy 6 is on the top row it overrides the roll: it is removed and becomes
            // the centre dummy, so Rrandom is forced to 6.
            if (GameObject.Find("dummy_idol_6(Clone)"))
            {
                Destroy(GameObject.Find("dummy_idol_6(Clone)"));
                Rrandom = 6;
            }
            else
            {
                // Otherwise the rolled number's top-row dummy is removed if present. Only one of
                // each pair was spawned, so a roll for the absent one removes nothing, and the
                // centre dummy is then simply an extra instance.
                if (Rrandom == 1 && GameObject.Find("dummy_idol_1(Clone)"))
                {
                    Destroy(GameObject.Find("dummy_idol_1(Clone)"));
                }
                if (Rrandom == 2 && GameObject.Find("dummy_idol_2(Clone)"))
                {
                    Destroy(GameObject.Find("dummy_idol_2(Clone)"));
                }
                if (Rrandom == 3 && GameObject.Find("dummy_idol_3(Clone)"))
                {
                    Destroy(GameObject.Find("dummy_idol_3(Clone)"));
                }
                if (Rrandom == 4 && GameObject.Find("dummy_idol_4(Clone)"))
                {
                    Destroy(GameObject.Find("dummy_idol_4(Clone)"));
                }
                if (Rrandom == 5 && GameObject.Find("dummy_idol_5(Clone)"))
                {
                    Destroy(GameObject.Find("dummy_idol_5(Clone)"));
                }
                if (Rrandom == 6 && GameObject.Find("dummy_idol_6(Clone)"))
                {
                    Destroy(GameObject.Find("dummy_idol_6(Clone)"));
                }
                if (Rrandom == 7 && GameObject.Find("dummy_idol_7(Clone)"))
                {
                    Destroy(GameObject.Find("dummy_idol_7(Clone)"));
                }
                if (Rrandom == 8 && GameObject.Find("dummy_idol_8(Clone)"))
                {
                    Destroy(GameObject.Find("dummy_idol_8(Clone)"));
                }             
            }
            // The real trophy is removed, and the chosen dummy is placed at (-3, -75) under
            // upper_idol with the prefab's scale.
            Destroy(GameObject.Find("trophy_real"));
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/dummy_idol_" + Rrandom);
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/dummy_idol_" + Rrandom));
            Main_controll._child.transform.SetParent(GameObject.Find("upper_idol").transform);
            Main_controll._child.transform.localPosition = new Vector3(-3f, -75f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            GameObject.Find("img_talk_text").GetComponent<Text>().color = new Color32(0, 0, 0, 255);
            GameObject.Find("img_talk").GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            // Rrandom 1 to 8 reads text rows 749 to 756 (for example, 3 reads row 751), followed
            // by the shared row 757, both from the setting_controll.lang_int column. The result is
            // joined as "first! second!" in the bubble, which has just been made opaque.
            GameObject.Find("img_talk_text").GetComponent<Text>().text = string.Format("{0}! {1}!", (string)text_controll.data[748 + Rrandom][setting_controll.lang_int], (string)text_controll.data[757][setting_controll.lang_int]);
        }

        // Every child of Idol_folder is expected to carry an Animator; this runs for both sales
        // paths.
        foreach (Transform idol_folder in GameObject.Find("Idol_folder").transform)
        {
            idol_folder.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }

        // Passion is checked three times in a row, but the checks cannot overlap, so exactly one
        // roll happens. A roll of 3 to 9 out of 0 to 9 is a 7 in 10 chance. At passion 80 or more
        // the result is success 7/10 and great success 3/10. From 20 up to below 80 it is failure
        // 7/10 and success 3/10. Below 20 it is success 3/10 and failure 7/10.
        if (schedule_controll.sche_average_passion >= 80f)
        {
            int score;
            score = Random.Range(0, 10);
            if (score > 2)
            {
                // The same codes are used on every path: 1 goes with big_hit_N_B, 2 with success_B
                // and 3 with fail_B. Fans get the sche_fan_1 controller for success or better, and
                // sche_fan_3 for failure.
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                foreach (Transform fan in GameObject.Find("Down_fan").transform)
                {
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            else
            {
                sche_notifi_controll.suc_fail_N = 1;
                schedule_controll_2.big_hit_N_B();
                schedule_controll_2.earn_money_controll_great_suc();
                foreach (Transform fan in GameObject.Find("Down_fan").transform)
                {
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }
        // A NaN passion fails all three range tests, so no result is set, yet next_sche is still
        // scheduled below.
        if (schedule_controll.sche_average_passion < 80f && schedule_controll.sche_average_passion >= 20f)
        {
            int score;
            score = Random.Range(0, 10);
            if (score > 2)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                foreach (Transform fan in GameObject.Find("Down_fan").transform)
                {
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
            }
            else
            {
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                foreach (Transform fan in GameObject.Find("Down_fan").transform)
                {
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }
        if (schedule_controll.sche_average_passion < 20f)
        {
            int score;
            score = Random.Range(0, 10);
            if (score <= 2)
            {
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                foreach (Transform fan in GameObject.Find("Down_fan").transform)
                {
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            else
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                foreach (Transform fan in GameObject.Find("Down_fan").transform)
                {
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    fan.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
            }
        }
        // The hand-off waits 7 * (1 - buff) s, which is 3.5 s at a buff of 0.5.
        Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Hands this week's chosen idol to the event system and raises Fcountdown_event. The idol
    /// index uses what_week_int as held before the reload from PlayerPrefs that follows.
    /// </summary>
    public void next_sche()
    {
        Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        Event_controller.Fcountdown_event = 1;

        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Week 5 opens SCHE_RESULT and any other week opens SCHE_NOTIFI, both under Main_panel
        // with the prefab's local position and scale.
        if (schedule_controll.what_week_int == 5)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }
}
