/*
 * Runs one scheduled performance. Start picks a solo or group layout from solo_check, places the
 * idols from the saved idol lists, and starts a timed chain of fan ticks. The chain has up to
 * seven stages, fan_Spawn_1 to fan_Spawn_7. Each stage ends once the shared fan_N counter passes
 * the next multiple of seven, and total rank decides whether the show closes there or moves on to
 * the next stage. HP at zero stops the chain early. paper_destory then stops every timer, picks
 * failure, success or great success from HP, average passion and a dice roll, swaps animators, and
 * schedules next_sche. next_sche raises a variety count and opens either the result panel or the
 * next-schedule notice. Delays are scaled by (1 - speed_buff_f), and method names are passed to
 * Invoke as strings, so a renamed method silently stops being called.
 */
using UnityEngine;

public partial class pre_runinng_w : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The idol count is stored per group under "NumofIdols_" plus the current group number.
        // PlayerPrefs.GetInt returns 0 for a missing key. In group mode that gives member_N 0, so
        // idol_spwan places nobody.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // ran_int is the layout flag read by the rest of the class: 1 means solo, 2 means group.
        // It holds 0 only until the branch below runs.
        ran_int = 0;
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
        schedule_controll.buff_check();
        // GameObject.Find only returns active objects, so the body-guard object must still be
        // active in the scene when Start runs for this hide to reach it.
        if (shop_controll.BUFF_HP == 0)
            GameObject.Find("bodygaurd").SetActive(false);
        // The jogong objects always start hidden. Only the great-success branch of paper_destory
        // turns them back on.
        for (int i = 0; i < jogong.Length; i++)
            jogong[i].SetActive(false);

        // Solo layout: one performer, the first DJ folder and the table. The DJ folder chosen here
        // also decides which of "DJ_folder" or "DJ_folder2" is active, and so can be found by
        // name, when paper_destory swaps the fan animators.
        if (schedule_controll_2.solo_check == 1)
        {
            ran_int = 1;
            // member_N drives idol_spwan. In solo it is fixed at 1 whatever the group size is.
            member_N = 1;           
            dj_Folder.SetActive(true);
            dj_Folder2.SetActive(false);
            table.SetActive(true);
        }            
        else
        {
            // Group layout: every member of the group performs, the second DJ folder is shown and
            // the table is hidden.
            ran_int = 2;
            table.SetActive(false);
            // member_N takes the saved group size. idol_spwan places at most 10 of them and reads
            // that many entries from IDolNumberslist.
            member_N = NumofIdols;
            dj_Folder.SetActive(false);
            dj_Folder2.SetActive(true);
            // Random.Range with int arguments excludes the upper bound, so ran_Stage2 is 1 to 5.
            // The same number picks the dummy prefab and the trophy object destroyed below, which
            // keeps the two in step.
            int ran_Stage2 = Random.Range(1, 6);
            // _child2 holds the loaded prefab asset only so its transform values can be copied
            // onto the instance. SetParent keeps the world position by default, which rewrites the
            // instance's local scale, so the prefab's localScale is put back after reparenting.
            // Every spawn in this class follows the same pattern.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/dummy_idol_" + ran_Stage2);
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/dummy_idol_" + ran_Stage2));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_folder").transform);
            // The position is local to dummy_folder, so it depends on where that folder sits in
            // the scene.
            Main_controll._child.transform.localPosition = new Vector3(693, 227, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            // Destroy takes effect at the end of the frame, so the trophy object can still be
            // found during the rest of Start.
            Destroy(GameObject.Find("trophy_" + ran_Stage2));
        }
        // The opening enter_text popup goes to a layout-specific spot: (-29, 33) in solo and
        // (-617, 581) in group.
        if (ran_int == 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
            Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-29, 33, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        if (ran_int == 2)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
            Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-617, 581, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        // The count is added rather than assigned, so sche_member_N keeps accumulating each time
        // Start runs and is not reset here.
        sche_result_controll.sche_member_N += member_N;
        // what_week_int must be loaded before the first fan tick, because every tick indexes
        // choice_N with what_week_int - 1. A stored 0 would index -1.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        // The repeating tick starts first, but its first call waits 1 - speed_buff_f seconds. The
        // idols are placed after 0.1 s, so they appear before the first tick whenever speed_buff_f
        // is below 0.9.
        fan_Spwan_open();
        Invoke("idol_spwan", .1f);

        // HPBarSetting is called only in the first week, on the component of the instantiated
        // "SCHEDULE(Clone)" object.
        if(schedule_controll.what_week_int==1)
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
    }

    /// <summary>
    /// Places one sprite per performer in two rows: indices 0 to 4 of IDolNumberslist go into
    /// Idol_folder and indices 5 to 9 into Idol_folder_2. The nested ifs make member_N at least k
    /// spawn exactly k sprites, with 10 as the most. A member_N above 10 still gives 10, and 0
    /// gives none.
    /// </summary>
    public void idol_spwan()
    {
        // Centring: odd counts leave the row at x = 0 so the middle slot sits near the centre, and
        // even counts shift the row by 106, about half the roughly 210 slot spacing. For member_N
        // = 4 the slots -453, -246, -32 and 174 become -347, -140, 74 and 280, centred near -33,
        // as the odd case is.
        if (member_N == 1 | member_N == 3 | member_N == 5)
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        if (member_N == 2 | member_N == 4)
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        // The second row is positioned only for counts 6 to 10. For those counts Idol_folder is
        // not moved, so the full first row of five keeps its scene position.
        if (member_N == 7 | member_N == 9)
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        if (member_N == 6 | member_N == 8 | member_N == 10)
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);

        // The second row fills IDolNumberslist indices 5 to 9. Each entry is parsed with
        // int.Parse, which throws on text that is not a number, and the list must have at least
        // member_N entries.
        if (member_N >= 6)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // The parsed number becomes part of the instance name, after "sche_idol_1/", so each
            // sprite can be told apart by the idol it shows.
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            // Slots alternate outward from the centre: -36, then -250 to the left, 170 to the
            // right, -458 and 375. The same order is used in the first row one level lower, at y =
            // -203.
            Main_controll._child.transform.localPosition = new Vector3(-36, -40, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 7)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-250, -40, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(170, -40, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-458, -40, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(375, -40, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }


        // The first row takes IDolNumberslist indices 0 to 4, except that the solo performer comes
        // from the week's chosen idol instead.
        if (member_N >= 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));

            // In solo the single sprite is named from choice_N_Idol_N at the current week and sits
            // higher, at (-32, -11). That is the same spot first_place and the stage-advance moves
            // use for Idol_folder children.
            if (schedule_controll_2.solo_check == 1)
            { 
                // Indexes by what_week_int - 1, so weeks are 1-based here. Week 1 reads element 0.
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-32, -11, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            else
            {
                // In group mode the first performer is list entry 0, placed on the lower row line
                // at y = -203.
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-32, -203, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            

            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                // Each deeper level reads the next list index and takes the next alternating slot,
                // -246, then 174, then -453, then 378.
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-246, -203, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(174, -203, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-453, -203, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(378, -203, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs one fan tick: it sometimes drops a chat bubble at a random spot in chat_folder, and it
    /// always advances fan_N.
    /// </summary>
    public void fan_position()
    {
        // fan_Ra is 0 to 4, so a tick goes on to roll for a bubble 4 times in 5.
        int fan_Ra = Random.Range(0, 5);

        if (fan_Ra != 0)
        {
            // Only fan_Ra2 == 0 of 0 to 2 spawns a bubble, so each tick shows one with a chance of
            // 4/5 × 1/3 = 4/15, about 27%.
            int fan_Ra2 = Random.Range(0, 3);
            // Random.Range with int arguments excludes the upper bound, so the bubble's x is -759
            // to 758.
            int fan_x = Random.Range(-759, 759);
            int fan_y = Random.Range(529, -370);

            if (fan_Ra2 == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/chat");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/chat"));
                Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(fan_x, fan_y, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }

        // fan_N counts ticks, not bubbles. It is the clock that ends every stage, and it is
        // incremented even when nothing is spawned.
        fan_N++;
    }

    /// <summary>
    /// Starts the first stage. Later stages are started by the previous stage's end branch, never
    /// from here.
    /// </summary>
    public void fan_Spwan_open()
    {
        // Both the first delay and the repeat interval shrink with speed_buff_f. At 0.2 the first
        // tick comes after 0.8 s and then one every 0.4 s.
        InvokeRepeating("fan_Spawn_1", 1 - 1 * schedule_controll.speed_buff_f, .5f - .5f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Puts the solo stage back into its home layout about two seconds after a stage-advance moved
    /// one performer to (-32, -247), and shows another enter_text popup. With ran_int 2 it does
    /// nothing, so the group-mode Invoke calls of it have no visible effect.
    /// </summary>
    public void first_place()
    {
        if (ran_int == 1)
        {
            foreach (Transform child in GameObject.Find("Idol_folder").transform)
            {
                child.transform.localPosition = new Vector3(-32, -11, 0);
            }

            // These are the home x positions of DJs 2 to 5 around the idol at -32. A stage-advance
            // may have moved any one of them, so all four are reset.
            GameObject.Find("sche_dj_2").transform.localPosition = new Vector3(-338, -11, 0);
            GameObject.Find("sche_dj_3").transform.localPosition = new Vector3(-668, -11, 0);
            GameObject.Find("sche_dj_4").transform.localPosition = new Vector3(295, -11, 0);
            GameObject.Find("sche_dj_5").transform.localPosition = new Vector3(612, -11, 0);

            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
            Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-29, -26, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

    /// <summary>
    /// Stage 1, driven by InvokeRepeating from fan_Spwan_open. Stages 2 to 7 instead re-Invoke
    /// themselves after each tick. Each call either ends the stage once fan_N passes 7, or checks
    /// HP and runs one fan tick.
    /// </summary>
    public void fan_Spawn_1()
    {
        randomX = Random.Range(-690f, 730f);

        // fan_position is not called on the call that ends a stage, so fan_N stays at its end
        // value. Starting from 0, fan_N reaches 8 after eight ticks and the ninth call ends stage
        // 1.
        if (fan_N > 7)
        {
            // Below 500 total rank the show ends at stage 1: the timer stops and the outcome runs
            // 6 s (scaled) later.
            if (schedule_controll.test_tatal_rank < 500)
            {
                // This cancels the InvokeRepeating timer. Without it, stage 1 would keep firing
                // alongside later stages.
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 500)
            {
                // At 500 or more the repeating timer is stopped and stage 2 is chained by a single
                // Invoke.
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", .5f - .5f * schedule_controll.speed_buff_f);
                // Solo only: one performer steps forward and an enter_text popup appears, as a
                // stage-clear moment.
                if (ran_int == 1)
                {
                    // f0_p is 1 to 5. A 1 moves the idol sprite, and 2 to 5 move the DJ object
                    // "sche_dj_" plus that number, so each of the five performers has a 1 in 5
                    // chance.
                    int f0_p = Random.Range(1, 6);
                    if (f0_p == 1)
                    {
                        foreach (Transform child in GameObject.Find("Idol_folder").transform)
                        {
                            child.transform.localPosition = new Vector3(-32, -247, 0);
                        }
                    }
                    else
                        GameObject.Find("sche_dj_" + f0_p).transform.localPosition = new Vector3(-32, -247, 0);

                    // The solo stage-clear popup always appears at (-29, 234), above the performer
                    // moved to y = -247.
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-29, 234, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    // first_place moves the performer back 2 s (scaled) later, while the next
                    // stage is already ticking.
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
                // Group: only the popup is shown. The later first_place call returns without doing
                // anything, because it acts only when ran_int is 1.
                if (ran_int == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-239, 600, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }

            }
        }
        else
        {
            // choice_N for this week selects which HP ends the show: values below 20 check the
            // shared AllMemberHP, and values of 20 or more check only Idol_HP[i_solo]. The two ifs
            // cover every value, so exactly one runs.
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                // HP at or below zero aborts the show early. Every stage's timer is cancelled,
                // because a self-invoked later stage may still be pending.
                if (schedule_controll.AllMemberHP <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_Spawn_7");
                    // The failure delay is a fixed 1 s, not scaled by speed_buff_f, unlike the
                    // stage-end delays.
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    // randomY drops by 70 per stage, from -300 here to -700 in stage 7.
                    // fan_position does not read it.
                    randomY = -300.0f;
                    // No Invoke follows, because stage 1 is already repeating through
                    // InvokeRepeating.
                    fan_position();
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                // Here the single idol's HP at i_solo decides the abort, even in group layout.
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
                {
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -300.0f;
                    fan_position();
                }
            }
        }
    }

    /// <summary>
    /// Stage 2 keeps itself running by re-Invoking after each tick, every 0.5 × (1 - speed_buff_f)
    /// s. It stops simply by not scheduling another call, and a pending call is cleared by
    /// CancelInvoke.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = Random.Range(-690f, 730f);

        // Stage 2 starts with fan_N where stage 1 left it, 8 when counting from 0, and ends once
        // it passes 14. That gives seven ticks per stage, and each later limit is 7 higher.
        if (fan_N > 14)
        {
            // Total rank from 500 up to 9,999 ends the show at stage 2. Rank 10,000 or more
            // advances to stage 3.
            if (schedule_controll.test_tatal_rank >= 500 && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 10000)
            {
                CancelInvoke("fan_Spawn_2");
                // The next stage begins after a single delay. Its own ticks then re-schedule it.
                Invoke("fan_Spawn_3", .5f - .5f * schedule_controll.speed_buff_f);
                if (ran_int == 1)
                {
                    int f0_p = Random.Range(1, 6);
                    if (f0_p == 1)
                    {
                        foreach (Transform child in GameObject.Find("Idol_folder").transform)
                        {
                            child.transform.localPosition = new Vector3(-32, -247, 0);
                        }
                    }
                    else
                        GameObject.Find("sche_dj_" + f0_p).transform.localPosition = new Vector3(-32, -247, 0);

                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-29, 234, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
                if (ran_int == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    // The group popup appears at (-600, 598) in stages 2 to 4 and at (-239, 600)
                    // in stages 1, 5 and 6.
                    Main_controll._child.transform.localPosition = new Vector3(-600, 598, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
            }
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (schedule_controll.AllMemberHP <= 0)
                {
                    // Cancelling every stage name also clears this stage's own pending
                    // self-Invoke, so no further tick runs after the abort.
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -370.0f;
                    fan_position();
                    // The re-Invoke is on the living branch only. Ending or aborting the stage
                    // means not scheduling it again.
                    Invoke("fan_Spawn_2", .5f - .5f * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -370.0f;
                    fan_position();
                    Invoke("fan_Spawn_2", .5f - .5f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Stage 3 ticks faster, every 0.4 × (1 - speed_buff_f) s, and ends once fan_N passes 21.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = Random.Range(-690f, 730f);

        if (fan_N > 21)
        {
            // Total rank from 10,000 up to 99,999 ends the show here with a 6 s (scaled) wait.
            // Rank 100,000 or more advances.
            if (schedule_controll.test_tatal_rank >= 10000 && schedule_controll.test_tatal_rank < 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 100000)
            {
                CancelInvoke("fan_Spawn_3");
                // The wait before stage 4 also shrinks to 0.4 s (scaled), matching this stage's
                // tick interval.
                Invoke("fan_Spawn_4", .4f - .4f * schedule_controll.speed_buff_f);
                if (ran_int == 1)
                {
                    int f0_p = Random.Range(1, 6);
                    if (f0_p == 1)
                    {
                        foreach (Transform child in GameObject.Find("Idol_folder").transform)
                        {
                            child.transform.localPosition = new Vector3(-32, -247, 0);
                        }
                    }
                    else
                        GameObject.Find("sche_dj_" + f0_p).transform.localPosition = new Vector3(-32, -247, 0);

                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-29, 234, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
                if (ran_int == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-600, 598, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -440.0f;
                    fan_position();
                    // Stage 3 re-schedules itself at its own 0.4 s rate.
                    Invoke("fan_Spawn_3", .4f - .4f * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -440.0f;
                    fan_position();
                    Invoke("fan_Spawn_3", .4f - .4f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Stage 4 ticks every 0.3 × (1 - speed_buff_f) s and ends once fan_N passes 28.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = Random.Range(-690f, 730f);

        if (fan_N > 28)
        {
            // Total rank from 100,000 up to 999,999 ends the show here. From this stage on, the
            // wait before the outcome is 3 s (scaled) instead of 6 s.
            if (schedule_controll.test_tatal_rank >= 100000 && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                // One million rank or more advances to stage 5 after 0.3 s (scaled).
                Invoke("fan_Spawn_5", .3f - .3f * schedule_controll.speed_buff_f);
                if (ran_int == 1)
                {
                    int f0_p = Random.Range(1, 6);
                    if (f0_p == 1)
                    {
                        foreach (Transform child in GameObject.Find("Idol_folder").transform)
                        {
                            child.transform.localPosition = new Vector3(-32, -247, 0);
                        }
                    }
                    else
                        GameObject.Find("sche_dj_" + f0_p).transform.localPosition = new Vector3(-32, -247, 0);

                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-29, 234, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
                if (ran_int == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-600, 598, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -510.0f;
                    fan_position();
                    // Stage 4 re-schedules itself every 0.3 s (scaled) while HP holds.
                    Invoke("fan_Spawn_4", .3f - .3f * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -510.0f;
                    fan_position();
                    Invoke("fan_Spawn_4", .3f - .3f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Stage 5 ticks every 0.2 × (1 - speed_buff_f) s and ends once fan_N passes 35.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = Random.Range(-690f, 730f);

        if (fan_N > 35)
        {
            // Total rank from one million up to 9,999,999 ends the show here. Ten million or more
            // advances.
            if (schedule_controll.test_tatal_rank >= 1000000 && schedule_controll.test_tatal_rank < 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                // The wait before stage 6 is 0.2 s (scaled).
                Invoke("fan_Spawn_6", .2f - .2f * schedule_controll.speed_buff_f);
                if (ran_int == 1)
                {
                    int f0_p = Random.Range(1, 6);
                    if (f0_p == 1)
                    {
                        foreach (Transform child in GameObject.Find("Idol_folder").transform)
                        {
                            child.transform.localPosition = new Vector3(-32, -247, 0);
                        }
                    }
                    else
                        GameObject.Find("sche_dj_" + f0_p).transform.localPosition = new Vector3(-32, -247, 0);

                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-29, 234, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
                if (ran_int == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-239, 600, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -580.0f;
                    fan_position();
                    // Stage 5 re-schedules itself every 0.2 s (scaled) while HP holds.
                    Invoke("fan_Spawn_5", .2f - .2f * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -580.0f;
                    fan_position();
                    Invoke("fan_Spawn_5", .2f - .2f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Stage 6 ticks every 0.1 × (1 - speed_buff_f) s and ends once fan_N passes 42.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = Random.Range(-690f, 730f);

        if (fan_N > 42)
        {
            // Total rank from ten million up to 99,999,999 ends the show here. One hundred million
            // or more advances to the last stage.
            if (schedule_controll.test_tatal_rank >= 10000000 && schedule_controll.test_tatal_rank < 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            else if (schedule_controll.test_tatal_rank >= 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                // The wait before stage 7 is 0.1 s (scaled).
                Invoke("fan_Spawn_7", .1f - .1f * schedule_controll.speed_buff_f);
                if (ran_int == 1)
                {
                    int f0_p = Random.Range(1, 6);
                    if (f0_p == 1)
                    {
                        foreach (Transform child in GameObject.Find("Idol_folder").transform)
                        {
                            child.transform.localPosition = new Vector3(-32, -247, 0);
                        }
                    }
                    else
                        GameObject.Find("sche_dj_" + f0_p).transform.localPosition = new Vector3(-32, -247, 0);

                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-29, 234, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
                if (ran_int == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-239, 600, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
                }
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -650.0f;
                    fan_position();
                    // Stage 6 re-schedules itself every 0.1 s (scaled) while HP holds.
                    Invoke("fan_Spawn_6", .1f - .1f * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -650.0f;
                    fan_position();
                    Invoke("fan_Spawn_6", .1f - .1f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Stage 7, the last, has no rank check. Once fan_N passes 49 the show always ends.
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = Random.Range(-690f, 730f);

        if (fan_N > 49)
        {
            CancelInvoke("fan_Spawn_7");
            // The outcome follows 3 s (scaled) later, as at stages 4 to 6.
            Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);

            // This stage tests solo_check directly instead of ran_int. The two agree, since Start
            // sets ran_int to 1 exactly when solo_check is 1. Group mode gets no popup here.
            if (schedule_controll_2.solo_check == 1)
            {
                int f0_p = Random.Range(1, 6);
                if (f0_p == 1)
                {
                    foreach (Transform child in GameObject.Find("Idol_folder").transform)
                    {
                        child.transform.localPosition = new Vector3(-32, -247, 0);
                    }
                }
                else
                    GameObject.Find("sche_dj_" + f0_p).transform.localPosition = new Vector3(-32, -247, 0);

                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
                Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-29, 234, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -700.0f;
                    fan_position();
                    // Stage 7 keeps the 0.1 s (scaled) rate of stage 6.
                    Invoke("fan_Spawn_7", .1f - .1f * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1.0f);
                }
                else
                {
                    randomY = -700.0f;
                    fan_position();
                    Invoke("fan_Spawn_7", .1f - .1f * schedule_controll.speed_buff_f);
                }
            }
        }
    }

    /// <summary>
    /// Switches motion_load's Animator straight to the "motion_9" state. No method in this class
    /// calls it.
    /// </summary>
    public void motion_controll()
    {
        motion_load.GetComponent<Animator>().Play("motion_9");
    }

    /// <summary>
    /// Ends the show and resolves its outcome. It stops all timers, switches the idols to the
    /// closing animation, and picks exactly one of failure by HP, success, great success, or
    /// failure by passion roll. Each path sets sche_notifi_controll.suc_fail_N, calls the matching
    /// earnings method, swaps the fan animators, and schedules next_sche once.
    /// </summary>
    public void paper_destory()
    {
        // Every stage is cancelled again because paper_destory can be reached from a stage end or
        // from an HP abort. Cancelling a name with nothing pending has no effect.
        CancelInvoke("fan_Spawn_1");
        CancelInvoke("fan_Spawn_2");
        CancelInvoke("fan_Spawn_3");
        CancelInvoke("fan_Spawn_4");
        CancelInvoke("fan_Spawn_5");
        CancelInvoke("fan_Spawn_6");
        CancelInvoke("fan_Spawn_7");
        CancelInvoke("fan_check");

        // The flag is set before any outcome branch returns, so it holds on every path.
        schedule_controll.paper_destory_int = 1;

        // All first-row idols switch to the sche_idol_6 controller. The second row exists only in
        // group layout, so only then is Idol_folder_2 walked.
        foreach (Transform child in GameObject.Find("Idol_folder").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
        if (ran_int == 2)
        {
            foreach (Transform child in GameObject.Find("Idol_folder_2").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
            }
        }

        //조공 이벤트 체크
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP <= 0)
        {

            // HP failure: code 3 goes with fail_B and earn_money_controll_fail. The same pairing
            // marks every failure below, while 2 goes with success and 1 with great success.
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            if (schedule_controll_2.solo_check == 1)
            {
                // Only the DJ folder of the active layout is walked, since Start left the other
                // inactive. GameObject.Find would not find the inactive one.
                foreach (Transform child in GameObject.Find("DJ_folder").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            else
            {
                foreach (Transform child in GameObject.Find("DJ_folder2").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            // On failure the main team uses sche_fan_3. Every success path gives it sche_fan_1.
            foreach (Transform child in GameObject.Find("main_team").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }

            // The return stops the passion-based outcome below from also running, which would
            // report a second result and schedule next_sche a second time.
            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
            return;
        }
        // The second HP case checks the single idol's HP even though this week's choice_N is below
        // 20. The first case already handled AllMemberHP.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
        {

            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            if (schedule_controll_2.solo_check == 1)
            { 
                foreach (Transform child in GameObject.Find("DJ_folder").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            else
            {
                foreach (Transform child in GameObject.Find("DJ_folder2").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            foreach (Transform child in GameObject.Find("main_team").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }

            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
            return;
        }
        // The third HP case covers choice_N of 20 or more with the single idol out of HP, matching
        // the abort test in the fan stages.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
        {

            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            if (schedule_controll_2.solo_check == 1)
            {
                foreach (Transform child in GameObject.Find("DJ_folder").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            else
            {
                foreach (Transform child in GameObject.Find("DJ_folder2").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            foreach (Transform child in GameObject.Find("main_team").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }

            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
            return;
        }


        //조공 결과 판단
        if (schedule_controll.sche_average_passion >= 80)
        {
            // Random.Range(0, 10) gives 0 to 9 for the high-passion roll.
            int ran_large_hit = Random.Range(0, 10);
            
            // With passion 80 or more, a roll of 3 to 9 (70%) is an ordinary success, and 0 to 2
            // (30%) is a great success.
            if(ran_large_hit > 2)
            {
                // Ordinary success has no return. It falls through to the single next_sche call at
                // the end of the method.
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                if (schedule_controll_2.solo_check == 1)
                {
                    foreach (Transform child in GameObject.Find("DJ_folder").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                else
                {
                    foreach (Transform child in GameObject.Find("DJ_folder2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            else
            {
                // Great success shows the jogong objects that Start hid, and hands off to
                // jogong_go after 2 s (scaled).
                for (int i = 0; i < jogong.Length; i++)
                    jogong[i].SetActive(true);

                // Code 1 goes with earn_money_controll_great_suc. This branch does not call
                // success_B.
                sche_notifi_controll.suc_fail_N = 1;
                schedule_controll_2.earn_money_controll_great_suc();
                Invoke("jogong_go", 2f - 2f * schedule_controll.speed_buff_f);


                if (schedule_controll_2.solo_check == 1)
                {
                    foreach (Transform child in GameObject.Find("DJ_folder").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                else
                {
                    foreach (Transform child in GameObject.Find("DJ_folder2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                        

                // next_sche is scheduled here and the method returns, so the final Invoke at the
                // end is skipped and the next step is not queued twice.
                Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
                return;
            }            
        }
        // The passion ranges (80 and above, 20 to 79, below 20) do not overlap, so at most one of
        // these blocks runs.
        if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
        {
            int ran_large_hit = Random.Range(0, 10);
            
            // For mid passion, a roll of 0 or 1 (20%) fails and 2 to 9 (80%) succeed.
            if (ran_large_hit < 2)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                if (schedule_controll_2.solo_check == 1)
                {
                    foreach (Transform child in GameObject.Find("DJ_folder").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                else
                {
                    foreach (Transform child in GameObject.Find("DJ_folder2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    // Failure marks the main team with sche_fan_3 while the DJ fans still get
                    // sche_fan_1, as in the HP failures.
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
            }
            else
            {
                // Mid-passion success uses the same calls and animators as the ordinary
                // high-passion success.
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                if (schedule_controll_2.solo_check == 1)
                {
                    foreach (Transform child in GameObject.Find("DJ_folder").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                else
                {
                    foreach (Transform child in GameObject.Find("DJ_folder2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }
        // For passion below 20 the odds reverse: a roll of 3 to 9 (70%) fails and 0 to 2 (30%)
        // succeeds.
        if (schedule_controll.sche_average_passion < 20)
        {
            int ran_large_hit = Random.Range(0, 10);
            
            if (ran_large_hit > 2)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                if (schedule_controll_2.solo_check == 1)
                {
                    foreach (Transform child in GameObject.Find("DJ_folder").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                else
                {
                    foreach (Transform child in GameObject.Find("DJ_folder2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
            }
            else
            {
                // Low-passion success still uses code 2 and the ordinary success calls.
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                // This success branch walks the DJ folder of the active layout.
                foreach (Transform child in GameObject.Find(schedule_controll_2.solo_check == 1 ? "DJ_folder" : "DJ_folder2").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }
        // One delayed next_sche covers every non-returning path: the ordinary success at high
        // passion and both results at mid and low passion. The delay is 7 s scaled, so 5.6 s when
        // speed_buff_f is 0.2.
        Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
    }

    //최종또는 다음 스케줄
    public void next_sche()
    {
        // Chooses the idol for the follow-up event: the week's chosen idol in solo, or a random
        // member in group.
        if (schedule_controll_2.solo_check == 1)
        {
            // This uses the same week index as idol_spwan, so the event idol is the one that
            // performed.
            Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        else
        {
            // Random.Range(0, NumofIdols) gives an index from 0 to NumofIdols - 1, so
            // IDolNumberslist must hold at least NumofIdols entries.
            int random_Idol2 = Random.Range(0, NumofIdols);
            Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[random_Idol2]);
        }

        // Veriaty_event is set to 1 on every call, before the variety counter below is updated.
        Event_controller.Veriaty_event = 1;

        // 사생활 다양성 + 1
        if (schedule_controll_2.solo_check == 1)
        {
            // The solo counter is kept per idol, under "EventVera_s" plus the idol number. Both
            // reads default to 0 when the key is missing.
            int EVnumber = PlayerPrefs.GetInt("EventVera_s" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1], 0);
            // A non-zero "_b" value freezes the counter, so no increment is made.
            int EVb = PlayerPrefs.GetInt("EventVera_s_b" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1], 0);

            if (EVb == 0)
            {
                // The counter is capped at 100: 99 becomes 100 and is saved, and 100 stays as it
                // is. Nothing is written when the cap is reached or the counter is frozen.
                if (EVnumber < 100)
                {
                    EVnumber += 1;
                    PlayerPrefs.SetInt("EventVera_s" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1], EVnumber);
                }
            }
        }
        else
        {
            // The group counter is kept per group number, under "EventVera" plus NowGroup_N, with
            // the same freeze flag and cap of 100.
            int EVnumber = PlayerPrefs.GetInt("EventVera" + IdolGroup.NowGroup_N, 0);
            int EVb = PlayerPrefs.GetInt("EventVera_b" + IdolGroup.NowGroup_N, 0);

            if (EVb == 0)
            {
                if (EVnumber < 100)
                {
                    EVnumber += 1;
                    PlayerPrefs.SetInt("EventVera" + IdolGroup.NowGroup_N, EVnumber);
                }
            }
        }
        // what_week_int is read from PlayerPrefs again so that this branch uses the value stored
        // now, not the one read in Start.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        //스케줄 종료
        if (schedule_controll.what_week_int == 5)
        {
            // Week 5 closes the schedule: the result panel is spawned under Main_panel.
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);

            // Here the prefab's local position is copied as well as its scale, so the panel lands
            // where the prefab places it after reparenting.
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        //다음 스케줄 알림
        else
        {
            // Any other week shows the next-schedule notice, placed the same way under Main_panel.
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);

            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

    /// <summary>
    /// Runs 2 s (scaled) after a great success, so the jogong objects shown by paper_destory are
    /// visible before big_hit_N_B_jogong is called.
    /// </summary>
    public void jogong_go()
    {
        schedule_controll_2.big_hit_N_B_jogong();
    }
}
