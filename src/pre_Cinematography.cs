/*
 * Plays one schedule performance: it spawns the idol figures, runs a chain of timed fan waves that
 * drop chat bubbles, then settles success or failure and opens the next panel. Start reads the
 * group size, week and buffs, hides the bodyguard and jogong objects, and starts fan_Spawn_1 on a
 * repeating timer. Each wave counts ticks in fan_N up to a cap that grows by 7 per wave. At its
 * cap a wave either ends the show through paper_destory or, when test_tatal_rank is high enough,
 * hands over to the next wave, and HP reaching zero cancels every wave. paper_destory picks the
 * outcome from HP and average passion and schedules next_sche, while Main_controll._child and
 * _child2 are reused as scratch for every spawned object.
 */
using UnityEngine;

public partial class pre_Cinematography : MonoBehaviour
{
    

    /// <summary>
    /// Order matters here: member_N must be set before idol_spwan runs, and what_week_int must be
    /// loaded before the fan waves start, because every wave indexes choice_N with what_week_int -
    /// 1.
    /// </summary>
    private void Start()
    {
        // The group size is stored per group under a key built from the current group number, so
        // group 2 reads "NumofIdols_2". next_sche also uses this count as the range for its random
        // idol.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_"+IdolGroup.NowGroup_N);
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
        schedule_controll.buff_check();
        // With BUFF_HP at 0 the bodyguard object is deactivated for this scene; any other value
        // leaves it as the scene has it.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }
        
        // The jogong objects start hidden, and in this class only the great-success branch of
        // paper_destory switches them on.
        for(int i = 0; i < jogong.Length; i++)
        {
            jogong[i].SetActive(false);
        }
        // A solo schedule shows one idol, so member_N is 1 whatever the group size. Otherwise
        // every member of the group is spawned, for example 4 idols for a group of 4.
        if (schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }
        // member_N is added, not assigned, so sche_member_N keeps a running total across
        // schedules. A solo week followed by a week with a 4-member group leaves it 5 higher.
        sche_result_controll.sche_member_N += member_N;
        // The week comes from PlayerPrefs, and it must be at least 1 because the waves,
        // paper_destory and next_sche index arrays with what_week_int - 1. Week 1 reads index 0.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // The fan timer starts before any idol exists; the first wave tick is itself delayed by
        // fan_Spwan_open.
        fan_Spwan_open();
        // idol_spwan is called by name through Invoke after 0.1 s, so it runs on a later frame
        // than Start. Renaming that method, or any other method invoked by string in this class,
        // requires changing the string too.
        Invoke("idol_spwan", 0.1f);
        // Only in week 1 is the HP bar set up, through the schedule_controll on the object named
        // SCHEDULE(Clone). That object must exist at this point, or Find returns null and the
        // GetComponent call throws.
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
       

    }
    /// <summary>
    /// Spawns member_N copies of the sche_idol_1 prefab under Idol_folder, each at a fixed position
    /// for its slot, with at most 10 slots. Slots 6 to 10 are created first and slots 1 to 5 after,
    /// so the children of Idol_folder run 6..10 and then 1..5. Each copy is named "sche_idol_1/"
    /// plus an idol number from IDolNumberslist at the slot's index. A member_N above 10 still
    /// spawns 10, and 0 or less spawns nothing.
    /// </summary>
    public void idol_spwan()
    {

        // The nested ifs make each higher slot depend on the lower ones. A member_N of 8 enters
        // this block for slots 6, 7 and 8, which are list indexes 5 to 7, and stops there.
        if (member_N >= 6)
        {
            // _child2 holds the prefab asset itself and _child the new instance; the asset is used
            // only to copy its scale after parenting.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // IDolNumberslist needs at least member_N entries that parse as integers. Otherwise
            // the index or int.Parse throws partway through, and the idols already placed stay in
            // the scene.
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(655, 133, 0);
            // SetParent keeps the world transform by default, which changes the instance's local
            // scale under Idol_folder. Copying the prefab's localScale back gives it the prefab's
            // own scale again.
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 7)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-1, 252, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-365, 139, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(495, 249, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-145, 159, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }
        // Slots 1 to 5 run for any member_N of 1 or more, including solo schedules, where only
        // this first slot is reached.
        if (member_N >= 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            //solo일때
            if (schedule_controll_2.solo_check == 1)
            {
                // In a solo schedule the single idol is named from the idol chosen for this week,
                // choice_N_Idol_N[what_week_int - 1], and not from IDolNumberslist. Week 3 reads
                // index 2.
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
            }
            //solo가 아닐때
            else if (schedule_controll_2.solo_check != 1)
            {
                // In a group schedule slot 1 takes the first entry of IDolNumberslist, slot 2 the
                // second, and so on in order.
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(162, -221, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-147, 198, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(138, 190, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(323, 242, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(696, -4, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        }
                    }
                }
            }
        }
        
    }
    /// <summary>
    /// One fan tick. With chance 4 in 5 it draws a position and a kind, and only kind 0 (1 in 3)
    /// places a chat bubble, so about 4 in 15 ticks spawn a chat. fan_N rises on every call,
    /// whether a bubble appeared or not.
    /// </summary>
    public void fan_position()
    {
        // Integer Random.Range excludes the upper bound, so this yields 0 to 4, and the branch is
        // skipped only on 0.
        int random = Random.Range(0, 5);
        if (random != 0)
        {
            int random_1 = Random.Range(0, 3);
            // x is drawn from -759 to 758 and is used as a local position inside chat_folder.
            int random_x = Random.Range(-759, 759);
            int random_y = Random.Range(529, -370);
            if (random_1 == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/chat");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/chat"));
                Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(random_x, random_y, 0);
                // As with the idols, the copy gets the prefab's localScale back after SetParent
                // has adjusted it.
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }

        }
        // Because every tick counts, the wave caps below measure ticks rather than bubbles on
        // screen.
        fan_N += 1;
    }
    /// <summary>
    /// Starts wave 1 only. Wave 1 repeats through InvokeRepeating, while waves 2 to 7 keep going by
    /// invoking themselves again on each tick.
    /// </summary>
    public void fan_Spwan_open()
    {
        // Both the start delay and the period shrink linearly with speed_buff_f. At 0 the first
        // tick comes after 1 s and then every 0.5 s; at 0.2 it comes after 0.8 s and then every
        // 0.4 s.
        InvokeRepeating("fan_Spawn_1", 1f - 1f * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }
    /// <summary>
    /// Wave 1 tick. Below its cap it checks HP and calls fan_position. Once fan_N passes 7 it stops
    /// its repeating timer, then either ends the show for a rank below 500 or starts wave 2 for a
    /// rank of 500 or more.
    /// </summary>
    public void fan_Spawn_1()
    {

        randomX = Random.Range(-690f, 730f);
 
        // fan_N carries over from wave to wave, so the caps are cumulative: 7, 14, 21, 28, 35, 42
        // and 49. Each wave therefore runs about 7 more ticks than the one before it.
        if (fan_N > 7)
        {
            if (schedule_controll.test_tatal_rank < 500)
            {
                CancelInvoke("fan_Spawn_1");
                // The end delay scales with the buff: 6 s at speed_buff_f 0 and 4.8 s at 0.2.
                Invoke("paper_destory", 6 - 6 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                // Wave 2 is started once with Invoke. From then on it schedules itself, unlike
                // wave 1.
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            // This week's choice_N decides whose HP can stop the wave. Values below 20 watch the
            // group total AllMemberHP, and 20 and above watch the single idol Idol_HP[i_solo].
            // paper_destory uses the same split to score failure.
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                // When HP is out, every wave name is cancelled, not just this one, so no pending
                // tick of any wave can spawn more fans. paper_destory then runs after a flat 1 s
                // with no speed scaling.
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
                    randomY = -300;
                    fan_position();
                }
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                // i_solo must be a valid index into Idol_HP whenever this week's choice is 20 or
                // more.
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
                    randomY = -300;
                    fan_position();
                }
            }
        }
    }
    /// <summary>
    /// Wave 2 tick, repeated every 0.5 * (1 - speed_buff_f) s while fans are still spawning. Past
    /// fan_N 14 it ends the show for a rank from 500 to below 10000, or starts wave 3 for a rank of
    /// 10000 or more.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = Random.Range(-690f, 730f);
        // fan_N arrives here just above 7 from wave 1, so this wave adds about 7 ticks before it
        // passes 14.
        if (fan_N > 14)
        {
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 6 - 6 * schedule_controll.speed_buff_f);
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
                    // Each tick schedules the next one, so the wave stops by itself on any path
                    // that skips this line, such as passing the cap or running out of HP.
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
    /// Wave 3 tick, with the period shortened to 0.4 * (1 - speed_buff_f) s. Past fan_N 21 it ends
    /// the show for a rank from 10000 to below 100000, or starts wave 4 for a rank of 100000 or
    /// more.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = Random.Range(-690f, 730f);
        // Example with rank 20000: wave 1 passes 7 and hands on because the rank is at least 500.
        // Wave 2 passes 14 and hands on because it is at least 10000. Here, past 21, the rank
        // falls in this wave's band, so paper_destory follows after 6 * (1 - speed_buff_f) s.
        if (fan_N > 21)
        {
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6 - 6 * schedule_controll.speed_buff_f);
                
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
    /// Wave 4 tick every 0.3 * (1 - speed_buff_f) s. Past fan_N 28 it ends for a rank from 100000
    /// to below 1000000, or starts wave 5 for a higher rank.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = Random.Range(-690f, 730f);
        if (fan_N > 28)
        {
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                // From this wave on, the wait before paper_destory drops from 6 to 3 seconds,
                // scaled by (1 - speed_buff_f).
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
    /// Wave 5 tick every 0.2 * (1 - speed_buff_f) s. Past fan_N 35 it ends for a rank from 1000000
    /// to below 10000000, or starts wave 6 for a higher rank.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = Random.Range(-690f, 730f);
        if (fan_N > 35)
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
    /// Wave 6 tick at the shortest period, 0.1 * (1 - speed_buff_f) s, which is ten ticks a second
    /// with no buff. Past fan_N 42 it ends for a rank from 10000000 to below 100000000, or starts
    /// the last wave.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = Random.Range(-690f, 730f);
        if (fan_N > 42)
        {
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3 - 3 * schedule_controll.speed_buff_f);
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -650;
                    fan_position();
                    // In the else branch, wave 6 schedules itself again, so it keeps spawning until its
                    // fan_N limit and rank check end it.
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
    /// Last wave, with no higher rank band. Once fan_N passes 49 it ends the show whatever the
    /// rank.
    /// </summary>
    public void fan_Spawn_7()
    {

        randomX = Random.Range(-690f, 730f);
        // With no buff, a run through all seven waves takes about 50 ticks of shrinking period
        // before this cap ends it.
        if (fan_N > 49)
        {
            CancelInvoke("fan_Spawn_7");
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
    /// Closes the performance. It switches every idol to the sche_idol_6 animation and decides
    /// between failure, success and great success. The outcome is reported through
    /// sche_notifi_controll.suc_fail_N (3, 2 or 1) and the schedule_controll_2 calls, the fans'
    /// animation is set to match, and next_sche is scheduled. It is reached either from a wave's
    /// end or from an HP abort.
    /// </summary>
    public void paper_destory()
    {
        // The shared static flag paper_destory_int is set to 1 at the start, on every path through
        // this method.
        schedule_controll.paper_destory_int = 1;
        // Every child of Idol_folder must carry an Animator, or GetComponent returns null and the
        // assignment throws.
        foreach (Transform child in GameObject.Find("Idol_folder").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6") as RuntimeAnimatorController;
        }

        // Failure by HP is checked first and takes priority over passion. It uses the same split
        // as the waves: a choice of 20 or more with Idol_HP[i_solo] at 0 or below, or a choice
        // below 20 with AllMemberHP at 0 or below.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            // On an HP failure only the main_team fans get sche_fan_3; the extra group is left
            // unchanged, unlike in the passion-based failures below.
            foreach (Transform child in GameObject.Find("main_team").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
            }
          
            // next_sche waits 7 * (1 - speed_buff_f) s, for example 5.6 s at speed_buff_f 0.2.
            Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
        }
        else if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP <= 0)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            foreach (Transform child in GameObject.Find("main_team").transform)
            {
                child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
            }
            
            Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
        }
        else
        {

            // With HP left, average passion picks the outcome in three bands: 80 and up, 20 to
            // below 80, and below 20.
            if (schedule_controll.sche_average_passion >= 80)
            {
                // Range(0, 10) gives 0 to 9, so random <= 2 is a 3-in-10 great success and the
                // rest is a 7-in-10 plain success.
                int random = Random.Range(0, 10);
                //대성공
                if(random <= 2)
                {

                    for (int i = 0; i < jogong.Length; i++)
                    {
                        jogong[i].SetActive(true);
                    }
                    // A great success reports 1 and calls earn_money_controll_great_suc but not
                    // success_B; jogong_go makes its further call later.
                    sche_notifi_controll.suc_fail_N = 1;
                    schedule_controll_2.earn_money_controll_great_suc();
                    
                    // jogong_go fires after 2 * (1 - speed_buff_f) s, before next_sche at 7 * (1 -
                    // speed_buff_f) s, so both are pending at once.
                    Invoke("jogong_go", 2-2*schedule_controll.speed_buff_f);
                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("extra").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                    
                }
                //성공
                else
                {
                    // A plain success reports 2 and gives both main_team and extra the sche_fan_1
                    // animation.
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("extra").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                }
            }
            if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
            {

                // In the middle band the odds flip: random > 2 is a 7-in-10 failure, and 0 to 2 is
                // a 3-in-10 success.
                int random = Random.Range(0, 10);
                //실패
                if(random > 2)
                {
                    sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                    schedule_controll_2.earn_money_controll_fail();
                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("extra").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                    }
                    
                }
                //성공
                else
                {
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();
                    foreach (Transform child in GameObject.Find("main_team").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                    foreach (Transform child in GameObject.Find("extra").transform)
                    {
                        child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1") as RuntimeAnimatorController;
                    }
                }
                
            }
            // Passion below 20 always fails, with no roll.
            if (schedule_controll.sche_average_passion < 20)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                }
                foreach (Transform child in GameObject.Find("extra").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
                }
            
            }
            // This one call serves all three passion bands; the HP-failure branches above schedule
            // next_sche themselves.
            Invoke("next_sche", 7 - 7 * schedule_controll.speed_buff_f);
        }

 
    }
    /// <summary>
    /// Hands over after the show. It picks the idol for the shooting event, sets
    /// Event_controller.Shooting_event to 1, and opens the result panel in week 5 or the
    /// notification panel otherwise, under Main_panel.
    /// </summary>
    public void next_sche()
    {
        if (schedule_controll_2.solo_check == 1)
        {
            // A solo schedule always uses the idol chosen for this week.
            Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        else
        {
            // Integer Random.Range excludes the top, so the index runs 0 to NumofIdols - 1, for
            // example 0 to 3 for four members. IDolNumberslist must therefore hold at least
            // NumofIdols entries.
            int random_idol = Random.Range(0, NumofIdols);
            Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[random_idol]);
        }
        Event_controller.Shooting_event = 1;
        // The week is read from PlayerPrefs again instead of reusing the value loaded in Start, so
        // a week saved during the show is what decides the panel.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Week 5 opens SCHE_RESULT; any other week, including values above 5, opens SCHE_NOTIFI.
        if (schedule_controll.what_week_int == 5)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            // Both local position and scale are copied from the prefab after SetParent, because
            // its default keeps the world placement and would otherwise alter them.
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
    /// <summary>
    /// Reached through the delayed Invoke in the great-success branch of paper_destory; it forwards
    /// to schedule_controll_2.big_hit_N_B_jogong.
    /// </summary>
    public void jogong_go()
    {
        schedule_controll_2.big_hit_N_B_jogong();
    }
}
