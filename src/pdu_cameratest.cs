/*
 * Runs a timed broadcast scene in which five performers appear in turn, the player's trainee among
 * them, then rerolls a 35-slot ranking table and opens a rank chart. Start loads settings and the
 * player's stats, builds PduData from PlayerPrefs slots 0 to 34 as "rank/number/name" strings, and
 * draws four other entries into randomTrainee. The scene then moves forward through chained Invoke
 * calls starting at talk_box_1, and each step schedules the next one 3.5 seconds later. Seq_int
 * compared with me_int sets the order of appearances, and OtherTrainee indexes randomTrainee. On
 * the player's turn the chain stops at a vocal-or-dance choice; the button handler runs
 * SetResultRank, which fills the static PduData_Rank_List_ and pdu_RankChart.UpOrDown, and
 * final_text ends the scene.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class pdu_cameratest : MonoBehaviour
{
    /// <summary>
    /// Start swaps the Image sprites of clo, leg_1 and leg_2 according to broadcasting.pdu_N. Panel
    /// is shown at start, and btn_skip appears only during the player's own appearance.
    /// </summary>
    public GameObject Panel, btn_skip, clo, leg_1, leg_2;

    /// <summary>
    /// Portrait of whoever is on stage. talk_box_8, talk_box_9, talk_box_15 and the two button
    /// handlers copy its sprite into the talk box, so the performer's own lines show their face.
    /// </summary>
    public Image Head;

    public GameObject talk_box_hair;

    /// <summary>
    /// Each spoken line is written here as "speaker : text", with both parts taken from
    /// text_controll.data rows indexed by the language code.
    /// </summary>
    public Text talk_box_text;
    /// <summary>
    /// Holds the current performer's name; later steps read it back through test_name to build
    /// their lines.
    /// </summary>
    public Text Name_t;
    public GameObject talk_box;

    /// <summary>
    /// Start gives this object the teacher animator, and talk_box_8 and talk_box_15 replace it with
    /// the broadcasting/speaker controller.
    /// </summary>
    public GameObject speaker;

    public GameObject trainee_obj;

    /// <summary>
    /// Rank of the slot whose stored name is empty, which the code treats as the player's. It stays
    /// 0 if no slot has an empty name, and the last such slot wins if several do. SetResultRank
    /// moves the player at most one step away from this value.
    /// </summary>
    private int myRan;
    private string Fan_str;
    private string Vocal_str;
    private string Dance_str;

    /// <summary>
    /// Parsed from the selected trainee's saved strings. Fan_rate picks the band used by the fan
    /// rules in SetResultRank, and comparing Vocal_rate with Dance_rate decides MyAbility.
    /// </summary>
    private long Fan_rate;
    private long Vocal_rate;
    private long Dance_rate;

    /// <summary>
    /// Either "vocal" or "dance". The button handlers compare it with the player's choice to set
    /// RankUP.
    /// </summary>
    private string MyAbility;

    /// <summary>
    /// Hair IDs read on the player's turn in talk_box_7 to decide which hair sprite the portrait
    /// uses.
    /// </summary>
    private string BasicHairID;
    private string BasicCloID;
    private string NewHairID;
    private string NewCloID;

    /// <summary>
    /// Index of the next randomTrainee entry to show. talk_box_7 increments it after use, so
    /// talk_box_11 and talk_box_12 find the performer currently on stage at OtherTrainee - 1.
    /// </summary>
    private int OtherTrainee;

    /// <summary>
    /// Rank of the performer on stage, refreshed in talk_box_11 and talk_box_12 to choose the block
    /// of feedback rows.
    /// </summary>
    private int test;
    private string test_name;
    /// <summary>
    /// Holds 0 or 1. It picks the performance animation in talk_box_10 (0 sings, 1 plays
    /// sche_idol_11 to 13) and the block of feedback rows in talk_box_11 and talk_box_12. Other
    /// trainees get it at random in talk_box_9; the player sets it through btn_vocal (0) or
    /// btn_dace (1).
    /// </summary>
    private int prepared_random;

    /// <summary>
    /// Seq_int counts finished appearances from 0, and the appearance where it equals me_int (1 to
    /// 3) is the player's. With me_int 2, appearances 0 and 1 show randomTrainee[0] and [1],
    /// appearance 2 is the player, appearances 3 and 4 show [2] and [3], and Seq_int reaching 5
    /// ends the scene. Since me_int is never 0, another trainee always opens.
    /// </summary>
    private int me_int;
    private int Seq_int;

    public GameObject select_panel;
    public Text select_talk_text;
    public Text vocal_text;
    public Text dance_text;

    /// <summary>
    /// True when the player's choice matches MyAbility. Only the fan-band rules in SetResultRank
    /// read it.
    /// </summary>
    private bool RankUP;

    /// <summary>
    /// GetNowRank fills these counters from the stored ranks: numofF counts rank 8, numofD 7,
    /// numofC 6, numofB 5, numofA 4 and numofS ranks 1 to 3. SetResultRank allows a move into a
    /// group only while that group's count is under 7.
    /// </summary>
    private int numofF;
    private int numofD;
    private int numofC;
    private int numofB;
    private int numofA;
    private int numofS;

    /// <summary>
    /// Static copy of the final ranks in slot order. Start clears it and SetResultRank appends to
    /// it. Because it is static it outlives this object after final_text destroys it. PduData,
    /// declared below, holds the 35 "rank/number/name" strings, and PduData_Rank_List holds the
    /// working ranks at the same indices.
    /// </summary>
    public static List<int> PduData_Rank_List_ = new List<int>();

    //mine
    public List<string> PduData = new List<string>();
    //mine
    public List<int> PduData_Rank_List = new List<int>(new int[35]);

    /// <summary>
    /// The four PduData strings picked by SetOtherTrainee, in the order they will appear. They are
    /// compared as whole strings, so two slots with identical rank, number and name count as one.
    /// </summary>
    public List<string> randomTrainee = new List<string>(); 

    // Use this for initialization
    void Start ()
    {
        
        // The static list can still hold entries from an earlier run of the scene, and
        // SetResultRank only appends, so it has to be cleared here first.
        PduData_Rank_List_.Clear();
        randomTrainee.Clear();
        PduData.Clear();

        // The language code is kept as a string. It indexes every text_controll.data row used
        // below and selects the name array on the player's turn ("1" to "9").
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Both default to 1 when no value is saved. pdu_N chooses the outfit sprite below, and the
        // parity of produ_static_int chooses the m_ or w_ hair sprites for other trainees in
        // talk_box_7.
        broadcasting.pdu_N = PlayerPrefs.GetInt("pdu_N", 1);
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);

        select_panel.SetActive(false);

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().shop_song();

        manage_company.CompanyName = PlayerPrefs.GetString("CompanyName");

        // Only pdu_N 2 gets the pdu_20_1_2 outfit; any other value, including the default 1, gets
        // pdu_20_1_1. The leg sprites are the same in both branches.
        if (broadcasting.pdu_N == 2)
        {
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_20_1_2") as Sprite;
            leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_21") as Sprite;
            leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_21") as Sprite;
        }
        else
        {
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_20_1_1") as Sprite;
            leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_21") as Sprite;
            leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_21") as Sprite;
        }

        Panel.SetActive(true);
        //시작하자마자 애늘 커스텀 모든 객체 숨겨주고
        speaker.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Teachers/Teacher_Anim") as RuntimeAnimatorController;
        // Stays hidden until talk_box_7 or talk_box_14 brings a performer on; the talk box and
        // skip button likewise wait for their own steps.
        trainee_obj.SetActive(false);
        btn_skip.SetActive(false);
        talk_box.SetActive(false);

        //시작하고 2초 뒤에 talk_box_1을 호출
        Invoke("talk_box_1", 2f);

        // Random.Range with int arguments excludes the upper bound, so me_int is 1, 2 or 3.
        me_int = Random.Range(1, 4);

        // Both calls finish here, well before the Invoke above fires 2 seconds later, so PduData,
        // myRan and randomTrainee are ready when the dialogue needs them. SetOtherTrainee must run
        // second because it samples PduData.
        SetPduRankOrder();
        SetOtherTrainee();
    }

    #region set

    /// <summary>
    /// Loads the selected trainee's stats and the stored ranking. Produ_selectTR_N forms the middle
    /// of the Char_N_ keys. The fan count goes through float.Parse and a cast, so "1234.9" becomes
    /// 1234. The vocal and dance values go through long.Parse, so they must be whole numbers.
    /// </summary>
    public void SetPduRankOrder()
    {
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString("Produ_selectTR_N");

        Fan_str = PlayerPrefs.GetString("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_fan");
        float f = float.Parse(Fan_str);
        Fan_rate = (long)f;

        Vocal_str = PlayerPrefs.GetString("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_sing");
        Dance_str = PlayerPrefs.GetString("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_dance");

        Vocal_rate = long.Parse(Vocal_str);
        Dance_rate = long.Parse(Dance_str);

        // The higher stat decides MyAbility. On a tie, Random.Range(0, 2) returns 0 or 1, so each
        // side has an even chance.
        if (Vocal_rate > Dance_rate)
        {
            MyAbility = "vocal";
        }
        if (Vocal_rate < Dance_rate)
        {
            MyAbility = "dance";
        }
        if(Vocal_rate == Dance_rate)
        {
            int ran = Random.Range(0, 2);
            if(ran == 0)
            {
                MyAbility = "vocal";
            }
            if (ran == 1)
            {
                MyAbility = "dance";
            }
        }

        Debug.Log("MyAbility==="+MyAbility);

        //전체 랭킹 불러오기
        for (int i = 0; i < 35; i++)
        {
            // Slot i becomes "rank/number/name"; rank 5, number 12 and name "AB" give "5/12/AB".
            // Missing keys read as 0 or as an empty string, so each slot adds one entry and
            // PduData keeps slot order, which SetResultRank relies on to line up with
            // PduData_Rank_List and UpOrDown.
            int number = PlayerPrefs.GetInt("PduData_Number_" + i);
            string name = PlayerPrefs.GetString("PduData_Name_" + i);
            int rank = PlayerPrefs.GetInt("PduData_Rank_" + i);
            if (name != null)
            {
                string PduData_ = rank + "/" + number + "/" + name;
                PduData.Add(PduData_);
            }
        }
        //내 정보 갖고오기
        for (int i = 0; i < PduData.Count; i++)
        {
            // The slot with an empty name field is taken as the player's, and its rank field
            // becomes myRan.
            string[] str_split = PduData[i].Split('/');

            if (str_split[2].Length < 1)
            {
                myRan = int.Parse(str_split[0]);
            }
        }
    }

    /// <summary>
    /// Draws random slots until randomTrainee holds four distinct entries whose name is longer than
    /// one character, which keeps out the player's empty-named slot. It indexes PduData[0] to
    /// PduData[34] directly and leaves the loop only at four, so it needs 35 entries including at
    /// least four qualifying distinct strings.
    /// </summary>
    public void SetOtherTrainee()
    {
        while (true)
        {
            int ran = Random.Range(0, 35);
            string[] str_split = PduData[ran].Split('/');

            if (randomTrainee.Count < 1)
            {
                if (str_split[2].Length > 1)
                {
                    randomTrainee.Add(PduData[ran]);
                }
            }
            else
            {
                // Starts as rejected. Only a name longer than one character that differs from
                // every entry already picked leaves it false; a match or a short name breaks out
                // with it true.
                bool rejected = true;

                for (int j = 0; j < randomTrainee.Count; j++)
                {
                    if (str_split[2].Length > 1)
                    {
                        if (PduData[ran] != randomTrainee[j])
                        {
                            rejected = false;
                        }

                        if (PduData[ran] == randomTrainee[j])
                        {
                            rejected = true;
                            break;
                        }
                    }
                    else
                    {
                        rejected = true;
                        break;
                    }
                }

                if (rejected == false)
                {
                    Debug.Log(ran);
                    randomTrainee.Add(PduData[ran]);
                    // Four other trainees plus the player make up the five appearances that
                    // Seq_int counts toward final_text.
                    if (randomTrainee.Count == 4)
                    {
                        break;
                    }
                }
            }
        }
    }
    #endregion

    #region panel

    /// <summary>
    /// Opening teacher dialogue, started by the Invoke in Start. Across talk_box_1 to talk_box_6,
    /// rows 64, 65 and 68 of text_controll.data give the speaker label and rows 1918 to 1923 give
    /// the lines. The hair sprite changes with the speaker: reco_th_9 goes with row 64, reco_th_1
    /// with 65 and reco_th_7 with 68.
    /// </summary>
    public void talk_box_1()
    {
        //프로듀서 라인이 시작되며 화면에 출력이 된다.
        talk_box.SetActive(true);
        //파우스또-
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1918][setting_controll.lang_int]);

        //3.5초 차이를 두고 다음 스테이지를 불러온다.
        Invoke("talk_box_2", 3.5f);
    }

    /// <summary>
    /// Second opening line, built the same way; the chain continues through talk_box_3 to
    /// talk_box_6 at 3.5-second intervals.
    /// </summary>
    public void talk_box_2()
    {
        //파우스또-2
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1919][setting_controll.lang_int]);

        Invoke("talk_box_3", 3.5f);
    }

    public void talk_box_3()
    {
        //파우스또-3
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[68][setting_controll.lang_int], text_controll.data[1920][setting_controll.lang_int]);

        Invoke("talk_box_4", 3.5f);
    }

    public void talk_box_4()
    {
        //파우스또 시리즈 4
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1921][setting_controll.lang_int]);

        Invoke("talk_box_5", 3.5f);
    }

    public void talk_box_5()
    {
        //파우스또 시리즈 5
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1922][setting_controll.lang_int]);

        Invoke("talk_box_6", 3.5f);
    }

    public void talk_box_6()
    {
        //파우스또 시리즈 6
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1923][setting_controll.lang_int]);

        // Logged just before the first appearance, when Seq_int is still 0 and me_int is already
        // fixed.
        Debug.LogFormat("me_int == {0}", me_int);
        Debug.LogFormat("Seq_int == {0}", Seq_int);
        
        Invoke("talk_box_7", 3.5f);
    }

    /// <summary>
    /// Starts each appearance; talk_box_6 calls it the first time and talk_box_13 afterwards. It
    /// brings the performer on with a random idle animation from sche_idol_1 to sche_idol_5. On the
    /// player's turn it loads their portrait and localised name and continues at talk_box_14;
    /// otherwise it shows the next randomTrainee entry and continues at talk_box_8.
    /// </summary>
    public void talk_box_7()
    {
        //파우스또 시리즈는 끝나고 홈 이미지가 지우면서 첫번째 캐릭터가 등장해서 인사해야한다.
        talk_box.SetActive(false);
        trainee_obj.SetActive(true);
        int ran_3 = Random.Range(1, 6);

        // The second assignment replaces the first, so the controller left in place is sche_idol_
        // plus the rolled number.
        trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Teachers/Teacher_Anim") as RuntimeAnimatorController;
        trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_" + ran_3) as RuntimeAnimatorController;

        if (me_int == Seq_int)
        {
            Debug.Log("Broadcast_selectTrainee.Produ_selectTR_N"+ Broadcast_selectTrainee.Produ_selectTR_N);

            // Produ_selectTR_N is parsed as an index into the MainPlayerprefs BCD arrays, so it
            // must be a number string within their range.
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
            NewHairID = PlayerPrefs.GetString("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
            NewCloID = PlayerPrefs.GetString("NewClo" + Broadcast_selectTrainee.Produ_selectTR_N);

            string IdolHair = PlayerPrefs.GetString("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);
            string IdolClo = PlayerPrefs.GetString("IdolClo" + Broadcast_selectTrainee.Produ_selectTR_N);
            string IdolSpHair = PlayerPrefs.GetString("IdolSpHair" + Broadcast_selectTrainee.Produ_selectTR_N, null);
            string IdolSpClo = PlayerPrefs.GetString("IdolSpClo" + Broadcast_selectTrainee.Produ_selectTR_N, null);

            // If the stored IdolHair equals the basic hair ID, the trainee sprite BasicHairID_b is
            // used; otherwise the idol hair sprite named by NewHairID_b.
            if (BasicHairID == IdolHair)
            {
                Head.sprite = Resources.Load("Character/Trains/Train_hair/" + BasicHairID + "_b", typeof(Sprite)) as Sprite;
            }
            else
            {
                Head.sprite = Resources.Load("Character/Idols/Idol_Hair/" + NewHairID + "_b", typeof(Sprite)) as Sprite;
            }
            
            //SOURCE
            if (setting_controll.lang_int == "1")
            {
                Name_t.text = string.Format(MainPlayerprefs.BCD_name_kr_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }
            if (setting_controll.lang_int == "2")
            {
                Name_t.text = string.Format(MainPlayerprefs.BCD_name_eng_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }
            if (setting_controll.lang_int == "3")
            {
                Name_t.text = string.Format(MainPlayerprefs.BCD_name_port_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }
            if (setting_controll.lang_int == "4")
            {
                Name_t.text = string.Format(MainPlayerprefs.BCD_name_jp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }
            if (setting_controll.lang_int == "5")
            {
                Name_t.text = string.Format(MainPlayerprefs.BCD_name_ch_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }
            if (setting_controll.lang_int == "6")
            {
                Name_t.text = string.Format(MainPlayerprefs.BCD_name_ch_b_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }
            //NEW
            if (setting_controll.lang_int == "7")
            {
                Name_t.text = string.Format(MainPlayerprefs.BCD_name_tl_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }
            if (setting_controll.lang_int == "8")
            {
                Name_t.text = string.Format(MainPlayerprefs.BCD_name_ind_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }
            if (setting_controll.lang_int == "9")
            {
                Name_t.text = string.Format(MainPlayerprefs.BCD_name_esp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            Invoke("talk_box_14", 3.5f);
        }
        else
        {
            // The entry has the form rank/number/name. The number field names the hair sprite, and
            // the name field goes to Name_t.
            string[] str_split = randomTrainee[OtherTrainee].Split('/');
            Debug.Log("@@@" + str_split[1]);

            if (broadcasting.produ_static_int % 2 == 0)
            {
                // The parity of produ_static_int picks the sprite prefix: "6/12/AB" with an even
                // value loads broadcasting/pdu_hair/m_12, and with an odd value w_12.
                Head.GetComponent<Image>().sprite = Resources.Load("broadcasting/pdu_hair/m_" + str_split[1], typeof(Sprite)) as Sprite;
            }
            else
            {
                Head.GetComponent<Image>().sprite = Resources.Load("broadcasting/pdu_hair/w_" + str_split[1], typeof(Sprite)) as Sprite;
            }
            Name_t.text = str_split[2];
            // Incremented after use, so the later steps of this same appearance read the performer
            // at OtherTrainee - 1.
            OtherTrainee++;
            Invoke("talk_box_8", 3.5f);
        }
    }

    /// <summary>
    /// Self-introduction of another trainee. The text is "name : greeting name suffix", with the
    /// greeting drawn from rows 1924 to 1937 (Random.Range(0, 14) gives 0 to 13) and the suffix
    /// from row 1938.
    /// </summary>
    public void talk_box_8()
    {
        speaker.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("broadcasting/speaker") as RuntimeAnimatorController;
        talk_box.SetActive(true);

        // Scheduling before the text is built changes nothing, because Invoke fires only after
        // this method has returned.
        Invoke("talk_box_9", 3.5f);


        int ran_3 = Random.Range(0, 14);
        test_name = Name_t.text;

        talk_box_hair.GetComponent<Image>().sprite = Head.sprite;
        talk_box_text.text = string.Format("{0} : {1} {2}{3}", test_name, text_controll.data[1924 + ran_3][setting_controll.lang_int], test_name, text_controll.data[1938][setting_controll.lang_int]);
    }

    /// <summary>
    /// Picks the other trainee's performance at random and announces it with row 1939 or 1940. The
    /// prepared_random set here then drives talk_box_10, talk_box_11 and talk_box_12.
    /// </summary>
    public void talk_box_9()
    {
        Invoke("talk_box_10", 3.5f);

        test_name = Name_t.text;
        prepared_random = Random.Range(0, 2);

        talk_box_hair.GetComponent<Image>().sprite = Head.sprite;
        talk_box_text.text = string.Format("{0} : {1}", test_name, text_controll.data[1939 + prepared_random][setting_controll.lang_int]);
    }

    /// <summary>
    /// Hides the talk box while the performance plays. Value 0 plays idol_sing from Train_Me_Anim;
    /// value 1 loads one of sche_idol_11 to sche_idol_13.
    /// </summary>
    public void talk_box_10()
    {
        talk_box.SetActive(false);
        if (prepared_random == 0)
        {
            trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Teachers/Teacher_Anim") as RuntimeAnimatorController;
            trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Char_Animation/Train_Me_Anim") as RuntimeAnimatorController;
            trainee_obj.GetComponent<Animator>().Play("idol_sing");
        }
        if (prepared_random == 1)
        {
            trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Teachers/Teacher_Anim") as RuntimeAnimatorController;
            int ran_3 = Random.Range(11, 14);
            trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_" + ran_3) as RuntimeAnimatorController;
        }

        Invoke("talk_box_11", 3.5f);
    }

    /// <summary>
    /// First teacher's feedback. talk_box_10 reaches it for other trainees, and btn_vocal or
    /// btn_dace for the player. The row is a base chosen by prepared_random and rank, plus a roll
    /// of 0 to 2. For prepared_random 0 the bases are 1943 for rank 8, 1946 for 7, 1949 for 6, 1952
    /// for 5, 1955 for 4 and 1958 for ranks 1 to 3, so rank 5 with a roll of 2 shows row 1954.
    /// </summary>
    public void talk_box_11()
    {
        talk_box.SetActive(true);

        Invoke("talk_box_12", 3.5f);

        if (prepared_random == 0)
        {
            // The player uses myRan, the rank from before SetResultRank ran. Other trainees use
            // the rank field of their randomTrainee entry.
            if (me_int == Seq_int)
            {
                test = myRan;
            }
            else
            {
                string[] str_split = randomTrainee[OtherTrainee - 1].Split('/');
                test = int.Parse(str_split[0]);
            }
            Debug.Log("test@@@=" + test);

            if (test == 8)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1943 + ran__1][setting_controll.lang_int]);
            }
            if (test == 7)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1946 + ran__1][setting_controll.lang_int]);
            }
            if (test == 6)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1949 + ran__1][setting_controll.lang_int]);
            }
            if (test == 5)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1952 + ran__1][setting_controll.lang_int]);
            }
            if (test == 4)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1955 + ran__1][setting_controll.lang_int]);
            }
            // A rank outside 1 to 8 matches no branch, for example the 0 that myRan keeps when no
            // slot has an empty name. The talk box then keeps the text from the previous step.
            if (test == 1 | test == 2 | test == 3)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1958 + ran__1][setting_controll.lang_int]);
            }
        }
        // For prepared_random 1 the bases are 1961, 1963, 1966, 1969, 1972 and 1975 for ranks 8,
        // 7, 6, 5, 4 and 1 to 3, again plus a roll of 0 to 2.
        if (prepared_random == 1)
        {
            if (me_int == Seq_int)
            {
                test = myRan;
            }
            else
            {
                string[] str_split = randomTrainee[OtherTrainee - 1].Split('/');
                test = int.Parse(str_split[0]);
            }
            Debug.Log("test@@@=" + test);

            if (test == 8)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1961 + ran_][setting_controll.lang_int]);
            }
            if (test == 7)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1963 + ran_][setting_controll.lang_int]);
            }
            if (test == 6)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1966 + ran_][setting_controll.lang_int]);
            }
            if (test == 5)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1969 + ran_][setting_controll.lang_int]);
            }
            if (test == 4)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1972 + ran_][setting_controll.lang_int]);
            }
            if (test == 1 | test == 2 | test == 3)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[64][setting_controll.lang_int], text_controll.data[1975 + ran_][setting_controll.lang_int]);
            }
        }
    }

    /// <summary>
    /// Second teacher's feedback. Rows are chosen as in talk_box_11, but with speaker row 65 and
    /// hair reco_th_1. The roll is drawn again, so it may show a different line from the same
    /// block. During the player's appearance this step also reveals btn_skip.
    /// </summary>
    public void talk_box_12()
    {
        if (me_int == Seq_int)
        {
            // me_int equals Seq_int only during the player's appearance, so the skip button stays
            // hidden for the other four.
            btn_skip.SetActive(true);
        }

        talk_box.SetActive(true);

        Invoke("talk_box_13", 3.5f);
        
        if (prepared_random == 0)
        {
            if (me_int == Seq_int)
            {
                test = myRan;
            }
            else
            {
                string[] str_split = randomTrainee[OtherTrainee - 1].Split('/');
                test = int.Parse(str_split[0]);
            }
            Debug.Log("test@@@=" + test);
            if (test == 8)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1943 + ran__1][setting_controll.lang_int]);
            }
            if (test == 7)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1946 + ran__1][setting_controll.lang_int]);
            }
            if (test == 6)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1949 + ran__1][setting_controll.lang_int]);
            }
            if (test == 5)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1952 + ran__1][setting_controll.lang_int]);
            }
            if (test == 4)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1955 + ran__1][setting_controll.lang_int]);
            }
            if (test == 1 | test == 2 | test == 3)
            {
                int ran__1 = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1958 + ran__1][setting_controll.lang_int]);
            }
        }
        if (prepared_random == 1)
        {
            if (me_int == Seq_int)
            {
                test = myRan;
            }
            else
            {
                string[] str_split = randomTrainee[OtherTrainee - 1].Split('/');
                test = int.Parse(str_split[0]);
            }
            Debug.Log("test@@@=" + test);
            if (test == 8)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1961 + ran_][setting_controll.lang_int]);
            }
            if (test == 7)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1963 + ran_][setting_controll.lang_int]);
            }
            if (test == 6)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1966 + ran_][setting_controll.lang_int]);
            }
            if (test == 5)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1969 + ran_][setting_controll.lang_int]);
            }
            if (test == 4)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1972 + ran_][setting_controll.lang_int]);
            }
            if (test == 1 | test == 2 | test == 3)
            {
                int ran_ = Random.Range(0, 3);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", text_controll.data[65][setting_controll.lang_int], text_controll.data[1975 + ran_][setting_controll.lang_int]);
            }
        }
    }

    /// <summary>
    /// Closes an appearance. Seq_int counts it, the performer leaves, and a teacher line from row
    /// 1979 plays in the talk box, which is still active from talk_box_12.
    /// </summary>
    public void talk_box_13()
    {
        //바이바이 하면서 사라지고
        Seq_int++;
        trainee_obj.SetActive(false);
        //파우스또
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[68][setting_controll.lang_int], text_controll.data[1979][setting_controll.lang_int]);

        Debug.LogFormat("Seq_int == {0}", Seq_int);
        //다음 라인으로 넘위아침
        if(Seq_int >= 5)
        {
            // Seq_int reaches 5 after the fifth appearance; until then talk_box_7 starts the next
            // one.
            Invoke("final_text", 3.5f);
        }
        else
        {
            Invoke("talk_box_7", 3.5f);
        }
    }

    //el pro gye guk
    public void talk_box_14()
    {
        //파우스또 시리즈는 끝나고 홈 이미지가 지우면서 첫번째 캐릭터가 등장해서 인사해야한다.
        talk_box.SetActive(false);
        // Player's entrance, reached only from the player branch of talk_box_7. It rolls the same
        // sche_idol_1 to sche_idol_5 idle animation as talk_box_7, then talk_box_15 follows.
        trainee_obj.SetActive(true);

        Invoke("talk_box_15", 3.5f);

        int ran_3 = Random.Range(1, 6);
        trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Teachers/Teacher_Anim") as RuntimeAnimatorController;
        trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_" + ran_3) as RuntimeAnimatorController;
    }

    /// <summary>
    /// Player's introduction, built like talk_box_8 from rows 1924 to 1938, using the name and
    /// portrait that talk_box_7 already set.
    /// </summary>
    public void talk_box_15()
    {
        speaker.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("broadcasting/speaker") as RuntimeAnimatorController;
        talk_box.SetActive(true);

        Invoke("talk_box_16", 3.5f);

        int ran_3 = Random.Range(0, 14);
        test_name = Name_t.text;

        talk_box_hair.GetComponent<Image>().sprite = Head.sprite;
        talk_box_text.text = string.Format("{0} : {1} {2}{3}", test_name, text_controll.data[1924 + ran_3][setting_controll.lang_int], test_name, text_controll.data[1938][setting_controll.lang_int]);
    }

    /// <summary>
    /// Ends the timed chain. Nothing is scheduled here, so the scene waits until btn_vocal or
    /// btn_dace is called. It shows the choice panel with prompt row 1978 and button labels from
    /// rows 125 and 126.
    /// </summary>
    public void talk_box_16()
    {
        trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Teachers/Teacher_Anim") as RuntimeAnimatorController;
        trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Char_Animation/Train_Me_Anim") as RuntimeAnimatorController;
        trainee_obj.GetComponent<Animator>().Play("idol_sing");

        select_panel.SetActive(true);
        talk_box.SetActive(false);

        select_talk_text.text = string.Format("{0}", text_controll.data[1978][setting_controll.lang_int]);
        vocal_text.text = string.Format("{0}", text_controll.data[125][setting_controll.lang_int]);
        dance_text.text = string.Format("{0}", text_controll.data[126][setting_controll.lang_int]);
    }

    /// <summary>
    /// Player chooses vocal. prepared_random 0 selects the singing animation and the first feedback
    /// block in talk_box_11 and talk_box_12. RankUP is true exactly when MyAbility is "vocal".
    /// </summary>
    public void btn_vocal()
    {
        select_panel.SetActive(false);
        prepared_random = 0;
        trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Teachers/Teacher_Anim") as RuntimeAnimatorController;
        trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Char_Animation/Train_Me_Anim") as RuntimeAnimatorController;
        trainee_obj.GetComponent<Animator>().Play("idol_sing");

        talk_box.SetActive(true);

        test_name = Name_t.text;
        talk_box_hair.GetComponent<Image>().sprite = Head.sprite;
        talk_box_text.text = string.Format("{0} : {1}", test_name,  text_controll.data[1939 + prepared_random][setting_controll.lang_int]);

        if (MyAbility == "vocal")
        {
            RankUP = true;
        }
        if (MyAbility == "dance")
        {
            RankUP = false;
        }

        // The new ranks are computed at once, before any feedback is shown; the chain then resumes
        // at talk_box_11 after 3.5 seconds and runs on through talk_box_13.
        SetResultRank();

        Invoke("talk_box_11", 3.5f);
    }

    /// <summary>
    /// Counterpart of btn_vocal. It sets prepared_random 1, plays one of sche_idol_11 to
    /// sche_idol_13, and sets RankUP true only when MyAbility is "dance".
    /// </summary>
    public void btn_dace()
    {
        select_panel.SetActive(false);
        talk_box.SetActive(true);

        test_name = Name_t.text;
        talk_box_hair.GetComponent<Image>().sprite = Head.sprite;
        prepared_random = 1;
        talk_box_text.text = string.Format("{0} : {1}", test_name, text_controll.data[1939 + prepared_random][setting_controll.lang_int]);

        int ran_3 = Random.Range(11, 14);
        trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Teachers/Teacher_Anim") as RuntimeAnimatorController;
        trainee_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_" + ran_3) as RuntimeAnimatorController;

        if (MyAbility == "vocal")
        {
            RankUP = false;
        }
        if (MyAbility == "dance")
        {
            RankUP = true;
        }

        SetResultRank();

        Invoke("talk_box_11", 3.5f);
    }
    #endregion

    #region setranking

    /// <summary>
    /// Counts the ranks saved in PlayerPrefs slots 0 to 34 into the numof counters. Ranks outside 1
    /// to 8 are not counted. It reads storage, not PduData_Rank_List, so moves made earlier in the
    /// same SetResultRank pass are not counted.
    /// </summary>
    public void GetNowRank()
    {
        numofF = 0;
        numofD = 0;
        numofC = 0;
        numofB = 0;
        numofA = 0;
        numofS = 0;

        for (int i = 0; i < 35; i++)
        {
            int rankInfo = PlayerPrefs.GetInt("PduData_Rank_" + i);

            if (rankInfo == 8)
            {
                numofF++;
            }
            if (rankInfo == 7)
            {
                numofD++;
            }
            if (rankInfo == 6)
            {
                numofC++;
            }
            if (rankInfo == 5)
            {
                numofB++;
            }
            if (rankInfo == 4)
            {
                numofA++;
            }
            if (rankInfo == 3 || rankInfo == 2 || rankInfo == 1)
            {
                numofS++;
            }
        }
    }

    /// <summary>
    /// Builds the new ranking in three passes. First it copies every current rank, then rerolls
    /// each other named trainee from a table for their rank, then moves the player's slot by at
    /// most one step based on fans and RankUP. Indices follow PduData slot order. For each slot,
    /// pdu_RankChart.UpOrDown is set to 1 for most moves to a smaller number and 2 for moves to a
    /// larger one; it stays 0 for no move and for the cases noted below.
    /// </summary>
    public void SetResultRank()
    {
        // Reset first, because the passes below write UpOrDown only for slots that move.
        for(int i = 0; i < pdu_RankChart.UpOrDown.Length; i++)
        {
            pdu_RankChart.UpOrDown[i] = 0;
        }

        // Copy pass: every slot starts at its current rank, the player's included, so any slot
        // that no later rule changes keeps that rank.
        for (int i = 0; i < PduData.Count; i++)
        {
            string[] str_split = PduData[i].Split('/');
            PduData_Rank_List[i] = int.Parse(str_split[0]);
        }

        for (int i = 0; i < PduData.Count; i++)
        {
            string[] str_split = PduData[i].Split('/');
            // ran runs from 0 to 99, so each band's width is a percentage. A roll is drawn for
            // every slot, including the ones skipped below.
            int ran = Random.Range(0, 100);

            // Only names longer than one character are rerolled. The player's empty-named slot is
            // left to the fan rules after this loop.
            if (str_split[2].Length > 1)
            {

                // Nothing in this loop writes PlayerPrefs, so every call returns the same counts.
                // A group with 7 or more stored members blocks moves into it for the whole pass.
                GetNowRank();

                // Rank 8: 3% go to 4, 10% to 5, 13% to 6 and 15% to 7; the rest stay. A band whose
                // target group is full does nothing. Since the stay band starts at 41, a roll of
                // 10 with numofB at 7 leaves the copied 8 in place.
                if (int.Parse(str_split[0]) == 8)
                {
                    if (ran < 3 && numofA < 7)
                    {
                        PduData_Rank_List[i] = 4;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 3 && ran < 13 && numofB < 7)
                    {
                        PduData_Rank_List[i] = 5;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 13 && ran < 26 && numofC < 7)
                    {
                        PduData_Rank_List[i] = 6;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 26 && ran < 41 && numofD < 7)
                    {
                        PduData_Rank_List[i] = 7;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 41)
                    {
                        PduData_Rank_List[i] = 8;
                    }
                }

                // Rank 7: 3% go to 4, 13% to 5 and 15% to 6, and 15% drop to 8; the remaining 54%
                // (46 and above) stay.
                if (int.Parse(str_split[0]) == 7)
                {

                    if (ran < 3 && numofA < 7)
                    {
                        PduData_Rank_List[i] = 4;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 3 && ran < 16 && numofB < 7)
                    {
                        PduData_Rank_List[i] = 5;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 16 && ran < 31 && numofC < 7)
                    {
                        PduData_Rank_List[i] = 6;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 31 && ran < 46 && numofF < 7)
                    {
                        PduData_Rank_List[i] = 8;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 46)
                    {
                        PduData_Rank_List[i] = 7;
                    }

                }

                // Rank 6: 5% go to 4 and 10% to 5; 15% drop to 7 and 10% to 8; 60% stay.
                if (int.Parse(str_split[0]) == 6)
                {
                    if (ran < 5 && numofA < 7)
                    {
                        PduData_Rank_List[i] = 4;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 5 && ran < 15 && numofB < 7)
                    {
                        PduData_Rank_List[i] = 5;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 15 && ran < 30 && numofD < 7)
                    {
                        PduData_Rank_List[i] = 7;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 30 && ran < 40 && numofF < 7)
                    {
                        PduData_Rank_List[i] = 8;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 40)
                    {
                        PduData_Rank_List[i] = 6;
                    }

                }

                // Rank 5: 3% go to 3 (checked against numofS) and 10% to 4; 15% drop to 6, 15% to
                // 7 and 5% to 8; 52% stay.
                if (int.Parse(str_split[0]) == 5)
                {

                    if (ran < 3 && numofS < 7)
                    {
                        PduData_Rank_List[i] = 3;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 3 && ran < 13 && numofA < 7)
                    {
                        PduData_Rank_List[i] = 4;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 13 && ran < 28 && numofC < 7)
                    {
                        PduData_Rank_List[i] = 6;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 28 && ran < 43 && numofD < 7)
                    {
                        PduData_Rank_List[i] = 7;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 43 && ran < 48 && numofF < 7)
                    {
                        PduData_Rank_List[i] = 8;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 48)
                    {
                        PduData_Rank_List[i] = 5;
                    }

                }

                // Rank 4: 2% go to 2 and 2% to 3, both needing numofS under 7. 10% each drop to 5,
                // 6 and 7, and 5% to 8; 61% stay.
                if (int.Parse(str_split[0]) == 4)
                {

                    if (ran < 2 && numofS < 7)
                    {
                        PduData_Rank_List[i] = 2;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 2 && ran < 4 && numofS < 7)
                    {
                        PduData_Rank_List[i] = 3;
                        pdu_RankChart.UpOrDown[i] = 1;
                    }

                    if (ran >= 4 && ran < 14 && numofB < 7)
                    {
                        PduData_Rank_List[i] = 5;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 14 && ran < 24 && numofC < 7)
                    {
                        PduData_Rank_List[i] = 6;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 24 && ran < 34 && numofD < 7)
                    {
                        PduData_Rank_List[i] = 7;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 34 && ran < 39 && numofF < 7)
                    {
                        PduData_Rank_List[i] = 8;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 39)
                    {
                        PduData_Rank_List[i] = 4;
                    }

                }

                // Rank 3: 2% go to 1 and 5% to 2, and these leave UpOrDown at 0. 10% drop to 4, 5%
                // each to 5, 6 and 7, and 2% to 8, marking 2; 66% stay.
                if (int.Parse(str_split[0]) == 3)
                {

                    if (ran < 2 && numofS < 7)
                    {
                        PduData_Rank_List[i] = 1;
                        pdu_RankChart.UpOrDown[i] = 0;
                    }

                    if (ran >= 2 && ran < 7 && numofS < 7)
                    {
                        PduData_Rank_List[i] = 2;
                        pdu_RankChart.UpOrDown[i] = 0;
                    }

                    if (ran >= 7 && ran < 17 && numofA < 7)
                    {
                        PduData_Rank_List[i] = 4;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 17 && ran < 22 && numofB < 7)
                    {
                        PduData_Rank_List[i] = 5;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 22 && ran < 27 && numofC < 7)
                    {
                        PduData_Rank_List[i] = 6;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 27 && ran < 32 && numofD < 7)
                    {
                        PduData_Rank_List[i] = 7;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 32 && ran < 34 && numofF < 7)
                    {
                        PduData_Rank_List[i] = 8;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 34)
                    {
                        PduData_Rank_List[i] = 3;
                    }
                }

                // Rank 2: 2% go to 1 and 10% to 3, both leaving UpOrDown at 0. 10% drop to 4, 5%
                // each to 5, 6 and 7, and 2% to 8; 61% stay.
                if (int.Parse(str_split[0]) == 2)
                {

                    if (ran < 2 && numofS < 7)
                    {
                        PduData_Rank_List[i] = 1;
                        pdu_RankChart.UpOrDown[i] = 0;
                    }

                    if (ran >= 2 && ran < 12 && numofS < 7)
                    {
                        PduData_Rank_List[i] = 3;
                        pdu_RankChart.UpOrDown[i] = 0;
                    }

                    if (ran >= 12 && ran < 22 && numofA < 7)
                    {
                        PduData_Rank_List[i] = 4;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 22 && ran < 27 && numofB < 7)
                    {
                        PduData_Rank_List[i] = 5;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 27 && ran < 32 && numofC < 7)
                    {
                        PduData_Rank_List[i] = 6;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 32 && ran < 37 && numofD < 7)
                    {
                        PduData_Rank_List[i] = 7;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 37 && ran < 39 && numofF < 7)
                    {
                        PduData_Rank_List[i] = 8;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 39)
                    {
                        PduData_Rank_List[i] = 2;
                    }

                }

                // Rank 1: 2% each go to 2 and 3, with UpOrDown 0. 5% each drop to 4, 5, 6 and 7,
                // and 2% to 8; 74% stay.
                if (int.Parse(str_split[0]) == 1)
                {

                    if (ran < 2 && numofS < 7)
                    {
                        PduData_Rank_List[i] = 2;
                        pdu_RankChart.UpOrDown[i] = 0;
                    }

                    if (ran >= 2 && ran < 4 && numofS < 7)
                    {
                        PduData_Rank_List[i] = 3;
                        pdu_RankChart.UpOrDown[i] = 0;
                    }

                    if (ran >= 4 && ran < 9 && numofA < 7)
                    {
                        PduData_Rank_List[i] = 4;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 9 && ran < 14 && numofB < 7)
                    {
                        PduData_Rank_List[i] = 5;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 14 && ran < 19 && numofC < 7)
                    {
                        PduData_Rank_List[i] = 6;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 19 && ran < 24 && numofD < 7)
                    {
                        PduData_Rank_List[i] = 7;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 24 && ran < 26 && numofF < 7)
                    {
                        PduData_Rank_List[i] = 8;
                        pdu_RankChart.UpOrDown[i] = 2;
                    }

                    if (ran >= 26)
                    {
                        PduData_Rank_List[i] = 1;
                    }

                }

                Debug.Log("원래 랭크넘버=" + str_split[0] + "/멤버이름=" + str_split[2] + "/ran=" + ran + "/i=" + i + "/pdu_RankChart.UpOrDown" + pdu_RankChart.UpOrDown[i]);
            }
        }

        // Fan rules for the player's empty-named slot, based on myRan. Fan_rate picks one band.
        // Within it the rank rises by one when fans exceed four fifths of the band's upper edge
        // and RankUP is true. It drops by one, held at 8, when fans are under one fifth of that
        // edge and RankUP is false. Otherwise the slot keeps its copied rank.
        if (Fan_rate >= 0 && Fan_rate < 1000)
        {
            // The lowest band has only the rise; for example, Fan_rate 900 with RankUP and myRan 6
            // sets the slot to 5 and marks UpOrDown 1.
            if (Fan_rate > 800 && RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = myRan - 1;

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 1;
                    }
                }
            }
        }

        // Band 1000 to 29999: rise above 24000, drop below 6000. Fan_rate 25000, myRan 5 and a
        // matching choice give 4; Fan_rate 5000, myRan 5 and a mismatched choice give 6.
        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            if (Fan_rate > 24000 && RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = myRan - 1;

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 1;
                    }
                }
            }
            if (Fan_rate < 6000 && !RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        // Adding one moves the player down. For example, myRan 4 becomes 5, and
                        // myRan 8 stays 8, the lowest rank.
                        int num_ = Mathf.Min(myRan + 1, 8);

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 2;
                    }
                }
            }
        }

        // Band 30000 to 199999: rise above 160000, drop below 40000.
        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            if (Fan_rate > 160000 && RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = myRan - 1;

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 1;
                    }
                }
            }
            if (Fan_rate < 40000 && !RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = Mathf.Min(myRan + 1, 8);

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 2;
                    }
                }
            }
        }

        // Band 200000 to 2999999: rise above 2400000, drop below 600000.
        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            if (Fan_rate > 2400000 && RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = myRan - 1;

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 1;
                    }
                }
            }
            if (Fan_rate < 600000 && !RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = Mathf.Min(myRan + 1, 8);

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 2;
                    }
                }
            }
        }

        // Band 3000000 to 19999999: rise above 16000000, drop below 4000000.
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            if (Fan_rate > 16000000 && RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = myRan - 1;

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 1;
                    }
                }
            }
            if (Fan_rate < 4000000 && !RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = Mathf.Min(myRan + 1, 8);

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 2;
                    }
                }
            }
        }

        // Band 20000000 to 199999999: same rule with thresholds 160000000 and 40000000, but a rise
        // marks UpOrDown 0 instead of 1.
        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            if (Fan_rate > 160000000 && RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = myRan - 1;

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 0;
                    }
                }
            }
            if (Fan_rate < 40000000 && !RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = Mathf.Min(myRan + 1, 8);

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 2;
                    }
                }
            }
        }

        // Band 200000000 to 1999999999: thresholds 1600000000 and 400000000, and both a rise and a
        // drop mark UpOrDown 0.
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            if (Fan_rate > 1600000000 && RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = myRan - 1;

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 0;
                    }
                }
            }
            if (Fan_rate < 400000000 && !RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = Mathf.Min(myRan + 1, 8);

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 0;
                    }
                }
            }
        }

        // From 2000000000 upward there is no rise. A mismatched choice still drops the slot by
        // one, held at 8, with UpOrDown 0. A negative Fan_rate matches no band and leaves the slot
        // unchanged.
        if (Fan_rate >= 2000000000 && Fan_rate < 180000000000000000)
        {
            if (!RankUP)
            {
                for (int j = 0; j < PduData.Count; j++)
                {
                    string[] str_split = PduData[j].Split('/');
                    if (str_split[2].Length < 1)
                    {
                        int num_ = Mathf.Min(myRan + 1, 8);

                        PduData_Rank_List[j] = num_;
                        pdu_RankChart.UpOrDown[j] = 0;
                    }
                }
            }
        }

        // All 35 values are appended in slot order. Start cleared the list, so after one call it
        // holds exactly this result.
        for(int i = 0; i < PduData_Rank_List.Count; i++)
        {
            PduData_Rank_List_.Add(PduData_Rank_List[i]);
        }
    }
    #endregion

    /// <summary>
    /// Final step, called from talk_box_13 once Seq_int reaches 5. It shows a closing teacher line
    /// from row 1885, instantiates the pdu_RankChart prefab under the object named
    /// dress_room_panel, and then destroys this scene object.
    /// </summary>
    public void final_text()
    {

        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[68][setting_controll.lang_int], text_controll.data[1885][setting_controll.lang_int]);

        Main_controll._child2 = Resources.Load("Prefab/pdu_RankChart") as GameObject;
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/pdu_RankChart"));
        // SetParent keeps the world position by default, so local position and scale are then
        // copied from the prefab asset, placing the chart as the prefab defines it.
        Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform); //부모 객체 정하고
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;

        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        // After this object is gone, the results remain in the static PduData_Rank_List_ and
        // pdu_RankChart.UpOrDown.
        Destroy(gameObject);
    }
}
