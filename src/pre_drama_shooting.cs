/*
 * Runs one shooting schedule scene: it places the idols taking part, spawns fan chat bubbles on a
 * staged timer, then picks the outcome and opens the next panel. Start reads the member count and
 * week from PlayerPrefs and static schedule state, starts the fan_Spawn_1 timer, and calls
 * idol_spwan a moment later. The fan_Spawn methods hand off to one another by Invoke. The chain
 * ends in paper_destory, either when every stage allowed by schedule_controll.test_tatal_rank has
 * run or as soon as the relevant HP drops to zero. paper_destory records success or failure
 * through schedule_controll_2 and schedules next_sche, which opens SCHE_RESULT in week 5 and
 * SCHE_NOTIFI in other weeks. Most timer delays are multiplied by (1 -
 * schedule_controll.speed_buff_f), so a larger buff shortens every wait.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class pre_drama_shooting : MonoBehaviour
{
    /// <summary>
    /// Unity entry point. The order matters: member_N must be set before idol_spwan runs, and
    /// speed_buff_f is read by fan_Spwan_open only after schedule_controll.buff_check has run.
    /// </summary>
    private void Start()
    {
        // The saved count is keyed per group, for example "NumofIdols_2" when IdolGroup.NowGroup_N
        // is 2. A missing key gives 0, which leaves member_N at 0 for a group schedule, so
        // idol_spwan spawns nobody.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();

        // Called before the BUFF_HP test below and before any timer reads speed_buff_f, so both
        // see the values it leaves in the static schedule state.
        schedule_controll.buff_check();

        if (shop_controll.BUFF_HP == 0)
        {
            // GameObject.Find only returns active objects. The bodygaurd object must therefore be
            // active in the scene when Start runs, or this line throws on null.
            GameObject.Find("bodygaurd").SetActive(false);
        }


        // Every jogong object starts hidden. Only the great-success branch of paper_destory turns
        // them back on.
        for (int JOB2 = 0; JOB2 < jogong.Length; JOB2++)
        {
            jogong[JOB2].SetActive(false);
        }

        // A solo schedule always shows exactly one idol, whatever the group size.
        if(schedule_controll_2.solo_check == 1)
        {
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }


        // Added onto a static running total, so each shooting scene that starts raises
        // sche_member_N by its own member count.
        sche_result_controll.sche_member_N += member_N;
        // The week is re-read from PlayerPrefs, because the static copy is used below and as an
        // index (what_week_int - 1) into the choice_N arrays in every spawn tick.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");


        // The spawn timer starts first. Its first tick waits at least until the delay set in
        // fan_Spwan_open, so the idols placed 0.1 s later are normally present before any fans
        // appear.
        fan_Spwan_open();
        // Idol spawning is deferred by 0.1 s through Invoke, which looks the method up by name.
        // Renaming idol_spwan without updating this string would silently skip spawning.
        Invoke("idol_spwan", 0.1f);


        // The HP bar is set up only in week 1. The call needs an active object named
        // SCHEDULE(Clone) that has a schedule_controll component.
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }


    }

    /// <summary>
    /// Instantiates one sche_idol_1 prefab per member and spreads them over three folders. Members
    /// 1 to 3 go in Idol_folder, 4 to 6 in Idol_folder_2, and 7 to 10 in Idol_folder_3. Only the
    /// folder holding the last, partial row is moved, so that row sits centred. Slots 6 to 10 are
    /// created first in the nested block, then slots 1 to 5. Each clone is named "sche_idol_1/"
    /// plus the idol number read from schedule_controll.IDolNumberslist at the slot index. A
    /// member_N above 10 still spawns only ten clones, and no folder is repositioned.
    /// </summary>
    public void idol_spwan()
    {

        //1,3 /// 중앙 1열 ㅡ
        if (member_N == 1 | member_N == 3)
        {
            // One or three idols share one x offset, while two idols use a different one. For
            // example, member_N 2 moves Idol_folder to x 201, and member_N 3 moves it to x 106.
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106f, 201f, 0f);
        }
        //2 /// 중앙 1열 ㅡ
        if (member_N == 2)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(201f, 201f, 0f);
        }

        //4,6  /// 중앙 2열 ㅡ
        if (member_N == 4 | member_N == 6)
        {
            // Four and six members only shift Idol_folder_2. Idol_folder keeps its scene position
            // because its row of three is full.
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(-72f, 201f, 0f);
        }
        //5 /// 중앙 2열 ㅡ
        if (member_N == 5)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(12f, 201f, 0f);
        }

        //7,9 /// 중앙 3열 ㅡ
        if (member_N == 7 | member_N == 9)
        {
            // For seven to ten members, only Idol_folder_3 shifts: to x 106 for odd counts and x
            // 205 for even counts.
            GameObject.Find("Idol_folder_3").GetComponent<Transform>().localPosition = new Vector3(106f, 201f, 0f);
        }
        //8,10 /// 중앙 3열 ㅡ
        if (member_N == 8 | member_N == 10)
        {
            GameObject.Find("Idol_folder_3").GetComponent<Transform>().localPosition = new Vector3(205f, 201f, 0f);
        }




        //6이상: 왼쪽 끝 하나로 확장. ㅣ
        if (member_N >= 6)
        {
            // _child2 holds the prefab asset itself, not a scene object. It serves only as the
            // source of the original localScale. SetParent keeps the world transform by default,
            // which alters the clone's local scale, so the prefab scale is copied back after
            // parenting.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // Slot 6 reads entry index 5. Entries are cast with "as string", so an entry that is
            // not a string becomes null, and int.Parse then throws, as it does for non-numeric
            // text.
            IdolNumbers = int.Parse((schedule_controll.IDolNumberslist[5]) as string);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            // The sixth idol goes into Idol_folder_2 next to members 4 and 5, rather than into the
            // row of seven to ten.
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(216, -262f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            //7이상: 오른쪽 끝 하나로 확장. ㅣ
            if (member_N >= 7)
            {
                // Slots 7 to 10 all go into Idol_folder_3, each at its own fixed local position.
                // These positions must stay in step with the folder offsets set at the top of this
                // method.
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse((schedule_controll.IDolNumberslist[6]) as string);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_3").transform);
                Main_controll._child.transform.localPosition = new Vector3(-164, 90f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                

                //8이상: 더 오른쪽
                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse((schedule_controll.IDolNumberslist[7]) as string);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_3").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-386, 91);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    //9이상
                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse((schedule_controll.IDolNumberslist[8]) as string);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_3").transform);
                        Main_controll._child.transform.localPosition = new Vector3(52, 91);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        //10인 경우: 마지막 타자
                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse((schedule_controll.IDolNumberslist[9]) as string);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_3").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-597, 91);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        }
                    }
                }
            }
        }

        //4이하: 오른쪽 끝 하나로 확장. ㅣ - //1이상4이하: ㅡ
        if (member_N >= 1)
        {
            // Every count of one or more creates the first slot. A member_N of 0 skips this whole
            // block, so nothing is spawned.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // A solo schedule names its single clone after the idol chosen for the current week,
            // not after the first group entry.
            if (schedule_controll_2.solo_check == 1)
            {
                // The week is 1-based, so week 1 reads choice_N_Idol_N[0]. A what_week_int of 0
                // would index -1 and throw.
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int-1];
            }
            else
            {
                IdolNumbers = int.Parse((schedule_controll.IDolNumberslist[0]) as string);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }


            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
            // Slots 1 to 3 sit on the same y of -65, at x -163, -364 and 43. Slot 1 sits between
            // slot 2 and slot 3.
            Main_controll._child.transform.localPosition = new Vector3(-163, -65);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            //2이상
            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse((schedule_controll.IDolNumberslist[1]) as string);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-364, -65);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                //3이상
                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse((schedule_controll.IDolNumberslist[2]) as string);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(43, -65);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    //4
                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse((schedule_controll.IDolNumberslist[3]) as string);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        // From the fourth member on, idols move to Idol_folder_2, the second row
                        // at y about -262.
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(13, -263f);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        //5
                        if (member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse((schedule_controll.IDolNumberslist[4]) as string);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-178, -262);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Called once per spawn tick. It may drop one chat prefab at a random spot in chat_folder, and
    /// it always counts the tick in fan_N, which drives the stage limits in the fan_Spawn methods.
    /// </summary>
    public void fan_position()
    {
        // Random.Range with int bounds excludes the upper bound, so rann_m is 0 to 4. A value of 0
        // skips the bubble, so four out of five ticks go on to the second roll.
        int rann_m = Random.Range(0, 5);


        if (rann_m == 0)
        {

        }
        else
        {
            // rann is 0 to 2, and a bubble appears only on 0. Combined with the roll above, a tick
            // spawns a bubble with probability 4/5 × 1/3 = 4/15.
            int rann = Random.Range(0, 3);
            // The int overload excludes the maximum, so x runs from -759 to 758.
            int randChatX = Random.Range(-759, 759);
            int randChatY = Random.Range(529, -370);


            if (rann == 0)
            {
                // _child2 again points at the prefab asset, so its localScale can be restored
                // after SetParent.
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/chat");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/chat"));
                Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(randChatX, randChatY);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }

        // fan_N counts ticks, not bubbles. It rises even when no chat was spawned, so each stage
        // lasts a fixed number of ticks regardless of the random rolls.
        fan_N++;
    }

    /// <summary>
    /// Starts stage 1 as a repeating call. The first-tick delay is 1 × (1 - speed_buff_f) and the
    /// repeat interval is 0.5 × (1 - speed_buff_f). For example, a buff of 0.2 gives 0.8 s and then
    /// 0.4 s.
    /// </summary>
    public void fan_Spwan_open()
    {
        //작은 응원 생성 시작
        InvokeRepeating("fan_Spawn_1", 1 - 1 * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    //작은 응원 생성 : m
    public void fan_Spawn_1()
    {
        // Stage 1, driven by InvokeRepeating. Each tick first tests whether the stage's tick
        // budget is used up; only otherwise does it check HP and spawn. CancelInvoke by name stops
        // this repeating call as well as the one-shot Invokes that later stages use. randomX and
        // randomY are refreshed each tick as fields.
        randomX = Random.Range(-690f, 730f); //-690 ~ 730 


        // The stage ends on the first tick after fan_N passes 7. That tick spawns nothing and
        // checks no HP; it only decides whether to finish or to move to stage 2.
        if (fan_N > 7)
        {
            // A rank below 500 ends the show after stage 1. paper_destory runs after 6 × (1 -
            // speed_buff_f) seconds.
            if(schedule_controll.test_tatal_rank < 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 6f - 6 * schedule_controll.speed_buff_f);
            }
            // A rank of 500 or more hands over to fan_Spawn_2 after half a second scaled by the
            // buff. Stage 2 reschedules itself with Invoke rather than repeating.
            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            // A choice_N value below 20 for the current week is treated as a group schedule
            // checked against AllMemberHP, and 20 or more as a solo schedule checked against
            // Idol_HP[i_solo]. The two tests are exact complements, so exactly one branch runs per
            // tick.
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1] < 20)
            {
                // When HP is at or below zero, all seven spawn names are cancelled, because any
                // stage may be the one pending. paper_destory follows after a fixed 1 s that the
                // speed buff does not scale.
                if (schedule_controll.AllMemberHP <= 0f)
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
                    // Each stage sets its own randomY, stepping from -300 in stage 1 down to -700
                    // in stage 7.
                    randomY = -300f;
                    fan_position();
                }
                
            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {
                // i_solo selects the solo idol's HP entry. The HP test repeats here on every tick,
                // so a solo idol reaching zero mid-stage ends the chain early.
                if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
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
                    randomY = -300f;
                    fan_position();
                }

            }

        }
        
    }
    /// <summary>
    /// Stage 2 keeps itself running by calling Invoke on its own name after each successful tick.
    /// Stopping it therefore only requires skipping that reschedule or cancelling the name. It
    /// starts with fan_N already past 7, because the hand-off tick spawned nothing.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = Random.Range(-690f, 730f); //-690 ~ 730 
        // The stage ends when fan_N passes 14, which means seven more ticks than stage 1. For
        // example, fan_N goes from 8 to 15, and the next tick then decides.
        if (fan_N > 14)
        {
            // Ranks from 500 up to, but not including, 10000 stop here. A rank below 500 never
            // reaches stage 2, because stage 1 ends the show first.
            if(500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 6f - 6 * schedule_controll.speed_buff_f);
            }
            // A rank of 10000 or more continues into stage 3 after 0.5 × (1 - speed_buff_f)
            // seconds.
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
                if (schedule_controll.AllMemberHP <= 0f)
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
                    randomY = -370f;
                    fan_position();
                    // This is the self-reschedule. If a tick takes the HP-zero branch instead, no
                    // further call is queued, and the cancels clear any pending ones.
                    Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
                }

            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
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
                    Invoke("paper_destory", 1);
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
    /// Stage 3 follows the same pattern as stage 2. Its limit is fan_N over 21, its interval drops
    /// to 0.4 × (1 - speed_buff_f), and it sets randomY to -440.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = Random.Range(-690f, 730f); //-690 ~ 730 
        if (fan_N > 21)
        {
            // Ranks from 10000 up to, but not including, 100000 finish after stage 3, again with
            // the 6-second scaled wait before paper_destory.
            if(10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <100000)
            {
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory", 6f - 6 * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 100000)
            {
                CancelInvoke("fan_Spawn_3");
                // A rank of 100000 or more moves on to stage 4 with a 0.4 s scaled delay.
                Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (schedule_controll.AllMemberHP <= 0f)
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
                    randomY = -440f;
                    fan_position();
                    Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                }

            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -440f;
                    fan_position();
                    Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
                }

            }
        }
    }
    /// <summary>
    /// Stage 4 runs until fan_N passes 28, with ticks every 0.3 × (1 - speed_buff_f) seconds.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = Random.Range(-690f, 730f); //-690 ~ 730 
        if (fan_N > 28)
        {
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <1000000)
            {
                CancelInvoke("fan_Spawn_4");
                // From stage 4 on, the wait before paper_destory drops from 6 to 3 seconds, still
                // scaled by the buff. For example, a buff of 0.5 gives 1.5 s.
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 1000000)
            {
                CancelInvoke("fan_Spawn_4");
                // A rank of 1000000 or more continues to stage 5, which ticks every 0.3 × (1 -
                // speed_buff_f) seconds.
                Invoke("fan_Spawn_5", 0.3f - 0.3f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (schedule_controll.AllMemberHP <= 0f)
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
                    randomY = -510f;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
                }

            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -510f;
                    fan_position();
                    Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
                }

            }
        }
    }
    /// <summary>
    /// Stage 5 runs until fan_N passes 35, with a 0.2 s base interval and randomY at -580.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = Random.Range(-690f, 730f); //-690 ~ 730 
        if (fan_N > 35)
        {
            if(1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <10000000)
            {
                CancelInvoke("fan_Spawn_5");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 10000000)
            {
                CancelInvoke("fan_Spawn_5");
                // A rank of 10000000 or more continues to stage 6 after a 0.2 s scaled delay.
                Invoke("fan_Spawn_6", 0.2f - 0.2f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (schedule_controll.AllMemberHP <= 0f)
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
                    randomY = -580f;
                    fan_position();
                    Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
                }

            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -580f;
                    fan_position();
                    Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
                }

            }
        }
    }
    /// <summary>
    /// Stage 6 runs until fan_N passes 42, with a 0.1 s base interval and randomY at -650.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = Random.Range(-690f, 730f); //-690 ~ 730 
        if (fan_N > 42)
        {
            if(10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <100000000)
            {
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 100000000)
            {
                CancelInvoke("fan_Spawn_6");
                // A rank of 100000000 or more reaches stage 7, the last stage.
                Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (schedule_controll.AllMemberHP <= 0f)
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
                    randomY = -650f;
                    fan_position();
                    // At 0.1 × (1 - speed_buff_f) seconds per tick, a buff of 0.5 gives 20 ticks
                    // per second, so the seven ticks of this stage pass in about 0.35 s.
                    Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }

            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -650f;
                    fan_position();
                    Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }

            }
        }
    }
    /// <summary>
    /// Stage 7 has no rank test. Once fan_N passes 49 it always ends the show. Across all seven
    /// stages, up to 49 ticks spawn fans.
    /// </summary>
    public void fan_Spawn_7()
    {
        randomX = Random.Range(-690f, 730f); //-690 ~ 730 

        if (fan_N > 49) 
        {
            CancelInvoke("fan_Spawn_7");
            // This is the same 3-second scaled wait as stages 4 to 6 before the outcome is
            // decided.
            Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
        }
        else
        {
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
            {
                if (schedule_controll.AllMemberHP <= 0f)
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
                    randomY = -700f;
                    fan_position();
                    // Stage 7 reschedules itself like the earlier self-invoking stages until the
                    // tick limit or zero HP stops it.
                    Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }
                

            }
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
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
                    Invoke("paper_destory", 1);
                }
                else
                {
                    randomY = -700f;
                    fan_position();
                    Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
                }

            }
        }



    }

    /// <summary>
    /// Decides and displays the schedule result. It first switches every idol in the three folders
    /// to the sche_idol_6 animator. Then zero HP (solo or group, whichever is relevant) forces a
    /// failure. Otherwise sche_average_passion, combined with a roll, picks great success, success
    /// or failure. Each path sets sche_notifi_controll.suc_fail_N to 1, 2 or 3, gives the main_team
    /// children a fan animator, and schedules next_sche.
    /// </summary>
    public void paper_destory()
    {
        // Sets a shared static flag to 1 before any outcome logic runs.
        schedule_controll.paper_destory_int = 1;

        // GameObject.Find requires all three idol folders to be active. Every child must have an
        // Animator, or GetComponent returns null and the assignment throws.
        foreach (Transform item in GameObject.Find("Idol_folder").transform)
        {
            item.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
        foreach (Transform item in GameObject.Find("Idol_folder_2").transform)
        {
            item.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
        foreach (Transform item in GameObject.Find("Idol_folder_3").transform)
        {
            item.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }


        // A depleted solo idol fails regardless of passion. The return stops the passion checks
        // below from recording a second outcome and queueing a second next_sche.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            foreach (Transform item in GameObject.Find("main_team").transform)
            {
                item.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }


            // The result panel opens 7 × (1 - speed_buff_f) seconds later, leaving time for the
            // fail animation.
            Invoke("next_sche", 7f - 7 * schedule_controll.speed_buff_f);
            return;
        }


        // This is the group counterpart, using the same choice_N threshold of 20 as the spawn
        // ticks, so it matches whichever HP check stopped the timers.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP <= 0f)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();

            foreach (Transform item in GameObject.Find("main_team").transform)
            {
                item.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }

            Invoke("next_sche", 7f - 7 * schedule_controll.speed_buff_f);
            return;
        }


            // With passion of 80 or more, a roll of 0 to 9 above 2 (seven in ten) gives a plain
            // success. The remaining three in ten give the great-success branch.
            if (schedule_controll.sche_average_passion >= 80)
        {
            int rann = Random.Range(0, 10);
            if (rann > 2)
            {
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                foreach (Transform item in GameObject.Find("main_team").transform)
                {
                    item.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
            else
            {
                // The jogong objects hidden in Start are shown only on this path.
                for (int i = 0; i < jogong.Length; i++)
                {
                    jogong[i].SetActive(true);
                }

                sche_notifi_controll.suc_fail_N = 1;
                schedule_controll_2.earn_money_controll_great_suc();
                // jogong_go runs 3 × (1 - speed_buff_f) seconds later, before next_sche's 7-second
                // scaled delay. This path pays through earn_money_controll_great_suc and does not
                // call success_B here.
                Invoke("jogong_go", 3f - 3 * schedule_controll.speed_buff_f);
                foreach (Transform item in GameObject.Find("main_team").transform)
                {
                    item.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                Invoke("next_sche", 7f - 7 * schedule_controll.speed_buff_f);
                // The return is needed because this path already queued next_sche. Falling through
                // would reach the final Invoke and open the next panel twice.
                return;
            }
        }

        // Middle passion, from 20 up to but not including 80, is weighted toward failure: rolls of
        // 3 to 9 (seven in ten) fail, and 0 to 2 succeed.
        if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
        {
            int randv = Random.Range(0, 10);
            if (randv > 2)
            {
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                foreach (Transform item in GameObject.Find("main_team").transform)
                {
                    item.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }

                
            }
            else
            {
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
                foreach (Transform item in GameObject.Find("main_team").transform)
                {
                    item.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
            }
        }

        // Passion below 20 always fails. The three ranges cover every value below 80, and the
        // 80-or-more branch is handled above, so exactly one outcome is recorded.
        if (schedule_controll.sche_average_passion < 20)
        {
            sche_notifi_controll.suc_fail_N = 3;
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
            foreach (Transform item in GameObject.Find("main_team").transform)
            {
                item.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            }
        }

        // This shared delay serves the plain-success and the middle- and low-passion paths. The HP
        // and great-success paths queue their own next_sche and return early.
        Invoke("next_sche", 7f - 7 * schedule_controll.speed_buff_f);

    }

    /// <summary>
    /// Picks the idol for the follow-up event and opens the next panel under Main_panel. In week 5
    /// it opens the SCHE_RESULT prefab, and in any other week the SCHE_NOTIFI prefab. It is reached
    /// only through the delayed Invokes in paper_destory.
    /// </summary>
    public void next_sche()
    {
        if(schedule_controll_2.solo_check == 1)
        {
            // A solo schedule always uses this week's chosen idol. Week 1 reads
            // choice_N_Idol_N[0].
            Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        else
        {
            // The int Random.Range excludes NumofIdols, so the index runs from 0 to NumofIdols -
            // 1. For example, 4 idols give 0 to 3. With 0 idols, Range(0, 0) returns 0, so entry 0
            // is still read.
            int randnum = Random.Range(0, NumofIdols);
            Event.EventIdol_Number = int.Parse((schedule_controll.IDolNumberslist[randnum]) as string);
        }


        // Sets a static flag on Event_controller before the next panel is instantiated.
        Event_controller.Shooting_event = 1;
        // The week is re-read from PlayerPrefs, so the branch below uses the saved value rather
        // than any value changed in memory during the scene.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");

        // Week 5 opens SCHE_RESULT; every other week opens SCHE_NOTIFI.
        if (schedule_controll.what_week_int == 5)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            // The prefab's own localPosition and localScale are copied after SetParent, because
            // parenting keeps the world transform and would otherwise shift or rescale the panel.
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
    /// Invoked by name from the great-success branch of paper_destory, so the schedule_controll_2
    /// call fires after the jogong objects have been shown for a while.
    /// </summary>
    public void jogong_go()
    {
        schedule_controll_2.big_hit_N_B_jogong();
    }
}
