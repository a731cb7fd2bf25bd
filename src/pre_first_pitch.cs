/*
 * Drives one round of the schedule screen. On start it reads the group size and week from
 * PlayerPrefs, applies buffs, lays out up to ten idols in two rows, and starts a chain of timed
 * fan-spawning stages. Each stage spawns fans one row higher and faster than the last, and passes
 * to the next only when schedule_controll.test_tatal_rank reaches that stage's threshold. Spawning
 * ends when the last stage reached hits its fan_N limit, or at once when
 * schedule_controll.AllMemberHP drops to zero or below; both paths lead to paper_destory.
 * paper_destory rolls the outcome, reports it through schedule_controll_2 and
 * sche_notifi_controll, and switches idol and fan animations, then next_sche opens the follow-up
 * panel. Main_controll._child and _child2 are reused as scratch slots by every instantiation here.
 */
using UnityEngine;

public partial class pre_first_pitch : MonoBehaviour
{
    /// <summary>
    /// Unity calls this once before the first frame. The order matters: member_N must be set before
    /// idol_spwan fires 0.1 s later, and buff_check runs before any buff value is read in this
    /// method or in the timers started from fan_Spwan_open.
    /// </summary>
    void Start()
    {
        // GameObject.Find sees only active objects and returns null otherwise, so this line throws
        // if talk_box is missing or inactive.
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();

        // The saved count is keyed per group, so group 2 reads NumofIdols_2. PlayerPrefs.GetInt
        // returns 0 for a missing key, and with 0 no idols are spawned unless the solo flag is
        // set.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // Runs before BUFF_HP is checked below and before speed_buff_f scales any timer delay in
        // this file.
        schedule_controll.buff_check();

        // With no HP buff the bodyguard object is hidden. Find must still see bodyguard as active
        // at this point, or it returns null and SetActive throws.
        if (shop_controll.BUFF_HP == 0)
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }

        //여기서 부터 idol 생
        if (schedule_controll_2.solo_check == 1)
        {
            // Solo mode puts exactly one idol on stage whatever the group size, so only
            // IDolNumberslist[0] is read.
            member_N = 1;
        }
        else
        {
            // Otherwise the whole group performs. Counts above 10 still spawn only ten idols, and
            // counts of 0 or less spawn none.
            member_N = NumofIdols;
        }

        // This adds to a running total rather than overwriting it, so the value grows with every
        // round started. Nothing in this file resets it.
        sche_result_controll.sche_member_N += member_N;

        // paper_destory uses the week as a 1-based index into choice_N, so week 1 reads
        // choice_N[0]. next_sche reads the value again from PlayerPrefs.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // The chain starts here. Its first tick comes after 1 - speed_buff_f seconds, for example
        // 0.8 s with a buff of 0.2.
        fan_Spwan_open();
        // Invoke looks the method up by its string name, so renaming idol_spwan breaks this call
        // without any compile error.
        Invoke("idol_spwan", 0.1f);

        if (schedule_controll.what_week_int == 1)
        {
            // The HP bar is set up on week 1 only. SCHEDULE(Clone) is the name Unity gives an
            // instantiated copy of a prefab named SCHEDULE, so this finds the live instance, not
            // the asset.
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }

    }
    /// <summary>
    /// Builds two rows: members 1–5 go under Idol_folder at y -550, and members 6–10 under
    /// Idol_folder_2 at y -339. Each nested block runs only when member_N is large enough, so idol
    /// k takes IDolNumberslist[k-1] and a fixed x slot. The list must hold at least min(member_N,
    /// 10) entries that parse as int, or int.Parse throws.
    /// </summary>
    public void idol_spwan()
    {
        # region full spawn
        // The front-row slot x values alternate around 0 (-7, -219, 204, -430, 415), so an odd
        // count is balanced with the folder at x 0. An even count needs a shift of 106. For
        // example, two idols sit at -7 and -219, and with the folder at 106 they end up at 99 and
        // -113.
        if (member_N == 1 | member_N == 3 | member_N == 5)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }

        // For member_N 6 through 10, none of these front-row conditions matches, so Idol_folder
        // keeps whatever position it already had.
        if (member_N == 2 | member_N == 4)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }

        // The back row holds the members past five, so counts of 7 and 9 give 2 and 4 back-row
        // idols and take the 106 shift. For example, member_N 7 places the back-row slots -2 and
        // -190, which end up at 104 and -84.
        if (member_N == 7 | member_N == 9)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }

        // Counts of 6, 8 and 10 leave an odd number in the back row, so that folder is centred at
        // 0. Counts above 10 move neither folder.
        if (member_N == 6 | member_N == 8 | member_N == 10)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }

        // Each deeper level adds one back-row idol, so member_N 8 runs three levels and reads list
        // indices 5, 6 and 7.
        if (member_N >= 6)
        {
            // _child2 holds the loaded prefab asset, not an instance, and is read only for its
            // localScale. _child holds the new clone. Each spawn overwrites both slots.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            IdolNumbers = (int.Parse(schedule_controll.IDolNumberslist[5]));
            // The clone's name carries the idol number after a slash, so idol 12 becomes
            // sche_idol_1/12.
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            // SetParent keeps the world position by default. The local position and scale are
            // therefore set afterwards, placing the idol at its slot in the folder's own
            // coordinates and at the prefab's authored scale.
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(-2, -339, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 7)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = (int.Parse(schedule_controll.IDolNumberslist[6]));
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                // The back-row slots alternate like the front row: -2, then -190, 176, -373 and
                // 346.
                Main_controll._child.transform.localPosition = new Vector3(-190, -339, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = (int.Parse(schedule_controll.IDolNumberslist[7]));
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(176, -339, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = (int.Parse(schedule_controll.IDolNumberslist[8]));
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-373, -339, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = (int.Parse(schedule_controll.IDolNumberslist[9]));
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(346, -339, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }

        // The front row is built whenever at least one member performs. Each level adds the next
        // idol, from IDolNumberslist[0] up to IDolNumberslist[4].
        if (member_N >= 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            IdolNumbers = (int.Parse(schedule_controll.IDolNumberslist[0]));
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
            // Slot 1 sits near the centre at x -7, and later slots alternate left and right at
            // widening distances.
            Main_controll._child.transform.localPosition = new Vector3(-7, -550, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = (int.Parse(schedule_controll.IDolNumberslist[1]));
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-219, -550, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = (int.Parse(schedule_controll.IDolNumberslist[2]));
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(204, -550, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = (int.Parse(schedule_controll.IDolNumberslist[3]));
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-430, -550, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = (int.Parse(schedule_controll.IDolNumberslist[4]));
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                            Main_controll._child.transform.localPosition = new Vector3(415, -550, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }
        #endregion
    }

    #region first_fan
    /// <summary>
    /// Handles the row 1 fan. Random.Range(0, 5) on ints excludes 5, so it returns 0 one time in
    /// five, and on 0 nothing is spawned. Otherwise a sche_fan_3 clone goes under Down_fan at the
    /// randomX and randomY fields set by the calling stage just before.
    /// </summary>
    public void fan_position_1()
    {
        int cute_fan_random = UnityEngine.Random.Range(0, 5);

        if (cute_fan_random == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
            // The position comes from fields rather than parameters, so the caller must assign
            // randomX and randomY before calling.
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        // fan_N also increments on a skipped roll, so it counts attempts, not fans. The stage
        // limits therefore cut off after a fixed number of ticks, and on average four in five of
        // those ticks produce a visible fan.
        fan_N++;
    }
    /// <summary>
    /// Same as fan_position_1, but the fan goes under Down_fan2. The seven variants differ only in
    /// their folder, and paper_destory walks each folder to change its fans' animation.
    /// </summary>
    public void fan_position_2()
    {
        int cute_fan_random = UnityEngine.Random.Range(0, 5);

        if (cute_fan_random == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan2").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        fan_N++;
    }
    /// <summary>
    /// Row 3 variant, parented under Down_fan3. fan_Spawn_3 sets randomY to 320 before calling it.
    /// </summary>
    public void fan_position_3()
    {
        int cute_fan_random = UnityEngine.Random.Range(0, 5);

        if (cute_fan_random == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan3").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        fan_N++;
    }
    /// <summary>
    /// Row 4 variant, parented under Down_fan4. fan_Spawn_4 sets randomY to 380 before calling it.
    /// </summary>
    public void fan_position_4()
    {
        int cute_fan_random = UnityEngine.Random.Range(0, 5);

        if (cute_fan_random == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan4").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        fan_N++;
    }
    /// <summary>
    /// Row 5 variant, parented under Down_fan5. fan_Spawn_5 sets randomY to 440 before calling it.
    /// </summary>
    public void fan_position_5()
    {
        int cute_fan_random = UnityEngine.Random.Range(0, 5);

        if (cute_fan_random == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan5").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        fan_N++;
    }
    /// <summary>
    /// Row 6 variant, parented under Down_fan6. fan_Spawn_6 sets randomY to 500 before calling it.
    /// </summary>
    public void fan_position_6()
    {
        int cute_fan_random = UnityEngine.Random.Range(0, 5);

        if (cute_fan_random == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan6").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        fan_N++;
    }
    /// <summary>
    /// Row 7 variant, parented under Down_fan7. fan_Spawn_7 sets randomY to 560 before calling it.
    /// </summary>
    public void fan_position_7()
    {
        int cute_fan_random = UnityEngine.Random.Range(0, 5);

        if (cute_fan_random == 0)
        {

        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_3");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_3"));
            Main_controll._child.transform.SetParent(GameObject.Find("Down_fan7").transform);
            Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        fan_N++;
    }
    #endregion

    //새로운 팬
    public void fan_Spwan_open()
    {
        // Only stage 1 uses InvokeRepeating; the later stages re-arm themselves with one-shot
        // Invoke calls. Every delay in the chain is scaled by (1 - speed_buff_f). With a buff of
        // 0.25, the first tick comes at 0.75 s and then every 0.375 s.
        InvokeRepeating("fan_Spawn_1", 1f - 1f * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Stage 1 of seven. Each tick draws a new randomX in [-668, 796]. Each stage spawns into its
    /// own row and stops past its fan_N limit. The limits grow by 7 per stage (7, 14, … 49), and
    /// the row height grows by 60, from 200 to 560.
    /// </summary>
    public void fan_Spawn_1()
    {
        randomX = UnityEngine.Random.Range(-668f, 796f);

        // fan_N is shared by all stages and is not reset between them. If it starts at 0, stage 1
        // ends on its ninth tick, when fan_N is 8, and stage 2 then adds seven more attempts
        // before passing 14.
        if (fan_N > 7)
        {
            // The total rank decides how far the chain goes. Below 500, the round ends after 12 s
            // scaled by the buff, for example 9.6 s with a buff of 0.2.
            if (schedule_controll.test_tatal_rank < 500)
            {
                // Cancelling the repeating timer is what stops stage 1. Without it, every later
                // tick would schedule paper_destory or stage 2 again.
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 12f - 12f * schedule_controll.speed_buff_f);
            }

            // At 500 or more, stage 2 is started once after a scaled 0.5 s, and from then on it
            // re-arms itself.
            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }

        }
        else
        {
            // HP at zero or below aborts the round in any stage. The ending then comes after a
            // flat 1 s that the speed buff does not shorten.
            if (schedule_controll.AllMemberHP <= 0)
            {
                // CancelInvoke by name removes pending calls on this component only. This block
                // appears the same in every stage, so listing all seven covers whichever stage is
                // active, and fan_check is stopped with them.
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                Invoke("paper_destory", 1f);
            }
            else
            {
                // Stage 1 spawns along the lowest row. It does not re-arm itself, because
                // InvokeRepeating already repeats it.
                randomY = 200f;
                fan_position_1();
            }
        }
    }
    //1사분면 
    public void fan_Spawn_2()
    {
        // Stage 2 is reached only from stage 1 with a rank of 500 or more. It keeps running only
        // because each spawning tick calls Invoke for itself again.
        randomX = UnityEngine.Random.Range(-668f, 796f);
        
        if (fan_N > 14)
        {
            // Ranks in [500, 10000) end the round after a scaled 9 s. Ranks of 10000 and up hand
            // off to stage 3 after a scaled 0.5 s.
            if (500 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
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
            if (schedule_controll.AllMemberHP <= 0)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                Invoke("paper_destory", 1f);
            }
            else
            {
                // Row 2 is 60 units above row 1. The re-arm below keeps the same 0.5 s period as
                // stage 1.
                randomY = 260f;
                fan_position_2();
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
    }

    //2사분면
    public void fan_Spawn_3()
    {
        // Stage 3 covers the band [10000, 100000), which ends the round after 6 s. Ranks of 100000
        // and up move on to stage 4. The tick period drops to 0.4 s, and all delays are scaled by
        // the buff.
        randomX = UnityEngine.Random.Range(-668f, 796f);
        if (fan_N > 21)
        {

            if (10000 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 100000)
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
            if (schedule_controll.AllMemberHP <= 0)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                Invoke("paper_destory", 1f);
            }
            else
            {
                // Row 3 sits at 320, and the next tick follows after a scaled 0.4 s.
                randomY = 320f;
                fan_position_3();
                Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
            }
        }
    }

    //3사분면
    public void fan_Spawn_4()
    {
        // Stage 4 covers the band [100000, 1000000), which ends after 3 s. Ranks of 1000000 and up
        // move on to stage 5 after 0.3 s, and the tick period is also 0.3 s.
        randomX = UnityEngine.Random.Range(-668f, 796f);
        
        if (fan_N > 28)
        {

            if (100000 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 1000000)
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
            if (schedule_controll.AllMemberHP <= 0)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                Invoke("paper_destory", 1f);
            }
            else
            {
                // Row 4 sits at 380. With a buff of 0.5, this stage ticks every 0.15 s.
                randomY = 380f;
                fan_position_4();
                Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
            }
        }
    }

    //4사분면
    public void fan_Spawn_5()
    {
        // Stage 5 covers the band [1000000, 10000000), with a 0.2 s period. From here to the end,
        // each ending delay is 3 s before scaling.
        randomX = UnityEngine.Random.Range(-668f, 796f);
        
        if (fan_N > 35)
        {

            if (1000000 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 10000000)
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
            if (schedule_controll.AllMemberHP <= 0)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                Invoke("paper_destory", 1f);
            }
            else
            {
                // Row 5 sits at 440, spawning through Down_fan5.
                randomY = 440f;
                fan_position_5();
                Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
            }
        }
    }

    //5사분면
    public void fan_Spawn_6()
    {
        // Stage 6 covers the band [10000000, 100000000), with a 0.1 s period. Ranks of 100000000
        // or more reach stage 7.
        randomX = UnityEngine.Random.Range(-668f, 796f);
        
        if (fan_N > 42)
        {

            if (10000000 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 100000000)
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
            if (schedule_controll.AllMemberHP <= 0)
            {
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                CancelInvoke("fan_check");
                Invoke("paper_destory", 1f);
            }
            else
            {
                // Row 6 sits at 500, spawning through Down_fan6.
                randomY = 500f;
                fan_position_6();
                Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
            }
        }
    }
    /// <summary>
    /// The final stage has no rank check and ends the round 3 s (scaled) after fan_N passes 49.
    /// Before anything else, each tick cancels fan_check.
    /// </summary>
    public void fan_Spawn_7()
    {
        CancelInvoke("fan_check");
        randomX = UnityEngine.Random.Range(-668f, 796f);

        if (fan_N > 49)
        {
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
        }
        else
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
                CancelInvoke("fan_check");
                Invoke("paper_destory", 1f);
            }
            else
            {
                // The top row sits at 560 and ticks every 0.1 s, as fast as stage 6.
                randomY = 560f;
                fan_position_7();
                Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
            }
        }
    }


    /// <summary>
    /// Ends the spawning phase and settles the round. A stage limit or the HP abort can schedule
    /// it, so it first cancels every stage and fan_check, which keeps a late tick from adding fans
    /// after the outcome is set. It then picks one outcome, reports it, sets the fans' animations
    /// to match, and schedules next_sche.
    /// </summary>
    public void paper_destory()
    {

        CancelInvoke("fan_check");
        
        CancelInvoke("fan_Spawn_1");
        CancelInvoke("fan_Spawn_2");
        CancelInvoke("fan_Spawn_3");
        CancelInvoke("fan_Spawn_4");
        CancelInvoke("fan_Spawn_5");
        CancelInvoke("fan_Spawn_6");
        CancelInvoke("fan_Spawn_7");

        // Sets the static flag to 1. Nothing in this file reads it or sets it back.
        schedule_controll.paper_destory_int = 1;

        //HP Animation 바꾸기
        foreach (Transform t in GameObject.Find("Idol_folder").transform)
        {
            // Each idol in both rows switches to the sche_idol_6 controller, whatever the outcome.
            // Every child of the two folders must carry an Animator, or GetComponent returns null
            // here.
            t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }

        foreach (Transform t in GameObject.Find("Idol_folder_2").transform)
        {
            t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }

        // Depleted HP is an immediate failure only while this week's choice_N entry is below 20.
        // The index is week minus one, so what_week_int must be at least 1 here. With HP depleted
        // and a count of 20 or more, control falls through to the passion roll below.
        if ((schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20) && (schedule_controll.AllMemberHP <= 0))
        {
            // Outcome codes set in this method: 3 goes with fail_B, 2 with success_B, and 1 with
            // big_hit_N_B.
            sche_notifi_controll.suc_fail_N = 3;

            schedule_controll_2.fail_B();

            schedule_controll_2.earn_money_controll_fail();

            foreach (Transform t in GameObject.Find("Down_fan").transform)
            {
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                // The second assignment is the one left on the Animator. This early failure gives
                // fans sche_fan_1, while the failures from the passion roll below use sche_fan_3.
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
            }
            foreach (Transform t in GameObject.Find("Down_fan2").transform)
            {
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
            }
            foreach (Transform t in GameObject.Find("Down_fan3").transform)
            {
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
            }
            foreach (Transform t in GameObject.Find("Down_fan4").transform)
            {
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
            }
            foreach (Transform t in GameObject.Find("Down_fan5").transform)
            {
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
            }
            foreach (Transform t in GameObject.Find("Down_fan6").transform)
            {
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
            }
            foreach (Transform t in GameObject.Find("Down_fan7").transform)
            {
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
            }

            // The early return keeps the passion roll from setting a second outcome. next_sche is
            // scheduled here because the return also skips the shared call at the end.
            Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
            return;
        }


        // High passion band. Random.Range(0, 10) returns 0–9, so rolls of 3–9 (7 in 10) give a
        // normal success and rolls of 0–2 (3 in 10) a great success.
        if (schedule_controll.sche_average_passion >= 80)
        {
            int success_random_ = UnityEngine.Random.Range(0, 10);

            if (success_random_ > 2)
            {
                // A normal success reports code 2 and pays through the success money call.
                sche_notifi_controll.suc_fail_N = 2;

                schedule_controll_2.success_B();

                schedule_controll_2.earn_money_controll_suc();

                foreach (Transform t in GameObject.Find("Down_fan").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan2").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan3").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan4").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan5").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan6").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan7").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            else
            {
                // A great success reports code 1 and calls both the big-hit and the great-success
                // money methods. Fans get the same sche_fan_1 animation as for a plain success.
                sche_notifi_controll.suc_fail_N = 1;
                schedule_controll_2.big_hit_N_B();
                schedule_controll_2.earn_money_controll_great_suc();

                foreach (Transform t in GameObject.Find("Down_fan").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan2").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan3").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan4").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan5").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan6").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan7").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }

        // Middle band, from 20 up to but not including 80. Only rolls of 0 and 1 (2 in 10) fail;
        // the other 8 in 10 succeed.
        if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
        {
            int failed_random_ = UnityEngine.Random.Range(0, 10);

            if (failed_random_ < 2)
            {
                // Failure from the roll: fans switch to sche_fan_3 instead of sche_fan_1.
                sche_notifi_controll.suc_fail_N = 3;
                
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();

                foreach (Transform t in GameObject.Find("Down_fan").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan2").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan3").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan4").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan5").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan6").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan7").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
            }
            else
            {
                // Success from the roll: code 2, the success money call, and sche_fan_1 for every
                // fan.
                sche_notifi_controll.suc_fail_N = 2;
                //success
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();

                foreach (Transform t in GameObject.Find("Down_fan").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan2").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan3").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan4").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan5").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan6").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan7").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }

        // Low band, below 20. The odds are the reverse of the high band: rolls of 3–9 (7 in 10)
        // fail and 0–2 (3 in 10) succeed. The bands meet at 20 and 80 without overlapping, so for
        // a plain number only one of them runs.
        if (schedule_controll.sche_average_passion < 20)
        {
            int failed_random_ = UnityEngine.Random.Range(0, 10);

            if (failed_random_ > 2)
            {
                // A failure here matches the middle band: code 3, the fail money call, and
                // sche_fan_3 for the fans.
                sche_notifi_controll.suc_fail_N = 3;

                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();

                foreach (Transform t in GameObject.Find("Down_fan").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan2").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan3").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan4").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan5").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan6").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach (Transform t in GameObject.Find("Down_fan7").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
            }
            else
            {
                // A low-passion success is handled the same as any other success, with no
                // great-success chance.
                sche_notifi_controll.suc_fail_N = 2;
                //success
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();

                foreach (Transform t in GameObject.Find("Down_fan").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan2").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan3").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan4").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan5").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan6").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach (Transform t in GameObject.Find("Down_fan7").transform)
                {
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
                    t.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }
        // Every path except the early HP failure reaches this line, since that path returns after
        // scheduling its own call. The delay is 7 s scaled by the buff, for example 5.6 s with a
        // buff of 0.2.
        Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
    }
    

    /// <summary>
    /// Opens the follow-up panel after the round. The week is read fresh from PlayerPrefs rather
    /// than taken from the static, so a value saved since Start takes effect here.
    /// </summary>
    public void next_sche()
    {
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        // 여기서 결과창으로 넘거가야함
        if (schedule_controll.what_week_int == 5)
        {
            // Week 5 opens SCHE_RESULT under Main_panel. Every other week value, including values
            // above 5, opens SCHE_NOTIFI instead.
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            // SetParent keeps the world position by default, so the prefab's own local position
            // and scale are copied back. This places the panel inside Main_panel as it was
            // authored.
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
            // Same parenting as the result branch. Main_panel must be active, since Find does not
            // see inactive objects.
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

    }
}
