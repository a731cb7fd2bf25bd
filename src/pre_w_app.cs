/*
 * Runs one scheduled performance in a scene. Start reads the group size and week from PlayerPrefs,
 * then shortly lays out up to ten idol figures and a camera crew sized by
 * schedule_controll.test_tatal_rank. It also starts a chain of fan stages. Each stage calls
 * fan_position, which counts calls in fan_N and sometimes drops a chat bubble, until that stage's
 * cap is passed; the rank then decides whether a faster stage follows or paper_destory ends the
 * show, and HP at zero ends it early. paper_destory rolls the outcome, reports it through
 * schedule_controll_2 and sche_notifi_controll, then schedules next_sche to open the next panel.
 * Every delay is scaled by (1 - schedule_controll.speed_buff_f), and spawned objects pass through
 * the shared static Main_controll._child and _child2.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class pre_w_app : MonoBehaviour
{
    /// <summary>
    /// Static, so other scripts can read it. Start sets it to true and paper_destory sets it to
    /// false, so it stays true only while fans are still being spawned for this performance.
    /// </summary>
    public static bool viewer_N = true;

    // Start is called before the first frame update
    void Start()
    {
        // Start must finish the setup reads (group size, solo flag, week) before the timers below
        // fire, because idol_spwan and the fan stages read member_N and what_week_int.
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
        // Called before any of the timers below read schedule_controll.speed_buff_f to compute
        // their delays.
        schedule_controll.buff_check();
        // The bodyguard stays visible for any nonzero BUFF_HP, including negative values; only
        // exactly 0 hides it.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }
        // The key is built per group, so group 2 reads "NumofIdols_2". PlayerPrefs.GetInt returns
        // 0 for a missing key, and member_N 0 makes idol_spwan place no figures.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // The field is static and survives from the previous performance, whose paper_destory left
        // it false, so it is reset here.
        viewer_N = true;
        // In a solo week exactly one figure is shown, whatever the group size.
        if(schedule_controll_2.solo_check==1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }
        // Adds to a running total rather than assigning. For example, a 4-member group performing
        // in two non-solo weeks adds 8 in all.
        sche_result_controll.sche_member_N = sche_result_controll.sche_member_N + member_N;
        // Read before anything indexes choice_N or choice_N_Idol_N with what_week_int - 1. Week 1
        // uses index 0, and week 0 would give index -1.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Resets the food picture to its first stage; love_get advances it to stages 2 and 3.
        img_food.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/WApp_food_1");
        // idol_spwan and camera_spwan run 0.1 s after Start rather than inside it.
        Invoke("idol_spwan", 0.1f);
        // Delay and period shrink linearly with the speed buff. With speed_buff_f 0.2, the first
        // call comes after 0.8 s and later calls every 0.4 s.
        InvokeRepeating("love_get", 1f - 1f * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
        // Starts stage 1 of the fan chain, which later hands off to fan_Spawn_2 through
        // fan_Spawn_7.
        fan_Spwan_open();
        Invoke("camera_spwan", 0.1f);
        // The HP bar is set up only in the first week, through the SCHEDULE(Clone) object that
        // must exist in the scene.
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }

    /// <summary>
    /// Polled by the InvokeRepeating in Start, and it stops its own repetition once love_check
    /// passes 10.
    /// </summary>
    public void love_get()
    {
        // Both ifs can fire in one call. At love_check 11, sprite 2 is set and then overwritten by
        // sprite 3, and the repeat is cancelled, so the picture stays at stage 3.
        if (love_controll.love_check > 5)
        {
            img_food.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/WApp_food_2");
        }
        if (love_controll.love_check > 10)
        {
            img_food.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/WApp_food_3");
            CancelInvoke("love_get");
        }
    }

    /// <summary>
    /// Places up to ten figures in two rows. Idol_folder is the front row at y 128 and holds
    /// figures 1 to 5; Idol_folder_2 is the back row at y 290 and holds figures 6 to 10.
    /// </summary>
    public void idol_spwan()
    {
        // A row with an odd count sits at offset 0, centred on the -11 slot. A row with an even
        // count is shifted right by 109. For example, with member_N 2 the slots -11 and -236
        // become 98 and -127, about symmetric around zero.
        if (member_N == 1 | member_N == 3 | member_N == 5)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
        }
        if (member_N == 2 | member_N == 4)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(109, 0, 0);
        }
        // With 7 or 9 members the front row is full (5, odd, offset 0) and the back row holds 2 or
        // 4 (even, offset 109).
        if (member_N == 7 | member_N == 9)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(109, 0, 0);
        }
        // With 6, 8 or 10 members the back row holds 1, 3 or 5 figures, an odd count, so both rows
        // stay at offset 0.
        if (member_N == 6 | member_N == 8 | member_N == 10)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
        }
        // The back row is spawned before the front row. The nested ifs stop at member_N. For
        // example, member_N 8 spawns list entries 5, 6 and 7 at x -11, -197 and 175, alternating
        // centre, left and right about 186 apart.
        if (member_N >= 6)
        {
            // _child2 holds the loaded prefab asset, used only to copy its localScale; _child
            // holds the new instance. Both are static on Main_controll, and every spawn overwrites
            // them.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // IDolNumberslist holds strings. int.Parse throws on an entry that is not an integer,
            // and the list needs at least member_N entries for the highest index reached.
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            // The instance name carries the idol number after a slash, for example
            // "sche_idol_1/12".
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            // SetParent keeps the world position by default, so the local position and scale are
            // written explicitly after parenting.
            Main_controll._child.transform.localPosition = new Vector3(-11, 290, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 7)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-197, 290, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(175, 290, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-383, 290, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(361, 290, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }
        // The front row is spawned from index 0 upward, at x -11, -236, 219, -461 and 452, about
        // 225 apart, alternating left and right.
        if (member_N >= 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // In a solo week the single figure's number comes from choice_N_Idol_N for this week
            // (index what_week_int - 1) instead of from IDolNumberslist.
            if (schedule_controll_2.solo_check == 1)
            {
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
            }
            else
            {
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-11, 128, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-236, 128, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(219, 128, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-461, 128, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(452, 128, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Spawns one to three camera figures on the y -355 line. The three rank ranges below are
    /// contiguous and do not overlap, so exactly one block runs per call.
    /// </summary>
    public void camera_spwan()
    {
        // A rank below 500 gives a single camera_man_1 near the centre at x -14.
        if (schedule_controll.test_tatal_rank < 500)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/camera_man_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/camera_man_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("camera_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-14, -355, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        // A rank from 500 to 9999 gives two cameras flanking the centre: camera_man_1 at 234 and
        // camera_man_2 at -244.
        if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/camera_man_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/camera_man_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("camera_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(234, -355, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/camera_man_2");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/camera_man_2"));
            Main_controll._child.transform.SetParent(GameObject.Find("camera_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-244, -355, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        // A rank of 10000 or more gives camera_man_2 in the centre and two camera_man_1 figures at
        // the far edges, at 480 and -491.
        if (10000 <= schedule_controll.test_tatal_rank)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/camera_man_2");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/camera_man_2"));
            Main_controll._child.transform.SetParent(GameObject.Find("camera_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-14, -355, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/camera_man_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/camera_man_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("camera_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(480, -355, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/camera_man_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/camera_man_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("camera_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-491, -355, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        }
    }
    /// <summary>
    /// Runs once per fan step of any stage: it may drop a chat bubble into chat_folder and always
    /// advances fan_N.
    /// </summary>
    public void fan_position()
    {
        // The integer Random.Range excludes its max, so skip_roll is 0 to 4; on 0 (1 in 5) nothing
        // is spawned.
        int skip_roll = UnityEngine.Random.Range(0, 5);
        if (skip_roll == 0)
        {

        }
        else
        {
            // chat_roll is 0 to 2, and only 0 spawns a chat, so a bubble appears on 4/5 × 1/3 =
            // 4/15 of calls.
            int chat_roll = UnityEngine.Random.Range(0, 3);
            // chat_x ranges over -759 to 758, because the max is excluded.
            int chat_x = UnityEngine.Random.Range(-759, 759);
            int chat_y = UnityEngine.Random.Range(529, -370);
            if (chat_roll == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/chat");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/chat"));
                Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(chat_x, chat_y, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }
        // fan_N counts every call, including skipped ones, so the stage caps limit steps, not
        // visible chats.
        fan_N++;
    }


    /// <summary>
    /// Begins the fan chain. Only stage 1 uses InvokeRepeating; the later stages reschedule
    /// themselves with Invoke.
    /// </summary>
    public void fan_Spwan_open()
    {
        // The period is 0.5 s scaled by the buff. With speed_buff_f 0.5, stage 1 starts after 0.5
        // s and then runs every 0.25 s.
        InvokeRepeating("fan_Spawn_1", 1f - 1f * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Stage 1 of the fan chain, with a cap of 10 steps. Over the whole chain the rank sets the
    /// total step count: below 500 gives 10 steps, 500–9999 gives 20, 10^4–10^5 gives 30, 10^5–10^6
    /// gives 40, 10^6–10^7 gives 50, 10^7–10^8 gives 60, and 10^8 or more gives 70.
    /// </summary>
    public void fan_Spawn_1()
    {
        randomX = Random.Range(-690f, 730f);
        // fan_N starts this stage at 0, so fan_N > 9 is first true after ten fan_position calls.
        if (fan_N > 9)
        {
            if (schedule_controll.test_tatal_rank < 500)
            {
                CancelInvoke("fan_Spawn_1");
                // The 6 s pause before the ending is also scaled by the speed buff.
                Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                // The repeat is cancelled before handing off, so stage 1 does not keep running
                // alongside stage 2.
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            // choice_N for this week picks which HP ends the show early: below 20 uses AllMemberHP
            // for the whole group, and 20 or above uses Idol_HP at i_solo. The two tests are
            // complementary, so exactly one branch runs per call.
            if(schedule_controll.choice_N[schedule_controll.what_week_int - 1]<20)
            {
                // HP at 0 or below cancels every stage and calls paper_destory after a flat 1 s,
                // which is not scaled by the speed buff. paper_destory repeats this HP test and
                // reports failure.
                if(0>=schedule_controll.AllMemberHP)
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
                    // Each stage writes its own randomY: -300 here, then -370, -440, -510, -580,
                    // -650 and -700 in stages 2 to 7.
                    randomY = -300f;
                    fan_position();
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (0 >= schedule_controll.Idol_HP[schedule_controll.i_solo])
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
                    randomY = -300f;
                    fan_position();
                }
            }
        }
    }

    /// <summary>
    /// Stage 2: it is reached only from stage 1 with a rank of 500 or more, continues fan_N from 10
    /// up to its cap, and re-invokes itself every 0.5 s scaled.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = Random.Range(-690f, 730f);
        if (fan_N > 19)
        {
            // From 500 to 9999 the show ends here after 20 steps; from 10000 up, stage 3 follows.
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
            }
            if (10000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (0 >= schedule_controll.AllMemberHP)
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
                    randomY = -370f;
                    fan_position();
                    // Each step schedules the next with Invoke. A call that takes no branch that
                    // re-invokes ends this stage's chain.
                    Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (0 >= schedule_controll.Idol_HP[schedule_controll.i_solo])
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
                    randomY = -370f;
                    fan_position();
                    Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Stage 3: it steps every 0.4 s scaled, with a cap of 30 total steps.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = Random.Range(-690f, 730f);
        if (fan_N > 29)
        {
            // From 10^4 to just under 10^5 the show ends after 30 steps, with a 6 s pause like
            // stages 1 and 2; higher ranks hand off to stage 4.
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (0 >= schedule_controll.AllMemberHP)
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
                    randomY = -440;
                    fan_position();
                    Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (0 >= schedule_controll.Idol_HP[schedule_controll.i_solo])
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
                    randomY = -440;
                    fan_position();
                    Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Stage 4: it steps every 0.3 s scaled, with a cap of 40 steps. From here on the pause before
    /// paper_destory drops to 3 s.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = Random.Range(-690f, 730f);
        if (fan_N > 39)
        {
            // Ranks from 10^5 to just under 10^6 end here; 10^6 and above go on to stage 5.
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("fan_Spawn_5", 0.3f - 0.3f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (0 >= schedule_controll.AllMemberHP)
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
                    randomY = -510;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (0 >= schedule_controll.Idol_HP[schedule_controll.i_solo])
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
                    randomY = -510;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Stage 5: it steps every 0.2 s scaled, with a cap of 50 steps; it ends for 10^6 to just under
    /// 10^7 and hands off at 10^7 or more.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = Random.Range(-690f, 730f);
        if (fan_N > 49)
        {
            if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("fan_Spawn_6", 0.2f - 0.2f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (0 >= schedule_controll.AllMemberHP)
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
                    Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (0 >= schedule_controll.Idol_HP[schedule_controll.i_solo])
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
                    Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Stage 6: it steps every 0.1 s scaled, with a cap of 60 steps; it ends for 10^7 to just under
    /// 10^8 and hands off at 10^8 or more.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = Random.Range(-690f, 730f);
        if (fan_N > 59)
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (0 >= schedule_controll.AllMemberHP)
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
                    randomY = -650;
                    fan_position();
                    Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (0 >= schedule_controll.Idol_HP[schedule_controll.i_solo])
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
                    randomY = -650;
                    fan_position();
                    Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Stage 7, the last stage: it keeps the 0.1 s step and ends after 70 steps whatever the rank,
    /// since no stage follows it.
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = Random.Range(-690f, 730f);
        if (fan_N > 69)
        {
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (0 >= schedule_controll.AllMemberHP)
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
                    randomY = -700;
                    fan_position();
                    Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (0 >= schedule_controll.Idol_HP[schedule_controll.i_solo])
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
                    randomY = -700;
                    fan_position();
                    Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Ends the performance. It is reached either after a stage cap or 1 s after an HP check fails,
    /// and it runs the outcome roll once.
    /// </summary>
    public void paper_destory()
    {
        CancelInvoke("fan_Spawn_1");
        CancelInvoke("fan_Spawn_2");
        CancelInvoke("fan_Spawn_3");
        CancelInvoke("fan_Spawn_4");
        CancelInvoke("fan_Spawn_5");
        CancelInvoke("fan_Spawn_6");
        CancelInvoke("fan_Spawn_7");
        // Also cancels any pending fan_check invocation.
        CancelInvoke("fan_check");
        viewer_N = false;
        CancelInvoke("fan_Spawn_7");
        // Set to 1 here, at the end of the performance.
        schedule_controll.paper_destory_int = 1;
        // Switches every figure in both rows to the sche_idol_6 controller; each child must carry
        // an Animator.
        foreach (Transform idol in GameObject.Find("Idol_folder").transform)
        {
            idol.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
        foreach (Transform idol in GameObject.Find("Idol_folder_2").transform)
        {
            idol.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
        // The HP test from the fan stages is checked first, so an early stop always reports
        // failure, whatever the passion.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && 0 >= schedule_controll.AllMemberHP)
        {
            // In this method the code 3 always goes with fail_B, 2 with success_B and 1 with
            // big_hit_N_B, each followed by the matching earn_money call.
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
        }
        else if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && 0 >= schedule_controll.Idol_HP[schedule_controll.i_solo])
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
        }
        else
        {
            // Random.Range(0, 10) gives 0 to 9, and values above 2 cover 7 of the 10. At passion
            // 80 or more, the result is success 70% of the time and a big hit 30% of the time.
            if (schedule_controll.sche_average_passion >= 80)
            {
                int random = Random.Range(0, 10);
                if (random > 2)
                {
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                }
                else
                {
                    sche_notifi_controll.suc_fail_N = 1;
                    schedule_controll_2.big_hit_N_B();
                    schedule_controll_2.earn_money_controll_great_suc();
                }
            }
            // Passion from 20 to 79 gives failure 70% of the time and success 30% of the time.
            if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
            {
                int random = Random.Range(0, 10);
                if (random > 2)
                {
                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();
                }
                else
                {
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                }
            }
            // Passion below 20: 30% success, 70% failure.
            if (schedule_controll.sche_average_passion < 20)
            {
                int random = Random.Range(0, 10);
                if (random <= 2)
                {
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                }
                else
                {
                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();
                }
            }
            // Both the HP-failure path and the rolled path open the next panel 7 s later, scaled
            // by the speed buff.
            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
        }
    }

    /// <summary>
    /// Opens the follow-up panel under Main_panel once the outcome has been shown.
    /// </summary>
    public void next_sche()
    {
        // The week is re-read from PlayerPrefs at this point rather than reusing the value read in
        // Start.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Week 5 opens the SCHE_RESULT panel; any other week opens the SCHE_NOTIFI panel.
        if (schedule_controll.what_week_int == 5)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            // The prefab's local position and scale are copied after SetParent, because SetParent
            // keeps the world position by default.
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
