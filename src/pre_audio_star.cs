/*
 * Runs one schedule performance scene: Start reads the group size and solo flag, hides helper
 * objects, starts a timed fan-spawning chain and, 0.1 seconds later, places one idol prefab per
 * member. The fan chain is a series of stages, fan_Spawn_1 to fan_Spawn_7, each repeating on a
 * timer, spawning chat objects through fan_position and handing over to the next stage or to
 * paper_destory once the shared counter fan_N passes its limit; schedule_controll.test_tatal_rank
 * decides how many stages run. A stage stops the whole chain early when the relevant HP reaches
 * zero. paper_destory decides failure, success or great success from HP and
 * schedule_controll.sche_average_passion, sets animations and money results, and schedules
 * next_sche, which updates event counters and opens the result or notification panel. Most delays
 * are scaled by (1 - speed_buff_f), so a larger speed buff shortens the whole sequence.
 */
using UnityEngine;

public partial class pre_audio_star : MonoBehaviour
{
    /// <summary>
    /// Sets up the state that the timed methods read later; member_N chosen here governs both idol
    /// placement and the member count added to the results.
    /// </summary>
    void Start()
    {
        // The key includes the current group number, so each group keeps its own member count; a
        // missing key gives 0.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_"+IdolGroup.NowGroup_N);

        // talk_box

        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();


        // 버프 확인

        schedule_controll.buff_check();
        // buff_check runs first so BUFF_HP reflects the current buffs before this test.
        // GameObject.Find only finds active objects, so "bodygaurd" must be active at this point
        // or SetActive is called on null.
        if(shop_controll.BUFF_HP==0){
            GameObject.Find("bodygaurd").SetActive(false);
        }
        // Both helper arrays start hidden; jogong is shown again only on a great success in
        // paper_destory, and dummy_idol only in solo mode just below.
        for(int i = 0; i < jogong.Length; i++){
            jogong[i].SetActive(false);
        }
        for(int i = 0; i < dummy_idol.Length; i++){
            dummy_idol[i].SetActive(false);
        }
        // In solo mode exactly one idol prefab is placed whatever the group size, and the dummy
        // idols fill the stage instead.
        if(schedule_controll_2.solo_check==1){
            member_N = 1;
            for(int i = 0; i < dummy_idol.Length; i++){
                dummy_idol[i].SetActive(true);
            }
        }else{
            member_N = NumofIdols;
        }
        // Static copy of the week number; fan_Spawn_*, paper_destory and next_sche index choice_N
        // and choice_N_Idol_N with what_week_int - 1, so the stored week must be at least 1 or
        // those indexes fall out of range.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Adds to a running total rather than assigning, so the count accumulates across
        // schedules; a solo schedule adds 1.
        sche_result_controll.sche_member_N += member_N;
        // Starts stage one of the fan chain; its first tick comes after 1 - speed_buff_f seconds.
        fan_Spwan_open(); // 팬스폰 시작
        // Runs 0.1 seconds after Start, so the idol prefabs appear slightly after the fan chain
        // has been scheduled.
        Invoke("idol_spwan",0.1f);

        // Only in week 1 is HPBarSetting called, and the SCHEDULE(Clone) object must exist then or
        // Find returns null.
        if (schedule_controll.what_week_int==1){
            GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
        }
    }
    /// <summary>
    /// Places one sche_idol_1 prefab per member: members 1 to 4 under Idol_folder and members 5 to
    /// 10 under Idol_folder_2, each at a fixed local position, with member k named after entry k-1
    /// of IDolNumberslist. The nested ifs create min(member_N, 10) idols; counts above 10 still
    /// create 10 and a count of 0 or less creates none.
    /// </summary>
    public void idol_spwan(){
        // Idol_folder_2 is shifted by the parity of the count: odd counts 5, 7, 9 use x = 181,
        // even counts 6, 8, 10 use x = 286, and for 1 to 4 members its position is left unchanged.
        // The | here is the non-short-circuit boolean OR, with the same result as ||.
        if (member_N==5 | member_N==7 | member_N==9){
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(181,181,0);
        }
        if (member_N==6 | member_N==8 | member_N==10){
            GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(286,181,0);
        }
        // Second-row members 6 to 10 are created before members 1 to 5, so under Idol_folder_2
        // they precede member 5 in child order. Example: member_N = 7 creates members 6 and 7 at x
        // = -393 and x = 2, then members 1 to 4 under Idol_folder, then member 5 at x = -196.
        if(member_N>=6){
            // _child2 holds the unspawned prefab asset only so its scale can be read; _child is
            // the live instance. SetParent keeps world position by default, which changes the
            // local scale, so the prefab's localScale is copied back after parenting.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // int.Parse throws FormatException if an entry is not an integer string, so
            // IDolNumberslist must hold at least member_N numeric entries.
            IdolNumbers=int.Parse(schedule_controll.IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/"+IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(-393,222,0); 
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale; 
            if(member_N>=7){
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers=int.Parse(schedule_controll.IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/"+IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(2,222,0); 
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale; 
                if(member_N>=8){
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers=int.Parse(schedule_controll.IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/"+IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(-581,218,0); 
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale; 
                    if(member_N>=9){
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers=int.Parse(schedule_controll.IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/"+IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(193,222,0); 
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale; 
                        if(member_N>=10){
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers=int.Parse(schedule_controll.IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/"+IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-767,216,0); 
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;  
                        }
                    }
                }
            }
        }
        // The first front-row idol; in solo mode it is the only one created.
        if (member_N>=1){
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            // A solo schedule takes the idol chosen for this week rather than the group list,
            // using the same week index that paper_destory and next_sche use.
            if(schedule_controll_2.solo_check==1){
                Main_controll._child.name = "sche_idol_1/"+schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int-1];
            }else{
                IdolNumbers=int.Parse(schedule_controll.IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/"+IdolNumbers;
            }

            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(86,60,0); 
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            if(member_N>=2){
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers=int.Parse(schedule_controll.IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/"+IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                Main_controll._child.transform.localPosition = new Vector3(-109,59,0); 
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                if(member_N>=3){
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers=int.Parse(schedule_controll.IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/"+IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                    Main_controll._child.transform.localPosition = new Vector3(292,59,0); 
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    if(member_N>=4){
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers=int.Parse(schedule_controll.IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/"+IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-312,59,0); 
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;    
                        if(member_N>=5){
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers=int.Parse(schedule_controll.IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/"+IdolNumbers;
                            // Member 5 goes to the second row, Idol_folder_2, not to Idol_folder.
                            Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(-196,222,0); 
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;    
                        }
                    }
                }
            }
        }

    }
    /// <summary>
    /// Runs once per tick of whichever fan stage is active. A roll of 0 out of 0 to 4 spawns
    /// nothing; otherwise fan_type picks 0, 1 or 2 and only 0 creates a chat, so a chat appears on
    /// about 4 of every 15 ticks.
    /// </summary>
    public void fan_position(){
        // The int overload of Random.Range excludes its upper bound, so i is 0 to 4.
        int i = Random.Range(0,005); // 팬 스폰을 할 지 말지를 고름
        if(i==0){
            // 0일 경우 안함 20%
        }else{
        int fan_type= Random.Range(0,3);
        // q and w are the chat's local x and y inside chat_folder; q runs from -759 to 758.
        int q = Random.Range(-759,759);
        int w = Random.Range(529,-370);
        if(fan_type==0){
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/chat");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/chat"));
            Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
            Main_controll._child.transform.localPosition = new Vector3(q,w,0); 
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }} 
        // fan_N counts every call, including ticks where no chat was created, so the stage limits
        // in fan_Spawn_1 to fan_Spawn_7 count ticks, not visible fans.
        fan_N++;
    }
    public void fan_Spwan_open(){
        // Delay and repeat interval both shrink with the buff: speed_buff_f = 0 gives a first call
        // after 1 s and then one every 0.5 s; speed_buff_f = 0.5 gives 0.5 s and 0.25 s.
        InvokeRepeating("fan_Spawn_1",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f); 
    }
    /// <summary>
    /// Stage one, called by the timer from fan_Spwan_open. Each tick either hands over once fan_N
    /// is above 7, ends the chain because HP ran out, or spawns through fan_position.
    /// </summary>
    public void fan_Spawn_1(){
        randomX = Random.Range(-690f,730f);
        // Stage k's limit is 7 times k (7, 14, up to 49) and is checked before spawning; with
        // fan_N starting from 0, stage one makes eight fan_position calls and each later stage
        // seven more.
        if(fan_N>7){
            // The total rank sets how many stages run: below 500 the chain ends after stage one.
            // Ending waits 6 * (1 - speed_buff_f) seconds before paper_destory; moving on waits 1
            // * (1 - speed_buff_f) seconds.
            if(schedule_controll.test_tatal_rank<500){
                CancelInvoke("fan_Spawn_1");
                Invoke("paper_destory",6-6*schedule_controll.speed_buff_f);
            }
            if(schedule_controll.test_tatal_rank>=500){
                CancelInvoke("fan_Spawn_1");
                Invoke("fan_Spawn_2",1-1*schedule_controll.speed_buff_f);}
        }else{
            // This week's choice_N picks which HP ends the chain: below 20 the group total
            // AllMemberHP, 20 or more the single idol at Idol_HP[i_solo]. The two conditions are
            // complementary, so exactly one block runs per tick.
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]<20){
                    // At zero or below every stage is cancelled, not only this one, and
                    // paper_destory follows after a fixed 1 second that the speed buff does not
                    // shorten.
                    if(schedule_controll.AllMemberHP<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                randomY = -300;
                fan_position();}
            }
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]>=20){
                    if(schedule_controll.Idol_HP[schedule_controll.i_solo]<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                randomY = -300;
                fan_position();}
            }
        }
    }
    /// <summary>
    /// Stage two starts from a one-shot Invoke, so on its first spawning tick it registers its own
    /// repeating timer with the same delay and interval as stage one.
    /// </summary>
    public void fan_Spawn_2(){
        randomX = Random.Range(-690f,730f);
        if(fan_N>14){
            // Every later stage follows this pattern: it ends the chain when the rank falls in its
            // own tier and passes on when the rank reaches the next tier. Stage 2's tier is 500 up
            // to but not including 10000, stage 3's is 10000 up to 100000, and each further stage
            // multiplies the bounds by ten. Example: rank 20000 runs stages 1, 2 and 3, and stage
            // 3 schedules paper_destory once fan_N passes 21.
            if(500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<10000){
                CancelInvoke("fan_Spawn_2");
                Invoke("paper_destory",6-6*schedule_controll.speed_buff_f);
            }
            if(schedule_controll.test_tatal_rank>=10000){
                CancelInvoke("fan_Spawn_2");
                Invoke("fan_Spawn_3",1-1*schedule_controll.speed_buff_f);}
        }else{
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]<20){
                    if(schedule_controll.AllMemberHP<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -370;
                fan_position();
                // The repeating timer is added only when none is pending; without this check every
                // tick would stack another repeating schedule and the stage would speed up.
                if(!IsInvoking("fan_Spawn_2")){
                InvokeRepeating("fan_Spawn_2",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]>=20){
                    if(schedule_controll.Idol_HP[schedule_controll.i_solo]<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -370;
                fan_position();
                if(!IsInvoking("fan_Spawn_2")){
                InvokeRepeating("fan_Spawn_2",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
        }
    }
    public void fan_Spawn_3(){
        randomX = Random.Range(-690f,730f);
        // Stage three: limit 21, tier 10000 up to 100000, and the ending delay is still 6 * (1 -
        // speed_buff_f) seconds.
        if(fan_N>21){
            if(10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<100000){
                CancelInvoke("fan_Spawn_3");
                Invoke("paper_destory",6-6*schedule_controll.speed_buff_f);
            }
            if(schedule_controll.test_tatal_rank>=100000){
                CancelInvoke("fan_Spawn_3");
                Invoke("fan_Spawn_4",1-1*schedule_controll.speed_buff_f);}
        }else{
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]<20){
                    if(schedule_controll.AllMemberHP<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -440;
                fan_position();
                if(!IsInvoking("fan_Spawn_3")){
                InvokeRepeating("fan_Spawn_3",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]>=20){
                    if(schedule_controll.Idol_HP[schedule_controll.i_solo]<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -440;
                fan_position();
                if(!IsInvoking("fan_Spawn_3")){
                InvokeRepeating("fan_Spawn_3",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
        }
    }
    /// <summary>
    /// Stage four: limit 28, tier 100000 up to 1000000; from here on, the delay before
    /// paper_destory drops to 3 * (1 - speed_buff_f) seconds.
    /// </summary>
    public void fan_Spawn_4(){
        randomX = Random.Range(-690f,730f);
        if(fan_N>28){
            if(100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<1000000){
                CancelInvoke("fan_Spawn_4");
                Invoke("paper_destory",3-3*schedule_controll.speed_buff_f);
            }
            if(schedule_controll.test_tatal_rank>=1000000){
                CancelInvoke("fan_Spawn_4");
                Invoke("fan_Spawn_5",1-1*schedule_controll.speed_buff_f);}
        }else{
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]<20){
                    if(schedule_controll.AllMemberHP<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -510;
                fan_position();
                if(!IsInvoking("fan_Spawn_4")){
                InvokeRepeating("fan_Spawn_4",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]>=20){
                    if(schedule_controll.Idol_HP[schedule_controll.i_solo]<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -510;
                fan_position();
                if(!IsInvoking("fan_Spawn_4")){
                InvokeRepeating("fan_Spawn_4",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
        }
    }
    /// <summary>
    /// Stage five: limit 35; it ends for ranks from 1000000 up to 10000000 and continues at
    /// 10000000 or more.
    /// </summary>
    public void fan_Spawn_5(){
        randomX = Random.Range(-690f,730f);
        if(fan_N>35){
            if(1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<10000000){
                CancelInvoke("fan_Spawn_5");
                Invoke("paper_destory",3-3*schedule_controll.speed_buff_f);
            }
            if(schedule_controll.test_tatal_rank>=10000000){
                CancelInvoke("fan_Spawn_5");
                Invoke("fan_Spawn_6",1-1*schedule_controll.speed_buff_f);}
        }else{
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]<20){
                    if(schedule_controll.AllMemberHP<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -580;
                fan_position();
                if(!IsInvoking("fan_Spawn_5")){
                InvokeRepeating("fan_Spawn_5",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]>=20){
                    if(schedule_controll.Idol_HP[schedule_controll.i_solo]<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -580;
                fan_position();
                if(!IsInvoking("fan_Spawn_5")){
                InvokeRepeating("fan_Spawn_5",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
        }
    }
    /// <summary>
    /// Stage six: limit 42; it ends for ranks from 10000000 up to 100000000 and continues at
    /// 100000000 or more.
    /// </summary>
    public void fan_Spawn_6(){
        randomX = Random.Range(-690f,730f);
        if(fan_N>42){
            if(10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<100000000){
                CancelInvoke("fan_Spawn_6");
                Invoke("paper_destory",3-3*schedule_controll.speed_buff_f);
            }
            if(schedule_controll.test_tatal_rank>=100000000){
                CancelInvoke("fan_Spawn_6");
                Invoke("fan_Spawn_7",1-1*schedule_controll.speed_buff_f);}
        }else{
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]<20){
                    if(schedule_controll.AllMemberHP<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -650;
                fan_position();
                if(!IsInvoking("fan_Spawn_6")){
                InvokeRepeating("fan_Spawn_6",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]>=20){
                    if(schedule_controll.Idol_HP[schedule_controll.i_solo]<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -650;
                fan_position();
                if(!IsInvoking("fan_Spawn_6")){
                InvokeRepeating("fan_Spawn_6",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
        }
    }
    /// <summary>
    /// Last stage: once fan_N passes 49 it ends the chain without checking the rank, since no stage
    /// follows.
    /// </summary>
    public void fan_Spawn_7(){
        randomX = Random.Range(-690f,730f);
        if(fan_N>49){
            CancelInvoke("fan_Spawn_7");
            Invoke("paper_destory",3-3*schedule_controll.speed_buff_f);
        }else{
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]<20){
                    if(schedule_controll.AllMemberHP<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -700;
                fan_position();
                if(!IsInvoking("fan_Spawn_7")){
                InvokeRepeating("fan_Spawn_7",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
            if(schedule_controll.choice_N[schedule_controll.what_week_int-1]>=20){
                    if(schedule_controll.Idol_HP[schedule_controll.i_solo]<=0){
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                Invoke("paper_destory",1);}
                else{
                    
                randomY = -700;
                fan_position();
                if(!IsInvoking("fan_Spawn_7")){
                InvokeRepeating("fan_Spawn_7",1-1*schedule_controll.speed_buff_f,0.5f-0.5f*schedule_controll.speed_buff_f);}}
            }
        }
    }
    /// <summary>
    /// Decides and shows the schedule outcome. HP failure is checked first and returns early;
    /// otherwise sche_average_passion decides: 80 or more gives 70% success and 30% great success,
    /// 20 up to 80 gives 70% failure and 30% success, and below 20 always fails. Each outcome sets
    /// suc_fail_N (1 great success, 2 success, 3 failure), calls the matching schedule_controll_2
    /// money method, sets animations and schedules next_sche once.
    /// </summary>
    public void paper_destory(){
        CancelInvoke("fan_check");
        schedule_controll.paper_destory_int = 1;

        // 스케줄 끝났을 때 Idol_folder 하위에 있는 아이돌 오브젝트들의 애니메이션 재생
        foreach(Transform _child in GameObject.Find("Idol_folder").transform)
        {
            // Only direct children of Idol_folder switch to sche_idol_6; idols that idol_spwan put
            // under Idol_folder_2 are not included. Every child needs an Animator, or GetComponent
            // returns null and the assignment throws.
            _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
        }
    
        // 스케줄이 실패했을 때 main_team 하위에 있는 오브젝트들과 DJ_folder 하위에 있는 오브젝트들의 애니메이션 재생 

        if(schedule_controll.choice_N[schedule_controll.what_week_int-1]>=20 && schedule_controll.Idol_HP[schedule_controll.i_solo]<=0){

                // Uses the same HP tests as the fan stages, so a chain stopped for HP ends as a
                // failure whatever the passion value.
                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();

                // main_team and DJ_folder children get sche_fan_3 on failure and sche_fan_1 on
                // success, here and in the passion branches below.
                foreach(Transform _child in GameObject.Find("main_team").transform)
                {
                    _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach(Transform _child in GameObject.Find("DJ_folder").transform)
                {
                    _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }

                Invoke("next_sche",7-7*schedule_controll.speed_buff_f);
                // The return skips the passion checks, which would otherwise overwrite suc_fail_N,
                // pay out a second result and schedule next_sche a second time.
                return;

                }


        // Group form of the same failure, using the total AllMemberHP when choice_N is below 20.
        if (schedule_controll.choice_N[schedule_controll.what_week_int-1]<20 && schedule_controll.AllMemberHP<=0){

                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();

                foreach(Transform _child in GameObject.Find("main_team").transform)
                {
                    _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach(Transform _child in GameObject.Find("DJ_folder").transform)
                {
                    _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }

                Invoke("next_sche",7-7*schedule_controll.speed_buff_f);
                return; 
                }


        // 팬 반응이 80% 이상이면
        if (schedule_controll.sche_average_passion>=80)
            {
                // Random.Range(0,10) gives 0 to 9, so i > 2 holds for 7 of the 10 values.
                int i = Random.Range(0,10); 
                if(i>2){ // 70% 확률로 성공
                
                    sche_notifi_controll.suc_fail_N = 2;
                    schedule_controll_2.success_B();
                    schedule_controll_2.earn_money_controll_suc();


                    // 캐릭터 애니메이션 재생
                    foreach(Transform _child in GameObject.Find("main_team").transform)
                    {
                        _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach(Transform _child in GameObject.Find("DJ_folder").transform)
                    {
                        _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }

                }else{  // 30% 확률 로 대성공 + 모전 가는 이벤트 발생

                    // A great success shows the jogong objects hidden in Start and calls
                    // earn_money_controll_great_suc but not success_B; jogong_go follows after 2 *
                    // (1 - speed_buff_f) seconds.
                    for(int i_jogong = 0; i_jogong < jogong.Length; i_jogong++){
                        jogong[i_jogong].SetActive(true);
                    }
                    sche_notifi_controll.suc_fail_N = 1;
                    schedule_controll_2.earn_money_controll_great_suc();
                    Invoke("jogong_go",2-2*schedule_controll.speed_buff_f);


                    // 캐릭터 애니메이션 재생
                    foreach(Transform _child in GameObject.Find("main_team").transform)
                    {
                        _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    foreach(Transform _child in GameObject.Find("DJ_folder").transform)
                    {
                        _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                    }
                    Invoke("next_sche",7-7*schedule_controll.speed_buff_f);
                    // This return keeps next_sche from being scheduled twice. The plain success
                    // path instead falls through the two later passion checks, which are both
                    // false at 80 or more, to the shared Invoke at the end.
                    return;
                }


            }


        // 팬 반응이 20%이상 80% 미만이면
        if(schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20){
            int i = Random.Range(0,10); 
            // Same 7-in-10 split as above, but in this band the likelier result is failure.
            if(i>2){ // 70% 확률로 실패
             

                sche_notifi_controll.suc_fail_N = 3;
                schedule_controll_2.fail_B();
                schedule_controll_2.earn_money_controll_fail();

                    // 캐릭터 애니메이션 재생
                foreach(Transform _child in GameObject.Find("main_team").transform)
                {
                    _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach(Transform _child in GameObject.Find("DJ_folder").transform)
                {
                    _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }

                    

            }else{  // 30% 확률로 성공
    
                sche_notifi_controll.suc_fail_N = 2;
                schedule_controll_2.success_B();
                schedule_controll_2.earn_money_controll_suc();


                // 캐릭터 애니메이션 재생
                foreach(Transform _child in GameObject.Find("main_team").transform)
                {
                    _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }
                foreach(Transform _child in GameObject.Find("DJ_folder").transform)
                {
                    _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                }

            }
        }


        // 팬 반응이 20% 미만이면 
        if(schedule_controll.sche_average_passion < 20){
                // Below 20 failure is certain, with no random roll.
                sche_notifi_controll.suc_fail_N = 3;
                    schedule_controll_2.fail_B();
                        schedule_controll_2.earn_money_controll_fail();

                foreach(Transform _child in GameObject.Find("main_team").transform)
                {
                    _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
                foreach(Transform _child in GameObject.Find("DJ_folder").transform)
                {
                    _child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
                }
        }


        // Shared by every path that did not return early; with speed_buff_f = 0.5, next_sche runs
        // 3.5 seconds later.
        Invoke("next_sche",7-7*schedule_controll.speed_buff_f);

    }
    /// <summary>
    /// Runs after the outcome delay: it picks the idol for the follow-up event, advances a per-idol
    /// or per-group event counter, then opens the next panel.
    /// </summary>
    public void next_sche(){
        if(schedule_controll_2.solo_check==1){
            // Solo schedules use this week's chosen idol. Group schedules pick uniformly from the
            // first NumofIdols entries of IDolNumberslist, since the int Random.Range excludes
            // NumofIdols; with NumofIdols of 0 the range returns 0, so entry 0 is still read.
            Event.EventIdol_Number=schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int-1];
        }else{
            int i = Random.Range(0,NumofIdols); 
            Event.EventIdol_Number=int.Parse(schedule_controll.IDolNumberslist[i]);
        }
        Event_controller.Veriaty_event = 1; // 이벤트가 한번 실행 된 후 두 번 실행되지 않도록 하는 기능
        if(schedule_controll_2.solo_check==1){
            // The counter key holds the idol number for solo and the group number otherwise, so
            // solo and group progress are counted separately.
            int EventVera_s = PlayerPrefs.GetInt("EventVera_s"+schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int-1],0); // 이벤트를 막 스케줄 끝날 때 마다 실행을 시키지 않도록 하는 기능
            int EventVera_s_b = PlayerPrefs.GetInt("EventVera_s_b"+schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int-1],0); 
            // The counter rises by one per finished schedule only while its _b flag is 0, and it
            // stops at 100: a stored 99 becomes 100 and then stays. Both operands of & are
            // evaluated, with the same result as &&.
            if(EventVera_s_b==0 & EventVera_s<100){
                EventVera_s++;
                PlayerPrefs.SetInt("EventVera_s"+schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int-1],EventVera_s);
            }
        }else{
            int EventVera = PlayerPrefs.GetInt("EventVera"+IdolGroup.NowGroup_N,0); // 이벤트를 막 스케줄 끝날 때 마다 실행을 시키지 않도록 하는 기능
            int EventVera_b = PlayerPrefs.GetInt("EventVera_b"+IdolGroup.NowGroup_N,0); 
            if(EventVera_b==0 & EventVera<100){
                EventVera++;
                PlayerPrefs.SetInt("EventVera"+IdolGroup.NowGroup_N,EventVera);
            }
        }
        // Read again from PlayerPrefs rather than reusing the copy from Start, so the week stored
        // at this moment decides which panel opens.
        schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
        // Week 5 opens SCHE_RESULT and any other week opens SCHE_NOTIFI. Both go under Main_panel
        // with the prefab's own local position and scale, copied back after SetParent for the same
        // reason as in idol_spwan.
        if(schedule_controll.what_week_int==5){
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition; 
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }else{
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition; 
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

    }

    /// <summary>
    /// Invoked from the great-success branch of paper_destory, after the jogong objects are shown,
    /// with a delay of 2 * (1 - speed_buff_f) seconds; with speed_buff_f = 0.5 that is 1 second.
    /// </summary>
    public void jogong_go(){
            
            schedule_controll_2.big_hit_N_B_jogong();
    }

}
