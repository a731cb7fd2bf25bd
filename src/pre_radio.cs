/*
 * Runs one radio schedule performance: on start it sizes the cast from saved data, places idol
 * figures after a short delay, and starts a timed chain of fan-spawning stages. Each stage method
 * calls fan_position, which may drop a chat bubble and always adds one to the shared counter
 * fan_N. When fan_N passes a stage's cap, test_tatal_rank decides whether the next, faster stage
 * starts or the performance ends. Endings by cap and rank, or by HP reaching zero, schedule
 * paper_destory, which picks a failure, success or big-hit outcome and later calls next_sche to
 * open the notice or result panel. State is shared through static fields on schedule_controll,
 * schedule_controll_2 and Main_controll.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class pre_radio : MonoBehaviour {

    /// <summary>
    /// Runs once when the object starts. Order matters here: member_N must be set before idol_spwan
    /// runs 0.1 s later, and what_week_int must be loaded before the spawners and idol naming index
    /// the per-week arrays with what_week_int - 1.
    /// </summary>
    void Start() {        
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
        // The idol count is saved per group, keyed by the current group number, so group 2 reads
        // NumofIdols_2. A missing key gives 0, which leaves member_N at 0 in group mode, and then
        // idol_spwan places no figures.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        schedule_controll.buff_check();
        // With no HP buff the bodyguard is hidden. GameObject.Find only finds active objects, so
        // if the bodyguard was already inactive, Find returns null and SetActive throws.
        if (shop_controll.BUFF_HP == 0)
            GameObject.Find("bodygaurd").SetActive(false);

        // Solo schedules show one idol, and group schedules show the whole group. Only group mode
        // can make member_N reach 6 or more, so the Idol_folder_1 branch of idol_spwan never runs
        // in solo mode.
        if (schedule_controll_2.solo_check == 1) {
            member_N = 1;
        }else {
            member_N = NumofIdols;
        }

        // The count is added to the running total, not assigned. A 5-member group adds 5 to
        // whatever earlier schedules left there.
        sche_result_controll.sche_member_N += member_N;
        // what_week_int is counted from 1, so week 1 maps to array index 0 wherever it is used
        // below.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Invoke calls the method by its string name, so renaming idol_spwan without changing this
        // string would silently stop the figures from appearing.
        Invoke("idol_spwan", 0.1f);
        fan_Spwan_open();
        if (schedule_controll.what_week_int == 1) {
            // The HP bar setup runs only in week 1. A SCHEDULE(Clone) object must exist at that
            // moment, or Find returns null and GetComponent throws.
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }

    }

    /// <summary>
    /// Places up to ten idol figures. Members 6-10 (list indices 5-9) use the sche_idol_2 prefab in
    /// Idol_folder_1, and members 1-5 (indices 0-4) use sche_idol_1 in Idol_folder_2. Each nested
    /// if adds one more figure, so member_N = 7 creates indices 5 and 6 first, then 0 to 4. Members
    /// beyond the tenth get no figure. Every figure is named "sche_idol_1/" plus its idol number,
    /// whichever prefab it came from.
    /// </summary>
    public void idol_spwan()
    {
        if (member_N >= 6) {
            // _child2 holds the prefab asset itself and is used only to copy its scale. _child is
            // the live copy. Both are static fields on Main_controll, so other code reading them
            // sees the last object made here.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_2");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_2"));
            // int.Parse throws on an entry that is not a plain integer, which would abort every
            // figure still to be placed.
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            // SetParent keeps the world position by default, so the local position and scale are
            // set afterwards. This puts the figure at a fixed offset inside the folder.
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_1").transform);
            Main_controll._child.transform.localPosition = new Vector3(428f, -648f, 0);
            // Copying the scale from the prefab asset undoes the scale change SetParent made to
            // keep the world size.
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;



            if (member_N >= 7) {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_2");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_2"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_1").transform);
                // The row steps left by about 240 units per figure: 428, 193, -47 and -289. The
                // tenth figure at -531 also sits higher, at y -577 instead of -648.
                Main_controll._child.transform.localPosition = new Vector3(193f, -648f, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 8) {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_2");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_2"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_1").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-47f, -648f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 9) {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_2");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_2"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_1").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-289f, -648f, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 10) {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_2");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_2"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_1").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-531f, -577f, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        }

                    }

                }

            }  

        }

        // This runs after the Idol_folder_1 block, so in group mode the figures for members 6 and
        // up are created before these.
        if (member_N >= 1) {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

            if (schedule_controll_2.solo_check == 1) {
                // In solo mode this is the only figure made. It is named after the idol chosen for
                // the current week, so week 3 reads choice_N_Idol_N[2]. In group mode it takes
                // list index 0 instead.
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int-1];
            }else {
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }
            
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(143f, -11f, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 2) {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                // Folder 2 steps left by 240 units each: 143, -97, -337. The fourth and fifth
                // figures, at -587 and -819, drop slightly to y -26 and y -60.
                Main_controll._child.transform.localPosition = new Vector3(-97, -11, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                if (member_N >= 3) {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-337, -11, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                    if (member_N >= 4) {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-587, -26, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 5) {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-819, -60, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        }

                    }

                }

            }                  

        }

    }

    /// <summary>
    /// Called once per spawn tick. It counts the tick in fan_N whether or not a chat appears, so
    /// the stage caps in fan_Spawn_1 to fan_Spawn_7 count ticks, not chats.
    /// </summary>
    public void fan_position()
    {
        // With int bounds, Range excludes the max, so skipRoll is 0-4 and four ticks in five
        // continue. chatRoll is 0-2 and only 0 spawns a chat, so a bubble appears on about 4 of
        // every 15 ticks.
        int skipRoll = UnityEngine.Random.Range(0, 5);
        if (skipRoll != 0) {

            int chatRoll = UnityEngine.Random.Range(0, 3);
            // The int max is exclusive, so X spans -759 to 758.
            int chatX = UnityEngine.Random.Range(-759, 759);
            int chatY = UnityEngine.Random.Range(529, -370);

            if (chatRoll == 0) {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/chat");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/chat"));
                // The chat bubble goes under chat_folder, then gets its position and the prefab's
                // own scale after SetParent, as with the idol figures.
                Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(chatX, chatY, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }

               
        }
        // This line sits outside the skipRoll branch, so skipped ticks still push fan_N toward the
        // stage caps.
        fan_N += 1;

    }

    /// <summary>
    /// Starts stage 1 as a repeating call. The first delay and the interval both shrink linearly
    /// with speed_buff_f: 0.2 gives a 0.8 s first call and 0.4 s between calls. Later stages
    /// re-schedule themselves with single Invoke calls instead.
    /// </summary>
    public void fan_Spwan_open()
    {
        InvokeRepeating("fan_Spawn_1", 1-1*schedule_controll.speed_buff_f, 0.5f-0.5f* schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Stage 1 tick. While fan_N is 7 or less, each tick checks for defeat first; on defeat it
    /// stops everything and ends 1 s later, otherwise it spawns. Past the cap, a total rank under
    /// 500 ends the performance after 6 - 6*speed_buff_f s (6 s with no buff). A rank of 500 or
    /// more starts stage 2.
    /// </summary>
    public void fan_Spawn_1()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);

        if (fan_N <= 7)
        {
            //first start;
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20) //짝꿍이 없을 때
            {
                // With choice_N under 20, defeat means the group's combined HP is gone. The other
                // branch checks only the single idol at index i_solo.
                if (schedule_controll.AllMemberHP <= 0)
                {
                    // All seven stage names are cancelled, because any of them may be pending as a
                    // repeat or a single Invoke. A leftover queued tick would keep spawning after
                    // the end.
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_Spawn_7");
                    // paper_destory repeats this HP test, so an end triggered here is reported as
                    // a failure as long as HP is still at or below 0 when it runs.
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -300;
                    fan_position();
                }
            }

            else //짝꿍이 있을 때
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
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
                    randomY = -300;
                    fan_position();
                }
            }
            
        }
        else
        {
            // Spawn_2 Start
            if (schedule_controll.test_tatal_rank < 500)
            {
                // The cancel is needed because stage 1 runs under InvokeRepeating and would keep
                // firing otherwise.
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 6 - 6 * schedule_controll.speed_buff_f);
            }
            else if(schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                // Stage 2 begins after one interval of 0.5 - 0.5*speed_buff_f s, the same pace as
                // stage 1.
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }


        }
    }

    /// <summary>
    /// Stage 2 runs the same defeat check and spawn as stage 1, but it schedules itself again after
    /// each spawn until fan_N exceeds 14, which is seven more ticks. Past the cap, a rank from 500
    /// up to under 10000 ends after 6 s scaled by the buff, and 10000 or more moves on to stage 3.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);

        if (fan_N <= 14)
        {

            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20) //짝꿍이 없을 때
            {
                if (schedule_controll.AllMemberHP <= 0)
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
                    randomY = -370;
                    fan_position();
                    // This self-scheduling keeps the stage alive. Without it, stage 2 would stop
                    // after one tick without ever reaching paper_destory.
                    Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                }
            }

            else //짝꿍이 있을 때
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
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
                    randomY = -370;
                    fan_position();
                    Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                }
            }

            
        }
        else
        {
            // Reaching stage 2 needed a rank of at least 500 at the end of stage 1. If the rank is
            // now below 500, neither branch matches and nothing further is scheduled.
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 6 - 6 * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }

            
            
        }
    }

    /// <summary>
    /// Stage 3 runs at 0.4 s per tick until fan_N exceeds 21. Past the cap, a rank from 10000 up to
    /// under 100000 ends after 6 s scaled, and 100000 or more starts stage 4.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);

        if (fan_N <= 21)
        {

            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20) //짝꿍이 없을 때
            {
                if (schedule_controll.AllMemberHP <= 0)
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
                    // Stage intervals shorten from 0.5 s to 0.4, 0.3, 0.2 and then 0.1 s, each
                    // multiplied by 1 - speed_buff_f.
                    Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                }
            }

            else //짝꿍이 있을 때
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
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
        else
        {
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6 - 6 * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
            }
        }
    }

    /// <summary>
    /// Stage 4 runs at 0.3 s per tick until fan_N exceeds 28. From this stage on, the ending delay
    /// drops to 3 s scaled by the buff. A rank of 1000000 or more starts stage 5.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);

        if (fan_N <= 28)
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20) //짝꿍이 없을 때
            {
                if (schedule_controll.AllMemberHP <= 0)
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

            else //짝꿍이 있을 때
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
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
        else
        {
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("fan_Spawn_5", 0.3f - 0.3f * schedule_controll.speed_buff_f);
            }
        }
        
    }

    /// <summary>
    /// Stage 5 runs at 0.2 s per tick until fan_N exceeds 35. A rank from 1000000 up to under
    /// 10000000 ends the performance, and 10000000 or more starts stage 6.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);

        if (fan_N <= 35)
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20) //짝꿍이 없을 때
            {
                if (schedule_controll.AllMemberHP <= 0)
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

            else //짝꿍이 있을 때
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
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
        else
        {
            if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("fan_Spawn_6", 0.2f - 0.2f * schedule_controll.speed_buff_f);
            }
        }

        
    }

    /// <summary>
    /// Stage 6 runs at 0.1 s per tick until fan_N exceeds 42. A rank from 10000000 up to under
    /// 100000000 ends the performance, and 100000000 or more starts stage 7.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);

        if (fan_N <= 42)
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20) //짝꿍이 없을 때
            {
                if (schedule_controll.AllMemberHP <= 0)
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

            else //짝꿍이 있을 때
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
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
        else
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
            }
        }
        
    }

    /// <summary>
    /// Stage 7 is the last stage, running at 0.1 s per tick. When fan_N passes 49, it ends the
    /// performance whatever the rank is.
    /// </summary>
    public void fan_Spawn_7()
    {
        // Each tick here clears any pending fan_check invoke, and paper_destory clears it again.
        CancelInvoke("fan_check");
        randomX = UnityEngine.Random.Range(-690f, 730f);

        if (fan_N <= 49)
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20) //짝꿍이 없을 때
            {
                if (schedule_controll.AllMemberHP <= 0)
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

            else //짝꿍이 있을 때
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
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
        else
        {
            // No stage follows, so passing the cap always leads to the 3 s scaled ending.
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
        }
    }

    /// <summary>
    /// Ends the performance and settles its result. It stops every spawner, sets paper_destory_int
    /// to 1, and switches every idol figure in both folders to the sche_idol_6 animation. It then
    /// picks the outcome: HP depletion forces a failure and returns early, and otherwise
    /// sche_average_passion sets the odds. suc_fail_N is 1 for a big hit, 2 for success and 3 for
    /// failure, each paired with its payout call. Every path schedules next_sche.
    /// </summary>
    public void paper_destory()
    {
        // Rank and cap endings cancelled only the current stage, so all names are cleared here
        // before the result is decided.
        CancelInvoke("fan_check");
        CancelInvoke("fan_Spawn_1");
        CancelInvoke("fan_Spawn_2");
        CancelInvoke("fan_Spawn_3");
        CancelInvoke("fan_Spawn_4");
        CancelInvoke("fan_Spawn_5");
        CancelInvoke("fan_Spawn_6");
        CancelInvoke("fan_Spawn_7");
        schedule_controll.paper_destory_int = 1;


        foreach (Transform child in GameObject.Find("Idol_folder_1").transform)
        {
            // Every child of both folders must carry an Animator, or GetComponent returns null and
            // this assignment throws.
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }

        foreach (Transform child in GameObject.Find("Idol_folder_2").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }


        // 실패함수.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
        {
            // This takes the same branch on choice_N as the spawners. A zero-HP end skips the
            // passion roll entirely because of the return.
            if (schedule_controll.AllMemberHP <= 0)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                // The early return keeps the passion bands below from running a second payout on
                // top of this failure.
                Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
                return;
            }
        }
        else
        {
            if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
                return;
            }
        }

        if (schedule_controll.sche_average_passion>= 80)
        {
            // Range(0, 10) gives 0-9. Values 3-9 (70%) give a normal success, and 0-2 (30%) give a
            // big hit. Only this band can produce a big hit.
            int random = UnityEngine.Random.Range(0, 10);
            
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
        if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion>= 20)
        {
            // For passion from 20 up to under 80, the odds flip: 3-9 (70%) fail and 0-2 (30%)
            // succeed.
            int random = UnityEngine.Random.Range(0, 10);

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
        // With passion below 20, the result is a success 30% of the time and a failure 70%.
        // Exactly one of the three passion bands applies, so exactly one payout runs.
        if (schedule_controll.sche_average_passion <20)
        {
            int random = UnityEngine.Random.Range(0, 10);

            // The test is inverted compared with the band above, so here 0-2 is the success side.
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

        // The 7 s base delay shrinks with speed_buff_f, so a buff of 0.5 gives 3.5 s before the
        // panel opens.
        Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);

    }

    /// <summary>
    /// Picks the idol for the radio event, sets Event_controller.Radio_event to 1, and opens the
    /// next panel. Week 5 opens SCHE_RESULT and any other week opens SCHE_NOTIFI, both under
    /// Main_panel with the prefab's own position and scale.
    /// </summary>
    public void next_sche() {


        if (schedule_controll_2.solo_check == 1) {
            // In solo mode the event idol is the week's chosen idol, the same one named on the
            // single figure.
            Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }else {
            // The int max is exclusive, so with 5 idols this picks list index 0-4. Entries must
            // parse as integers.
            int gogo = UnityEngine.Random.Range(0, NumofIdols);
            Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[gogo]);
        }            

        Event_controller.Radio_event = 1;
        // Reading the saved week again means the panel choice follows PlayerPrefs at this moment,
        // not the value read in Start.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        if (schedule_controll.what_week_int == 5) {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            // SetParent alone keeps the world position, so the prefab asset's local position and
            // scale are copied to place the panel where the prefab was built.
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }else {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        }
        

    }
     
    
}
