/*
 * Runs a radio schedule round. Start counts the idols taking part, places their figures shortly
 * after and starts a chain of fan-paper spawners. Up to seven spawner stages each place papers in
 * their own higher row. A stage moves on only while schedule_controll.test_tatal_rank clears that
 * stage's threshold, and the chain stops early when HP reaches zero. The chain ends in
 * paper_destory, which picks failure, success or a big hit, swaps idol and fan animations and
 * schedules next_sche to open the next panel. State is shared through statics on
 * schedule_controll, schedule_controll_2 and Main_controll and through the fields randomX, randomY
 * and fan_N.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


public partial class pre_visile_radio : MonoBehaviour
{
    /// <summary>
    /// Unity calls Start once, when the component first becomes active. The order matters.
    /// what_week_int is loaded before the spawners can tick, because every spawner indexes
    /// schedule_controll.choice_N with what_week_int - 1. member_N is set before the delayed
    /// idol_spwan reads it.
    /// </summary>
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 when the key is missing, so a group with no saved count
        // gives NumofIdols 0. Outside solo mode member_N is then 0 and idol_spwan places nobody.
        // The key is per group; for example, group 2 reads "NumofIdols_2".
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // GameObject.Find only returns active objects, so talk_box must be active in the scene
        // when this runs.
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();

        schedule_controll.buff_check();

        // With a BUFF_HP of exactly 0 the bodygaurd object is hidden. Any other value leaves it as
        // the scene has it.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }

        // In solo mode (solo_check 1) only one idol performs, whatever the group size. Otherwise
        // the whole group does: a 7-member group gives member_N 7, which idol_spwan lays out as
        // five front and two back figures.
        if(schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }
        

        // Adds this round's performer count onto a running static total instead of overwriting it,
        // so repeated rounds accumulate. A solo round adds 1.
        sche_result_controll.sche_member_N = sche_result_controll.sche_member_N + member_N;

        // Reloads the current week from PlayerPrefs into the shared static. The spawners,
        // paper_destory and idol_spwan use it as what_week_int - 1 to index choice_N and
        // choice_N_Idol_N, so week 1 reads element 0.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        // fan_Spawn_1's first tick comes 1 × (1 - speed_buff_f) seconds after this call, for
        // example 0.8 s with a buff of 0.2, while the idols appear after a fixed 0.1 s.
        fan_Spwan_open();
        // Invoke finds the method by its name string. Renaming idol_spwan, or any spawner called
        // this way, without updating the string stops it from being called.
        Invoke("idol_spwan", 0.1f);
        
        // Only in week 1 is the SCHEDULE(Clone) object looked up and its HPBarSetting called;
        // later weeks skip this.
        if(schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }

    /// <summary>
    /// Places one figure per performer, up to ten. Members 6–10 are created first, in Idol_folder_2
    /// from the sche_idol_2 prefab; members 1–5 follow, in Idol_folder_1 from sche_idol_1. Each
    /// nested check adds one more figure, so a member_N of 3 yields three front figures and no back
    /// ones. Values above 10 still stop at ten, and 0 or less places none.
    /// </summary>
    public void idol_spwan()
    {
        // Only groups of six or more reach the back-row block; smaller counts skip straight to the
        // front row.
        if (member_N >= 6)
        {
            // _child2 keeps the prefab asset itself, which is never placed in the scene, so its
            // localScale can be copied onto the new instance after reparenting.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_2");
            // Instantiate makes the scene copy. The clone is stored in the shared
            // Main_controll._child and is what the following lines rename, reparent and position.
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_2"));
            // IDolNumberslist holds idol numbers as strings, and entry 5 belongs to the sixth
            // member. int.Parse throws FormatException on text that is not a whole number. The
            // list needs at least member_N entries, or indexing throws.
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            // The name carries the idol number after the slash; for example, idol 12 gives
            // "sche_idol_1/12". The same "sche_idol_1/" prefix is used in both folders.
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            // SetParent with one argument keeps the world position, which also changes the local
            // position and scale. That is why both are set explicitly afterwards.
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            // Back-row slots run from x 428 down to -540. Member 6 sits at 428/-630, members 7–9
            // at 192, -55 and -304 with y -710, and member 10 at -540/-630. The two outer slots
            // therefore sit 80 units higher than the inner three.
            Main_controll._child.transform.localPosition = new Vector3(428f, -630f);
            // Copying the prefab's scale undoes the scale change SetParent made.
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

           if(member_N >= 7)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_2");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_2"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(192f, -710f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_2");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_2"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-55f, -710f);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_2");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_2"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-304f, -710f);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_2");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_2"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-540f, -630f);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                           
                        }
                    }
                }
            }
           
        }
        // The front row is placed whenever anyone performs. Members 1–5 go into Idol_folder_1 at x
        // 426, 191, -57, -304 and -539, with y -140, -94, -94, -98 and -149, so the middle three
        // sit higher than the ends.
        if (member_N >= 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // In solo mode the single figure takes its number from choice_N_Idol_N for the current
            // week instead of from the group list. IdolNumbers is left unchanged on that path.
            if(schedule_controll_2.solo_check == 1)
            {
                // choice_N_Idol_N is indexed by what_week_int - 1, so week 3 reads element 2. The
                // value is appended as it is, without int.Parse.
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
            }
            else
            {
                // The group path parses list entry 0 the same way as the back-row entries, with
                // the same FormatException risk on non-numeric text.
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_1").transform);
            Main_controll._child.transform.localPosition = new Vector3(426f, -140f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                // Member 2 reads list entry 1. In solo mode member_N is 1, so this check and every
                // later front-row check are skipped.
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_1").transform);
                Main_controll._child.transform.localPosition = new Vector3(191f, -94f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_1").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-57f, -94f);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_1").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-304f, -98f);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_1").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-539f, -149f);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Places one fan paper in the Down_fan row at (randomX, randomY). The calling spawner must set
    /// both fields first, because this method only reads them.
    /// </summary>
    public void fan_position_1()
    {
        // Random.Range with int arguments excludes the upper bound, so fan_des is 0 to 4 and 0
        // comes up about one time in five.
        int fan_des = UnityEngine.Random.Range(0, 5);

        // On a 0 nothing is placed, so roughly four ticks in five show a paper.
        if(fan_des == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
            // randomX spans -700 to 700 across the row. randomY is the fixed height the spawner
            // chose for this stage, 200 for stage 1.
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
               
        // fan_N counts every tick, placed or skipped. The spawners' stage limits therefore measure
        // attempts, not visible papers, and the count carries over from stage to stage.
        fan_N++;
    }
    /// <summary>
    /// Places a paper the same way as fan_position_1, but under Down_fan2, the row fan_Spawn_2
    /// fills at randomY 260.
    /// </summary>
    public void fan_position_2()
    {
        int fan_des = UnityEngine.Random.Range(0, 5);

        if (fan_des == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan2").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }
    /// <summary>
    /// Places a paper the same way, but under Down_fan3, filled by fan_Spawn_3 at randomY 320.
    /// </summary>
    public void fan_position_3()
    {
        int fan_des = UnityEngine.Random.Range(0, 5);

        if (fan_des == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan3").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }
    /// <summary>
    /// Places a paper the same way, but under Down_fan4, filled by fan_Spawn_4 at randomY 380.
    /// </summary>
    public void fan_position_4()
    {
        int fan_des = UnityEngine.Random.Range(0, 5);

        if (fan_des == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan4").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }
    /// <summary>
    /// Places a paper the same way, but under Down_fan5, filled by fan_Spawn_5 at randomY 440.
    /// </summary>
    public void fan_position_5()
    {
        int fan_des = UnityEngine.Random.Range(0, 5);

        if (fan_des == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan5").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }
    /// <summary>
    /// Places a paper the same way, but under Down_fan6, filled by fan_Spawn_6 at randomY 500.
    /// </summary>
    public void fan_position_6()
    {
        int fan_des = UnityEngine.Random.Range(0, 5);

        if (fan_des == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan6").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }
    /// <summary>
    /// Places a paper the same way, but under Down_fan7, the top row, filled by fan_Spawn_7 at
    /// randomY 560.
    /// </summary>
    public void fan_position_7()
    {
        int fan_des = UnityEngine.Random.Range(0, 5);

        if (fan_des == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan7").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }

    /// <summary>
    /// Starts stage 1 with InvokeRepeating, so stage 1 keeps firing until a CancelInvoke stops it.
    /// Each later stage instead re-arms itself with a one-shot Invoke after every placed paper, and
    /// stops just by not re-arming.
    /// </summary>
    public void fan_Spwan_open()
    {
        // The first tick comes after 1 × (1 - speed_buff_f) s, then one every 0.5 × (1 -
        // speed_buff_f) s. With speed_buff_f 0.2 that is 0.8 s, then every 0.4 s; with 0 it is the
        // base 1 s and 0.5 s.
        InvokeRepeating("fan_Spawn_1", 1f - (1f * schedule_controll.speed_buff_f), 0.5f - (0.5f * schedule_controll.speed_buff_f));
    }
    /// <summary>
    /// A stage 1 tick either ends the stage once fan_N passes 7 or, if HP remains, places a paper
    /// in the lowest row. When the stage ends, ranks below 500 go to paper_destory and ranks of 500
    /// or more go to fan_Spawn_2. The rank alone therefore decides how many stages play.
    /// </summary>
    public void fan_Spawn_1()
    {
        // randomX is drawn on every tick, including ticks that end the stage; only the placing
        // branch uses it.
        randomX = UnityEngine.Random.Range(-700f, 700f);
        
        // fan_N is checked before it is incremented. If it began at 0, this stage makes eight
        // attempts (fan_N 0 to 7), and the ninth tick, seeing 8, ends it.
        if(fan_N > 7)
        {
           // With a rank under 500, stage 1 is the last. Both rank tests below are complements, so
           // exactly one of them runs.
           if(500 > schedule_controll.test_tatal_rank)
            {
                // Stopping the repeating timer is required here; otherwise stage 1 would keep
                // firing every interval and re-enter this branch.
                CancelInvoke("fan_Spawn_1");
                // Papers already placed stay for 12 × (1 - speed_buff_f) seconds before the
                // outcome, which is 9.6 s with a buff of 0.2.
                Invoke("paper_destory", 12f - (12f * schedule_controll.speed_buff_f));

            }
           if(500 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_1");
                // Stage 2 starts after 0.5 × (1 - speed_buff_f) s. Stage 1's timer was cancelled
                // just before, so the two stages never tick together.
                Invoke("fan_Spawn_2", 0.5f - (0.5f * schedule_controll.speed_buff_f));
            }
        }
        else
        {
            // The current week's choice_N selects which HP can end the round early. Below 20 uses
            // the group's AllMemberHP; 20 and above uses Idol_HP[i_solo]. The two ifs cover
            // complementary ranges, so exactly one runs per tick.
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                // The HP test is made only on placing ticks. A tick that ends the stage skips it,
                // and paper_destory rechecks HP itself.
                if (schedule_controll.AllMemberHP <= 0)
                {
                    // All seven stage names are cancelled, not just this one, so whichever stage
                    // is pending stops. paper_destory then follows after a fixed 1 s that the
                    // speed buff does not shorten.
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
                    // Sets the shared randomY that fan_position_1 reads. Each later stage adds 60
                    // (260, 320 and so on up to 560), so higher stages stack papers further up.
                    randomY = 200;
                    fan_position_1();
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                // i_solo picks which idol's HP entry applies. At 0 or below, the round ends in
                // failure exactly as in the group case.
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
                    randomY = 200;
                    fan_position_1();
                }
            }
        }
        
    }
    /// <summary>
    /// A stage 2 tick is reached from stage 1 when the rank is at least 500. After each placed
    /// paper it re-arms itself every 0.5 × (1 - speed_buff_f) s. It ends once fan_N passes 14:
    /// ranks 500–9,999 go to paper_destory after 9 × (1 - speed_buff_f) s, and ranks of 10,000 or
    /// more chain to fan_Spawn_3.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = UnityEngine.Random.Range(-700f, 700f);
        // The limit continues from stage 1's count. With fan_N 8 on entry, ticks at 8 through 14
        // place papers (seven attempts), and the tick at 15 ends the stage.
        if (fan_N > 14)
        {
            // Each stage finishes one rank tier higher than the last. Ranks 500–9,999 finish here,
            // one stage later than ranks under 500.
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                // The wait before the outcome shrinks as more stages play: a base of 12, 9 and 6 s
                // for stages 1–3, then 3 s for stages 4–7, each multiplied by (1 - speed_buff_f).
                Invoke("paper_destory", 9f - (9f * schedule_controll.speed_buff_f));
            }
            if (10000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_2");
                // Each handover delay equals the finishing stage's own tick spacing, here 0.5 × (1
                // - speed_buff_f) s.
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 260;
                    fan_position_2();
                    // The stage re-arms only after placing a paper, so it keeps ticking until
                    // fan_N passes the limit or HP runs out. Neither the HP-failure branch nor the
                    // stage-end branch re-arms.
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 260;
                    fan_position_2();
                    Invoke("fan_Spawn_2", 0.5f - (0.5f * schedule_controll.speed_buff_f));
                }
            }
        }
        
    }
    /// <summary>
    /// Stage 3 places papers at row height 320, with 0.4 × (1 - speed_buff_f) s between ticks. It
    /// ends once fan_N passes 21. Ranks 10,000–99,999 finish with a 6 × (1 - speed_buff_f) s wait,
    /// and ranks of 100,000 or more hand over to fan_Spawn_4.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = UnityEngine.Random.Range(-700f, 700f);
        // For example, rank 50,000 with no buff runs stages 1–3. Once fan_N first passes 21,
        // paper_destory comes 6 s later.
        if(fan_N > 21)
        {
            if(10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6f - (6f * schedule_controll.speed_buff_f));
            }
            if(100000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_3");
                // The handover waits 0.4 × (1 - speed_buff_f) s, matching stage 3's own tick
                // spacing.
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 320;
                    fan_position_3();
                    // Shorter re-arm spacing than stage 2 (0.4 against 0.5 base) makes this row
                    // fill faster.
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 320;
                    fan_position_3();
                    Invoke("fan_Spawn_3", 0.4f - (0.4f * schedule_controll.speed_buff_f));
                }
            }
        }
        
    }
    /// <summary>
    /// Stage 4 uses row 380 and 0.3 × (1 - speed_buff_f) s spacing, and ends after fan_N passes 28.
    /// Ranks 100,000–999,999 finish with a 3 s base wait, and ranks from 1,000,000 go on to
    /// fan_Spawn_5.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = UnityEngine.Random.Range(-700f, 700f);
        if(fan_N > 28)
        {
            // For example, a rank of 500,000 ends the chain here, after four stages.
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("paper_destory", 3f - (3f * schedule_controll.speed_buff_f));
            }
            if (1000000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_4");
                // The handover waits 0.3 × (1 - speed_buff_f) s, stage 4's own spacing.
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 380;
                    fan_position_4();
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 380;
                    fan_position_4();
                    Invoke("fan_Spawn_4", 0.3f - (0.3f * schedule_controll.speed_buff_f));
                }
            }
        }
        
    }
    /// <summary>
    /// Stage 5 uses row 440 and 0.2 s base spacing, with a limit of 35. Ranks 1,000,000–9,999,999
    /// finish with a 3 s base wait, and ranks from 10,000,000 continue to fan_Spawn_6.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = UnityEngine.Random.Range(-700f, 700f);
        if(fan_N > 35)
        {
            if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("paper_destory", 3f - (3f * schedule_controll.speed_buff_f));
            }
            if (10000000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_5");
                // The handover waits 0.2 × (1 - speed_buff_f) s, stage 5's own spacing.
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 440;
                    fan_position_5();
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 440;
                    fan_position_5();
                    Invoke("fan_Spawn_5", 0.2f - (0.2f * schedule_controll.speed_buff_f));
                }
            }
        }
        
    }
    /// <summary>
    /// Stage 6 uses row 500 and 0.1 s base spacing, with a limit of 42. Ranks 10,000,000–99,999,999
    /// finish here, and ranks from 100,000,000 go to the last stage.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = UnityEngine.Random.Range(-700f, 700f);
        if (fan_N > 42)
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3f - (3f * schedule_controll.speed_buff_f));
            }
            if (100000000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_6");
                // The last stage starts after 0.1 × (1 - speed_buff_f) s.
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 500;
                    fan_position_6();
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 500;
                    fan_position_6();
                    Invoke("fan_Spawn_6", 0.1f - (0.1f * schedule_controll.speed_buff_f));
                }
            }
        }
        
    }
    /// <summary>
    /// The final stage uses row 560 at 0.1 s base spacing. Once fan_N passes 49 it ends with
    /// paper_destory after 3 × (1 - speed_buff_f) s, with no rank test, because no higher tier
    /// exists.
    /// </summary>
    public void fan_Spawn_7()
    {
        // Each tick first cancels any pending invocation named fan_check on this component.
        CancelInvoke("fan_check");
        randomX = UnityEngine.Random.Range(-700f, 700f);

        // If fan_N began at 0, a full seven-stage chain makes 50 attempts: 8 in stage 1 and 7 in
        // each of stages 2–7. At four in five, that shows about 40 papers.
        if (fan_N > 49)
        {
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3f - (3f * schedule_controll.speed_buff_f));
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    // 560 is the top row, 360 units above stage 1's 200.
                    randomY = 560;
                    fan_position_7();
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
                    CancelInvoke("fan_Spawn_7");
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = 560;
                    fan_position_7();
                    Invoke("fan_Spawn_7", 0.1f - (0.1f * schedule_controll.speed_buff_f));
                }
            }
        }
        
    } // 팬종이 스폰함수

    /// <summary>
    /// Settles the round. It stops every spawner and fan_check, sets
    /// schedule_controll.paper_destory_int to 1 and gives every idol figure the sche_idol_6
    /// controller. It then picks one outcome: failure when the HP that matters for this week's
    /// choice_N is 0 or below, otherwise a roll weighted by average passion. Each outcome sets
    /// sche_notifi_controll.suc_fail_N, calls the matching schedule_controll_2 result and money
    /// methods, and swaps every fan paper's controller. next_sche follows after 7 × (1 -
    /// speed_buff_f) s.
    /// </summary>
    public void paper_destory()
    {
        // Cancelling everything here means no spawner tick runs after the outcome is decided,
        // whichever path scheduled this call.
        CancelInvoke("fan_check");
        CancelInvoke("fan_Spawn_1");
        CancelInvoke("fan_Spawn_2");
        CancelInvoke("fan_Spawn_3");
        CancelInvoke("fan_Spawn_4");
        CancelInvoke("fan_Spawn_5");
        CancelInvoke("fan_Spawn_6");
        CancelInvoke("fan_Spawn_7");
        schedule_controll.paper_destory_int = 1;
        // Every child of both idol folders gets the sche_idol_6 controller. Each child needs an
        // Animator, or GetComponent returns null and the assignment throws.
        foreach (Transform child in GameObject.Find("Idol_folder_1").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
        foreach (Transform child in GameObject.Find("Idol_folder_2").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }

        // In a group-type week (choice_N below 20) with AllMemberHP at or below 0, failure is
        // forced and there is no random roll.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP <= 0)
        {
            // suc_fail_N is 3 in every failure branch, 2 with success_B and 1 with big_hit_N_B.
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            // Every placed paper in all seven rows gets the sche_fan_3 controller, which all
            // failure branches use; success and big-hit branches use sche_fan_1.
            foreach (Transform child in GameObject.Find("Down_fan").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan2").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan3").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan4").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan5").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan6").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan7").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            // In the HP-failure branches next_sche is scheduled inside the branch. The passion
            // branch schedules it once, after its three tiers.
            Invoke("next_sche", 7f - (7f * schedule_controll.speed_buff_f));
        }
        else if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
        {
            // In a solo-type week (choice_N 20 or more) whose Idol_HP[i_solo] is at or below 0,
            // failure is handled the same way as in the group case.
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            foreach (Transform child in GameObject.Find("Down_fan").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan2").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan3").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan4").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan5").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan6").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan7").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            Invoke("next_sche", 7f - (7f * schedule_controll.speed_buff_f));
        }
        else
        {
            // The three passion tiers are separate ifs covering adjacent ranges (80 and up, 20 up
            // to 80, under 20), so exactly one runs. Exactly 80 falls in the top tier and exactly
            // 20 in the middle one.
            if (schedule_controll.sche_average_passion >= 80)
            {
                int randomperson1 = UnityEngine.Random.Range(0, 10);
                // Range(0, 10) returns 0–9. Values 3–9 (seven in ten) give an ordinary success,
                // and 0–2 (three in ten) give the big-hit branch.
                if (randomperson1 > 2)
                {
                    // An ordinary success sets suc_fail_N to 2, calls success_B and the suc money
                    // method, and gives the fans the sche_fan_1 controller.
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }

                }
                else
                {
                    // The big hit sets suc_fail_N to 1 and calls the great_suc money method, but
                    // the fans get the same sche_fan_1 animation as an ordinary success.
                    sche_notifi_controll.suc_fail_N = 1;
                    schedule_controll_2.big_hit_N_B();
                    schedule_controll_2.earn_money_controll_great_suc();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                
            }
            // The middle passion tier runs from 20 up to, but not including, 80.
            if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
            {
                int randomperson2 = UnityEngine.Random.Range(0, 10);
                // Only rolls 0 and 1 fail, so two in ten; the other eight give an ordinary
                // success, and this tier has no big hit.
                if (randomperson2 < 2)
                {
                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                }
                else
                {
                    // This success matches the top tier's ordinary success: suc_fail_N 2,
                    // success_B and the suc money call.
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                
            }
            // Low passion, under 20, reverses the top tier's odds.
            if (schedule_controll.sche_average_passion < 20)
            {
                int randomperson3 = UnityEngine.Random.Range(0, 10);
                // Rolls 3–9 fail (seven in ten) and 0–2 succeed (three in ten). As in the middle
                // tier, no big hit is possible.
                if (randomperson3 > 2)
                {
                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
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
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                
            }
            // Scheduled for all three passion tiers. For example, with speed_buff_f 0.5 the next
            // panel opens 3.5 s after this call.
            Invoke("next_sche", 7f - (7f * schedule_controll.speed_buff_f));
        }
    }

    /// <summary>
    /// Runs once after the outcome. It picks the idol the following event concerns, sets
    /// Event_controller.Radio_event, then opens SCHE_RESULT under Main_panel in week 5 or
    /// SCHE_NOTIFI in any other week.
    /// </summary>
    public void next_sche()
    {
        // Solo rounds use this week's chosen idol number directly, so the event idol is the one
        // who performed.
        if(schedule_controll_2.solo_check == 1)
        {
            Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        else
        {
            // Int Range excludes NumofIdols, so the index runs 0 to NumofIdols - 1 and every
            // member is equally likely. NumofIdols 4 draws from entries 0–3, which must all parse
            // as whole numbers.
            int randomidol = UnityEngine.Random.Range(0, NumofIdols);
            Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[randomidol]);
        }
       
        Event_controller.Radio_event = 1;

        // what_week_int is reloaded from PlayerPrefs instead of reusing the value read in Start,
        // so the week-5 check uses the saved value.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        // Only week 5 opens the results panel; every other week, including values past 5, opens
        // the notice panel.
        if (schedule_controll.what_week_int == 5)
        {
            // Both panels copy the prefab's localPosition and localScale after SetParent, which
            // would otherwise keep the world position and adjust the scale.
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
