/*
 * Plays a scripted introduction scene in which four companies present their trainees one after
 * another. Start reads saved settings and a 35-entry ranking table from PlayerPrefs, picks 15
 * other trainees and a random group order, and then hands control to a chain of Invoke calls in
 * which each talk_box step updates the dialogue, screen and images and schedules the next.
 * company_int counts the rounds. The round equal to my_int runs the player's branch from
 * talk_box_16, the others run from talk_box_8, and with pdu_N 2 and language "1" round 1 uses the
 * _8D branch. talk_box_15 ends the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class pdu_firstmeet : MonoBehaviour
{
   
    /// <summary>
    /// Background image whose sprite Start picks by appending pdu_N to the resource path.
    /// </summary>
    public GameObject stage_img;

    public GameObject TV_screen;
    /// <summary>
    /// Stage table image, loaded in Start the same way as stage_img, from "broadcasting/pdu_15_"
    /// plus pdu_N.
    /// </summary>
    public GameObject stage_table;
    /// <summary>
    /// Activated in Start before any dialogue step runs.
    /// </summary>
    public GameObject Panel;

    /// <summary>
    /// Big-screen caption. talk_box_7 fills it with a company name, talk_box_7_8D with the fixed
    /// text "RSVP", and talk_box_1, talk_box_14 and talk_box_15 clear it.
    /// </summary>
    public Text screen_text;
    /// <summary>
    /// Skip button, shown by talk_box_14 only after the round whose company_int equals my_int. Its
    /// handler btn_skip_go jumps straight to the end of the scene, and nothing here hides it again
    /// once shown.
    /// </summary>
    public GameObject btn_skip;
    //청중용 사이로
    public GameObject[] clo;
    /// <summary>
    /// leg_1 and leg_2 get the same leg sprite in Start, chosen the same way as clo: the mc_p_4_d
    /// sprite when pdu_N is 2, and fc_p_11_d for any other value.
    /// </summary>
    public GameObject[] leg_1;
    public GameObject[] leg_2;
    //입장하
    public Image[] Head;
    /// <summary>
    /// Rank_t, Name_t and Head are parallel arrays. Index 0 is the player's trainee slot, and
    /// indexes 1 to 14 follow randomTrainee in blocks 1-2, 3-5, 6-9 and 10-14, one block for each
    /// of the four other groups.
    /// </summary>
    public Text[] Rank_t;
    public Text[] Name_t;
    
    //에잇디용 사이로
    public Image[] Head8D;
    /// <summary>
    /// The _8D arrays are filled in talk_box_6 from ranking entries whose name part has exactly two
    /// characters. At most eight slots, index 0 to 7, are written there.
    /// </summary>
    public Image[] Clo8D;
    public Image[] leg_18D;
    public Image[] leg_28D;
    public Text[] Rank_t8D;
    public Text[] Name_t8D;
    /// <summary>
    /// Holder for the _8D group. trainee_random_create_8D shows it and talk_box_14 hides it again.
    /// </summary>
    public GameObject GOBJ_8D;
    /// <summary>
    /// Rank board for the _8D group. talk_box_13_8D shows it and talk_box_14 hides it.
    /// </summary>
    public GameObject RankBox8D;


    /// <summary>
    /// Member numbers of the current group, rebuilt by SetArrayLength. talk_box_16 uses them as
    /// keys to read each member's fan count.
    /// </summary>
    public List<string> Idol_Numbers;
    /// <summary>
    /// Rank number taken from the ranking entry whose name part is empty. It serves as the rank of
    /// slot 0, the player's trainee, in the letter mapping and in the rank comments.
    /// </summary>
    int myRan;

    //연습생 캐릭터 랜덤으로 나옴
    public GameObject[] trainee_cerate;
    /// <summary>
    /// Last value drawn by SetRandomTeam. It is kept in a field only while that loop runs.
    /// </summary>
    int ran_trainee_create;

    /// <summary>
    /// Basic hair and clothes IDs of the selected trainee, read in trainee_random_create. The hair
    /// pair decides which sprite folder is used for Head[0].
    /// </summary>
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;

    /// <summary>
    /// Name shown for slot 0, copied from Name_t[0] so that the rank-comment steps can insert it
    /// when the player's slot is active.
    /// </summary>
    string MyName;
    /// <summary>
    /// Each entry has the form "rank/number/name", for example "4/17/X", and the list is sorted in
    /// SetPduRankOrder. Every later step splits entries on '/' and reads rank at [0], number at [1]
    /// and name at [2].
    /// </summary>
    public List<string> PduData = new List<string>();
    /// <summary>
    /// Fifteen distinct PduData entries chosen by SetOtherTrainee. Their order fixes which Head,
    /// Name_t and Rank_t index each one uses.
    /// </summary>
    public List<string> randomTrainee = new List<string>();
    /// <summary>
    /// Index into RandomTeam, advanced once for each non-player round, including the _8D round.
    /// </summary>
    int time;
    /// <summary>
    /// Three distinct values in 1..4, each naming the trainee_cerate slot shown in one non-player
    /// round. SetRandomTeam fills the list only while it is empty.
    /// </summary>
    public List<int> RandomTeam = new List<int>();

    //보너스 포인트 표시하기
    public Text info_text;

    /// <summary>
    /// Frame of the bonus display. Start picks sprite pdu_22_2 when pdu_N is 2 and pdu_22_1
    /// otherwise.
    /// </summary>
    public GameObject bonus_point_obj;
    /// <summary>
    /// Static bonus total shown every 0.1 s by point_check and written to PlayerPrefs in
    /// talk_box_15. Start resets only the saved key, not this field.
    /// </summary>
    public static int bonus_point;
    public Text bonus_point_text;


    
    //농담따먹기
    public GameObject talk_box_hair;
    /// <summary>
    /// Dialogue text in the form "speaker : line". Both parts are rows of text_controll.data,
    /// indexed by the current lang_int.
    /// </summary>
    public Text talk_box_text;
    /// <summary>
    /// Ten scene objects. Start and talk_box_14 dim 0, 2, 7, 8 and 9 to grey (142) and hide 1, 3
    /// and 6. The steps that bring a group on stage set those five back to full white (255) and
    /// show 1 and 6.
    /// </summary>
    public GameObject[] img_rgba;
    public GameObject talk_box;
    /// <summary>
    /// Screen object whose Animator controller is reloaded at the start of each round.
    /// </summary>
    public GameObject screen_ani;
    /// <summary>
    /// Counts calls to talk_box_10_8D. The first call schedules itself again, and the second moves
    /// on.
    /// </summary>
    int i_8D;
    /// <summary>
    /// ran_1 to ran_4 hold the company-name draw (0..19) for rounds 1 to 4. talk_box_8 reuses the
    /// value to choose a matching teacher comment.
    /// </summary>
    int ran_1;
    int ran_2;
    int ran_3;
    int ran_4;
    /// <summary>
    /// Round counter. It is 0 before the first round and is incremented when each round starts;
    /// talk_box_14 ends the scene once it reaches 4.
    /// </summary>
    int company_int;
    /// <summary>
    /// Round number of the player's company, drawn in talk_box_1 as 2, 3 or 4, so round 1 never
    /// belongs to the player.
    /// </summary>
    int my_int;
    /// <summary>
    /// Rank number that selects the comment rows. test_name is the name placed directly before the
    /// comment text.
    /// </summary>
    int test;
    string test_name;

    /// <summary>
    /// Animated trainees of the regular groups. Their controllers are swapped by
    /// trainee_random_create_2, talk_box_12 and talk_box_20.
    /// </summary>
    public GameObject[] trainee_ani;
    public GameObject[] trainee_ani_8D;

    /// <summary>
    /// Rank boards, parallel to trainee_cerate. Board k is shown only when group k is active.
    /// </summary>
    public GameObject[] trainee_rank;
    public List<string> TraineeGroups_8D = new List<string>();
    /// <summary>
    /// Average fan count computed in talk_box_16. talk_box_17 reuses it so that both reactions use
    /// the same band.
    /// </summary>
    long final_n;
    public manage_Group _manage_Group;
    // Use this for initialization
    void Start()
    {
        // The language code is read first because every text_controll.data lookup below is indexed
        // by it, starting with info_text.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // pdu_N defaults to 1 and chooses between two asset sets. A value of 2 loads the mc_
        // clothes, pdu_22_2 and "screen 1" variants; other values load the fc_ and pdu_22_1 ones.
        broadcasting.pdu_N = PlayerPrefs.GetInt("pdu_N", 1);
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().shop_song();
        manage_company.CompanyName = PlayerPrefs.GetString("CompanyName");

        // Clears the saved bonus for this scene. talk_box_15 writes the final static value back to
        // the same key.
        PlayerPrefs.SetInt("bonus_point", 0);
        // Keeps the bonus label current every 0.1 s until talk_box_15 cancels the repeat.
        InvokeRepeating("point_check", 0, 0.1f);

        // Must run before talk_box_16, which reads Idol_Numbers by index.
        SetArrayLength();
        // The path is built by appending pdu_N, so pdu_N 2 loads "broadcasting/pdu_11_1_2".
        stage_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_11_1_" + broadcasting.pdu_N) as Sprite;
        stage_table.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_15_" + broadcasting.pdu_N) as Sprite;
        Panel.SetActive(true);
        info_text.text = string.Format("{0}", (string)text_controll.data[1986][setting_controll.lang_int]);
        if (broadcasting.pdu_N == 2)
        {
            bonus_point_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_22_2") as Sprite;
        }
        else
        {
            bonus_point_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_22_1") as Sprite;
        }
        // Every audience figure gets the same top: mc_p_4_a when pdu_N is 2, and fc_p_11_a for any
        // other value.
        for (int i = 0; i < clo.Length; i++)
        {
            if (broadcasting.pdu_N == 2)
            {
                clo[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_a") as Sprite;
            }
            else
            {
                clo[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a") as Sprite;
            }
        }
        for (int i = 0; i < leg_1.Length; i++)
        {
            if (broadcasting.pdu_N == 2)
            {
                leg_1[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d") as Sprite;
            }
            else
            {
                leg_1[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d") as Sprite;
            }
        }
        for (int i = 0; i < leg_2.Length; i++)
        {
            if (broadcasting.pdu_N == 2)
            {
                leg_2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d") as Sprite;
            }
            else
            {
                leg_2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d") as Sprite;
            }
        }
        // Fills PduData, myRan, randomTrainee and RandomTeam and sets the heads and names. All of
        // these must be ready before the dialogue chain reads them.
        SetPduRankOrder();
        // Dims the stage objects until a company brings its trainees on, at which point
        // talk_box_8, talk_box_8_8D and talk_box_16 set them back to white.
        img_rgba[0].GetComponent<Image>().color = new Color32(142, 142, 142, 255);
        img_rgba[1].SetActive(false);
        img_rgba[2].GetComponent<Image>().color = new Color32(142, 142, 142, 255);
        // img_rgba[2] also takes a pdu_N-specific sprite. It is the object that talk_box_7 lights
        // up when a company name appears.
        img_rgba[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_13_1_" + broadcasting.pdu_N) as Sprite;
        img_rgba[3].SetActive(false);
        img_rgba[4].SetActive(false);
        img_rgba[5].SetActive(false);
        img_rgba[6].SetActive(false);
        img_rgba[7].GetComponent<Image>().color = new Color32(142, 142, 142, 255);
        img_rgba[8].GetComponent<Image>().color = new Color32(142, 142, 142, 255);
        img_rgba[9].GetComponent<Image>().color = new Color32(142, 142, 142, 255);
        talk_box.SetActive(false);
        // Starts the dialogue chain two seconds after setup. From then on, each step schedules the
        // next one.
        Invoke("talk_box_1", 2.0f);
    }
    public void SetArrayLength()
    {
        // A new list replaces the old one, so calling this again does not append duplicates.
        Idol_Numbers = new List<string>();
        Idol_Numbers.Clear();
        // The group size comes from the "Memeber_N_limit_" key for the current group and defaults
        // to 5. Entry i is read from "Idol_Member_Numbers_<group>_<i>".
        int NumofIdols = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 5);

        for (int i = 0; i < NumofIdols; i++)
        {
            Idol_Numbers.Add(PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i));
        }
    }

    public void SetPduRankOrder()
    {
        // Reads the saved slots 0 to 34. Each slot contributes rank, number and name, joined with
        // '/'.
        for (int i = 0; i < 35; i++)
        {
            int pduNum = PlayerPrefs.GetInt("PduData_Number_" + i);
            string pduName = PlayerPrefs.GetString("PduData_Name_" + i);
            int pduRan = PlayerPrefs.GetInt("PduData_Rank_" + i);
            if (pduName != null)
            {
                string total = pduRan + "/" + pduNum + "/" + pduName;
                PduData.Add(total);
            }
        }
        // The sort compares whole strings. Because ranks are single digits (1 to 8 in the letter
        // mapping), entries group by rank in ascending order, for example "3/12/X" before "5/3/Y".
        // Within one rank the number compares as text, so "4/17/X" comes before "4/2/Y".
        PduData.Sort();

        for (int i = 0; i < PduData.Count; i++)
        {
            string[] temp = PduData[i].Split('/');
            // An entry with an empty name part sets myRan. If several exist, the last in sorted
            // order wins; if none exist, myRan stays 0, which matches no rank letter.
            if (temp[2].Length < 1)
            {
                myRan = int.Parse(temp[0]);
            }
        }
        // SetOtherTrainee must run after the sort, because it picks by index from the finished
        // PduData.
        SetOtherTrainee();
        SetRandomTeam();
    }
    
    public void SetRandomTeam()
    {
        // Runs only when the list is empty, so values set beforehand are kept as they are.
        if (RandomTeam.Count == 0)
        {
            while (true)
            {
                // The integer Random.Range excludes its upper bound, so each draw is 1, 2, 3 or 4.
                // These are the trainee_cerate slots of the four non-player groups; slot 0 is
                // reserved for the player.
                ran_trainee_create = Random.Range(1, 5);
                if(RandomTeam.Count < 1)
                {
                    RandomTeam.Add(ran_trainee_create);
                }
                else
                {
                    bool boolChecker = true;

                    // A match sets true and stops the scan, while a mismatch only sets false. The
                    // result is false only when no existing entry equals the draw.
                    for (int i = 0; i < RandomTeam.Count; i++)
                    {
                        if (RandomTeam[i] == ran_trainee_create)
                        {
                            boolChecker = true;
                            break;
                        }
                        else if (RandomTeam[i] != ran_trainee_create)
                        {
                            boolChecker = false;
                        }
                    }
                    if(boolChecker == false)
                    {
                        // Three entries are needed because three of the four rounds belong to
                        // other companies. Once three are held, the next new value ends the loop
                        // without being added. For example, draws 2, 2, 4, 1 give [2, 4, 1], and a
                        // later draw of 3 breaks out.
                        if (RandomTeam.Count < 3)
                        {
                            Debug.Log("ran_trainee_create" + ran_trainee_create);
                            RandomTeam.Add(ran_trainee_create);

                        }
                        else if (RandomTeam.Count >= 3)
                        {
                            break;
                        }
                    }

                }
                

            }
        }
    }

    public void SetOtherTrainee()
    {
        // Repeats until 15 distinct qualifying entries are collected, so PduData must contain at
        // least that many entries with long enough names.
        while (true)
        {
            // Random.Range(0, 35) gives an index from 0 to 34, which assumes all 35 slots were
            // added to PduData.
            int r = Random.Range(0, 35);
            string[] temp2 = PduData[r].Split('/');
            if(randomTrainee.Count < 1)
            {
                // With pdu_N 2 only names longer than two characters qualify, which leaves the
                // two-character names to the _8D group built in talk_box_6. Otherwise any name
                // longer than one character qualifies.
                if (broadcasting.pdu_N == 2)
                {
                    if (temp2[2].Length > 2)
                    {
                        randomTrainee.Add(PduData[r]);
                    }
                }
                else
                {
                    if (temp2[2].Length > 1)
                    {
                        randomTrainee.Add(PduData[r]);
                    }
                }
            }
            else
            {
                // Duplicates are detected by comparing whole "rank/number/name" strings. A draw
                // whose name fails the length rule is treated like a duplicate and skipped.
                bool boolChecker = true;
                for (int i = 0; i < randomTrainee.Count; i++)
                {
                    if (broadcasting.pdu_N == 2)
                    {
                        if (temp2[2].Length > 2)
                        {
                            if (PduData[r] != randomTrainee[i])
                            {

                                boolChecker = false;
                            }
                            if (PduData[r] == randomTrainee[i])
                            {
                                boolChecker = true;
                                break;
                            }
                        }
                        else
                        {
                            boolChecker = true;
                            break;
                        }

                    }
                    else
                    {
                        if (temp2[2].Length > 1)
                        {
                            if(PduData[r] != randomTrainee[i])
                            {

                                boolChecker = false;
                            }
                            if(PduData[r] == randomTrainee[i])
                            {
                                boolChecker = true;
                                break;
                            }
                        }
                        else
                        {
                            boolChecker = true;
                            break;
                        }
                    }

                }
                if(boolChecker == false)
                {
                    Debug.Log(r);
                    randomTrainee.Add(PduData[r]);
                }
                // At 15 entries the heads and names are set and the loop ends. The count is
                // checked only here because the first branch adds just one entry.
                if(randomTrainee.Count == 15)
                {
                    SetOtherTrainee_Head();
                    break;

                }
            }
        }
    }

    /// <summary>
    /// Loads a head sprite for each of the 15 chosen entries from its number part. The prefix is m_
    /// when produ_static_int is even and w_ when it is odd, so "4/17/X" with produ_static_int 2
    /// loads "broadcasting/pdu_hair/m_17". A name is written only when the name part is not empty.
    /// </summary>
    public void SetOtherTrainee_Head()
    {
        for (int i = 0; i < 15; i++)
        {
            string[] temp2 = randomTrainee[i].Split('/');
            if (broadcasting.produ_static_int % 2 == 0)
            {
                // Entry i goes to Head[i], the same index as Name_t and Rank_t. Head[0] is set
                // again for the player's trainee by trainee_random_create.
                if (i + 1 >= 14)
                {
                    Head[i].sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + temp2[1]) as Sprite;
                }
                else
                {
                    Head[i].sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + temp2[1]) as Sprite;
                }
            }
            else
            {
                if (i + 1 >= 14)
                {
                    Head[i].sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + temp2[1]) as Sprite;
                }
                else
                {
                    Head[i].sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + temp2[1]) as Sprite;
                }
            }
            if (temp2[2].Length > 0)
            {
                Name_t[i].text = temp2[2];
            }

        }
    }
    //연습생 랜덤위치
    public void trainee_random_create()
    {
        // Hides every group before showing one. In the player's round (my_int equals company_int)
        // only slot 0 is filled and shown; any other round defers to trainee_random_create_2.
        for (int i = 0; i < trainee_cerate.Length; i++)
        {
            trainee_cerate[i].SetActive(false);
        }
        if (my_int == company_int)
        {
            trainee_cerate[0].SetActive(true);
            // Produ_selectTR_N is a string parsed to an index. The same index selects the basic
            // IDs and the per-language name tables below.
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))];
            NewHairID = PlayerPrefs.GetString("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
            NewCloID = PlayerPrefs.GetString("NewClo" + Broadcast_selectTrainee.Produ_selectTR_N);
            string MyHairID = PlayerPrefs.GetString("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);
            string MyCloID = PlayerPrefs.GetString("IdolClo" + Broadcast_selectTrainee.Produ_selectTR_N);
            string MySPHairID = PlayerPrefs.GetString("IdolSpHair" + Broadcast_selectTrainee.Produ_selectTR_N, null);
            string MySPCloID = PlayerPrefs.GetString("IdolSpClo" + Broadcast_selectTrainee.Produ_selectTR_N, null);

            // If the saved hair equals the basic hair, the head comes from the trainee hair folder
            // with BasicHairID; otherwise it comes from the idol hair folder with NewHairID. Both
            // use the suffix "_b".
            if (BasicHairID == MyHairID)
            {
                Head[0].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b") as Sprite;
            }
            else
            {
                Head[0].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b") as Sprite;
            }
            // Rank letters map as 1-3 S, 4 A, 5 B, 6 C, 7 D and 8 F, so myRan 5 shows "B". Any
            // other value leaves Rank_t[0] unchanged.
            if (myRan == 1 | myRan == 2 | myRan == 3)
            {
                Rank_t[0].text = "S";
            }
            if (myRan == 4)
            {
                Rank_t[0].text = "A";
            }
            if (myRan == 5)
            {
                Rank_t[0].text = "B";
            }
            if (myRan == 6)
            {
                Rank_t[0].text = "C";
            }
            if (myRan == 7)
            {
                Rank_t[0].text = "D";
            }
            if (myRan == 8)
            {
                Rank_t[0].text = "F";
            }
            // lang_int "1" to "9" each pick one name table. With any other code Name_t[0] keeps
            // its earlier text, and MyName copies that text.
            if (setting_controll.lang_int == "1")
            {
                Name_t[0].text = string.Format("{0}", (string)MainPlayerprefs.BCD_name_kr_str[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))]);
            }
            if (setting_controll.lang_int == "2")
            {
                Name_t[0].text = string.Format("{0}", (string)MainPlayerprefs.BCD_name_eng_str[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))]);
            }
            if (setting_controll.lang_int == "3")
            {
                Name_t[0].text = string.Format("{0}", (string)MainPlayerprefs.BCD_name_port_str[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))]);
            }
            if (setting_controll.lang_int == "4")
            {
                Name_t[0].text = string.Format("{0}", (string)MainPlayerprefs.BCD_name_jp_str[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))]);
            }
            if (setting_controll.lang_int == "5")
            {
                Name_t[0].text = string.Format("{0}", (string)MainPlayerprefs.BCD_name_ch_str[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))]);
            }
            if (setting_controll.lang_int == "6")
            {
                Name_t[0].text = string.Format("{0}", (string)MainPlayerprefs.BCD_name_ch_b_str[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))]);
            }
            if (setting_controll.lang_int == "7")
            {
                Name_t[0].text = string.Format("{0}", (string)MainPlayerprefs.BCD_name_tl_str[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))]);
            }
            if (setting_controll.lang_int == "8")
            {
                Name_t[0].text = string.Format("{0}", (string)MainPlayerprefs.BCD_name_ind_str[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))]);
            }
            if (setting_controll.lang_int == "9")
            {
                Name_t[0].text = string.Format("{0}", (string)MainPlayerprefs.BCD_name_esp_str[(int.Parse(Broadcast_selectTrainee.Produ_selectTR_N))]);
            }
            // Saved so that the rank-comment steps can name the player's trainee without reading
            // the label again.
            MyName = Name_t[0].text;

        }
        else
        {
            trainee_random_create_2();
        }
    }
    /// <summary>
    /// Shows the group for a non-player round. RandomTeam[time] picks the trainee_cerate slot and
    /// time then advances, so the regular rounds take RandomTeam[0], [1] and [2] in order. One of
    /// four controllers (sche_idol_7, 11, 12 or 13) is then drawn and given to every trainee_ani.
    /// </summary>
    public void trainee_random_create_2()
    {

        trainee_cerate[RandomTeam[time]].SetActive(true);
        // Reached only from the non-player branch of trainee_random_create, so time advances once
        // for each non-player round.
        if (my_int != company_int)
        {
            time++;
        }
        int i = UnityEngine.Random.Range(0, 4);
        if (i == 0)
        {
            for (int j = 0; j < trainee_ani.Length; j++)
            {
                trainee_ani[j].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_7") as RuntimeAnimatorController;
            }
        }

        if (i == 1)
        {
            for (int j = 0; j < trainee_ani.Length; j++)
            {
                trainee_ani[j].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_11") as RuntimeAnimatorController;
            }
        }
        if (i == 2)
        {
            for (int j = 0; j < trainee_ani.Length; j++)
            {
                trainee_ani[j].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_12") as RuntimeAnimatorController;
            }
        }
        if (i == 3)
        {
            for (int j = 0; j < trainee_ani.Length; j++)
            {
                trainee_ani[j].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_13") as RuntimeAnimatorController;
            }
        }


    }
    //에잇디 연습생 랜덤위치
    public void trainee_random_create_8D()
    {
        // Shows the _8D group filled in talk_box_6 instead of a trainee_cerate slot. time still
        // advances, so in this branch the later regular rounds start from RandomTeam[1].
        GOBJ_8D.SetActive(true);




        if (my_int != company_int)
        {
            time++;
        }
        // Uses the same four controllers as trainee_random_create_2, applied to the _8D trainees.
        int i = UnityEngine.Random.Range(0, 4);
        if (i == 0)
        {
            for (int j = 0; j < trainee_ani_8D.Length; j++)
            {
                trainee_ani_8D[j].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_7") as RuntimeAnimatorController;
            }
        }


        if (i == 1)
        {
            for (int j = 0; j < trainee_ani_8D.Length; j++)
            {
                trainee_ani_8D[j].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_11") as RuntimeAnimatorController;
            }
        }
        if (i == 2)
        {
            for (int j = 0; j < trainee_ani_8D.Length; j++)
            {
                trainee_ani_8D[j].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_12") as RuntimeAnimatorController;
            }
        }
        if (i == 3)
        {
            for (int j = 0; j < trainee_ani_8D.Length; j++)
            {
                trainee_ani_8D[j].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_13") as RuntimeAnimatorController;
            }
        }
    }


    //보너스 포인트 표시
    public void point_check()
    {
        // The "n0" format adds group separators and no decimals, so 12345 shows as "12,345" under
        // a culture that groups with commas.
        bonus_point_text.text = string.Format("{0:n0}", bonus_point);
    }
    public void talk_box_1()//무조건 나옴
    {
        // Drawn once, before any round. Random.Range(2, 5) gives 2, 3 or 4, which places the
        // player's company in round 2, 3 or 4.
        my_int = Random.Range(2,5);
        talk_box.SetActive(true);
        // Draws 0 or 1 to pick line row 1805 or 1806, spoken under speaker row 64 with hair
        // reco_th_9.
        int i = UnityEngine.Random.Range(0, 2);
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[64][setting_controll.lang_int], (string)text_controll.data[1805 + i][setting_controll.lang_int]);
        screen_text.text = string.Format("");
        // The fixed delays of the opening steps (3.6, 3.6, 3.5, 3.3 and 3 seconds) set the pace of
        // the introduction.
        Invoke("talk_box_2", 3.6f);
        Debug.LogFormat("talk_box_1");
    }
    public void talk_box_2()
    {
        // Picks line row 1807 or 1808 under speaker row 65 with hair reco_th_1.
        int i = UnityEngine.Random.Range(0, 2);
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1807 + i][setting_controll.lang_int]);
        Invoke("talk_box_3", 3.6f);
        Debug.LogFormat("talk_box_2");
    }
    public void talk_box_3()
    {
        // Picks line row 1809 or 1810 under speaker row 68 with hair reco_th_7.
        int i = UnityEngine.Random.Range(0, 2);
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1809 + i][setting_controll.lang_int]);
        Debug.LogFormat("talk_box_3");
        Invoke("talk_box_4", 3.5f);
    }
    public void talk_box_4()//무조건 나옴
    {
        // Fixed line: the speaker comes from row 1812 and the text from row 1811, with hair
        // comp_th_0.
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/comp_th_0") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[1812][setting_controll.lang_int], (string)text_controll.data[1811][setting_controll.lang_int]);
        Debug.LogFormat("talk_box_4");
        Invoke("talk_box_5", 3.3f);
    }
    public void talk_box_5()
    {
        // Hides the dialogue for three seconds while img_rgba 4 and 5 appear. talk_box_14 does not
        // hide those two objects again.
        talk_box.SetActive(false);
        img_rgba[4].SetActive(true);
        img_rgba[5].SetActive(true);
        Invoke("talk_box_6", 3f);
        Debug.LogFormat("talk_box_5");
    }
    public void talk_box_6()
    {
        // Shows line row 1813, then chooses the branch. The _8D branch runs only when pdu_N is 2
        // and lang_int is "1"; every other case continues with the regular talk_box_7.
        talk_box.SetActive(true);
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1813][setting_controll.lang_int]);
        Debug.LogFormat("talk_box_6");
        if(broadcasting.pdu_N == 2)
        {
            if(setting_controll.lang_int == "1")
            {
                for (int i = 0; i < Clo8D.Length; i++)
                {
                    Clo8D[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_a") as Sprite;
                }
                // leg_28D is indexed with leg_18D's loop count, so it must have at least as many
                // elements as leg_18D.
                for (int i = 0; i < leg_18D.Length; i++)
                {

                    leg_18D[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d") as Sprite;
                    leg_28D[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d") as Sprite;
                }

                // Write position for the _8D arrays. It advances after each match only while it is
                // below 7, so slots 0 to 7 are used and any further matches overwrite slot 7. With
                // 10 matches, slots 0-6 get the first seven in rank order and slot 7 ends with the
                // tenth.
                int arrayPostion = 0;
                for (int i = 0; i < PduData.Count; i++)
                {
                    string[] temp2 = PduData[i].Split('/');
                    if (temp2[2].Length == 2)
                    {

                        Head8D[arrayPostion].sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + temp2[1]) as Sprite;
                        Name_t8D[arrayPostion].text = temp2[2];
                        // The rank part is compared as text here, using the same letter mapping as
                        // elsewhere: "1" to "3" give S and "8" gives F.
                        if (temp2[0] == "8")
                        {
                            Rank_t8D[arrayPostion].text = "F";
                        }
                        if (temp2[0] == "7")
                        {
                            Rank_t8D[arrayPostion].text = "D";
                        }
                        if (temp2[0] == "6")
                        {
                            Rank_t8D[arrayPostion].text = "C";
                        }
                        if (temp2[0] == "5")
                        {
                            Rank_t8D[arrayPostion].text = "B";
                        }
                        if (temp2[0] == "4")
                        {
                            Rank_t8D[arrayPostion].text = "A";
                        }
                        if (temp2[0] == "3")
                        {
                            Rank_t8D[arrayPostion].text = "S";
                        }
                        if (temp2[0] == "2")
                        {
                            Rank_t8D[arrayPostion].text = "S";
                        }
                        if (temp2[0] == "1")
                        {
                            Rank_t8D[arrayPostion].text = "S";
                        }
                        if (arrayPostion < 7)
                        {
                            arrayPostion++;
                        }
                    }
                }
                Debug.Log("에잇디애들 먼저 소개");
                Invoke("talk_box_7_8D", 3.5f);
            }
            else
            {
                Debug.Log("노멀 ");
                Invoke("talk_box_7", 3.5f);
            }
        }
        else
        {
            Debug.Log("여자 노멀 ");
            Invoke("talk_box_7", 3.5f);
        }
    }
    public void talk_box_7_8D()//에잇디
    {

        // Round 1 of the _8D branch shows a fixed "RSVP" caption instead of a drawn company name
        // and then raises company_int to 1.
        talk_box.SetActive(false);
        if (broadcasting.pdu_N == 1)
        {
            // The controller is cleared and loaded again so that the screen animation is set up
            // anew for this round. pdu_N 1 loads "screen" and pdu_N 2 loads "screen 1".
            screen_ani.GetComponent<Animator>().runtimeAnimatorController = null;
            screen_ani.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("broadcasting/screen") as RuntimeAnimatorController;
        }
        if (broadcasting.pdu_N == 2)
        {
            screen_ani.GetComponent<Animator>().runtimeAnimatorController = null;
            screen_ani.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("broadcasting/screen 1") as RuntimeAnimatorController;
        }


        img_rgba[2].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        screen_text.text = string.Format("RSVP");
        company_int++;
        Invoke("talk_box_8_8D", 3.5f);

    }

    public void talk_box_8_8D()//에잇디
    {
        // Lights up the stage the same way talk_box_8 does, then brings on the _8D group.
        img_rgba[2].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        talk_box.SetActive(true);
        img_rgba[0].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        img_rgba[1].SetActive(true);
        img_rgba[3].SetActive(false);
        img_rgba[6].SetActive(true);
        img_rgba[7].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        img_rgba[8].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        img_rgba[9].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        trainee_random_create_8D();
        // Introduction line row 1821 under speaker row 65.
        talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1821][setting_controll.lang_int]);
        Invoke("talk_box_10_8D", 3.5f);
    }
    public void talk_box_10_8D()//에잇디
    {
        // Collects every ranking entry whose name part has exactly two characters, which is the
        // same rule talk_box_6 used to fill the _8D slots.
        List<string> templatRanArray = new List<string>();

        for (int i = 0; i < PduData.Count; i++)
        {
            string[] besttemp2 = PduData[i].Split('/');

            if (besttemp2[2].Length == 2)
                templatRanArray.Add(PduData[i]);
        }

            // The integer Random.Range excludes its upper bound, so any collected entry can be
            // drawn. At least one two-character name must exist for this draw.
            int templatRan = UnityEngine.Random.Range(0, templatRanArray.Count);
            string[] temp = templatRanArray[templatRan].Split('/');
            test = int.Parse(temp[0]);
            test_name = temp[2];

        Debug.Log("@@@   TEST   =" + test + "/" + test_name);
        // Each rank has its own block of comment rows: 8 gives rows 1849-1853, 7 gives 1854-1857,
        // 6 gives 1858-1862, 5 gives 1863-1867, 4 gives 1868-1872 and 1-3 give 1873-1877. For
        // example, rank 6 with i 3 uses row 1861. The format places test_name directly before the
        // comment text.
        if (test == 8)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1849 + i][setting_controll.lang_int]);
        }
        if (test == 7)
        {
            int i = UnityEngine.Random.Range(0, 4);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1854 + i][setting_controll.lang_int]);
        }
        if (test == 6)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1858 + i][setting_controll.lang_int]);
        }
        if (test == 5)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1863 + i][setting_controll.lang_int]);
        }
        if (test == 4)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1868 + i][setting_controll.lang_int]);
        }
        if (test == 3 | test == 2 | test == 1)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1873 + i][setting_controll.lang_int]);
        }
        // i_8D is not reset, so the first call schedules this method again and every later call
        // moves on to talk_box_12_8D.
        i_8D++;
        if(i_8D == 1)
        {
            Invoke("talk_box_10_8D", 3.5f);
        }
        else
        {
            Invoke("talk_box_12_8D", 3.5f);
        }

    }
    public void talk_box_12_8D()//에잇디
    {
        // Each _8D trainee draws its own controller from sche_idol_1 to sche_idol_5, because
        // Random.Range(1, 6) excludes 6.
        for (int i = 0; i < trainee_ani_8D.Length; i++)
        {
            int k = UnityEngine.Random.Range(1, 6);
            trainee_ani_8D[i].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_" + k) as RuntimeAnimatorController;
        }
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[64][setting_controll.lang_int], (string)text_controll.data[1883][setting_controll.lang_int]);
        Invoke("talk_box_13_8D", 3.5f);
    }


    public void talk_box_13_8D()//에잇디
    {
        Debug.LogFormat("talk_box_13");
        talk_box.SetActive(false);
        // Shows the single _8D rank board and then passes to talk_box_14, skipping the per-slot
        // boards of talk_box_13.
        RankBox8D.SetActive(true);
        Invoke("talk_box_14", 3.5f);
    }


        public void talk_box_7()
    {
        Debug.LogFormat("talk_box_7");
        // Starts a regular round by clearing the dialogue, restarting the screen animation and
        // lighting the screen image.
        talk_box.SetActive(false);
        if (broadcasting.pdu_N == 1)
        {
            screen_ani.GetComponent<Animator>().runtimeAnimatorController = null;
            screen_ani.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("broadcasting/screen") as RuntimeAnimatorController;
        }
        if (broadcasting.pdu_N == 2)
        {
            screen_ani.GetComponent<Animator>().runtimeAnimatorController = null;
            screen_ani.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("broadcasting/screen 1") as RuntimeAnimatorController;
        }
        img_rgba[2].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        // The round number advances first, so the checks below see 1 to 4.
        company_int++;
        // In the player's round the screen shows manage_company.CompanyName. In any other round a
        // draw of 0..19 picks company-name row 1825 to 1844, and the draw is kept in ran_1 to
        // ran_4 for talk_box_8.
        if (company_int == 1)
        {
            if (my_int == company_int)
            {
                screen_text.text = string.Format("{0}",manage_company.CompanyName);
            }
            else
            {
                ran_1 = UnityEngine.Random.Range(0, 20);
                screen_text.text = string.Format("{0}", (string)text_controll.data[1825 + ran_1][setting_controll.lang_int]);
            }
        }
        if (company_int == 2)
        {
            if (my_int == company_int)
            {
                screen_text.text = string.Format("{0}", manage_company.CompanyName);
            }
            else
            {
                ran_2 = UnityEngine.Random.Range(0, 20);
                screen_text.text = string.Format("{0}", (string)text_controll.data[1825 + ran_2][setting_controll.lang_int]);
            }
                
        }
        if (company_int == 3)
        {
            if (my_int == company_int)
            {
                screen_text.text = string.Format("{0}", manage_company.CompanyName);
            }
            else
            {
                ran_3 = UnityEngine.Random.Range(0, 20);
                screen_text.text = string.Format("{0}", (string)text_controll.data[1825 + ran_3][setting_controll.lang_int]);
            }
                
            

        }
        if (company_int == 4)
        {
            if (my_int == company_int)
            {
                screen_text.text = string.Format("{0}", manage_company.CompanyName);
            }
            else
            {
                ran_4 = UnityEngine.Random.Range(0, 20);
                screen_text.text = string.Format("{0}", (string)text_controll.data[1825 + ran_4][setting_controll.lang_int]);
            }
                
            

        }
        // After five seconds the player's round continues with talk_box_16 and any other round
        // with talk_box_8.
        if (my_int == company_int)
        {
            Invoke("talk_box_16", 5.0f);
            
        }
        else
        {
             Invoke("talk_box_8", 5f);
        }
        
    }
    public void talk_box_8()
    {
        Debug.LogFormat("talk_box_8");
        // Lights up the stage and shows this round's group. The teacher comment that follows
        // depends on which company name was drawn in talk_box_7.
        img_rgba[2].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        talk_box.SetActive(true);
        img_rgba[0].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        img_rgba[1].SetActive(true);
        img_rgba[3].SetActive(false);
        img_rgba[6].SetActive(true);
        img_rgba[7].GetComponent<Image>().color = new Color32(255,255,255,255);
        img_rgba[8].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        img_rgba[9].GetComponent<Image>().color = new Color32(255, 255, 255, 255);

        // Must run before talk_box_10, which decides whose ranks to show by checking which
        // trainee_cerate slot is active.
        trainee_random_create();
        // Company draws 0-5 give rows 1815-1818, draws 6-12 give 1820-1821 (Range(5, 7) yields 5
        // or 6), and draws 13-19 give 1823-1824. For example, ran_2 = 9 with l = 6 uses row 1821.
        if(company_int == 1)
        {
            if(ran_1 >= 6 && ran_1 < 13)
            {
                int l = UnityEngine.Random.Range(5, 7);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + l][setting_controll.lang_int]);
                Debug.LogFormat("!!!!!");
            }
            if (ran_1 >= 13)
            {
                int m = UnityEngine.Random.Range(8, 10);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
                Debug.LogFormat("!!!!!");
            }
            if (ran_1 < 6)
            {
                int m = UnityEngine.Random.Range(0, 4);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
                Debug.LogFormat("!!!!!");
            }

        }
        if (company_int == 2)
        {
            if (ran_2 >= 6 && ran_2 < 13)
            {
                int l = UnityEngine.Random.Range(5, 7);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + l][setting_controll.lang_int]);
                Debug.LogFormat("!!!!!");
            }
            if (ran_2 >= 13)
            {
                int m = UnityEngine.Random.Range(8, 10);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
                Debug.LogFormat("!!!!!");
            }
            if (ran_2 < 6)
            {
                int m = UnityEngine.Random.Range(0, 4);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
        }
        if (company_int == 3)
        {
           
            if (ran_3 >= 6 && ran_3 < 13)
            {
                int l = UnityEngine.Random.Range(5, 7);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + l][setting_controll.lang_int]);
            }
            if (ran_3 >= 13)
            {
                int m = UnityEngine.Random.Range(8, 10);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
            if (ran_3 < 6)
            {
                int m = UnityEngine.Random.Range(0, 4);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
        }
        if (company_int == 4)
        {
           
            if (ran_4 >= 6 && ran_4 < 13)
            {
                int l = UnityEngine.Random.Range(5, 7);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + l][setting_controll.lang_int]);
            }
            if (ran_4 >= 13)
            {
                int m = UnityEngine.Random.Range(8, 10);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
            if (ran_4 < 6)
            {
                int m = UnityEngine.Random.Range(0, 4);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
        }

        Invoke("talk_box_10", 3.5f);
    }

    public void talk_box_9()
    {
        Debug.LogFormat("talk_box_9");

        // Picks a teacher comment from the rows above 1815 according to company_int and ran_1,
        // under speaker row 68 with hair reco_th_7, and then schedules talk_box_10.
        if (company_int == 1)
        {
            if (ran_1 >= 6 && ran_1 < 13)
            {
                int l = UnityEngine.Random.Range(5, 7);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + l][setting_controll.lang_int]);
            }
            if (ran_1 >= 13)
            {
                int m = UnityEngine.Random.Range(8, 10);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
            if (ran_1 < 6)
            {
                int m = UnityEngine.Random.Range(0, 4);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
            if (ran_1 == 20)
            {
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1824][setting_controll.lang_int]);
            }
        }
        if (company_int == 2)
        {
            if (ran_1 >= 6 && ran_1 < 9)
            {
                int l = UnityEngine.Random.Range(5, 7);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + l][setting_controll.lang_int]);
            }
            if (ran_1 >= 9)
            {
                int m = UnityEngine.Random.Range(8, 10);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
            if (ran_1 < 6)
            {
                int m = UnityEngine.Random.Range(0, 4);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
            if (ran_1 == 20)
            {
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1824][setting_controll.lang_int]);
            }
        }
        if (company_int == 3)
        {

            if (ran_1 >= 6 && ran_1 < 9)
            {
                int l = UnityEngine.Random.Range(5, 7);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + l][setting_controll.lang_int]);
            }
            if (ran_1 >= 9)
            {
                int m = UnityEngine.Random.Range(8, 10);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
            if (ran_1 < 6)
            {
                int m = UnityEngine.Random.Range(0, 4);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
            if (ran_1 == 20)
            {
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1824][setting_controll.lang_int]);
            }
        }
        if (company_int == 4)
        {

            if (ran_1 >= 6 && ran_1 < 9)
            {
                int l = UnityEngine.Random.Range(5, 7);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + l][setting_controll.lang_int]);
            }
            if (ran_1 >= 9)
            {
                int m = UnityEngine.Random.Range(8, 10);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
            if (ran_1 < 6)
            {
                int m = UnityEngine.Random.Range(0, 4);
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1815 + m][setting_controll.lang_int]);
            }
            if (ran_1 == 20)
            {
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
                talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1824][setting_controll.lang_int]);
            }
        }

        Invoke("talk_box_10", 3.5f);
    }
    public void talk_box_10()
    {
        Debug.LogFormat("talk_box_10");

        // Gathers the entries of whichever group is active so that one member can be commented on.
        List<string> testTrainee = new List<string>();

        if (trainee_cerate[0].activeInHierarchy)
        {
            test = myRan;
        }
        // The group blocks are slot 1 → randomTrainee 1-2, slot 2 → 3-5, slot 3 → 6-9 and slot 4 →
        // 10-14. Sizes 2 + 3 + 4 + 5 make 14, and index 0 completes the 15 entries.
        if (trainee_cerate[1].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[1]);
            testTrainee.Add(randomTrainee[2]);
            testTrainee.Sort();
            for (int i = 1; i < 3; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                // The rank prefix is parsed and shown with the usual letters, so "7/..." becomes
                // "D". Only the active group's Rank_t entries are written.
                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }

        }

        if (trainee_cerate[2].activeInHierarchy)
        {

            testTrainee.Add(randomTrainee[3]);
            testTrainee.Add(randomTrainee[4]);
            testTrainee.Add(randomTrainee[5]);
            testTrainee.Sort();
            for (int i = 3; i < 6; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }
        if (trainee_cerate[3].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[6]);
            testTrainee.Add(randomTrainee[7]);
            testTrainee.Add(randomTrainee[8]);
            testTrainee.Add(randomTrainee[9]);
            testTrainee.Sort();
            for (int i = 6; i < 10; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }
        if (trainee_cerate[4].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[10]);
            testTrainee.Add(randomTrainee[11]);
            testTrainee.Add(randomTrainee[12]);
            testTrainee.Add(randomTrainee[13]);
            testTrainee.Add(randomTrainee[14]);
            testTrainee.Sort();
            for (int i = 10; i < 15; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }





        // When slot 0 is active the player's rank and name are used. Otherwise a random member of
        // the active group is drawn from testTrainee.
        if (trainee_cerate[0].activeInHierarchy)
        {
            test = myRan;
            test_name = MyName;
        }
        else
        {
            int ran = UnityEngine.Random.Range(0, testTrainee.Count);
            string[] temp = testTrainee[ran].Split('/');
            test = int.Parse(temp[0]);
            test_name = temp[2];
        }
        Debug.Log("@@@   TEST   =" + test + "/" + test_name);

        

        // Uses the same row blocks as talk_box_10_8D, under speaker row 64 with hair reco_th_9.
        if (test == 8)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1849 + i][setting_controll.lang_int]);
        }
        if (test == 7)
        {
            int i = UnityEngine.Random.Range(0, 4);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1854 + i][setting_controll.lang_int]);
        }
        if (test == 6)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1858 + i][setting_controll.lang_int]);
        }
        if (test == 5)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1863 + i][setting_controll.lang_int]);
        }
        if (test == 4)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1868 + i][setting_controll.lang_int]);
        }
        if (test == 3 | test == 2 | test == 1)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[64][setting_controll.lang_int], test_name, (string)text_controll.data[1873 + i][setting_controll.lang_int]);
        }

        Invoke("talk_box_11", 3.5f);
    }
    public void talk_box_11()
    {
        Debug.LogFormat("talk_box_11");
        // Second comment on the same group, voiced by speaker row 68 with hair reco_th_7. The
        // subject is drawn again, so it may be a different member.
        List<string> testTrainee = new List<string>();

        if (trainee_cerate[0].activeInHierarchy)
        {
            test = myRan;
        }
        if (trainee_cerate[1].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[1]);
            testTrainee.Add(randomTrainee[2]);
            testTrainee.Sort();
            for (int i = 1; i < 3; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }

        }

        if (trainee_cerate[2].activeInHierarchy)
        {

            testTrainee.Add(randomTrainee[3]);
            testTrainee.Add(randomTrainee[4]);
            testTrainee.Add(randomTrainee[5]);
            testTrainee.Sort();
            for (int i = 3; i < 6; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }
        if (trainee_cerate[3].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[6]);
            testTrainee.Add(randomTrainee[7]);
            testTrainee.Add(randomTrainee[8]);
            testTrainee.Add(randomTrainee[9]);
            testTrainee.Sort();
            for (int i = 6; i < 10; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }
        if (trainee_cerate[4].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[10]);
            testTrainee.Add(randomTrainee[11]);
            testTrainee.Add(randomTrainee[12]);
            testTrainee.Add(randomTrainee[13]);
            testTrainee.Add(randomTrainee[14]);
            testTrainee.Sort();
            for (int i = 10; i < 15; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }

        if (trainee_cerate[0].activeInHierarchy)
        {
            test = myRan;
            test_name = MyName;
        }
        else
        {
            int ran = UnityEngine.Random.Range(0, testTrainee.Count);
            string[] temp = testTrainee[ran].Split('/');
            test = int.Parse(temp[0]);
            test_name = temp[2];
        }
        Debug.Log("@@@   TEST   =" + test + "/" + test_name);

        

        // Uses the same rank-to-row blocks as talk_box_10, only with the other speaker.
        if (test == 8)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1849 + i][setting_controll.lang_int]);
        }
        if (test == 7)
        {
            int i = UnityEngine.Random.Range(0, 4);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1854 + i][setting_controll.lang_int]);
        }
        if (test == 6)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1858 + i][setting_controll.lang_int]);
        }
        if (test == 5)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1863 + i][setting_controll.lang_int]);
        }
        if (test == 4)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1868 + i][setting_controll.lang_int]);
        }
        if (test == 3 | test == 2 | test == 1)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1873 + i][setting_controll.lang_int]);
        }

        Invoke("talk_box_12", 3.5f);
    }
    public void talk_box_12()
    {
        Debug.LogFormat("talk_box_12");
        // Gives each regular trainee its own controller from sche_idol_1 to 5, then shows closing
        // line row 1883.
        for (int i = 0; i < trainee_ani.Length; i++)
        {
            int k = UnityEngine.Random.Range(1, 6);
            trainee_ani[i].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_" + k) as RuntimeAnimatorController;
        }
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[64][setting_controll.lang_int], (string)text_controll.data[1883][setting_controll.lang_int]);
        Invoke("talk_box_13", 3.5f);
    }


    public void talk_box_13()
    {
        Debug.LogFormat("talk_box_13");
        // Shows rank board k for each active group k. Because the indexes are parallel, the board
        // matches the group on stage.
        talk_box.SetActive(false);
        if (trainee_cerate[0].activeInHierarchy)
        {
            trainee_rank[0].SetActive(true);
        }
        if (trainee_cerate[1].activeInHierarchy)
        {
            trainee_rank[1].SetActive(true);
        }
        if (trainee_cerate[2].activeInHierarchy)
        {
            trainee_rank[2].SetActive(true);
        }
        if (trainee_cerate[3].activeInHierarchy)
        {
            trainee_rank[3].SetActive(true);
        }
        if (trainee_cerate[4].activeInHierarchy)
        {
            trainee_rank[4].SetActive(true);
        }
        Invoke("talk_box_14", 3.5f);

    }
    public void talk_box_14()//무조건 나옴
    {
        Debug.LogFormat("talk_box_14");
        talk_box.SetActive(true);

        // Shows the skip button once the player's round has ended. From then on it stays available
        // through the remaining rounds.
        if (my_int == company_int)
        {
            btn_skip.SetActive(true);
        }
        // Clears every group, board and _8D object so that the next round starts from an empty
        // stage.
        for (int i = 0; i < trainee_cerate.Length; i++)
        {
            trainee_cerate[i].SetActive(false);
        }
        for (int i = 0; i < trainee_rank.Length; i++)
        {
            trainee_rank[i].SetActive(false);
        }
        RankBox8D.SetActive(false);//에잇디용 랭킹판
        GOBJ_8D.SetActive(false);//에잇디용 연습생계

        // Dims the same objects that Start dims. img_rgba 4 and 5 are left as talk_box_5 set them.
        img_rgba[0].GetComponent<Image>().color = new Color32(142, 142, 142, 255);
        img_rgba[1].SetActive(false);
        img_rgba[2].GetComponent<Image>().color = new Color32(142, 142, 142, 255);
        img_rgba[3].SetActive(false);
        img_rgba[6].SetActive(false);
        img_rgba[7].GetComponent<Image>().color = new Color32(142, 142, 142, 255);
        img_rgba[8].GetComponent<Image>().color = new Color32(142, 142, 142, 255);
        img_rgba[9].GetComponent<Image>().color = new Color32(142, 142, 142, 255);
        screen_text.text = string.Format("");
        // Round 4 is the last one: it shows line row 1885 and ends the scene. Any earlier round
        // shows row 1884 and starts the next round through talk_box_7.
        if (company_int == 4)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[68][setting_controll.lang_int], (string)text_controll.data[1885][setting_controll.lang_int]);
            Invoke("talk_box_15", 3.5f);
        }
        else
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[64][setting_controll.lang_int], (string)text_controll.data[1884][setting_controll.lang_int]);
            Invoke("talk_box_7", 3.5f);
        }
        
    }
    
    public void talk_box_15()
    {
        Debug.LogFormat("talk_box_15");

        screen_text.text = string.Format("");
        // The prefab asset is kept in _child2 only so that its local position and scale can be
        // copied onto the new instance.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_RankChart");
        Main_controll._child = Instantiate(Resources.Load("Prefab/pdu_RankChart")) as GameObject;
        // SetParent keeps the world position by default, which is why local position and scale are
        // copied from the prefab afterwards.
        Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        // Saves the static bonus under the key that Start reset to 0, then stops the repeating
        // label update.
        PlayerPrefs.SetInt("bonus_point", bonus_point);
        CancelInvoke("point_check");
        Destroy(this.gameObject);
    }
    public void talk_box_16()
    {
        Debug.LogFormat("talk_box_16");

        // The player's round shows only slot 0, which is filled from the selected trainee's saved
        // look, rank and name.
        trainee_random_create();
        img_rgba[2].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        talk_box.SetActive(true);
        img_rgba[0].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        img_rgba[1].SetActive(true);
        img_rgba[3].SetActive(false);
        img_rgba[6].SetActive(true);
        img_rgba[7].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        img_rgba[8].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        img_rgba[9].GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        #region
        talk_box.SetActive(true);

        // The count comes from "NumofIdols_", a different key than SetArrayLength uses. The loop
        // therefore needs this count to be no larger than Idol_Numbers.Count, and at least 1 for
        // the division below.
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        for (int i = 0; i < NumofIdols; i++)
        {
            string getfan = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[i] + "_fan");
            // Each fan count is stored as text, parsed as a float and truncated to long, so
            // "1234.7" adds 1234.
            float myfan = float.Parse(getfan);
            // Fans are added onto whatever manage_company.AllFan already holds, because nothing
            // here resets it first.
            manage_company.AllFan += (long)myfan;
        }
        // Uses integer division: AllFan 4000 over 2 members gives 2000. That falls in the
        // 1000..29999 band and shows row 1818.
        manage_company.AllFanAverage = manage_company.AllFan / NumofIdols;
        
        #region
        final_n = manage_company.AllFanAverage;
        

        #endregion
        Debug.LogFormat("final_n={0}", final_n);
        // The fan bands map to rows: 0-999 → 1815, 1000-29999 → 1818, 30000-199999 → 1819,
        // 200000-2999999 → 1820, 3000000-19999999 → 1821, 20000000-199999999 → 1822,
        // 200000000-1999999999 → 1823, and 2000000000 or more → 1824. Negative averages match no
        // band.
        if (final_n >= 0 && final_n < 1000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1815][setting_controll.lang_int]);

            // A roll of 0..9 chooses a bring_pdu_love call, with higher bands shifting weight
            // toward _3. In the lowest band 4-8 call _1 and 0-3 call nothing; in the 3000000 band
            // 0-1 call _3, 2-6 call _2 and 7-8 call _1. A roll of 9 calls nothing in any band.
            int i = UnityEngine.Random.Range(0, 10);
            if(i >= 0 && i < 1)
            {
                
            }
            if (i >= 1 && i < 4)
            {
            }
            if (i >= 4 && i < 9)
            {
                bring_pdu_love_1();
            }

        }
        if (final_n >= 1000 && final_n < 30000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1818][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 1)
            {
                
            }
            if (i >= 1 && i < 4)
            {
                bring_pdu_love_2();
            }
            if (i >= 4 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (final_n >= 30000 && final_n < 200000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1819][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 1)
            {
                
            }
            if (i >= 1 && i < 5)
            {
                bring_pdu_love_2();
            }
            if (i >= 5 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (final_n >= 200000 && final_n < 3000000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1820][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 1)
            {
                bring_pdu_love_3();
            }
            if (i >= 1 && i < 6)
            {
                bring_pdu_love_2();
            }
            if (i >= 6 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (final_n >= 3000000 && final_n < 20000000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1821][setting_controll.lang_int]);
            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 2)
            {
                bring_pdu_love_3();
            }
            if (i >= 2 && i < 7)
            {
                bring_pdu_love_2();
            }
            if (i >= 7 && i < 9)
            {
                bring_pdu_love_1();
            }
                
        }
        if (final_n >= 20000000 && final_n < 200000000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1822][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 3)
            {
                bring_pdu_love_3();
            }
            if (i >= 3 && i < 7)
            {
                bring_pdu_love_2();
            }
            if (i >= 7 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (final_n >= 200000000 && final_n < 2000000000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1823][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 4)
            {
                bring_pdu_love_3();
            }
            if (i >= 4 && i < 8)
            {
                bring_pdu_love_2();
            }
            if (i >= 8 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (final_n >= 2000000000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1824][setting_controll.lang_int]);
            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 5)
            {
                bring_pdu_love_3();
            }
            if (i >= 5 && i < 8)
            {
                bring_pdu_love_2();
            }
            if (i >= 8 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        // talk_box_17 reuses final_n, so the second reaction stays in the same band.
        Invoke("talk_box_17", 3.5f);
        #endregion
    }
    public void talk_box_17()
    {
        
        Debug.LogFormat("talk_box_17");
        Debug.LogFormat("final_n={0}", final_n);
        // Uses the same bands and roll weights as talk_box_16, with different rows: 1845 for the
        // two lowest bands, 1846 for the next two, 1847 for the following three and 1848 at
        // 2000000000 or more.
        if (final_n >= 0 && final_n < 1000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1845][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 1)
            {

            }
            if (i >= 1 && i < 4)
            {
            }
            if (i >= 4 && i < 9)
            {
                bring_pdu_love_1();
            }           
        }
        if (final_n >= 1000 && final_n < 30000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1845][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if(i >= 0 && i < 1)
            {

            }
            if (i >= 1 && i < 4)
            {
                bring_pdu_love_2();
            }
            if (i >= 4 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (final_n >= 30000 && final_n < 200000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1846][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 1)
            {

            }
            if (i >= 1 && i < 5)
            {
                bring_pdu_love_2();
            }
            if (i >= 5 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (final_n >= 200000 && final_n < 3000000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1846][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 1)
            {
                bring_pdu_love_3();
            }
            if (i >= 1 && i < 6)
            {
                bring_pdu_love_2();
            }
            if (i >= 6 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (final_n >= 3000000 && final_n < 20000000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1847][setting_controll.lang_int]);
            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 2)
            {
                bring_pdu_love_3();
            }
            if (i >= 2 && i < 7)
            {
                bring_pdu_love_2();
            }
            if (i >= 7 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (final_n >= 20000000 && final_n < 200000000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1847][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 3)
            {
                bring_pdu_love_3();
            }
            if (i >= 3 && i < 7)
            {
                bring_pdu_love_2();
            }
            if (i >= 7 && i < 9)
            {
                bring_pdu_love_1();
            }        }
        if (final_n >= 200000000 && final_n < 2000000000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1847][setting_controll.lang_int]);

            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 4)
            {
                bring_pdu_love_3();
            }
            if (i >= 4 && i < 8)
            {
                bring_pdu_love_2();
            }
            if (i >= 8 && i < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (final_n >= 2000000000)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_1") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[65][setting_controll.lang_int], (string)text_controll.data[1848][setting_controll.lang_int]);
            int i = UnityEngine.Random.Range(0, 10);
            if (i >= 0 && i < 5)
            {
                bring_pdu_love_3();
            }
            if (i >= 5 && i < 8)
            {
                bring_pdu_love_2();
            }
            if (i >= 8 && i < 9)
            {
                bring_pdu_love_1();
            }
        }


        Invoke("talk_box_18", 3.5f);
    }
   

   
    public void bring_pdu_love_1()
    {
        
    }
    public void bring_pdu_love_2()
    {
        
    }
    public void bring_pdu_love_3()
    {
        
    }
    public void talk_box_18()
    {
        Debug.LogFormat("talk_box_18");

        // Reached after talk_box_16 has shown only slot 0, so the rank and name come from myRan
        // and MyName. The group blocks run only if another slot is active.
        List<string> testTrainee = new List<string>();

        if (trainee_cerate[0].activeInHierarchy)
        {
            test = myRan;
        }
        if (trainee_cerate[1].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[1]);
            testTrainee.Add(randomTrainee[2]);
            testTrainee.Sort();
            for (int i = 1; i < 3; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }

        }
        if (trainee_cerate[2].activeInHierarchy)
        {

            testTrainee.Add(randomTrainee[3]);
            testTrainee.Add(randomTrainee[4]);
            testTrainee.Add(randomTrainee[5]);
            testTrainee.Sort();
            for (int i = 3; i < 6; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }
        if (trainee_cerate[3].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[6]);
            testTrainee.Add(randomTrainee[7]);
            testTrainee.Add(randomTrainee[8]);
            testTrainee.Add(randomTrainee[9]);
            testTrainee.Sort();
            for (int i = 6; i < 10; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }
        if (trainee_cerate[4].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[10]);
            testTrainee.Add(randomTrainee[11]);
            testTrainee.Add(randomTrainee[12]);
            testTrainee.Add(randomTrainee[13]);
            testTrainee.Add(randomTrainee[14]);
            testTrainee.Sort();
            for (int i = 10; i < 15; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }

        if (trainee_cerate[0].activeInHierarchy)
        {
            test = myRan;
            test_name = MyName;
        }
        else
        {
            int ran = UnityEngine.Random.Range(0, testTrainee.Count);
            string[] temp = testTrainee[ran].Split('/');
            test = int.Parse(temp[0]);
            test_name = temp[2];
        }
        Debug.Log("@@@   TEST   =" + test + "/" + test_name);

        

        // Higher ranks call _3 more often. Rank 8: rolls 4-8 call _1. Rank 7: 1-3 call _2 and 4-8
        // call _1. Rank 6: 0-1 _3, 2-6 _2, 7-8 _1. Rank 5: 0-2, 3-6, 7-8. Rank 4: 0-3, 4-7, 8.
        // Ranks 1-3: 0-4, 5-7, 8. A roll of 9 calls nothing.
        if (test == 8)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1849 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 1)
            {
                
            }
            if (j >= 1 && j < 4)
            {
            }
            if (j >= 4 && j < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (test == 7)
        {
            int i = UnityEngine.Random.Range(0, 4);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1854 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 1)
            {
                
            }
            if (j >= 1 && j < 4)
            {
                bring_pdu_love_2();
            }
            if (j >= 4 && j < 9)
            {
                bring_pdu_love_1();
            }
        }

        if (test == 6)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1858 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 2)
            {
                bring_pdu_love_3();
            }
            if (j >= 2 && j < 7)
            {
                bring_pdu_love_2();
            }
            if (j >= 7 && j < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (test == 5)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1863 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 3)
            {
                bring_pdu_love_3();
            }
            if (j >= 3 && j < 7)
            {
                bring_pdu_love_2();
            }
            if (j >= 7 && j < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (test == 4)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1868 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 4)
            {
                bring_pdu_love_3();
            }
            if (j >= 4 && j < 8)
            {
                bring_pdu_love_2();
            }
            if (j >= 8 && j < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (test == 3 | test == 2 | test == 1)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1873 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 5)
            {
                bring_pdu_love_3();
            }
            if (j >= 5 && j < 8)
            {
                bring_pdu_love_2();
            }
            if (j >= 8 && j < 9)
            {
                bring_pdu_love_1();
            }
        }

        Invoke("talk_box_19", 3.5f);
    }
    public void talk_box_19()
    {
        Debug.LogFormat("talk_box_19");
        // Repeats the rank comment and bonus roll for the player's trainee with a fresh line and a
        // fresh roll, then moves on to talk_box_20.
        List<string> testTrainee = new List<string>();

        if (trainee_cerate[0].activeInHierarchy)
        {
            test = myRan;
        }
        if (trainee_cerate[1].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[1]);
            testTrainee.Add(randomTrainee[2]);
            testTrainee.Sort();
            for (int i = 1; i < 3; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }

        }

        if (trainee_cerate[2].activeInHierarchy)
        {

            testTrainee.Add(randomTrainee[3]);
            testTrainee.Add(randomTrainee[4]);
            testTrainee.Add(randomTrainee[5]);
            testTrainee.Sort();
            for (int i = 3; i < 6; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }
        if (trainee_cerate[3].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[6]);
            testTrainee.Add(randomTrainee[7]);
            testTrainee.Add(randomTrainee[8]);
            testTrainee.Add(randomTrainee[9]);
            testTrainee.Sort();
            for (int i = 6; i < 10; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }
        if (trainee_cerate[4].activeInHierarchy)
        {
            testTrainee.Add(randomTrainee[10]);
            testTrainee.Add(randomTrainee[11]);
            testTrainee.Add(randomTrainee[12]);
            testTrainee.Add(randomTrainee[13]);
            testTrainee.Add(randomTrainee[14]);
            testTrainee.Sort();
            for (int i = 10; i < 15; i++)
            {
                string[] temp2 = randomTrainee[i].Split('/');

                int j = int.Parse(temp2[0]);
                if (j == 1 | j == 2 | j == 3)
                {
                    Rank_t[i].text = "S";
                }
                if (j == 4)
                {
                    Rank_t[i].text = "A";
                }
                if (j == 5)
                {
                    Rank_t[i].text = "B";
                }
                if (j == 6)
                {
                    Rank_t[i].text = "C";
                }
                if (j == 7)
                {
                    Rank_t[i].text = "D";
                }
                if (j == 8)
                {
                    Rank_t[i].text = "F";
                }

            }
        }

        if (trainee_cerate[0].activeInHierarchy)
        {
            test = myRan;
            test_name = MyName;
        }
        else
        {
            int ran = UnityEngine.Random.Range(0, testTrainee.Count);
            string[] temp = testTrainee[ran].Split('/');
            test = int.Parse(temp[0]);
            test_name = temp[2];
        }
        Debug.Log("@@@   TEST   =" + test + "/" + test_name);

        

        // The rank-to-row blocks and roll weights are the same as in talk_box_18.
        if (test == 8)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1849 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 1)
            {
                
            }
            if (j >= 1 && j < 4)
            {
            }
            if (j >= 4 && j < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (test == 7)
        {
            int i = UnityEngine.Random.Range(0, 4);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1854 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 1)
            {
                
            }
            if (j >= 1 && j < 4)
            {
                bring_pdu_love_2();
            }
            if (j >= 4 && j < 9)
            {
                bring_pdu_love_1();
            }
        }

        if (test == 6)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1858 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 2)
            {
                bring_pdu_love_3();
            }
            if (j >= 2 && j < 7)
            {
                bring_pdu_love_2();
            }
            if (j >= 7 && j < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (test == 5)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1863 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 3)
            {
                bring_pdu_love_3();
            }
            if (j >= 3 && j < 7)
            {
                bring_pdu_love_2();
            }
            if (j >= 7 && j < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (test == 4)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1868 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 4)
            {
                bring_pdu_love_3();
            }
            if (j >= 4 && j < 8)
            {
                bring_pdu_love_2();
            }
            if (j >= 8 && j < 9)
            {
                bring_pdu_love_1();
            }
        }
        if (test == 3 | test == 2 | test == 1)
        {
            int i = UnityEngine.Random.Range(0, 5);
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_7") as Sprite;
            talk_box_text.text = string.Format("{0} : {1}{2}", (string)text_controll.data[68][setting_controll.lang_int], test_name, (string)text_controll.data[1873 + i][setting_controll.lang_int]);

            int j = UnityEngine.Random.Range(0, 10);
            if (j >= 0 && j < 5)
            {
                bring_pdu_love_3();
            }
            if (j >= 5 && j < 8)
            {
                bring_pdu_love_2();
            }
            if (j >= 8 && j < 9)
            {
                bring_pdu_love_1();
            }
        }

        Invoke("talk_box_20", 3.5f);

    }
        public void talk_box_20()
    {
        Debug.LogFormat("talk_box_20");
        // Same closing as talk_box_12: each trainee gets a random controller from sche_idol_1 to
        // 5, and row 1883 is shown.
        for (int i = 0; i < trainee_ani.Length; i++)
        {
            int k = UnityEngine.Random.Range(1, 6);
            trainee_ani[i].GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_" + k) as RuntimeAnimatorController;
        }
        talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_9") as Sprite;
        talk_box_text.text = string.Format("{0} : {1}", (string)text_controll.data[64][setting_controll.lang_int], (string)text_controll.data[1883][setting_controll.lang_int]);
        Invoke("talk_box_21", 3.5f);
    }


    public void talk_box_21()
    {
        Debug.LogFormat("talk_box_21");
        // Shows the rank board of the player's slot, then returns to talk_box_14, which ends the
        // round and reveals the skip button.
        talk_box.SetActive(false);
        if (trainee_cerate[0].activeInHierarchy)
        {
            trainee_rank[0].SetActive(true);
        }
        if (trainee_cerate[1].activeInHierarchy)
        {
            trainee_rank[1].SetActive(true);
        }
        if (trainee_cerate[2].activeInHierarchy)
        {
            trainee_rank[2].SetActive(true);
        }
        if (trainee_cerate[3].activeInHierarchy)
        {
            trainee_rank[3].SetActive(true);
        }
        if (trainee_cerate[4].activeInHierarchy)
        {
            trainee_rank[4].SetActive(true);
        }
        Invoke("talk_box_14", 3.5f);

    }

    public void btn_skip_go()
    {
        // Jumps straight to the end of the scene, which opens the rank chart, saves the bonus and
        // destroys this object.
        Invoke("talk_box_15", 0f);
    }
}
