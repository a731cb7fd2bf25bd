/*
 * Runs a timed downtown walk. The button handlers set a shared direction. FixedUpdate moves the
 * player character and slides the background the other way inside fixed bounds. Every half second,
 * Check_Y re-parents and re-orders the spawned characters by height. Start reads saved data, then
 * SetTR_Number picks at most one unowned special trainee before SetNPC_0 fills the map's position
 * slots with passers-by and that trainee, writing each character's kind, area index and slot into
 * its object name. Talking splits that name: passers-by gain a saved heart and pay points at
 * hearts 10 to 50 in steps of ten, while trainees gain hearts, ask two-choice questions at
 * milestones, reveal profile facts, and are written into the saved roster once they reach the
 * casting threshold. A 30-second countdown ends the visit with a closing window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;



public class Downtown_controll : MonoBehaviour
{
    /// <summary>
    /// Player character; FixedUpdate swaps its Animator controller and moves it, and Check_Y reads
    /// its local y.
    /// </summary>
    public GameObject CD_obj;
    /// <summary>
    /// Arm images are re-ordered among their siblings by the SetIdolHair methods so they draw in
    /// front of or behind the body.
    /// </summary>
    public GameObject arm1;
    public GameObject arm2;
    public GameObject UIBtn;
    /// <summary>
    /// Current walking direction, shared as a static. The button handlers write it and FixedUpdate
    /// reads it every step; S means standing.
    /// </summary>
    public static CD_D _CD_D;

    public Image Head;//CD 헤어

    public Image Clo;//CD 복장

    public Image Leg1; //왼쪽 다리 놓여 있는 타입
    public Image Leg2; //오른쪽 다리 놓여 있는 타입

    /// <summary>
    /// Scrolled map; FixedUpdate clamps its local position to x -553..547 and y -1864..1270 and
    /// copies it to the second layer and both character parents.
    /// </summary>
    public Transform BG_obj;
    public Transform BG_obj_2;

    public GameObject TalkingBox; //대화창

    /// <summary>
    /// Joystick whose drag is ended and whose EventTrigger is switched off while a dialog is open.
    /// </summary>
    public JoyStick _JoyStick;

    public Text Timer_t;
    public GameObject EndWindow;
    /// <summary>
    /// Timer placement depends on the saved BUFF_AD value read in Start.
    /// </summary>
    public Transform Timer_Tr;
    public Transform UndoBtn_Tr;
    /// <summary>
    /// Seconds left on the countdown; Timer_cont shows it and then decreases it by one.
    /// </summary>
    private int Total_S;
    private int Time_M;
    private int Time_S;

    public Text EndWindowTitle;
    public Text EndWindowContent_t;
    public Text EndOk_t;

    /// <summary>
    /// True once FixedUpdate has applied the sprites and animator for the current direction; the
    /// handlers clear it so the swap happens once per change.
    /// </summary>
    public static bool changeD;
    /// <summary>
    /// Recomputed every FixedUpdate from the collision flags and gates only the background scroll.
    /// </summary>
    public static bool CanMOVE;

    /// <summary>
    /// While Coll_Stay is set, Garo_Move keeps left and right open and Sero_Move keeps up and down
    /// open; this class reads both but never writes them.
    /// </summary>
    public static bool Garo_Move;
    public static bool Sero_Move;

    /// <summary>
    /// True while the character touches something; Start resets it, and the flags above then decide
    /// which way the map may still scroll.
    /// </summary>
    public static bool Coll_Stay;
    /// <summary>
    /// Special trainee ids, from 146 to 151, that the player owns neither as trainees nor as group
    /// members; SetTR_Number rebuilds it.
    /// </summary>
    public List<int> NowCanTR_Number = new List<int>();

    //NPC
    private int TR_Number;
    /// <summary>
    /// Ownership flags, 1 when the id was found in the saved roster or in any group, 0 otherwise.
    /// </summary>
    private int TR_ss6_146;
    private int TR_ss7_147;
    private int TR_ss8_148;
    private int TR_ss9_149;
    private int TR_p0_150;
    private int TR_p1_151;
    /// <summary>
    /// Front and back parents for spawned characters; Check_Y moves each character between them to
    /// layer it around the player.
    /// </summary>
    public GameObject NPC_P_front;
    public GameObject NPC_P_back;
    /// <summary>
    /// _NPC is the fresh clone and _NPC2 the loaded prefab, kept only so the prefab's scale can be
    /// copied to the clone.
    /// </summary>
    private GameObject _NPC;
    private GameObject _NPC2;
    private bool same;
    /// <summary>
    /// Area indices already used by passers-by, kept distinct so no index repeats within a visit.
    /// </summary>
    public List<int> NPC_Number = new List<int>();
    /// <summary>
    /// Passed to SetNPC and SetTrainee through this field rather than a parameter, so it must hold
    /// the chosen index before either is called.
    /// </summary>
    private int Random_NPC;

    /// <summary>
    /// Slot coordinates per area, in the character parents' local space. Each array pairs by index
    /// with the bool array of the same name and length below.
    /// </summary>
    public Vector3[] Load_Position = new Vector3[3];
    public Vector3[] Park_Position = new Vector3[5];
    public Vector3[] Dunkin_Position = new Vector3[2];
    public Vector3[] Sbuck_Position = new Vector3[2];
    public Vector3[] Bera_Position = new Vector3[2];
    public Vector3[] Seven_Position = new Vector3[2];
    public Vector3[] Emart_Position = new Vector3[3];


    /// <summary>
    /// Slot taken flags; a spawn marks its slot true, and nothing in this class clears them.
    /// </summary>
    public bool[] Load_Position_b = new bool[3];
    public bool[] Park_Position_b = new bool[5];
    public bool[] Dunkin_Position_b = new bool[2];
    public bool[] Sbuck_Position_b = new bool[2];
    public bool[] Bera_Position_b = new bool[2];
    public bool[] Seven_Position_b = new bool[2];
    public bool[] Emart_Position_b = new bool[3];

    private int load_i;
    /// <summary>
    /// Slot picked by the last spawn; it is also written into the spawned object's name.
    /// </summary>
    private int rp;
    /// <summary>
    /// Set by SetNPC and SetTrainee to say whether the area had a free slot. SetTrainee reads it
    /// afterwards to decide whether to retry.
    /// </summary>
    private bool HaveFalse;

    /// <summary>
    /// Spawned characters and a scratch list of their y values; Check_Y refills Char_Y from
    /// Char_obj each time.
    /// </summary>
    public List<GameObject> Char_obj = new List<GameObject>();
    public List<float> Char_Y = new List<float>();
    /// <summary>
    /// The player's y in map space, as computed in Check_Y.
    /// </summary>
    public float My_Y;

    //대화창
    public static GameObject NowTalkingNPC;
    /// <summary>
    /// Popup for a newly revealed trainee fact, opened by Open_GetTR_Info and closed by
    /// Btn_Exit_GetTR_Info.
    /// </summary>
    public GameObject Get_TR_INfoEvent;

    public Text Get_TR_title_t;
    public Text Get_TR_content_t;

    public Image GetTR_head;
    public Image GetTR_clo;
    public Image GetTR_leg1;
    public Image GetTR_leg2;

    /// <summary>
    /// Which profile fact to reveal, from 0 to 5: name, birthday, speciality, hobby, hometown, age.
    /// </summary>
    private int Info_type;
    public Image Talk_Head;
    public Image Talk_Clo;
    public Image Talk_Leg1;
    public Image Talk_Leg2;
    public Image HeartImg;
    public Text TalkingText;
    public Text Answer_0_text;
    public Text Answer_1_text;
    public Text name_t;
    public Text age_t;
    public Text hobby_t;
    public Text speciality_t;
    public Text hometown_t;
    public Text birthday_t;
    public Text Plusheart_t;
    public GameObject AnswerBtn_Obj;
    public GameObject Info_obj;
    public GameObject TalkingExitBtn;
    public GameObject Plusheart_obj;
    private string name_st;
    private string speciality;
    private string hobby;
    private string hometown;



    /// <summary>
    /// NowTalkingNPC's name split at underscores. Index 0 is NPC or TR, index 1 is the area index,
    /// and index 3 is the trainee id for TR names.
    /// </summary>
    private string[] ObjName;
    private int WeTalked;
    /// <summary>
    /// Heart counts for the current partner, loaded from and saved to PlayerPrefs per area index or
    /// per trainee id.
    /// </summary>
    private int NPC_heart;
    private int TR_heart;
    /// <summary>
    /// First row of the current five-row question block in the downtown text table.
    /// </summary>
    private int Q_TextNumber;
    /// <summary>
    /// 0 or 1: which answer button shows the correct reply.
    /// </summary>
    private int RightAnswer;

    public GameObject NPC_reward_window;
    public Text Reward_amount_t;
    public Text Reward_main_t;
    public Text Reward_title_t;
    public Text Reward_Ok_t;
    private int Reward_Emeralds;

    /// <summary>
    /// Codes written for a cast trainee: rank ss or p, sex m or f.
    /// </summary>
    private string Result_Rank;
    private string Result_Sex;

    //노티
    private GameObject Noti;
    private GameObject Noti_r;

    /// <summary>
    /// One unit vector per step for the held direction, or zero when standing.
    /// </summary>
    Vector3 moveDir = Vector3.zero;

    private GameObject parent;


    /// <summary>
    /// Order matters here. The downtown text table loads before any dialog row is read.
    /// SetTR_Number runs before SetNPC_0 because spawning checks NowCanTR_Number and names the
    /// trainee with TR_Number. Char_Y is cleared before spawning appends to it. The repeating calls
    /// start after one second, so the first depth sort and the first clock tick both come after the
    /// scene is built.
    /// </summary>
    void Start()
    {
        // The language code is kept as a string such as "1" and used directly as the column key in
        // every text lookup below.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // This table holds all downtown lines: passer-by chatter from row 0, trainee chatter from
        // row 45, and five-row question blocks from row 90.
        text_controll.data_downtown = CSVReader.Read("downtown");
        Event_controller.NoEventTrue();
        CanMOVE = true;
        // Both background layers start at local y 1270, the upper clamp used in FixedUpdate, so
        // the view opens at that edge of the map.
        BG_obj.transform.localPosition = new Vector3(0, 1270, 0);
        BG_obj_2.transform.localPosition = new Vector3(0, 1270, 0);
        // Standing still; FixedUpdate adds no movement until a direction button changes this
        // shared static.
        _CD_D = CD_D.S;

        SetIdolHair_D();// head,cloth,arms 정렬 및 스프라이트 초기화
        Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_a_d");
        Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_a_d");
        // Being static, this flag would otherwise keep its value from an earlier downtown visit.
        Coll_Stay = false; //콜라이더 충돌 확인
        // The office view stays hidden while downtown is open; Btn_Exit_Downtown shows it again.
        Main_controll.OFFICE_OBj.SetActive(false);


        Char_Y.Clear();
        SetTR_Number();
        SetNPC_0();
        // Check_Y re-layers the spawned characters every 0.5 seconds so their drawing order
        // follows the player's height.
        InvokeRepeating("Check_Y", 1f, 0.5f);

        //시간세기
        Total_S = 30;
        // With Total_S at 30, the first tick, one second in, shows 0:30, and the clock then counts
        // down to 0:00 before the end window opens.
        InvokeRepeating("Timer_cont", 1f, 1f);

        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
        // Only the value 1 lifts the timer to y 1140. Any other value, including the default 0 for
        // a missing key, puts it at y 864.
        if (shop_controll.BUFF_AD == 1)
        {
            Timer_Tr.GetComponent<RectTransform>().localPosition = new Vector3(35, 1140, 0);
        }
        else
        {
            Timer_Tr.GetComponent<RectTransform>().localPosition = new Vector3(35, 864, 0);
        }
    }

    /// <summary>
    /// Called once a second by InvokeRepeating. It formats the remaining seconds first and
    /// decrements afterwards, so the display shows the count before this tick.
    /// </summary>
    public void Timer_cont()
    {
        // Minutes and seconds come from integer division: 65 gives 1 and 5, shown as 1:05, and 30
        // gives 0 and 30, shown as 0:30.
        Time_M = Total_S / 60;
        Time_S = Total_S - (Time_M * 60);
        if (Time_S >= 10)
        {
            Timer_t.text = string.Format("{0}:{1}", Time_M, Time_S);
        }
        // Single-digit seconds get a leading zero, so 5 seconds shows as 0:05 rather than 0:5.
        if (Time_S < 10)
        {
            Timer_t.text = string.Format("{0}:0{1}", Time_M, Time_S);
        }
        Total_S--;
        // Checked after the decrement, so the warning sound plays on the ticks that show 0:05 down
        // to 0:00; on the 0:05 tick, Total_S goes from 5 to 4.
        if (Total_S < 5)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_3();
        }

        // Total_S reaches -1 on the tick that showed 0:00, so the clock stops and the end window
        // opens right after the last second is displayed.
        if (Total_S < 0)
        {
            CancelInvoke("Timer_cont");
            OpenEndWindow();
        }
    }

    /// <summary>
    /// Plays a notice sound and fills the end window's title, body and button from rows of the
    /// shared text table before showing it.
    /// </summary>
    public void OpenEndWindow()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();

        // Sets the static talking flag that Btn_Exit_TalkingBox clears; opening the end window
        // leaves it set.
        CastingDirector.NowCDisTalking = true;

        EndWindowTitle.text = string.Format("{0}", (string)text_controll.data[99][setting_controll.lang_int]);//타이틀
        EndWindowContent_t.text = string.Format("{0}", (string)text_controll.data[2241][setting_controll.lang_int]);
        EndOk_t.text = string.Format("{0}", (string)text_controll.data[103][setting_controll.lang_int]); //버튼명
        EndWindow.SetActive(true);
    }

    // 이동을 위한 이벤트
    private void FixedUpdate()
    {
        // Each physics step rebuilds moveDir for the held direction and swaps sprites and animator
        // once per direction change. It then moves the character, decides from the collision flags
        // whether the map may scroll, and scrolls and clamps it.
        moveDir = Vector3.zero;




        //움직이는 관련 스크립트

        if (_CD_D != CD_D.S)
        {
            // changeD gates the sprite and Animator swap, so Resources.Load runs once per new
            // direction instead of every step.
            if (_CD_D == CD_D.U)
            {
                moveDir += Vector3.up * 1;
                if (!changeD)
                {
                    SetIdolHair_U();
                    CD_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Char_Animation/Me_Idol_walk_U") as RuntimeAnimatorController;
                    changeD = true;
                }
            }

            if (_CD_D == CD_D.D)
            {
                moveDir += Vector3.down * 1;
                if (!changeD)
                {
                    SetIdolHair_D();
                    CD_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Char_Animation/Me_Idol_walk_U") as RuntimeAnimatorController;
                    changeD = true;
                }
            }
            if (_CD_D == CD_D.L)
            {
                moveDir += Vector3.left * 1;
                if (!changeD)
                {
                    SetIdolHair_L();
                    CD_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Char_Animation/Me_Idol_walk_L") as RuntimeAnimatorController;
                    changeD = true;
                }
            }
            if (_CD_D == CD_D.R)
            {
                moveDir += Vector3.right * 1;
                if (!changeD)
                {
                    SetIdolHair_R();
                    CD_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Char_Animation/Me_Idol_walk_R") as RuntimeAnimatorController;
                    changeD = true;
                }
            }
        }
        else
        {
            // Btn_STOP does not clear changeD, so after a stop the standing controller loads only
            // once SetDown clears it two seconds later.
            if (!changeD)
            {
                CD_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Char_Animation/Train_Me_Anim") as RuntimeAnimatorController;
                CD_obj.GetComponent<Animator>().Play("defalt_trainAnim");
                changeD = true;
            }
        }

        // The character moves at 0.8 units per second in world space whether or not the map may
        // scroll; the map below moves the other way at 1.3.
        CD_obj.transform.position += moveDir * Time.deltaTime * 0.8f;

        // While touching something, Garo_Move alone leaves left and right open, and Sero_Move
        // alone leaves up and down open. With neither set, scrolling is blocked.
        if (Coll_Stay)
        {
            if (Garo_Move)
            {
                if (_CD_D == CD_D.L || _CD_D == CD_D.R)
                {
                    CanMOVE = true;
                }
                if (_CD_D == CD_D.U || _CD_D == CD_D.D)
                {
                    CanMOVE = false;
                }
            }

            if (Sero_Move)
            {
                if (_CD_D == CD_D.L || _CD_D == CD_D.R)
                {
                    CanMOVE = false;
                }
                if (_CD_D == CD_D.U || _CD_D == CD_D.D)
                {
                    CanMOVE = true;
                }
            }

            if (!Garo_Move && !Sero_Move)
            {
                CanMOVE = false;
            }
        }
        else
        {
            // With no contact, scrolling is allowed in every direction.
            CanMOVE = true;
        }

        if (CanMOVE)
        {
            // These nested checks pass while the map is inside x -553..547 and y -1864..1270. The
            // clamps after each move keep it there, starting from Start's (0, 1270).
            if (BG_obj.localPosition.x >= -553)
            {
                if (BG_obj.localPosition.x <= 547)
                {
                    if (BG_obj.localPosition.y >= -1864)
                    {
                        if (BG_obj.localPosition.y <= 1270)
                        {
                            // Subtracting moveDir slides the map opposite to the walk, so pressing
                            // up lowers its y. The move is made in world space, but the bounds
                            // below are checked in local space.
                            BG_obj.transform.position -= moveDir * Time.deltaTime * 1.3f;
                            // Each axis is clamped on its own: a step that would take y to 1275 is
                            // set back to 1270 while x keeps its new value.
                            if (BG_obj.localPosition.y > 1270)
                            {
                                BG_obj.localPosition = new Vector3(BG_obj.localPosition.x, 1270, 0);
                            }
                            if (BG_obj.localPosition.y < -1864)
                            {
                                BG_obj.localPosition = new Vector3(BG_obj.localPosition.x, -1864, 0);
                            }
                            if (BG_obj.localPosition.x > 547)
                            {
                                BG_obj.localPosition = new Vector3(547, BG_obj.localPosition.y, 0);
                            }
                            if (BG_obj.localPosition.x < -553)
                            {
                                BG_obj.localPosition = new Vector3(-553, BG_obj.localPosition.y, 0);
                            }
                            //배경에 위치를 지속적으로 적용시킴
                            BG_obj_2.transform.localPosition = BG_obj.transform.localPosition;
                            // Both character parents copy the clamped map position, so characters
                            // placed at slot coordinates stay fixed to the map and Check_Y can
                            // compare their local y with the player's map y.
                            NPC_P_front.transform.localPosition = BG_obj.transform.localPosition;
                            NPC_P_back.transform.localPosition = BG_obj.transform.localPosition;
                        }
                    }
                }
            }
        }
    }
    //조이스틱 이벤트
    public void Btn_UP()
    {
        // Each direction button plays a click and stores the direction in the shared static. It
        // clears changeD so the next FixedUpdate swaps sprites and animator, and cancels any
        // SetDown still pending from a stop.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Debug.Log("Btn_UP");
        _CD_D = CD_D.U;
        changeD = false;
        CancelInvoke("SetDown");
    }
    public void Btn_DOWN()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        _CD_D = CD_D.D;
        changeD = false;
        CancelInvoke("SetDown");
    }
    public void Btn_LEFT()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        _CD_D = CD_D.L;
        changeD = false;
        CancelInvoke("SetDown");
    }
    public void Btn_RIGHT()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        _CD_D = CD_D.R;
        changeD = false;
        CancelInvoke("SetDown");
    }

    /// <summary>
    /// Ends any joystick drag through the JoyStick component; the stored direction is not changed
    /// here.
    /// </summary>
    public void EvnentExit()
    {
        _JoyStick.DragEnd();
    }

    /// <summary>
    /// The standing state starts at once, but the character turns to face down only after two
    /// seconds; pressing a direction within that time cancels the turn.
    /// </summary>
    public void Btn_STOP() //스톱은 투명배경으로 씌워준 버튼이며 비상용임
    {
        _CD_D = CD_D.S;
        Invoke("SetDown", 2);
    }


    /// <summary>
    /// Faces the character down and clears changeD. If the direction is still standing, the next
    /// FixedUpdate then loads the standing animator.
    /// </summary>
    public void SetDown()
    {
        SetIdolHair_D();
        changeD = false;
    }

    /// <summary>
    /// Schedules the same two-second SetDown that Btn_STOP uses, from outside this class.
    /// </summary>
    public void Invoke_SetDown()
    {
        Invoke("SetDown", 2);
    }

    /// <summary>
    /// Cancels a pending SetDown from outside this class, as the direction buttons do for
    /// themselves.
    /// </summary>
    public void CancelInvoke_SetDown()
    {
        CancelInvoke("SetDown");
    }



    /// <summary>
    /// Back view. The arms become first siblings, so under Unity UI ordering they render before,
    /// and so behind, their sibling images; the other three views make them last siblings and draw
    /// them in front.
    /// </summary>
    public void SetIdolHair_U()
    {
        Head.sprite = Resources.Load<Sprite>("Character/Manager/CD_d");
        Clo.sprite = Resources.Load<Sprite>("Character/Manager/CD_0_c");
        arm1.transform.SetAsFirstSibling();
        arm2.transform.SetAsFirstSibling();
    }


    /// <summary>
    /// Front view, used at start and by SetDown.
    /// </summary>
    public void SetIdolHair_D()
    {
        Head.sprite = Resources.Load<Sprite>("Character/Manager/CD_b");
        Clo.sprite = Resources.Load<Sprite>("Character/Manager/CD_0_a");
        arm1.transform.SetAsLastSibling();
        arm2.transform.SetAsLastSibling();
    }


    public void SetIdolHair_L()
    {
        Head.sprite = Resources.Load<Sprite>("Character/Manager/CD_c");
        Clo.sprite = Resources.Load<Sprite>("Character/Manager/CD_0_b");
        arm1.transform.SetAsLastSibling();
        arm2.transform.SetAsLastSibling();
    }
    /// <summary>
    /// Shares the side clothing sprite with the left view; only the head sprite differs.
    /// </summary>
    public void SetIdolHair_R()
    {
        Head.sprite = Resources.Load<Sprite>("Character/Manager/CD_a");
        Clo.sprite = Resources.Load<Sprite>("Character/Manager/CD_0_b");
        arm1.transform.SetAsLastSibling();
        arm2.transform.SetAsLastSibling();
    }


    /// <summary>
    /// Scans the saved roster and every saved group member for the special ids 146 to 151 and
    /// collects the unowned ones. It then picks one of them at random into TR_Number for this
    /// visit.
    /// </summary>
    public void SetTR_Number()
    {
        NowCanTR_Number.Clear();
        // The flags are reset so a second call does not keep owned marks from an earlier scan.
        TR_ss6_146 = 0;
        TR_ss7_147 = 0;
        TR_ss8_148 = 0;
        TR_ss9_149 = 0;
        TR_p0_150 = 0;
        TR_p1_151 = 0;
        // The loop count comes from saved data. Each stored entry must parse as an integer, since
        // int.Parse throws on text that is not a number, including the empty string returned for a
        // missing key.
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
        for (int i = 0; i < manage_Trainee.NumofTrainees; i++)
        {
            string TR_number = PlayerPrefs.GetString("Trainee_Numbers_" + i);
            if (int.Parse(TR_number) == 146)
            { TR_ss6_146 = 1; }
            if (int.Parse(TR_number) == 147)
            { TR_ss7_147 = 1; }
            if (int.Parse(TR_number) == 148)
            { TR_ss8_148 = 1; }
            if (int.Parse(TR_number) == 149)
            { TR_ss9_149 = 1; }
            if (int.Parse(TR_number) == 150)
            { TR_p0_150 = 1; }
            if (int.Parse(TR_number) == 151)
            { TR_p1_151 = 1; }
        }

        // Groups default to 1 when the key is missing and each group's member count defaults to 0,
        // so an empty save scans nothing here.
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups", 1);
        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            int NumOfId = PlayerPrefs.GetInt("NumofIdols_" + i);
            for (int U = 0; U < NumOfId; U++)
            {
                string TR_number = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + U);
                if (int.Parse(TR_number) == 146)
                { TR_ss6_146 = 1; }
                if (int.Parse(TR_number) == 147)
                { TR_ss7_147 = 1; }
                if (int.Parse(TR_number) == 148)
                { TR_ss8_148 = 1; }
                if (int.Parse(TR_number) == 149)
                { TR_ss9_149 = 1; }
                if (int.Parse(TR_number) == 150)
                { TR_p0_150 = 1; }
                if (int.Parse(TR_number) == 151)
                { TR_p1_151 = 1; }
            }
        }

        // Ids 146 to 149 are offered whenever they are unowned. For example, owning 146 and 148
        // leaves 147 and 149 in the list.
        if (TR_ss6_146 == 0)
        {
            NowCanTR_Number.Add(146);
        }
        if (TR_ss7_147 == 0)
        {
            NowCanTR_Number.Add(147);
        }
        if (TR_ss8_148 == 0)
        {
            NowCanTR_Number.Add(148);
        }
        if (TR_ss9_149 == 0)
        {
            NowCanTR_Number.Add(149);
        }


        // Ids 150 and 151 join the list only after all four of 146 to 149 are owned, whether as
        // trainees or as group members.
        if (TR_ss6_146 == 1 && TR_ss7_147 == 1 && TR_ss8_148 == 1 && TR_ss9_149 == 1)
        {
            if (TR_p0_150 == 0)
            {
                NowCanTR_Number.Add(150);
            }
            if (TR_p1_151 == 0)
            {
                NowCanTR_Number.Add(151);
            }
        }
        Debug.Log("추가연습생보유현황 " + TR_ss6_146 + "/" + TR_ss7_147 + "/" + TR_ss8_148 + "/" + TR_ss9_149 + "/" + TR_p0_150 + "/" + TR_p1_151);

        // An empty NowCanTR_Number means every scout is owned, so none is picked.
        // Random.Range(0, Count) returns an index from 0 to Count-1.
        if (NowCanTR_Number.Count > 0)
        {
            int rr2 = Random.Range(0, NowCanTR_Number.Count);
            TR_Number = NowCanTR_Number[rr2];
        }

        //추가연습생 조건이 갖춰지면 이번판에 추가연습생이 나온다
    }

    /// <summary>
    /// Draws index values 0 to 24 until one not already used by a passer-by comes up, then places
    /// the trainee with it. The shared field same ends true only when the scan found a match.
    /// Random_NPC is left holding the chosen index, which SetTrainee reads.
    /// </summary>
    public void SetTrainee_0()
    {
        while (true)
        {
            Random_NPC = Random.Range(0, 25);
            for (int e0 = 0; e0 < NPC_Number.Count; e0++)
            {
                if (NPC_Number[e0] == Random_NPC)
                {
                    same = true;
                    break;
                }
                if (NPC_Number[e0] != Random_NPC)
                {
                    same = false;
                }
            }
            if (same == false)
            {
                SetTrainee();
                break;
            }
        }
    }
    /// <summary>
    /// Places the special trainee in the area picked by Random_NPC: 0–1 Load, 2–5 Park, 6–9 Dunkin,
    /// 10–13 Sbuck, 14–17 Bera, 18–21 Seven, 22–24 Emart, each with its own slot arrays. When that
    /// area has no free slot, HaveFalse stays false, and the end of the method starts over through
    /// SetTrainee_0.
    /// </summary>
    public void SetTrainee()
    {
        Debug.Log("SetTrainee@@@@@==" + Random_NPC);
        if (Random_NPC >= 0 && Random_NPC < 2)
        {
            // The scan stops at the first free slot, so HaveFalse ends true exactly when the area
            // still has room.
            HaveFalse = false;
            for (int i = 0; i < Load_Position_b.Length; i++)
            {
                if (Load_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }
                if (Load_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }
            if (HaveFalse)
            {
                bool d = true;
                // Random picks repeat until they hit a free slot, which the scan above showed
                // exists. The slot is then marked taken so later spawns cannot reuse it.
                while (d)
                {
                    rp = Random.Range(0, 3);
                    if (Load_Position_b[rp] == false)
                    {
                        Load_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                // The prefab is loaded as a template so its localScale can be copied after
                // SetParent. SetParent keeps world scale by default, which would otherwise change
                // the clone's local scale under the new parent.
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/TR_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/TR_0"));
                _NPC.transform.SetParent(NPC_P_front.transform);
                // The name holds kind, area index, slot and trainee id, separated by underscores.
                // SetTalkingBox splits it, so TR_12_1_147 gives ObjName[3] = 147.
                _NPC.name = "TR_" + Random_NPC + "_" + rp + "_" + TR_Number;
                // Slot coordinates are local to the front parent, which FixedUpdate keeps at the
                // map's position, so the character scrolls with the map.
                _NPC.transform.localPosition = new Vector3(Load_Position[rp].x, Load_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                // Every spawned character is recorded here so Check_Y can layer it.
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }

        // Park area: five slots, picked with Random.Range(0, 5).
        if (Random_NPC >= 2 && Random_NPC < 6)
        {
            HaveFalse = false;
            for (int i = 0; i < Park_Position_b.Length; i++)
            {
                if (Park_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Park_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 5);
                    if (Park_Position_b[rp] == false)
                    {
                        Park_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/TR_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/TR_0"));
                _NPC.transform.SetParent(NPC_P_front.transform);
                _NPC.name = "TR_" + Random_NPC + "_" + rp + "_" + TR_Number;
                _NPC.transform.localPosition = new Vector3(Park_Position[rp].x, Park_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }


        if (Random_NPC >= 6 && Random_NPC < 10)
        {
            HaveFalse = false;
            for (int i = 0; i < Dunkin_Position_b.Length; i++)
            {
                if (Dunkin_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Dunkin_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 2);
                    if (Dunkin_Position_b[rp] == false)
                    {
                        Dunkin_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/TR_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/TR_0"));
                _NPC.transform.SetParent(NPC_P_front.transform);
                _NPC.name = "TR_" + Random_NPC + "_" + rp + "_" + TR_Number;
                _NPC.transform.localPosition = new Vector3(Dunkin_Position[rp].x, Dunkin_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }


        if (Random_NPC >= 10 && Random_NPC < 14)
        {
            HaveFalse = false;
            for (int i = 0; i < Sbuck_Position_b.Length; i++)
            {
                if (Sbuck_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Sbuck_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 2);
                    if (Sbuck_Position_b[rp] == false)
                    {
                        Sbuck_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/TR_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/TR_0"));
                _NPC.transform.SetParent(NPC_P_front.transform);
                _NPC.name = "TR_" + Random_NPC + "_" + rp + "_" + TR_Number;
                _NPC.transform.localPosition = new Vector3(Sbuck_Position[rp].x, Sbuck_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }
        if (Random_NPC >= 14 && Random_NPC < 18)
        {
            HaveFalse = false;
            for (int i = 0; i < Bera_Position_b.Length; i++)
            {
                if (Bera_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Bera_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 2);
                    if (Bera_Position_b[rp] == false)
                    {
                        Bera_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/TR_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/TR_0"));
                _NPC.transform.SetParent(NPC_P_front.transform);
                _NPC.name = "TR_" + Random_NPC + "_" + rp + "_" + TR_Number;
                _NPC.transform.localPosition = new Vector3(Bera_Position[rp].x, Bera_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }
        if (Random_NPC >= 18 && Random_NPC < 22)
        {
            HaveFalse = false;
            for (int i = 0; i < Seven_Position_b.Length; i++)
            {
                if (Seven_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Seven_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 2);
                    if (Seven_Position_b[rp] == false)
                    {
                        Seven_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/TR_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/TR_0"));
                _NPC.transform.SetParent(NPC_P_front.transform);
                _NPC.name = "TR_" + Random_NPC + "_" + rp + "_" + TR_Number;
                _NPC.transform.localPosition = new Vector3(Seven_Position[rp].x, Seven_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }
        // Emart area: three slots, like Load.
        if (Random_NPC >= 22 && Random_NPC < 25)
        {
            HaveFalse = false;
            for (int i = 0; i < Emart_Position_b.Length; i++)
            {
                if (Emart_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Emart_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 3);
                    if (Emart_Position_b[rp] == false)
                    {
                        Emart_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/TR_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/TR_0"));
                _NPC.transform.SetParent(NPC_P_front.transform);
                _NPC.name = "TR_" + Random_NPC + "_" + rp + "_" + TR_Number;
                _NPC.transform.localPosition = new Vector3(Emart_Position[rp].x, Emart_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }
        Debug.Log("HaveFalse==" + HaveFalse);
        // When the chosen area was full, nothing was spawned, so SetTrainee_0 draws another unused
        // index and tries again.
        if (HaveFalse == false)
        {
            SetTrainee_0();
            Debug.Log("연습생이 생성안됐음으로 다시 생성 시도 시작");
        }
    }


    /// <summary>
    /// Spawns 10 to 12 passers-by with distinct area indices, then the special trainee if
    /// SetTR_Number found one.
    /// </summary>
    public void SetNPC_0()
    {
        Random_NPC = Random.Range(0, 25);
        // Random.Range with integers excludes the upper bound, so the target count is 10, 11 or
        // 12.
        int NPC_maxint = Random.Range(10, 13);

        // On Start's call the list is still empty, so the first index needs no duplicate check;
        // the loop below compares each new draw with everything added so far.
        NPC_Number.Add(Random_NPC);

        SetNPC();


        // Each new distinct index is added and spawned until the list holds NPC_maxint entries. An
        // index whose area is already full still counts, so fewer characters than that may appear.
        while (true)
        {
            Random_NPC = Random.Range(0, 25);
            for (int e0 = 0; e0 < NPC_Number.Count; e0++)
            {
                if (NPC_Number[e0] == Random_NPC)
                {
                    same = true;
                    break;
                }
                if (NPC_Number[e0] != Random_NPC)
                {
                    same = false;
                }
            }
            if (same == false)
            {
                NPC_Number.Add(Random_NPC);
                SetNPC();
                if (NPC_Number.Count == NPC_maxint)
                {
                    break;
                }
            }
        }


        // The trainee is placed only when at least one special id is unowned, which is also the
        // only case where SetTR_Number set TR_Number.
        if (NowCanTR_Number.Count > 0)
        {
            SetTrainee_0();
        }
    }

    /// <summary>
    /// Places one passer-by for the current Random_NPC with the same area ranges and slot rules as
    /// SetTrainee, but from the NPC_0 prefab. When the area is full, nothing is spawned and no
    /// retry follows.
    /// </summary>
    public void SetNPC()
    {
        if (Random_NPC >= 0 && Random_NPC < 2)
        {
            HaveFalse = false;
            for (int i = 0; i < Load_Position_b.Length; i++)
            {
                if (Load_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }
                if (Load_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }
            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 3);
                    if (Load_Position_b[rp] == false)
                    {
                        Load_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/NPC_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/NPC_0"));
                _NPC.transform.SetParent(NPC_P_front.transform); //Downtown
                // Passer-by names hold kind, index and slot. SetTalkingBox uses the index,
                // ObjName[1], as the key of the saved heart count, so the same index keeps its
                // hearts across visits.
                _NPC.name = "NPC_" + Random_NPC + "_" + rp;
                _NPC.transform.localPosition = new Vector3(Load_Position[rp].x, Load_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }

        if (Random_NPC >= 2 && Random_NPC < 6)
        {
            HaveFalse = false;
            for (int i = 0; i < Park_Position_b.Length; i++)
            {
                if (Park_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Park_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 5);
                    if (Park_Position_b[rp] == false)
                    {
                        Park_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/NPC_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/NPC_0"));
                _NPC.transform.SetParent(NPC_P_front.transform); //Downtown
                _NPC.name = "NPC_" + Random_NPC + "_" + rp;
                _NPC.transform.localPosition = new Vector3(Park_Position[rp].x, Park_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }


        if (Random_NPC >= 6 && Random_NPC < 10)
        {
            HaveFalse = false;
            for (int i = 0; i < Dunkin_Position_b.Length; i++)
            {
                if (Dunkin_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Dunkin_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 2);
                    if (Dunkin_Position_b[rp] == false)
                    {
                        Dunkin_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/NPC_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/NPC_0"));
                _NPC.transform.SetParent(NPC_P_front.transform); //Downtown
                _NPC.name = "NPC_" + Random_NPC + "_" + rp;
                _NPC.transform.localPosition = new Vector3(Dunkin_Position[rp].x, Dunkin_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }


        if (Random_NPC >= 10 && Random_NPC < 14)
        {
            HaveFalse = false;
            for (int i = 0; i < Sbuck_Position_b.Length; i++)
            {
                if (Sbuck_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Sbuck_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 2);
                    if (Sbuck_Position_b[rp] == false)
                    {
                        Sbuck_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/NPC_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/NPC_0"));
                _NPC.transform.SetParent(NPC_P_front.transform); //Downtown
                _NPC.name = "NPC_" + Random_NPC + "_" + rp;
                _NPC.transform.localPosition = new Vector3(Sbuck_Position[rp].x, Sbuck_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }
        if (Random_NPC >= 14 && Random_NPC < 18)
        {
            HaveFalse = false;
            for (int i = 0; i < Bera_Position_b.Length; i++)
            {
                if (Bera_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Bera_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 2);
                    if (Bera_Position_b[rp] == false)
                    {
                        Bera_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/NPC_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/NPC_0"));
                _NPC.transform.SetParent(NPC_P_front.transform); //Downtown
                _NPC.name = "NPC_" + Random_NPC + "_" + rp;
                _NPC.transform.localPosition = new Vector3(Bera_Position[rp].x, Bera_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }
        if (Random_NPC >= 18 && Random_NPC < 22)
        {
            HaveFalse = false;
            for (int i = 0; i < Seven_Position_b.Length; i++)
            {
                if (Seven_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Seven_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 2);
                    if (Seven_Position_b[rp] == false)
                    {
                        Seven_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/NPC_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/NPC_0"));
                _NPC.transform.SetParent(NPC_P_front.transform); //Downtown
                _NPC.name = "NPC_" + Random_NPC + "_" + rp;
                _NPC.transform.localPosition = new Vector3(Seven_Position[rp].x, Seven_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }
        if (Random_NPC >= 22 && Random_NPC < 25)
        {
            HaveFalse = false;
            for (int i = 0; i < Emart_Position_b.Length; i++)
            {
                if (Emart_Position_b[i] == false)
                {
                    HaveFalse = true;
                    break;
                }

                if (Emart_Position_b[i] == true)
                {
                    HaveFalse = false;
                }
            }

            if (HaveFalse)
            {
                bool d = true;
                while (d)
                {
                    rp = Random.Range(0, 3);
                    if (Emart_Position_b[rp] == false)
                    {
                        Emart_Position_b[rp] = true;
                        d = false;
                        break;
                    }
                }
                _NPC2 = (GameObject)Resources.Load("Prefab/Downtown/NPC_0");
                _NPC = (GameObject)Instantiate(Resources.Load("Prefab/Downtown/NPC_0"));
                _NPC.transform.SetParent(NPC_P_front.transform); //Downtown
                _NPC.name = "NPC_" + Random_NPC + "_" + rp;
                _NPC.transform.localPosition = new Vector3(Emart_Position[rp].x, Emart_Position[rp].y, 0);
                _NPC.transform.localScale = _NPC2.transform.localScale;
                Char_obj.Add(_NPC);
                Char_Y.Add(_NPC.transform.localPosition.y);
            }
        }
    }

    /// <summary>
    /// Sorts all spawned characters by local y. Those at or above the player's map y go under the
    /// back parent and those below it under the front parent. Siblings are then re-ordered so lower
    /// characters draw over higher ones.
    /// </summary>
    public void Check_Y()
    {
        // The y values are rebuilt from current positions on each call instead of being kept from
        // spawning.
        Char_Y.Clear();
        for (int i = 0; i < Char_obj.Count; i++)
        {
            Char_Y.Add(Char_obj[i].transform.localPosition.y);
        }
        Char_Y.Sort();

        // Player y in map space: character local y minus map local y. With the map at 1270 and the
        // character at 0, My_Y is -1270, so an NPC at y -1200 goes behind.
        My_Y = CD_obj.transform.localPosition.y - BG_obj.transform.localPosition.y;
        for (int i = 0; i < Char_Y.Count; i++)
        {
            if (My_Y <= Char_Y[i])
            {
                for (int f = 0; f < Char_obj.Count; f++)
                {
                    // Characters are matched to sorted values by truncated y, so two characters
                    // whose y truncates to the same integer move together.
                    if ((int)Char_Y[i] == (int)Char_obj[f].transform.localPosition.y)
                    {
                        Char_obj[f].transform.SetParent(NPC_P_back.transform);
                    }
                }
            }
            if (My_Y > Char_Y[i])
            {
                for (int f = 0; f < Char_obj.Count; f++)
                {
                    if ((int)Char_Y[i] == (int)Char_obj[f].transform.localPosition.y)
                    {
                        Char_obj[f].transform.SetParent(NPC_P_front.transform);
                    }
                }
            }
        }

        for (int i = 0; i < Char_Y.Count; i++)//위에 잠깐 숨어있던 npc들을 맨 앞에 배치하여 정렬
        {
            for (int f = 0; f < Char_obj.Count; f++)
            {
                if ((int)Char_Y[i] == (int)Char_obj[f].transform.localPosition.y)
                {
                    // Going up the ascending list and making each match the first sibling leaves
                    // the highest y first and the lowest y last, so lower characters draw on top
                    // within each parent.
                    Char_obj[f].transform.SetAsFirstSibling();
                }
            }
        }
    }

    /// <summary>
    /// NowTalkingNPC must already reference the character being talked to, since SetTalkingBox
    /// reads its name and components. Joystick input is switched off and any drag ended before the
    /// box is filled.
    /// </summary>
    public void Open_TalkingBox()
    {
        _JoyStick.Stick.GetComponent<EventTrigger>().enabled = false;
        _JoyStick.DragEnd();
        SetTalkingBox();
        TalkingBox.SetActive(true);
    }

    /// <summary>
    /// Closes the dialog, switches joystick input back on and tells the partner, through its own
    /// component, to move again. For a trainee it then checks whether a profile fact is due, using
    /// the TR_heart left by SetTalkingBox or by an answer button.
    /// </summary>
    public void Btn_Exit_TalkingBox()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        TalkingBox.SetActive(false);
        Plusheart_obj.SetActive(false);
        _JoyStick.Stick.GetComponent<EventTrigger>().enabled = true;
        if (ObjName[0] == "NPC")
        {
            NowTalkingNPC.GetComponent<NPC_0>().ReMove_byCD();
        }

        if (ObjName[0] == "TR")
        {
            NowTalkingNPC.GetComponent<TR_0>().ReMove_byCD();
            Get_TR_Info();
        }

        // Clears the static talking flag that OpenEndWindow also sets.
        CastingDirector.NowCDisTalking = false;
    }

    /// <summary>
    /// Reveals a fact when TR_heart sits exactly on a reveal point, mapped in order to types 0 to
    /// 5. Ids below 150 use 5, 15, 25, 35, 45 and 48; ids 150 and up use 5, 15, 35, 55, 75 and 95.
    /// </summary>
    public void Get_TR_Info()
    {
        bool open = false;

        if (int.Parse(ObjName[3]) < 150)
        {
            if (TR_heart == 5)
            {
                Info_type = 0;
                open = true;
            }
            if (TR_heart == 15)
            {
                Info_type = 1;
                open = true;
            }
            if (TR_heart == 25)
            {
                Info_type = 2;
                open = true;
            }
            if (TR_heart == 35)
            {
                Info_type = 3;
                open = true;
            }
            if (TR_heart == 45)
            {
                Info_type = 4;
                open = true;
            }
            if (TR_heart == 48)
            {
                Info_type = 5;
                open = true;
            }
        }

        if (int.Parse(ObjName[3]) >= 150)
        {
            if (TR_heart == 5)
            {
                Info_type = 0;
                open = true;
            }
            if (TR_heart == 15)
            {
                Info_type = 1;
                open = true;
            }
            if (TR_heart == 35)
            {
                Info_type = 2;
                open = true;
            }
            if (TR_heart == 55)
            {
                Info_type = 3;
                open = true;
            }
            if (TR_heart == 75)
            {
                Info_type = 4;
                open = true;
            }
            if (TR_heart == 95)
            {
                Info_type = 5;
                open = true;
            }
        }

        // Each fact is shown once per trainee; its saved flag is set only after the popup opens.
        // With no matching point, open stays false and nothing is shown or saved, even though
        // Info_type still holds an older value.
        int Opended = PlayerPrefs.GetInt("GetTR_Info_Type_" + Info_type + "_" + ObjName[3], 0);

        if (Opended == 0)
        {
            if (open)
            {
                Open_GetTR_Info();
                PlayerPrefs.SetInt("GetTR_Info_Type_" + Info_type + "_" + ObjName[3], 1);
            }
        }
    }

    /// <summary>
    /// Loads the trainee's localized name and profile strings and builds a three-line message for
    /// Info_type. It then pauses the countdown and shows the popup; Btn_Exit_GetTR_Info restarts
    /// the countdown.
    /// </summary>
    public void Open_GetTR_Info()
    {
        int trainee_age = PlayerPrefs.GetInt("Me_Idol_age_" + ObjName[3]);
        string trainee_birthday = PlayerPrefs.GetString("Me_Idol_birthday_" + ObjName[3]);
        // The saved birthday is split at a slash into month and day, and both parts are read, so a
        // value without a slash throws IndexOutOfRangeException.
        string[] trainee_birthday_tokens = trainee_birthday.Split('/');
        string birthdayM = trainee_birthday_tokens[0];
        string birthdayD = trainee_birthday_tokens[1];

        // Language codes 1 to 9 choose the stage-name key and the profile tables. Codes 5 and 6
        // set only the name, so hometown, hobby and speciality keep whatever the fields held
        // before.
        if (setting_controll.lang_int == "1")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_kr");
            hometown = MainPlayerprefs.BCD_home_kr[int.Parse(ObjName[3])];
            hobby = MainPlayerprefs.BCD_hobby_kr[int.Parse(ObjName[3])];
            speciality = MainPlayerprefs.BCD_speciality_kr[int.Parse(ObjName[3])];
        }
        if (setting_controll.lang_int == "2")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_eng");
            hometown = MainPlayerprefs.BCD_home_eng[int.Parse(ObjName[3])];
            hobby = MainPlayerprefs.BCD_hobby_eng[int.Parse(ObjName[3])];
            speciality = MainPlayerprefs.BCD_speciality_eng[int.Parse(ObjName[3])];
        }
        if (setting_controll.lang_int == "3")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_port");
            hometown = MainPlayerprefs.BCD_home_port[int.Parse(ObjName[3])];
            hobby = MainPlayerprefs.BCD_hobby_port[int.Parse(ObjName[3])];
            speciality = MainPlayerprefs.BCD_speciality_port[int.Parse(ObjName[3])];
        }
        if (setting_controll.lang_int == "4")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_jp");
            hometown = MainPlayerprefs.BCD_home_jp[int.Parse(ObjName[3])];
            hobby = MainPlayerprefs.BCD_hobby_jp[int.Parse(ObjName[3])];
            speciality = MainPlayerprefs.BCD_speciality_jp[int.Parse(ObjName[3])];
        }
        if (setting_controll.lang_int == "5")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_ch");
        }
        if (setting_controll.lang_int == "6")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_ch_b");
        }
        if (setting_controll.lang_int == "7")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_tl");
            hometown = MainPlayerprefs.BCD_home_tl[int.Parse(ObjName[3])];
            hobby = MainPlayerprefs.BCD_hobby_tl[int.Parse(ObjName[3])];
            speciality = MainPlayerprefs.BCD_speciality_tl[int.Parse(ObjName[3])];
        }
        if (setting_controll.lang_int == "8")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_ind");
            hometown = MainPlayerprefs.BCD_home_ind[int.Parse(ObjName[3])];
            hobby = MainPlayerprefs.BCD_hobby_ind[int.Parse(ObjName[3])];
            speciality = MainPlayerprefs.BCD_speciality_ind[int.Parse(ObjName[3])];
        }
        if (setting_controll.lang_int == "9")
        {
            name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_esp");
            hometown = MainPlayerprefs.BCD_home_esp[int.Parse(ObjName[3])];
            hobby = MainPlayerprefs.BCD_hobby_esp[int.Parse(ObjName[3])];
            speciality = MainPlayerprefs.BCD_speciality_esp[int.Parse(ObjName[3])];
        }

        // Portrait hair and clothing sprites are built from the trainee's ids, and its leg sprites
        // are copied from its own images.
        GetTR_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + NowTalkingNPC.GetComponent<TR_0>().BasicHairID + "_b");
        GetTR_clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NowTalkingNPC.GetComponent<TR_0>().CloID + "_a");
        GetTR_leg1.sprite = NowTalkingNPC.GetComponent<TR_0>().Leg1.sprite;
        GetTR_leg2.sprite = NowTalkingNPC.GetComponent<TR_0>().Leg2.sprite;

        Get_TR_title_t.text = string.Format("{0}", (string)text_controll.data[2242][setting_controll.lang_int]);
        if (Info_type == 0)
        {
            // Languages 1 and 4 put the fact label before the shared suffix row and the others put
            // it after. The quoted third line carries the revealed value.
            if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[51][setting_controll.lang_int] + (string)text_controll.data[2243][setting_controll.lang_int], (string)text_controll.data[2244][setting_controll.lang_int] + (string)text_controll.data[51][setting_controll.lang_int], name_st);
            }
            else
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[2243][setting_controll.lang_int] + (string)text_controll.data[51][setting_controll.lang_int], (string)text_controll.data[2244][setting_controll.lang_int] + (string)text_controll.data[51][setting_controll.lang_int], name_st);
            }
        }

        if (Info_type == 1)
        {
            if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
            {
                // For the birthday, languages 1 and 4 give month then day and the others give day
                // then month, each number followed by its unit row.
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[2238][setting_controll.lang_int] + (string)text_controll.data[2243][setting_controll.lang_int], name_st + (string)text_controll.data[726][setting_controll.lang_int] + (string)text_controll.data[2238][setting_controll.lang_int], birthdayM + (string)text_controll.data[390][setting_controll.lang_int] + birthdayD + (string)text_controll.data[443][setting_controll.lang_int]);
            }
            else
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[2243][setting_controll.lang_int] + (string)text_controll.data[2238][setting_controll.lang_int], name_st + (string)text_controll.data[726][setting_controll.lang_int] + (string)text_controll.data[2238][setting_controll.lang_int], birthdayD + (string)text_controll.data[443][setting_controll.lang_int] + birthdayM + (string)text_controll.data[390][setting_controll.lang_int]);
            }

        }
        if (Info_type == 2)
        {
            if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[2236][setting_controll.lang_int] + (string)text_controll.data[2243][setting_controll.lang_int], name_st + (string)text_controll.data[726][setting_controll.lang_int] + (string)text_controll.data[2236][setting_controll.lang_int], speciality);
            }
            else
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[2243][setting_controll.lang_int] + (string)text_controll.data[2236][setting_controll.lang_int], name_st + (string)text_controll.data[726][setting_controll.lang_int] + (string)text_controll.data[2236][setting_controll.lang_int], speciality);
            }
        }
        if (Info_type == 3)
        {
            if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[2235][setting_controll.lang_int] + (string)text_controll.data[2243][setting_controll.lang_int], name_st + (string)text_controll.data[726][setting_controll.lang_int] + (string)text_controll.data[2235][setting_controll.lang_int], hobby);
            }
            else
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[2243][setting_controll.lang_int] + (string)text_controll.data[2235][setting_controll.lang_int], name_st + (string)text_controll.data[726][setting_controll.lang_int] + (string)text_controll.data[2235][setting_controll.lang_int], hobby);
            }
        }
        if (Info_type == 4)
        {
            if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[2237][setting_controll.lang_int] + (string)text_controll.data[2243][setting_controll.lang_int], name_st + (string)text_controll.data[726][setting_controll.lang_int] + (string)text_controll.data[2237][setting_controll.lang_int], hometown);
            }
            else
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[2243][setting_controll.lang_int] + (string)text_controll.data[2237][setting_controll.lang_int], name_st + (string)text_controll.data[726][setting_controll.lang_int] + (string)text_controll.data[2237][setting_controll.lang_int], hometown);
            }
        }
        if (Info_type == 5)
        {
            if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[123][setting_controll.lang_int] + (string)text_controll.data[2243][setting_controll.lang_int], name_st + (string)text_controll.data[726][setting_controll.lang_int] + (string)text_controll.data[123][setting_controll.lang_int], trainee_age);
            }
            else
            {
                Get_TR_content_t.text = string.Format("{0}\n{1}\n'{2}'", (string)text_controll.data[2243][setting_controll.lang_int] + (string)text_controll.data[123][setting_controll.lang_int], name_st + (string)text_controll.data[726][setting_controll.lang_int] + (string)text_controll.data[123][setting_controll.lang_int], trainee_age);
            }
        }
        // The countdown is paused while the popup is open. Btn_Exit_GetTR_Info restarts it, and
        // the restarted clock waits one second before its next tick.
        CancelInvoke("Timer_cont");
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
        Get_TR_INfoEvent.SetActive(true);
    }

    public void Btn_Exit_GetTR_Info()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Get_TR_INfoEvent.SetActive(false);
        InvokeRepeating("Timer_cont", 1f, 1f);
        // Closing a reveal adds 5 to Money_controll.alone and then calls G_controll.
        Money_controll.alone += 5;
        Money_controll.G_controll();
    }

    /// <summary>
    /// Restores the office view and the event state that Start changed, then destroys this downtown
    /// object.
    /// </summary>
    public void Btn_Exit_Downtown()
    {
        Event_controller.NoEventFalse();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Main_controll.OFFICE_OBj.SetActive(true);
        Destroy(this.gameObject);
    }


    /// <summary>
    /// Fills the dialog for NowTalkingNPC by the first field of its name. NPC gets a heart and a
    /// chatter line. TR gets chatter or a milestone question, its info panel and a heart update.
    /// </summary>
    public void SetTalkingBox()
    {
        ObjName = NowTalkingNPC.name.Split('_');
        if (ObjName[0] == "NPC")
        {
            Info_obj.SetActive(false);
            Talk_Head.sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/" + NowTalkingNPC.GetComponent<NPC_0>().HeadID);
            Talk_Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NowTalkingNPC.GetComponent<NPC_0>().CloID + "_a");
            Talk_Leg1.sprite = NowTalkingNPC.GetComponent<NPC_0>().Leg1.sprite;
            Talk_Leg2.sprite = NowTalkingNPC.GetComponent<NPC_0>().Leg2.sprite;

            // Passer-by hearts are stored per area index and default to 0.
            NPC_heart = PlayerPrefs.GetInt("NPC_heart_" + ObjName[1], 0);
            // The +1 popup and sound appear only below 50, but the count is raised and saved on
            // every talk, so it keeps growing past 50.
            if (NPC_heart < 50)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().levelup();
                Plusheart_t.text = "+ 1";
                Plusheart_obj.SetActive(true);
            }

            NPC_heart++;
            PlayerPrefs.SetInt("NPC_heart_" + ObjName[1], NPC_heart);
            Debug.Log("NPC_N=" + ObjName[1] + "/" + NPC_heart);



            // Rewards come at exactly 10, 20, 30, 40 and 50 hearts. The count only grows, so talks
            // after 50 pay nothing more.
            if (NPC_heart == 10)
            {
                NPC_Reward();
            }
            if (NPC_heart == 20)
            {
                NPC_Reward();
            }
            if (NPC_heart == 30)
            {
                NPC_Reward();
            }
            if (NPC_heart == 40)
            {
                NPC_Reward();
            }
            if (NPC_heart == 50)
            {
                NPC_Reward();
            }


            // The bar fills over 50 hearts: 20 hearts shows 0.4.
            HeartImg.fillAmount = (float)NPC_heart / 50;

            // rr picks one of nine lines inside the block chosen below.
            int rr = Random.Range(0, 9);
            // Integer division happens before the float store, so r is a whole number. Hearts 0–17
            // use rows 0–8; from 18, r picks a block of nine. For example, heart 20 gives r 2 and
            // rows 18–26. r stops at 4, so passer-by lines never go past row 44.
            float r = Mathf.Min(NPC_heart / 9, 4);
            if (r <= 1)
            {
                TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[rr][setting_controll.lang_int]);
            }
            else
            {
                TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[rr + (int)r * 9][setting_controll.lang_int]);
            }
            TalkingExitBtn.SetActive(true);
            AnswerBtn_Obj.SetActive(false);
        }

        if (ObjName[0] == "TR")
        {
            Info_obj.SetActive(true);
            Talk_Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + NowTalkingNPC.GetComponent<TR_0>().BasicHairID + "_b");
            Talk_Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NowTalkingNPC.GetComponent<TR_0>().CloID + "_a");
            Talk_Leg1.sprite = NowTalkingNPC.GetComponent<TR_0>().Leg1.sprite;
            Talk_Leg2.sprite = NowTalkingNPC.GetComponent<TR_0>().Leg2.sprite;
            // Trainee hearts are saved per trainee id, so they carry over between visits and
            // between spawn areas.
            TR_heart = PlayerPrefs.GetInt("TR_heart_" + ObjName[3], 0);
            AnswerBtn_Obj.SetActive(false);
            bool Btn_isRightTime = false;

            // Ids below 150 use a 50-heart scale with milestones every 10; ids 150 and up use a
            // 100-heart scale with milestones every 20.
            if (int.Parse(ObjName[3]) < 150)
            {
                int rr = Random.Range(0, 9);
                // Chatter comes from nine-row blocks at 45, 54, 63, 72 and 81 as hearts grow.
                // Values 10, 20, 30 and 40 fall between these ranges and set no chatter, but each
                // is a milestone where OpenBtn writes a question instead.
                if (TR_heart >= 0 && TR_heart < 10)
                {
                    TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[45 + rr][setting_controll.lang_int]);
                }
                if (TR_heart >= 11 && TR_heart < 20)
                {
                    TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[54 + rr][setting_controll.lang_int]);
                }
                if (TR_heart >= 21 && TR_heart < 30)
                {
                    TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[63 + rr][setting_controll.lang_int]);
                }
                if (TR_heart >= 31 && TR_heart < 40)
                {
                    TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[72 + rr][setting_controll.lang_int]);
                }
                if (TR_heart >= 41)
                {
                    TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[81 + rr][setting_controll.lang_int]);
                }

                if (TR_heart == 0)
                {
                    Btn_isRightTime = false;
                }
                if (TR_heart == 10)
                {
                    Btn_isRightTime = true;
                }
                if (TR_heart == 20)
                {
                    Btn_isRightTime = true;
                }
                if (TR_heart == 30)
                {
                    Btn_isRightTime = true;
                }
                if (TR_heart == 40)
                {
                    Btn_isRightTime = true;
                }
                if (TR_heart == 50)
                {
                    Btn_isRightTime = true;
                }
            }

            if (int.Parse(ObjName[3]) >= 150)
            {
                int rr = Random.Range(0, 9);
                // The same five blocks on the doubled scale; 20, 40, 60 and 80 fall between the
                // ranges and are milestones handled by OpenBtn.
                if (TR_heart >= 0 && TR_heart < 20)
                {
                    TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[45 + rr][setting_controll.lang_int]);
                }
                if (TR_heart >= 21 && TR_heart < 40)
                {
                    TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[54 + rr][setting_controll.lang_int]);
                }
                if (TR_heart >= 41 && TR_heart < 60)
                {
                    TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[63 + rr][setting_controll.lang_int]);
                }
                if (TR_heart >= 61 && TR_heart < 80)
                {
                    TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[72 + rr][setting_controll.lang_int]);
                }
                if (TR_heart >= 81)
                {
                    TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[81 + rr][setting_controll.lang_int]);
                }


                if (TR_heart == 0)
                {
                    Btn_isRightTime = false;
                }
                if (TR_heart == 20)
                {
                    Btn_isRightTime = true;
                }
                if (TR_heart == 40)
                {
                    Btn_isRightTime = true;
                }
                if (TR_heart == 60)
                {
                    Btn_isRightTime = true;
                }
                if (TR_heart == 80)
                {
                    Btn_isRightTime = true;
                }
                if (TR_heart == 100)
                {
                    Btn_isRightTime = true;
                }
            }

            // Outside a milestone, each talk adds one heart and saves it at once. At a milestone
            // the heart is left as it is here, and the answer buttons change it.
            if (Btn_isRightTime == false)
            {
                TR_heart++;
                PlayerPrefs.SetInt("TR_heart_" + ObjName[3], TR_heart);
                Debug.Log("TR_N=" + ObjName[3] + "/" + TR_heart);
                TalkingExitBtn.SetActive(true);
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().levelup();
                Plusheart_t.text = "+ 1";
                Plusheart_obj.SetActive(true);
            }

            // The exit button stays hidden until an answer is picked; both answer handlers show it
            // again.
            if (Btn_isRightTime == true)
            {
                OpenBtn();
                TalkingExitBtn.SetActive(false);
            }

            Debug.Log("QuestionTime==" + Btn_isRightTime);

            // The bar fills over the trainee's scale: 30 hearts is 0.6 for an id below 150 and 0.3
            // for an id of 150 or above.
            if (int.Parse(ObjName[3]) < 150)
            {
                HeartImg.fillAmount = (float)TR_heart / 50;
            }

            if (int.Parse(ObjName[3]) >= 150)
            {
                HeartImg.fillAmount = (float)TR_heart / 100;
            }

            // Every field starts as ??? and is replaced below only for facts already revealed,
            // going by the saved flags that Get_TR_Info writes.
            name_t.text = string.Format("{0} : {1}", (string)text_controll.data[51][setting_controll.lang_int], "???");
            birthday_t.text = string.Format("{0} : {1}", (string)text_controll.data[2238][setting_controll.lang_int], "???");
            speciality_t.text = string.Format("{0} : {1}", (string)text_controll.data[2236][setting_controll.lang_int], "???");
            hobby_t.text = string.Format("{0} : {1}", (string)text_controll.data[2235][setting_controll.lang_int], "???");
            hometown_t.text = string.Format("{0} : {1}", (string)text_controll.data[2237][setting_controll.lang_int], "???");
            age_t.text = string.Format("{0} : {1}", (string)text_controll.data[123][setting_controll.lang_int], "???");

            int trainee_age = PlayerPrefs.GetInt("Me_Idol_age_" + ObjName[3]);
            string trainee_birthday = PlayerPrefs.GetString("Me_Idol_birthday_" + ObjName[3]);
            string[] trainee_birthday_tokens = trainee_birthday.Split('/');
            string birthdayM = trainee_birthday_tokens[0];
            string birthdayD = trainee_birthday_tokens[1];

            if (setting_controll.lang_int == "1")
            {
                name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_kr");
                hometown = MainPlayerprefs.BCD_home_kr[int.Parse(ObjName[3])];
                hobby = MainPlayerprefs.BCD_hobby_kr[int.Parse(ObjName[3])];
                speciality = MainPlayerprefs.BCD_speciality_kr[int.Parse(ObjName[3])];
            }
            if (setting_controll.lang_int == "2")
            {
                name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_eng");
                hometown = MainPlayerprefs.BCD_home_eng[int.Parse(ObjName[3])];
                hobby = MainPlayerprefs.BCD_hobby_eng[int.Parse(ObjName[3])];
                speciality = MainPlayerprefs.BCD_speciality_eng[int.Parse(ObjName[3])];
            }
            if (setting_controll.lang_int == "3")
            {
                name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_port");
                hometown = MainPlayerprefs.BCD_home_port[int.Parse(ObjName[3])];
                hobby = MainPlayerprefs.BCD_hobby_port[int.Parse(ObjName[3])];
                speciality = MainPlayerprefs.BCD_speciality_port[int.Parse(ObjName[3])];
            }
            if (setting_controll.lang_int == "4")
            {
                name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_jp");
                hometown = MainPlayerprefs.BCD_home_jp[int.Parse(ObjName[3])];
                hobby = MainPlayerprefs.BCD_hobby_jp[int.Parse(ObjName[3])];
                speciality = MainPlayerprefs.BCD_speciality_jp[int.Parse(ObjName[3])];
            }
            if (setting_controll.lang_int == "5")
            {
                name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_ch");
            }
            if (setting_controll.lang_int == "6")
            {
                name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_ch_b");
            }
            if (setting_controll.lang_int == "7")
            {
                name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_tl");
                hometown = MainPlayerprefs.BCD_home_tl[int.Parse(ObjName[3])];
                hobby = MainPlayerprefs.BCD_hobby_tl[int.Parse(ObjName[3])];
                speciality = MainPlayerprefs.BCD_speciality_tl[int.Parse(ObjName[3])];
            }
            if (setting_controll.lang_int == "8")
            {
                name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_ind");
                hometown = MainPlayerprefs.BCD_home_ind[int.Parse(ObjName[3])];
                hobby = MainPlayerprefs.BCD_hobby_ind[int.Parse(ObjName[3])];
                speciality = MainPlayerprefs.BCD_speciality_ind[int.Parse(ObjName[3])];
            }
            if (setting_controll.lang_int == "9")
            {
                name_st = PlayerPrefs.GetString("BCD_N_" + ObjName[3] + "_stagename_esp");
                hometown = MainPlayerprefs.BCD_home_esp[int.Parse(ObjName[3])];
                hobby = MainPlayerprefs.BCD_hobby_esp[int.Parse(ObjName[3])];
                speciality = MainPlayerprefs.BCD_speciality_esp[int.Parse(ObjName[3])];
            }

            // One saved flag per fact type; 1 means the fact was already shown for this trainee.
            int Opened0 = PlayerPrefs.GetInt("GetTR_Info_Type_" + 0 + "_" + ObjName[3], 0);
            int Opened1 = PlayerPrefs.GetInt("GetTR_Info_Type_" + 1 + "_" + ObjName[3], 0);
            int Opened2 = PlayerPrefs.GetInt("GetTR_Info_Type_" + 2 + "_" + ObjName[3], 0);
            int Opened3 = PlayerPrefs.GetInt("GetTR_Info_Type_" + 3 + "_" + ObjName[3], 0);
            int Opened4 = PlayerPrefs.GetInt("GetTR_Info_Type_" + 4 + "_" + ObjName[3], 0);
            int Opened5 = PlayerPrefs.GetInt("GetTR_Info_Type_" + 5 + "_" + ObjName[3], 0);
            // The two id branches below fill the same fields in the same way.
            if (int.Parse(ObjName[3]) < 150)
            {
                if (Opened0 == 1)
                {
                    name_t.text = string.Format("{0} : {1}", (string)text_controll.data[51][setting_controll.lang_int], name_st);
                }
                if (Opened1 == 1) //배틀생일
                {
                    // Languages 1 and 4 use their own month and day characters after the numbers;
                    // other languages use M and D.
                    if (setting_controll.lang_int == "1")
                    {
                        birthday_t.text = string.Format("{0} : {1}", (string)text_controll.data[2238][setting_controll.lang_int], birthdayM + "월 " + birthdayD + "일");
                    }
                    else if (setting_controll.lang_int == "4")
                    {
                        birthday_t.text = string.Format("{0} : {1}", (string)text_controll.data[2238][setting_controll.lang_int], birthdayM + "月 " + birthdayD + "日");
                    }
                    else
                    {
                        birthday_t.text = string.Format("{0} : {1}", (string)text_controll.data[2238][setting_controll.lang_int], birthdayM + "M" + birthdayD + "D");
                    }

                }
                if (Opened2 == 1) //특기
                {
                    speciality_t.text = string.Format("{0} : {1}", (string)text_controll.data[2236][setting_controll.lang_int], speciality);
                }
                if (Opened3 == 1) //취미
                {
                    hobby_t.text = string.Format("{0} : {1}", (string)text_controll.data[2235][setting_controll.lang_int], hobby);
                }
                if (Opened4 == 1) //출신
                {
                    hometown_t.text = string.Format("{0} : {1}", (string)text_controll.data[2237][setting_controll.lang_int], hometown);
                }
                if (Opened5 == 1) //나이
                {
                    age_t.text = string.Format("{0} : {1}", (string)text_controll.data[123][setting_controll.lang_int], trainee_age);
                }
            }

            if (int.Parse(ObjName[3]) >= 150)
            {
                if (Opened0 == 1)
                {
                    name_t.text = string.Format("{0} : {1}", (string)text_controll.data[51][setting_controll.lang_int], name_st);
                }
                if (Opened1 == 1) //배틀생일
                {
                    if (setting_controll.lang_int == "1")
                    {
                        birthday_t.text = string.Format("{0} : {1}", (string)text_controll.data[2238][setting_controll.lang_int], birthdayM + "월 " + birthdayD + "일");
                    }
                    else if (setting_controll.lang_int == "4")
                    {
                        birthday_t.text = string.Format("{0} : {1}", (string)text_controll.data[2238][setting_controll.lang_int], birthdayM + "月 " + birthdayD + "日");
                    }
                    else
                    {
                        birthday_t.text = string.Format("{0} : {1}", (string)text_controll.data[2238][setting_controll.lang_int], birthdayM + "M" + birthdayD + "D");
                    }
                }
                if (Opened2 == 1) //특기
                {
                    speciality_t.text = string.Format("{0} : {1}", (string)text_controll.data[2236][setting_controll.lang_int], speciality);
                }
                if (Opened3 == 1) //취미
                {
                    hobby_t.text = string.Format("{0} : {1}", (string)text_controll.data[2235][setting_controll.lang_int], hobby);
                }
                if (Opened4 == 1) //출신
                {
                    hometown_t.text = string.Format("{0} : {1}", (string)text_controll.data[2237][setting_controll.lang_int], hometown);
                }
                if (Opened5 == 1) //나이
                {
                    age_t.text = string.Format("{0} : {1}", (string)text_controll.data[123][setting_controll.lang_int], trainee_age);
                }
            }
        }
    }

    /// <summary>
    /// Turns a milestone heart value into the first row of a five-row question block. For ids below
    /// 150, hearts 10 to 50 map to rows 90, 95, 100, 105 and 110; for ids 150 and up, hearts 20 to
    /// 100 map to the same rows. Within a block, +1 and +2 are the answers, +3 the reply to a wrong
    /// answer and +4 the reply to a right one.
    /// </summary>
    public void OpenBtn()
    {

        if (int.Parse(ObjName[3]) < 150)
        {
            if (TR_heart == 10)
            {
                Q_TextNumber = 90;
            }
            if (TR_heart == 20)
            {
                Q_TextNumber = 95;
            }
            if (TR_heart == 30)
            {
                Q_TextNumber = 100;
            }
            if (TR_heart == 40)
            {
                Q_TextNumber = 105;
            }
            if (TR_heart == 50)
            {
                Q_TextNumber = 110;
            }
        }

        if (int.Parse(ObjName[3]) >= 150)
        {
            if (TR_heart == 20)
            {
                Q_TextNumber = 90;
            }
            if (TR_heart == 40)
            {
                Q_TextNumber = 95;
            }
            if (TR_heart == 60)
            {
                Q_TextNumber = 100;
            }
            if (TR_heart == 80)
            {
                Q_TextNumber = 105;
            }
            if (TR_heart == 100)
            {
                Q_TextNumber = 110;
            }
        }



        TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[Q_TextNumber][setting_controll.lang_int]);

        // Row +2 is the correct answer. RightAnswer 0 puts it on the first button and 1 on the
        // second, so each answer handler compares its own button number with RightAnswer.
        RightAnswer = Random.Range(0, 2);
        if (RightAnswer == 0)
        {
            Answer_0_text.text = string.Format("{0}", (string)text_controll.data_downtown[Q_TextNumber + 2][setting_controll.lang_int]);
            Answer_1_text.text = string.Format("{0}", (string)text_controll.data_downtown[Q_TextNumber + 1][setting_controll.lang_int]);
        }
        if (RightAnswer == 1)
        {
            Answer_0_text.text = string.Format("{0}", (string)text_controll.data_downtown[Q_TextNumber + 1][setting_controll.lang_int]);
            Answer_1_text.text = string.Format("{0}", (string)text_controll.data_downtown[Q_TextNumber + 2][setting_controll.lang_int]);
        }
        AnswerBtn_Obj.SetActive(true);
        Debug.Log("TR_N=" + ObjName[3] + "/" + TR_heart);
    }

    /// <summary>
    /// Scores the first button for a trainee: a match with RightAnswer adds 1 heart and a miss
    /// takes 5 away. The result is then checked against the casting threshold and saved. For
    /// example, at 10 hearts a right answer gives 11 and a wrong one gives 5. For passers-by, the
    /// buttons are only hidden.
    /// </summary>
    public void Btn_Answer_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (ObjName[0] == "TR")
        {
            if (RightAnswer == 0)
            {
                TR_heart++;
                SetGoodReaction();
            }
            if (RightAnswer == 1)
            {
                TR_heart -= 5;
                SetBadReaction();
            }

            // Ids below 150 cast at 50 hearts. Their last question comes at 50, so a right answer
            // there gives 51 and casts.
            if (int.Parse(ObjName[3]) < 150)
            {
                if (TR_heart >= 50)
                {
                    // Roster size and limit are reloaded right before the check, with the limit
                    // defaulting to 30; ResultIdolAdd writes the new trainee at index
                    // NumofTrainees.
                    manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
                    manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
                    {
                        CastingTR();
                    }
                    else
                    {
                        CannotCasting();
                    }
                }
            }

            if (int.Parse(ObjName[3]) >= 150)
            {
                if (TR_heart >= 100)
                {
                    manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
                    manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
                    {
                        CastingTR();
                    }
                    else
                    {
                        CannotCasting();
                    }
                }
            }

            // The heart count is saved after the casting check as well, so a cast trainee keeps
            // its final count.
            PlayerPrefs.SetInt("TR_heart_" + ObjName[3], TR_heart);
            Debug.Log("TR_N=" + ObjName[3] + "/" + TR_heart);
        }
        AnswerBtn_Obj.SetActive(false);
        TalkingExitBtn.SetActive(true);
    }

    /// <summary>
    /// Same scoring for the second button, where a right answer means RightAnswer is 1; ids 150 and
    /// up cast at 100 hearts.
    /// </summary>
    public void Btn_Answer_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (ObjName[0] == "TR")
        {
            if (RightAnswer == 1)
            {
                TR_heart++;
                SetGoodReaction();
            }
            if (RightAnswer == 0)
            {
                TR_heart -= 5;
                SetBadReaction();
            }


            if (int.Parse(ObjName[3]) < 150)
            {
                if (TR_heart >= 50)
                {
                    manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
                    manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
                    {
                        CastingTR();
                    }
                    else
                    {
                        CannotCasting();
                    }
                }
            }

            if (int.Parse(ObjName[3]) >= 150)
            {
                if (TR_heart >= 100)
                {
                    manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
                    manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
                    {
                        CastingTR();
                    }
                    else
                    {
                        CannotCasting();
                    }
                }
            }
            PlayerPrefs.SetInt("TR_heart_" + ObjName[3], TR_heart);
            Debug.Log("TR_N=" + ObjName[3] + "/" + TR_heart);
        }
        AnswerBtn_Obj.SetActive(false);
        TalkingExitBtn.SetActive(true);
    }

    /// <summary>
    /// Shows row +3 of the current block with a -5 marker; the heart change itself is made by the
    /// answer handler.
    /// </summary>
    public void SetBadReaction()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
        TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[Q_TextNumber + 3][setting_controll.lang_int]);
        Plusheart_t.text = "- 5";
        Plusheart_obj.SetActive(true);
    }

    /// <summary>
    /// Shows row +4 of the current block with a +1 marker.
    /// </summary>
    public void SetGoodReaction()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().levelup();
        TalkingText.text = string.Format("{0}", (string)text_controll.data_downtown[Q_TextNumber + 4][setting_controll.lang_int]);
        Plusheart_t.text = "+ 1";
        Plusheart_obj.SetActive(true);
    }


    /// <summary>
    /// Each milestone from 10 to 50 pays 15. The amount is shown, added to the saved x_mas_point
    /// total, and displayed in the reward window.
    /// </summary>
    public void NPC_Reward()
    {
        if (NPC_heart == 10)
        {
            Reward_Emeralds = 15;
        }
        if (NPC_heart == 20)
        {
            Reward_Emeralds = 15;
        }
        if (NPC_heart == 30)
        {
            Reward_Emeralds = 15;
        }
        if (NPC_heart == 40)
        {
            Reward_Emeralds = 15;
        }
        if (NPC_heart == 50)
        {
            Reward_Emeralds = 15;
        }
        Reward_amount_t.text = string.Format("{0}", Reward_Emeralds);
        Reward_main_t.text = string.Format("{0}", (string)text_controll.data[2247][setting_controll.lang_int]);
        Reward_Ok_t.text = string.Format("{0}", (string)text_controll.data[103][setting_controll.lang_int]);
        Reward_title_t.text = string.Format("{0}", (string)text_controll.data[99][setting_controll.lang_int]);

        // The total is read from saved data, raised by the reward, and written back.
        event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
        event_x_mas.x_mas_point += Reward_Emeralds;
        PlayerPrefs.SetInt("x_mas_point", event_x_mas.x_mas_point);
        // GameObject.Find returns null when no object has this exact name, and calling
        // GetComponent on null throws, so that object must exist while downtown is open.
        GameObject.Find("cash_sell_itempackage_2(Clone)").GetComponent<cash_sell_itempakage_2>().x_mas_point_renew();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
        NPC_reward_window.SetActive(true);
    }

    public void Btn_Exit_NPC_reward_window()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        NPC_reward_window.SetActive(false);
    }

    /// <summary>
    /// Derives rank and sex codes from the trainee id, then records the trainee. Ids 146–147 give
    /// ss and m, 148–149 ss and f, 150 p and m, and 151 p and f.
    /// </summary>
    public void CastingTR()
    {
        gacha_controll.Result_Numbers_i = int.Parse(ObjName[3]);

        if (gacha_controll.Result_Numbers_i < 150)
        {
            Result_Rank = "ss";
            if (gacha_controll.Result_Numbers_i >= 148)
            {
                Result_Sex = "f";
            }
            else
            {
                Result_Sex = "m";
            }
        }
        if (gacha_controll.Result_Numbers_i >= 150)
        {
            Result_Rank = "p";
            if (gacha_controll.Result_Numbers_i >= 151)
            {
                Result_Sex = "f";
            }
            else
            {
                Result_Sex = "m";
            }
        }

        ResultIdolAdd();
    }

    /// <summary>
    /// Writes a cast trainee into the saved game: casting history, quest progress, roster entry,
    /// starting stats and looks, reset cosmetic and social keys, and a once-per-id achievement
    /// count. It then shows the result card.
    /// </summary>
    public void ResultIdolAdd()
    {
        gacha_controll.GotoResult = true;
        // numofCasting is the length of the CastedNumer list; the id goes into the next free slot
        // before the count grows.
        int casted_num = PlayerPrefs.GetInt("numofCasting", 0);
        PlayerPrefs.SetString("CastedNumer" + casted_num, gacha_controll.Result_Numbers_i.ToString());
        casted_num++;
        PlayerPrefs.SetInt("numofCasting", casted_num);

        //퀘스트 - 캐스팅 하기(유틸진 포함)
        QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt", 0);
        QUEST.TQ_0_traineePick_pt = QUEST.TQ_0_traineePick_pt + 1;
        PlayerPrefs.SetFloat("TQ_0_traineePick_pt", QUEST.TQ_0_traineePick_pt);

        // The point is saved first and then read back with the goal, which defaults to 10, so the
        // notice fires once the saved total reaches the goal.
        QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt", 0);
        QUEST.TQ_0_traineePick_max = PlayerPrefs.GetFloat("TQ_0_traineePick_max", 10);
        if (QUEST.TQ_0_traineePick_pt >= QUEST.TQ_0_traineePick_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }



        //인식값 삽입
        PlayerPrefs.SetString("Trainee_Numbers_" + manage_Trainee.NumofTrainees, gacha_controll.Result_Numbers_i.ToString());
        // The new entry goes at index NumofTrainees, the current count, and the count is then
        // raised and saved. Both answer handlers reload NumofTrainees just before casting, so the
        // index is the next free one.
        PlayerPrefs.SetString("Trainee_Sex_" + manage_Trainee.NumofTrainees, Result_Sex);


        manage_Trainee.NumofTrainees++;
        PlayerPrefs.SetInt("NumofTrainees", manage_Trainee.NumofTrainees);

        //스텟 세팅

        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sing", (MainPlayerprefs.BCD_sing[gacha_controll.Result_Numbers_i]).ToString());
        // Starting stats are copied from the base tables indexed by trainee id and stored as
        // strings.
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_dance", (MainPlayerprefs.BCD_dance[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_variety", (MainPlayerprefs.BCD_variety[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_act", (MainPlayerprefs.BCD_act[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_write", (MainPlayerprefs.BCD_write[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_comp", (MainPlayerprefs.BCD_comp[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan", (MainPlayerprefs.BCD_fan[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_cool", (MainPlayerprefs.BCD_cool[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_cute", (MainPlayerprefs.BCD_cute[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_pretty", (MainPlayerprefs.BCD_pretty[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sexy", (MainPlayerprefs.BCD_sexy[gacha_controll.Result_Numbers_i]).ToString());

        // Only ids above 150 start with 200 HP, and 150 and below get 100; among ids 146 to 151,
        // only 151 gets 200.
        if (gacha_controll.Result_Numbers_i > 150)
        {
            PlayerPrefs.SetFloat("Me_Idol_HP_" + gacha_controll.Result_Numbers_i, 200);
            PlayerPrefs.SetFloat("Me_Idol_HPmax_" + gacha_controll.Result_Numbers_i, 200);
        }
        else
        {
            PlayerPrefs.SetFloat("Me_Idol_HP_" + gacha_controll.Result_Numbers_i, 100);
            PlayerPrefs.SetFloat("Me_Idol_HPmax_" + gacha_controll.Result_Numbers_i, 100);
        }

        PlayerPrefs.SetFloat("Me_Idol_Passion_" + gacha_controll.Result_Numbers_i, 100);
        PlayerPrefs.SetInt("Me_Idol_age_" + gacha_controll.Result_Numbers_i, MainPlayerprefs.BCD_age[gacha_controll.Result_Numbers_i]);

        // Custom stage name, hair and clothing keys are written with null, while base hair and
        // clothing come from the id's default tables.
        PlayerPrefs.SetString("Me_Idol_stagename" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolSpHair" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolSpClo" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolHair" + gacha_controll.Result_Numbers_i, MainPlayerprefs.BCD_Basic_Hair[gacha_controll.Result_Numbers_i]);
        PlayerPrefs.SetString("IdolClo" + gacha_controll.Result_Numbers_i, MainPlayerprefs.BCD_Basic_Clo[gacha_controll.Result_Numbers_i]);

        PlayerPrefs.SetString("IdolHair_Number" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolClo_Number" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolSpHair_Number" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolSpClo_Number" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetInt("SNS_have_Insta" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("SNS_have_Face" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("SNS_have_Twi" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("SNS_have_You" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("ImNew" + gacha_controll.Result_Numbers_i, 0);

        PlayerPrefs.SetFloat("FriendPoint" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("EventVera_s" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("EventVera_s_b" + gacha_controll.Result_Numbers_i, 0);


        //업적 - 캐스팅
        int ch = PlayerPrefs.GetInt("GPGS_Casting_N" + gacha_controll.Result_Numbers_i, 0);
        // The achievement counter rises only the first time this id is cast, tracked by a per-id
        // flag.
        if (ch == 0)
        {
            GPGS_controll.GPGS_Achieve_1 += 1;
            PlayerPrefs.SetInt("GPGS_Achieve_1", GPGS_controll.GPGS_Achieve_1);
            PlayerPrefs.SetInt("GPGS_Casting_N" + gacha_controll.Result_Numbers_i, 1);
            GPGS_controll.Achieve_casting();
        }


        //캐스팅은 컨츄니우스 카운팅해줄 수 없다!
        if (casting_controll._10continu == 1)
        {
            if (casting_controll.casting_N < 6)
            {
                Tuto_ResultCard_trainee.New_I[casting_controll.ContinuousN] = 0; //최종시에는 신규표시 안나오게
            }
        }
        // Rank history and the per-id KingOfMask value are reset before the result card opens.
        PlayerPrefs.SetString("BEST_Rank_" + gacha_controll.Result_Numbers_i, string.Empty);
        PlayerPrefs.SetInt("KingOfMask" + gacha_controll.Result_Numbers_i, 0);
        SetResultWindow();
    }


    /// <summary>
    /// Instantiates the trainee result card under Main_panel. It copies the prefab's local position
    /// and scale after parenting, the same template pattern the character spawns use.
    /// </summary>
    public void SetResultWindow()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/ResultCard_trainee");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/ResultCard_trainee"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Shows the notification prefab under the object named Downtown when the roster is full, so no
    /// trainee is written.
    /// </summary>
    public void CannotCasting() //연습생을 캐스팅했는데 최대치라면
    {
        // Assigned before Instantiate, so the static already holds this value when the new
        // object's scripts run.
        notification_controll.notifi_N = 11;
        Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        Noti.transform.SetParent(GameObject.Find("Downtown").transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }
}
