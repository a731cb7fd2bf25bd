/*
 * Runs one schedule performance scene. Start reads the group size and the week from PlayerPrefs,
 * starts a timed fan-spawning loop and, 0.1 seconds later, places one or more idol sprites in up
 * to two rows. The loop moves through the waves fan_Spawn_1 to fan_Spawn_7 and counts fan_position
 * calls in fan_N. schedule_controll.test_tatal_rank decides which wave ends the show, and an HP of
 * zero or below cancels every wave. paper_destory then picks failure, success or great success
 * from HP and sche_average_passion and schedules next_sche, which opens the next panel. Every
 * delay is scaled by (1 - speed_buff_f).
 */
using UnityEngine;

public partial class pre_bever_CF : MonoBehaviour
{
    /// <summary>
    /// Unity calls this once when the component starts. The order matters: member_N must be set
    /// before idol_spwan runs, and what_week_int must be reloaded before the fan waves use it to
    /// index choice_N.
    /// </summary>
    void Start()
    {
        // The idol count is stored per group, under a key built from IdolGroup.NowGroup_N. GetInt
        // returns 0 when the key is absent, which leaves member_N at 0 in a group schedule, and
        // then idol_spwan creates no idols.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();

        // Runs before the BUFF_HP test below and before the fan timers read speed_buff_f.
        schedule_controll.buff_check();

        // With BUFF_HP at 0 the bodygaurd object is hidden. GameObject.Find only returns active
        // objects, so bodygaurd must be active in the scene when this runs.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }
        // The jogong objects start hidden. Only the great-success branch of paper_destory shows
        // them again.
        for (int i = 0; i<jogong.Length;i++)
        {
            jogong[i].SetActive(false);
        }

        // A solo schedule puts one idol on stage whatever the group size; otherwise every member
        // performs. idol_spwan has slots for at most 10.
        if (schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }

        // Adds to a running total held in another class, so each run of this scene adds its
        // performer count once.
        sche_result_controll.sche_member_N += member_N;

        //////////////////Spwan/////////////////

        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        // Starts wave 1 at once; its first tick fires after 1 - speed_buff_f seconds.
        fan_Spwan_open();
        // idol_spwan is deferred by 0.1 seconds instead of being called directly; member_N is
        // already set by then.
        Invoke("idol_spwan", 0.1f);

        // The HP bar is set up only in week 1, on the object found by its instance name
        // SCHEDULE(Clone).
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }

   
    /// <summary>
    /// Builds the idol rows from the sche_idol_1 prefab. Idols 6 to 10 go into Idol_folder_2 at
    /// local y -236, and idols 1 to 5 go into Idol_folder at y -382. Each instance is named
    /// "sche_idol_1/" plus its number. A folder is shifted 106 units right when its row holds an
    /// even count. For example, member_N 7 gives a back row of two (list indices 5 and 6, at x -1
    /// and -160), with Idol_folder_2 at x 106.
    /// </summary>
    public  void idol_spwan()  
    {
        // A single | between bools is a non-short-circuit OR and gives the same result as ||.
        // Idol_folder is only repositioned for 1 to 5 performers; with 6 or more it keeps its
        // scene position.
        if(member_N==1|member_N==3|member_N==5)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }
        if(member_N==2|member_N==4)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }
        // For 6 to 10 performers the back row holds member_N - 5 idols. So 7 and 9 give even rows
        // (2 and 4 idols) and get the right shift, while 6, 8 and 10 stay at x 0.
        if (member_N == 7 | member_N == 9)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }
        if(member_N==6 |member_N==8 |member_N == 10)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }

        // The nested checks add back-row idols in order, each level taking the next
        // IDolNumberslist entry from index 5 up to 9. The list needs at least member_N entries,
        // and each entry must parse as an int or int.Parse throws.
        if (member_N >=6)
        {
            // _child2 holds the prefab asset only so its scale can be copied; _child is the live
            // instance. Both are static fields of Main_controll and are overwritten by each spawn,
            // so after this method _child refers to the last idol created.
            Main_controll._child2 =(GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            Main_controll._child.name ="sche_idol_1/"+ IdolNumbers;
            // SetParent keeps the world position by default, so the local position and scale are
            // set again after parenting. The scale is copied from the prefab so that parenting
            // does not resize the sprite.
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(-1,-236, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >=7)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                // Back-row slots alternate around the centre: -1, then -160 and 163, then -329 and
                // 326. Each extra idol fills the next side outward.
                Main_controll._child.transform.localPosition = new Vector3(-160, -236, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(163, -236, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-329, -236, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(326, -236, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }
        // The front row gets at least one idol whenever member_N is 1 or more. Its slots follow
        // the same alternating pattern: -7, -171, 158, -334, 322.
        if (member_N >=1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));

            // In a solo schedule the performer is this week's entry in choice_N_Idol_N, indexed by
            // what_week_int - 1, so what_week_int must be at least 1. A group run takes the first
            // list entry instead.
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
            Main_controll._child.transform.localPosition = new Vector3(-7,-382, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-171,-382, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(158,-382, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-334,-382, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        
                        if (member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(322,-382, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }

                        
                    }
                }
            }
        }

    }

  


    

    /// <summary>
    /// Called once per spawning wave tick. A draw of 0 from Random.Range(0, 5), one chance in five,
    /// spawns nothing. Otherwise one draw in three spawns a chat prefab under chat_folder at a
    /// random X from -759 to 758. About 4 ticks in 15 therefore show a chat.
    /// </summary>
    public void fan_position()
    {
        int ramdom = UnityEngine.Random.Range(0, 5);

        if(ramdom == 0)
        {
            
        }
        else
        {
            
            
            // Only value 0 spawns a chat; values 1 and 2 leave the tick empty.
            int ramdom_1 = UnityEngine.Random.Range(0, 3);

            int X = UnityEngine.Random.Range(-759, 759);
            int Y = UnityEngine.Random.Range(529, -370);
           
            if (ramdom_1 == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/" + "chat");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/" + "chat"));
                Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(X, Y, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }

          
        }
        // Counts every call, including empty ones. The waves test fan_N before calling here, so a
        // wave stops on the first tick that finds fan_N above its limit of 7 times the wave
        // number.
        fan_N++;
    }
   


    

   ////////////////////////루틴//////////////////////////

    public void fan_Spwan_open()
    {
        // Only wave 1 uses InvokeRepeating; the later waves reschedule themselves with Invoke.
        // With speed_buff_f 0.5, the first tick comes after 0.5 s and then repeats every 0.25 s.
        InvokeRepeating("fan_Spawn_1", 1 - 1 * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }
    

    /// <summary>
    /// Tick of wave 1. Once fan_N exceeds 7, it stops its repeating invoke and either ends the show
    /// (rank under 500) or hands over to wave 2. Until then each tick checks HP first. A choice_N
    /// entry for this week below 20 checks AllMemberHP, and 20 or more checks Idol_HP[i_solo]. At
    /// zero or below, every wave is cancelled and paper_destory follows in 1 s; otherwise a fan
    /// tick runs.
    /// </summary>
    public void fan_Spawn_1()
    { randomX = UnityEngine.Random.Range(-690f, 730f);

        // The int fan_N is compared with a float literal, so > 7f holds from 8 upward.
        if (fan_N > 7f)
        {
            // The rank bands pick the last wave: under 500 ends at wave 1, 500 to 9,999 at wave 2,
            // 10,000 to 99,999 at wave 3, up to 999,999 at wave 4, up to 9,999,999 at wave 5, up
            // to 99,999,999 at wave 6, and 100,000,000 or more runs on to wave 7.
            if (schedule_controll.test_tatal_rank < 500)
            {
                // The repeating invoke must be cancelled here, or wave 1 would keep ticking
                // alongside what follows.
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 6 - 6 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }

        else
        {
            

            // Both checks test the same choice_N entry against 20, so only one of them matches.
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (schedule_controll.AllMemberHP <= 0)
                {
                    // CancelInvoke by name affects only invokes on this component. Cancelling all
                    // seven names stops whichever wave is pending.
                    CancelInvoke("fan_Spawn_1");
                    CancelInvoke("fan_Spawn_2");
                    CancelInvoke("fan_Spawn_3");
                    CancelInvoke("fan_Spawn_4");
                    CancelInvoke("fan_Spawn_5");
                    CancelInvoke("fan_Spawn_6");
                    CancelInvoke("fan_Spawn_7");
                    // paper_destory, reached here after 1 s, takes its failure branch if the same
                    // HP value is still at zero or below.
                    Invoke("paper_destory", 1f);
                }
                else
                {
                    // randomY is set per wave, stepping down by 70 from -300 to -650, then -700 in
                    // wave 7.
                    randomY = -300f;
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
                    randomY = -300f;
                    fan_position();
                    
                }

            }
        }
    }
    
   


        /// <summary>
        /// Wave 2 runs on one-shot Invoke: each tick that spawns schedules the next tick, so the
        /// wave stops simply by not rescheduling. It ends once fan_N exceeds 14. It finishes the
        /// show for ranks 500 to 9,999, or passes to wave 3 for 10,000 and above.
        /// </summary>
        public void fan_Spawn_2()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N >  14f)
        {
            if (500<= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 6 - 6 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("fan_Spawn_3",0.5f - 0.5f * schedule_controll.speed_buff_f);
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
                    randomY = -370f;
                    fan_position();
                    // The interval is 0.5 × (1 - speed_buff_f); with speed_buff_f 0.2, ticks come
                    // every 0.4 s.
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
                    randomY = -370f;
                    fan_position();
                    Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                }


            }
        }
    }
    /// <summary>
    /// Wave 3 ticks every 0.4 × (1 - speed_buff_f) s and ends once fan_N exceeds 21. Ranks 10,000
    /// to 99,999 finish after a scaled 6 s; ranks of 100,000 and above pass to wave 4.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);

        if (fan_N > 21f)
        {
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory",  6 - 6 * schedule_controll.speed_buff_f);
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
                    randomY = -440;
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
                    randomY = -440;
                    fan_position();
                    Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                }


            }
        }

    }
    /// <summary>
    /// Wave 4 ticks every 0.3 × (1 - speed_buff_f) s and ends once fan_N exceeds 28. From this wave
    /// on, the finishing delay before paper_destory is a scaled 3 s instead of 6.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 28f)
        {
            if ( 100000<= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                // The handover delay is 0.31 - 0.3 × speed_buff_f, so it is still 0.01 s when
                // speed_buff_f is 1.
                Invoke("fan_Spawn_5",0.31f - 0.3f * schedule_controll.speed_buff_f);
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
                    randomY = -510;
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
                    randomY = -510;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
                }

            }
        }
    }
    /// <summary>
    /// Wave 5 ticks every 0.2 × (1 - speed_buff_f) s and ends once fan_N exceeds 35. Ranks of
    /// 10,000,000 or more go on to wave 6.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 35f)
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
                    randomY = -580;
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
                    randomY = -580;
                    fan_position();
                    Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
                }


            }
        }

    }
    /// <summary>
    /// Wave 6 ticks every 0.1 × (1 - speed_buff_f) s and ends once fan_N exceeds 42. Ranks of
    /// 100,000,000 or more go on to wave 7.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 42f)
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
            }
            if(schedule_controll.test_tatal_rank >= 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("fan_Spawn_7",0.1f - 0.1f * schedule_controll.speed_buff_f);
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
                    randomY = -650;
                    fan_position();
                    // This tick schedules fan_Spawn_6 again, so the wave keeps running its own
                    // fan_N and rank checks until it ends.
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
                    randomY = -650;
                    fan_position();
                    Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }



            }
        }
    }
    /// <summary>
    /// The last wave has no rank check. It ends once fan_N exceeds 49 and calls paper_destory a
    /// scaled 3 s later.
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 49f)
        {
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3f - 3 * schedule_controll.speed_buff_f);
        }

        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (schedule_controll.AllMemberHP <= 0 )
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
                    randomY = -700;
                    fan_position();
                   Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }


            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0 )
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
                    randomY = -700;
                    fan_position();
                    Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }


            }
        }

    }

    /// <summary>
    /// Ends the performance and settles its outcome. It sets paper_destory_int to 1, hides
    /// back_light and switches every idol in both folders to the sche_idol_6 animator. Each outcome
    /// then sets sche_notifi_controll.suc_fail_N (1 great success, 2 success, 3 failure), calls the
    /// matching schedule_controll_2 money routine, gives main_team the sche_fan_1 or sche_fan_3
    /// animator, and schedules next_sche a scaled 7 s later.
    /// </summary>
    public void paper_destory()
    {
        // Stops any fan_check invoke still pending on this component before the outcome is
        // settled.
        CancelInvoke("fan_check");
        schedule_controll.paper_destory_int = 1;

        // back_light must still be active when this runs. GameObject.Find skips inactive objects,
        // so a second call after the light is hidden would get null here.
        GameObject.Find("back_light").SetActive(false);

        foreach (Transform child in GameObject.Find("Idol_folder").transform)
        {
            // Every child of both folders needs an Animator; GetComponent returns null otherwise,
            // and the assignment throws.
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_idol_6");
        }
        foreach (Transform child in GameObject.Find("Idol_folder_2").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_idol_6");
        }

        // The HP failure test uses the same choice_N split as the waves: 20 or more checks
        // Idol_HP[i_solo], below 20 checks AllMemberHP.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();

            foreach (Transform child in GameObject.Find("main_team").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_fan_3");
            }

            Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
        }
        else if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP <= 0)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();

            foreach (Transform child in GameObject.Find("main_team").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_fan_3");
            }

            Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
        }
        else
        {
            // Passion of 80 or more: Random.Range(0, 10) gives 0 to 9. Values 3 to 9 (7 in 10)
            // give a success, and 0 to 2 (3 in 10) give a great success.
            if (schedule_controll.sche_average_passion >= 80)
            {
                int ramdom_hit = UnityEngine.Random.Range(0, 10);

                if (ramdom_hit > 2)
                {
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();

                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_fan_1");
                    }


                }
                else
                {
                    // A great success shows the jogong objects hidden in Start, and triggers
                    // big_hit_N_B_jogong through jogong_go a scaled 3 s later.
                    for(int i = 0 ; i<jogong.Length;i++)
                    {
                        jogong[i].SetActive(true);
                    }


                    sche_notifi_controll.suc_fail_N = 1;
                    schedule_controll_2.earn_money_controll_great_suc();

                    Invoke("jogong_go", 3f - 3f * schedule_controll.speed_buff_f);

                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_fan_1");
                    }

                    Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);

                    // Returning here skips the next_sche invoke at the end of the method, which
                    // this branch has already scheduled, so next_sche is not queued twice.
                    return;
                }
            }
            // Passion from 20 to 79 reverses the odds: 7 draws in 10 fail and 3 succeed. These are
            // separate if statements, and their bounds keep the passion ranges disjoint.
            if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
            {
                int ramdom_hit = UnityEngine.Random.Range(0, 10);

                if (ramdom_hit > 2)
                {
                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();

                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_fan_3");
                    }
                }
                else
                {
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_fan_1");
                    }
                }


            }
            // Passion below 20 always fails, with no random draw.
            if (schedule_controll.sche_average_passion < 20)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();

                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_fan_3");
                }
            }
            // Shared by the ordinary success and every passion-based failure. With speed_buff_f
            // 0.5, next_sche fires after 3.5 s.
            Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);

        }
    }

    /// <summary>
    /// Picks the event idol and opens the next panel. A solo run uses this week's chosen idol;
    /// otherwise Random.Range(0, NumofIdols) excludes NumofIdols, so with 4 idols it picks list
    /// index 0 to 3. Week 5 opens SCHE_RESULT and any other week opens SCHE_NOTIFI. Both go under
    /// Main_panel, with the prefab's local position and scale set again after parenting.
    /// </summary>
    public void next_sche()     //다음 스케쥴 
    {


        if (schedule_controll_2.solo_check == 1)
        {
            Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        else
        {
            int ramdom = UnityEngine.Random.Range(0, NumofIdols);
            Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[ramdom]);
        }

        // A static flag on Event_controller; this method sets it to 1 and never resets it.
        Event_controller.Shooting_event = 1;

        // Read again from PlayerPrefs instead of reusing the value from Start, so the week
        // reflects whatever is saved at this point.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        if (schedule_controll.what_week_int == 5)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/" + "SCHE_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/" + "SCHE_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/" + "SCHE_NOTIFI");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/" + "SCHE_NOTIFI"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

      }

    /// <summary>
    /// Invoked only from the great-success branch of paper_destory; it forwards to
    /// schedule_controll_2.big_hit_N_B_jogong.
    /// </summary>
    public void jogong_go()
    {
        schedule_controll_2.big_hit_N_B_jogong();

    }
    

    

}
