/*
 * Runs one photo-shoot schedule scene. On start it reads the group size and places one idol object
 * per member: up to five in a front row, and members six to ten in a back row. It also starts
 * spawning crowd chat objects. Spawning moves through up to seven timed stages; each stage counts
 * ticks in fan_N, and when a stage's limit passes, test_tatal_rank decides whether the next,
 * faster stage starts or the shoot ends. If the relevant HP drops to zero during any stage, every
 * stage is cancelled and paper_destory picks failure; otherwise it picks failure, success or great
 * success from sche_average_passion and a random roll. next_sche then opens the notification
 * panel, or the result panel in week 5. Most shared state is in static fields of
 * schedule_controll, schedule_controll_2 and Main_controll, and nearly every delay is scaled by (1
 * - speed_buff_f).
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public partial class pre_photo_shoot : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The key includes the current group number, so each group keeps its own count. A solo
        // shoot overrides it for placement below, but next_sche still draws its random idol from
        // this full count.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);//그룹 몇명짜리인지.
        // Needs an active object named talk_box with a talk_box_controll component;
        // GameObject.Find returns null when no active object matches, and the GetComponent call
        // would then throw.
        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
        schedule_controll.buff_check();
        // The bodyguard object must be active when the scene loads, because GameObject.Find
        // ignores inactive objects and the SetActive call would then throw.
        if (shop_controll.BUFF_HP == 0)  //보디가드 구매 아직 안한 경우
        {
            GameObject.Find("bodygaurd").SetActive(false);
        }

        // The jogong objects start hidden and are shown only by the great-success branch of
        // paper_destory.
        for (int i = 0; i < jogong.Length; i++)
        {
            jogong[i].SetActive(false);
        }


        //solo 관련
        if(schedule_controll_2.solo_check == 1)
        {
            // A solo shoot places a single idol, and idol_spwan names it from choice_N_Idol_N
            // instead of IDolNumberslist.
            member_N = 1;
        }
        else
        {
            member_N = NumofIdols;
        }


        // This adds to a running total instead of setting it, so each shoot contributes the count
        // it placed. For example, a 5-member shoot followed by a solo shoot adds 6 in all.
        sche_result_controll.sche_member_N += member_N;

        // The week is loaded before the spawn timers start because every stage tick indexes
        // choice_N with what_week_int - 1, so the stored week must be 1 or more.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Fan spawning is started first. The idols are placed 0.1 s later through Invoke by name,
        // and that delay is not scaled by the speed buff.
        fan_Spwan_open();
        Invoke("idol_spwan", 0.1f);
        // Only in the first week, HPBarSetting is called on the instantiated SCHEDULE prefab,
        // which is found by its (Clone) name.
        if (schedule_controll.what_week_int == 1)
        {
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }




    /// <summary>
    /// Fills the front row (Idol_folder) from list entries 0 to 4 and the back row (Idol_folder_2)
    /// from entries 5 to 9. Because the ifs are nested, a seat is filled only when every earlier
    /// seat in its row is filled, so member_N alone sets how many idols appear. Each idol is named
    /// "sche_idol_1/" followed by its number.
    /// </summary>
    public void idol_spwan()
    {    
        //5명 이하 배치
        if (member_N == 1 | member_N == 3 | member_N == 5)
        {
            // Odd front-row counts keep the folder at x=0 because the first seat sits near the
            // middle at x=-7. Even counts shift the folder by 106 to balance the row; with 2
            // members, for example, the seats at -7 and -228 land at 99 and -122.
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }
        if (member_N == 2 | member_N == 4)
        {
            GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }
        // Back-row offsets depend on the total count. Totals of 6, 8 and 10 leave the back row odd
        // (1, 3 or 5 members), so it stays at x=0. Totals of 7 and 9 leave it even (2 or 4), so it
        // shifts by 106. For any total above 5, the front folder is not moved by these checks and
        // keeps its scene position.
        if (member_N == 7 | member_N == 9)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106, 201, 0);
        }
        if (member_N == 6 | member_N == 8 | member_N == 10)
        {
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0, 201, 0);
        }

        //6명 이상 뒷줄 배치
        if (member_N >= 6)
        {
            // _child2 holds the loaded prefab only so its localScale can be copied; the placed
            // instance goes in _child.
            Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
            // int.Parse throws FormatException if the stored entry is not a whole number. Here the
            // parsed value feeds the object name.
            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            // Back-row seats at y=-24 alternate outward from the centre: -2, -190, 176, -373 and
            // 379 for members 6 to 10.
            Main_controll._child.transform.localPosition = new Vector3(-2, -24, 0);
            // SetParent keeps the world transform by default, which changes localScale under a
            // scaled parent, so the prefab's localScale is written back after parenting.
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 7)
            {
                Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name= "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-190, -24, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 8)
                {
                    Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(176, -24, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 9)
                    {
                        Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-373, -24, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 10)
                        {
                            Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                            IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(379, -24, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                    }
                }
            }
        }

        //앞줄 배치
        if (member_N >= 1)
        {
            // Front-row seats at y=-163 alternate outward the same way: -7, -228, 213, -435 and
            // 438 for members 1 to 5.
            Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
            
            if(schedule_controll_2.solo_check == 1)
            {
                // In a solo shoot the single idol is named from the current week's entry in
                // choice_N_Idol_N, so what_week_int must be 1 or more.
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int-1];
            }
            else
            {
                // Group shoots take the list entries in order, starting with entry 0 in the centre
                // seat.
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }


            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(-7, -163, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if (member_N >= 2)
            {
                Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name= "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-228, -163, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if (member_N >= 3)
                {
                    Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                    IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(213, -163, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if (member_N >= 4)
                    {
                        Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
                        IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-435, -163, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        if (member_N >= 5)
                        {
                            Main_controll._child2 = Resources.Load("schedule/prefab/sche_idol_1") as GameObject;
                            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject;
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
    /// Each call counts one tick in fan_N. The first roll passes on 1 to 4 out of 0 to 4 (4 in 5),
    /// and the second spawns only on 0 out of 0 to 2 (1 in 3). So a chat object appears on about 4
    /// ticks in 15, or about 2 over stage 1's eight ticks.
    /// </summary>
    public void fan_position()//군중 스폰 함수
    {
        int ggg = UnityEngine.Random.Range(0, 5);
        if (ggg != 0)
        {
            int buff_check = UnityEngine.Random.Range(0, 3);
            // Integer Random.Range excludes its max, so X runs from -759 to 758.
            int randomfanX = UnityEngine.Random.Range(-759, 759); //사진 찍히는 위치에 맞추어 조정
            int randomfanY = UnityEngine.Random.Range(529, -370);
            if (buff_check == 0)
            {
                // The prefab is loaded again only to copy its scale after the instance is parented
                // to chat_folder, the same pattern as idol_spwan.
                Main_controll._child2 = Resources.Load("schedule/prefab/chat") as GameObject;
                Main_controll._child = Instantiate(Resources.Load("schedule/prefab/chat")) as GameObject;
                Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(randomfanX, randomfanY, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        }
        // Every stage limit compares against fan_N, so it must count every tick, including ticks
        // where nothing spawns.
        fan_N++;
    }

    /// <summary>
    /// Example with speed_buff_f = 0.2: the first tick comes after 0.8 s, then one every 0.4 s.
    /// Stage 1 is the only stage driven by InvokeRepeating; stages 2 to 7 schedule themselves one
    /// tick at a time with Invoke.
    /// </summary>
    public void fan_Spwan_open()
    {
        InvokeRepeating("fan_Spawn_1", 1f - 1f * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
    }

    public void fan_Spawn_1()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        // fan_N is checked before this tick spawns, so the stage ends on the first tick after
        // fan_N passes 7. The limits rise by 7 per stage (14, 21, 28, 35, 42, 49), so each later
        // stage adds about seven more ticks.
        if (fan_N > 7)
        {
            // Below rank 500 the shoot ends here, and paper_destory runs 6 s (scaled) later. At
            // 500 or more, stage 2 starts 0.5 s (scaled) later. The two tests together cover every
            // value.
            if (schedule_controll.test_tatal_rank < 500)
            {
                // Cancelling the repeat is what stops stage 1; otherwise InvokeRepeating would
                // keep ticking alongside the next stage.
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
            }
            if (schedule_controll.test_tatal_rank >= 500)
            {
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
            }
        }
        else
        {
            // The HP source depends on this week's choice_N value. Below 20 the team total
            // AllMemberHP is checked; at 20 or more the single idol at i_solo is checked. The
            // tests are exclusive, so exactly one runs per tick.
            if (schedule_controll.choice_N[schedule_controll.what_week_int-1] < 20)
            {
                if (schedule_controll.AllMemberHP <= 0)
                {
                    // Every stage is cancelled, not only this one. The shoot then ends after a
                    // fixed 1 s that ignores the speed buff, and paper_destory reads the same HP
                    // to choose failure.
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
                        // randomY steps down by stage: -300, -370, -440, -510, -580, -650, -700.
                        randomY = -300;
                        fan_position();
                }
            }

            if (schedule_controll.choice_N[schedule_controll.what_week_int-1] >= 20)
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
                        randomY = -300;
                        fan_position();
                }
            }
        }
    }

    /// <summary>
    /// Stage 2 ticks every 0.5 s (scaled) until fan_N passes 14, and it keeps going only by
    /// re-invoking itself at the end of a normal tick.
    /// </summary>
    public void fan_Spawn_2()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 14)
        {
            // Ranks from 500 to 9999 end the shoot 6 s (scaled) later. At 10000 or more, stage 3
            // starts 0.5 s (scaled) later.
            if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
            {
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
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
                        // This re-invoke keeps stage 2 alive. The end branch and the HP branch
                        // both leave it out, which stops the chain.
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
    /// Stage 3 ticks every 0.4 s (scaled) until fan_N passes 21.
    /// </summary>
    public void fan_Spawn_3()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 21)
        {
            // Ranks from 10000 to 99999 end the shoot 6 s (scaled) later. At 100000 or more, stage
            // 4 starts after 0.4 s (scaled).
            if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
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
                        // The re-invoke uses this stage's shorter 0.4 s interval, so the crowd
                        // spawns faster than in stage 2.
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
    /// Stage 4 ticks every 0.3 s (scaled) until fan_N passes 28. From this stage on, a rank-gated
    /// ending waits 3 s (scaled) instead of 6.
    /// </summary>
    public void fan_Spawn_4()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 28)
        {
            // Ranks from 100000 to 999999 end the shoot here; for example, with speed_buff_f = 0.5
            // the end waits 1.5 s. At 1000000 or more, stage 5 starts after 0.3 s (scaled).
            if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)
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
    /// Stage 5 ticks every 0.2 s (scaled) until fan_N passes 35.
    /// </summary>
    public void fan_Spawn_5()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 35)
        {
            // Ranks from 1000000 to 9999999 end the shoot 3 s (scaled) later. At 10000000 or more,
            // stage 6 starts after 0.2 s (scaled).
            if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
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
    /// Stage 6 ticks every 0.1 s (scaled) until fan_N passes 42.
    /// </summary>
    public void fan_Spawn_6()
    {
        randomX = UnityEngine.Random.Range(-690f, 730f);
        if (fan_N > 42)
        {
            // Ranks from 10000000 to 99999999 end the shoot 3 s (scaled) later. At 100000000 or
            // more, stage 7 starts after 0.1 s (scaled).
            if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)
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
                        // Stage 6 reschedules itself, so the shoot stays in this stage's checks
                        // and its limit of 42 until the stage ends.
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
    /// Stage 7 is last and has no rank gate: once fan_N passes 49 it ends the shoot 3 s (scaled)
    /// later whatever the rank. A shoot that reaches it has run about 50 ticks.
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
                        // The same 0.1 s interval as stage 6, so the final stage only extends the
                        // crowd instead of speeding it up.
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
    /// Ends the shoot and chooses its result. It cancels every stage and fan_check first so no tick
    /// runs after the result is chosen.
    /// </summary>
    public void paper_destory()
    {
        CancelInvoke("fan_Spawn_1");
        CancelInvoke("fan_Spawn_2");
        CancelInvoke("fan_Spawn_3");
        CancelInvoke("fan_Spawn_4");
        CancelInvoke("fan_Spawn_5");
        CancelInvoke("fan_Spawn_6");
        CancelInvoke("fan_Spawn_7");
        CancelInvoke("fan_check");

        schedule_controll.paper_destory_int = 1;//착지 후 모이는 움직임
        // Both rows switch to the sche_idol_6 controller. Every child of the two folders must
        // carry an Animator, or the assignment throws on a null component.
        foreach (Transform child in GameObject.Find("Idol_folder").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
        foreach (Transform child in GameObject.Find("Idol_folder_2").transform)
        {
            child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }

        // HP failure is checked first, using the same choice_N split as the stages. Each failure
        // branch returns after scheduling next_sche, so passion is never read when HP is gone.
        if (schedule_controll.choice_N[schedule_controll.what_week_int-1] >= 20)
        {
            if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0)
            {
                // suc_fail_N takes the values 3 (failure), 2 (success) and 1 (great success); the
                // passion tests below set the same values.
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                // Example: with speed_buff_f = 0.5 the result stays on screen for 3.5 s before
                // next_sche.
                Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
                return;
            }
        }
        if(schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
        {
            if (schedule_controll.AllMemberHP <= 0)
            {                    
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
                return;
            }
        }

        // At 80 or more, Range(0, 10) gives 0 to 9. Rolls of 3 to 9 (7 in 10) give a plain
        // success, and 0 to 2 (3 in 10) give a great success. The plain-success path does not
        // return, but the later passion tests are false at 80 or more, so it reaches the single
        // next_sche at the end.
        if (schedule_controll.sche_average_passion >= 80)  //대성공
        {
            int buff_check = UnityEngine.Random.Range(0, 10);
            if (buff_check > 2)
            {
                sche_notifi_controll.suc_fail_N = 2;  //성공 사진
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
            }
            else
            {
                // The great-success path shows the jogong objects hidden in Start and pays through
                // earn_money_controll_great_suc instead of success_B. It then calls
                // big_hit_N_B_jogong through jogong_go at 3 s (scaled), before next_sche at 7 s
                // (scaled).
                for (int i = 0; i < jogong.Length; i++)
                {
                    jogong[i].SetActive(true);//공공누끼 활성화
                }
                sche_notifi_controll.suc_fail_N = 1;
                schedule_controll_2.earn_money_controll_great_suc();
                Invoke("jogong_go", 3f - 3f * schedule_controll.speed_buff_f);
                foreach (Transform child in GameObject.Find("main_team").transform)
                {
                    child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
                return;
            }   
        }

        // Between 20 and 80 the odds flip: 7 rolls in 10 fail and 3 in 10 succeed.
        if (schedule_controll.sche_average_passion >= 20 && schedule_controll.sche_average_passion < 80)  //성공
        {
            int buff_check = UnityEngine.Random.Range(0, 10);
            if (buff_check > 2)
            {
                sche_notifi_controll.suc_fail_N = 3;  //실패 사진
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();
            }
            else
            {
                sche_notifi_controll.suc_fail_N = 2;  //성공 사진
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();
            }
        }
       
        // Below 20 the shoot always fails. None of the three passion branches returns, so each
        // falls through to the next_sche below.
        if (schedule_controll.sche_average_passion < 20)  //실패
        {
            sche_notifi_controll.suc_fail_N = 3;  //실패 사진
            schedule_controll_2.fail_B();
            schedule_controll_2.earn_money_controll_fail();
        }

        Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
    }

    /// <summary>
    /// Picks the idol for the follow-up event, flags a shooting event, and opens the next schedule
    /// panel.
    /// </summary>
    public void next_sche()
    {
        if(schedule_controll_2.solo_check == 1)
        {
            Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
        }
        else
        {
            // Integer Range excludes NumofIdols, so any index from 0 to NumofIdols - 1 can be
            // chosen, including back-row members.
            int ggg = UnityEngine.Random.Range(0, NumofIdols);
            Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[ggg]);
        }
        
        Event_controller.Shooting_event = 1;
        // The week is read from PlayerPrefs again here instead of using the value loaded in Start,
        // so the value saved at this moment decides which panel opens.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Week 5 opens SCHE_RESULT and any other week opens SCHE_NOTIFI. Both are parented to
        // Main_panel, and the prefab's local position and scale are copied back after SetParent.
        if (schedule_controll.what_week_int == 5)
        {
            Main_controll._child2 = Resources.Load("Prefab/SCHE_RESULT") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("Prefab/SCHE_RESULT")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else
        {
            Main_controll._child2 = Resources.Load("Prefab/SCHE_NOTIFI") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("Prefab/SCHE_NOTIFI")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

    /// <summary>
    /// Invoke can only call a named method on this component, which is why big_hit_N_B_jogong is
    /// delayed through this wrapper.
    /// </summary>
    public void jogong_go()
    {
        schedule_controll_2.big_hit_N_B_jogong();
    }
}
