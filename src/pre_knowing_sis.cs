/*
 * Runs one fan-meeting schedule scene: it places the idols, drives timed waves of fan chat
 * bubbles, settles success or failure, and then opens the next panel. Start reads the group size
 * and week from PlayerPrefs, spawns the idol sprites through idol_spwan and starts fan_Spawn_1
 * repeating. Each fan_Spawn_N counts ticks in fan_N through fan_position, stops everything when
 * the tracked HP reaches zero, and at its quota either ends the run or hands over to the next
 * stage, based on schedule_controll.test_tatal_rank. paper_destory picks the outcome and schedules
 * next_sche. Every delay is scaled by (1 - speed_buff_f).
 */
using UnityEngine;

public partial class pre_knowing_sis : MonoBehaviour
{
    /// <summary>
    /// Order matters here. member_N must be set before it is added to sche_member_N and before
    /// idol_spwan runs 0.1 s later. what_week_int must be loaded before the fan stages index
    /// choice_N with it.
    /// </summary>
    void Start()
    {
        // Member count is stored per group, keyed by the current group number. A missing key reads
        // as 0, which leaves member_N at 0 in group mode, so idol_spwan places nobody.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);


        // GameObject.Find returns null when no active object has the given name, and the next call
        // would then throw. The same holds for every Find in this class.
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();

        // Runs before the BUFF_HP test and before any timer is scheduled, so whatever it updates
        // in schedule_controll is in place when they read it.
        schedule_controll.buff_check();

        // With no HP buff the bodyguard is hidden. Find only returns active objects, so this needs
        // the bodyguard to be active when the scene starts.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }



        // The jogong objects stay hidden until paper_destory picks the great-success outcome and
        // turns them back on.
        for (int i = 0; i < jogong.Length; i++)
        {
            jogong[i].SetActive(false);
        }


        for (int i = 0; i < dummy_idol.Length; i++)
        {
            dummy_idol[i].SetActive(false);
        }

        // A solo schedule spawns one idol sprite whatever the group size, and the dummy idols fill
        // the stage instead. The dummies are shown only in this case.
        if (schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
            for (int i = 0; i < dummy_idol.Length; i++)
            {
                dummy_idol[i].SetActive(true);
            }
        }
        else
        {
            member_N = NumofIdols; //여기는 아이돌의 인원수가 들어가는 곳
        }

        // This adds to a running total rather than assigning, so sche_member_N grows each time
        // this scene starts.
        sche_result_controll.sche_member_N += member_N;

        // The week index is used as 1-based: choice_N and choice_N_Idol_N are read at
        // what_week_int - 1, so a stored 0 would give a negative index.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        // The prefab asset in _child2 serves only as the template for the scale, and _child is the
        // live instance. Both are static fields on Main_controll that every spawner in this class
        // overwrites, so they hold only the latest spawn.
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
        // SetParent keeps the world position by default, so the local position and scale are set
        // explicitly after reparenting.
        Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
        Main_controll._child.transform.localPosition = new Vector3(90f, 416f, 0f); //말풍선 위치 설정
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


        // Fan stages start right away. The idols appear 0.1 s later, after this bubble has been
        // placed.
        fan_Spwan_open();

        Invoke("idol_spwan", 0.1f);
        // Only on week 1 is the schedule panel asked to set up its HP bars. The panel is found by
        // its clone name, so an object named exactly SCHEDULE(Clone) must be active in the scene.
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }


    /// <summary>
    /// Places one sprite per member. Slot 1 goes into Idol_folder and slots 2 to 10 go into
    /// Idol_folder_2, each named "sche_idol_1/" plus the idol number from IDolNumberslist at index
    /// slot - 1. The nested ifs make the count cumulative. For member_N = 7 the first block creates
    /// indexes 5 and 6 at x 85 and -740, then the second block creates indexes 0 to 4, seven
    /// sprites in all. Because the 6-to-10 block runs first, those sprites come before slots 2 to 5
    /// in Idol_folder_2's child order.
    /// </summary>
    public void idol_spwan()
    {
        // Both parity tests set the same position. For any count from 2 to 10, Idol_folder_2 moves
        // to (321, 181); for 1, or above 10, it keeps its scene position.
        if (member_N == 2 | member_N == 4 | member_N == 6 | member_N == 8 | member_N == 10){
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(321f, 181f, 0f);
        }
        if (member_N == 3 | member_N == 5 | member_N == 7 | member_N == 9)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(321f, 181f, 0f);
        }
        // Slots 6 to 10 read IDolNumberslist[5] to [9]. The list needs at least member_N entries,
        // and int.Parse throws FormatException on any entry that is not a whole number.
        if (member_N >= 6)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            // The idol number after the slash is the only per-idol data this code attaches to the
            // sprite.
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);  //위치지정 
            Main_controll._child.transform.localPosition = new Vector3(85f, 85f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            // Each deeper level runs only if the count reaches it, so a member_N above 10 still
            // creates just ten sprites.
            if (member_N >= 7)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);  //위치지정 
                Main_controll._child.transform.localPosition = new Vector3(-740f, 85f, 0f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);  //위치지정 
                    Main_controll._child.transform.localPosition = new Vector3(251f, 85f, 0f);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);  //위치지정 
                        Main_controll._child.transform.localPosition = new Vector3(417f, 85f, 0f);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);  //위치지정 
                            Main_controll._child.transform.localPosition = new Vector3(-935f, 85f, 0f);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }

                    }
                }
            }
        }


        // Slot 1 is the only sprite placed in Idol_folder, at (74, -35). In a solo schedule
        // member_N is 1, so only this sprite is made.
        if (member_N >= 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
            if (schedule_controll_2.solo_check==1)
            {
                // choice_N_Idol_N is indexed by week minus one, so week 3 reads entry 2. The value
                // is appended as is, not parsed like the group list entries.
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
            }
            else
            {
                // In group mode slot 1 is IDolNumberslist[0], parsed to an int before it goes into
                // the name.
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }
            
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);  //위치지정
            Main_controll._child.transform.localPosition = new Vector3(74f, -35f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            // Slots 2 to 5 use IDolNumberslist[1] to [4]. Their x values -411, -82, -247 and -575
            // are not in left-to-right order of slot number.
            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);  //위치지정 
                Main_controll._child.transform.localPosition = new Vector3(-411f, 85f, 0f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);  //위치지정 
                    Main_controll._child.transform.localPosition = new Vector3(-82f, 85f, 0f);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);  //위치지정 
                        Main_controll._child.transform.localPosition = new Vector3(-247f, 85f, 0f);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);  //위치지정 
                            Main_controll._child.transform.localPosition = new Vector3(-575f, 85f, 0f);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// One fan tick. With a 4 in 5 chance it draws a bubble type, and 1 in 3 of those places a chat
    /// bubble at a random spot in chat_folder, so about 4 ticks in 15 show a bubble. fan_N grows on
    /// every call, bubble or not, and that count is what the stage quotas in fan_Spawn_1 to
    /// fan_Spawn_7 compare against.
    /// </summary>
    public void fan_position()
    {
        // The int overload excludes the upper bound, so values run from 0 to 4, and 0, which skips
        // the bubble, has a 1 in 5 chance.
        int random1 = Random.Range(0, 5);
        if (random1 != 0)
        {
            // Only 0 of the three values spawns a bubble; 1 and 2 spawn nothing.
            int random2 = UnityEngine.Random.Range(0, 3);
            // The upper bound is excluded here too, so x runs from -759 to 758.
            int p_X = UnityEngine.Random.Range(-759, 759);
            int p_Y = UnityEngine.Random.Range(529, -370);
            if (random2 == 0)
            {
                // The chat bubble goes into chat_folder, the same container as the entry bubbles,
                // and takes the template's scale after reparenting.
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/chat");
                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/chat")) as GameObject;
                Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(p_X, p_Y, 0f); //말풍선 위치 설정
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }
        // Counted outside the random checks, so each stage's quota is reached after a fixed number
        // of ticks, however many bubbles were shown.
        fan_N++;
    }



    /// <summary>
    /// Stage 1 is the only stage driven by InvokeRepeating; later stages reschedule themselves with
    /// Invoke. With speed_buff_f = 0.2 the first tick comes after 0.8 s and then repeats every 0.4
    /// s.
    /// </summary>
    public void fan_Spwan_open()
    {
        InvokeRepeating("fan_Spawn_1", 1 - 1 * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Shows a second entry bubble one unit below the one Start places, at (90, 415). Each stage
    /// change schedules it 2 s (scaled) after that stage's corner bubble.
    /// </summary>
    public void first_place()
    {
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
        Main_controll._child.transform.localPosition = new Vector3(90f, 415f, 0f); //말풍선 위치 설정
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Stage 1 tick. Until fan_N passes 7 it checks HP and adds a fan tick. After that it ends the
    /// run when test_tatal_rank is below 500, or moves to stage 2 with a corner bubble when the
    /// rank is 500 or more. Stages 2 to 7 repeat this pattern, each with a quota 7 higher, higher
    /// rank thresholds and shorter intervals.
    /// </summary>
    public void fan_Spawn_1()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        // fan_N only grows inside fan_position, which this branch never calls. The stage therefore
        // ends on the first tick that sees a value above 7.
        if (fan_N > 7)
        {
            if (schedule_controll.test_tatal_rank < 500)
            {
                // This stops the InvokeRepeating started in fan_Spawn_open, so no stage-1 ticks
                // run while paper_destory waits. The wait is 6 s scaled, for example 4.8 s at
                // speed_buff_f 0.2.
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                // Stage 2 is started once with Invoke and keeps itself going by re-invoking on
                // each tick.
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                // Picks one of four fixed bubble spots: indexes 0 to 3 map to (-182, 96), (319,
                // 96), (-182, -203) and (319, -203). Stages 2 to 6 repeat the same table.
                int place = UnityEngine.Random.Range(0, 4);

                //말풍선 처리
                if (place == 0)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                // first_place fires 2 s (scaled) after the corner bubble, so each stage change
                // shows two bubbles in turn.
                Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            // choice_N for the current week decides which HP to watch. Below 20 it is the group
            // total AllMemberHP; at 20 or above it is the single Idol_HP entry at i_solo. The two
            // tests are exclusive, so exactly one branch runs per tick.
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            { //전체

                // HP at zero or less ends the run early. All seven stage names are cancelled
                // because this block appears in every stage and must stop whichever one is
                // scheduled. The 1 s delay is not scaled by the speed buff.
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
                    // Unlike the later stages, no Invoke follows here, because the InvokeRepeating
                    // from fan_Spawn_open calls this method again.
                    randomY = -300f;
                    fan_position();
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            { //개인

                //체력 만약0이하라면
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
                    //아직 체력이 0이상이라면
                    randomY = -300f;
                    fan_position();
                }
            }

        }
    }


    /// <summary>
    /// Stage 2 runs from fan_N just above 7 until it passes 14, about seven more ticks at 0.5 s
    /// (scaled). It ends the run for ranks 500 to 9999 and moves on to stage 3 for 10000 and above.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 14)
        {
            if (500<=schedule_controll.test_tatal_rank &&schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                // Same 6 s end delay as stage 1; stages 4 to 7 shorten it to 3 s.
                Invoke("paper_destory", 6f - 6f *schedule_controll.speed_buff_f);
            }

            if (schedule_controll.test_tatal_rank >= 10000)
            {
                
                CancelInvoke("fan_Spawn_2");
                // Stage 3 starts after 0.5 s (scaled), then repeats itself every 0.4 s.
                Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                int place = UnityEngine.Random.Range(0, 4);
                //말풍선 처리
                if (place == 0)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
            }

        }
        else
        {

            // Same HP gate as stage 1. The only stage-specific values are the Y offset and the
            // reschedule interval.
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            { //전체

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
                    // From stage 2 on, each surviving tick queues the next one. A tick that ends
                    // the run or changes stage simply queues nothing for this stage.
                    Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            { //개인

                //체력 만약0이하라면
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
                    //아직 체력이 0이상이라면
                    randomY = -370f;
                    fan_position();
                    Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                }
            }
        }
    }


    /// <summary>
    /// Stage 3 has a quota of fan_N above 21 and ticks every 0.4 s (scaled). Ranks 10000 to 99999
    /// end the run here, and 100000 or more go on to stage 4.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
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
                // Stage 4 starts after 0.4 s (scaled) and then ticks every 0.3 s.
                Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                int place = UnityEngine.Random.Range(0, 4);
                //말풍선 처리
                if (place == 0)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
            }

        }
        else
        {

            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            { //전체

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
                    randomY = -440f;
                    fan_position();
                    // 0.4 s interval; with speed_buff_f 0.25 it becomes 0.3 s.
                    Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            { //개인

                //체력 만약0이하라면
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
                    //아직 체력이 0이상이라면
                    randomY = -440f;
                    fan_position();
                    Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                }
            }
        }

    }


    /// <summary>
    /// Stage 4 has a quota of fan_N above 28 and ticks every 0.3 s (scaled). Ranks 100000 to 999999
    /// end the run here, and one million or more move to stage 5.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 28)
        {

            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                // From this stage on, the end delay drops from 6 s to 3 s (scaled).
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                // Stage 5 starts after 0.3 s (scaled) and then ticks every 0.2 s.
                Invoke("fan_Spawn_5", 0.3f - 0.3f * schedule_controll.speed_buff_f);
                int place = UnityEngine.Random.Range(0, 4);
                //말풍선 처리
                if (place == 0)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
            }

        }
        else
        {

            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            { //전체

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
                    randomY = -510f;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            { //개인

                //체력 만약0이하라면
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
                    //아직 체력이 0이상이라면
                    randomY = -510f;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
                }
            }
        }
    }


    /// <summary>
    /// Stage 5 has a quota of fan_N above 35 and ticks every 0.2 s (scaled). Ranks 1000000 to
    /// 9999999 end the run here, and ten million or more move to stage 6.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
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
                // Stage 6 starts after 0.2 s (scaled) and then ticks every 0.1 s.
                Invoke("fan_Spawn_6", 0.2f - 0.2f * schedule_controll.speed_buff_f);
                int place = UnityEngine.Random.Range(0, 4);
                //말풍선 처리
                if (place == 0)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
            }

        }
        else
        {

            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            { //전체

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
                    randomY = -580f;
                    fan_position();
                    Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            { //개인

                //체력 만약0이하라면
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
                    //아직 체력이 0이상이라면
                    randomY = -580f;
                    fan_position();
                    Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
                }
            }
        }

    }


    /// <summary>
    /// Stage 6 has a quota of fan_N above 42 and ticks every 0.1 s (scaled). Ranks 10000000 to
    /// 99999999 end the run here, and 100000000 or more move to stage 7.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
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
                // Stage 7 starts after 0.1 s (scaled).
                Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                int place = UnityEngine.Random.Range(0, 4);
                //말풍선 처리
                if (place == 0)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, 96f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 2)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-182f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (place == 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/enter_text")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(319f, -203f, 0f); //말풍선 위치 설정
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                Invoke("first_place", 2f - 2f * schedule_controll.speed_buff_f);
            }

        }
        else
        {

            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            { //전체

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
                    randomY = -650f;
                    fan_position();
                    Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            { //개인

                //체력 만약0이하라면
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
                    //아직 체력이 0이상이라면
                    randomY = -650f;
                    fan_position();
                    Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
            }
        }

    }

    /// <summary>
    /// The last stage has no rank test and no next stage, so passing fan_N 49 ends the run after 3
    /// s (scaled). Across all seven stages this caps the run at about 50 fan ticks.
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 49)
        {
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
        }
        else
        {

            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            { //전체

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
                    randomY = -700f;
                    fan_position();
                    // Shares stage 6's 0.1 s interval; only the quota differs.
                    Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            { //개인

                //체력 만약0이하라면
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
                    //아직 체력이 0이상이라면
                    randomY = -700f;
                    fan_position();
                    Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
            }
        }

    }



    /// <summary>
    /// Settles the run. It stops fan_check, flags the end through paper_destory_int, switches every
    /// idol sprite to the sche_idol_6 animation and then picks the outcome. HP at zero fails
    /// outright. Otherwise sche_average_passion sets the odds: 80 or more gives success 7 in 10 and
    /// great success 3 in 10, 20 to 79 gives failure 7 in 10 and success 3 in 10, and below 20
    /// always fails. Each outcome sets suc_fail_N (1 great, 2 success, 3 fail), calls its
    /// schedule_controll_2 settlement, sets the fan animation and queues next_sche after 7 s
    /// (scaled).
    /// </summary>
    public void paper_destory()
    {
        // Stops any queued fan_check calls on this component before the outcome is shown.
        CancelInvoke("fan_check");
        schedule_controll.paper_destory_int = 1;

        foreach (Transform child in GameObject.Find("Idol_folder").transform)
        {
            // Each child of both idol folders must carry an Animator. If the asset path is
            // missing, the cast yields null and the Animator is left without a controller.
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_6") as RuntimeAnimatorController;
        }
        foreach (Transform child in GameObject.Find("Idol_folder_2").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_6") as RuntimeAnimatorController;
        }

        // These HP tests mirror the ones in the fan stages. A run ended by zero HP in a stage is
        // therefore settled here as a failure, as long as that HP has not risen in the meantime.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
        {

            //실패 정산
            sche_notifi_controll.suc_fail_N = 3;
            // Failure settlement calls fail_B and then the failure money handler; every failure
            // branch below uses the same pair.
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();


            //실패연출
            foreach (Transform child in GameObject.Find("main_team").transform)
            {
                // sche_fan_3 is the failure animation for every fan in main_team, DJ_folder and
                // DJ_folder_2; the success branches use sche_fan_1 instead.
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
            }
            foreach (Transform child in GameObject.Find("DJ_folder").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
            }
            foreach (Transform child in GameObject.Find("DJ_folder_2").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
            }

            // next_sche opens the following panel after 7 s scaled, for example 3.5 s at
            // speed_buff_f 0.5. The return stops the passion checks below from settling a second
            // outcome.
            Invoke("next_sche", 7f - 7f *schedule_controll.speed_buff_f);
            return;
        }
        else if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP <= 0)
        {

            //실패 정산
            sche_notifi_controll.suc_fail_N = 3;
            // Group failure when the summed HP ran out, with the same settlement and animation as
            // the solo case.
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();

            //실패연출
            foreach (Transform child in GameObject.Find("main_team").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
            }
            foreach (Transform child in GameObject.Find("DJ_folder").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
            }
            foreach (Transform child in GameObject.Find("DJ_folder_2").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
            }

            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
            return;
        }
        else
        {
            // Range(0, 10) yields 0 to 9. Values 3 to 9 (7 in 10) give a normal success, and 0 to
            // 2 (3 in 10) give a great success.
            if (schedule_controll.sche_average_passion >= 80)
            {
                int great_or_not = UnityEngine.Random.Range(0, 10);
                if (great_or_not > 2)
                {
                    // suc_fail_N 2 marks a normal success. Execution then passes the later passion
                    // tests, which cannot match at 80 or more, and reaches the shared next_sche at
                    // the end.
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();

                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("DJ_folder").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("DJ_folder_2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }

                }
                else
                {
                    // Great success shows the jogong objects hidden in Start, and jogong_go
                    // follows 2 s (scaled) later.
                    for (int i = 0; i < jogong.Length; i++)
                    {
                        jogong[i].SetActive(true);
                    }
                    sche_notifi_controll.suc_fail_N = 1;

                    // Only the great-success money handler runs on this path; success_B is not
                    // called here.
                    schedule_controll_2.earn_money_controll_great_suc();
                    Invoke("jogong_go", 2f - 2f * schedule_controll.speed_buff_f);

                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("DJ_folder").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("DJ_folder_2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }

                    Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
                    // Returns after queuing its own next_sche, so the shared one at the end is not
                    // queued a second time.
                    return;
                }
            }
            // Middle band 20 to 79 uses the same 0 to 9 draw, but here 3 to 9 (7 in 10) fail and 0
            // to 2 (3 in 10) succeed.
            if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion>=20)
            {

                int great_or_not = UnityEngine.Random.Range(0, 10);
                if (great_or_not > 2)
                {
                    // suc_fail_N 3 with the failure settlement and the failure fan animation.
                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();

                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("DJ_folder").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("DJ_folder_2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                    }
                }
                else
                {
                    // suc_fail_N 2 with the same success calls as the 7-in-10 branch of the high
                    // band.
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();

                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("DJ_folder").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("DJ_folder_2").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }

                }
            }

            // Below 20 the run always fails, with no random draw.
            if (schedule_controll.sche_average_passion < 20)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();


                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                }
                foreach (Transform child in GameObject.Find("DJ_folder").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                }
                foreach (Transform child in GameObject.Find("DJ_folder_2").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                }
            }

            // Shared by the normal success of the high band and by the middle and low bands. The
            // great-success and HP-failure paths return before reaching it.
            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
        }

    }

    /// <summary>
    /// Runs after the outcome. It picks the idol for the follow-up event, raises a capped event
    /// counter in PlayerPrefs, and then opens either the notice panel or, when the stored week is
    /// 5, the result panel under Main_panel.
    /// </summary>
    public void next_sche()
    {
        if (schedule_controll_2.solo_check==1)
        {
            // A solo schedule always uses this week's chosen idol as the event idol.
            Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        else
        {
            // The int overload excludes the upper bound, so the index runs from 0 to NumofIdols -
            // 1, for example 0 to 3 for four members. IDolNumberslist must hold at least
            // NumofIdols numeric entries.
            int ramdom = UnityEngine.Random.Range(0, NumofIdols);
            Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[ramdom]);
        }



        // This shared static is set on every path before either panel is created.
        Event_controller.Veriaty_event = 1;
        


        // A solo run raises a per-idol counter, keyed EventVera_s plus the week's chosen idol. Any
        // other run raises a per-group counter, keyed EventVera plus the group number.
        if (schedule_controll_2.solo_check==1)
        {
            int tmp = PlayerPrefs.GetInt("EventVera_s" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1], 0);
            int tmp2 = PlayerPrefs.GetInt("EventVera_s_b" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1], 0);
            // The counter moves only while its matching _b flag is 0, and it stops at 100: a
            // stored 99 becomes 100 and a stored 100 stays 100. A missing key reads as 0, so the
            // first run writes 1.
            if (tmp2 == 0)
            {
                if (tmp < 100)
                {
                    tmp++;
                    PlayerPrefs.SetInt("EventVera_s" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1], tmp);
                }

            }
        }
        else
        {

            // Group version of the same rule, keyed by the current group number.
            int tmp = PlayerPrefs.GetInt("EventVera" + IdolGroup.NowGroup_N, 0);
            int tmp2 = PlayerPrefs.GetInt("EventVera_b" + IdolGroup.NowGroup_N, 0);
            if (tmp2 == 0)
            {
                if (tmp < 100)
                {
                    tmp++;
                    PlayerPrefs.SetInt("EventVera" + IdolGroup.NowGroup_N, tmp);
                }

            }
        }







        // Re-read from PlayerPrefs rather than reusing the value loaded in Start, so a value saved
        // since then decides which panel opens.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Week 5 opens the result screen instead of the notice. The return stops the notice panel
        // from also being created.
        if (schedule_controll.what_week_int == 5)
        {

            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
            Main_controll._child = Instantiate(Resources.Load("Prefab/SCHE_RESULT")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);  //위치지정 
            // Both panels take position and scale from the prefab asset after reparenting, because
            // SetParent would otherwise keep the instance's world placement.
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            return;
        }
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
        Main_controll._child = Instantiate(Resources.Load("Prefab/SCHE_NOTIFI")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);  //위치지정 
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

    }
    /// <summary>
    /// The delayed half of the great-success path: paper_destory schedules it 2 s (scaled) after
    /// showing the jogong objects, and it hands that bonus to schedule_controll_2.
    /// </summary>
    public void jogong_go()
    {
        schedule_controll_2.big_hit_N_B_jogong();
    }
}
