/*
 * Stages one fan-meeting schedule and settles its outcome. Start reads the group size and week
 * from PlayerPrefs, sets member_N (1 when solo_check is 1), starts the repeating fan spawner and
 * delays idol_spwan by 0.1 s. Fans come from a chain of stages, fan_Spawn_1 to fan_Spawn_7, which
 * share the counter fan_N and the row held in randomX/randomY. Each stage fills a lower row until
 * fan_N passes 7, 14, ... 49, then ends the run or hands off to the next stage based on
 * test_tatal_rank; it stops early when HP reaches zero. paper_destory then cancels spawning, sets
 * an outcome from HP and average passion with a random roll, and schedules next_sche.
 */
using UnityEngine;


using UnityEngine.UI;


public partial class pre_fanmeeting : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The group size is stored per group under a key ending in IdolGroup.NowGroup_N.
        // PlayerPrefs.GetInt returns 0 for a missing key. In that case member_N becomes 0 in the
        // non-solo branch, and idol_spwan then places no figures and moves neither folder.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // GameObject.Find only returns active objects. If talk_box is missing or inactive, Find
        // returns null and this call throws before any of the setup below runs.
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();

        // what_week_int is treated as 1-based. Later code indexes choice_N and choice_N_Idol_N
        // with what_week_int - 1, so a stored 0 would index -1.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        schedule_controll.buff_check();
        // With no HP buff, the bodyguard object is deactivated. Any later
        // GameObject.Find("bodygaurd") in this scene then returns null, because Find skips
        // inactive objects.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }

        // member_N drives the whole layout in idol_spwan. In solo mode exactly one figure is
        // shown, whatever the group size.
        if (schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }
        // This adds to a static total instead of assigning it, so each fan meeting started adds
        // its member count on top of earlier ones. Nothing here resets it.
        sche_result_controll.sche_member_N += member_N;
        // The same key is read again after buff_check. The value used by the spawn stages is
        // therefore the stored one, even if buff_check changed the static field.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");


        // Spawning is scheduled first, and its first call runs after 1 - speed_buff_f seconds.
        // Idol placement below runs sooner, after 0.1 s, unless speed_buff_f is above 0.9.
        fan_Spwan_open();
        // Invoke looks the method up by its string name, so renaming idol_spwan without updating
        // this string silently stops the idols from appearing.
        Invoke("idol_spwan", 0.1f);

        // Only in week 1 is the HP bar set up, on the object named SCHEDULE(Clone), which is the
        // default name Unity gives an instantiated SCHEDULE prefab.
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();

        }

    }

    /// <summary>
    /// Places up to ten idol figures from the sche_idol_1 prefab. Figures 1 to 5 go into
    /// Idol_folder at y -50, and figures 6 to 10 go into Idol_folder_2 at y 224. In each row the x
    /// offsets alternate around the centre. The front row uses -7, -219, 204, -430 and 415; the
    /// back row uses -2, -190, 176, -373 and 346. The folders are shifted so that an even count
    /// straddles the centre. Each figure is named "sche_idol_1/" plus its idol number, taken from
    /// IDolNumberslist[0..9] or, in solo mode, from choice_N_Idol_N. A member_N above 10 still
    /// places only ten figures.
    /// </summary>
    public void idol_spwan()
    {
        // The front row is centred by count. With 1, 3 or 5 figures, the middle one sits at x -7
        // and the folder stays at 0. With 2 or 4, the folder moves right by 106. Example for
        // member_N 2: -7 + 106 = 99 and -219 + 106 = -113, roughly symmetric. For member_N 6 or
        // more, these two checks fail and Idol_folder keeps its scene position.
        if (member_N == 1 | member_N == 3 | member_N == 5)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }

        if (member_N == 2 | member_N == 4)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }

        // The back row holds member_N - 5 figures, so the same odd/even rule applies. For 7 or 9
        // (two or four back figures), the folder moves right by 106. For 6, 8 or 10 (one, three or
        // five), it stays at 0.
        if (member_N == 7 | member_N == 9)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }

        if (member_N == 6 | member_N == 8 | member_N == 10)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }



        // Back-row figures are created first. Each one needs IDolNumberslist to have at least
        // member_N entries, because index member_N - 1 is read.
        if (member_N >= 6)
        {
            // _child2 holds the prefab asset itself and is never placed in the scene. It is only
            // read a few lines later to copy the prefab's local scale onto the new instance.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // int.Parse throws a FormatException if the list entry is not a plain integer.
            // Placement then stops part-way, and any figures not yet created are missing.
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(-2, 224, 0);
            // SetParent keeps the world transform by default, so the instance's local scale
            // changes under the scaled UI parent. Copying the prefab's localScale afterwards
            // restores its authored size. localPosition is assigned outright for the same reason.
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 7)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-190, 224, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(176, 224, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-373, 224, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(346, 224, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        }

                    }

                }
            }
        }

        // The front row is built second. Its first figure is the only one whose name depends on
        // solo mode.
        if (member_N >= 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

            if (schedule_controll_2.solo_check == 1)
            {
                // In solo mode the week's chosen idol, choice_N_Idol_N[what_week_int - 1], is
                // shown instead of the first group member. Because member_N is 1 when solo_check
                // is 1, no other figure is created in this mode.
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
            }
            else
            {
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }

            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
            // The first figure sits at -7. Later figures alternate left and right with widening
            // gaps: -219, 204, -430, then 415.
            Main_controll._child.transform.localPosition = new Vector3(-7, -50, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-219, -50, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(204, -50, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-430, -50, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if(member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(415, -50, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        }

                    }

                }
            }
        }

    }

    /// <summary>
    /// Spawns at most one fan at (randomX, randomY). Both values are set by the calling stage just
    /// before this call. A roll of 0 out of 0..4 (one call in five) spawns nothing, yet fan_N is
    /// still incremented at the end. The stage thresholds therefore count attempts, not fans on
    /// screen. On average, 4 of every 5 attempts produce a fan.
    /// </summary>
    public void fan_position()
    {
        int fan = Random.Range(0, 5);
        if(fan == 0)
        {
        }
        else
        {
            // The rank band picks the mix of the two fan prefabs. Below 500, types 0 to 1 (2 of 7)
            // give sche_fan_1_1 and types 2 to 6 (5 of 7) give sche_fan_2_1. From 500 to 9999, the
            // ratio flips to 5 of 7 for sche_fan_1_1. At 10000 and above, only sche_fan_1_1 is
            // used.
            if (schedule_controll.test_tatal_rank < 500)
            {
                int fan_type = Random.Range(0, 7);

                if (fan_type == 0 | fan_type == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");

                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));

                    // Fans are parented under Down_fan. paper_destory later walks this folder to
                    // switch every fan's animation to the result animation.
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);

                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (fan_type == 2 | fan_type == 3 | fan_type == 4 | fan_type == 5 | fan_type == 6)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2_1");

                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2_1"));

                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);

                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }

            // The three rank checks use disjoint ranges (below 500, 500 to 9999, 10000 and up), so
            // exactly one band runs per spawning call.
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                int fan_type = Random.Range(0, 7);

                if (fan_type == 0 | fan_type == 1 | fan_type == 2 | fan_type == 3 | fan_type == 4)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");

                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));

                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);

                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (fan_type == 5 | fan_type == 6)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2_1");

                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2_1"));

                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);

                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }

            if (10000 <= schedule_controll.test_tatal_rank)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");

                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));

                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);

                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }


        }
        // fan_N is shared by all seven stages and is not reset in this class. Stage k ends once
        // fan_N exceeds 7k, so each later stage adds seven more attempts on top of the earlier
        // ones.
        fan_N += 1;
    }

    public void fan_Spwan_open()
    {
        // Stage 1 is the only stage driven by InvokeRepeating. Its first call comes after 1 -
        // speed_buff_f seconds, then repeats every 0.5 - 0.5 × speed_buff_f seconds. For
        // speed_buff_f 0.2, that is a first call at 0.8 s and then one every 0.4 s. Every delay in
        // this class shrinks by the same factor (1 - speed_buff_f).
        InvokeRepeating("fan_Spawn_1", 1f - 1f * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// First spawn stage, row y -150. If fan_N starts at 0, calls with fan_N 0 through 7 each make
    /// one attempt, which is eight attempts. The ninth call sees 8 &gt; 7 and ends the stage. The
    /// rank decides what follows: the run ends below 500, and the next stage starts at 500 or
    /// above.
    /// </summary>
    public void fan_Spawn_1()
    {
        // randomX is drawn on every call, including the call that ends the stage, where it goes
        // unused. The float Random.Range includes both ends, so x lies in -900..1000.
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 7)
        {
            if (schedule_controll.test_tatal_rank < 500)
            {
                CancelInvoke("fan_Spawn_1");
                // Low-rank runs end here. The 12 s pause (scaled by speed) leaves the spawned fans
                // on screen before the outcome is decided.
                Invoke("paper_destory", 12f - 12f * schedule_controll.speed_buff_f);
            }

            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                // The hand-off uses a single Invoke. From stage 2 on, each stage reschedules
                // itself after every attempt instead of using InvokeRepeating.
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
            
        }
        else
        {
            // choice_N for the current week selects whose HP ends the meeting early. Below 20 it
            // is AllMemberHP, the group total; at 20 or above it is Idol_HP[i_solo], the one solo
            // idol. The two checks are complementary, so exactly one of them runs.
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if(schedule_controll.AllMemberHP <= 0)
                {
                    // Every stage name is cancelled, not just this one, so a pending
                    // self-reschedule of a later stage cannot spawn fans after the collapse.
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_Spawn_7");
                    // The early stop uses a fixed 1 s delay that is not scaled by speed_buff_f.
                    // paper_destory then sees the same zero HP and takes its failure branch before
                    // any passion roll.
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    // Each stage uses its own row, 70 units lower than the previous one: -150,
                    // -220, -290, -360, -430, -500 and -570.
                    randomY = -150;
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -150;
                    fan_position();
                }
            }
        }
    }
    /// <summary>
    /// Second stage, row y -220, every 0.5 s (scaled). It is only reached from stage 1 when the
    /// rank is 500 or more. It ends after fan_N passes 14, which is seven more attempts, for 15 in
    /// total. It finishes the run for ranks 500 to 9999 and hands off to stage 3 for 10000 and up.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 14)
        {
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                // Ending delays shrink as stages go up: 12 s after stage 1, 9 s after stage 2, 6 s
                // after stage 3, and 3 s after stages 4 to 7. The total time is evened out as more
                // fans are spawned.
                Invoke("paper_destory", 9f - 9f * schedule_controll.speed_buff_f);
            }

            if (schedule_controll.test_tatal_rank >= 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -220;
                    fan_position();
                    // The stage keeps going by scheduling itself again.
                    // CancelInvoke("fan_Spawn_2") elsewhere therefore only removes the one pending
                    // call, and the threshold check above is what ends the chain.
                    Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -220;
                    fan_position();
                    Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Third stage, row y -290, every 0.4 s (scaled). It ends after fan_N passes 21. For rank 20000
    /// that is 8 + 7 + 7 = 22 attempts across stages 1 to 3, about 17.6 fans on average. Ranks
    /// 10000 to 99999 end here after 6 s, and 100000 and up continue to stage 4.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 21)
        {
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
                if (schedule_controll.AllMemberHP <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -290;
                    fan_position();
                    Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -290;
                    fan_position();
                    Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Fourth stage, row y -360, every 0.3 s (scaled). It ends after fan_N passes 28: ranks below
    /// 1,000,000 finish after 3 s, and higher ranks go on to stage 5.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 28)
        {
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
                if (schedule_controll.AllMemberHP <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -360;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -360;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Fifth stage, row y -430, every 0.2 s (scaled). It ends after fan_N passes 35: ranks below
    /// 10,000,000 finish after 3 s, and higher ranks go on to stage 6.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 35)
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
                if(schedule_controll.AllMemberHP <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -430;
                    fan_position();
                    Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -430;
                    fan_position();
                    Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Sixth stage, row y -500, every 0.1 s (scaled). It ends after fan_N passes 42: ranks below
    /// 100,000,000 finish after 3 s, and higher ranks go on to stage 7.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 42)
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
                if (schedule_controll.AllMemberHP <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -500;
                    fan_position();
                    Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -500;
                    fan_position();
                    Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Last stage, row y -570, every 0.1 s (scaled). It has no rank check at its threshold: once
    /// fan_N passes 49 (50 attempts in all), the run always ends after 3 s.
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = Random.Range(-900f, 1000f);
        if (fan_N > 49)
        {
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -570;
                    fan_position();
                    Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    randomY = -570;
                    fan_position();
                    Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
            }
        }
    }


    /// <summary>
    /// Ends the fan meeting and decides its result. It runs once, either from a stage's threshold
    /// or from the early HP stop. suc_fail_N is set to 1 (great success), 2 (success) or 3
    /// (failure). The matching schedule_controll_2 result method and money method are called, and
    /// every fan under Down_fan is switched to sche_fan_1 on success or sche_fan_3 on failure.
    /// After 7 s (scaled), next_sche shows the notification.
    /// </summary>
    public void paper_destory()
    {
        // Every spawner name is cancelled again here, because this method is also reached by a
        // timer. No stage should still be pending when the result is set.
        CancelInvoke("fan_check");
        CancelInvoke("fan_Spawn_1");
        CancelInvoke("fan_Spawn_2");
        CancelInvoke("fan_Spawn_3");
        CancelInvoke("fan_Spawn_4");
        CancelInvoke("fan_Spawn_5");
        CancelInvoke("fan_Spawn_6");
        CancelInvoke("fan_Spawn_7");
        // paper_destory_int is set to 1 on the shared static, marking the meeting as finished for
        // any code that reads it.
        schedule_controll.paper_destory_int = 1;
        // Both idol folders are walked, and every figure gets the sche_idol_6 controller. Each
        // child under these folders must carry an Animator, or GetComponent returns null and the
        // assignment throws.
        foreach (Transform child in GameObject.Find("Idol_folder").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }

        foreach (Transform child in GameObject.Find("Idol_folder_2").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }


        //틀렸을 때
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
        {
            // Zero HP decides the result outright. It sets failure, switches the fans to
            // sche_fan_3, and returns, so no passion roll is made. Which HP is checked follows the
            // same choice_N rule as the spawn stages.
            if (schedule_controll.AllMemberHP <= 0)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();

                foreach (Transform child in GameObject.Find("Down_fan").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>( null);
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }

                // This early-return path schedules next_sche itself, because the return skips the
                // shared Invoke at the end of the method.
                Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
                return;
            }
        }

        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
        {
            if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();

                foreach (Transform child in GameObject.Find("Down_fan").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }

                Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
                return;
            }
        }

        // With average passion of 80 or more, the result is always a success of some kind. Rolls 3
        // to 9 (7 in 10) give a plain success (2), and rolls 0 to 2 (3 in 10) give a great success
        // (1) through big_hit_N_B.
        if (schedule_controll.sche_average_passion >= 80)
        {
            // The integer Random.Range excludes its upper bound, so the roll is 0..9 and "> 2"
            // covers exactly seven of the ten values.
            int random = Random.Range(0, 10);
            if (random > 2)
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

        // With passion from 20 to 79, the odds flip against the player. Rolls 3 to 9 (7 in 10)
        // fail (3), and rolls 0 to 2 (3 in 10) succeed (2). Great success is not possible in this
        // band.
        if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
        {
            int random = Random.Range(0, 10);
            if (random > 2)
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

        // Passion below 20: rolls 0 to 2 (3 in 10) give success (2), and rolls 3 to 9 give failure
        // (3). The three bands do not overlap, so exactly one outcome is set.
        if (schedule_controll.sche_average_passion < 20)
        {
            int random = Random.Range(0, 10);
            if (random <= 2)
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

        // All three passion bands fall through to this single delayed call, and the HP branches
        // above return before reaching it. Each path therefore schedules next_sche exactly once.
        Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Shows the result notification once the fans' result animations have played. suc_fail_N is
    /// already set when this runs, because paper_destory assigns it before scheduling this method.
    /// </summary>
    public void next_sche()
    {
        // The week is read from PlayerPrefs once more, so the notification and anything it
        // triggers see the stored week, not a value changed during the meeting.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        // As with the idol figures, SetParent keeps world coordinates. The prefab's own local
        // position and scale are copied back so the panel appears where and at the size it was
        // authored under Main_panel.
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
}
