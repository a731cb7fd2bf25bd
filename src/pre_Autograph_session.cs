/*
 * Runs one autograph-session schedule event. Start reads the group size and week from PlayerPrefs,
 * decides whether one idol or the whole group takes part, and starts two timer chains that spawn
 * fans. idol_spwan lays out the idol sprites and their table papers in slots that alternate left
 * and right of centre. fan_Spawn_1 through fan_Spawn_7 add rows of fans in stages: how many stages
 * run grows with schedule_controll.test_tatal_rank, and the pace rises each stage. Both chains end
 * in paper_destory, which stops the timers, judges the event from idol HP or average passion,
 * records the outcome through schedule_controll_2, and leads to next_sche. Delays are scaled by (1
 * - schedule_controll.speed_buff_f), and state is shared through statics on schedule_controll and
 * Main_controll plus the counters fan_N and fan_N_up.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class pre_Autograph_session : MonoBehaviour

{

    /// <summary>
    /// One-time setup. member_N and what_week_int are both set here before the timers start,
    /// because every spawn tick and idol_spwan read them.
    /// </summary>
    void Start()
    {
        // GetInt without a default returns 0 when this group's key is missing. A group session
        // then gets member_N 0, and idol_spwan places no idols.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
        // buff_check runs before BUFF_HP is tested, so the bodyguard's visibility follows the
        // buffs as they stand for this event.
        schedule_controll.buff_check();
        if (shop_controll.BUFF_HP == 0)
        {
            // GameObject.Find only returns active objects, so this lookup needs the bodyguard to
            // start active in the scene.
            GameObject.Find("bodygaurd").SetActive(false);
        }
        // Records this event as schedule type 4 in the shared static state.
        schedule_controll.now_sche_int = 4;
        // A solo session spawns exactly one idol. Otherwise every idol of the current group takes
        // part; for example, NumofIdols 5 gives member_N 5.
        if (schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }
        // Adds this event's participants to a running total kept in a static, so a solo week adds
        // 1 and a five-member week adds 5.
        sche_result_controll.sche_member_N += member_N;
        // The week number is 1-based. Spawn ticks and paper_destory index choice_N with
        // what_week_int - 1, so week 1 reads slot 0.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");




        // The two fan timers start here and run independently: the lower rows through
        // fan_Spawn_1..7 and the upper stream through fan_spwan_upstair.
        fan_Spwan_open();
        fan_spwan_upstair_open();
        // This 0.1 s delay is not scaled by speed_buff_f, unlike the other delays in this class.
        Invoke("idol_spwan", 0.1f); //아티스트 냠냠하게 스폰.

        // Counts autograph sessions played, capped at 100: once the stored value reaches 100, it
        // is no longer incremented.
        int b = PlayerPrefs.GetInt("HowManyPlayAutograph", 0);

        if(b < 100)
        {
            b = b + 1;
            PlayerPrefs.SetInt("HowManyPlayAutograph", b);
        }

        // Only in week 1 is the HP bar set up, through the schedule_controll component on
        // SCHEDULE(Clone); that object must exist and be active for Find to return it.
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }
    
    //idol spawn
    public void idol_spwan()
    {
        // Centres the idol and table rows by member count. Odd counts put both folders at x 0, and
        // even counts shift them 80 right; for example, two idols at -11 and -226 end up at 69 and
        // -146. With 8 or more members neither branch runs, and the folders keep their scene
        // positions.
        if (member_N == 1 | member_N == 3 | member_N == 5 | member_N == 7)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
            GameObject.Find("table_folder").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);
        }
        if (member_N == 2 | member_N == 4 | member_N == 6)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(80, 201, 0);
            GameObject.Find("table_folder").GetComponent<Transform>().localPosition = new Vector3(80, 0, 0);
        }

        // Members 8 to 10 go into Idol_folder_2 on a second row at y 504, placed right to left at
        // x 804, 608 and 412 from list entries 7, 8 and 9. These extra idols get no paper, and a
        // member count above 10 still places only ten idols.
        if (member_N >= 8)
        {
            // Each spawn loads the prefab into _child2 only to copy its localScale onto the new
            // instance in _child after SetParent. Every spawn in this class overwrites both static
            // slots, so they hold only the most recent object.
            Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
            // IDolNumberslist holds idol numbers as strings. int.Parse throws if an entry is not a
            // whole number, and the list needs at least member_N entries for these indexes to
            // exist.
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
            // The instance name carries the idol number after a slash; for example, idol 12
            // becomes sche_idol_1/12. The name is the only per-idol data set on the object here.
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(804, 504, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 9)
            {
                Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(608, 504, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 10)
                {
                    Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(412, 504, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

            }


        }


        // The first row fills slots in a fixed order that alternates around the centre: x -11,
        // -226, 212, -435, 414, -655, 624 for members 1 to 7. Each idol sits at y 129, with a
        // paper in table_folder at the same x and y 52.941.
        if (member_N >= 1)
        {
            Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
            // A solo idol is named from choice_N_Idol_N for the current week instead of
            // IDolNumberslist; in week 3 it reads choice_N_Idol_N[2].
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
            Main_controll._child.transform.localPosition = new Vector3(-11, 129, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            // Papers are spawned only for first-row idols.
            Main_controll._child2 = Resources.Load("schedule/prefab/paper") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/paper")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("table_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-11, 52.941f, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;





            // Each deeper nested level adds one more member, so the nesting depth equals member_N
            // up to 7; member 2 takes list entry 1 at x -226.
            if (member_N >= 2)
            {
                Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-226, 129, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                Main_controll._child2 = Resources.Load("schedule/prefab/paper") as GameObject;
                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/paper")) as GameObject;
                Main_controll._child.transform.SetParent(GameObject.Find("table_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-226, 52.941f, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                if (member_N >= 3)
                {
                    Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(212, 129, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    Main_controll._child2 = Resources.Load("schedule/prefab/paper") as GameObject;
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/paper")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("table_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(212, 52.941f, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                    if (member_N >= 4)
                    {
                        Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-435, 129, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        Main_controll._child2 = Resources.Load("schedule/prefab/paper") as GameObject;
                        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/paper")) as GameObject;
                        Main_controll._child.transform.SetParent(GameObject.Find("table_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-435, 52.941f, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                        if (member_N >= 5)
                        {
                            Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(414, 129, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                            Main_controll._child2 = Resources.Load("schedule/prefab/paper") as GameObject;
                            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/paper")) as GameObject;
                            Main_controll._child.transform.SetParent(GameObject.Find("table_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(414, 52.941f, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                            if (member_N >= 6)
                            {
                                Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
                                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                                Main_controll._child.transform.localPosition = new Vector3(-655, 129, 0);
                                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                                Main_controll._child2 = Resources.Load("schedule/prefab/paper") as GameObject;
                                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/paper")) as GameObject;
                                Main_controll._child.transform.SetParent(GameObject.Find("table_folder").transform);
                                Main_controll._child.transform.localPosition = new Vector3(-655, 52.941f, 0);
                                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                                if (member_N >= 7)
                                {
                                    Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                                    Main_controll._child.transform.localPosition = new Vector3(624, 129, 0);
                                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                                    Main_controll._child2 = Resources.Load("schedule/prefab/paper") as GameObject;
                                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/paper")) as GameObject;
                                    Main_controll._child.transform.SetParent(GameObject.Find("table_folder").transform);
                                    Main_controll._child.transform.localPosition = new Vector3(624, 52.941f, 0);
                                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                                }
                            }
                        }
                    }
                }

            }

        }

    }

    //spawn 팬 관리
    public void fan_position()
    {
        // Places one lower-row fan at the randomX and randomY that the calling tick set just
        // before. A roll of 0 out of 0..4 spawns nothing, so about one tick in five is empty, yet
        // fan_N still increases. The stage limits therefore count ticks, not visible fans.
        int i = UnityEngine.Random.Range(0, 5);
        if (i == 0)
        {

        }
        else
            {
            // The fan type mix depends on rank. Below 500, 2 of 7 rolls give sche_fan_1 and 5 of 7
            // give sche_fan_2. From 500 to 9999 the split flips to 5 of 7 and 2 of 7. From 10000
            // up, every fan is sche_fan_1 with no roll. The three rank tests never overlap.
            if (schedule_controll.test_tatal_rank < 500)
            {
                int v = UnityEngine.Random.Range(0, 7);
                if (v == 0 | v == 1)
                {
                    Main_controll._child2 = Resources.Load("schedule/prefab/sche_fan_1") as GameObject;
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_fan_1")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    // randomX spans -900 to 1000 across Down_fan, and randomY is the row of
                    // whichever stage called.
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (v == 2 | v == 3 | v == 4 | v == 5 | v == 6)
                {
                    Main_controll._child2 = Resources.Load("schedule/prefab/sche_fan_2") as GameObject;
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_fan_2")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }

            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                int t = UnityEngine.Random.Range(0, 7);
                if (t == 0 | t == 1 | t == 2 | t == 3 | t == 4)
                {
                    Main_controll._child2 = Resources.Load("schedule/prefab/sche_fan_1") as GameObject;
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_fan_1")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (t == 5 | t == 6)
                {
                    Main_controll._child2 = Resources.Load("schedule/prefab/sche_fan_2") as GameObject;
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_fan_2")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }

            if (10000 <= schedule_controll.test_tatal_rank)
            {
                Main_controll._child2 = Resources.Load("schedule/prefab/sche_fan_1") as GameObject;
                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_fan_1")) as GameObject;
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }

        // fan_N is the tick counter that fan_Spawn_1..7 compare against 7, 14, 21 and so on; no
        // method here resets it.
        fan_N++;

    }


    /// <summary>
    /// Starts stage 1 as a repeating timer. Both the first delay and the interval shrink with the
    /// speed buff: with speed_buff_f 0.2, the first tick comes after 0.8 s and then one every 0.4
    /// s.
    /// </summary>
    public void fan_Spwan_open()
    {
        InvokeRepeating("fan_Spawn_1", 1 - (1 * schedule_controll.speed_buff_f), 0.5f - (0.5f * schedule_controll.speed_buff_f));
    }


    /// <summary>
    /// Stage 1 of the lower-row fans, driven by InvokeRepeating. Ticks with fan_N 0 to 7 add fans
    /// on row y -300 while the idols still have HP. Once fan_N passes 7, the repeating timer is
    /// cancelled. The chain then either ends with paper_destory or hands over to the one-shot
    /// fan_Spawn_2. The two rank tests cover every value, so exactly one of them runs.
    /// </summary>
    public void fan_Spawn_1()
    {
        // randomX is drawn on every tick, including the tick that ends the stage, but only
        // fan_position reads it.
        randomX = UnityEngine.Random.Range(-900f, 1000f);
        if (fan_N > 7)
        {
            if (schedule_controll.test_tatal_rank < 500)
            {
                CancelInvoke("fan_Spawn_1");
                // For ranks below 500 the event is stage 1 alone: 8 ticks, about 6.4 fans on
                // average, then the result after 12 s scaled, for example 9 s with speed_buff_f
                // 0.25.
                Invoke("paper_destory", 12 - (12 * schedule_controll.speed_buff_f));
            }

            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", 0.5f - (0.5f * schedule_controll.speed_buff_f));
            }
        }

        else
        {
            // choice_N for the current week decides which HP is checked: below 20 it is the
            // group's AllMemberHP, from 20 up the single idol's Idol_HP[i_solo]. When that HP is 0
            // or less, the spawn timers are cancelled and paper_destory runs after a flat 1 s.
            // paper_destory reports a failure if the HP is still 0 or less then.
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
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
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -300;
                    fan_position();
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -300;
                    fan_position();
                }
            }


        }

    }
  

    /// <summary>
    /// Stage 2, for ranks of 500 and above. Unlike stage 1, it does not repeat on a timer: each
    /// tick that places a fan re-arms itself with Invoke after 0.5 s scaled. A tick that ends the
    /// stage or finds 0 HP simply does not re-arm. It adds fans on row y -370 until fan_N passes
    /// 14, which is seven ticks after stage 1's eight.
    /// </summary>
    public void fan_Spawn_2()
    { 
        randomX = UnityEngine.Random.Range(-900f, 1000f);
        if (fan_N > 14)
        {
            // Ranks 500 to 9999 stop after this stage, with paper_destory after 9 s scaled. Ranks
            // of 10000 and up go on to stage 3 after 0.5 s scaled. Lower ranks were already sent
            // to paper_destory by stage 1.
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {

                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 9 - (9 * schedule_controll.speed_buff_f));
            }

            if (schedule_controll.test_tatal_rank >= 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("fan_Spawn_3", 0.5f - (0.5f * schedule_controll.speed_buff_f));
            }

        }

        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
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
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    // Each stage uses its own row, 70 units below the previous one (-300, -370,
                    // -440, -510, -580, -650), with the last stage at -700, so later fans stand
                    // further down.
                    randomY = -370;
                    fan_position();
                    Invoke("fan_Spawn_2", 0.5f - (0.5f * schedule_controll.speed_buff_f));
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -370;
                    fan_position();
                    Invoke("fan_Spawn_2", 0.5f - (0.5f * schedule_controll.speed_buff_f));
                }
            }

        }

    }


    /// <summary>
    /// Stage 3, for ranks of 10000 and up: row y -440, re-armed every 0.4 s scaled until fan_N
    /// passes 21. Ranks below 100000 finish with paper_destory after 6 s scaled. Higher ranks move
    /// on to stage 4 after 0.4 s scaled.
    /// </summary>
    public void fan_Spawn_3()
    {

        randomX = UnityEngine.Random.Range(-900f, 1000f);
        if (fan_N > 21)
        {
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {

                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6 - (6 * schedule_controll.speed_buff_f));
            }

            if (schedule_controll.test_tatal_rank >= 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("fan_Spawn_4", 0.4f - (0.4f * schedule_controll.speed_buff_f));
            }

        }

        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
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
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -440;
                    fan_position();
                    Invoke("fan_Spawn_3", 0.4f - (0.4f * schedule_controll.speed_buff_f));
                }

            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -440;
                    fan_position();
                    Invoke("fan_Spawn_3", 0.4f - (0.4f * schedule_controll.speed_buff_f));
                }
            }

        }

    }

    /// <summary>
    /// Stage 4, for ranks of 100000 and up: row y -510, re-armed every 0.3 s scaled until fan_N
    /// passes 28. Ranks below 1000000 end here, and higher ranks go on to stage 5 after 0.3 s
    /// scaled.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = UnityEngine.Random.Range(-900f, 1000f);
        if (fan_N > 28)
        {
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {

                CancelInvoke("fan_Spawn_4");
                // From stage 4 on, the wait before the result is a fixed 3 s scaled, down from 12,
                // 9 and 6 s in stages 1 to 3.
                Invoke("paper_destory", 3 - (3 * schedule_controll.speed_buff_f));
            }

            if (schedule_controll.test_tatal_rank >= 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("fan_Spawn_5", 0.3f - (0.3f * schedule_controll.speed_buff_f));
            }

        }

        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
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
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -510;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - (0.3f * schedule_controll.speed_buff_f));
                }

            }

            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -510;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - (0.3f * schedule_controll.speed_buff_f));
                }
            }

        }

    }

    /// <summary>
    /// Stage 5, for ranks of 1000000 and up: row y -580, re-armed every 0.2 s scaled until fan_N
    /// passes 35. Ranks below 10000000 end here with paper_destory after 3 s scaled, and higher
    /// ranks continue to stage 6.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = UnityEngine.Random.Range(-900f, 1000f);
        if (fan_N > 35)
        {
            if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
            {

                CancelInvoke("fan_Spawn_5");
                Invoke("paper_destory", 3 - (3 * schedule_controll.speed_buff_f));
            }

            if (schedule_controll.test_tatal_rank >= 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("fan_Spawn_6", 0.2f - (0.2f * schedule_controll.speed_buff_f));
            }

        }

        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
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
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -580;
                    fan_position();
                    Invoke("fan_Spawn_5", 0.2f - (0.2f * schedule_controll.speed_buff_f));
                }

            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -580;
                    fan_position();
                    Invoke("fan_Spawn_5", 0.2f - (0.2f * schedule_controll.speed_buff_f));
                }
            }

        }

    }

    /// <summary>
    /// Stage 6, for ranks of 10000000 and up: row y -650, re-armed every 0.1 s scaled until fan_N
    /// passes 42. Ranks below 100000000 end here, and higher ranks continue to fan_Spawn_7 after
    /// 0.1 s scaled.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = UnityEngine.Random.Range(-900f, 1000f);
        if (fan_N > 42)
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {

                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3 - (3 * schedule_controll.speed_buff_f));
            }

            if (schedule_controll.test_tatal_rank >= 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("fan_Spawn_7", 0.1f - (0.1f * schedule_controll.speed_buff_f));
            }

        }

        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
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
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -650;
                    fan_position();
                    Invoke("fan_Spawn_6", 0.1f - (0.1f * schedule_controll.speed_buff_f));
                }

            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -650;
                    fan_position();
                    Invoke("fan_Spawn_6", 0.1f - (0.1f * schedule_controll.speed_buff_f));
                }
            }

        }

    }


    /// <summary>
    /// Final stage, for ranks of 100000000 and up: row y -700, re-armed every 0.1 s scaled until
    /// fan_N passes 49, then paper_destory after 3 s scaled with no rank test. Across all seven
    /// stages that makes 50 ticks, of which about four in five show a fan.
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = UnityEngine.Random.Range(-900f, 1000f);
        if (fan_N > 49)
        {

            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3 - (3 * schedule_controll.speed_buff_f));

        }

        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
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
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -700;
                    fan_position();
                    Invoke("fan_Spawn_7", 0.1f - (0.1f * schedule_controll.speed_buff_f));
                }
            }

            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_spwan_upstair");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -700;
                    fan_position();
                    Invoke("fan_Spawn_7", 0.1f - (0.1f * schedule_controll.speed_buff_f));
                }
            }

        }

    }


    /// <summary>
    /// Starts the upper stream as its own repeating timer, independent of the lower stages. The
    /// first fan comes after 1 s scaled, then one every 1.2 s scaled; for example, 0.96 s with
    /// speed_buff_f 0.2.
    /// </summary>
    public void fan_spwan_upstair_open()
    {
        InvokeRepeating("fan_spwan_upstair", 1 - (1 * schedule_controll.speed_buff_f), 1.2f - (1.2f * schedule_controll.speed_buff_f));
    }

    /// <summary>
    /// Each call counts one upper fan and spawns it at x -1064, y 60 under Up_fan. The stream stops
    /// at a count set by the rank tier. CancelInvoke only prevents later calls, so the call that
    /// reaches the limit still spawns its fan.
    /// </summary>
    public void fan_spwan_upstair()
    {
        fan_N_up++;

        // The limits 3, 6, 9, 12, 15, 18 and 21 pair with the same rank tiers as lower stages 1 to
        // 7, so a tier gets three upper fans for each lower stage it runs.
        if (fan_N_up == 3)
        {

            if (schedule_controll.test_tatal_rank < 500)
            {
                CancelInvoke("fan_spwan_upstair");
            }
        }

        if (fan_N_up == 6)
        {
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {

                CancelInvoke("fan_spwan_upstair");
            }
        }


        if (fan_N_up == 9)
        {
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {

                CancelInvoke("fan_spwan_upstair");
            }
        }

        if (fan_N_up == 12)
        {
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {

                CancelInvoke("fan_spwan_upstair");
            }
        }


        if (fan_N_up == 15)
        {
            if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
            {

                CancelInvoke("fan_spwan_upstair");
            }
        }

        if (fan_N_up == 18)
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {

                CancelInvoke("fan_spwan_upstair");
            }
        }


        if (fan_N_up == 21)
        {
            if (100000000 <= schedule_controll.test_tatal_rank)
            {

                CancelInvoke("fan_spwan_upstair");
            }
        }


        Main_controll._child2 = Resources.Load("schedule/prefab/sche_fan_1_motion1") as GameObject;
        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_fan_1_motion1")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("Up_fan").transform);
        Main_controll._child.transform.localPosition = new Vector3(-1064, 60, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        // GameObject.Find returns one active object with this clone name, not necessarily the one
        // just spawned. That object is destroyed only if its local x is exactly 1129.
        if (GameObject.Find("sche_fan_1_motion1(Clone)").transform.localPosition.x == 1129)
        {
            Destroy(GameObject.Find("sche_fan_1_motion1(Clone)"));
        }

    }


    /// <summary>
    /// Ends the event. It is reached from the last lower stage after that stage's delay, or 1 s
    /// after HP runs out. It stops the fan timers, switches the idols to the sche_idol_6 animation,
    /// and clears the table and the upper fans. It then picks the outcome and gives the remaining
    /// lower fans an animator controller that matches it.
    /// </summary>
    public void paper_destory()
    {
        // CancelInvoke on a method with no pending call has no effect, so every stage can be
        // cancelled whichever one was running.
        CancelInvoke("fan_spwan_upstair");
        CancelInvoke("fan_check");
        CancelInvoke("fan_Spawn_1");
        CancelInvoke("fan_Spawn_2");
        CancelInvoke("fan_Spawn_3");
        CancelInvoke("fan_Spawn_4");
        CancelInvoke("fan_Spawn_5");
        CancelInvoke("fan_Spawn_6");
        CancelInvoke("fan_Spawn_7");





        // Sets the shared flag paper_destory_int to 1 once the event reaches this point.
        schedule_controll.paper_destory_int =1 ;
        foreach (Transform child in GameObject.Find("Idol_folder").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }

        // Second-row idols from idol_spwan live in Idol_folder_2, so they are switched to the end
        // animation as well.
        foreach (Transform child in GameObject.Find("Idol_folder_2").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }



        // Destroy takes effect at the end of the frame, so these loops still visit every child.
        foreach (Transform child in GameObject.Find("table").transform)
        {
            Destroy(child.gameObject);
        }


        foreach (Transform child in GameObject.Find("Up_fan").transform)
        {
            Destroy(child.gameObject);
        }


        // The HP failure checks come first and return early, so an exhausted group or solo idol
        // always fails whatever the passion: suc_fail_N 3, fail_B, the failure payout, and the
        // sche_fan_3 controller on the fans.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP <= 0)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();


            foreach (Transform child in GameObject.Find("Down_fan").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");

            }
            Invoke("next_sche", 7 - (7 * schedule_controll.speed_buff_f));
            return;
        }

        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();


            foreach (Transform child in GameObject.Find("Down_fan").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");

            }
            Invoke("next_sche", 7 - (7 * schedule_controll.speed_buff_f));
            return;
        }




        // Otherwise the result is a roll of 0..9 against sche_average_passion. At 80 and above,
        // rolls 3 to 9 (7 in 10) give an ordinary success with suc_fail_N 2. Rolls 0 to 2 (3 in
        // 10) give a great success with suc_fail_N 1. Successes use the sche_fan_1 controller, and
        // failures use sche_fan_3.
        if (schedule_controll.sche_average_passion >= 80)
        {
            int mm = UnityEngine.Random.Range(0, 10);
            if (mm > 2)
            {
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                foreach (Transform child in GameObject.Find("Down_fan").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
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
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }

        // From 20 to 79 the odds turn: rolls 3 to 9 fail with suc_fail_N 3, and rolls 0 to 2
        // succeed with suc_fail_N 2. A great success is possible only at 80 and above.
        if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
        {
            int mm = UnityEngine.Random.Range(0, 10);
            if (mm > 2)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                foreach (Transform child in GameObject.Find("Down_fan").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");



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
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");

                }
            }
        }



        // With passion below 20, the event succeeds 3 times in 10 and fails 7 times in 10. These
        // ranges do not overlap, so exactly one of the three blocks runs.
        if (schedule_controll.sche_average_passion < 20)
        {
            int mm = UnityEngine.Random.Range(0, 10);
            if (mm <= 2)
            {
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                foreach (Transform child in GameObject.Find("Down_fan").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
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
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");

                }
            }
        }


        // Every path that does not fail on HP reaches this single call. The HP paths schedule the
        // same call before returning, so next_sche runs once per event after 7 s scaled; for
        // example, 5.6 s with speed_buff_f 0.2.
        Invoke("next_sche", 7 - (7 * schedule_controll.speed_buff_f));

    }

    /// <summary>
    /// Shows the next screen under Main_panel. what_week_int is read again from PlayerPrefs, so the
    /// stored value decides even if the static changed during the event. Week 5 opens SCHE_RESULT,
    /// and any other week opens SCHE_NOTIFI.
    /// </summary>
    public void next_sche()
    {
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        if (schedule_controll.what_week_int == 5)

        {
            Main_controll._child2 = Resources.Load("Prefab/SCHE_RESULT") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("Prefab/SCHE_RESULT")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            // Copying localPosition and localScale from the prefab after SetParent places the
            // panel where the prefab defines it relative to Main_panel.
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else
        {
            Main_controll._child2 = Resources.Load("Prefab/SCHE_NOTIFI") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("Prefab/SCHE_NOTIFI")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

}
