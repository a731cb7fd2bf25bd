/*
 * Runs one weekly schedule performance scene. On Start it applies buffs, counts the performing
 * members, starts a timed chain of fan-spawning waves and, a moment later, places the idol sprites
 * in two rows. Each wave method drops fans along its own row until the shared fan_N counter passes
 * that wave's threshold, then either ends the show or hands over to the next wave, so a higher
 * test_tatal_rank reaches more waves. If the HP being watched reaches zero, every wave is
 * cancelled early. paper_destory then picks the outcome from HP and sche_average_passion, and
 * next_sche opens the next panel, with all timings scaled by (1 - speed_buff_f).
 */
using UnityEngine;
using Random = UnityEngine.Random;

public partial class pre_university_f : MonoBehaviour
{
    void Start()
    {//1122붙임
        // The member count is stored per group under a key built from IdolGroup.NowGroup_N. It
        // decides how many idols spawn in a group week and how many Idol_HP entries paper_destory
        // scans.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // GameObject.Find returns null when no active object has this name, so talk_box must be
        // active in the scene before this runs, or the GetComponent call fails.
        GameObject Talkbox = GameObject.Find("talk_box");
        talk_box_controll talk = Talkbox.GetComponent<talk_box_controll>();
        talk.start_2();

        schedule_controll.buff_check(); // 버프 발동 여부 통해 아이돌들 HP, FAN 조정하기.

        // GameObject.Find only sees active objects, so bodygaurd has to start active for this
        // lookup to succeed when BUFF_HP is zero.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }

        // A solo week shows exactly one idol; otherwise every member of the group performs.
        if (schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }

        // This adds to the static total rather than assigning it, so the total grows across weeks.
        // For example, a solo week followed by a four-member week leaves it 5 higher than before.
        sche_result_controll.sche_member_N += member_N;

        // The week must be loaded before spawning starts, because every wave tick indexes choice_N
        // with what_week_int - 1. A stored week of 0 would index -1.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        // Fan spawning is scheduled first, and idols are placed 0.1 s later by name through
        // Invoke. The first fan tick waits 1 - speed_buff_f seconds, so with no speed buff the
        // idols appear well before any fan.
        fan_Spwan_open();
        Invoke("idol_spwan", 0.1f);

        // The HP bar setup runs only in week 1 and needs an active object named SCHEDULE(Clone)
        // that carries schedule_controll.
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }

    /// <summary>
    /// Places member_N idol prefabs in two rows. Idol_folder holds the first five idols and
    /// Idol_folder_2 holds idols six to ten. Each instance is named "sche_idol_1/" plus its idol
    /// number, and its scale is copied from the prefab asset. With member_N at 0 or below, nothing
    /// spawns.
    /// </summary>
    public void idol_spwan()
    {
        // An odd count in the front row centres the folder at x 0, and an even count shifts it to
        // x 106. Counts above five match none of these cases, so Idol_folder keeps its current
        // local position for them.
        if (member_N == 1 | member_N == 3 | member_N == 5)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }

        if (member_N == 2 | member_N == 4)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }

        // Idol_folder_2 holds member_N - 5 idols, so the parity looks reversed but keeps the same
        // rule. For 7 (two back-row idols) the folder is shifted to 106, and for 6 (one idol) it
        // is centred at 0.
        if (member_N == 7 | member_N == 9)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }

        if (member_N == 6 | member_N == 8 | member_N == 10)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }

        // The back row is built first, from IDolNumberslist entries 5 to 9. Each nested level runs
        // only if the count reaches it, so member_N 8 creates entries 5, 6 and 7 and stops.
        // int.Parse throws if an entry is not a plain integer.
        if (member_N >= 6)
        { // 1122
            // _child2 holds the prefab asset itself, so its localScale can be copied onto the new
            // instance once it is parented. _child is the live instance being placed.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            // Back-row slots all sit at y -24 and alternate outward: -2, then -190 and 176, then
            // -373 and 346.
            Main_controll._child.transform.localPosition= new Vector3(-2, -24, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 7)
            { // 1122
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-190, -24, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 8)
                { // 1122
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(176, -24, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 9)
                    { // 1122
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-373, -24, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 10)
                        { // 1122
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

        // The front row is built after the back row. Entry 0 comes first, and the later front-row
        // entries 1 to 4 again depend on the count reaching them.
        if (member_N >= 1)
        { // 1122
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            
            // In a solo week the single idol is named from choice_N_Idol_N for the current week
            // (index what_week_int - 1) instead of from IDolNumberslist.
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
            // Front-row slots alternate left and right of a centre slot at (-7, -114), and outer
            // pairs sit higher. The pair at -219 and 204 uses y -94, and the pair at -430 and 415
            // uses y -74.
            Main_controll._child.transform.localPosition = new Vector3(-7, -114, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 2)
            { // 1122
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-219, -94, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 3)
                { // 1122
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(204, -94, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 4)
                    { // 1122
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-430, -74, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 5)
                        { // 1122
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(415, -74, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Spawns at most one fan at (randomX, randomY), which the calling wave tick sets beforehand,
    /// under Down_fan. Which prefab is used depends on test_tatal_rank.
    /// </summary>
    public void fan_position()
    { 
        // Random.Range with ints excludes the upper bound, so the value is 0 to 4. A result of 0
        // (a 1-in-5 chance) spawns nothing on this tick.
        int random_grade = Random.Range(0, 5);
        
        if (random_grade == 0)
        {

        }
        else
        {
            // Below rank 500, a 0 to 6 roll gives sche_fan_1_1 on 0 or 1 (2 in 7) and sche_fan_2_1
            // on 2 to 6 (5 in 7).
            if (schedule_controll.test_tatal_rank < 500)
            {
                int paper_choice1 = Random.Range(0, 7);
                if (paper_choice1 == 0 | paper_choice1 == 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (paper_choice1 == 2 | paper_choice1 == 3 | paper_choice1 == 4 | paper_choice1 == 5 | paper_choice1 == 6)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2_1"));
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
                
            // From 500 up to 9999 the odds are reversed: sche_fan_1_1 on rolls 0 to 4 (5 in 7) and
            // sche_fan_2_1 on 5 or 6 (2 in 7).
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                int paper_choice2 = Random.Range(0, 7);
                if (paper_choice2 == 0 | paper_choice2 == 1 | paper_choice2 == 2 | paper_choice2 == 3 | paper_choice2 == 4)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                if (paper_choice2 == 5 | paper_choice2 == 6)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2_1"));
                    Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                    Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }

            // At rank 10000 or more, every spawned fan uses sche_fan_1_1.
            if (10000 <= schedule_controll.test_tatal_rank)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));
                Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        } 

        // The counter rises on every call, including ticks that spawned nothing, so wave lengths
        // are counted in ticks rather than in visible fans.
        fan_N += 1;
    }

    /// <summary>
    /// Wave 1 is the only wave driven by InvokeRepeating. Both its first delay and its interval
    /// scale with the speed buff. For example, with speed_buff_f 0.2 the first tick comes after 0.8
    /// s and then one every 0.4 s.
    /// </summary>
    public void fan_Spwan_open()
    {
        InvokeRepeating("fan_Spawn_1", 1 - 1 * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Wave 1 tick. Its row is y -300, it ends once fan_N exceeds 7, and its tick spacing comes
    /// from the InvokeRepeating set in fan_Spwan_open. The later waves reschedule themselves with
    /// Invoke.
    /// </summary>
    public void fan_Spawn_1()
    {
        // randomX is set before the threshold check, so a tick that ends the wave also overwrites
        // it, but only spawning ticks use it.
        randomX = Random.Range(-900f, 1000f);

        // Once the counter passes 7, the repeating call is cancelled. Starting from fan_N 0, wave
        // 1 makes 8 calls to fan_position (0 to 7), and the ninth tick ends it.
        if (fan_N > 7)
        {
            // Rank below 500 ends the show here, calling paper_destory after 12 s scaled by the
            // speed buff. A rank of 500 or more moves on to wave 2 after half a second.
            if (schedule_controll.test_tatal_rank < 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 12 - 12 * schedule_controll.speed_buff_f);
            }

            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            // choice_N for the week picks which HP is watched. Below 20 the whole group's
            // AllMemberHP is checked, and at 20 or more only Idol_HP at i_solo. The two conditions
            // are complementary, so exactly one branch runs per tick.
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                // When the watched HP is gone, all seven wave methods are cancelled so no pending
                // tick can spawn more fans. The outcome then follows after a flat 1 s that the
                // speed buff does not shorten.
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
                { //위치 조정
                    randomY = -300;
                    fan_position();
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                // This branch watches only the idol at i_solo, so other members' HP does not stop
                // the waves here.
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
                { //위치 조정
                    randomY = -300;
                    fan_position();
                }
            }
        }
    }

    /// <summary>
    /// Wave 2 tick at row y -370 with a 0.5 s spacing. It runs while fan_N is 8 to 14 and re-queues
    /// itself after each spawn, because it was started by a single Invoke.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = Random.Range(-900f, 1000f);

        // Thresholds rise by 7 per wave (7, 14, 21, 28, 35, 42, 49), so each wave after the first
        // adds about seven ticks.
        if (fan_N > 14)
        {
            // Ranks from 500 to 9999 finish after wave 2, with a 9 s wait before paper_destory. A
            // rank of 10000 or more continues to wave 3.
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 9 - 9 * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -370;
                    fan_position();

                    // Rescheduling only on the spawn path lets the HP-out and wave-end branches
                    // stop this wave simply by not queuing another tick.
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
    }

    /// <summary>
    /// Wave 3 tick at row y -440 with a tighter 0.4 s spacing. It runs while fan_N is 15 to 21.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = Random.Range(-900f, 1000f);

        if (fan_N > 21)
        {
            // Ranks 10000 to 99999 stop here with a 6 s wait. For example, rank 20000 passes wave
            // 1 and wave 2, then ends at this check after 22 calls to fan_position counted from
            // fan_N 0.
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6 - 6 * schedule_controll.speed_buff_f);
            }

            if (schedule_controll.test_tatal_rank >= 100000)
            {
                CancelInvoke("fan_Spawn_3");
                // Rank 100000 or more moves to wave 4, which starts 0.4 s later and ticks every
                // 0.3 s.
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
                    Invoke("paper_destory", 1);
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
    }

    /// <summary>
    /// Wave 4 tick at row y -510 with a 0.3 s spacing, running while fan_N is 22 to 28.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = Random.Range(-900f, 1000f);

        if (fan_N > 28)
        {
            // Ranks 100000 to 999999 end after this wave. Waves 4 to 7 all wait a shorter 3 s
            // before the outcome.
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1);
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
    }

    /// <summary>
    /// Wave 5 tick at row y -580 with a 0.2 s spacing, running while fan_N is 29 to 35.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = Random.Range(-900f, 1000f);

        if (fan_N > 35)
        {
            // Ranks 1000000 to 9999999 end here. Ten million or more continues to wave 6.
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
                    Invoke("paper_destory", 1);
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
    }

    /// <summary>
    /// Wave 6 tick at row y -650 with a 0.1 s spacing, running while fan_N is 36 to 42.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = Random.Range(-900f, 1000f);

        if (fan_N > 42)
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
            }

            // Only a rank of at least 100000000 reaches the last wave.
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -650;
                    fan_position();

                    // Each wave-6 tick queues fan_Spawn_6 again until the wave ends.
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
    }

    /// <summary>
    /// Wave 7 tick at row y -700 with a 0.1 s spacing, running while fan_N is 43 to 49. It has no
    /// rank check, so passing 49 always ends the show.
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = Random.Range(-900f, 1000f);

        if (fan_N > 49)
        {
            CancelInvoke("fan_Spawn_7");
            // The 3 s wait is scaled by the speed buff. With speed_buff_f 0.5 it becomes 1.5 s.
            Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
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
                    randomY = -700;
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
    }




    /// <summary>
    /// Ends the performance. It switches every idol in both folders to the sche_idol_6 animation,
    /// decides the outcome, sets suc_fail_N (1 great success, 2 success, 3 fail), runs the matching
    /// money routine, switches fan animations, and schedules next_sche.
    /// </summary>
    public void paper_destory()
    {
        // Pending fan_check and fan_Spawn_7 invokes are cancelled first, so no late tick can add
        // fans while the outcome is being shown.
        CancelInvoke("fan_check");
        CancelInvoke("fan_Spawn_7");
        schedule_controll.paper_destory_int = 1;

        foreach (Transform child_4 in GameObject.Find("Idol_folder").transform)
        {
            child_4.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
        foreach (Transform child_5 in GameObject.Find("Idol_folder_2").transform)
        {
            child_5.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
        // The HP scan comes before the passion roll. Any member whose HP is exactly 0 forces a
        // failure, whatever the passion.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 | schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
        {
            // The loop covers the first NumofIdols entries of Idol_HP even in a solo week, so a
            // benched member at 0 HP also fails a solo show.
            for (int i = 0; i < NumofIdols; i++)
            {
                if (schedule_controll.Idol_HP[i] == 0)
                {
                    sche_notifi_controll.suc_fail_N = 3; //fail!
                    schedule_controll_2.fail_B();

                    schedule_controll_2.earn_money_controll_fail(); //아이돌 배열 시작 전에 적용

                    foreach (Transform child_1 in GameObject.Find("Down_fan").transform)
                    {
                        child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                        child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                    }
                    // The early return skips the passion checks below, so a failed show schedules
                    // next_sche only once and runs only one money routine.
                    Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
                    return;
                }
            }
        }

        // Passion 80 or more draws 0 to 9. Rolls 3 to 9 (7 in 10) give a normal success, and rolls
        // 0 to 2 (3 in 10) give a great success.
        if (schedule_controll.sche_average_passion >= 80)
        {
            int ment_choice = Random.Range(0, 10); //success!
            if (ment_choice > 2)
            {
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();

                schedule_controll_2.earn_money_controll_suc(); //아이돌 배열 시작 전에 적용

                foreach (Transform child_1 in GameObject.Find("Down_fan").transform)
                {
                    child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            else
            {
                // A great success uses suc_fail_N 1 and the great-success money routine, but the
                // fans use the same sche_fan_1 animation as a normal success.
                sche_notifi_controll.suc_fail_N = 1;
                schedule_controll_2.big_hit_N_B();

                schedule_controll_2.earn_money_controll_great_suc(); //아이돌 배열 시작 전에 적용

                foreach (Transform child_1 in GameObject.Find("Down_fan").transform)
                {
                    child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }
        // Passion 20 to 79 is weighted toward failure. Rolls 3 to 9 (7 in 10) fail, and rolls 0 to
        // 2 (3 in 10) still succeed.
        if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
        {
            int ment_choice = Random.Range(0, 10);
            if (ment_choice > 2)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();

                schedule_controll_2.earn_money_controll_fail(); //아이돌 배열 시작 전에 적용

                foreach (Transform child_1 in GameObject.Find("Down_fan").transform)
                {
                    child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
            }
            else
            {
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();

                schedule_controll_2.earn_money_controll_suc(); //아이돌 배열 시작 전에 적용

                foreach (Transform child_1 in GameObject.Find("Down_fan").transform)
                {
                    child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }
        // Passion below 20 always fails, with no roll. The three bands together cover every
        // passion value, so some outcome is always chosen.
        if (schedule_controll.sche_average_passion < 20)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();

            schedule_controll_2.earn_money_controll_fail(); //아이돌 배열 시작 전에 적용

            foreach (Transform child_1 in GameObject.Find("Down_fan").transform)
            {
                child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                child_1.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
        }

        // The outcome stays on screen for 7 s scaled by the speed buff before the next panel
        // opens. The early-failure path above uses the same delay.
        Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
    }




    /// <summary>
    /// Opens the panel that follows a performance, parented under Main_panel and placed at the
    /// prefab's own local position and scale.
    /// </summary>
    public void next_sche()
    {
        // The week is read again from PlayerPrefs rather than relying on the static value, so it
        // reflects whatever was last saved.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        // Week 5 opens the SCHE_RESULT summary. Every other week opens the SCHE_NOTIFI
        // notification instead.
        if (schedule_controll.what_week_int == 5)
        {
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
