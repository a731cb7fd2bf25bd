/*
 * Runs one festival schedule performance. Start works out how many idols perform, places them in
 * one or two rows and starts a stream of fan sprites whose length depends on
 * schedule_controll.test_tatal_rank. Fans arrive in up to seven waves chained by Unity Invoke
 * timers, each wave on a lower row with an equal or shorter interval. The count fan_N is shared
 * across waves and decides when each wave ends. When the waves stop, because the rank tier is
 * reached or because AllMemberHP is zero or below, paper_destory rolls the outcome from the
 * average passion, reports it through schedule_controll_2 and sche_notifi_controll and switches
 * idol and fan animations; next_sche then opens the week-5 result panel or the notification panel,
 * but only while Eventfestival_b is 0. Every delay is multiplied by one minus
 * schedule_controll.speed_buff_f, so a larger buff shortens the whole sequence.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class pre_festival_l : MonoBehaviour
{

    void Start()
    {
        // The idol count is stored per group under a key built from IdolGroup.NowGroup_N.
        // PlayerPrefs.GetInt returns 0 for a missing key, which leaves member_N at 0 in a group
        // performance, and idol_spwan then creates no idols.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
        schedule_controll.buff_check();
        // The bodyguard object stays visible only while shop_controll.BUFF_HP is nonzero.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }
        // A solo schedule puts exactly one idol on stage whatever the group size. idol_spwan then
        // names that idol from choice_N_Idol_N for the current week instead of from
        // IDolNumberslist.
        if (schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }
        // The performer count is added to a running total in sche_result_controll once per Start,
        // so each festival run adds its own member_N.
        sche_result_controll.sche_member_N = sche_result_controll.sche_member_N+member_N;
        // The week must be loaded before anything reads it. idol_spwan and paper_destory index
        // per-week arrays with what_week_int - 1, so week 1 reads index 0.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Fans start on their own timer, with the first call after 1 - speed_buff_f seconds. Idols
        // are placed 0.1 s later through Invoke, so member_N is already set when idol_spwan runs.
        fan_Spwan_open();
        Invoke("idol_spwan", 0.1f);
        if(schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }

    }
    /// <summary>
    /// Places member_N idol sprites in two rows. Members 1 to 5 go under Idol_folder at y = -163
    /// and members 6 to 10 go under Idol_folder_2 at y = -24. Each instance is named "sche_idol_1/"
    /// plus its idol number.
    /// </summary>
    public void idol_spwan()
    {
        // Within a row, members sit at x offsets that alternate around the middle slot (first row
        // -7, -228, 213, -435, 438), so an even count is lopsided and moving the folder to x = 106
        // recentres it. Example: two members at -7 and -228 have a midpoint near -117, and the 106
        // shift brings them close to 0. Counts above 5 leave Idol_folder where it is.
        if (member_N == 1 || member_N == 3 || member_N == 5)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }
        if (member_N == 2 || member_N == 4)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }
        // The second row holds member_N - 5 idols. So 7 and 9 (two and four in the row) take the
        // 106 shift, while 6, 8 and 10 stay centred at 0.
        if (member_N == 7 || member_N == 9)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);

        }
        if (member_N == 6 || member_N == 8 || member_N == 10)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }


        // Second-row idols use IDolNumberslist entries 5 to 9, and each nested level adds one
        // more. member_N = 8 creates entries 5, 6 and 7 only, and values above 10 create the same
        // idols as 10. IDolNumberslist must hold at least member_N entries, or the index throws.
        if (member_N >= 6)
        {
            // _child2 holds the loaded prefab asset, not an instance. Its localScale is copied
            // onto the instance after SetParent, because SetParent keeps world position by default
            // and so rewrites the local scale under a scaled parent.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // int.Parse throws a FormatException if the stored entry is not an integer. It also
            // drops leading zeros, so an entry "07" produces the name "sche_idol_1/7".
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(-2, -24, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 7)
            {

                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-190, -24, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(176, -24, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-373, -24, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(346, -24, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }

        // The first row is built whenever at least one idol performs, using IDolNumberslist
        // entries 0 to 4 at the offsets listed above.
        if (member_N >= 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // In a solo schedule only this idol is created. Its number comes from choice_N_Idol_N
            // at what_week_int - 1 and is concatenated without int.Parse.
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
            Main_controll._child.transform.localPosition = new Vector3(-7, -163, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-228, -163, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(213, -163, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-435, -163, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(438, -163, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Places one fan at the row position the calling wave stored in randomX and randomY, then
    /// counts the attempt in fan_N. When Range(0, 5) returns 0 (one roll in five) nothing is drawn,
    /// but fan_N still increases, so a wave ends after a fixed number of attempts, not of visible
    /// fans.
    /// </summary>
    public void fan_position()
    {
        int rand_check2 = UnityEngine.Random.Range(0, 5);
        if(rand_check2 == 0)
        {
            //no drawing
        }
        else
        {
            // The rank chooses between the two fan prefabs. Below 500, sche_fan_1 takes 2 of the 7
            // rolls (0 and 1) and sche_fan_2 takes the other 5. The rank bands here do not
            // overlap, so each call makes at most one fan.
            if (schedule_controll.test_tatal_rank < 500)
            {
                int rand_check = UnityEngine.Random.Range(0, 7);
                if (rand_check == 0 || rand_check == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1"));
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    // randomX and randomY are fields, not parameters, so each fan_Spawn method
                    // assigns both before calling in.
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                }
                if (rand_check == 2 || rand_check == 3 || rand_check == 4 || rand_check == 5 || rand_check == 6)
                {

                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2"));
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                }
            }

            // From 500 up to 10000 the odds flip: rolls 0 to 4 (5 of 7) give sche_fan_1 and rolls
            // 5 and 6 give sche_fan_2.
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                int rand_check = UnityEngine.Random.Range(0, 7);
                if (rand_check == 0 || rand_check == 1 || rand_check == 2 || rand_check == 3 || rand_check == 4)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1"));
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                }
                if (rand_check == 5 || rand_check == 6)
                {

                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2"));
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                }

            }
            // From 10000 up every placed fan is sche_fan_1, with no second roll.
            if (10000 <= schedule_controll.test_tatal_rank)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1"));
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;



            }
        }
        
        fan_N++;
    }
    /// <summary>
    /// Starts wave 1 with InvokeRepeating: the first call comes after 1 - speed_buff_f seconds and
    /// later calls every 0.5 × (1 - speed_buff_f) seconds. Example: speed_buff_f = 0.2 gives the
    /// first fan at 0.8 s and then one every 0.4 s. Later waves do not repeat this way; each one
    /// schedules its own next call.
    /// </summary>
    public void fan_Spwan_open()
    {

        InvokeRepeating("fan_Spawn_1", 1 - 1 * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);

    }

    /// <summary>
    /// Wave 1, on the row y = -300. Each call first checks whether the wave is over (fan_N above
    /// 7), then whether member HP is gone, and only otherwise places a fan. Because the count check
    /// comes first, the call that ends the wave does not look at HP. Starting from fan_N = 0, this
    /// wave makes eight attempts.
    /// </summary>
    public void fan_Spawn_1()
    {
        // randomX is drawn from -875 to 875 on every call, but it is read only when the call
        // reaches fan_position.
        randomX = UnityEngine.Random.Range(-875f, 875f);
        if (fan_N > 7)
        {
            // Ranks below 500 end after wave 1. The wait before paper_destory is 12 × (1 -
            // speed_buff_f) seconds here, the longest of any wave; it falls to 9 after wave 2, 6
            // after wave 3 and 3 after the later waves.
            if(schedule_controll.test_tatal_rank < 500)
            {
                // CancelInvoke is needed here because wave 1 runs by InvokeRepeating and would
                // otherwise keep firing.
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 12f - 12f * schedule_controll.speed_buff_f);


            }
            // Rank 500 or above hands over to wave 2, which runs by single Invoke calls that
            // reschedule themselves.
            if(schedule_controll.test_tatal_rank >=500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);

            }


        }
        else if (schedule_controll.AllMemberHP <= 0)
        {
            // With member HP at zero or below, all seven wave names are cancelled; cancelling a
            // name with nothing pending has no effect. The outcome roll then follows after 5 × (1
            // - speed_buff_f) seconds.
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 5f - 5f * schedule_controll.speed_buff_f);
        }
        else
        {
            randomY = -300f;
            fan_position();


            

        }

    }
    /// <summary>
    /// Wave 2, on the row y = -370, with one fan every 0.5 × (1 - speed_buff_f) seconds. Entering
    /// at fan_N = 8, it places fans while fan_N is at most 14, which is seven attempts. Ranks from
    /// 500 to below 10000 stop here, and 10000 or above move on to wave 3.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = UnityEngine.Random.Range(-875f, 875f);
        if (fan_N > 14)
        {
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 9f - 9f * schedule_controll.speed_buff_f);
            }
            if (10000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }

        }
        else if (schedule_controll.AllMemberHP <= 0)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 5f - 5f * schedule_controll.speed_buff_f);
        }
        else
        {
            randomY = -370f;
            fan_position();
            // Only this placing branch reschedules the wave. The end and HP branches schedule no
            // further call of this wave, and their CancelInvoke calls clear anything still
            // pending.
            Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
        }
    }
    /// <summary>
    /// Wave 3, on the row y = -440, with one fan every 0.4 × (1 - speed_buff_f) seconds. fan_N runs
    /// from 15 to 29, fifteen attempts, the longest wave. Ranks from 10000 to below 100000 end
    /// here, and higher ranks go on to wave 4.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = UnityEngine.Random.Range(-875f, 875f);
        if (fan_N > 29)
        {
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {
                    CancelInvoke("fan_Spawn_3");
                    Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
            }
            if (100000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
            }
                
        }
        else if (schedule_controll.AllMemberHP <= 0)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 5f - 5f * schedule_controll.speed_buff_f);
        }
        else
        {
            randomY = -440f;
            fan_position();
            Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);

            

        }
    }
    /// <summary>
    /// Wave 4, on the row y = -510, with one fan every 0.3 × (1 - speed_buff_f) seconds while fan_N
    /// runs from 30 to 39. Ranks from 100000 to below 1000000 end here, and higher ranks go on to
    /// wave 5.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = UnityEngine.Random.Range(-875f, 875f);
        if (fan_N > 39)
        {
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                        CancelInvoke("fan_Spawn_4");
                        Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);

            }
            if (1000000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("fan_Spawn_5", 0.3f - 0.3f * schedule_controll.speed_buff_f);

            }

        }
        else if (schedule_controll.AllMemberHP <= 0)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 5f - 5f * schedule_controll.speed_buff_f);
        }
        else
        {
            randomY = -510f;
            fan_position();
            Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);

        }

    }
    /// <summary>
    /// Wave 5, on the row y = -580, with one fan every 0.2 × (1 - speed_buff_f) seconds while fan_N
    /// runs from 40 to 49. Ranks below 10000000 end here, and the rest go on to wave 6.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = UnityEngine.Random.Range(-875f, 875f);
        if (fan_N > 49)
        {
            if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
            {
                        CancelInvoke("fan_Spawn_5");
                        Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
                    
            }
            if (10000000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("fan_Spawn_6", 0.2f - 0.2f * schedule_controll.speed_buff_f);
            }

        }
        else if (schedule_controll.AllMemberHP <= 0)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 5f - 5f * schedule_controll.speed_buff_f);
        }
        else
        {
            randomY = -580f;
            fan_position();
            Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
        }
    }
    /// <summary>
    /// Wave 6, on the row y = -650, with one fan every 0.1 × (1 - speed_buff_f) seconds while fan_N
    /// runs from 50 to 59. Ranks below 100000000 end here, and the rest reach wave 7.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = UnityEngine.Random.Range(-875f, 875f);
        if (fan_N > 59)
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {
                        CancelInvoke("fan_Spawn_6");
                        Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            if (100000000 <= schedule_controll.test_tatal_rank)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
            }

        }
        else if (schedule_controll.AllMemberHP <= 0)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 5f - 5f * schedule_controll.speed_buff_f);
        }
        else
        {
            randomY = -650f;
            fan_position();
            // The spawn branch schedules wave 6 again, so wave 6 keeps placing fans until fan_N
            // passes 59.
            Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
        }

    }
    /// <summary>
    /// Last wave, on the row y = -700, with one fan every 0.1 × (1 - speed_buff_f) seconds while
    /// fan_N runs from 60 to 69. It has no rank check and always ends with paper_destory after a 3
    /// s scaled wait. From fan_N = 0, a top-rank festival makes 70 placement attempts in all (8 + 7
    /// + 15 + 10 + 10 + 10 + 10).
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = UnityEngine.Random.Range(-875f, 875f);
        if (fan_N > 69)
        {
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
        }
        else if (schedule_controll.AllMemberHP <= 0)
        {
            CancelInvoke("fan_Spawn_1");
            CancelInvoke("fan_Spawn_2");
            CancelInvoke("fan_Spawn_3");
            CancelInvoke("fan_Spawn_4");
            CancelInvoke("fan_Spawn_5");
            CancelInvoke("fan_Spawn_6");
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 5f - 5f * schedule_controll.speed_buff_f);
        }
        else
        {
            randomY = -700f;
            fan_position();
            Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
        }

    }
    /// <summary>
    /// Ends the performance. It sets schedule_controll.paper_destory_int, switches every idol in
    /// both rows to the sche_idol_6 animation, picks one outcome, reports it and switches every fan
    /// to a matching animation. Then next_sche runs after 7 × (1 - speed_buff_f) seconds.
    /// </summary>
    public void paper_destory()
    {


        schedule_controll.paper_destory_int = 1;
        // Every child of both idol folders must carry an Animator, or GetComponent returns null
        // and the assignment throws.
        foreach (Transform AAA in GameObject.Find("Idol_folder").transform)
        {
            AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
        foreach (Transform AAA in GameObject.Find("Idol_folder_2").transform)
        {
            AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
           
        }
        // The early-fail branch needs two things: a choice_N value below 20 for the current week
        // and AllMemberHP exactly 0. It reports failure, schedules next_sche and returns, so none
        // of the passion checks below run. If HP is 0 but choice_N is 20 or more, the passion
        // rolls decide instead.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP == 0) // all HP zero
        {
            sche_notifi_controll.suc_fail_N = 3;//fail
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            foreach (Transform AAA in GameObject.Find("Down_fan").transform)
            {
                AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                // Fans switch to sche_fan_3 on any failure and to sche_fan_1 on either kind of
                // success.
                AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
            Invoke("next_sche", 7f-7f*schedule_controll.speed_buff_f);
            return;
        }
        else if(schedule_controll.sche_average_passion >=80) //1. 80 or more / 30% great success
        {
            // Range(0, 10) yields 0 to 9. Rolls 3 to 9 (7 in 10) give a normal success with
            // suc_fail_N = 2, and rolls 0 to 2 give a great success with suc_fail_N = 1.
            int rand_check = UnityEngine.Random.Range(0,10);
            if(rand_check>2)
            {
                sche_notifi_controll.suc_fail_N = 2; //suc
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                foreach (Transform AAA in GameObject.Find("Down_fan").transform)
                {
                    AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                    AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }

            }
            else
            {
                sche_notifi_controll.suc_fail_N = 1; //max
                schedule_controll_2.big_hit_N_B();
                schedule_controll_2.earn_money_controll_great_suc();
                foreach (Transform AAA in GameObject.Find("Down_fan").transform)
                {
                    AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                    AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }
        // This is a separate if, not an else-if. The passion bands (80 and up, 20 to below 80,
        // below 20) do not overlap, so exactly one of the three outcome blocks runs.
        if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20) //2. 20~80 / 70% failure
        {
            int rand_check = UnityEngine.Random.Range(0, 10);
            // Rolls 3 to 9 fail (7 in 10) and rolls 0 to 2 succeed, the reverse of the
            // high-passion odds.
            if (rand_check > 2)
            {
                sche_notifi_controll.suc_fail_N = 3;//fail
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                foreach (Transform AAA in GameObject.Find("Down_fan").transform)
                {
                    AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                    AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }

            }
            else
            {
                sche_notifi_controll.suc_fail_N = 2; //suc
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                foreach (Transform AAA in GameObject.Find("Down_fan").transform)
                {
                    AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                    AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }
        if ( schedule_controll.sche_average_passion < 20) //3. <20 fail
        {
            sche_notifi_controll.suc_fail_N = 3;//fail
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            foreach (Transform AAA in GameObject.Find("Down_fan").transform)
            {
                AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
                AAA.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
        }
        // Every outcome path, including the early fail, waits the same 7 × (1 - speed_buff_f)
        // seconds; with speed_buff_f = 0.5 that is 3.5 s.
        Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);

    }
    /// <summary>
    /// Moves on after an outcome. It bumps the per-group Eventfestival counter and opens a panel
    /// under Main_panel. The whole body sits behind Eventfestival_b == 0, so when that stored flag
    /// is nonzero this method changes nothing and opens no panel.
    /// </summary>
    public void next_sche()
    {
        int Eventfestival = PlayerPrefs.GetInt("Eventfestival" + IdolGroup.NowGroup_N, 0);
        int Eventfestival_b = PlayerPrefs.GetInt("Eventfestival_b" + IdolGroup.NowGroup_N, 0);
        if (Eventfestival_b == 0)

        {
            // The counter stops at 100: a stored 99 becomes 100, and 100 stays 100.
            if (Eventfestival < 100)
            {
                Eventfestival = Eventfestival + 1;
                PlayerPrefs.SetInt("Eventfestival" + IdolGroup.NowGroup_N, Eventfestival);
            }
            // The week is read again from PlayerPrefs, so the panel choice follows the value
            // stored now, not the one read in Start.
            schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
            // Only week 5 opens SCHE_RESULT. Every other value, including 0 when the key is
            // missing, opens SCHE_NOTIFI.
            if (schedule_controll.what_week_int == 5)
            {

                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
                Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
                // Unlike the idols and fans, these panels copy both localPosition and localScale
                // from the prefab asset, so each appears where the prefab places it within
                // Main_panel.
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
}
