/*
 * Runs the staged ranking broadcast for one survival round. broa_opening.pdu_month_int (2, 3 or 4)
 * sets how many trainees appear (35, 21 or 13) and how many survive (21, 13 or 6). Start loads
 * '/'-separated rank records into the shared Pdu_Rank_Info list, dresses and places the trainee
 * figures, and then starts a chain of methods in which each one schedules the next by name with
 * Invoke, mostly 3.5 seconds apart. Months 2 and 3 go straight to next_1. Month 4 first runs a
 * timed live vote (last_next_1 to last_next_12, SetRankInfo, vote_update, timer_on) that reorders
 * the top 13 records and then joins the same reveal through next_0. The reveal seats trainees from
 * the lowest surviving place upward, stages the top two, seats first and second place, fades out,
 * destroys this object and builds the order-chart prefab, while pdu_event_end.ResultRank receives
 * the player's 1-based place.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

/// <summary>
/// Each step of the broadcast is reached through Invoke or InvokeRepeating with the method name as
/// a string, so renaming any of these methods breaks the chain without a compile error. Arrays such
/// as Trainee_Obj and Head are indexed up to 34 in month 2, so the Inspector must fill them with at
/// least 35 entries, and Clo, Leg1 and Leg2 with at least NowAllNumber.
/// </summary>
public class pdu_ranking : MonoBehaviour
{
    /// <summary>
    /// Instance mirror of the static list, filled with the same strings in Start. SetRankInfo and
    /// timer_on rewrite and reorder only the static list, so this one keeps the records in the
    /// order they were loaded.
    /// </summary>
    public List<string> Pdu_Rank_Info_ = new List<string> ();
    public GameObject stage_img;
    public GameObject chair_img_2;
    public GameObject RankingBox;
    public GameObject FadeInPanel;
    public GameObject TalkBox;
    public GameObject MC_Obj;
    public GameObject TalkBox_head;

    /// <summary>
    /// Every chair image receives the same stage-set sprite in Start, chosen by broadcasting.pdu_N.
    /// </summary>
    public GameObject[] chair_img;
    /// <summary>
    /// Trainee figure i. Start shows the first NowAllNumber entries, and the SetTraineePosition_*
    /// tables set their stage positions.
    /// </summary>
    public GameObject[] Trainee_Obj;
    public Image[] Clo;
    /// <summary>
    /// Head image of figure i. SetImage gives it record i's hair sprite, and every later step finds
    /// the figure that belongs to a record by comparing this sprite's name, not by index.
    /// </summary>
    public Image[] Head = new Image[35];
    public Image[] Leg1;
    public Image[] Leg2;
    public Image[] littleStage;
    public Text Talk_text;
    public Text rank6_text;
    public Text rank7_text;
    public Text rank8_text;

    public Text notice_Text;
    public Image Talk_head;

    /// <summary>
    /// ChairPosition[k] is the seat for place k+1: next_6 seats place SurviveInt at index
    /// SurviveInt-1, and next_12 and next_13 use indices 0 and 1.
    /// </summary>
    public Transform[] RankingPosition;
    public Transform[] ChairPosition;

    /// <summary>
    /// Starts at the number of survivors for the month. next_6 counts it down by one per seated
    /// trainee, and each pass announces the record at SurviveInt-1.
    /// </summary>
    int SurviveInt = 0;
    /// <summary>
    /// Number of records loaded and figures in play: 35, 21 or 13. It stays 0 if pdu_month_int is
    /// none of 2, 3 or 4.
    /// </summary>
    int NowAllNumber;
    int NowCallingNumber;

    int RankingTimes = 0;
    string BasicHairID;
    string NewHairID;
    string HairID;
    string SpHairID;
    string myName;
    /// <summary>
    /// Name of the sprite shown as the player's head. Later steps compare Head sprite names against
    /// it to find the player's figure.
    /// </summary>
    string myHairSprite;
    public GameObject tears;
    public GameObject fansObj;
    public GameObject dark_p_top;
    public GameObject dark_p_bot;

    public Image UnderImg;

    public GameObject all_stage;
    public GameObject bot_fan;
    public GameObject idol_parent_obj;
    public GameObject fan_parent1;
    public GameObject fan_parent2;
    public GameObject last_hall;
    public GameObject last_stage_img;

    /// <summary>
    /// Scratch string that holds the record being loaded in Start's loop.
    /// </summary>
    string Pdu_Rank_Info_st;

    /// <summary>
    /// Shared record list in which each entry is "field0/field1/field2/field3". Field 0 is a digit
    /// that SetRankInfo maps to a letter, field 1 is the suffix of the hair sprite, field 2 is the
    /// display name (empty for the player's own trainee) and field 3 is an integer point total. The
    /// code treats index i as place i+1.
    /// </summary>
    public static List<string> Pdu_Rank_Info = new List<string> ();
    public Text[] talk_box2_text;
    public GameObject talk_box_b2;

    public Text Rank6_t;
    public Text Rank_7_t;
    public Text Rank_8_t;
    public Text Rank_6_name;
    public Text Rank_7_name;
    public Text Rank_8_name;
    public Text MyName;
    public Text MyRank_t;

    public Image MyHead;
    public Image Rank6_Head;
    public Image Rank7_Head;
    public Image Rank8_Head;

    /// <summary>
    /// Point totals of the first 13 records for the current SetRankInfo pass. The list is rebuilt
    /// on every pass and then sorted from highest to lowest.
    /// </summary>
    public List<int> Point_list = new List<int>();
    /// <summary>
    /// The first 13 records reordered by points for the current pass. timer_on copies this list
    /// back into Pdu_Rank_Info when voting ends.
    /// </summary>
    public List<string> ChangingPduInfo = new List<string>();

    /// <summary>
    /// The player's vote count. This class only reads it: SetRankInfo adds it to MyOriginPoint, and
    /// vote_update displays the sum.
    /// </summary>
    public static int final_vote;
    public Text final_vote_t;

    /// <summary>
    /// Letter grades shown beside places 6, 7 and 8. Each keeps its previous value when field 0 of
    /// that record is not a digit from 1 to 8.
    /// </summary>
    string rank_6;
    string rank_7;
    string rank_8;
    /// <summary>
    /// Inner loop index of SetRankInfo, kept as a field and reset to 0 before each scan.
    /// </summary>
    int b;

    /// <summary>
    /// The player's point total as loaded, read from whichever of the first 13 records has an empty
    /// name. It stays 0 if none does.
    /// </summary>
    int MyOriginPoint;
    public GameObject timer;
    /// <summary>
    /// Seconds left in the month-4 vote. love_on sets it to 180, and timer_on reduces it by one on
    /// each tick.
    /// </summary>
    public int timer_int;
    /// <summary>
    /// Index of the player in the final sorted order, found when the timer runs out. It becomes
    /// ResultRank after adding 1.
    /// </summary>
    int II;

    /// <summary>
    /// Disabled in TheEnd before the fade starts.
    /// </summary>
    public Animator Pdu_talkBox;

    // Start is called before the first frame update
    void Start ()
    {
        // Pdu_Rank_Info is static, so its contents outlive this object and any scene reload.
        // Without clearing it, the Add calls below would append after the previous round's
        // records, and index i would no longer mean place i+1.
        Pdu_Rank_Info.Clear ();
        Pdu_Rank_Info_.Clear ();
        Point_list.Clear ();
        ChangingPduInfo.Clear ();

        // Resets the player index so that the month-4 result starts from 0 on each run.
        II = 0;

        // lang_int is the column key ("1" to "9") for every text_controll.data lookup. It and the
        // text controller's CustomProcess_2 are set up before the first lookup below.
        setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
        GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

        // pdu_N (default 1) selects which stage art set is loaded later, and produ_static_int's
        // parity selects the outfit set in SetImage.
        broadcasting.pdu_N = PlayerPrefs.GetInt ("pdu_N", 1);
        broadcasting.produ_static_int = PlayerPrefs.GetInt ("produ_static_int", 1);
        // Falls back to the current static value when no preference has been saved.
        broa_opening.pdu_month_int = PlayerPrefs.GetInt ("pdu_month_int", broa_opening.pdu_month_int);

        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().title_sound ();

        // Clears any earlier result. Months 2 and 3 set it in the loading loop below, and month 4
        // sets it only when the vote timer reaches zero.
        pdu_event_end.ResultRank = 0;

        // Puts the whole stage back at its origin. Month 4 then moves it up again further down,
        // and next_0 later gives it an animator.
        all_stage.GetComponent<RectTransform> ().localPosition = new Vector3 (0, 0, 0);
        all_stage.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> (null);

        dark_p_top.SetActive (false);
        dark_p_bot.SetActive (false);
        bot_fan.SetActive (false);
        RankingBox.SetActive (false);

        timer.SetActive (false);

        last_hall.SetActive (false);

        //개최식
        notice_Text.text = string.Format ("{0}", text_controll.data[2136][setting_controll.lang_int]);

        // Labels for the three places shown in the live ranking box: the number, then data[462]
        // after it.
        rank6_text.text = string.Format ("6{0}", text_controll.data[462][setting_controll.lang_int]);
        rank7_text.text = string.Format ("7{0}", text_controll.data[462][setting_controll.lang_int]);
        rank8_text.text = string.Format ("8{0}", text_controll.data[462][setting_controll.lang_int]);

        fansObj.SetActive (false);

        //방송 참가자 확인
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString ("Produ_selectTR_N");

        // Shows all figures first. Months 3 and 4 then hide the figures past their trainee count,
        // and month 2 uses all 35.
        for (int q = 0; q < Trainee_Obj.Length; q++) {
            Trainee_Obj[q].SetActive (true);
        }

        //결과에 맞는 명수 세팅
        if (broa_opening.pdu_month_int == 2) {
            NowAllNumber = 35;
            SurviveInt = 21;
            RankingTimes = 1;

            //마스터 위치 조정
            MC_Obj.transform.localPosition = new Vector3 (-408, 632);

            Invoke ("next_1", 1f);
        }
        // Month 3: 21 appear and 13 survive. Figures 21 to 34 and the seats from index 13 on are
        // hidden, so the empty places are not shown.
        if (broa_opening.pdu_month_int == 3) {
            NowAllNumber = 21;
            SurviveInt = 13;
            RankingTimes = 2;

            for (int q = 21; q < 35; q++) {
                Trainee_Obj[q].SetActive (false);
            }
            for (int q = 13; q < ChairPosition.Length; q++) {
                ChairPosition[q].gameObject.SetActive (false);
            }
            RankingBox.SetActive (false);

            //마스터 위치 조정
            MC_Obj.transform.localPosition = new Vector3 (-408, 632);

            Invoke ("next_1", 1f);
        }
        // Month 4 finale: 13 appear and 6 survive. Seats from index 7 on are hidden, leaving seats
        // 0 to 5 for the survivors and seat 6 for the seventh-place scene in next_rank7_4.
        if (broa_opening.pdu_month_int == 4) {
            NowAllNumber = 13;
            SurviveInt = 6;
            RankingTimes = 3;

            for (int q = 13; q < 35; q++) {
                Trainee_Obj[q].SetActive (false);
            }
            for (int q = 7; q < ChairPosition.Length; q++) {
                ChairPosition[q].gameObject.SetActive (false);
            }
            //마스터 위치 조정
            MC_Obj.transform.localPosition = new Vector3 (0, -1055);

            fansObj.SetActive (true);
            // Moves the stage and shows the dark panels, the fans and the last hall for the vote
            // scene. next_0 later restores the normal staging through the all_stage animator.
            all_stage.GetComponent<RectTransform> ().localPosition = new Vector3 (0, 2321);
            dark_p_top.SetActive (true);
            dark_p_bot.SetActive (true);
            bot_fan.SetActive (true);

            //final_마스터 등장
            MC_Obj.GetComponent<RectTransform> ().localPosition = new Vector3 (0, -2721);
            idol_parent_obj.GetComponent<RectTransform> ().localPosition = new Vector3 (0, -1135);
            last_hall.SetActive (true);

            // Month 4 opens with the vote dialogue, not next_1. It reaches next_1 only after the
            // timer runs out.
            Invoke ("last_next_1", 3.5f);
        }

        //순위 정보를 읽어 옴
        for (int i = 0; i < NowAllNumber; i++) {
            if (broa_opening.pdu_month_int == 2) {
                Pdu_Rank_Info_st = pdu_stage2.Pdu_data_Arrange[i];
                string[] Pdu_Rank_Info_part = Pdu_Rank_Info_st.Split ('/');

                // An empty name field marks the player's own record, so its index gives the
                // player's place. For example, a player at index 4 gives ResultRank 5.
                if (Pdu_Rank_Info_part[2].Length < 1) {
                    pdu_event_end.ResultRank = i + 1;
                    Debug.Log ("2222i=" + i + " pdu_event_end.ResultRank==" + (i + 1));
                }

            }

            if (broa_opening.pdu_month_int == 3) {
                Pdu_Rank_Info_st = pdu_stage3.ResultPduData[i];
                string[] Pdu_Rank_Info_part = Pdu_Rank_Info_st.Split ('/');

                if (Pdu_Rank_Info_part[2].Length < 1) {
                    pdu_event_end.ResultRank = i + 1;
                    Debug.Log ("3333i=" + i + " pdu_event_end.ResultRank==" + (i + 1));
                }

            }

            if (broa_opening.pdu_month_int == 4) {
                // Month-4 records are stored under the keys "Pdu_Rank_Info_0" to
                // "Pdu_Rank_Info_12".
                Pdu_Rank_Info_st = PlayerPrefs.GetString ("Pdu_Rank_Info_" + i);
            }
            // The same string goes into both lists. Only the static one is changed later.
            Pdu_Rank_Info.Add (Pdu_Rank_Info_st);
            Pdu_Rank_Info_.Add (Pdu_Rank_Info_st);

        }

        // Reads the first 13 records, which each month provides because NowAllNumber is at least
        // 13. int.Parse throws on a field 3 that is not an integer.
        for (int i = 0; i < 13; i++) {
            string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[i].Split ('/');

            int temp = int.Parse (Pdu_Rank_InfoSplit[3]);

            if (Pdu_Rank_InfoSplit[2].Length < 1) {
                MyOriginPoint = temp;
            }
        }

        // The stage images use the pdu_N set. For example, pdu_N 2 loads "broadcasting/pdu_31_2",
        // "pdu_0_2" and "pdu_2_0_2".
        last_stage_img.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_31_" + broadcasting.pdu_N);

        stage_img.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_0_" + broadcasting.pdu_N);
        chair_img_2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_2_0_" + broadcasting.pdu_N);
        // UnderImg changes only for sets 1 and 2 and keeps its Inspector sprite otherwise.
        if (broadcasting.pdu_N == 1) {
            UnderImg.sprite = Resources.Load<Sprite> ("_97_4");
        }
        if (broadcasting.pdu_N == 2) {
            UnderImg.sprite = Resources.Load<Sprite> ("_97_5");
        }

        for (int i = 0; i < chair_img.Length; i++) {
            chair_img[i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_1_0_" + broadcasting.pdu_N);
        }
        // The MC's head sprite. Several later steps set it again when the MC speaks after a
        // trainee has.
        Talk_head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");

        FadeInPanel.SetActive (true);
        TalkBox.SetActive (false);

        //랭킹발표
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)];
        NewHairID = PlayerPrefs.GetString ("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        HairID = PlayerPrefs.GetString ("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        SpHairID = PlayerPrefs.GetString ("IdolSpHair" + Broadcast_selectTrainee.Produ_selectTR_N, null);

        // If the stored hair still equals the basic hair, the player shows the trainee hair.
        // Otherwise the player shows NewHairID. The "_b" suffix matches the sprite name that
        // SetImage loads, which is what lets later name comparisons find the player's figure.
        if (BasicHairID == HairID) {
            myHairSprite = BasicHairID + "_b";
        } else {
            myHairSprite = NewHairID + "_b";
        }

        // Picks the player's name from the table for the current language. For a lang_int outside
        // "1" to "9", myName stays null, and the later string joins show nothing in its place.
        if (setting_controll.lang_int == "1") {
            myName = string.Format ("{0}", MainPlayerprefs.BCD_name_kr_str[int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "2") {
            myName = string.Format ("{0}", MainPlayerprefs.BCD_name_eng_str[int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "3") {
            myName = string.Format ("{0}", MainPlayerprefs.BCD_name_port_str[int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "4") {
            myName = string.Format ("{0}", MainPlayerprefs.BCD_name_jp_str[int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "5") {
            myName = string.Format ("{0}", MainPlayerprefs.BCD_name_ch_str[int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "6") {
            myName = string.Format ("{0}", MainPlayerprefs.BCD_name_ch_b_str[int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "7") {
            myName = string.Format ("{0}", MainPlayerprefs.BCD_name_tl_str[int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "8") {
            myName = string.Format ("{0}", MainPlayerprefs.BCD_name_ind_str[int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "9") {
            myName = string.Format ("{0}", MainPlayerprefs.BCD_name_esp_str[int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
        }

        // Runs after the records, hair IDs and NowAllNumber are set, because it reads all of them
        // to dress the figures and assign head sprites.
        SetImage ();

        for (int i = 0; i < Trainee_Obj.Length; i++) {
            // Random.Range with int arguments excludes the upper bound, so each figure gets idle
            // animation 1, 2 or 3.
            int random = Random.Range (1, 4);
            Trainee_Obj[i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_idol_" + random);
        }

        MC_Obj.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_idol_" + 1);
        // 0 or 1. Set2trainees uses it to decide which of the top two stands on the left and is
        // named first.
        randomposition = Random.Range(0, 2);
        // Sets the speaking order of the top two in next_9 and next_10. One of them always uses
        // index 0 and the other index 1, so each finalist speaks exactly once.
        int randomTalk = Random.Range(0, 2);

        if (randomTalk == 0)
        {
            TalkRandom1 = 0;
            TalkRandom2 = 1;
        }

        if (randomTalk == 1)
        {
            TalkRandom1 = 1;
            TalkRandom2 = 0;
        }

        Debug.Log("randomPart");
        // Picks one of four fixed layouts. Each table places only the figures for the current
        // month, and figures that are hidden keep their positions.
        int positonRandom = Random.Range(0, 4);
        if (positonRandom == 0)
        {
            SetTraineePosition_0();
        }
        if (positonRandom == 1)
        {
            SetTraineePosition_1();
        }
        if (positonRandom == 2)
        {
            SetTraineePosition_2();
        }
        if (positonRandom == 3)
        {
            SetTraineePosition_3();
        }

        // Sets the draw order by row. Each loop moves one row's figures to the front of the
        // sibling list, starting from the lowest row (most negative y), so the row at -1015 ends
        // up first. Later siblings draw over earlier ones in UI, so the lower rows cover the rows
        // behind them. The y values are compared exactly, and they match because the layouts write
        // them as integers.
        float idolpos;

        if(broa_opening.pdu_month_int == 2)
        {
            for (int i = 0; i < Trainee_Obj.Length; i++)
            {
                idolpos = Trainee_Obj[i].transform.localPosition.y;
                if(idolpos == -1572f)
                {
                    Trainee_Obj[i].transform.SetAsFirstSibling();
                }
            }
            for (int i = 0; i < Trainee_Obj.Length; i++)
            {
                idolpos = Trainee_Obj[i].transform.localPosition.y;
                if (idolpos == -1378f)
                {
                    Trainee_Obj[i].transform.SetAsFirstSibling();
                }
            }
            for (int i = 0; i < Trainee_Obj.Length; i++)
            {
                idolpos = Trainee_Obj[i].transform.localPosition.y;
                if (idolpos == -1191f)
                {
                    Trainee_Obj[i].transform.SetAsFirstSibling();
                }
            }
            for (int i = 0; i < Trainee_Obj.Length; i++)
            {
                idolpos = Trainee_Obj[i].transform.localPosition.y;
                if (idolpos == -1015f)
                {
                    Trainee_Obj[i].transform.SetAsFirstSibling();
                }
            }
        }
        // Month 3 has three rows: -1576 is sent back first, then -1298, then -1015.
        if (broa_opening.pdu_month_int == 3)
        {
            for (int i = 0; i < Trainee_Obj.Length; i++)
            {
                idolpos = Trainee_Obj[i].transform.localPosition.y;
                if (idolpos == -1576f)
                {
                    Trainee_Obj[i].transform.SetAsFirstSibling();
                }
            }
            for (int i = 0; i < Trainee_Obj.Length; i++)
            {
                idolpos = Trainee_Obj[i].transform.localPosition.y;
                if (idolpos == -1298f)
                {
                    Trainee_Obj[i].transform.SetAsFirstSibling();
                }
            }
            for (int i = 0; i < Trainee_Obj.Length; i++)
            {
                idolpos = Trainee_Obj[i].transform.localPosition.y;
                if (idolpos == -1015f)
                {
                    Trainee_Obj[i].transform.SetAsFirstSibling();
                }
            }
        }

        // Month 4 has two rows: -1122 is sent back first, then -839 goes to the very front of the
        // list.
        if (broa_opening.pdu_month_int == 4)
        {
            for (int i = 0; i < Trainee_Obj.Length; i++)
            {
                idolpos = Trainee_Obj[i].transform.localPosition.y;
                if (idolpos == -1122f)
                {
                    Trainee_Obj[i].transform.SetAsFirstSibling();
                }
            }
            for (int i = 0; i < Trainee_Obj.Length; i++)
            {
                idolpos = Trainee_Obj[i].transform.localPosition.y;
                if (idolpos == -839f)
                {
                    Trainee_Obj[i].transform.SetAsFirstSibling();
                }
            }
        }
    }

    /// <summary>
    /// Layout 0: one table per month that maps each figure index to a stage slot. Every y written
    /// here must be one of the row heights that Start compares against. Otherwise that figure keeps
    /// its sibling place and may be drawn over the wrong row.
    /// </summary>
    public void SetTraineePosition_0()
    {
        // Month-2 rows are at y -1015, -1191, -1378 and -1572, with x spread from -855 to 855.
        if (broa_opening.pdu_month_int == 2)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(-198, -1015, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(-855, -1378, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(-673, -1191, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(-291, -1191, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(-100, -1378, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(198, -1015, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(-100, -1191, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(100, -1191, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(485, -1572, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(291, -1191, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(-855, -1572, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(291, -1378, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(673, -1191, 0);
            Trainee_Obj[13].transform.localPosition = new Vector3(855, -1191, 0);
            Trainee_Obj[14].transform.localPosition = new Vector3(673, -1378, 0);
            Trainee_Obj[15].transform.localPosition = new Vector3(-485, -1191, 0);
            Trainee_Obj[16].transform.localPosition = new Vector3(-100, -1572, 0);
            Trainee_Obj[17].transform.localPosition = new Vector3(485, -1191, 0);
            Trainee_Obj[18].transform.localPosition = new Vector3(-673, -1378, 0);
            Trainee_Obj[19].transform.localPosition = new Vector3(-291, -1378, 0);
            Trainee_Obj[20].transform.localPosition = new Vector3(407, -1015, 0);
            Trainee_Obj[21].transform.localPosition = new Vector3(100, -1378, 0);
            Trainee_Obj[22].transform.localPosition = new Vector3(673, -1572, 0);
            Trainee_Obj[23].transform.localPosition = new Vector3(485, -1378, 0);
            Trainee_Obj[24].transform.localPosition = new Vector3(-407, -1015, 0);
            Trainee_Obj[25].transform.localPosition = new Vector3(855, -1378, 0);
            Trainee_Obj[26].transform.localPosition = new Vector3(-291, -1572, 0);
            Trainee_Obj[27].transform.localPosition = new Vector3(855, -1572, 0);
            Trainee_Obj[28].transform.localPosition = new Vector3(-673, -1572, 0);
            Trainee_Obj[29].transform.localPosition = new Vector3(0, -1015, 0);
            Trainee_Obj[30].transform.localPosition = new Vector3(291, -1378, 0);
            Trainee_Obj[31].transform.localPosition = new Vector3(-485, -1572, 0);
            Trainee_Obj[32].transform.localPosition = new Vector3(-485, -1378, 0);
            Trainee_Obj[33].transform.localPosition = new Vector3(100, -1572, 0);
            Trainee_Obj[34].transform.localPosition = new Vector3(291, -1572, 0);

        }
        // Month-3 rows are at y -1015, -1298 and -1576.
        if (broa_opening.pdu_month_int == 3)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(0, -1576, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(-385, -1298, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(407, -1015, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(389, -1576, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(-197, -1298, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(-188, -1576, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(385, -1298, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(758, -1576, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(0, -1015, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(0, -1298, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(197, -1298, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(-567, -1298, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(570, -1576, 0);
            Trainee_Obj[13].transform.localPosition = new Vector3(188, -1576, 0);
            Trainee_Obj[14].transform.localPosition = new Vector3(-758, -1576, 0);
            Trainee_Obj[15].transform.localPosition = new Vector3(567, -1298, 0);
            Trainee_Obj[16].transform.localPosition = new Vector3(-570, -1576, 0);
            Trainee_Obj[17].transform.localPosition = new Vector3(-198, -1015, 0);
            Trainee_Obj[18].transform.localPosition = new Vector3(198, -1015, 0);
            Trainee_Obj[19].transform.localPosition = new Vector3(-389, -1576, 0);
            Trainee_Obj[20].transform.localPosition = new Vector3(-407, -1015, 0);

        }
        // Month-4 rows are at y -839 and -1122, for the 13 finalists.
        if (broa_opening.pdu_month_int == 4)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(-108, -1122, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(-198, -839, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(0, -839, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(301, -1122, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(-489, -1122, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(-301, -1122, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(198, -839, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(108, -1122, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(-407, -839, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(-671, -1122, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(489, -1122, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(407, -839, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(671, -1122, 0);

        }

    }


    /// <summary>
    /// Layout 1 uses the same row heights per month as layout 0, with the figures in different
    /// slots.
    /// </summary>
    public void SetTraineePosition_1()
    {
        if (broa_opening.pdu_month_int == 2)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(100, -1191, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(-100, -1378, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(291, -1378, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(855, -1191, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(407, -1015, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(-855, -1191, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(-673, -1191, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(100, -1378, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(-291, -1572, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(673, -1572, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(-100, -1191, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(485, -1378, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(-855, -1378, 0);
            Trainee_Obj[13].transform.localPosition = new Vector3(100, -1572, 0);
            Trainee_Obj[14].transform.localPosition = new Vector3(855, -1572, 0);
            Trainee_Obj[15].transform.localPosition = new Vector3(673, -1191, 0);
            Trainee_Obj[16].transform.localPosition = new Vector3(-485, -1191, 0);
            Trainee_Obj[17].transform.localPosition = new Vector3(291, -1572, 0);
            Trainee_Obj[18].transform.localPosition = new Vector3(291, -1191, 0);
            Trainee_Obj[19].transform.localPosition = new Vector3(198, -1015, 0);
            Trainee_Obj[20].transform.localPosition = new Vector3(-407, -1015, 0);
            Trainee_Obj[21].transform.localPosition = new Vector3(485, -1191, 0);
            Trainee_Obj[22].transform.localPosition = new Vector3(-855, -1572, 0);
            Trainee_Obj[23].transform.localPosition = new Vector3(-291, -1191, 0);
            Trainee_Obj[24].transform.localPosition = new Vector3(-198, -1015, 0);
            Trainee_Obj[25].transform.localPosition = new Vector3(-485, -1378, 0);
            Trainee_Obj[26].transform.localPosition = new Vector3(485, -1572, 0);
            Trainee_Obj[27].transform.localPosition = new Vector3(-291, -1378, 0);
            Trainee_Obj[28].transform.localPosition = new Vector3(-673, -1378, 0);
            Trainee_Obj[29].transform.localPosition = new Vector3(0, -1015, 0);
            Trainee_Obj[30].transform.localPosition = new Vector3(-100, -1572, 0);
            Trainee_Obj[31].transform.localPosition = new Vector3(-485, -1572, 0);
            Trainee_Obj[32].transform.localPosition = new Vector3(855, -1378, 0);
            Trainee_Obj[33].transform.localPosition = new Vector3(673, -1378, 0);
            Trainee_Obj[34].transform.localPosition = new Vector3(-673, -1572, 0);

        }
        if (broa_opening.pdu_month_int == 3)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(0, -1015, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(0, -1576, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(407, -1015, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(197, -1298, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(-567, -1298, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(-385, -1298, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(-758, -1576, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(-188, -1576, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(-389, -1576, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(-197, -1298, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(758, -1576, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(0, -1298, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(188, -1576, 0);
            Trainee_Obj[13].transform.localPosition = new Vector3(198, -1015, 0);
            Trainee_Obj[14].transform.localPosition = new Vector3(-198, -1015, 0);
            Trainee_Obj[15].transform.localPosition = new Vector3(385, -1298, 0);
            Trainee_Obj[16].transform.localPosition = new Vector3(567, -1298, 0);
            Trainee_Obj[17].transform.localPosition = new Vector3(-570, -1576, 0);
            Trainee_Obj[18].transform.localPosition = new Vector3(-407, -1015, 0);
            Trainee_Obj[19].transform.localPosition = new Vector3(389, -1576, 0);
            Trainee_Obj[20].transform.localPosition = new Vector3(570, -1576, 0);

        }
        if (broa_opening.pdu_month_int == 4)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(-198, -839, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(-671, -1122, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(0, -839, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(301, -1122, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(198, -839, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(671, -1122, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(-407, -839, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(-489, -1122, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(489, -1122, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(-301, -1122, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(-108, -1122, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(407, -839, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(108, -1122, 0);

        }

    }

    /// <summary>
    /// Layout 2 uses the same row heights per month, with another arrangement of slots.
    /// </summary>
    public void SetTraineePosition_2()
    {
        if (broa_opening.pdu_month_int == 2)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(855, -1191, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(-855, -1191, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(-673, -1191, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(100, -1378, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(673, -1572, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(-100, -1191, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(485, -1378, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(485, -1572, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(100, -1572, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(-673, -1572, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(-100, -1378, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(855, -1572, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(673, -1191, 0);
            Trainee_Obj[13].transform.localPosition = new Vector3(291, -1191, 0);
            Trainee_Obj[14].transform.localPosition = new Vector3(100, -1191, 0);
            Trainee_Obj[15].transform.localPosition = new Vector3(198, -1015, 0);
            Trainee_Obj[16].transform.localPosition = new Vector3(-291, -1572, 0);
            Trainee_Obj[17].transform.localPosition = new Vector3(291, -1572, 0);
            Trainee_Obj[18].transform.localPosition = new Vector3(673, -1378, 0);
            Trainee_Obj[19].transform.localPosition = new Vector3(-855, -1378, 0);
            Trainee_Obj[20].transform.localPosition = new Vector3(-407, -1015, 0);
            Trainee_Obj[21].transform.localPosition = new Vector3(-100, -1572, 0);
            Trainee_Obj[22].transform.localPosition = new Vector3(291, -1378, 0);
            Trainee_Obj[23].transform.localPosition = new Vector3(485, -1191, 0);
            Trainee_Obj[24].transform.localPosition = new Vector3(-855, -1572, 0);
            Trainee_Obj[25].transform.localPosition = new Vector3(407, -1015, 0);
            Trainee_Obj[26].transform.localPosition = new Vector3(-291, -1191, 0);
            Trainee_Obj[27].transform.localPosition = new Vector3(-198, -1015, 0);
            Trainee_Obj[28].transform.localPosition = new Vector3(-485, -1378, 0);
            Trainee_Obj[29].transform.localPosition = new Vector3(-291, -1378, 0);
            Trainee_Obj[30].transform.localPosition = new Vector3(-485, -1191, 0);
            Trainee_Obj[31].transform.localPosition = new Vector3(-673, -1378, 0);
            Trainee_Obj[32].transform.localPosition = new Vector3(0, -1015, 0);
            Trainee_Obj[33].transform.localPosition = new Vector3(-485, -1572, 0);
            Trainee_Obj[34].transform.localPosition = new Vector3(855, -1378, 0);

        }
        if (broa_opening.pdu_month_int == 3)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(-758, -1576, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(-188, -1576, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(188, -1576, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(389, -1576, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(567, -1298, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(-567, -1298, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(-389, -1576, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(758, -1576, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(-198, -1015, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(0, -1576, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(197, -1298, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(-197, -1298, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(385, -1298, 0);
            Trainee_Obj[13].transform.localPosition = new Vector3(-570, -1576, 0);
            Trainee_Obj[14].transform.localPosition = new Vector3(-385, -1298, 0);
            Trainee_Obj[15].transform.localPosition = new Vector3(198, -1015, 0);
            Trainee_Obj[16].transform.localPosition = new Vector3(407, -1015, 0);
            Trainee_Obj[17].transform.localPosition = new Vector3(-407, -1015, 0);
            Trainee_Obj[18].transform.localPosition = new Vector3(389, -1576, 0);
            Trainee_Obj[19].transform.localPosition = new Vector3(0, -1015, 0);
            Trainee_Obj[20].transform.localPosition = new Vector3(570, -1576, 0);

        }
        if (broa_opening.pdu_month_int == 4)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(301, -1122, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(0, -839, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(671, -1122, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(-407, -839, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(407, -839, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(-671, -1122, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(489, -1122, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(-108, -1122, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(198, -839, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(-489, -1122, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(-301, -1122, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(-198, -839, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(108, -1122, 0);

        }

    }

    /// <summary>
    /// Layout 3 uses the same row heights per month as the other layouts.
    /// </summary>
    public void SetTraineePosition_3()
    {
        if (broa_opening.pdu_month_int == 2)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(100, -1191, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(-100, -1378, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(291, -1378, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(855, -1191, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(407, -1015, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(-855, -1191, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(-673, -1191, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(100, -1378, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(-291, -1572, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(673, -1572, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(-100, -1191, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(485, -1378, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(-855, -1378, 0);
            Trainee_Obj[13].transform.localPosition = new Vector3(100, -1572, 0);
            Trainee_Obj[14].transform.localPosition = new Vector3(855, -1572, 0);
            Trainee_Obj[15].transform.localPosition = new Vector3(673, -1191, 0);
            Trainee_Obj[16].transform.localPosition = new Vector3(-485, -1191, 0);
            Trainee_Obj[17].transform.localPosition = new Vector3(291, -1572, 0);
            Trainee_Obj[18].transform.localPosition = new Vector3(291, -1191, 0);
            Trainee_Obj[19].transform.localPosition = new Vector3(198, -1015, 0);
            Trainee_Obj[20].transform.localPosition = new Vector3(-407, -1015, 0);
            Trainee_Obj[21].transform.localPosition = new Vector3(485, -1191, 0);
            Trainee_Obj[22].transform.localPosition = new Vector3(-855, -1572, 0);
            Trainee_Obj[23].transform.localPosition = new Vector3(-291, -1191, 0);
            Trainee_Obj[24].transform.localPosition = new Vector3(-198, -1015, 0);
            Trainee_Obj[25].transform.localPosition = new Vector3(-485, -1378, 0);
            Trainee_Obj[26].transform.localPosition = new Vector3(485, -1572, 0);
            Trainee_Obj[27].transform.localPosition = new Vector3(-291, -1378, 0);
            Trainee_Obj[28].transform.localPosition = new Vector3(-673, -1378, 0);
            Trainee_Obj[29].transform.localPosition = new Vector3(0, -1015, 0);
            Trainee_Obj[30].transform.localPosition = new Vector3(-100, -1572, 0);
            Trainee_Obj[31].transform.localPosition = new Vector3(-485, -1572, 0);
            Trainee_Obj[32].transform.localPosition = new Vector3(855, -1378, 0);
            Trainee_Obj[33].transform.localPosition = new Vector3(673, -1378, 0);
            Trainee_Obj[34].transform.localPosition = new Vector3(-673, -1572, 0);

        }
        if (broa_opening.pdu_month_int == 3)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(-567, -1298, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(-188, -1576, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(-570, -1576, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(-197, -1298, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(-385, -1298, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(198, -1015, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(188, -1576, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(570, -1576, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(0, -1298, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(567, -1298, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(-198, -1015, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(-758, -1576, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(407, -1015, 0);
            Trainee_Obj[13].transform.localPosition = new Vector3(-389, -1576, 0);
            Trainee_Obj[14].transform.localPosition = new Vector3(-407, -1015, 0);
            Trainee_Obj[15].transform.localPosition = new Vector3(0, -1576, 0);
            Trainee_Obj[16].transform.localPosition = new Vector3(385, -1298, 0);
            Trainee_Obj[17].transform.localPosition = new Vector3(389, -1576, 0);
            Trainee_Obj[18].transform.localPosition = new Vector3(197, -1298, 0);
            Trainee_Obj[19].transform.localPosition = new Vector3(758, -1576, 0);
            Trainee_Obj[20].transform.localPosition = new Vector3(0, -1015, 0);

        }
        if (broa_opening.pdu_month_int == 4)
        {
            Trainee_Obj[0].transform.localPosition = new Vector3(108, -1122, 0);
            Trainee_Obj[1].transform.localPosition = new Vector3(0, -839, 0);
            Trainee_Obj[2].transform.localPosition = new Vector3(-489, -1122, 0);
            Trainee_Obj[3].transform.localPosition = new Vector3(489, -1122, 0);
            Trainee_Obj[4].transform.localPosition = new Vector3(-671, -1122, 0);
            Trainee_Obj[5].transform.localPosition = new Vector3(198, -839, 0);
            Trainee_Obj[6].transform.localPosition = new Vector3(-198, -839, 0);
            Trainee_Obj[7].transform.localPosition = new Vector3(671, -1122, 0);
            Trainee_Obj[8].transform.localPosition = new Vector3(-407, -839, 0);
            Trainee_Obj[9].transform.localPosition = new Vector3(-108, -1122, 0);
            Trainee_Obj[10].transform.localPosition = new Vector3(301, -1122, 0);
            Trainee_Obj[11].transform.localPosition = new Vector3(-301, -1122, 0);
            Trainee_Obj[12].transform.localPosition = new Vector3(407, -839, 0);

        }

    }

    /// <summary>
    /// Set once in Start and read by Set2trainees to pick which side each of the top two stands on.
    /// </summary>
    private int randomposition;
    /// <summary>
    /// The record indices (0 or 1) whose owners speak in next_9 and next_10 respectively.
    /// </summary>
    private int TalkRandom1;
    private int TalkRandom2;

    /// <summary>
    /// Dresses the first NowAllNumber figures and gives each head a sprite, which is what makes the
    /// later matching by sprite name work. It must run after the records and the hair IDs are
    /// loaded.
    /// </summary>
    public void SetImage ()
    {
        //홀수면 여자 짝수면 남자
        if (broadcasting.produ_static_int % 2 == 0) {
            // Even produ_static_int: every figure gets the same male outfit, and the small stages
            // and the ranking box use the matching art.
            for (int i = 0; i < NowAllNumber; i++) {
                Clo[i].sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_p_4_a");
                Leg1[i].sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_p_4_d");
                Leg2[i].sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_p_4_d");
            }
            littleStage[0].sprite = Resources.Load<Sprite> ("broadcasting/pdu_1_0_2_stage");
            littleStage[1].sprite = Resources.Load<Sprite> ("broadcasting/pdu_1_0_2_stage");
            RankingBox.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_97_5");

        } else {
            // Odd produ_static_int: the female outfit set and its stage and ranking-box art.
            for (int i = 0; i < NowAllNumber; i++) {
                Clo[i].sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_p_11_a");
                Leg1[i].sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_p_11_d");
                Leg2[i].sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_p_11_d");
            }
            littleStage[0].sprite = Resources.Load<Sprite> ("broadcasting/pdu_1_0_1_stage");
            littleStage[1].sprite = Resources.Load<Sprite> ("broadcasting/pdu_1_0_1_stage");
            RankingBox.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_97_4");
        }

        // Each pass overwrites MyHead, so after the loop it shows the head for record
        // NowAllNumber-1. last_next_10 sets it to the player's hair before the ranking box is
        // shown.
        for (int i = 0; i < NowAllNumber; i++) {
            string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[i].Split ('/');
            if (Pdu_Rank_InfoSplit[2].Length < 1) {
                if (BasicHairID == HairID) {
                    MyHead.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
                } else {
                    MyHead.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                }
            } else {
                if (broadcasting.produ_static_int % 2 == 0) {
                    MyHead.sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplit[1]);
                } else {
                    MyHead.sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplit[1]);
                }
            }

        }

        // Figure i receives record i's head. The player's record uses the same trainee-hair or
        // idol-hair rule as myHairSprite, and every other record loads "m_" or "w_" plus field 1.
        // Those sprite names then identify the figure even after Pdu_Rank_Info is reordered, as
        // long as the field-1 values differ between trainees.
        for (int i = 0; i < NowAllNumber; i++) {
            string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[i].Split ('/');
            if (Pdu_Rank_InfoSplit[2].Length < 1) {
                if (BasicHairID == HairID) {
                    Head[i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
                } else {
                    Head[i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                }
            } else {
                if (broadcasting.produ_static_int % 2 == 0) {
                    Head[i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplit[1]);
                } else {
                    Head[i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplit[1]);
                }
            }
        }
        Debug.Log("@@@SetImage22222@@@@");
    }

    /// <summary>
    /// First of the month-4 vote dialogue steps. data[754] fills the speaker slot of each MC line,
    /// and each step schedules the next one 3.5 seconds later.
    /// </summary>
    public void last_next_1()
    {
        TalkBox.SetActive(true);
        Talk_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2086][setting_controll.lang_int]);
        Invoke("last_next_2", 3.5f);
    }

    public void last_next_2()
    {
        Talk_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2087][setting_controll.lang_int]);
        Invoke("last_next_3", 3.5f);
    }
    /// <summary>
    /// Replaces the MC box with the second talk box. Each of its texts gets an independent random
    /// line from entries 317 to 329, because Range(0, 13) gives 0 to 12.
    /// </summary>
    public void last_next_3()
    {
        TalkBox.SetActive(false);
        talk_box_b2.SetActive(true);

        for (int i = 0; i < talk_box2_text.Length; i++)
        { 
        int talktext2 = Random.Range(0, 13);
         talk_box2_text[i].text = string.Format("{0}", text_controll.data[317 + talktext2][setting_controll.lang_int]);

        }

        Invoke("last_next_4", 3.5f);
    }
    /// <summary>
    /// Brings the MC box back while the second box stays visible until last_next_5.
    /// </summary>
    public void last_next_4()
    {
        
        TalkBox.SetActive(true);
        Talk_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2088][setting_controll.lang_int]);
        Invoke("last_next_5", 3.5f);
    }
    public void last_next_5()
    {
        talk_box_b2.SetActive(false);
        Talk_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2089][setting_controll.lang_int]);
        Invoke("last_next_6", 3.5f);
    }
    public void last_next_6()
    {
        
        Talk_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2090][setting_controll.lang_int]);
        Invoke("last_next_7", 3.5f);
    }

    /// <summary>
    /// Countdown before the vote opens: the MC shows 3, then 2, then 1 at 3.5-second steps.
    /// </summary>
    public void last_next_7()
    {
        Talk_text.text = string.Format("{0} : 3", text_controll.data[754][setting_controll.lang_int]);
        Invoke("last_next_8", 3.5f);
    }
    public void last_next_8()
    {
        Talk_text.text = string.Format("{0} : 2", text_controll.data[754][setting_controll.lang_int]);
        Invoke("last_next_9", 3.5f);
    }
    /// <summary>
    /// On "1", every figure switches to idle animation 12 while the vote is still being set up.
    /// </summary>
    public void last_next_9()
    {
        Talk_text.text = string.Format("{0} : 1", text_controll.data[754][setting_controll.lang_int]);
        Invoke("last_next_10", 3.5f);
        for (int i = 0; i < Trainee_Obj.Length; i++)
        {
            Trainee_Obj[i].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + 12);
        }

    }
    /// <summary>
    /// Opens the live vote. It hides the MC, shows the ranking box with the player's head and name,
    /// and posts a random chat line under a random icon. It then starts the repeating jobs:
    /// SetRankInfo every second and vote_update every 0.1 seconds right away, and after 3.5 seconds
    /// the timer every second and new chat every 3.5 seconds.
    /// </summary>
    public void last_next_10()
    {
        MC_Obj.SetActive (false);

        RankingBox.SetActive(true);

        // Sets the player's head again, since SetImage's loop left MyHead on the last record's
        // sprite.
        if (BasicHairID == HairID)
        {
            MyHead.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            MyHead.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }


        MyName.text = myName;

        int talkText = Random.Range(0, 13);
        Talk_text.text = string.Format("{0} : {1}", text_controll.data[131][setting_controll.lang_int], text_controll.data[317 + talkText][setting_controll.lang_int]);

        if (broadcasting.pdu_N == 2)
        {
            // With integer bounds the upper one is excluded: set 2 draws icons 137 to 139, and
            // other sets draw 136 to 140.
            int talkHead = Random.Range(137, 140);
            TalkBox_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_" + talkHead);
        }
        else
        {
            int talkHead = Random.Range(136, 141);
            TalkBox_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_" + talkHead);
        }

        timer.SetActive(true);
        // Sets the 180-second countdown and the fan flag before the timer ticks start 3.5 seconds
        // later.
        love_on();

        //랭킹갱신
        InvokeRepeating("SetRankInfo", 0f, 1f);
        InvokeRepeating ("vote_update", 0f, 0.1f);
        // Both run 3.5 seconds from now. last_next_12 also runs once directly, in addition to its
        // repeating schedule that last_next_11 starts.
        Invoke ("last_next_11", 3.5f);
        Invoke("last_next_12", 3.5f);

    }
    /// <summary>
    /// Starts the one-second timer ticks and the chat refresh every 3.5 seconds. Both run until
    /// timer_on cancels them at zero.
    /// </summary>
    public void last_next_11()
    {
        InvokeRepeating ("timer_on", 0f, 1f);
        InvokeRepeating ("last_next_12", 0f, 3.5f);

    }
    /// <summary>
    /// Posts a new random chat line (entries 317 to 329) under a random icon, using the same icon
    /// ranges as last_next_10.
    /// </summary>
    public void last_next_12()
    {
        int talkText = Random.Range(0, 13);
        Talk_text.text = string.Format("{0} : {1}", text_controll.data[131][setting_controll.lang_int], text_controll.data[317 + talkText][setting_controll.lang_int]);

        if (broadcasting.pdu_N == 2)
        {
            int talkHead = Random.Range(137, 140);
            TalkBox_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_" + talkHead);
        }
        else
        {
            int talkHead = Random.Range(136, 141);
            TalkBox_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_" + talkHead);
        }
    }


    /// <summary>
    /// One tick of the live vote. It adds random points to every other trainee among the first 13
    /// records, recomputes the player's total from votes, sorts all 13 by points and shows places 6
    /// to 8 in the ranking box.
    /// </summary>
    public void SetRankInfo ()
    {

        Point_list.Clear ();
        ChangingPduInfo.Clear ();

        // Only records 0 to 12 take part. In month 4 that is every loaded record.
        for (int i = 0; i < 13; i++) {
            // Random.Range(1, 1000) gives 1 to 999. Other trainees gain between 1 and 999 points
            // per second, and the total is written back so it keeps growing from tick to tick.
            int RandomPoint = Random.Range (1, 1000);

            string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[i].Split ('/');

            int temp = int.Parse (Pdu_Rank_InfoSplit[3]);

            // The player's record (empty name) is not accumulated. It is reset each tick to
            // MyOriginPoint plus final_vote, so it moves only when final_vote changes. For
            // example, MyOriginPoint 5000 with final_vote 120 gives 5120 on every tick until more
            // votes arrive.
            if (Pdu_Rank_InfoSplit[2].Length > 1) {
                temp = temp + RandomPoint;
                Pdu_Rank_Info[i] = Pdu_Rank_InfoSplit[0] + "/" + Pdu_Rank_InfoSplit[1] + "/" + Pdu_Rank_InfoSplit[2] + "/" + temp.ToString ();
            } else {
                temp = MyOriginPoint + final_vote;
                Pdu_Rank_Info[i] = Pdu_Rank_InfoSplit[0] + "/" + Pdu_Rank_InfoSplit[1] + "/" + Pdu_Rank_InfoSplit[2] + "/" + temp.ToString ();
            }

            Point_list.Add (temp);

        }
        // Sort then Reverse gives highest first, for example [300, 900, 500] becomes [900, 500,
        // 300].
        Point_list.Sort ();
        Point_list.Reverse ();

        // For each total in order, adds every record whose field 3 has the same text. When two
        // records tie, both are added on both passes. With totals [800, 800, 500], pass 0 adds A
        // and B, pass 1 adds A and B again, and pass 2 adds C, giving A, B, A, B, C.
        for (int i = 0; i < 13; i++) {
            b = 0;

            while (b < 13) {

                string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[b].Split ('/');

                if (Point_list[i].ToString () == Pdu_Rank_InfoSplit[3]) {
                    ChangingPduInfo.Add (Pdu_Rank_Info[b]);
                }

                b++;
            }

        }

        // Distinct keeps the first occurrence of each string in order, which collapses the tie
        // example above to A, B, C. The result has 13 entries as long as the 13 record strings
        // differ.
        ChangingPduInfo = ChangingPduInfo.Distinct ().ToList ();
        // Sorted indices 5, 6 and 7 are places 6, 7 and 8. These lines need at least 8 entries
        // after Distinct.
        string[] Pdu_Rank_InfoSplit6 = ChangingPduInfo[5].Split ('/');
        string[] Pdu_Rank_InfoSplit7 = ChangingPduInfo[6].Split ('/');
        string[] Pdu_Rank_InfoSplit8 = ChangingPduInfo[7].Split ('/');

        // Maps field 0 to a letter: 8 to F, 7 to D, 6 to C, 5 to B, 4 to A, and 1 to 3 all to S.
        // Other values leave rank_6 as it was.
        if (Pdu_Rank_InfoSplit6[0] == "8") {
            rank_6 = "F";
        }
        if (Pdu_Rank_InfoSplit6[0] == "7") {
            rank_6 = "D";
        }
        if (Pdu_Rank_InfoSplit6[0] == "6") {
            rank_6 = "C";
        }
        if (Pdu_Rank_InfoSplit6[0] == "5") {
            rank_6 = "B";
        }
        if (Pdu_Rank_InfoSplit6[0] == "4") {
            rank_6 = "A";
        }
        if (Pdu_Rank_InfoSplit6[0] == "3") {
            rank_6 = "S";
        }
        if (Pdu_Rank_InfoSplit6[0] == "2") {
            rank_6 = "S";
        }
        if (Pdu_Rank_InfoSplit6[0] == "1") {
            rank_6 = "S";
        }

        if (Pdu_Rank_InfoSplit7[0] == "8") {
            rank_7 = "F";
        }
        if (Pdu_Rank_InfoSplit7[0] == "7") {
            rank_7 = "D";
        }
        if (Pdu_Rank_InfoSplit7[0] == "6") {
            rank_7 = "C";
        }
        if (Pdu_Rank_InfoSplit7[0] == "5") {
            rank_7 = "B";
        }
        if (Pdu_Rank_InfoSplit7[0] == "4") {
            rank_7 = "A";
        }
        if (Pdu_Rank_InfoSplit7[0] == "3") {
            rank_7 = "S";
        }
        if (Pdu_Rank_InfoSplit7[0] == "2") {
            rank_7 = "S";
        }
        if (Pdu_Rank_InfoSplit7[0] == "1") {
            rank_7 = "S";
        }

        if (Pdu_Rank_InfoSplit8[0] == "8") {
            rank_8 = "F";
        }
        if (Pdu_Rank_InfoSplit8[0] == "7") {
            rank_8 = "D";
        }
        if (Pdu_Rank_InfoSplit8[0] == "6") {
            rank_8 = "C";
        }
        if (Pdu_Rank_InfoSplit8[0] == "5") {
            rank_8 = "B";
        }
        if (Pdu_Rank_InfoSplit8[0] == "4") {
            rank_8 = "A";
        }
        if (Pdu_Rank_InfoSplit8[0] == "3") {
            rank_8 = "S";
        }
        if (Pdu_Rank_InfoSplit8[0] == "2") {
            rank_8 = "S";
        }
        if (Pdu_Rank_InfoSplit8[0] == "1") {
            rank_8 = "S";
        }

        // A record with a name shows that name with its letter. The player's record, whose name is
        // empty, shows myName.
        if (Pdu_Rank_InfoSplit6[2].Length > 1) {
            Rank_6_name.text = Pdu_Rank_InfoSplit6[2] + "(" + rank_6 + ")";
        } else {
            Rank_6_name.text = myName + "(" + rank_6 + ")";
        }
        if (Pdu_Rank_InfoSplit7[2].Length > 1) {
            Rank_7_name.text = Pdu_Rank_InfoSplit7[2] + "(" + rank_7 + ")";
        } else {
            Rank_7_name.text = myName + "(" + rank_7 + ")";
        }
        if (Pdu_Rank_InfoSplit8[2].Length > 1) {
            Rank_8_name.text = Pdu_Rank_InfoSplit8[2] + "(" + rank_8 + ")";
        } else {
            Rank_8_name.text = myName + "(" + rank_8 + ")";
        }

        // Updates the player's place label only while the player is in place 6, 7 or 8 (sorted
        // index 5 to 7). Otherwise it keeps its last text. The built text is used as a format
        // string with one empty argument, so a {0} inside it renders as nothing.
        for (int i = 0; i < 13; i++) {
            string[] Pdu_Rank_InfoSplit = ChangingPduInfo[i].Split ('/');

            if (Pdu_Rank_InfoSplit[2].Length < 1) {
                if (i >= 5 && i <= 7) {
                    MyRank_t.text = string.Format ((string)text_controll.data[2132][setting_controll.lang_int] + 
                        "\n" + (i + 1) + (string)text_controll.data[462][setting_controll.lang_int], "");
                }
            }

        }

        // The head images for places 6 to 8 follow the same rule as SetImage: the player's own
        // hair, or the "m_"/"w_" hair sprite for field 1 by outfit parity.
        if (Pdu_Rank_InfoSplit6[2].Length < 1) {
            if (BasicHairID == HairID) {
                Rank6_Head.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
            } else {
                Rank6_Head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
        } else {
            if (broadcasting.produ_static_int % 2 == 0) {
                Rank6_Head.sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplit6[1]);
            } else {
                Rank6_Head.sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplit6[1]);
            }
        }

        if (Pdu_Rank_InfoSplit7[2].Length < 1) {
            if (BasicHairID == HairID) {
                Rank7_Head.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
            } else {
                Rank7_Head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
        } else {
            if (broadcasting.produ_static_int % 2 == 0) {
                Rank7_Head.sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplit7[1]);
            } else {
                Rank7_Head.sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplit7[1]);
            }
        }
        if (Pdu_Rank_InfoSplit8[2].Length < 1) {
            if (BasicHairID == HairID) {
                Rank8_Head.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
            } else {
                Rank8_Head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
        } else {
            if (broadcasting.produ_static_int % 2 == 0) {
                Rank8_Head.sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplit8[1]);
            } else {
                Rank8_Head.sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplit8[1]);
            }
        }
    }
    /// <summary>
    /// Shows the player's running total, MyOriginPoint plus final_vote, with group separators. For
    /// example, 12345 shows as 12,345 in an English culture, followed by the text from entry 2091.
    /// </summary>
    public void vote_update()
    {
        final_vote_t.text = string.Format("{0:n0}{1}",final_vote + MyOriginPoint,text_controll.data[2091][setting_controll.lang_int]);
    }
    /// <summary>
    /// 180 one-second ticks make the vote about three minutes long. The fan flag is cleared again
    /// when the timer ends.
    /// </summary>
    public void love_on ()
    {
        timer_int = 180;
        pdu_fan_controll.pdu_stage_love = 1;
    }
    /// <summary>
    /// Runs once per second during the vote. It shows the remaining time as mm:ss and ends the vote
    /// on the tick that shows 00:00.
    /// </summary>
    public void timer_on ()
    {
        // Splits the seconds into minutes and a two-digit remainder. For example, 75 gives 1
        // minute and 15 seconds, which split into the digits 1 and 5, so the text is "01:15".
        int timerOn1 = timer_int / 60;
        int timerOn2 = timer_int - (timerOn1 * 60);
        int timerOn3 = timerOn2 / 10;
        int timerOn4 = timerOn2 % 10;

        // Only 600 (10:00) skips the leading zero. Starting from the 180 set by love_on, every
        // tick takes the zero-padded branch, and the first tick shows "03:00".
        if (timer_int == 600) {
            timer.GetComponent<Text> ().text = string.Format ("{0}", timerOn1.ToString () + ":" + timerOn3.ToString () + timerOn4.ToString ());
        } else {
            timer.GetComponent<Text> ().text = "0" + string.Format ("{0}", timerOn1.ToString () + ":" + timerOn3.ToString () + timerOn4.ToString ());
        }

        // Cleared on every tick so that a result exists only once the final order is fixed below.
        pdu_event_end.ResultRank = 0;
        // The final tick writes the sorted order into Pdu_Rank_Info, so that index i becomes place
        // i+1 for the reveal that follows.
        if (timer_int == 0) {
            for (int i = 0; i < ChangingPduInfo.Count; i++) {
                Pdu_Rank_Info[i] = ChangingPduInfo[i];

            }

            // Finds the player's sorted index. For example, the player third in ChangingPduInfo
            // gives II 2 and ResultRank 3. If no entry has an empty name, II keeps the 0 set in
            // Start.
            for (int i = 0; i < ChangingPduInfo.Count; i++) {
                string[] Pdu_Rank_InfoSplit = ChangingPduInfo[i].Split ('/');

                if (Pdu_Rank_InfoSplit[2].Length < 1) {
                    II = i;
                    break;
                }

            }
            pdu_event_end.ResultRank = II + 1;
            Debug.Log ("4444II=" + II + " pdu_event_end.ResultRank==" + (II + 1) );




            // Stops the vote jobs so that the final order can no longer change during the reveal.
            CancelInvoke ("SetRankInfo");
            CancelInvoke ("timer_on");
            CancelInvoke ("vote_update");
            CancelInvoke ("last_next_12");
            timer.SetActive (false);
            TalkBox.SetActive (false);
            RankingBox.SetActive (false);

            MC_Obj.SetActive(true);

            MC_Obj.GetComponent<RectTransform>().localPosition = new Vector3(0, -1164);

            // Hands month 4 over to the shared reveal, which is reached through next_0_1 and then
            // next_1.
            next_0 ();

            pdu_fan_controll.pdu_stage_love = 0;

        }

        // Decrements after the check, so the tick counts go 180, 179 and so on down to 0. That
        // makes 181 ticks in all, and the counter ends at -1 after timer_on has been cancelled.
        timer_int -= 1;

    }
    /// <summary>
    /// Bridge from the vote to the reveal. It gives the stage its animator and restores the MC's
    /// head, then waits 6 seconds.
    /// </summary>
    public void next_0()
    {
        all_stage.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("broadcasting/all_stage");

        Talk_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_s_34_b");

        Invoke("next_0_1", 6.0f);

    }
    /// <summary>
    /// Restarts random idle animations, moves the figures' parent back into view, and starts the
    /// shared dialogue one second later.
    /// </summary>
    public void next_0_1()
    {
        for (int i = 0; i < Trainee_Obj.Length; i++)
        {
            int random = Random.Range(1, 4);
            Trainee_Obj[i].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_" + random);
        }

        idol_parent_obj.GetComponent<RectTransform>().localPosition = new Vector3(0, 254);

        Invoke("next_1", 1.0f);


    }
    public void next_1 ()
    {

        TalkBox.SetActive (true);

        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2072][setting_controll.lang_int]);

        Invoke ("next_2", 3.5f);
    }

    public void next_2 ()
    {
        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2073][setting_controll.lang_int]);

        Invoke ("next_3", 3.5f);
    }

    /// <summary>
    /// The third line depends on the month: 2074, 2075 or 2076.
    /// </summary>
    public void next_3 ()
    {
        if (broa_opening.pdu_month_int == 2) {
            Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[2074][setting_controll.lang_int]);
        }

        if (broa_opening.pdu_month_int == 3) {
            Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[2075][setting_controll.lang_int]);
        }

        if (broa_opening.pdu_month_int == 4) {
            Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[2076][setting_controll.lang_int]);
        }

        Invoke ("next_4", 3.5f);
    }
    public void next_4 ()
    {

        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2076][setting_controll.lang_int]);

        for (int i = 0; i < Trainee_Obj.Length; i++) {

            Trainee_Obj[i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Char_Animation/Train_Me_Anim");
        }
        MC_Obj.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Char_Animation/Train_Me_Anim");

        Invoke ("next_5", 3.5f);
    }
    public void next_5 ()
    {
        if (NowAllNumber == 35) {
            Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[2077][setting_controll.lang_int]);
        }

        if (NowAllNumber == 21) {
            Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[2078][setting_controll.lang_int]);
        }

        if (NowAllNumber == 13) {
            Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[2078][setting_controll.lang_int]);
        }

        Invoke ("next_6", 3.5f);
    }
    /// <summary>
    /// Set in next_7 to the month's number of survivors. Records from that index upward are
    /// eliminated and hidden.
    /// </summary>
    private int FailTrainees;
    /// <summary>
    /// The names of the top two, joined in the left-to-right order chosen by randomposition.
    /// </summary>
    private string TwomemberName;
    private string Rank0_Name;
    private string Rank1_Name;

    /// <summary>
    /// Announces place SurviveInt (record SurviveInt-1) and seats its figure, then calls itself
    /// again after 3.5 seconds until only places 1 and 2 are left. The player's record is announced
    /// with myName, and the others with field 2.
    /// </summary>
    public void next_6 ()
    {
        string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[SurviveInt - 1].Split ('/');
        if (Pdu_Rank_InfoSplit[2].Length > 1) {
            Talk_text.text = string.Format ("{0} : {1}!", text_controll.data[754][setting_controll.lang_int],
                SurviveInt + (string)text_controll.data[462][setting_controll.lang_int] + "! " + Pdu_Rank_InfoSplit[2]);
        } else {
            Talk_text.text = string.Format ("{0} : {1}!", text_controll.data[754][setting_controll.lang_int],
                SurviveInt + (string)text_controll.data[462][setting_controll.lang_int] + "! " + myName);
        }

        // Trace for month 4: SurviveInt 6 seats place 6 at chair 5, then places 5, 4 and 3 follow.
        // At SurviveInt 3 the seat branch runs, lowers it to 2 and schedules one more call. That
        // extra call only rewrites Talk_text for record 1 and schedules nothing further.
        if (SurviveInt - 1 >= 2) {
            // Checks every head without stopping at the first match, so every figure whose sprite
            // name matches is moved to the chair. Sending it to the front of its siblings lets
            // later rows draw over it.
            for (int i = 0; i < Head.Length; i++) {
                string HairSprite = Head[i].GetComponent<Image> ().sprite.name;
                if (broadcasting.produ_static_int % 2 == 0) {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "m_" + Pdu_Rank_InfoSplit[1]) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (ChairPosition[SurviveInt - 1].transform.localPosition.x, ChairPosition[SurviveInt - 1].transform.localPosition.y, 0);
                            Head[i].transform.parent.transform.SetAsFirstSibling ();
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (ChairPosition[SurviveInt - 1].transform.localPosition.x, ChairPosition[SurviveInt - 1].transform.localPosition.y, 0);
                            Head[i].transform.parent.transform.SetAsFirstSibling ();
                        }
                    }

                } else {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "w_" + Pdu_Rank_InfoSplit[1]) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (ChairPosition[SurviveInt - 1].transform.localPosition.x, ChairPosition[SurviveInt - 1].transform.localPosition.y, 0);
                            Head[i].transform.parent.transform.SetAsFirstSibling ();
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (ChairPosition[SurviveInt - 1].transform.localPosition.x, ChairPosition[SurviveInt - 1].transform.localPosition.y, 0);
                            Head[i].transform.parent.transform.SetAsFirstSibling ();
                        }
                    }

                }

            }
            // Decrements before rescheduling, so the next call announces the next place up.
            SurviveInt--;
            Invoke ("next_6", 3.5f);
        }

        // Fires once SurviveInt is down to 2. In the trace above it is true both when SurviveInt
        // has just dropped from 3 and again on the extra call, and the a counter keeps next_7 from
        // being scheduled twice.
        if ((SurviveInt - 1) < 2 && a == 0) {
            a++;
            Invoke ("next_7", 3.5f);
        }
    }
    /// <summary>
    /// One-shot guard for next_6. The loops in next_7 and Set2trainees declare their own local a,
    /// which hides this field and does not change it.
    /// </summary>
    int a = 0;
    /// <summary>
    /// Clears the stage for the final two. It shows the small stages, moves the MC, and hides the
    /// figures of places 1 and 2 and of every eliminated record, so only the seated survivors
    /// remain.
    /// </summary>
    public void next_7 ()
    {
        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2100][setting_controll.lang_int]);

        littleStage[0].gameObject.SetActive (true);
        littleStage[1].gameObject.SetActive (true);

        MC_Obj.transform.localPosition = new Vector3 (0, -672);
        // The same numbers as SurviveInt's starting values. With 21 survivors in month 2, records
        // 21 to 34 are the eliminated ones.
        if (broa_opening.pdu_month_int == 2) {
            FailTrainees = 21;
        }

        if (broa_opening.pdu_month_int == 3) {
            FailTrainees = 13;
        }

        if (broa_opening.pdu_month_int == 4) {
            FailTrainees = 6;
        }

        // For each figure, hides it if its head matches record 0 or 1, which are brought back on
        // the small stages in Set2trainees.
        for (int i = 0; i < Head.Length; i++) {
            string HairSprite = Head[i].GetComponent<Image> ().sprite.name;
            for (int a = 0; a < 2; a++) {
                string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[a].Split ('/');

                if (broadcasting.produ_static_int % 2 == 0) {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "m_" + Pdu_Rank_InfoSplit[1]) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    }

                } else {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "w_" + Pdu_Rank_InfoSplit[1]) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    }
                }

            }

            // Also hides the figure of every record from FailTrainees up to NowAllNumber-1, for
            // example records 6 to 12 in month 4.
            for (int i2 = FailTrainees; i2 < NowAllNumber; i2++) {
                string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[i2].Split ('/');

                if (broadcasting.produ_static_int % 2 == 0) {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "m_" + Pdu_Rank_InfoSplit[1]) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    }

                } else {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "w_" + Pdu_Rank_InfoSplit[1]) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    }
                }

            }

        }
        Invoke ("Set2trainees", 3.5f);
    }

    /// <summary>
    /// Stands the top two on the two small stages, reactivates their figures and has the MC name
    /// them. Records 0 and 1 are looked up by name and by head sprite.
    /// </summary>
    public void Set2trainees ()
    {
        string[] Pdu_Rank_InfoSplit_0 = Pdu_Rank_Info[0].Split ('/');
        string[] Pdu_Rank_InfoSplit_1 = Pdu_Rank_Info[1].Split ('/');

        if (Pdu_Rank_InfoSplit_0[2].Length < 1) {
            Rank0_Name = myName;
        } else {
            Rank0_Name = Pdu_Rank_InfoSplit_0[2];
        }

        if (Pdu_Rank_InfoSplit_1[2].Length < 1) {
            Rank1_Name = myName;
        } else {
            Rank1_Name = Pdu_Rank_InfoSplit_1[2];
        }

        // randomposition 0 names place 1 first and puts it on the left at x -361. Value 1 swaps
        // both the order of the names and the sides.
        if (randomposition == 0) {
            TwomemberName = Rank0_Name + ", " + Rank1_Name;
        }

        if (randomposition == 1) {
            TwomemberName = Rank1_Name + ", " + Rank0_Name;
        }
        // Moves only the first figure whose head matches record 0, because break leaves the loop
        // over heads.
        for (int i = 0; i < Head.Length; i++) {
            string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[0].Split ('/');
            string HairSprite = Head[i].GetComponent<Image> ().sprite.name;

            if (broadcasting.produ_static_int % 2 == 0) {
                if (Pdu_Rank_InfoSplit[2].Length > 1) {
                    if (HairSprite == "m_" + Pdu_Rank_InfoSplit[1]) {
                        if (randomposition == 0) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (-361, -992, 0);
                        }

                        if (randomposition == 1) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (361, -992, 0);
                        }

                        break;
                    }

                } else {
                    if (HairSprite == myHairSprite) {
                        if (randomposition == 0) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (-361, -992, 0);
                        }

                        if (randomposition == 1) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (361, -992, 0);
                        }

                        break;
                    }
                }

            } else {
                if (Pdu_Rank_InfoSplit[2].Length > 1) {
                    if (HairSprite == "w_" + Pdu_Rank_InfoSplit[1]) {
                        if (randomposition == 0) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (-361, -992, 0);
                        }

                        if (randomposition == 1) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (361, -992, 0);
                        }

                        break;
                    }

                } else {
                    if (HairSprite == myHairSprite) {
                        if (randomposition == 0) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (-361, -992, 0);
                        }

                        if (randomposition == 1) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (361, -992, 0);
                        }

                        break;
                    }
                }

            }

        }

        // Record 1 takes the side opposite record 0 under the same randomposition value.
        for (int i = 0; i < Head.Length; i++) {
            string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[1].Split ('/');
            string HairSprite = Head[i].GetComponent<Image> ().sprite.name;
            if (broadcasting.produ_static_int % 2 == 0) {
                if (Pdu_Rank_InfoSplit[2].Length > 1) {
                    if (HairSprite == "m_" + Pdu_Rank_InfoSplit[1]) {
                        if (randomposition == 1) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (-361, -992, 0);
                        }

                        if (randomposition == 0) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (361, -992, 0);
                        }
                        break;
                    }

                } else {
                    if (HairSprite == myHairSprite) {
                        if (randomposition == 1) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (-361, -992, 0);
                        }

                        if (randomposition == 0) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (361, -992, 0);
                        }
                        break;
                    }
                }

            } else {
                if (Pdu_Rank_InfoSplit[2].Length > 1) {
                    if (HairSprite == "w_" + Pdu_Rank_InfoSplit[1]) {
                        if (randomposition == 1) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (-361, -992, 0);
                        }

                        if (randomposition == 0) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (361, -992, 0);
                        }
                        break;
                    }

                } else {
                    if (HairSprite == myHairSprite) {
                        if (randomposition == 1) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (-361, -992, 0);
                        }

                        if (randomposition == 0) {
                            Head[i].transform.parent.transform.localPosition =
                                new Vector3 (361, -992, 0);
                        }
                        break;
                    }
                }
            }

        }

        // Shows again the two figures that next_7 hid. Here break leaves only the inner record
        // loop, so every matching head is reactivated.
        for (int i = 0; i < Head.Length; i++) {
            string HairSprite = Head[i].GetComponent<Image> ().sprite.name;
            for (int a = 0; a < 2; a++) {
                string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[a].Split ('/');

                if (broadcasting.produ_static_int % 2 == 0) {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "m_" + Pdu_Rank_InfoSplit[1]) {
                            Head[i].transform.parent.gameObject.SetActive (true);
                            break;
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            Head[i].transform.parent.gameObject.SetActive (true);
                            break;
                        }
                    }

                } else {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "w_" + Pdu_Rank_InfoSplit[1]) {
                            Head[i].transform.parent.gameObject.SetActive (true);
                            break;
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            Head[i].transform.parent.gameObject.SetActive (true);
                            break;
                        }
                    }
                }

            }

        }

        Talk_text.text = string.Format ("{0} : {1} {2}!", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2101][setting_controll.lang_int],
            TwomemberName);

        Invoke ("next_8", 3.5f);
    }

    public void next_8 ()
    {
        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2102][setting_controll.lang_int]);

        Invoke ("next_9", 3.5f);
    }

    public void next_9 ()
    {
        int randomTalkText = Random.Range (0, 3);
        string[] Pdu_Rank_InfoSplitT = Pdu_Rank_Info[TalkRandom1].Split ('/');

        if (Pdu_Rank_InfoSplitT[2].Length < 1) {
            if (BasicHairID == HairID) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
            Talk_text.text = string.Format ("{0} : {1}", myName,
                text_controll.data[2103 + randomTalkText][setting_controll.lang_int]);
        } else {
            if (broadcasting.produ_static_int % 2 == 0) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplitT[1]);
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplitT[1]);
            }

            Talk_text.text = string.Format ("{0} : {1}", Pdu_Rank_InfoSplitT[2],
                text_controll.data[2103 + randomTalkText][setting_controll.lang_int]);
        }
        Invoke ("next_10", 3.5f);
    }

    public void next_10 ()
    {
        int randomTalkText02 = Random.Range (0, 3);
        string[] Pdu_Rank_InfoSplitT = Pdu_Rank_Info[TalkRandom2].Split ('/');

        if (Pdu_Rank_InfoSplitT[2].Length < 1) {
            if (BasicHairID == HairID) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
            Talk_text.text = string.Format ("{0} : {1}", myName,
                text_controll.data[2103 + randomTalkText02][setting_controll.lang_int]);
        } else {
            if (broadcasting.produ_static_int % 2 == 0) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplitT[1]);
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplitT[1]);
            }

            Talk_text.text = string.Format ("{0} : {1}", Pdu_Rank_InfoSplitT[2],
                text_controll.data[2103 + randomTalkText02][setting_controll.lang_int]);
        }
        Invoke ("next_11", 3.5f);
    }

    /// <summary>
    /// Returns the talk head to the MC before the winner is named. Its delay is 3.4 seconds, not
    /// 3.5.
    /// </summary>
    public void next_11 ()
    {
        Talk_head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2106][setting_controll.lang_int]);

        Invoke ("next_12", 3.4f);
    }

    /// <summary>
    /// Names place 1 and seats its figure in chair 0. It keeps that figure's head image in
    /// parent_rank1 so that next_14 can attach tears to it.
    /// </summary>
    public void next_12 ()
    {
        string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[0].Split ('/');
        if (Pdu_Rank_InfoSplit[2].Length > 1) {
            Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
                Pdu_Rank_InfoSplit[2]);
        }

        // For the player the name is followed by "!!!". For any other winner only field 2 is
        // shown.
        if (Pdu_Rank_InfoSplit[2].Length < 1) {
            Talk_text.text = string.Format ("{0} : {1}!!!", text_controll.data[754][setting_controll.lang_int],
                myName);
        }

        for (int i = 0; i < Head.Length; i++) {
            string HairSprite = Head[i].GetComponent<Image> ().sprite.name;
            if (broadcasting.produ_static_int % 2 == 0) {
                if (Pdu_Rank_InfoSplit[2].Length > 1) {
                    if (HairSprite == "m_" + Pdu_Rank_InfoSplit[1]) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[0].transform.localPosition.x, ChairPosition[0].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsFirstSibling ();
                        // Stores the head image itself, not its parent figure, so the tears follow
                        // the head.
                        parent_rank1 = Head[i].gameObject;
                    }
                } else {
                    if (HairSprite == myHairSprite) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[0].transform.localPosition.x, ChairPosition[0].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsFirstSibling ();
                        parent_rank1 = Head[i].gameObject;
                    }
                }

            } else {
                if (Pdu_Rank_InfoSplit[2].Length > 1) {
                    if (HairSprite == "w_" + Pdu_Rank_InfoSplit[1]) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[0].transform.localPosition.x, ChairPosition[0].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsFirstSibling ();
                        parent_rank1 = Head[i].gameObject;
                    }
                } else {
                    if (HairSprite == myHairSprite) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[0].transform.localPosition.x, ChairPosition[0].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsFirstSibling ();
                        parent_rank1 = Head[i].gameObject;
                    }
                }

            }

        }

        Invoke ("next_13", 3.5f);
    }

    /// <summary>
    /// Names place 2 as "2" plus the place suffix and the name, then seats its figure in chair 1.
    /// </summary>
    public void next_13 ()
    {
        string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[1].Split ('/');
        if (Pdu_Rank_InfoSplit[2].Length > 1) {
            Talk_text.text = string.Format ("{0} : 2{1} {2}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[462][setting_controll.lang_int], Pdu_Rank_InfoSplit[2]);
        }

        if (Pdu_Rank_InfoSplit[2].Length < 1) {
            Talk_text.text = string.Format ("{0} : 2{1} {2}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[462][setting_controll.lang_int], myName);
        }

        for (int i = 0; i < Head.Length; i++) {
            string HairSprite = Head[i].GetComponent<Image> ().sprite.name;
            if (broadcasting.produ_static_int % 2 == 0) {
                if (Pdu_Rank_InfoSplit[2].Length > 1) {
                    if (HairSprite == "m_" + Pdu_Rank_InfoSplit[1]) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[1].transform.localPosition.x, ChairPosition[1].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsFirstSibling ();
                    }
                } else {
                    if (HairSprite == myHairSprite) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[1].transform.localPosition.x, ChairPosition[1].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsFirstSibling ();
                    }
                }

            } else {
                if (Pdu_Rank_InfoSplit[2].Length > 1) {
                    if (HairSprite == "w_" + Pdu_Rank_InfoSplit[1]) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[1].transform.localPosition.x, ChairPosition[1].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsFirstSibling ();
                    }
                } else {
                    if (HairSprite == myHairSprite) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[1].transform.localPosition.x, ChairPosition[1].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsFirstSibling ();
                    }
                }

            }

        }

        Invoke ("next_14", 3.4f);
    }
    /// <summary>
    /// The winner's head, set in next_12. It must be set before next_14 parents the tears to it.
    /// </summary>
    GameObject parent_rank1;
    /// <summary>
    /// The tears instance on the winner's head, destroyed in next_rank7_0 on the month-4 path.
    /// </summary>
    GameObject Rank1_Tears;
    GameObject Rank1_Tears_r;
    /// <summary>
    /// The seventh-place head found in next_rank7_2, used as the parent of that scene's tears.
    /// </summary>
    Transform parent;

    public void next_14 ()
    {
        tears.SetActive (true);

        int randomTalkText = Random.Range (0, 3);
        string[] Pdu_Rank_InfoSplitT = Pdu_Rank_Info[0].Split ('/');

        if (Pdu_Rank_InfoSplitT[2].Length < 1) {
            if (BasicHairID == HairID) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
            Talk_text.text = string.Format ("{0} : {1}", myName,
                text_controll.data[2107 + randomTalkText][setting_controll.lang_int]);
        } else {
            if (broadcasting.produ_static_int % 2 == 0) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplitT[1]);
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplitT[1]);
            }

            Talk_text.text = string.Format ("{0} : {1}", Pdu_Rank_InfoSplitT[2],
                text_controll.data[2107 + randomTalkText][setting_controll.lang_int]);
        }

        // The loaded prefab asset is kept only to read its authored local position and scale.
        // SetParent keeps the world position by default, so the instance's local values are set
        // again afterwards to place it relative to the head.
        Rank1_Tears_r = (GameObject) Resources.Load ("Prefab/tears");
        Rank1_Tears = (GameObject) Instantiate (Resources.Load ("Prefab/tears"));
        Rank1_Tears.transform.SetParent (parent_rank1.transform);
        Rank1_Tears.transform.localPosition = Rank1_Tears_r.transform.localPosition;
        Rank1_Tears.transform.localScale = Rank1_Tears_r.transform.localScale;

        Invoke ("next_15", 3.4f);
    }
    public void next_15 ()
    {
        tears.SetActive (false);

        int randomTalkText = Random.Range (0, 3);
        string[] Pdu_Rank_InfoSplitT = Pdu_Rank_Info[1].Split ('/');

        if (Pdu_Rank_InfoSplitT[2].Length < 1) {
            if (BasicHairID == HairID) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
            Talk_text.text = string.Format ("{0} : {1}", myName,
                text_controll.data[2110 + randomTalkText][setting_controll.lang_int]);

        } else {
            if (broadcasting.produ_static_int % 2 == 0) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplitT[1]);
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplitT[1]);
            }

            Talk_text.text = string.Format ("{0} : {1}", Pdu_Rank_InfoSplitT[2],
                text_controll.data[2110 + randomTalkText][setting_controll.lang_int]);
        }

        Invoke ("next_16", 3.4f);
    }

    /// <summary>
    /// Ends the top-two scene. Months 2 and 3 go to the closing lines through next_17, and month 4
    /// first reveals seventh place through next_rank7_0.
    /// </summary>
    public void next_16 ()
    {
        littleStage[0].gameObject.SetActive (false);
        littleStage[1].gameObject.SetActive (false);

        Talk_head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");

        if (broa_opening.pdu_month_int == 2) {
            Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[2113][setting_controll.lang_int]);
            Invoke ("next_17", 3.5f);
        }

        if (broa_opening.pdu_month_int == 3) {
            Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[2114][setting_controll.lang_int]);
            Invoke ("next_17", 3.5f);
        }

        if (broa_opening.pdu_month_int == 4) {
            Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
                text_controll.data[2115][setting_controll.lang_int]);
            Invoke ("next_rank7_0", 3.4f);
        }

    }

    /// <summary>
    /// Month 4 only. It removes the winner's tears, moves the MC, and shows all 13 figures again
    /// for the announcement of seventh place.
    /// </summary>
    public void next_rank7_0 ()
    {
        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2116][setting_controll.lang_int]);

        MC_Obj.transform.localPosition = new Vector3 (0, -1055);

        Destroy (Rank1_Tears);

        #region Traine 전체 순위 확인함.
        for (int i = 0; i < NowAllNumber; i++) {
            Trainee_Obj[i].SetActive (true);
        }
        #endregion

        Invoke ("next_rank7_1", 3.5f);
    }
    public void next_rank7_1 ()
    {
        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[650][setting_controll.lang_int]);

        Invoke ("next_rank7_2", 3.5f);
    }

    /// <summary>
    /// Announces record 6 (seventh place, the first finalist outside the six survivors) and stands
    /// that figure at (0, -1034) with tears. It then hides the figures of records 7 to 12.
    /// </summary>
    public void next_rank7_2 ()
    {
        MC_Obj.transform.localPosition = new Vector3 (-368, -694);

        string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[6].Split ('/');

        if (Pdu_Rank_InfoSplit[2].Length > 1) {
            Talk_text.text = string.Format ("{0} : {1}!!", text_controll.data[754][setting_controll.lang_int],
                Pdu_Rank_InfoSplit[2]);
        } else {
            Talk_text.text = string.Format ("{0} : {1}!!", text_controll.data[754][setting_controll.lang_int],
                myName);
        }

        for (int i = 0; i < Head.Length; i++) {
            string[] Pdu_Rank_InfoSplit2 = Pdu_Rank_Info[6].Split ('/');
            string HairSprite = Head[i].GetComponent<Image> ().sprite.name;
            if (broadcasting.produ_static_int % 2 == 0) {
                if (Pdu_Rank_InfoSplit2[2].Length > 1) {
                    if (HairSprite == "m_" + Pdu_Rank_InfoSplit2[1]) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (0, -1034);
                        // If more than one head matches, the last match is the one that receives
                        // the tears below.
                        parent = Head[i].transform;
                        Head[i].transform.parent.gameObject.SetActive (true);
                    }
                } else {
                    if (HairSprite == myHairSprite) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (0, -1034);
                        parent = Head[i].transform;
                        Head[i].transform.parent.gameObject.SetActive (true);
                    }
                }

            } else {
                if (Pdu_Rank_InfoSplit2[2].Length > 1) {
                    if (HairSprite == "w_" + Pdu_Rank_InfoSplit2[1]) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (0, -1034);
                        parent = Head[i].transform;
                        Head[i].transform.parent.gameObject.SetActive (true);
                    }
                } else {
                    if (HairSprite == myHairSprite) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (0, -1034);
                        parent = Head[i].transform;
                        Head[i].transform.parent.gameObject.SetActive (true);
                    }
                }

            }

        }

        GameObject Rank7_0_Tears;
        GameObject Rank7_0_Tears_r = (GameObject) Resources.Load ("Prefab/tears");
        Rank7_0_Tears = (GameObject) Instantiate (Resources.Load ("Prefab/tears"));
        Rank7_0_Tears.transform.SetParent (parent.transform);
        Rank7_0_Tears.transform.localPosition = Rank7_0_Tears_r.transform.localPosition;
        Rank7_0_Tears.transform.localScale = Rank7_0_Tears_r.transform.localScale;

        // Hides every figure whose head matches records 7 to NowAllNumber-1, which are places 8 to
        // 13 in month 4.
        for (int i = 0; i < Head.Length; i++) {
            string HairSprite = Head[i].GetComponent<Image> ().sprite.name;
            for (int a = 7; a < NowAllNumber; a++) {

                Pdu_Rank_InfoSplit = Pdu_Rank_Info[a].Split ('/');

                if (broadcasting.produ_static_int % 2 == 0) {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "m_" + Pdu_Rank_InfoSplit[1]) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    }

                } else {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "w_" + Pdu_Rank_InfoSplit[1]) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            Head[i].transform.parent.gameObject.SetActive (false);
                        }
                    }
                }
            }
        }
        Invoke ("next_rank7_3", 3.5f);
    }

    public void next_rank7_3 ()
    {
        tears.SetActive (true);

        int randomTalkText = Random.Range (0, 3);
        string[] Pdu_Rank_InfoSplitT = Pdu_Rank_Info[6].Split ('/');

        if (Pdu_Rank_InfoSplitT[2].Length < 1) {
            if (BasicHairID == HairID) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
            Talk_text.text = string.Format ("{0} : {1}", myName,
                text_controll.data[2117 + randomTalkText][setting_controll.lang_int]);

        } else {
            if (broadcasting.produ_static_int % 2 == 0) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplitT[1]);
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplitT[1]);
            }

            Talk_text.text = string.Format ("{0} : {1}", Pdu_Rank_InfoSplitT[2],
                text_controll.data[2117 + randomTalkText][setting_controll.lang_int]);
        }

        Invoke ("next_rank7_4", 3.5f);
    }

    public void next_rank7_4 ()
    {
        tears.SetActive (false);
        for (int i = 0; i < Head.Length; i++) {
            string[] Pdu_Rank_InfoSplit2 = Pdu_Rank_Info[6].Split ('/');
            string HairSprite = Head[i].GetComponent<Image> ().sprite.name;
            if (broadcasting.produ_static_int % 2 == 0) {
                if (Pdu_Rank_InfoSplit2[2].Length > 1) {
                    if (HairSprite == "m_" + Pdu_Rank_InfoSplit2[1]) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[6].transform.localPosition.x, ChairPosition[6].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsLastSibling ();
                    }
                } else {
                    if (HairSprite == myHairSprite) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[6].transform.localPosition.x, ChairPosition[6].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsLastSibling ();
                    }
                }

            } else {
                if (Pdu_Rank_InfoSplit2[2].Length > 1) {
                    if (HairSprite == "w_" + Pdu_Rank_InfoSplit2[1]) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[6].transform.localPosition.x, ChairPosition[6].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsLastSibling ();
                    }
                } else {
                    if (HairSprite == myHairSprite) {
                        Head[i].transform.parent.transform.localPosition =
                            new Vector3 (ChairPosition[6].transform.localPosition.x, ChairPosition[6].transform.localPosition.y, 0);
                        Head[i].transform.parent.transform.SetAsLastSibling ();
                    }
                }

            }

        }

        Talk_head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
        MC_Obj.transform.localPosition = new Vector3 (0, -694);

        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2120][setting_controll.lang_int]);

        Invoke ("next_rank7_5", 3.5f);
    }

    public void next_rank7_5 ()
    {
        MC_Obj.transform.localPosition = new Vector3 (0, -1055);

        #region Traine 전체 순위 확인함.
        for (int i = 0; i < NowAllNumber; i++) {
            Trainee_Obj[i].SetActive (true);
        }
        #endregion

        for (int i = 0; i < Head.Length; i++) {
            for (int i2 = 7; i2 < 13; i2++) {
                string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[i2].Split ('/');
                string HairSprite = Head[i].GetComponent<Image> ().sprite.name;

                if (broadcasting.produ_static_int % 2 == 0) {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "m_" + Pdu_Rank_InfoSplit[1]) {
                            GameObject Rank8_0_Tears;
                            GameObject Rank8_0_Tears_r = (GameObject) Resources.Load ("Prefab/tears");
                            Rank8_0_Tears = (GameObject) Instantiate (Resources.Load ("Prefab/tears"));
                            Rank8_0_Tears.transform.SetParent (Head[i].transform.transform);
                            Rank8_0_Tears.transform.localPosition = Rank8_0_Tears_r.transform.localPosition;
                            Rank8_0_Tears.transform.localScale = Rank8_0_Tears_r.transform.localScale;
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            GameObject Rank8_0_Tears;
                            GameObject Rank8_0_Tears_r = (GameObject) Resources.Load ("Prefab/tears");
                            Rank8_0_Tears = (GameObject) Instantiate (Resources.Load ("Prefab/tears"));
                            Rank8_0_Tears.transform.SetParent (Head[i].transform.transform);
                            Rank8_0_Tears.transform.localPosition = Rank8_0_Tears_r.transform.localPosition;
                            Rank8_0_Tears.transform.localScale = Rank8_0_Tears_r.transform.localScale;
                        }
                    }

                } else {
                    if (Pdu_Rank_InfoSplit[2].Length > 1) {
                        if (HairSprite == "w_" + Pdu_Rank_InfoSplit[1]) {
                            GameObject Rank8_0_Tears;
                            GameObject Rank8_0_Tears_r = (GameObject) Resources.Load ("Prefab/tears");
                            Rank8_0_Tears = (GameObject) Instantiate (Resources.Load ("Prefab/tears"));
                            Rank8_0_Tears.transform.SetParent (Head[i].transform.transform);
                            Rank8_0_Tears.transform.localPosition = Rank8_0_Tears_r.transform.localPosition;
                            Rank8_0_Tears.transform.localScale = Rank8_0_Tears_r.transform.localScale;
                        }
                    } else {
                        if (HairSprite == myHairSprite) {
                            GameObject Rank8_0_Tears;
                            GameObject Rank8_0_Tears_r = (GameObject) Resources.Load ("Prefab/tears");
                            Rank8_0_Tears = (GameObject) Instantiate (Resources.Load ("Prefab/tears"));
                            Rank8_0_Tears.transform.SetParent (Head[i].transform.transform);
                            Rank8_0_Tears.transform.localPosition = Rank8_0_Tears_r.transform.localPosition;
                            Rank8_0_Tears.transform.localScale = Rank8_0_Tears_r.transform.localScale;
                        }
                    }

                }

            }

        }
        Talk_head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2121][setting_controll.lang_int]);

        Invoke ("next_18", 3.5f);
    }

    /// <summary>
    /// Closing MC line for months 2 and 3 before the winner's final lines.
    /// </summary>
    public void next_17 ()
    {
        Talk_head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
        Talk_text.text = string.Format ("{0} : {1}", text_controll.data[754][setting_controll.lang_int],
            text_controll.data[2122][setting_controll.lang_int]);

        Invoke ("next_18", 3.5f);
        Debug.Log ("####next_17");
    }

    public void next_18 ()
    {
        string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[0].Split ('/');
        if (Pdu_Rank_InfoSplit[2].Length < 1) {
            if (BasicHairID == HairID) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
            Talk_text.text = string.Format ("{0} : {1}!!", myName,
            text_controll.data[2123][setting_controll.lang_int]);
        } else {
            if (broadcasting.produ_static_int % 2 == 0) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplit[1]);
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplit[1]);
            }

            Talk_text.text = string.Format ("{0} : {1}", Pdu_Rank_InfoSplit[2],
                text_controll.data[2123][setting_controll.lang_int]);
        }

        Debug.Log ("@@@@next_18" + Pdu_Rank_Info[0]);
        Debug.Log ("####next_18" + Pdu_Rank_InfoSplit[0]);

        Invoke ("next_19", 3.5f);
    }

    public void next_19 ()
    {
        string[] Pdu_Rank_InfoSplit = Pdu_Rank_Info[0].Split ('/');
        if (Pdu_Rank_InfoSplit[2].Length < 1) {
            if (BasicHairID == HairID) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
            Talk_text.text = string.Format ("{0} : {1}", myName,
                text_controll.data[1887][setting_controll.lang_int]);
        } else {
            if (broadcasting.produ_static_int % 2 == 0) {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + Pdu_Rank_InfoSplit[1]);
            } else {
                Talk_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + Pdu_Rank_InfoSplit[1]);
            }

            Talk_text.text = string.Format ("{0} : {1}", Pdu_Rank_InfoSplit[2],
                text_controll.data[1887][setting_controll.lang_int]);
        }

        for (int i = 0; i < Trainee_Obj.Length; i++) {
            int random = Random.Range (1, 4);
            Trainee_Obj[i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_idol_" + random);
        }

        MC_Obj.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_idol_" + 1);

        Invoke ("TheEnd", 3.5f);
    }

    /// <summary>
    /// Stops the talk box animator and plays the black fade-out. It then schedules the order chart
    /// and the destruction of this object, both 3 seconds later.
    /// </summary>
    public void TheEnd ()
    {
        Pdu_talkBox.enabled = false;

        FadeInPanel.SetActive (true);

        FadeInPanel.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Animation/Black");
        FadeInPanel.GetComponent<Animator> ().Play ("FadeOut");

        Invoke ("InstantOrderChart", 3);
        Destroy (gameObject, 3);

    }

    /// <summary>
    /// Instantiates the order-chart prefab under "dress_room_panel". Main_controll._child2 holds
    /// the prefab asset so its authored local position and scale can be copied onto the instance
    /// after SetParent, which keeps world position by default.
    /// </summary>
    public void InstantOrderChart ()
    {
        Main_controll._child2 = (GameObject) Resources.Load ("Prefab/Pdu_OrderChart");
        Main_controll._child = (GameObject) Instantiate (Resources.Load ("Prefab/Pdu_OrderChart"));
        Main_controll._child.transform.SetParent (GameObject.Find ("dress_room_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
}
