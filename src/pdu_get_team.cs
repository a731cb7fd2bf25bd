/*
 * Runs a scripted team draft: 21 trainees read from saved preferences are split into seven leaders
 * and fourteen others, and seven teams are built over two rounds of picks taken in leader order.
 * Start loads the saved list and the localized text, then a chain of Invoke calls plays the host's
 * dialogue, lines the figures up in a grid and starts the team_select_1 to team_select_15
 * sequence. Each step either waits for the player to press a select_trainee_array_N button or
 * makes a random pick through auto_selet. Turn state is shared across these steps in turn_int,
 * real_turn, my_turn and select_array, and every pick appends its entry to one of the static Team0
 * to Team6 lists. team_select_16 finds the team that holds the player's own trainee, saves it with
 * MyTeamN, and opens the dress room prefab.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;

public class pdu_get_team : MonoBehaviour
{
    /// <summary>
    /// Set once in Start from text row 161.
    /// </summary>
    public Text My_talk_t;
    public Text talk_box_text;

    /// <summary>
    /// Panel covers the intro until talk_box_6 hides it; panel_2 is shown in talk_box_5 and again
    /// in team_select_16.
    /// </summary>
    public GameObject Panel;
    public GameObject panel_2;
    public GameObject talk_box;
    public GameObject talk_box_head;
    public GameObject talk_box_2;

    /// <summary>
    /// Leader slots: index i shows Pdu_Rank_Info[i] for i from 0 to 6.
    /// </summary>
    public GameObject[] tc_trainee_head = new GameObject[7];
    /// <summary>
    /// Non-leader slots: index i shows Pdu_Rank_Info[i + 7], so slot 0 is entry 7 and slot 13 is
    /// entry 20.
    /// </summary>
    public GameObject[] o_trainee_head = new GameObject[14];

    /// <summary>
    /// Every element gets one of two background sprites in Start, chosen by broadcasting.pdu_N.
    /// </summary>
    public GameObject[] clo;

    public GameObject[] tc_trainee_obj = new GameObject[7];
    public GameObject[] o_trainee_obj = new GameObject[14];

    /// <summary>
    /// A button's active state also marks whether that trainee is still free: a pick deactivates
    /// it, and auto_selet retries until it lands on an active one.
    /// </summary>
    public GameObject[] o_trainee_btn = new GameObject[14];

    public Text[] tc_trainee_name = new Text[7];
    public Text[] o_trainee_name = new Text[14];

    /// <summary>
    /// Labelled 1, 2, 3 and so on in Start, each followed by the suffix from text row 462.
    /// </summary>
    public Text[] panel_rank_text;
    /// <summary>
    /// Filled with random crowd lines in talk_box_3.
    /// </summary>
    public Text[] talk_box2_text;

    public GameObject Roongdi_obj;
    public GameObject select_panel;
    public GameObject arrow;
    public GameObject de_panel;

    /// <summary>
    /// Running counter for panel_rank_text; it starts at 0 and is not reset in Start.
    /// </summary>
    int panel_rank_t;
    /// <summary>
    /// Hair IDs for the player's own trainee, read in Start and used by SetHead for the entry whose
    /// name field is empty.
    /// </summary>
    string BasicHairID;
    string NewHairID;
    string HairID;
    string SpHairID;
    string myName;
    /// <summary>
    /// Shared across SetHead's loop iterations, so an entry whose grade code matches no branch
    /// shows the previous entry's letter.
    /// </summary>
    string rank;

    /// <summary>
    /// Running x offsets for array_on: one for the leader row and one for each of the two
    /// non-leader rows.
    /// </summary>
    float position_x;
    float position_x_1;
    float position_x_2;

    /// <summary>
    /// Slot index of the trainee the player just picked; thank_you_box reads it, so each select
    /// method sets it first.
    /// </summary>
    int selected_N;
    /// <summary>
    /// Turned off after the player's pick and back on by auto_selet.
    /// </summary>
    public Button[] Btn_select;

    /// <summary>
    /// 21 entries of the form "grade/hair/name". Entries 0 to 6 are the leaders and 7 to 20 the
    /// others. An empty name field marks the player's own trainee.
    /// </summary>
    public List<string> Pdu_Rank_Info = new List<string>(); // 랭킹리스트
    
    /// <summary>
    /// Static, so the draft result stays readable after this object is destroyed. After the draft
    /// each list holds the leader plus two picks.
    /// </summary>
    public static List<string> Team0 = new List<string>();
    public static List<string> Team1 = new List<string>();
    public static List<string> Team2 = new List<string>();
    public static List<string> Team3 = new List<string>();
    public static List<string> Team4 = new List<string>();
    public static List<string> Team5 = new List<string>();
    public static List<string> Team6 = new List<string>();

    /// <summary>
    /// Instance lists that Start clears alongside the static ones.
    /// </summary>
    public List<string> Team0_ = new List<string>();
    public List<string> Team1_ = new List<string>();
    public List<string> Team2_ = new List<string>();
    public List<string> Team3_ = new List<string>();
    public List<string> Team4_ = new List<string>();
    public List<string> Team5_ = new List<string>();
    public List<string> Team6_ = new List<string>();

    /// <summary>
    /// 1-based position of the player's entry in Pdu_Rank_Info. Values 1 to 7 mean the player leads
    /// team my_turn - 1; any higher value never equals turn_int.
    /// </summary>
    int my_turn;
    /// <summary>
    /// Current leader, from 1 to 7. It counts up through round one, then team_select_8 resets it so
    /// round two walks the same seven leaders again.
    /// </summary>
    int turn_int;
    /// <summary>
    /// Counts every draft step from 1 to 14 without resetting. real_turn + 1 names the next
    /// team_select method.
    /// </summary>
    int real_turn;
    /// <summary>
    /// Index of the team holding the player's trainee, set in team_select_16.
    /// </summary>
    public static int MyTeamN;

    /// <summary>
    /// Per-leader count of picks made so far. 0 sends a pick to row y 203 under "selcet_0"; 1 sends
    /// it to y 403 under "selcet_1".
    /// </summary>
    public int[] select_array = new int[7];

    /// <summary>
    /// Resets the draft state, loads the language, settings and saved ranking, lays out the
    /// scattered intro, and schedules talk_box_1, which begins the timed chain leading into the
    /// draft.
    /// </summary>
    private void Start()
    {
        // Static lists belong to the class, not this object, so they keep their contents across
        // scene loads. Clearing them here keeps a previous draft's members out of this one, which
        // matters because team_select_16 reads exactly indices 0 to 2 of each team.
        Team0.Clear();
        Team1.Clear();
        Team2.Clear();
        Team3.Clear();
        Team4.Clear();
        Team5.Clear();
        Team6.Clear();

        Team0_.Clear();
        Team1_.Clear();
        Team2_.Clear();
        Team3_.Clear();
        Team4_.Clear();
        Team5_.Clear();
        Team6_.Clear();
        // Pdu_Rank_Info must be empty before the load loop below so that its indices 0 to 20 line
        // up with the saved keys Pdu_Rank_Info_0 to Pdu_Rank_Info_20.
        Pdu_Rank_Info.Clear();

        // The language is kept as a string and used as the column key into every
        // text_controll.data row read below.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Both settings default to 1 when the key is missing. pdu_N 2 selects the alternate
        // background sprite. produ_static_int's parity chooses the m_ or w_ hair sprites: even
        // gives m_, and the default of 1 gives w_.
        broadcasting.pdu_N = PlayerPrefs.GetInt("pdu_N", 1);
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().shop_song();

        // Panel stays up through the intro dialogue until talk_box_6 switches to the draft view.
        Panel.SetActive(true);

        if (broadcasting.pdu_N == 2)
        {
            for (int i = 0; i < clo.Length; i++)
            {
                clo[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_20_1_2");
            }
        }
        else
        {
            for (int i = 0; i < clo.Length; i++)
            {
                clo[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_20_1_1");
            }
        }

        // Names and pick buttons stay hidden during the intro; talk_box_6 turns them all back on
        // when the grid appears.
        for (int i = 0; i < tc_trainee_name.Length; i++)
        {
            tc_trainee_name[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < o_trainee_name.Length; i++)
        {
            o_trainee_name[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < o_trainee_btn.Length; i++)
        {
            o_trainee_btn[i].SetActive(false);
        }
        // The counter is incremented before use, so with three labels they read 1, 2 and 3, each
        // followed by text row 462.
        for (int i = 0; i < panel_rank_text.Length; i++)
        {
            panel_rank_t += 1;
            panel_rank_text[i].text = string.Format("{0}{1}", panel_rank_t, text_controll.data[462][setting_controll.lang_int]);
        }
        My_talk_t.text = string.Format("{0}", text_controll.data[161][setting_controll.lang_int]);

        // The arrow marks the leader whose turn it is and is turned on in talk_box_6.
        arrow.SetActive(false);

        // Places all 21 figures at fixed scattered spots for the intro; array_on later replaces
        // them with a grid.
        array_off();

        talk_box.SetActive(false);
        // Starts the intro chain after 3 seconds. Each talk_box step schedules the next by its
        // method name through Invoke, so renaming a method breaks the chain silently.
        Invoke("talk_box_1", 3f);

        // The player's trainee index is saved as a string; int.Parse below throws if it is not an
        // integer.
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString("Produ_selectTR_N");

        // SetHead compares BasicHairID with HairID to choose between the training-hair sprite and
        // the NewHairID idol-hair sprite.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        NewHairID = PlayerPrefs.GetString("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        HairID = PlayerPrefs.GetString("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        SpHairID = PlayerPrefs.GetString("IdolSpHair" + Broadcast_selectTrainee.Produ_selectTR_N, null);

        // Each branch reads the same index from one language's name table. A lang_int outside "1"
        // to "9" leaves myName unassigned (null on the first run).
        if (setting_controll.lang_int == "1")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_kr_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "2")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_eng_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "3")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_port_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "4")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_jp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "5")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_ch_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "6")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_ch_b_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "7")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_tl_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "8")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_ind_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "9")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_esp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }

        // Each saved entry must split into at least three slash-separated fields, or the indexing
        // below throws. Fields after the third are dropped, so "4/12/Name/x" is stored as
        // "4/12/Name".
        for (int i = 0; i < 21; i++)
        {
            string str = PlayerPrefs.GetString("Pdu_Rank_Info_" + i);
            string[] str_ = str.Split('/');
            Pdu_Rank_Info.Add(str_[0] + "/" + str_[1] + "/" + str_[2]);
        }

        // The first seven entries become the leaders, one per team, so Team k starts with
        // Pdu_Rank_Info[k] and the draft adds two more to each.
        Team0.Add(Pdu_Rank_Info[0]);
        Team1.Add(Pdu_Rank_Info[1]);
        Team2.Add(Pdu_Rank_Info[2]);
        Team3.Add(Pdu_Rank_Info[3]);
        Team4.Add(Pdu_Rank_Info[4]);
        Team5.Add(Pdu_Rank_Info[5]);
        Team6.Add(Pdu_Rank_Info[6]);

        // Draws heads and names while they are still hidden; talk_box_6 calls SetHead again when
        // they are shown.
        SetHead();
    }
    /// <summary>
    /// For all 21 entries, converts the grade code in field 0 to a letter, loads a head sprite and
    /// writes "name(letter)". Leader slot i reads entry i, and non-leader slot i reads entry i + 7.
    /// </summary>
    public void SetHead()
    {
        for (int i = 0; i < tc_trainee_head.Length; i++)
        {
            string[] str_ = Pdu_Rank_Info[i].Split('/');
            
            // Codes 1, 2 and 3 all give S, 4 gives A, 5 B, 6 C, 7 D and 8 F. Branches are
            // independent ifs over exact string matches, so "08" or "9" match none and keep the
            // earlier letter.
            if (str_[0] == "8")
            {
                rank = "F";
            }
            if (str_[0] == "7")
            {
                rank = "D";
            }
            if (str_[0] == "6")
            {
                rank = "C";
            }
            if (str_[0] == "5")
            {
                rank = "B";
            }
            if (str_[0] == "4")
            {
                rank = "A";
            }
            if (str_[0] == "3")
            {
                rank = "S";
            }
            if (str_[0] == "2")
            {
                rank = "S";
            }
            if (str_[0] == "1")
            {
                rank = "S";
            }
            
            // An empty name field marks the player's trainee. Its head comes from the
            // training-hair folder when BasicHairID equals HairID and from the idol-hair folder
            // with NewHairID otherwise; its name is the localized myName.
            if (str_[2].Length < 1)
            {
                if (BasicHairID == HairID)
                {
                    tc_trainee_head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                }
                else
                {
                    tc_trainee_head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                }
                tc_trainee_name[i].text = myName + "(" + rank + ")";
            }
            else
            {                
                // For other trainees, field 1 is appended to a hair path. For example,
                // produ_static_int 3 (odd) with field "12" loads broadcasting/pdu_hair/w_12, and
                // produ_static_int 4 loads m_12.
                if (broadcasting.produ_static_int % 2 == 0)
                {
                    tc_trainee_head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + str_[1]);
                }
                else
                {
                    tc_trainee_head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + str_[1]);
                }
                tc_trainee_name[i].text = str_[2] + "(" + rank + ")";
            }
        }

        // Same rules for the 14 non-leaders. The offset of 7 skips the leader entries.
        for (int i = 0; i < o_trainee_head.Length; i++)
        {
            string[] str_ = Pdu_Rank_Info[i + 7].Split('/');

            if (str_[0] == "8")
            {
                rank = "F";
            }
            if (str_[0] == "7")
            {
                rank = "D";
            }
            if (str_[0] == "6")
            {
                rank = "C";
            }
            if (str_[0] == "5")
            {
                rank = "B";
            }
            if (str_[0] == "4")
            {
                rank = "A";
            }
            if (str_[0] == "3")
            {
                rank = "S";
            }
            if (str_[0] == "2")
            {
                rank = "S";
            }
            if (str_[0] == "1")
            {
                rank = "S";
            }

            // If the player's entry is among the non-leaders, it gets the player's hair and name
            // here, exactly as a leader entry would.
            if (str_[2].Length < 1)
            {
                if (BasicHairID == HairID)
                {
                    o_trainee_head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                }
                else
                {
                    o_trainee_head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                }
                o_trainee_name[i].text = myName + "(" + rank + ")";
            }
            else
            {
                if (broadcasting.produ_static_int % 2 == 0)
                {
                    o_trainee_head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + str_[1]);
                }
                else
                {
                    o_trainee_head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + str_[1]);
                }
                o_trainee_name[i].text = str_[2] + "(" + rank + ")";
            }
        }
    }
    
    /// <summary>
    /// Builds the draft grid. Leaders go at y -48, non-leader slots 0 to 6 at y -679 and slots 7 to
    /// 13 at y -1069. The offset is incremented before use, so x runs from -995 + 245 = -750 to
    /// -995 + 7 × 245 = 720. The offsets are fields that are not reset, so a second call would
    /// shift every figure right by another 1715.
    /// </summary>
    public void array_on()
    {
        for (int i = 0; i < tc_trainee_obj.Length; i++)
        {
            position_x += 245;
            tc_trainee_obj[i].GetComponent<RectTransform>().localPosition = new Vector3(-995 + position_x, -48, 0);
        }
        for (int i = 0; i < o_trainee_obj.Length; i++)
        {
            // Each row has its own offset, so both non-leader rows start at x -750 and line up
            // under the leader columns.
            if (i >= 0 && i < 7)
            {
                position_x_1 += 245;
                o_trainee_obj[i].GetComponent<RectTransform>().localPosition = new Vector3(-995 + position_x_1, -679, 0);
            }
            else
            {
                position_x_2 += 245;
                o_trainee_obj[i].GetComponent<RectTransform>().localPosition = new Vector3(-995 + position_x_2, -1069, 0);
            }
        }
    }
    /// <summary>
    /// Writes fixed intro positions by hard-coded index, so tc_trainee_obj needs at least 7
    /// elements and o_trainee_obj at least 14.
    /// </summary>
    public void array_off()
    {        
        tc_trainee_obj[0].GetComponent<RectTransform>().localPosition = new Vector3(-747, -1029, 0);
        tc_trainee_obj[1].GetComponent<RectTransform>().localPosition = new Vector3(-100, -882, 0);
        tc_trainee_obj[2].GetComponent<RectTransform>().localPosition = new Vector3(626, -750, 0);
        tc_trainee_obj[3].GetComponent<RectTransform>().localPosition = new Vector3(325, -687, 0);
        tc_trainee_obj[4].GetComponent<RectTransform>().localPosition = new Vector3(-658, -762, 0);
        tc_trainee_obj[5].GetComponent<RectTransform>().localPosition = new Vector3(-381, -693, 0);
        tc_trainee_obj[6].GetComponent<RectTransform>().localPosition = new Vector3(788, -794, 0);

        o_trainee_obj[0].GetComponent<RectTransform>().localPosition = new Vector3(791, -839, 0);
        o_trainee_obj[1].GetComponent<RectTransform>().localPosition = new Vector3(-505, -678, 0);
        o_trainee_obj[2].GetComponent<RectTransform>().localPosition = new Vector3(-221, -855, 0);
        o_trainee_obj[3].GetComponent<RectTransform>().localPosition = new Vector3(0, -901, 0);
        o_trainee_obj[4].GetComponent<RectTransform>().localPosition = new Vector3(233, -679, 0);
        o_trainee_obj[5].GetComponent<RectTransform>().localPosition = new Vector3(300, -855, 0);
        o_trainee_obj[6].GetComponent<RectTransform>().localPosition = new Vector3(527, -925, 0);
        o_trainee_obj[7].GetComponent<RectTransform>().localPosition = new Vector3(-750, -1069, 0);
        o_trainee_obj[8].GetComponent<RectTransform>().localPosition = new Vector3(-521, -901, 0);
        o_trainee_obj[9].GetComponent<RectTransform>().localPosition = new Vector3(-260, -1069, 0);
        o_trainee_obj[10].GetComponent<RectTransform>().localPosition = new Vector3(-14, -1069, 0);
        o_trainee_obj[11].GetComponent<RectTransform>().localPosition = new Vector3(-360, -1190, 0);
        o_trainee_obj[12].GetComponent<RectTransform>().localPosition = new Vector3(233, -1069, 0);
        o_trainee_obj[13].GetComponent<RectTransform>().localPosition = new Vector3(757, -1144, 0);
    }

    /// <summary>
    /// Shows the host with a fixed head sprite. Every host line is formatted "speaker : text", with
    /// the speaker from row 754. The next line follows in 3.5 seconds.
    /// </summary>
    public void talk_box_1()
    {
        talk_box.SetActive(true);
        talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_s_34_b");
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2062][setting_controll.lang_int]);
        Invoke("talk_box_2_", 3.5f);
    }
    /// <summary>
    /// This name must match the string Invoked in talk_box_1. It cannot be talk_box_2 because a
    /// field already uses that name.
    /// </summary>
    public void talk_box_2_()
    {
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2063][setting_controll.lang_int]);
        Invoke("talk_box_3", 3.5f);
    }
    /// <summary>
    /// Shows the third host line and opens the second box of crowd lines while the chain continues
    /// to talk_box_4.
    /// </summary>
    public void talk_box_3()
    {
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2064][setting_controll.lang_int]);
        Invoke("talk_box_4", 3.5f);

        talk_box_2.SetActive(true);
        for (int i = 0; i < talk_box2_text.Length; i++)
        {
            // The int overload of Random.Range excludes its upper bound, so each text gets one of
            // rows 493 to 497, and two texts can repeat the same row.
            int ran = UnityEngine.Random.Range(0, 5);
            talk_box2_text[i].text = string.Format("{0}", text_controll.data[493 + ran][setting_controll.lang_int]);
        }
    }
    public void talk_box_4()
    {
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2065][setting_controll.lang_int]);
        Invoke("talk_box_5", 3.5f);
    }
    /// <summary>
    /// Hides the host and shows panel_2 for 4 seconds before talk_box_6 brings the host back.
    /// </summary>
    public void talk_box_5()
    {
        talk_box.SetActive(false);
        panel_2.SetActive(true);

        Invoke("talk_box_6", 4f);
    }
    /// <summary>
    /// Switches from the intro to the draft: hides both panels, lays out the grid, shows names,
    /// buttons and the arrow, and starts team_select_1 after 3.5 seconds.
    /// </summary>
    public void talk_box_6()
    {
        talk_box.SetActive(true);
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2070][setting_controll.lang_int]);
        panel_2.SetActive(false);
        Panel.SetActive(false);

        array_on();

        Invoke("team_select_1", 3.5f);

        for (int i = 0; i < tc_trainee_name.Length; i++)
        {
            tc_trainee_name[i].gameObject.SetActive(true);
        }
        for (int i = 0; i < o_trainee_name.Length; i++)
        {
            o_trainee_name[i].gameObject.SetActive(true);
        }

        for (int i = 0; i < o_trainee_btn.Length; i++)
        {
            o_trainee_btn[i].SetActive(true);
        }

        // Redraws heads and labels now that the name texts are visible.
        SetHead();
        arrow.SetActive(true);
    }

    /// <summary>
    /// Called only from the select_trainee_array_N methods, so it handles just the player's own
    /// picks. It shows a thank-you from the picked trainee, adds that entry to the current leader's
    /// team and hides the box after 3.5 seconds.
    /// </summary>
    public void thank_you_box()
    {
        talk_box.SetActive(true);
        // Range(0, 8) yields 0 to 7, and each value selects one of eight fixed text rows below.
        int ran = UnityEngine.Random.Range(0, 8);
        // selected_N is a non-leader slot, so adding 7 gives its entry; for example, slot 3 reads
        // Pdu_Rank_Info[10].
        string[] str_team = Pdu_Rank_Info[selected_N + 7].Split('/');

        // Uses the same parity rule as SetHead, so the talk-box head matches the figure's sprite.
        if (broadcasting.produ_static_int % 2 == 0)
        {
            talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + str_team[1]);
        }
        else
        {
            talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + str_team[1]);
        }

        if (ran == 0)
        {
            talk_box_text.text = string.Format("{0} : {1}",str_team[2] ,text_controll.data[319][setting_controll.lang_int]);
        }
        if (ran == 1)
        {
            talk_box_text.text = string.Format("{0} : {1}", str_team[2], text_controll.data[318][setting_controll.lang_int]);
        }
        if (ran == 2)
        {
            talk_box_text.text = string.Format("{0} : {1}", str_team[2], text_controll.data[1088][setting_controll.lang_int]);
        }
        if (ran == 3)
        {
            talk_box_text.text = string.Format("{0} : {1}", str_team[2], text_controll.data[1553][setting_controll.lang_int]);
        }
        if (ran == 4)
        {
            talk_box_text.text = string.Format("{0} : {1}", str_team[2], text_controll.data[1566][setting_controll.lang_int]);
        }
        if (ran == 5)
        {
            talk_box_text.text = string.Format("{0} : {1}", str_team[2], text_controll.data[1958][setting_controll.lang_int]);
        }
        if (ran == 6)
        {
            talk_box_text.text = string.Format("{0} : {1}", str_team[2], text_controll.data[1952][setting_controll.lang_int]);
        }
        if (ran == 7)
        {
            talk_box_text.text = string.Format("{0} : {1}", str_team[2], text_controll.data[1998][setting_controll.lang_int]);
        }

        Debug.Log("thank_you_box///turn_int" + turn_int);

        // turn_int k adds the pick to Team(k - 1). turn_int runs 1 to 7 in both rounds because
        // team_select_8 resets it, and the 8 to 14 branches map to the same seven teams again.
        if(turn_int == 1)
        {
            Team0.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 2)
        {
            Team1.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 3)
        {
            Team2.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 4)
        {
            Team3.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 5)
        {
            Team4.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 6)
        {
            Team5.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 7)
        {
            Team6.Add(Pdu_Rank_Info[selected_N + 7]);
        }

        if (turn_int == 8)
        {
            Team0.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 9)
        {
            Team1.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 10)
        {
            Team2.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 11)
        {
            Team3.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 12)
        {
            Team4.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 13)
        {
            Team5.Add(Pdu_Rank_Info[selected_N + 7]);
        }
        if (turn_int == 14)
        {
            Team6.Add(Pdu_Rank_Info[selected_N + 7]);
        }

        // Hides the box after the same 3.5 seconds the caller waits before scheduling the next
        // draft step.
        Invoke("thank_you_Invoke", 3.5f);
    }
    /// <summary>
    /// Only hides the thank-you box; the draft state is already updated.
    /// </summary>
    public void thank_you_Invoke()
    {
        talk_box.SetActive(false);
    }

    // 팀원선택버튼들
    public void select_trainee_array_0()
    {
        // Runs only on the player's turn and handles non-leader slot 0 (entry 7). ii is the x of
        // the current leader, so the picked figure lands in that leader's column.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        // On the player's turn my_turn equals turn_int, so both indexes read the same counter. For
        // the first pick (counter 0), the figure goes under "selcet_0" at y 203 and the counter
        // becomes 1. For the second, it goes under "selcet_1" at y 403. GameObject.Find matches by
        // name and only finds active objects, so those targets must exist and be active.
        if (select_array[my_turn - 1] == 0)
        {
            // SetParent keeps the world position by default, so localPosition is set afterward
            // relative to the new parent.
            o_trainee_obj[0].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[0].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[0].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[0].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[0].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[0].SetActive(false);
        }

        // Must be set before thank_you_box, which reads it for the entry, the head sprite and the
        // team.
        selected_N = 0;
        thank_you_box();
        
        // real_turn counts both rounds, so the next name is always correct. For example, a pick on
        // step 9 schedules team_select_10, and one on step 14 schedules team_select_15.
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        // Clears only the picked trainee's label; its head sprite moves with the figure.
        o_trainee_name[selected_N].text = string.Format("");

        // The pick buttons stay off until auto_selet turns them on during the next computer turn.
        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_1()
    {
        // Same as slot 0, but for non-leader slot 1, which shows entry 8 and starts in the upper
        // grid row.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[1].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[1].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[1].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[1].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[1].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[1].SetActive(false);
        }


        selected_N = 1;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_2()
    {
        // Handles non-leader slot 2 (entry 9) with the same column, row and team rules.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[2].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[2].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[2].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[2].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[2].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[2].SetActive(false);
        }


        selected_N = 2;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_3()
    {
        // Handles non-leader slot 3 (entry 10). The team comes from turn_int inside thank_you_box,
        // not from the slot.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[3].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[3].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[3].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[3].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[3].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[3].SetActive(false);
        }


        selected_N = 3;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_4()
    {
        // Handles non-leader slot 4 (entry 11); only the o_trainee_* index and selected_N differ
        // from slot 0.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[4].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[4].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[4].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[4].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[4].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[4].SetActive(false);
        }


        selected_N = 4;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_5()
    {
        // Handles non-leader slot 5 (entry 12). Deactivating its button also removes it from
        // auto_selet's choices.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[5].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[5].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[5].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[5].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[5].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[5].SetActive(false);
        }


        selected_N = 5;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_6()
    {
        // Handles non-leader slot 6 (entry 13), the last figure of the upper grid row.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[6].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[6].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[6].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[6].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[6].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[6].SetActive(false);
        }


        selected_N = 6;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_7()
    {
        // Handles non-leader slot 7 (entry 14), the first figure of the lower grid row at y -1069.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[7].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[7].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[7].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[7].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[7].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[7].SetActive(false);
        }


        selected_N = 7;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }

    }
    public void select_trainee_array_8()
    {
        // Handles non-leader slot 8 (entry 15) with the same placement rule used for every slot.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[8].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[8].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[8].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[8].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[8].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[8].SetActive(false);
        }


        selected_N = 8;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_9()
    {
        // Handles non-leader slot 9 (entry 16); its thank-you line uses field 2 of that entry as
        // the speaker.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[9].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[9].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[9].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[9].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[9].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[9].SetActive(false);
        }


        selected_N = 9;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_10()
    {
        // Handles non-leader slot 10 (entry 17), taking the arrow's current leader column for its
        // x.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[10].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[10].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[10].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[10].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[10].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[10].SetActive(false);
        }


        selected_N = 10;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_11()
    {
        // Handles non-leader slot 11 (entry 18). The pick's label is cleared after thank_you_box
        // has already read the entry.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[11].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[11].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[11].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[11].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[11].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[11].SetActive(false);
        }


        selected_N = 11;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_12()
    {
        // Handles non-leader slot 12 (entry 19), following the same steps as slot 0.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[12].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[12].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[12].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[12].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[12].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[12].SetActive(false);
        }


        selected_N = 12;
        thank_you_box();
        
        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }
    public void select_trainee_array_13()
    {
        // Handles non-leader slot 13 (entry 20), the last figure of the lower grid row.
        float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

        if (select_array[my_turn - 1] == 0)
        {
            o_trainee_obj[13].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[13].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);
            o_trainee_btn[13].SetActive(false);
            select_array[turn_int - 1]++;
        }
        else
        {
            o_trainee_obj[13].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
            o_trainee_obj[13].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
            o_trainee_btn[13].SetActive(false);
        }


        selected_N = 13;
        thank_you_box();

        int ii_ = real_turn + 1;
        Invoke("team_select_" + ii_, 3.5f);
        select_panel.SetActive(false);
        o_trainee_name[selected_N].text = string.Format("");

        for (int i = 0; i < Btn_select.Length; i++)
        {
            Btn_select[i].enabled = false;
        }
    }

    /// <summary>
    /// Makes the computer leader's pick. It draws a slot from 0 to 13 and calls itself again until
    /// it hits an active button. With k free slots, each try succeeds with chance k/14, so the last
    /// free slot takes 14 tries on average. It only returns while at least one button is active; 14
    /// picks are made in total across both rounds.
    /// </summary>
    public void auto_selet()
    {
        int ran = UnityEngine.Random.Range(0, 14);

        if (o_trainee_btn[ran].activeSelf == false)
        {
            auto_selet();
        }
        else
        {
            o_trainee_btn[ran].SetActive(false);
            // A computer leader is not my_turn, so the row counter is read directly through
            // turn_int.
            float ii = tc_trainee_obj[turn_int - 1].GetComponent<RectTransform>().localPosition.x;

            // Uses the same two-row placement as the player's picks, but no thank-you box is shown
            // for computer picks.
            if (select_array[turn_int - 1] == 0)
            {
                o_trainee_obj[ran].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
                o_trainee_obj[ran].GetComponent<RectTransform>().localPosition = new Vector3(ii, 203, 0);                
                select_array[turn_int - 1]++;
                o_trainee_name[ran].text = string.Format("");
            }
            else
            {
                o_trainee_obj[ran].transform.SetParent(GameObject.Find("selcet_" + select_array[turn_int - 1]).transform);
                o_trainee_obj[ran].GetComponent<RectTransform>().localPosition = new Vector3(ii, 403, 0);
                o_trainee_name[ran].text = string.Format("");
            }

            // Routes the pick to a team with the same turn_int mapping as thank_you_box, using
            // entry ran + 7.
            if (turn_int == 1)
            {
                Team0.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 2)
            {
                Team1.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 3)
            {
                Team2.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 4)
            {
                Team3.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 5)
            {
                Team4.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 6)
            {
                Team5.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 7)
            {
                Team6.Add(Pdu_Rank_Info[ran + 7]);
            }

            if (turn_int == 8)
            {
                Team0.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 9)
            {
                Team1.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 10)
            {
                Team2.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 11)
            {
                Team3.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 12)
            {
                Team4.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 13)
            {
                Team5.Add(Pdu_Rank_Info[ran + 7]);
            }
            if (turn_int == 14)
            {
                Team6.Add(Pdu_Rank_Info[ran + 7]);
            }

            // Re-enables the pick buttons so they work if the next step is the player's turn.
            for (int i = 0; i < Btn_select.Length; i++)
            {
                Btn_select[i].enabled = true;
            }
        }
    }

    // 각 팀별 조장의 순서 찾기
    public void team_select_1()
    {
        // Hides the host's last intro line before the first draft step.
        talk_box.SetActive(false);

        // Finds the player's entry. If several names were empty, the last one would set my_turn. A
        // result from 8 to 21 never equals turn_int (1 to 7), so every pick is then made by
        // auto_selet.
        for (int i = 0; i < Pdu_Rank_Info.Count; i++)
        {
            string[] str_ = Pdu_Rank_Info[i].Split('/');
            if (str_[2].Length < 1)
            {
                my_turn = i + 1;                
            }
        }

        // de_panel stays up during computer turns and is lowered only when the player picks.
        de_panel.SetActive(true);
        arrow.SetActive(true);

        // Uses turn_int before it is incremented: 0 here gives x -757, close to leader column 0 at
        // -750.
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);
        
        turn_int += 1;
        real_turn += 1;
        // On the player's turn the chain pauses with no Invoke and resumes when a select button
        // schedules the next step. Otherwise a random pick is made and the next step runs after 2
        // seconds.
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_2", 2f);
        }
        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_2()
    {
        // Step 2: turn_int is 1 before the increment, so the arrow moves to x -512 over leader 1.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_3", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_3()
    {
        // Step 3: the arrow moves to -757 + 2 × 245 = -267, and turn_int becomes 3.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_4", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_4()
    {
        // Step 4: the arrow moves to x -22 over leader 3.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_5", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_5()
    {
        // Step 5: the arrow moves to x 223 over leader 4.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_6", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_6()
    {
        // Step 6: the arrow moves to x 468 over leader 5.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_7", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_7()
    {
        // Step 7 ends round one: the arrow is at x 713, and turn_int becomes 7 for leader 6.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_8", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_8()
    {
        de_panel.SetActive(true);
        // Resetting turn_int to 0 starts round two at leader 0, with the arrow back at -757.
        // real_turn keeps counting to 8 so the next method names continue.
        turn_int = 0;
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;

        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_9", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_9()
    {
        // Step 9: turn_int is 1 before the increment, so the arrow is at -512 and leader 1 picks
        // its second member.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_10", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_10()
    {
        // Step 10: leader 2 picks; select_array now sends the figure to the y 403 row.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_11", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_11()
    {
        // Step 11: the arrow moves to x -22 for leader 3's second pick.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_12", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_12()
    {
        // Step 12: the arrow moves to x 223 for leader 4's second pick.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_13", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_13()
    {
        // Step 13: the arrow moves to x 468 for leader 5's second pick.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);            
        }
        else
        {
            auto_selet();
            Invoke("team_select_14", 2f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
    }
    public void team_select_14()
    {
        // Last draft step, for leader 6. Either branch leads to team_select_15, through the Invoke
        // here or through real_turn + 1 = 15 after the player's pick.
        de_panel.SetActive(true);
        arrow.GetComponent<RectTransform>().localPosition = new Vector3(-757 + turn_int * 245, 479, 0);

        turn_int += 1;
        real_turn += 1;
        if (my_turn == turn_int)
        {
            de_panel.SetActive(false);
            select_panel.SetActive(true);
        }
        else
        {
            auto_selet();
            Invoke("team_select_15", 3.5f);
        }

        Debug.LogFormat("turn_int=={0}", turn_int);
        // Runs in both branches, so on the player's turn the arrow disappears as soon as the
        // select panel opens.
        arrow.SetActive(false);
        Roongdi_obj.GetComponent<RectTransform>().localPosition = new Vector3(-16, -549, 0);        
    }
    public void team_select_15()
    {
        // The host returns with row 2071, and team_select_16 runs 3.5 seconds later.
        talk_box_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_s_34_b");
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2071][setting_controll.lang_int]);
        talk_box.SetActive(true);
        Invoke("team_select_16", 3.5f);
    }    

    /// <summary>
    /// Searches each team's three entries for the empty name field and saves that team. Every team
    /// must hold at least three entries or Team[i] throws; after two rounds each holds exactly the
    /// leader and two picks. The inner loop writes the same three keys on each pass, so the saved
    /// result is one set. If more than one team matched, the later team would overwrite the earlier
    /// one.
    /// </summary>
    public void team_select_16()
    {
        for (int i = 0; i < 3; i++)
        {
            string[] str_ = Team0[i].Split('/');
            if (str_[2].Length < 1)
            {
                MyTeamN = 0;
                for (int j = 0; j < 3; j++)
                {
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 0, Team0[0]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 1, Team0[1]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 2, Team0[2]);
                }
            }
        }

        for (int i = 0; i < 3; i++)
        {
            string[] str_ = Team1[i].Split('/');
            if (str_[2].Length < 1)
            {
                MyTeamN = 1;
                for (int j = 0; j < 3; j++)
                {
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 0, Team1[0]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 1, Team1[1]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 2, Team1[2]);
                }
            }
        }

        for (int i = 0; i < 3; i++)
        {
            string[] str_ = Team2[i].Split('/');
            if (str_[2].Length < 1)
            {
                MyTeamN = 2;
                for (int j = 0; j < 3; j++)
                {
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 0, Team2[0]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 1, Team2[1]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 2, Team2[2]);
                }
            }
        }

        for (int i = 0; i < 3; i++)
        {
            string[] str_ = Team3[i].Split('/');
            if (str_[2].Length < 1)
            {
                MyTeamN = 3;
                for (int j = 0; j < 3; j++)
                {
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 0, Team3[0]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 1, Team3[1]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 2, Team3[2]);
                }
            }
        }

        for (int i = 0; i < 3; i++)
        {
            string[] str_ = Team4[i].Split('/');
            if (str_[2].Length < 1)
            {
                MyTeamN = 4;
                for (int j = 0; j < 3; j++)
                {
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 0, Team4[0]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 1, Team4[1]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 2, Team4[2]);
                }
            }
        }

        for (int i = 0; i < 3; i++)
        {
            string[] str_ = Team5[i].Split('/');
            if (str_[2].Length < 1)
            {
                MyTeamN = 5;
                for (int j = 0; j < 3; j++)
                {
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 0, Team5[0]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 1, Team5[1]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 2, Team5[2]);
                }
            }
        }

        for (int i = 0; i < 3; i++)
        {
            string[] str_ = Team6[i].Split('/');
            if (str_[2].Length < 1)
            {
                MyTeamN = 6;
                for (int j = 0; j < 3; j++)
                {
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 0, Team6[0]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 1, Team6[1]);
                    PlayerPrefs.SetString("Pdu_MyteamInfo_" + 2, Team6[2]);
                }
            }
        }

        // Shows panel_2 as a cover, schedules the dress room and removes this object, both 3
        // seconds later.
        panel_2.SetActive(true);
        talk_box.SetActive(false);

        Invoke("GotoDressRoom", 3f);
        Destroy(this.gameObject, 3f);
    }

    /// <summary>
    /// Loads the prefab as an asset into _child2 and instantiates a copy into _child. After
    /// parenting under "dress_room_panel", it copies the prefab's own local position and scale,
    /// because SetParent keeps world values and would otherwise leave the copy's local transform
    /// changed.
    /// </summary>
    public void GotoDressRoom()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_dressroom");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/pdu_dressroom"));
        Main_controll._child.name = "pdu_dressroom";
        Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
}
