/*
 * Runs one scheduled performance scene. On Start it counts the performers, lays out idol clones in
 * two rows and starts a timed chain of fan spawns whose length depends on
 * schedule_controll.test_tatal_rank. The chain runs through fan_Spawn_1 to fan_Spawn_7. Each stage
 * places fans one row lower until fan_N passes its quota, then either hands over to the next stage
 * or schedules paper_destory. paper_destory rolls the outcome from HP, choice_N and
 * sche_average_passion, reports it, swaps animations and schedules next_sche, which opens the next
 * screen. Most delays are multiplied by (1 - schedule_controll.speed_buff_f), and HP at or below
 * zero stops the chain at the next spawn call that has not yet met its quota.
 */
using UnityEngine;

public partial class pre_F_countdown : MonoBehaviour {
    // Use this for initialization
    void Start()
    {
        // buff_check runs before BUFF_HP and speed_buff_f are read below, so whatever it sets is
        // in effect for the bodyguard check and for every delay scaled in Start.
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
        schedule_controll.buff_check();

        // Only a BUFF_HP of exactly 0 deactivates bodygaurd; any other value leaves the object as
        // the scene has it.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }

        // PlayerPrefs.GetInt returns 0 when the key for the current group is missing, which makes
        // member_N 0 in group mode and leaves idol_spwan placing no idols.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // Solo mode always performs with one idol, whatever the group size; that idol's number
        // comes from choice_N_Idol_N rather than IDolNumberslist.
        if (schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        } else
        {
            member_N = NumofIdols;
        }

        // sche_member_N grows by member_N every time Start runs, so two runs with 4 members add 8.
        sche_result_controll.sche_member_N += member_N;
        // This week value is later used as week - 1 to index choice_N and choice_N_Idol_N, so it
        // must be at least 1 by the time those are read.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        fan_Spwan_open();
        // member_N is already set at this point, and idol_spwan reads it. Unlike the fan timers,
        // this 0.1 s delay is not scaled by speed_buff_f.
        Invoke("idol_spwan", 0.1f);
        // fan_check starts after 5 s and repeats every 0.1 s, both shrunk by speed_buff_f: a buff
        // of 0.2 gives a 4 s start and a 0.08 s period, and at a buff of 1 both reach zero. Any
        // spawn stage that sees AllMemberHP at or below zero cancels this repeat.
        InvokeRepeating("fan_check", 5.0f - 5 * schedule_controll.speed_buff_f, 0.1f - 0.1f * schedule_controll.speed_buff_f);

        // HPBarSetting is called only in week 1, on the SCHEDULE(Clone) object found by name.
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }
    /// <summary>
    /// Builds the line-up from clones of sche_idol_1. Slots 0–4 go in Idol_folder on the row at y
    /// -172, and slots 5–9 go in Idol_folder_2 on the row at y 151. Within a row the slots
    /// alternate outward from the centre, and a folder is shifted by 106 when its row holds an even
    /// count, which keeps the line-up roughly centred. Slots are created in the order 7–9, 5–6,
    /// then 0–4, and each clone is named after its idol number.
    /// </summary>
    public void idol_spwan()
        {
        // Example of the folder shift: with 2 members, the slots at -5 and -214 end up at 101 and
        // -108 after the 106 shift. For 6 or more members neither of these two branches runs, so
        // Idol_folder keeps its existing position.
        if(member_N == 1 || member_N == 3 || member_N == 5)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0f, 201f, 0);
        }
        
        if(member_N == 2 || member_N == 4)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106f, 201f, 0);
        }

        // The second row holds member_N - 5 idols. Totals of 7 and 9 give an even row count (2 or
        // 4) and take the 106 shift, while 6, 8 and 10 give an odd count and sit at 0. Above 10
        // members neither folder is moved, but slots 0–9 are still created.
        if (member_N == 7 || member_N == 9)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106f, 201f, 0);
        }

        if (member_N == 6 || member_N == 8 || member_N == 10)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0f, 201f, 0);
        }

        // Slots 7–9 (x 232, -464, 464) are nested, so each needs the one before it.
        // IDolNumberslist must hold at least member_N entries, each a whole-number string;
        // otherwise indexing or int.Parse throws before the remaining slots are made.
        if (member_N >= 8)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            // The prefab itself is kept in _child2 so that its localScale can be copied after
            // SetParent. SetParent keeps the world transform by default, which would otherwise
            // change the clone's local scale under the folder.
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(232, 151, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 9)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-464, 151, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 10)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(464, 151, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
        }

        // Slots 5 and 6 fill the centre of the second row at x -5 and -232.
        if (member_N >= 6)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(-5, 151, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 7)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-232, 151, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }

        // Row one is created last. Slot 0 exists whenever member_N is 1 or more, and only this
        // slot can take the solo choice.
        if (member_N >= 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

                // In solo mode the clone is named after choice_N_Idol_N[week - 1], so week 1 reads
                // index 0, and IDolNumberslist is not consulted.
                if(schedule_controll_2.solo_check == 1)
                {
                    Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[(schedule_controll.what_week_int - 1)];
                }
                else
                {
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                }
                
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-5, -172, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                // Slots 1–4 follow at x -214, 202, -410 and 410, each created only when member_N
                // reaches that count.
                if (member_N >=2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-214, -172, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 3)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(202, -172, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 4)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-410, -172, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 5)
                            {
                                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

                                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                                Main_controll._child.transform.localPosition = new Vector3(410, -172, 0);
                                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                            }
                        }
                    }
                }
            }
        }

    /// <summary>
    /// Spawns one fan clone under Down_fan at the current randomX and randomY, then adds 1 to
    /// fan_N, which the spawn stages compare against their quotas. The prefab depends on
    /// test_tatal_rank. Below 500, rolls 0–1 (2 in 7) give sche_fan_1_1 and rolls 2–6 (5 in 7) give
    /// sche_fan_2_1. From 500 to 9999 the odds flip to 5 in 7 and 2 in 7. At 10000 and above the
    /// prefab is always sche_fan_1_1.
    /// </summary>
    public void fan_position()
    {
        if (schedule_controll.test_tatal_rank < 500)
        {
            // The integer overload of Random.Range excludes its upper bound, so the roll runs from
            // 0 to 6.
            int random = Random.Range(0, 7);
            if (random == 0 || random == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }

            if (random == 2 || random == 3 || random == 4 || random == 5 || random == 6)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2_1"));
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }

        if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            int random = Random.Range(0, 7);
            if (random == 0 || random == 1 || random == 2 || random == 3 || random == 4)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }

            if (random == 5 || random == 6)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2_1"));
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }

        if(10000 <= schedule_controll.test_tatal_rank)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        // fan_N rises on every call, even when the rank fits none of the three ranges and no fan
        // was placed.
        fan_N += 1;
    }

    /// <summary>
    /// Stage 1 is the only stage started with InvokeRepeating; stages 2–7 reschedule themselves
    /// with Invoke. That makes CancelInvoke on fan_Spawn_1 the call that ends this repeat.
    /// </summary>
    public void fan_Spwan_open()
    {
        // Stage 1 starts after 1 s and repeats every 0.5 s, both multiplied by (1 - speed_buff_f);
        // a buff of 0.5 gives 0.5 s and 0.25 s.
        InvokeRepeating("fan_Spawn_1", 1.0f - 1.0f * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Stage 1 of the fan chain places fans on the row at y -340. Each call checks the quota first,
    /// then HP, and only then spawns, so the call that finds the quota met places no fan.
    /// </summary>
    public void fan_Spawn_1()
    {
        // randomX is drawn on every call, including calls that place no fan; the float overload of
        // Random.Range can return both -900 and 1000.
        randomX = Random.Range(-900f, 1000f);
        // Once fan_N passes 7, a rank below 500 ends the performance, with paper_destory following
        // after 12 s scaled by the buff. A rank of 500 or more hands over to stage 2 after a
        // scaled 0.5 s.
        if (fan_N > 7)
        {
            if (schedule_controll.test_tatal_rank < 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 12.0f - 12.0f * schedule_controll.speed_buff_f);            
            }
            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.AllMemberHP <= 0f)
        {
            // With the combined HP at or below zero, every spawn stage and the fan_check repeat
            // are cancelled. paper_destory then runs after a fixed 1 s that the speed buff does
            // not shorten.
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            CancelInvoke("fan_check");
            Invoke("paper_destory", 1.0f);
        }
        else
        {
            // Each stage uses a row 40 units lower than the one before: -340 here, down to -580 in
            // stage 7.
            randomY = -340f;
            fan_position();
        }
    }
    /// <summary>
    /// Stage 2 is reached only from stage 1, with a rank of 500 or more. Each call queues the next
    /// one after a scaled 0.5 s until fan_N passes 14, that is seven fans beyond stage 1's quota.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 14)
        {
            
            // A rank of 500–9999 stops here, with paper_destory after a scaled 9 s; 10000 or more
            // goes on to stage 3. Later stages follow the same pattern: the quota grows by 7, the
            // rank bound grows tenfold, and the wait before paper_destory shrinks to 6 s and then
            // 3 s.
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 9.0f - 9.0f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.AllMemberHP <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            CancelInvoke("fan_check");
            Invoke("paper_destory", 1.0f);
        }
        else
        {
            randomY = -380f;
            fan_position();
            // The reschedule sits only in the spawn branch, so the quota and HP branches end this
            // stage simply by not queuing another call.
            Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
        }
    }
    /// <summary>
    /// Stage 3 has a quota of 21, places fans on the row at -420 every scaled 0.4 s, ends for a
    /// rank of 10000–99999 and continues at 100000 or more.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 21)
        {
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6.0f - 6.0f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.AllMemberHP <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            CancelInvoke("fan_check");
            Invoke("paper_destory", 1.0f);
        }
        else
        {
            randomY = -420f;
            fan_position();
            Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
        }
    }
    /// <summary>
    /// Stage 4 has a quota of 28, places fans on the row at -460 every scaled 0.3 s, ends for a
    /// rank of 100000–999999 and continues from 1000000.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 28)
        {
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("paper_destory", 3.0f - 3.0f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("fan_Spawn_5", 0.3f - 0.3f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.AllMemberHP <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            CancelInvoke("fan_check");
            Invoke("paper_destory", 1.0f);
        }
        else
        {
            randomY = -460f;
            fan_position();
            Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
        }
    }

    /// <summary>
    /// Stage 5 has a quota of 35, places fans on the row at -500 every scaled 0.2 s, ends for a
    /// rank below 10000000 and continues at or above it.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 35)
        {
            if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("paper_destory", 3.0f - 3.0f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("fan_Spawn_6", 0.2f - 0.2f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.AllMemberHP <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            CancelInvoke("fan_check");
            Invoke("paper_destory", 1.0f);
        }
        else
        {
            randomY = -500f;
            fan_position();
            Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
        }
    }

    /// <summary>
    /// Stage 6 has a quota of 42, places fans on the row at -540 every scaled 0.1 s, ends for a
    /// rank below 100000000 and continues at or above it.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 42)
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3.0f - 3.0f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
            }
        }
        else if (schedule_controll.AllMemberHP <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            CancelInvoke("fan_check");
            Invoke("paper_destory", 1.0f);
        }
        else
        {
            randomY = -540f;
            fan_position();
            Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
        }
    }

    /// <summary>
    /// The final stage has a quota of 49 and uses the row at -580. With no stage after it, reaching
    /// the quota here always leads to paper_destory after a scaled 3 s.
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 49)
        {
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3.0f - 3.0f * schedule_controll.speed_buff_f);
        }
        else if (schedule_controll.AllMemberHP <= 0f)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            CancelInvoke("fan_check");
            Invoke("paper_destory", 1.0f);
        }
        else
        {
            randomY = -580f;
            fan_position();
            Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
        }
    }

    /// <summary>
    /// Closes the performance and decides its result. It sets schedule_controll.paper_destory_int
    /// to 1 and switches every idol in both folders to the sche_idol_6 controller. It then picks an
    /// outcome, reports it through sche_notifi_controll.suc_fail_N and schedule_controll_2, and
    /// switches the fans under Down_fan to sche_fan_1 or sche_fan_3. Finally it queues next_sche
    /// after a scaled 7 s.
    /// </summary>
    public void paper_destory()
    {
        schedule_controll.paper_destory_int = 1;
        // Every idol clone must carry an Animator; otherwise GetComponent returns null and the
        // assignment throws.
        foreach (Transform child in GameObject.Find("Idol_folder").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_6") as RuntimeAnimatorController;
        }
        foreach (Transform child in GameObject.Find("Idol_folder_2").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_6") as RuntimeAnimatorController;
        }

        // A forced failure needs both conditions: choice_N for this week below 20 and HP at or
        // below zero. With HP at 0 but a choice_N of 25, the passion roll below decides instead.
        if (schedule_controll.choice_N[(schedule_controll.what_week_int-1)] < 20 && schedule_controll.AllMemberHP <= 0f)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            foreach (Transform child in GameObject.Find("Down_fan").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
            }
            // This branch queues next_sche itself, because the Invoke at the end of the else block
            // is not reached from here.
            Invoke("next_sche", 7.0f - 7.0f * schedule_controll.speed_buff_f);
        }
        else {
            // Random.Range(0, 10) gives 0–9, so ran > 2 holds for 7 of the 10 values. At a passion
            // of 80 or more, those 7 give success (code 2) and the other 3 give a big hit (code
            // 1), so every roll here ends in some kind of success.
            if (schedule_controll.sche_average_passion >= 80)
            {
                int ran = Random.Range(0,10);
                if (ran > 2)
                {
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                }
                else
                {
                    sche_notifi_controll.suc_fail_N = 1;
                    schedule_controll_2.big_hit_N_B();
                    schedule_controll_2.earn_money_controll_great_suc();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                }
            }
            // A passion from 20 up to 79 gives the same 70/30 split between failure (code 3) and
            // success as the branch below 20; only the test is written the other way round.
            if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
            {
                int ran = Random.Range(0, 10);
                if (ran > 2)
                {

                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                    }
                }
                else
                {
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                }
            }
            // With passion under 20, the roll gives 70% failure and 30% success.
            if (schedule_controll.sche_average_passion < 20)
            {
                int ran = Random.Range(0, 10);
                if (ran <= 2)
                {
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                }
                else
                {

                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                    }
                }
            }
      // next_sche follows after 7 s scaled by the buff, whichever passion branch ran.
      Invoke("next_sche", 7.0f - 7.0f * schedule_controll.speed_buff_f);
        }
    }

    /// <summary>
    /// Chooses the idol for the following event and sets Event_controller.Fcountdown_event. It then
    /// opens the next screen under Main_panel: SCHE_RESULT when the stored week is 5, SCHE_NOTIFI
    /// otherwise.
    /// </summary>
    public void next_sche()
    { 
        if(schedule_controll_2.solo_check == 1)
        {
            Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[(schedule_controll.what_week_int - 1)];
        }
        else
        {
            // The integer Random.Range excludes NumofIdols, so with 4 idols Ran runs from 0 to 3,
            // a valid slot as long as IDolNumberslist holds that many entries.
            int Ran = Random.Range(0,NumofIdols);
            Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[Ran]);
        }

        Event_controller.Fcountdown_event = 1;
        // The week is read again from PlayerPrefs instead of reusing the value from Start, so any
        // value stored since then decides which screen opens.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        if (schedule_controll.what_week_int == 5)
        {
            // As with the idol clones, the prefab's local position and scale are copied after
            // SetParent, because SetParent keeps the world transform by default.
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
