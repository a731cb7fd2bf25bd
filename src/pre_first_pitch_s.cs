/*
 * Runs one schedule performance: it applies buffs, counts the performers, spawns fans in timed
 * stages, places the solo idol, and then decides the outcome and opens the next schedule screen.
 * Fans come in up to seven stages, each filling a higher row (randomY from 200 to 560 in steps of
 * 60) at a faster interval. fan_Spawn_1 runs through InvokeRepeating, while stages 2 to 7
 * reschedule themselves with Invoke, and a stage hands over to the next only when
 * schedule_controll.test_tatal_rank reaches that stage's threshold. The shared counter fan_N is
 * raised by every fan_position call and decides when a stage ends, and each spawn method sets
 * randomX and randomY just before its position method reads them. Every path, including the idol's
 * HP falling to zero, ends in paper_destory, which rolls failure, success or a big hit and then
 * schedules next_sche, with each delay multiplied by (1 - schedule_controll.speed_buff_f).
 */
using UnityEngine;
using UnityEngine.UI;

public partial class pre_first_pitch_s : MonoBehaviour
{ 
    // Start is called before the first frame update
    void Start()
    {
        // start_2 and buff_check are called first, so any buff state they set is already in place
        // when shop_controll.BUFF_HP is tested just below.
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
        schedule_controll.buff_check();

        // The bodyguard object stays visible only when BUFF_HP is nonzero. A value of 0 hides it
        // for this scene.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }

        // The PlayerPrefs key is built from the current group, so group 2 reads "NumofIdols_2".
        // PlayerPrefs.GetInt returns 0 when the key is missing, so a group count can come out as
        // 0.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // A solo flag of 1 forces a single performer. Any other value uses the whole group count,
        // and that count decides below whether idol_spwan places an idol.
        if (schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }
        
        // The member count is added to a running total in sche_result_controll each time this
        // scene starts. Nothing here resets it, so totals build up across performances.
        sche_result_controll.sche_member_N += member_N;


        // The week is re-read from PlayerPrefs so that the week-1 check below and the choice_N
        // lookup in paper_destory both use the stored week.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Fan spawning starts before the idol is placed. The first fan tick comes after 1 * (1 -
        // speed_buff_f) seconds, which is 1 s with no speed buff.
        fan_Spwan_open();
        // The idol is placed 0.1 s later through a string-named Invoke. If idol_spwan is renamed
        // without updating this string, the call silently stops happening.
        Invoke("idol_spwan", 0.1f);
        motion_load.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
        // Only in week 1 is the HP bar set up, on the object named "SCHEDULE(Clone)".
        // GameObject.Find returns null when no such object exists, so the GetComponent call would
        // then throw.
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }

    public void idol_spwan()
    {
        // Only the solo path spawns an idol here. With several members, Idol_motion gets no child,
        // and only the animator assignment at the end runs.
        if (member_N == 1)
        {
            // _child2 holds the prefab asset itself and is used only as a template for the scale,
            // while _child holds the live copy. Both are static fields shared with the rest of the
            // game and are overwritten by every spawn in this file, so they are valid only right
            // after being set.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_4");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_4"));
            // The idol number is parsed from the string list at index i_solo. int.Parse throws a
            // FormatException if that entry is not a whole number.
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[schedule_controll.i_solo]);

            Main_controll._child.name = "sche_idol_4";
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_motion").transform);
            // The position is local to Idol_motion, because the parent was set just before it.
            Main_controll._child.transform.localPosition = new Vector3((float)109, -362f, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            // The final name replaces the placeholder set above and carries the idol number, so
            // IdolNumbers 7 gives "sche_idol_1/7". setImg is called only after this rename.
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.GetComponent<idol_controll_4>().setImg();
        }

        // This runs in both the solo and the group case, so the motion object always ends up with
        // the sche_idol_8 controller.
        motion_load.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_8");
    }

    /// <summary>
    /// Places one fan in the lowest row, Down_fan, at the randomX and randomY that fan_Spawn_1 set
    /// just before the call. The roll decides whether a fan actually appears.
    /// </summary>
    public void fan_position_1()
    {
        int L_cty;
        L_cty = Random.Range(0, 5);

        // The integer overload of Random.Range excludes its upper bound, so L_cty runs from 0 to
        // 4. A roll of 0, one time in five, leaves this slot empty.
        if(L_cty == 0)
        {

        }
        else
        { 
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
            Main_controll._child.transform.localPosition = new Vector3((float)randomX, (float)randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        // fan_N rises even when no fan was spawned, so empty slots still count toward the stage
        // limit that fan_Spawn_1 checks.
        fan_N++;
    }

    /// <summary>
    /// Row two (Down_fan2), fed by fan_Spawn_2 with randomY 260. It uses the same one-in-five empty
    /// roll as fan_position_1.
    /// </summary>
    public void fan_position_2()
    {
        int L_cty;
        L_cty = Random.Range(0, 5);

        if (L_cty == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan2").transform);
            Main_controll._child.transform.localPosition = new Vector3((float)randomX, (float)randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        // This shares the fan_N counter with every other row, so stage 2's limit of 14 includes
        // the slots already counted in stage 1.
        fan_N++;
    }

    /// <summary>
    /// Row three (Down_fan3), fed by fan_Spawn_3 with randomY 320. A roll of 0 out of 0 to 4 skips
    /// the spawn but still counts the slot.
    /// </summary>
    public void fan_position_3()
    {
        int L_cty;
        L_cty = Random.Range(0, 5);

        if (L_cty == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan3").transform);
            Main_controll._child.transform.localPosition = new Vector3((float)randomX, (float)randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }

    /// <summary>
    /// Row four (Down_fan4), fed by fan_Spawn_4 with randomY 380, using the same skip roll and
    /// counter.
    /// </summary>
    public void fan_position_4()
    {
        int L_cty;
        L_cty = Random.Range(0, 5);

        if (L_cty == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan4").transform);
            Main_controll._child.transform.localPosition = new Vector3((float)randomX, (float)randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }

    /// <summary>
    /// Row five (Down_fan5), fed by fan_Spawn_5 with randomY 440, using the same skip roll and
    /// counter.
    /// </summary>
    public void fan_position_5()
    {
        int L_cty;
        L_cty = Random.Range(0, 5);

        if (L_cty == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan5").transform);
            Main_controll._child.transform.localPosition = new Vector3((float)randomX, (float)randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }

    /// <summary>
    /// Row six (Down_fan6), fed by fan_Spawn_6 with randomY 500, using the same skip roll and
    /// counter.
    /// </summary>
    public void fan_position_6()
    {
        int L_cty;
        L_cty = Random.Range(0, 5);

        if (L_cty == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan6").transform);
            Main_controll._child.transform.localPosition = new Vector3((float)randomX, (float)randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }

    /// <summary>
    /// Row seven (Down_fan7), fed by fan_Spawn_7 with randomY 560. It is the last row, and its
    /// slots count toward the final limit of 49.
    /// </summary>
    public void fan_position_7()
    {
        int L_cty;
        L_cty = Random.Range(0, 5);

        if (L_cty == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan7").transform);
            Main_controll._child.transform.localPosition = new Vector3((float)randomX, (float)randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        fan_N++;
    }

    /// <summary>
    /// Plays the "motion_9" state on the motion object's Animator. The stage handovers schedule
    /// this 4 * (1 - speed_buff_f) seconds after starting a random motion_10 to motion_12.
    /// </summary>
    public void motion_controll()
    {
        motion_load.GetComponent<Animator>().Play("motion_9");
    }

    /// <summary>
    /// Starts the only repeating timer in the chain. With speed_buff_f 0.2, the first fan_Spawn_1
    /// call comes after 0.8 s and then repeats every 0.4 s. The later stages are not repeating
    /// timers and each schedules its own next call.
    /// </summary>
    public void fan_Spwan_open()
    {
        InvokeRepeating("fan_Spawn_1", 1f - 1f*schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Stage 1, called by the repeating timer. Each tick either ends the stage, stops everything
    /// because the idol's HP has run out, or places one more fan in row one.
    /// </summary>
    public void fan_Spawn_1()
    {
        int L_cty;

        // randomX is a float between -668 and 796 and becomes the fan's local x in whichever row
        // the position method uses.
        randomX = Random.Range(-668f, 796f);

        // The stage limit is checked before HP. Once fan_N is past 7, this tick only ends the
        // stage, and the HP check does not run again here.
        if (fan_N > 7)
        {
            // A rank below 500 ends the show at stage 1. The repeating timer is cancelled, and the
            // result runs after 12 * (1 - speed_buff_f) seconds, which is 12 s with no buff.
            if (schedule_controll.test_tatal_rank < 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 12f - 12f * schedule_controll.speed_buff_f);
            }
            // A rank of at least 500 moves on to stage 2. The two rank conditions are
            // complementary, so exactly one of them runs.
            if (500 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                // The integer Random.Range(10, 13) yields 10, 11 or 12, so one of the states
                // "motion_10" to "motion_12" plays, and motion_controll returns to "motion_9" 4 s
                // later with no buff.
                L_cty = Random.Range(10, 13);
                motion_load.GetComponent<Animator>().Play("motion_" + L_cty);
                Invoke("motion_controll", 4f - 4f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            // The Idol_HP entry at i_solo is checked. At zero or below, every spawn stage and
            // fan_check is cancelled, the ball is hidden, and paper_destory runs after 8 * (1 -
            // speed_buff_f) seconds.
            if(schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                ball.SetActive(false);
                Invoke("paper_destory", 8f - 8f * schedule_controll.speed_buff_f);
            }
            else
            {
                // Row one's height. Each later stage raises randomY by 60.
                randomY = 200;
                fan_position_1();
            }
            
        }
        
    }

    /// <summary>
    /// Stage 2, reached only from stage 1 when the rank was at least 500. Each call places one
    /// row-two fan and schedules itself again after 0.5 * (1 - speed_buff_f) s until fan_N passes
    /// 14.
    /// </summary>
    public void fan_Spawn_2()
    {
        int L_cty;

        randomX = Random.Range(-668f, 796f);

        // fan_N keeps counting from stage 1, so this limit sits 7 above stage 1's.
        if (fan_N > 14)
        {
            // A rank from 500 up to 9,999 ends the show here, with the result after 9 * (1 -
            // speed_buff_f) s.
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 9f - 9f * schedule_controll.speed_buff_f);
            }

            // A rank of 10,000 or more hands over to stage 3 after 0.5 * (1 - speed_buff_f) s and
            // starts a random motion, just as stage 1 does.
            if (10000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                L_cty = Random.Range(10, 13);
                motion_load.GetComponent<Animator>().Play("motion_" + L_cty);
                Invoke("motion_controll", 4f - 4f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            // This is the same HP stop as in stage 1. Because it cancels every stage, a call still
            // pending from an earlier stage cannot add more fans.
            if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                ball.SetActive(false);
                Invoke("paper_destory", 8f - 8f * schedule_controll.speed_buff_f);
            }
            else
            {
                randomY = 260;
                fan_position_2();
                // The self-reschedule happens only on this branch, so the chain ends by itself
                // once the limit or the HP stop is reached.
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        
    }

    /// <summary>
    /// Stage 3 uses row three, randomY 320, and a 0.4 * (1 - speed_buff_f) s interval, and it ends
    /// once fan_N passes 21.
    /// </summary>
    public void fan_Spawn_3()
    {
        int L_cty;

        randomX = Random.Range(-668f, 796f);

        if (fan_N > 21)
        {
            // A rank from 10,000 up to 99,999 ends the show, with the result after 6 * (1 -
            // speed_buff_f) s.
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
            }

            // A rank of 100,000 or more moves on to stage 4 after 0.4 * (1 - speed_buff_f) s.
            if (100000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                L_cty = Random.Range(10, 13);
                motion_load.GetComponent<Animator>().Play("motion_" + L_cty);
                Invoke("motion_controll", 4f - 4f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                ball.SetActive(false);
                Invoke("paper_destory", 8f - 8f * schedule_controll.speed_buff_f);
            }
            else
            {
                randomY = 320;
                fan_position_3();
                // With speed_buff_f 0.5, this stage ticks every 0.2 s.
                Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
            }
        }
        
    }

    /// <summary>
    /// Stage 4 uses row four, randomY 380, and a 0.3 * (1 - speed_buff_f) s interval, and it ends
    /// once fan_N passes 28.
    /// </summary>
    public void fan_Spawn_4()
    {
        int L_cty;

        randomX = Random.Range(-668f, 796f);

        if (fan_N > 28)
        {
            // A rank from 100,000 up to 999,999 ends the show, with the result after 3 * (1 -
            // speed_buff_f) s. From this stage on, every normal ending uses the 3 s delay.
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }

            // A rank of one million or more moves on to stage 5 after 0.3 * (1 - speed_buff_f) s.
            if (1000000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("fan_Spawn_5", 0.3f - 0.3f * schedule_controll.speed_buff_f);
                L_cty = UnityEngine.Random.Range(10, 13);
                motion_load.GetComponent<Animator>().Play("motion_" + L_cty);
                Invoke("motion_controll", 4f - 4f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                ball.SetActive(false);
                Invoke("paper_destory", 8f - 8f * schedule_controll.speed_buff_f);
            }
            else
            {
                randomY = 380;
                fan_position_4();
                Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
            }
        }
        
    }

    /// <summary>
    /// Stage 5 uses row five, randomY 440, and a 0.2 * (1 - speed_buff_f) s interval, and it ends
    /// once fan_N passes 35.
    /// </summary>
    public void fan_Spawn_5()
    {
        int L_cty;

        randomX = Random.Range(-668f, 796f);

        if (fan_N > 35)
        {
            // A rank from one million up to just under ten million ends the show here.
            if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }

            // A rank of ten million or more moves on to stage 6 after 0.2 * (1 - speed_buff_f) s.
            if (10000000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("fan_Spawn_6", 0.2f - 0.2f * schedule_controll.speed_buff_f);
                L_cty = UnityEngine.Random.Range(10, 13);
                motion_load.GetComponent<Animator>().Play("motion_" + L_cty);
                Invoke("motion_controll", 4f - 4f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                ball.SetActive(false);
                Invoke("paper_destory", 8f - 8f * schedule_controll.speed_buff_f);
            }
            else
            {
                randomY = 440;
                fan_position_5();
                Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
            }
            
        }
        
    }

    /// <summary>
    /// Stage 6 uses row six, randomY 500, and a 0.1 * (1 - speed_buff_f) s interval, and it ends
    /// once fan_N passes 42.
    /// </summary>
    public void fan_Spawn_6()
    {
        int L_cty;

        randomX = Random.Range(-668f, 796f);

        if (fan_N > 42)
        {
            // A rank from ten million up to just under one hundred million ends the show here.
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }

            // A rank of one hundred million or more moves on to the final stage after 0.1 * (1 -
            // speed_buff_f) s.
            if (100000000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                L_cty = UnityEngine.Random.Range(10, 13);
                motion_load.GetComponent<Animator>().Play("motion_" + L_cty);
                Invoke("motion_controll", 4f - 4f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                ball.SetActive(false);
                Invoke("paper_destory", 8f - 8f * schedule_controll.speed_buff_f);
            }
            else
            {
                randomY = 500;
                fan_position_6();
                Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
            }
            
        }
        
    }

    /// <summary>
    /// Stage 7, the last one, uses row seven, randomY 560, and the 0.1 s base interval.
    /// </summary>
    public void fan_Spawn_7()
    {
        int L_cty;

        randomX = Random.Range(-668f, 796f);

        // There is no rank check here. Passing 49 always ends the show, plays a random motion, and
        // runs the result after 3 * (1 - speed_buff_f) s.
        if (fan_N > 49)
        {
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            L_cty = UnityEngine.Random.Range(10, 13);
            motion_load.GetComponent<Animator>().Play("motion_" + L_cty);
            Invoke("motion_controll", 4f - 4f * schedule_controll.speed_buff_f);
        }
        else
        {
            if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                ball.SetActive(false);
                Invoke("paper_destory", 8f - 8f * schedule_controll.speed_buff_f);
            }
            else
            {
                randomY = 560;
                fan_position_7();
                Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
            }
        }
        

    }

    /// <summary>
    /// Ends the performance and settles its result. It is reached from whichever stage stopped,
    /// either through a normal stage end or through the HP stop. It swaps the performing idol for a
    /// result idol, rolls the outcome, sets every fan's animation, and schedules next_sche.
    /// </summary>
    public void paper_destory()
    {
        // All stages are cancelled again because this method can be invoked from any stage.
        // CancelInvoke on a name with nothing pending does nothing.
        CancelInvoke("fan_Spawn_1");
        CancelInvoke("fan_Spawn_2");
        CancelInvoke("fan_Spawn_3");
        CancelInvoke("fan_Spawn_4");
        CancelInvoke("fan_Spawn_5");
        CancelInvoke("fan_Spawn_6");
        CancelInvoke("fan_Spawn_7");
        CancelInvoke("fan_check");
        // schedule_controll.paper_destory_int is set to 1 here, before the idol swap and the
        // result roll below.
        schedule_controll.paper_destory_int = 1;

        // Unity's Destroy takes effect at the end of the frame, so the old performing idol still
        // exists during the rest of this method. The replacement goes into Idol_folder, not
        // Idol_motion.
        foreach (Transform child in GameObject.Find("Idol_motion").transform)
        {
            Destroy(child.gameObject);
        }

        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_4");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_4"));
        // IdolNumbers is set again here in both the solo and the group case, so next_sche always
        // reads the value from this call.
        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[schedule_controll.i_solo]);

        Main_controll._child.name = "sche_idol_4";
        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
        // The result idol sits at local position (-5, -233) inside Idol_folder. The performing
        // idol was at (109, -362) inside Idol_motion.
        Main_controll._child.transform.localPosition = new Vector3((float)-5, -233f, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
        Main_controll._child.GetComponent<idol_controll_4>().setImg();

        // This loop covers every child of Idol_folder, including the idol just added, and gives
        // each one the sche_idol_6 controller. Any child without an Animator would make
        // GetComponent return null and throw here.
        foreach (Transform child in GameObject.Find("Idol_folder").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }

        // A failure is forced only when this week's choice_N entry is at least 20 and the idol's
        // HP is at zero or below. The entry is at index week - 1, so week 1 reads element 0. HP at
        // zero with a choice count below 20 falls through to the passion roll instead.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
        {
            /////실패/////
            sche_notifi_controll.suc_fail_N = 3;
            // suc_fail_N 3 marks a failure for the notification screen, and the fail bookkeeping
            // and the fail money update run next.
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();

            // Every fan in all seven rows gets the sche_fan_3 controller, which is the same one
            // the other failure branches use.
            foreach (Transform child in GameObject.Find("Down_fan").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan2").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan3").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan4").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan5").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan6").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            foreach (Transform child in GameObject.Find("Down_fan7").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }

            // The next screen opens after 7 * (1 - speed_buff_f) seconds, which is 7 s with no
            // buff.
            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
        }
        else
        {
            // The three passion checks cover disjoint ranges (80 and above, 20 up to 80, below
            // 20), so only one branch runs. With passion of 80 or more, lcty is 0 to 9: values 3
            // to 9 give a success (7 in 10), and 0 to 2 give a big hit (3 in 10).
            if (schedule_controll.sche_average_passion >= 80f)
            {
                int lcty = Random.Range(0, 10);
                if (lcty > 2)
                {
                    // suc_fail_N 2 marks a plain success, paired with the success bookkeeping and
                    // the success money update.
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();

                    // Success and big hit both give the fans the sche_fan_1 controller. Only the
                    // notification code and the money call tell the two apart.
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
                else
                {
                    // suc_fail_N 1 marks a big hit, which is reachable only through the
                    // high-passion branch.
                    sche_notifi_controll.suc_fail_N = 1;
                    schedule_controll_2.big_hit_N_B();
                    schedule_controll_2.earn_money_controll_great_suc();

                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
            }
            // With passion from 20 up to 80, a roll of 0 or 1 fails (2 in 10), and 2 to 9 succeed
            // (8 in 10).
            if (schedule_controll.sche_average_passion < 80f && schedule_controll.sche_average_passion >= 20f)
            {
                int lcty = Random.Range(0, 10);
                if (lcty < 2)
                {
                    // This mid-passion failure does the same bookkeeping, money update and fan
                    // animation as the forced failure above.
                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                }
                else
                {
                    // This is the common mid-passion result, a plain success with the sche_fan_1
                    // fan animation.
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
            }
            // Below 20 passion the odds flip: 3 to 9 fail (7 in 10), and 0 to 2 succeed (3 in 10).
            if (schedule_controll.sche_average_passion < 20f)
            {
                int lcty = Random.Range(0, 10);
                if (lcty > 2)
                {
                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                }
                else
                {
                    // A low-passion success is handled exactly like the other plain successes.
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                    foreach (Transform child in GameObject.Find("Down_fan").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan3").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan4").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan5").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan6").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach (Transform child in GameObject.Find("Down_fan7").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                }
            }
            // All three passion branches share this single call, which opens the next screen after
            // 7 * (1 - speed_buff_f) seconds.
            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
        }
    }

    /// <summary>
    /// Runs after paper_destory. It hands the idol number and a first-pitch flag to the event
    /// system, then opens either the result screen or the notification screen under Main_panel.
    /// </summary>
    public void next_sche()
    {
        // IdolNumbers at this point holds the value that paper_destory parsed from
        // IDolNumberslist.
        Event.EventIdol_Number = IdolNumbers;
        Event_controller.FirstPitch_event = 1;
        // The week is re-read from PlayerPrefs, so the value stored at this moment decides which
        // screen opens, not the value read in Start.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        // Only week 5 opens SCHE_RESULT, and every other week value opens SCHE_NOTIFI.
        if (schedule_controll.what_week_int == 5) //5주에 한번
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            // The local position and scale are copied from the prefab asset, so the screen keeps
            // the layout it was authored with after being parented to Main_panel.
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
