/*
 * Runs a three-member dress-room screen for a team made of the player's trainee and saved fan
 * entries. It grades the team's abilities, totals the outfit concept points, and rewrites each
 * member's score into the shared team list. Start fills the roster from PlayerPrefs and builds
 * each member's face and name. It then calls SetAbilityRank, which must come before SetData
 * because SetData reads teamAbility_p and the player's raw stat values that SetAbilityRank stores.
 * The Btn_ methods pick a member slot, reset that slot's outfit, or leave for the stage prefab.
 * Talk_0 keeps itself going with Invoke and shows a random line of dialogue from a random member
 * every 3.5 seconds.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using System;
using System.Xml.Serialization;
using Random = UnityEngine.Random;
using UnityEngine.Networking;

/// <summary>
/// A MonoBehaviour whose serialized UI references are indexed by member slot 0 to 2. The static
/// point arrays and totals are shared through the class rather than the instance, so every Start
/// reallocates them and discards the values from any earlier visit.
/// </summary>
public class pdu_dressroom : MonoBehaviour
{
    public GameObject Panel;

    /// <summary>
    /// Rank labels such as "F-" or "SS+" for the team-averaged vocal, dance, lyric and composition
    /// values. SetAbilityRank writes them.
    /// </summary>
    public Text vocal_t;
    public Text dance_t;
    public Text pen_t;
    public Text piano_t;

    /// <summary>
    /// Show the four concept totals that SetData sums over all three slots and every outfit
    /// category, formatted with thousands separators.
    /// </summary>
    public Text cool_t;
    public Text cute_t;
    public Text pretty_t;
    public Text sexy_t;

    public Text cool_sc_t;
    public Text cute_sc_t;
    public Text pretty_sc_t;
    public Text sexy_sc_t;

    /// <summary>
    /// Static captions loaded from localized text rows in Start. clo_t and sp_clo_t both use row
    /// 172.
    /// </summary>
    public Text clo_t;
    public Text special_t;
    public Text sp_hair_t;
    public Text sp_clo_t;

    public GameObject talk_box;

    /// <summary>
    /// One highlight per member slot. The Btn_idol_ methods keep exactly one of the three active to
    /// mark SelectedPdu_N.
    /// </summary>
    public GameObject[] spot_light;

    public Text talk_box_text;

    public Text done_text;

    /// <summary>
    /// Portrait in the talk box. Talk_0 swaps it to whichever member was picked for the current
    /// line.
    /// </summary>
    public Image Head;
    /// <summary>
    /// Per-slot portrait images. Start fills them from the roster, using a fan hair sprite or the
    /// player's own hair sprite.
    /// </summary>
    public Image[] head;
    public Image[] clo;
    public Image[] leg_1;
    public Image[] leg_2;
    public Image[] SpHair;
    public Image[] SpClo;
    /// <summary>
    /// Per-slot name labels: the fan's name field, or myName for the player's own slot.
    /// </summary>
    public Text[] Name_t;

    /// <summary>
    /// Roster strings read from "Pdu_MyteamInfo_0" to "_2". Each is split on '/', where field 0 is
    /// a tier code "1" to "8", field 1 a hair id, and field 2 a name. A name of one character or
    /// fewer marks the player's own slot. Every entry needs at least three fields, or indexing [2]
    /// throws.
    /// </summary>
    public static List<string> Pdu_MyTeam = new List<string>();

    /// <summary>
    /// Index 0 to 2 of the member that Btn_Reset acts on. Btn_idol_0 sets it to 0 during Start.
    /// </summary>
    public static int SelectedPdu_N;

    /// <summary>
    /// Concept totals over all three slots and all three outfit categories. SetData recomputes them
    /// on every call.
    /// </summary>
    public static int Cool_p;    
    public static int Cute_p;    
    public static int Pretty_p;    
    public static int Sexy_p;
    /// <summary>
    /// The team's overall score, set by SetData: the four concept totals plus the team-average
    /// ability points.
    /// </summary>
    public static int MyAllPoint;

    /// <summary>
    /// Per-stat rank points, in steps of 10 from 0 to 210. SetAbilityRank fills them from team
    /// averages, then SetData overwrites them from the player's own raw values.
    /// </summary>
    private int vocal_p;
    private int dance_p;
    private int lyric_p;
    private int comp_p;
    /// <summary>
    /// Integer mean of the four team-average rank points, computed once in SetAbilityRank and added
    /// into MyAllPoint.
    /// </summary>
    private int teamAbility_p;

    /// <summary>
    /// Per-slot concept points from clothing, indexed by member slot 0 to 2. SetData uses only
    /// these Clo_ arrays for each member's own ConceptPoint.
    /// </summary>
    public static int[] Clo_Cool_p;
    public static int[] Clo_Cute_p;
    public static int[] Clo_Pretty_p;
    public static int[] Clo_Sexy_p; 

    /// <summary>
    /// Per-slot points from special hair. They count toward the team totals in SetData but not
    /// toward a member's individual score.
    /// </summary>
    public static int[] spHair_Cool_p;
    public static int[] spHair_Cute_p;
    public static int[] spHair_Pretty_p;
    public static int[] spHair_Sexy_p;

    /// <summary>
    /// Per-slot points from special clothes. Like the special hair arrays, they feed only the team
    /// totals.
    /// </summary>
    public static int[] spClo_Cool_p;
    public static int[] spClo_Cute_p;
    public static int[] spClo_Pretty_p;
    public static int[] spClo_Sexy_p;

    /// <summary>
    /// Per-slot item ids. Start resets each one to string.Empty.
    /// </summary>
    public static string[] CloID;
    public static string[] SpCloID;
    public static string[] SpHairID;

    private string myName;

    /// <summary>
    /// BasicHairID comes from the trainee table. HairID and NewHairID come from PlayerPrefs. When
    /// HairID equals BasicHairID the trainee hair sprite is used, otherwise the NewHairID idol hair
    /// sprite.
    /// </summary>
    private string BasicHairID;
    private string NewHairID;
    private string HairID;

    /// <summary>
    /// Team averages: each accumulator below divided by 3 with integer division. These are compared
    /// against the rank bands.
    /// </summary>
    private long Vocal_rate;
    private long Dance_rate;
    private long Lyric_rate;
    private long Comp_rate;

    /// <summary>
    /// Running sums that start at zero. SetAbilityRank adds to them without clearing, so the
    /// averages hold only after a single call.
    /// </summary>
    private long Vocal_rate_a;
    private long Dance_rate_a;
    private long Lyric_rate_a;
    private long Comp_rate_a;

    /// <summary>
    /// The player's trainee stats, parsed from PlayerPrefs strings. An empty or non-numeric string
    /// makes long.Parse throw.
    /// </summary>
    private long Vocal_l;
    private long Dance_l;
    private long Lyric_l;
    private long Comp_l;

    string name_;

    /// <summary>
    /// Random stat rolls for the current fan slot. They are reassigned only by a matching tier
    /// branch.
    /// </summary>
    long Ran_sing;
    long Ran_dance;
    long Ran_lyric;
    long Ran_comp;

    int AbilityPoint;
    int ConceptPoint;

    /// <summary>
    /// Split fields of the team entry SetData is working on, reused for each of the three slots.
    /// </summary>
    string[] Info;

    public List<string> Pdu_MyTeam_ = new List<string>();

    /// <summary>
    /// Three candidate ability scores per tier code. SetData picks one with Random.Range(0, 3).
    /// Each list matches the three rank-point steps of a grade, so tier "8" yields 0, 10 or 20.
    /// </summary>
    List<int> AbilityPoint_F = new List<int>() { 0, 10, 20 };
    List<int> AbilityPoint_D = new List<int>() { 30, 40, 50 };
    List<int> AbilityPoint_C = new List<int>() { 60, 70, 80 };
    List<int> AbilityPoint_B = new List<int>() { 90, 100, 110 };
    List<int> AbilityPoint_A = new List<int>() { 120, 130, 140 };
    List<int> AbilityPoint_S = new List<int>() { 150, 160, 170 };
    List<int> AbilityPoint_SS = new List<int>() { 180, 190, 200 };
    /// <summary>
    /// All three entries are 210, so tier "1" always scores 210.
    /// </summary>
    List<int> AbilityPoint_P = new List<int>() { 210, 210, 210 };

    // Start is called before the first frame update
    void Start()
    {
        // Clears both lists before adding, because the static list would otherwise keep the
        // entries from an earlier Start and break the [i] indexing below.
        Pdu_MyTeam.Clear();
        Pdu_MyTeam_.Clear();
        // Fresh length-3 arrays, zero-filled, so every slot starts with no concept points until
        // items are applied.
        Clo_Cool_p = new int[3];
        Clo_Cute_p = new int[3];
        Clo_Pretty_p = new int[3];
        Clo_Sexy_p = new int[3];

        spHair_Cool_p = new int[3];
        spHair_Cute_p = new int[3];
        spHair_Pretty_p = new int[3];
        spHair_Sexy_p = new int[3];

        spClo_Cool_p = new int[3];
        spClo_Cute_p = new int[3];
        spClo_Pretty_p = new int[3];
        spClo_Sexy_p = new int[3];

        CloID = new string[3];       
        SpCloID = new string[3];         
        SpHairID = new string[3];

        // Ids start empty rather than null.
        for (int i = 0; i < 3; i++)
        {
            CloID[i] = string.Empty;
            SpCloID[i] = string.Empty;
            SpHairID[i] = string.Empty;
        }

        clo_t.text = string.Format("{0}", text_controll.data[172][setting_controll.lang_int]);
        special_t.text = string.Format("{0}", text_controll.data[781][setting_controll.lang_int]);
        sp_hair_t.text = string.Format("{0}", text_controll.data[171][setting_controll.lang_int]);
        sp_clo_t.text = string.Format("{0}", text_controll.data[172][setting_controll.lang_int]);

        // Selects slot 0 and lights its spotlight before any outfit change can target a slot. This
        // also plays the button sound once.
        Btn_idol_0();

        // Reloads the language code and has the text controller run its extra processing before
        // names are picked.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Both default to 1 when unset. pdu_N picks the base outfit set, and the parity of
        // produ_static_int picks the fan hair prefix.
        broadcasting.pdu_N = PlayerPrefs.GetInt("pdu_N", 1);
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);

        // The selected trainee index as a string. It is parsed with int.Parse several times below,
        // so it must hold an integer.
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString("Produ_selectTR_N");

        // Loads the three hair ids that decide between the trainee hair sprite and the idol hair
        // sprite for the player's portrait.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        NewHairID = PlayerPrefs.GetString("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        HairID = PlayerPrefs.GetString("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);

        // Picks the trainee name table for language codes "1" to "9". Any other code leaves myName
        // unchanged, which is null on first entry.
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

        // pdu_N of 2 dresses every slot in the "mc_p_4" outfit, and any other value uses
        // "fc_p_11". Btn_Reset restores the same pair for a single slot.
        if (broadcasting.pdu_N == 2)
        {
            for (int i = 0; i < clo.Length; i++)
            {
                clo[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_a");
            }
            for (int i = 0; i < leg_1.Length; i++)
            {
                leg_1[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
            }
            for (int i = 0; i < leg_2.Length; i++)
            {
                leg_2[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
            }
        }
        else
        {
            for (int i = 0; i < clo.Length; i++)
            {
                clo[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a");
            }
            for (int i = 0; i < leg_1.Length; i++)
            {
                leg_1[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
            }
            for (int i = 0; i < leg_2.Length; i++)
            {
                leg_2[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
            }
        }
        

        // Builds the roster in slot order. Talk_0, SetAbilityRank and the portraits all index
        // Pdu_MyTeam by the same 0 to 2 slot.
        for (int i = 0; i < 3; i++)
        {
            string str = "";
            str = PlayerPrefs.GetString("Pdu_MyteamInfo_" + i);            
            Pdu_MyTeam.Add(str);
            Pdu_MyTeam_.Add(str);

            // Field 2 (name) decides the kind of slot, and field 1 supplies the fan hair sprite
            // name.
            string[] InfoArray = Pdu_MyTeam[i].Split('/');
            // A name longer than one character means a fan entry, and the produ_static_int parity
            // picks between the "m_" and "w_" hair sprites. Otherwise the slot shows the player's
            // own hair and name.
            if (InfoArray[2].Length > 1)
            {
                //팬 얼굴
                if(broadcasting.produ_static_int % 2 == 0)
                {
                    head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + InfoArray[1]);
                }
                else
                {
                    head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + InfoArray[1]);
                }
                //팬 이름
                Name_t[i].text = InfoArray[2];
            }
            else
            {
                //내 캐릭터 얼굴
                if(BasicHairID == HairID)
                {
                    // Same hair test as Talk_0: the trainee hair when HairID is unchanged from the
                    // basic id, otherwise the idol hair named by NewHairID.
                    head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                }
                else
                {
                    head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                }
                //내 캐릭터 이름
                Name_t[i].text = myName;
            }
        }        
        // Must run before SetData. SetData reads teamAbility_p and Vocal_l through Comp_l, which
        // this call fills.
        SetAbilityRank();
        SetData();
        //대사 텍스트
        talk_box.SetActive(false);
        // Hides the talk box first and starts the dialogue loop 3.5 seconds later.
        Invoke("Talk_0", 3.5f);
    }

    /// <summary>
    /// Shows one line of dialogue, then schedules itself again after 3.5 seconds, so the loop runs
    /// for as long as the object is active.
    /// </summary>
    public void Talk_0()
    {
        talk_box.SetActive(true);
        // The integer Random.Range excludes its upper bound, so this picks slot 0, 1 or 2.
        int Rnd = Random.Range(0, 3);
        string[] InfoArray = Pdu_MyTeam[Rnd].Split('/');
        // Uses the same one-character name test as Start to choose between the player's portrait
        // and name and the fan's hair and name.
        if(InfoArray[2].Length <= 1)
        {
            if (BasicHairID == HairID)
            {
                Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
            }
            else
            {
                Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
            name_ = myName;
        }
        if(InfoArray[2].Length > 1)
        {
            if(broadcasting.produ_static_int % 2 == 0)
            {
                Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + InfoArray[1]);
            }
            else
            {
                Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + InfoArray[1]);
            }
            name_ = InfoArray[2];
        }
        // Picks text rows 2125 to 2130, since 6 is excluded, in the current language. For example,
        // Rnd2 = 4 shows row 2129 as "name : line".
        int Rnd2 = Random.Range(0, 6);
        talk_box_text.text = string.Format("{0} : {1}", name_, text_controll.data[2125 + Rnd2][setting_controll.lang_int]);

        // Rescheduled after the text is set, so each line stays up for 3.5 seconds before the next
        // one replaces it.
        Invoke("Talk_0", 3.5f);
    }

    /// <summary>
    /// Grades the team on four stats. It adds random rolls for each fan slot to the player's own
    /// stat, divides by 3, maps each average to a label and a rank point, and stores the mean of
    /// the four points in teamAbility_p.
    /// </summary>
    public void SetAbilityRank()
    {
        // Reads the player's four stats from keys built from the trainee index, such as
        // "Char_N_<index>_sing".
        string Vocal_d = PlayerPrefs.GetString("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_sing");
        string Dance_d = PlayerPrefs.GetString("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_dance");
        string Lyric_d = PlayerPrefs.GetString("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_write");
        string Comp_d = PlayerPrefs.GetString("Char_N_" + Broadcast_selectTrainee.Produ_selectTR_N + "_comp");

        Vocal_l = long.Parse(Vocal_d);
        Dance_l = long.Parse(Dance_d);
        Lyric_l = long.Parse(Lyric_d);
        Comp_l = long.Parse(Comp_d);

        // Only fan slots add rolls here. The player's slot adds nothing in this loop and is
        // counted once after it.
        for (int i = 0; i < 3; i++)
        {
            string[] InfoArray = Pdu_MyTeam[i].Split('/');
            if(InfoArray[2].Length > 1)
            {
                // Higher tier codes roll lower: "8" rolls 0 to 999, "7" rolls 100 to 29999, and so
                // on up to "1". A code outside "1" to "8" reuses the previous rolls.
                if (InfoArray[0] == "8")
                {
                    Ran_sing = Random.Range(0, 1000);
                    Ran_dance = Random.Range(0, 1000);
                    Ran_lyric = Random.Range(0, 1000);
                    Ran_comp = Random.Range(0, 1000);
                }
                if (InfoArray[0] == "7")
                {
                    Ran_sing = Random.Range(100, 30000);
                    Ran_dance = Random.Range(100, 30000);
                    Ran_lyric = Random.Range(100, 30000);
                    Ran_comp = Random.Range(100, 30000);
                }
                if (InfoArray[0] == "6")
                {
                    Ran_sing = Random.Range(10000, 200000);
                    Ran_dance = Random.Range(10000, 200000);
                    Ran_lyric = Random.Range(10000, 200000);
                    Ran_comp = Random.Range(10000, 200000);
                }
                if (InfoArray[0] == "5")
                {
                    Ran_sing = Random.Range(100000, 3000000);
                    Ran_dance = Random.Range(100000, 3000000);
                    Ran_lyric = Random.Range(100000, 3000000);
                    Ran_comp = Random.Range(100000, 3000000);
                }
                if (InfoArray[0] == "4")
                {
                    Ran_sing = Random.Range(2000000, 20000000);
                    Ran_dance = Random.Range(2000000, 20000000);
                    Ran_lyric = Random.Range(2000000, 20000000);
                    Ran_comp = Random.Range(2000000, 20000000);
                }
                if (InfoArray[0] == "3")
                {
                    Ran_sing = Random.Range(10000000, 200000000);
                    Ran_dance = Random.Range(10000000, 200000000);
                    Ran_lyric = Random.Range(10000000, 200000000);
                    Ran_comp = Random.Range(10000000, 200000000);
                }
                if (InfoArray[0] == "2")
                {
                    // The upper bound 10000000000 does not fit in int, so the float overload of
                    // Random.Range is chosen. Its result includes the bounds and is cast back to
                    // long.
                    Ran_sing = (long)Random.Range(100000000, 10000000000);
                    Ran_dance = (long)Random.Range(100000000, 10000000000);
                    Ran_lyric = (long)Random.Range(100000000, 10000000000);
                    Ran_comp = (long)Random.Range(100000000, 10000000000);
                }
                if (InfoArray[0] == "1")
                {
                    Ran_sing = (long)Random.Range(150000000, 10000000000);
                    Ran_dance = (long)Random.Range(150000000, 10000000000);
                    Ran_lyric = (long)Random.Range(150000000, 10000000000);
                    Ran_comp = (long)Random.Range(150000000, 10000000000);
                }
                // Adds the fan's rolls to the running team sums.
                Vocal_rate_a = Vocal_rate_a + Ran_sing;
                Dance_rate_a = Dance_rate_a + Ran_dance;
                Lyric_rate_a = Lyric_rate_a + Ran_lyric;
                Comp_rate_a = Comp_rate_a + Ran_comp;
            }
        }

        // For example, fan rolls of 400 and 20000 plus the player's 3000 give 23400, and 23400 / 3
        // = 7800, which is the "D" band worth 40 points.
        Vocal_rate_a = Vocal_rate_a + Vocal_l;
        Dance_rate_a = Dance_rate_a + Dance_l;
        Lyric_rate_a = Lyric_rate_a + Lyric_l;
        Comp_rate_a = Comp_rate_a + Comp_l;

        // Always divides by 3 with integer division, no matter how many slots are fans.
        Vocal_rate = Vocal_rate_a / 3;
        Dance_rate = Dance_rate_a / 3;
        Lyric_rate = Lyric_rate_a / 3;
        Comp_rate = Comp_rate_a / 3;

        Debug.Log("Vocal_rate" + Vocal_rate);

        //초급
        if (Vocal_rate >= 0 && Vocal_rate < 100)
        {
            // Bands are half-open [low, high), so each value matches at most one block. A negative
            // average matches none and keeps the label and point from before.
            vocal_t.text = "F-";
            vocal_p = 0;
        }
        if (Dance_rate >= 0 && Dance_rate < 100)
        {
            dance_t.text = "F-";
            dance_p = 0;
        }
        if (Lyric_rate >= 0 && Lyric_rate < 100)
        {
            pen_t.text = "F-";
            lyric_p = 0;
        }
        if (Comp_rate >= 0 && Comp_rate < 100)
        {
            piano_t.text = "F-";
            comp_p = 0;
        }

        // Each step up raises the point value by 10 and the band limits follow a 1-5-10 style
        // ladder: F is [100, 500) for 10, F+ is [500, 1000) for 20, D- is [1000, 5000) for 30, and
        // so on.
        if (Vocal_rate >= 100 && Vocal_rate < 500)
        {
            vocal_t.text = "F";
            vocal_p = 10;
        }
        if (Dance_rate >= 100 && Dance_rate < 500)
        {
            dance_t.text = "F";
            dance_p = 10;
        }
        if (Lyric_rate >= 100 && Lyric_rate < 500)
        {
            pen_t.text = "F";
            lyric_p = 10;
        }
        if (Comp_rate >= 100 && Comp_rate < 500)
        {
            piano_t.text = "F";
            comp_p = 10;
        }

        if (Vocal_rate >= 500 && Vocal_rate < 1000)
        {
            vocal_t.text = "F+";
            vocal_p = 20;
        }
        if (Dance_rate >= 500 && Dance_rate < 1000)
        {
            dance_t.text = "F+";
            dance_p = 20;
        }
        if (Lyric_rate >= 500 && Lyric_rate < 1000)
        {
            pen_t.text = "F+";
            lyric_p = 20;
        }
        if (Comp_rate >= 500 && Comp_rate < 1000)
        {
            piano_t.text = "F+";
            comp_p = 20;
        }

        //중급

        if (Vocal_rate >= 1000 && Vocal_rate < 5000)
        {
            vocal_t.text = "D-";
            vocal_p = 30;
        }
        if (Dance_rate >= 1000 && Dance_rate < 5000)
        {
            dance_t.text = "D-";
            dance_p = 30;
        }
        if (Lyric_rate >= 1000 && Lyric_rate < 5000)
        {
            pen_t.text = "D-";
            lyric_p = 30;
        }
        if (Comp_rate >= 1000 && Comp_rate < 5000)
        {
            piano_t.text = "D-";
            comp_p = 30;
        }

        if (Vocal_rate >= 5000 && Vocal_rate < 10000)
        {
            vocal_t.text = "D";
            vocal_p = 40;
        }
        if (Dance_rate >= 5000 && Dance_rate < 10000)
        {
            dance_t.text = "D";
            dance_p = 40;
        }
        if (Lyric_rate >= 5000 && Lyric_rate < 10000)
        {
            pen_t.text = "D";
            lyric_p = 40;
        }
        if (Comp_rate >= 5000 && Comp_rate < 10000)
        {
            piano_t.text = "D";
            comp_p = 40;
        }

        if (Vocal_rate >= 10000 && Vocal_rate < 30000)
        {
            vocal_t.text = "D+";
            vocal_p = 50;
        }
        if (Dance_rate >= 10000 && Dance_rate < 30000)
        {
            dance_t.text = "D+";
            dance_p = 50;
        }
        if (Lyric_rate >= 10000 && Lyric_rate < 30000)
        {
            pen_t.text = "D+";
            lyric_p = 50;
        }
        if (Comp_rate >= 10000 && Comp_rate < 30000)
        {
            piano_t.text = "D+";
            comp_p = 50;
        }

        //상급

        if (Vocal_rate >= 30000 && Vocal_rate < 50000)
        {
            vocal_t.text = "C-";
            vocal_p = 60;
        }
        if (Dance_rate >= 30000 && Dance_rate < 50000)
        {
            dance_t.text = "C-";
            dance_p = 60;
        }
        if (Lyric_rate >= 30000 && Lyric_rate < 50000)
        {
            pen_t.text = "C-";
            lyric_p = 60;
        }
        if (Comp_rate >= 30000 && Comp_rate < 50000)
        {
            piano_t.text = "C-";
            comp_p = 60;
        }

        if (Vocal_rate >= 50000 && Vocal_rate < 100000)
        {
            vocal_t.text = "C";
            vocal_p = 70;
        }
        if (Dance_rate >= 50000 && Dance_rate < 100000)
        {
            dance_t.text = "C";
            dance_p = 70;
        }
        if (Lyric_rate >= 50000 && Lyric_rate < 100000)
        {
            pen_t.text = "C";
            lyric_p = 70;
        }
        if (Comp_rate >= 50000 && Comp_rate < 100000)
        {
            piano_t.text = "C";
            comp_p = 70;
        }

        if (Vocal_rate >= 100000 && Vocal_rate < 200000)
        {
            vocal_t.text = "C+";
            vocal_p = 80;
        }
        if (Dance_rate >= 100000 && Dance_rate < 200000)
        {
            dance_t.text = "C+";
            dance_p = 80;
        }
        if (Lyric_rate >= 100000 && Lyric_rate < 200000)
        {
            pen_t.text = "C+";
            lyric_p = 80;
        }
        if (Comp_rate >= 100000 && Comp_rate < 200000)
        {
            piano_t.text = "C+";
            comp_p = 80;
        }

        //고급

        if (Vocal_rate >= 200000 && Vocal_rate < 500000)
        {
            vocal_t.text = "B-";
            vocal_p = 90;
        }
        if (Dance_rate >= 200000 && Dance_rate < 500000)
        {
            dance_t.text = "B-";
            dance_p = 90;
        }
        if (Lyric_rate >= 200000 && Lyric_rate < 500000)
        {
            pen_t.text = "B-";
            lyric_p = 90;
        }
        if (Comp_rate >= 200000 && Comp_rate < 500000)
        {
            piano_t.text = "B-";
            comp_p = 90;
        }

        if (Vocal_rate >= 500000 && Vocal_rate < 1000000)
        {
            vocal_t.text = "B";
            vocal_p = 100;
        }
        if (Dance_rate >= 500000 && Dance_rate < 1000000)
        {
            dance_t.text = "B";
            dance_p = 100;
        }
        if (Lyric_rate >= 500000 && Lyric_rate < 1000000)
        {
            pen_t.text = "B";
            lyric_p = 100;
        }
        if (Comp_rate >= 500000 && Comp_rate < 1000000)
        {
            piano_t.text = "B";
            comp_p = 100;
        }

        if (Vocal_rate >= 1000000 && Vocal_rate < 3000000)
        {
            vocal_t.text = "B+";
            vocal_p = 110;
        }
        if (Dance_rate >= 1000000 && Dance_rate < 3000000)
        {
            dance_t.text = "B+";
            dance_p = 110;
        }
        if (Lyric_rate >= 1000000 && Lyric_rate < 3000000)
        {
            pen_t.text = "B+";
            lyric_p = 110;
        }
        if (Comp_rate >= 1000000 && Comp_rate < 3000000)
        {
            piano_t.text = "B+";
            comp_p = 110;
        }

        //최상급

        if (Vocal_rate >= 3000000 && Vocal_rate < 5000000)
        {
            vocal_t.text = "A-";
            vocal_p = 120;
        }
        if (Dance_rate >= 3000000 && Dance_rate < 5000000)
        {
            dance_t.text = "A-";
            dance_p = 120;
        }
        if (Lyric_rate >= 3000000 && Lyric_rate < 5000000)
        {
            pen_t.text = "A-";
            lyric_p = 120;
        }
        if (Comp_rate >= 3000000 && Comp_rate < 5000000)
        {
            piano_t.text = "A-";
            comp_p = 120;
        }

        if (Vocal_rate >= 5000000 && Vocal_rate < 10000000)
        {
            vocal_t.text = "A";
            vocal_p = 130;
        }
        if (Dance_rate >= 5000000 && Dance_rate < 10000000)
        {
            dance_t.text = "A";
            dance_p = 130;
        }
        if (Lyric_rate >= 5000000 && Lyric_rate < 10000000)
        {
            pen_t.text = "A";
            lyric_p = 130;
        }
        if (Comp_rate >= 5000000 && Comp_rate < 10000000)
        {
            piano_t.text = "A";
            comp_p = 130;
        }

        if (Vocal_rate >= 10000000 && Vocal_rate < 20000000)
        {
            vocal_t.text = "A+";
            vocal_p = 140;
        }
        if (Dance_rate >= 10000000 && Dance_rate < 20000000)
        {
            dance_t.text = "A+";
            dance_p = 140;
        }
        if (Lyric_rate >= 10000000 && Lyric_rate < 20000000)
        {
            pen_t.text = "A+";
            lyric_p = 140;
        }
        if (Comp_rate >= 10000000 && Comp_rate < 20000000)
        {
            piano_t.text = "A+";
            comp_p = 140;
        }

        //S급
        if (Vocal_rate >= 20000000 && Vocal_rate < 50000000)
        {
            vocal_t.text = "S-";
            vocal_p = 150;
        }
        if (Dance_rate >= 20000000 && Dance_rate < 50000000)
        {
            dance_t.text = "S-";
            dance_p = 150;
        }
        if (Lyric_rate >= 20000000 && Lyric_rate < 50000000)
        {
            pen_t.text = "S-";
            lyric_p = 150;
        }
        if (Comp_rate >= 20000000 && Comp_rate < 50000000)
        {
            piano_t.text = "S-";
            comp_p = 150;
        }

        if (Vocal_rate >= 50000000 && Vocal_rate < 100000000)
        {
            vocal_t.text = "S";
            vocal_p = 160;
        }
        if (Dance_rate >= 50000000 && Dance_rate < 100000000)
        {
            dance_t.text = "S";
            dance_p = 160;
        }
        if (Lyric_rate >= 50000000 && Lyric_rate < 100000000)
        {
            pen_t.text = "S";
            lyric_p = 160;
        }
        if (Comp_rate >= 50000000 && Comp_rate < 100000000)
        {
            piano_t.text = "S";
            comp_p = 160;
        }

        if (Vocal_rate >= 100000000 && Vocal_rate < 200000000)
        {
            vocal_t.text = "S+";
            vocal_p = 170;
        }
        if (Dance_rate >= 100000000 && Dance_rate < 200000000)
        {
            dance_t.text = "S+";
            dance_p = 170;
        }
        if (Lyric_rate >= 100000000 && Lyric_rate < 200000000)
        {
            pen_t.text = "S+";
            lyric_p = 170;
        }
        if (Comp_rate >= 100000000 && Comp_rate < 200000000)
        {
            piano_t.text = "S+";
            comp_p = 170;
        }

        //SS급
        if (Vocal_rate >= 200000000 && Vocal_rate < 500000000)
        {
            vocal_t.text = "SS-";
            vocal_p = 180;
        }
        if (Dance_rate >= 200000000 && Dance_rate < 500000000)
        {
            dance_t.text = "SS-";
            dance_p = 180;
        }
        if (Lyric_rate >= 200000000 && Lyric_rate < 500000000)
        {
            pen_t.text = "SS-";
            lyric_p = 180;
        }
        if (Comp_rate >= 200000000 && Comp_rate < 500000000)
        {
            piano_t.text = "SS-";
            comp_p = 180;
        }

        if (Vocal_rate >= 500000000 && Vocal_rate < 1000000000)
        {
            vocal_t.text = "SS";
            vocal_p = 190;
        }
        if (Dance_rate >= 500000000 && Dance_rate < 1000000000)
        {
            dance_t.text = "SS";
            dance_p = 190;
        }
        if (Lyric_rate >= 500000000 && Lyric_rate < 1000000000)
        {
            pen_t.text = "SS";
            lyric_p = 190;
        }
        if (Comp_rate >= 500000000 && Comp_rate < 1000000000)
        {
            piano_t.text = "SS";
            comp_p = 190;
        }

        // The SS+ band spans [1e9, 1e10), and these long literals need 64-bit comparison.
        if (Vocal_rate >= 1000000000 && Vocal_rate < 10000000000)
        {
            vocal_t.text = "SS+";
            vocal_p = 200;
        }
        if (Dance_rate >= 1000000000 && Dance_rate < 10000000000)
        {
            dance_t.text = "SS+";
            dance_p = 200;
        }
        if (Lyric_rate >= 1000000000 && Lyric_rate < 10000000000)
        {
            pen_t.text = "SS+";
            lyric_p = 200;
        }
        if (Comp_rate >= 1000000000 && Comp_rate < 10000000000)
        {
            piano_t.text = "SS+";
            comp_p = 200;
        }

        //프로듀서
        if (Vocal_rate >= 10000000000)
        {
            // The top band has no upper limit: any average of 1e10 or more gets "P" and 210.
            vocal_t.text = "P";
            vocal_p = 210;
        }
        if (Dance_rate >= 10000000000)
        {
            dance_t.text = "P";
            dance_p = 210;
        }
        if (Lyric_rate >= 10000000000)
        {
            pen_t.text = "P";
            lyric_p = 210;
        }
        if (Comp_rate >= 10000000000)
        {
            piano_t.text = "P";
            comp_p = 210;
        }
        // Integer division truncates. For example, 40 + 30 + 50 + 20 = 140 gives 35.
        teamAbility_p = (vocal_p + dance_p + lyric_p + comp_p) / 4;
    }
    
    /// <summary>
    /// Recomputes the concept totals, the team score and the labels. It then re-grades the player's
    /// own stats and rewrites all three entries of the team selected by pdu_get_team.MyTeamN with a
    /// fresh score in field 3. Fan ability points are rolled again on every call, including each
    /// call from Btn_Reset.
    /// </summary>
    public void SetData()
    {
        // Each total sums nine entries: three slots times clothing, special hair and special
        // clothes.
        Cool_p = Clo_Cool_p[0] + Clo_Cool_p[1] + Clo_Cool_p[2] + spHair_Cool_p[0] + spHair_Cool_p[1] + spHair_Cool_p[2] + spClo_Cool_p[0] + spClo_Cool_p[1] + spClo_Cool_p[2];
        Cute_p = Clo_Cute_p[0] + Clo_Cute_p[1] + Clo_Cute_p[2] + spHair_Cute_p[0] + spHair_Cute_p[1] + spHair_Cute_p[2] + spClo_Cute_p[0] + spClo_Cute_p[1] + spClo_Cute_p[2];
        Pretty_p = Clo_Pretty_p[0] + Clo_Pretty_p[1] + Clo_Pretty_p[2] + spHair_Pretty_p[0] + spHair_Pretty_p[1] + spHair_Pretty_p[2] + spClo_Pretty_p[0] + spClo_Pretty_p[1] + spClo_Pretty_p[2];
        Sexy_p = Clo_Sexy_p[0] + Clo_Sexy_p[1] + Clo_Sexy_p[2] + spHair_Sexy_p[0] + spHair_Sexy_p[1] + spHair_Sexy_p[2] + spClo_Sexy_p[0] + spClo_Sexy_p[1] + spClo_Sexy_p[2];
        // This uses the team-average points kept by SetAbilityRank, not vocal_p and the others,
        // which the blocks below overwrite from the player's own values. The ability part uses
        // integer division; for example, 30 + 0 + 20 + 10 + (40 + 50 + 30 + 0) / 4 gives 60 + 30 = 90.
        MyAllPoint = Cool_p + Cute_p + Pretty_p + Sexy_p + teamAbility_p;
        // The "n0" format prints whole numbers with group separators, such as 1,250.
        cool_t.text = string.Format("{0:n0}", Cool_p);
        cute_t.text = string.Format("{0:n0}", Cute_p);
        pretty_t.text = string.Format("{0:n0}", Pretty_p);
        sexy_t.text = string.Format("{0:n0}", Sexy_p);

        //초급
        if (Vocal_l >= 0 && Vocal_l < 100)
        {
            // Same bands as SetAbilityRank, but applied to the player's own raw values without
            // averaging, so the rank points now describe the trainee alone. No labels are touched.
            vocal_p = 0;
        }
        if (Dance_l >= 0 && Dance_l < 100)
        {
            dance_p = 0;
        }
        if (Lyric_l >= 0 && Lyric_l < 100)
        {
            lyric_p = 0;
        }
        if (Comp_l >= 0 && Comp_l < 100)
        {
            comp_p = 0;
        }

        if (Vocal_l >= 100 && Vocal_l < 500)
        {
            vocal_p = 10;
        }
        if (Dance_l >= 100 && Dance_l < 500)
        {
            dance_p = 10;
        }
        if (Lyric_l >= 100 && Lyric_l < 500)
        {
            lyric_p = 10;
        }
        if (Comp_l >= 100 && Comp_l < 500)
        {
            comp_p = 10;
        }

        if (Vocal_l >= 500 && Vocal_l < 1000)
        {
            vocal_p = 20;
        }
        if (Dance_l >= 500 && Dance_l < 1000)
        {
            dance_p = 20;
        }
        if (Lyric_l >= 500 && Lyric_l < 1000)
        {
            lyric_p = 20;
        }
        if (Comp_l >= 500 && Comp_l < 1000)
        {
            comp_p = 20;
        }

        //중급

        if (Vocal_l >= 1000 && Vocal_l < 5000)
        {
            vocal_p = 30;
        }
        if (Dance_l >= 1000 && Dance_l < 5000)
        {
            dance_p = 30;
        }
        if (Lyric_l >= 1000 && Lyric_l < 5000)
        {
            lyric_p = 30;
        }
        if (Comp_l >= 1000 && Comp_l < 5000)
        {
            comp_p = 30;
        }

        if (Vocal_l >= 5000 && Vocal_l < 10000)
        {
            vocal_p = 40;
        }
        if (Dance_l >= 5000 && Dance_l < 10000)
        {
            dance_p = 40;
        }
        if (Lyric_l >= 5000 && Lyric_l < 10000)
        {
            lyric_p = 40;
        }
        if (Comp_l >= 5000 && Comp_l < 10000)
        {
            comp_p = 40;
        }

        if (Vocal_l >= 10000 && Vocal_l < 30000)
        {
            vocal_p = 50;
        }
        if (Dance_l >= 10000 && Dance_l < 30000)
        {
            dance_p = 50;
        }
        if (Lyric_l >= 10000 && Lyric_l < 30000)
        {
            lyric_p = 50;
        }
        if (Comp_l >= 10000 && Comp_l < 30000)
        {
            comp_p = 50;
        }

        //상급

        if (Vocal_l >= 30000 && Vocal_l < 50000)
        {
            vocal_p = 60;
        }
        if (Dance_l >= 30000 && Dance_l < 50000)
        {
            dance_p = 60;
        }
        if (Lyric_l >= 30000 && Lyric_l < 50000)
        {
            lyric_p = 60;
        }
        if (Comp_l >= 30000 && Comp_l < 50000)
        {
            comp_p = 60;
        }

        if (Vocal_l >= 50000 && Vocal_l < 100000)
        {
            vocal_p = 70;
        }
        if (Dance_l >= 50000 && Dance_l < 100000)
        {
            dance_p = 70;
        }
        if (Lyric_l >= 50000 && Lyric_l < 100000)
        {
            lyric_p = 70;
        }
        if (Comp_l >= 50000 && Comp_l < 100000)
        {
            comp_p = 70;
        }

        if (Vocal_l >= 100000 && Vocal_l < 200000)
        {
            vocal_p = 80;
        }
        if (Dance_l >= 100000 && Dance_l < 200000)
        {
            dance_p = 80;
        }
        if (Lyric_l >= 100000 && Lyric_l < 200000)
        {
            lyric_p = 80;
        }
        if (Comp_l >= 100000 && Comp_l < 200000)
        {
            comp_p = 80;
        }

        //고급

        if (Vocal_l >= 200000 && Vocal_l < 500000)
        {
            vocal_p = 90;
        }
        if (Dance_l >= 200000 && Dance_l < 500000)
        {
            dance_p = 90;
        }
        if (Lyric_l >= 200000 && Lyric_l < 500000)
        {
            lyric_p = 90;
        }
        if (Comp_l >= 200000 && Comp_l < 500000)
        {
            comp_p = 90;
        }

        if (Vocal_l >= 500000 && Vocal_l < 1000000)
        {
            vocal_p = 100;
        }
        if (Dance_l >= 500000 && Dance_l < 1000000)
        {
            dance_p = 100;
        }
        if (Lyric_l >= 500000 && Lyric_l < 1000000)
        {
            lyric_p = 100;
        }
        if (Comp_l >= 500000 && Comp_l < 1000000)
        {
            comp_p = 100;
        }

        if (Vocal_l >= 1000000 && Vocal_l < 3000000)
        {
            vocal_p = 110;
        }
        if (Dance_l >= 1000000 && Dance_l < 3000000)
        {
            dance_p = 110;
        }
        if (Lyric_l >= 1000000 && Lyric_l < 3000000)
        {
            lyric_p = 110;
        }
        if (Comp_l >= 1000000 && Comp_l < 3000000)
        {
            comp_p = 110;
        }

        //최상급

        if (Vocal_l >= 3000000 && Vocal_l < 5000000)
        {
            vocal_p = 120;
        }
        if (Dance_l >= 3000000 && Dance_l < 5000000)
        {
            dance_p = 120;
        }
        if (Lyric_l >= 3000000 && Lyric_l < 5000000)
        {
            lyric_p = 120;
        }
        if (Comp_l >= 3000000 && Comp_l < 5000000)
        {
            comp_p = 120;
        }

        if (Vocal_l >= 5000000 && Vocal_l < 10000000)
        {
            vocal_p = 130;
        }
        if (Dance_l >= 5000000 && Dance_l < 10000000)
        {
            dance_p = 130;
        }
        if (Lyric_l >= 5000000 && Lyric_l < 10000000)
        {
            lyric_p = 130;
        }
        if (Comp_l >= 5000000 && Comp_l < 10000000)
        {
            comp_p = 130;
        }

        if (Vocal_l >= 10000000 && Vocal_l < 20000000)
        {
            vocal_p = 140;
        }
        if (Dance_l >= 10000000 && Dance_l < 20000000)
        {
            dance_p = 140;
        }
        if (Lyric_l >= 10000000 && Lyric_l < 20000000)
        {
            lyric_p = 140;
        }
        if (Comp_l >= 10000000 && Comp_l < 20000000)
        {
            comp_p = 140;
        }

        //S급
        if (Vocal_l >= 20000000 && Vocal_l < 50000000)
        {
            vocal_p = 150;
        }
        if (Dance_l >= 20000000 && Dance_l < 50000000)
        {
            dance_p = 150;
        }
        if (Lyric_l >= 20000000 && Lyric_l < 50000000)
        {
            lyric_p = 150;
        }
        if (Comp_l >= 20000000 && Comp_l < 50000000)
        {
            comp_p = 150;
        }

        if (Vocal_l >= 50000000 && Vocal_l < 100000000)
        {
            vocal_p = 160;
        }
        if (Dance_l >= 50000000 && Dance_l < 100000000)
        {
            dance_p = 160;
        }
        if (Lyric_l >= 50000000 && Lyric_l < 100000000)
        {
            lyric_p = 160;
        }
        if (Comp_l >= 50000000 && Comp_l < 100000000)
        {
            comp_p = 160;
        }

        if (Vocal_l >= 100000000 && Vocal_l < 200000000)
        {
            vocal_p = 170;
        }
        if (Dance_l >= 100000000 && Dance_l < 200000000)
        {
            dance_p = 170;
        }
        if (Lyric_l >= 100000000 && Lyric_l < 200000000)
        {
            lyric_p = 170;
        }
        if (Comp_l >= 100000000 && Comp_l < 200000000)
        {
            comp_p = 170;
        }

        //SS급
        if (Vocal_l >= 200000000 && Vocal_l < 500000000)
        {
            vocal_p = 180;
        }
        if (Dance_l >= 200000000 && Dance_l < 500000000)
        {
            dance_p = 180;
        }
        if (Lyric_l >= 200000000 && Lyric_l < 500000000)
        {
            lyric_p = 180;
        }
        if (Comp_l >= 200000000 && Comp_l < 500000000)
        {
            comp_p = 180;
        }

        if (Vocal_l >= 500000000 && Vocal_l < 1000000000)
        {
            vocal_p = 190;
        }
        if (Dance_l >= 500000000 && Dance_l < 1000000000)
        {
            dance_p = 190;
        }
        if (Lyric_l >= 500000000 && Lyric_l < 1000000000)
        {
            lyric_p = 190;
        }
        if (Comp_l >= 500000000 && Comp_l < 1000000000)
        {
            comp_p = 190;
        }

        if (Vocal_l >= 1000000000 && Vocal_l < 10000000000)
        {
            vocal_p = 200;
        }
        if (Dance_l >= 1000000000 && Dance_l < 10000000000)
        {
            dance_p = 200;
        }
        if (Lyric_l >= 1000000000 && Lyric_l < 10000000000)
        {
            lyric_p = 200;
        }
        if (Comp_l >= 1000000000 && Comp_l < 10000000000)
        {
            comp_p = 200;
        }

        //프로듀서
        if (Vocal_l >= 10000000000)
        {
            vocal_p = 210;
        }
        if (Dance_l >= 10000000000)
        {
            dance_p = 210;
        }
        if (Lyric_l >= 10000000000)
        {
            lyric_p = 210;
        }
        if (Comp_l >= 10000000000)
        {
            comp_p = 210;
        }

        // Rewrites slot i of the team list chosen by MyTeamN, which is expected to be 0 to 6. Each
        // entry becomes "field0/field1/field2/score", and any extra fields after the third are
        // dropped.
        for (int i = 0; i < 3; i++)
        {
            if (pdu_get_team.MyTeamN == 0)
            {
                Info = pdu_get_team.Team0[i].Split('/');
            }

            if (pdu_get_team.MyTeamN == 1)
            {
                Info = pdu_get_team.Team1[i].Split('/');
            }

            if (pdu_get_team.MyTeamN == 2)
            {
                Info = pdu_get_team.Team2[i].Split('/');
            }

            if (pdu_get_team.MyTeamN == 3)
            {
                Info = pdu_get_team.Team3[i].Split('/');
            }

            if (pdu_get_team.MyTeamN == 4)
            {
                Info = pdu_get_team.Team4[i].Split('/');
            }

            if (pdu_get_team.MyTeamN == 5)
            {
                Info = pdu_get_team.Team5[i].Split('/');
            }

            if (pdu_get_team.MyTeamN == 6)
            {
                Info = pdu_get_team.Team6[i].Split('/');
            }

            // The same name-length test separates fan slots, scored by tier lookup, from the
            // player's slot, scored by the rank points just computed.
            if (Info[2].Length > 1)
            {
                // Chooses one of the tier's three candidate scores. For example, tier "5" with Rnd
                // = 2 gives AbilityPoint_B[2] = 110.
                int Rnd = Random.Range(0, 3);

                if (Info[0] == "8")
                {
                    AbilityPoint = AbilityPoint_F[Rnd];
                }
                if (Info[0] == "7")
                {
                    AbilityPoint = AbilityPoint_D[Rnd];
                }
                if (Info[0] == "6")
                {
                    AbilityPoint = AbilityPoint_C[Rnd];
                }
                if (Info[0] == "5")
                {
                    AbilityPoint = AbilityPoint_B[Rnd];
                }
                if (Info[0] == "4")
                {
                    AbilityPoint = AbilityPoint_A[Rnd];
                }
                if (Info[0] == "3")
                {
                    AbilityPoint = AbilityPoint_S[Rnd];
                }
                if (Info[0] == "2")
                {
                    AbilityPoint = AbilityPoint_SS[Rnd];
                }
                if (Info[0] == "1")
                {
                    AbilityPoint = AbilityPoint_P[Rnd];
                }

                // A member's concept score counts only that slot's four clothing points. Special
                // hair and clothes points are left out. For example, 10 + 0 + 5 + 0 = 15 with
                // ability 110 writes a score of 125.
                ConceptPoint = Clo_Cool_p[i] + Clo_Cute_p[i] + Clo_Pretty_p[i] + Clo_Sexy_p[i];
                if (pdu_get_team.MyTeamN == 0)
                {
                    pdu_get_team.Team0[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 1)
                {
                    pdu_get_team.Team1[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 2)
                {
                    pdu_get_team.Team2[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 3)
                {
                    pdu_get_team.Team3[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 4)
                {
                    pdu_get_team.Team4[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 5)
                {
                    pdu_get_team.Team5[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 6)
                {
                    pdu_get_team.Team6[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
            }
            else
            {
                // Same clothing-only concept score as for fan slots.
                ConceptPoint = Clo_Cool_p[i] + Clo_Cute_p[i] + Clo_Pretty_p[i] + Clo_Sexy_p[i];
                // The integer mean of the player's own rank points. For example, 30 + 40 + 0 + 20
                // = 90 gives 22.
                AbilityPoint = (vocal_p + dance_p + lyric_p + comp_p) / 4;
                if (pdu_get_team.MyTeamN == 0)
                {
                    pdu_get_team.Team0[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 1)
                {
                    pdu_get_team.Team1[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 2)
                {
                    pdu_get_team.Team2[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 3)
                {
                    pdu_get_team.Team3[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 4)
                {
                    pdu_get_team.Team4[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 5)
                {
                    pdu_get_team.Team5[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
                if (pdu_get_team.MyTeamN == 6)
                {
                    pdu_get_team.Team6[i] = Info[0] + "/" + Info[1] + "/" + Info[2] + "/" + (ConceptPoint + AbilityPoint);
                }
            }            
        }        
    }   

    /// <summary>
    /// Selects slot 0 as the target of Btn_Reset and moves the spotlight to it. Btn_idol_1 and
    /// Btn_idol_2 do the same for slots 1 and 2.
    /// </summary>
    public void Btn_idol_0()
    {
        // Looks up the audio controller by object name on every press, so an object named
        // "BGM_cont" must exist in the scene.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SelectedPdu_N = 0;
        // Turns all three spotlights off first so that only the chosen one stays lit.
        for (int i = 0; i < 3; i++)
        {
            spot_light[i].SetActive(false);
        }
        spot_light[0].SetActive(true);
    }

    /// <summary>
    /// Same as Btn_idol_0, but for slot 1.
    /// </summary>
    public void Btn_idol_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SelectedPdu_N = 1;
        for (int i = 0; i < 3; i++)
        {
            spot_light[i].SetActive(false);
        }
        spot_light[1].SetActive(true);
    }

    /// <summary>
    /// Same as Btn_idol_0, but for slot 2.
    /// </summary>
    public void Btn_idol_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SelectedPdu_N = 2;
        for (int i = 0; i < 3; i++)
        {
            spot_light[i].SetActive(false);
        }
        spot_light[2].SetActive(true);
    }

    /// <summary>
    /// Undoes every outfit change on the selected slot. It restores the base clothes and legs,
    /// blanks the special layers, zeroes that slot's twelve point entries and calls SetData to
    /// recompute the totals and rewrite the team entries.
    /// </summary>
    public void Btn_Reset()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Uses the same pdu_N choice as Start, so a reset slot matches the other slots' base
        // outfit.
        if (broadcasting.pdu_N == 2)
        {
            clo[SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_a");
            leg_1[SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
            leg_2[SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
        }
        else
        {
            clo[SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a");
            leg_1[SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
            leg_2[SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
        }

        // The animator is turned off before the sprite is swapped to the transparent image, since
        // a running animation could otherwise set the sprite again.
        SpClo[SelectedPdu_N].GetComponent<Animator>().enabled = false;
        SpClo[SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Transperant");

        SpHair[SelectedPdu_N].GetComponent<Animator>().enabled = false;
        SpHair[SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Transperant");

        // Zeroes only index SelectedPdu_N, leaving the other two slots' points as they are.
        Clo_Cool_p[SelectedPdu_N] = 0;
        spHair_Cool_p[SelectedPdu_N] = 0;
        spClo_Cool_p[SelectedPdu_N] = 0;

        Clo_Cute_p[SelectedPdu_N] = 0;
        spHair_Cute_p[SelectedPdu_N] = 0;
        spClo_Cute_p[SelectedPdu_N] = 0;

        Clo_Pretty_p[SelectedPdu_N] = 0;
        spHair_Pretty_p[SelectedPdu_N] = 0;
        spClo_Pretty_p[SelectedPdu_N] = 0;

        Clo_Sexy_p[SelectedPdu_N] = 0;
        spHair_Sexy_p[SelectedPdu_N] = 0;
        spClo_Sexy_p[SelectedPdu_N] = 0;
        // Without this call the displayed totals, MyAllPoint and the saved team scores would still
        // include the removed items.
        SetData();
    }

    /// <summary>
    /// Plays the button sound, then leaves for the stage screen through GotoStage.
    /// </summary>
    public void Btn_Done()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GotoStage();
    }

    /// <summary>
    /// Replaces this screen with the "pdu_stage3" prefab, attached under "dress_room_panel". It
    /// then destroys this object, which ends the Talk_0 loop along with it.
    /// </summary>
    public void GotoStage()
    {
        // Keeps a reference to the prefab asset so that its local position and scale can be copied
        // onto the instance below.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_stage3");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/pdu_stage3"));
        Main_controll._child.name = "pdu_stage3";
        // SetParent with one argument keeps the world position, so the local transform values
        // change. The next two lines restore the prefab's own local position and scale.
        Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        // Destroys the dress room after the stage is attached. The static points, totals and team
        // entries written by SetData stay in place after it is gone.
        Destroy(this.gameObject);
    }
}
