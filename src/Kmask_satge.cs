/*
 * Stages a scripted two-team singing contest, driven mostly by a chain of Invoke calls. Each step
 * shows one line of dialogue, changes which stage objects are visible, and schedules the next
 * step, usually after 3.5 seconds. Start reads the round number and the two selected trainees from
 * PlayerPrefs. SetImage then fixes the player's and the opposing idol pairs, and GetAverageRank
 * turns the trainees' stats into a rank letter and both base scores. The chain runs an MC intro,
 * the opposing performance with judge remarks, then the player's performance while notes spawn as
 * long as the static NowMyTeam flag is set. BasicPoint against EmBasicPoint then decides the
 * result, and the result panel's buttons pay the reward, move the round on or reset it, and hand
 * control back through SetEnd.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class Kmask_satge : MonoBehaviour
{
    public GameObject KingOBJ;
    public GameObject MCOBJ;
    public GameObject MyDuetOBJ;
    public GameObject EmDuetOBJ;
    public GameObject AllDuetOBJ;
    /// <summary>
    /// Local Y positions, one per row, where spawned notes may appear under NoteParent.
    /// InstantNotes picks one of these seven entries at random for each note.
    /// </summary>
    List<float> RandomY = new List<float> { -1116f, -785f, -449f, -103f, 267f, 579f, 959f };
    public GameObject ResultTEXTObj;
    public GameObject NoteParent;
    /// <summary>
    /// Portrait images of the two reigning kings. SetImage loads them from the saved king IDs, and
    /// Text_17 and Text_22 copy their sprites into the speaker portrait.
    /// </summary>
    public Image[] King_Head;
    /// <summary>
    /// Head, clothing and leg images of the player's pair on the solo duet stage. Index 0 and 1
    /// follow idolmask[0] and idolmask[1]. OpenKingPanel copies these sprites into the king panel.
    /// </summary>
    public Image[] Me_Head;
    public Image[] Me_Clo;
    public Image[] Me_Leg1;
    public Image[] Me_Leg2;
    /// <summary>
    /// The same four parts for the opposing pair on its own duet stage. At round 100 SetImage swaps
    /// their clothing for the king outfit.
    /// </summary>
    public Image[] Em_Head;
    public Image[] Em_Clo;
    public Image[] Em_Leg1;
    public Image[] Em_Leg2;
    /// <summary>
    /// Images of the player's pair on the shared stage where both teams stand. Text_20 tints them
    /// gray when the player loses. Head, clothing and legs are read at indices 0 and 1, and the
    /// arms array at indices 0 to 3, so it needs four entries.
    /// </summary>
    public Image[] All_Me_Head;
    public Image[] All_Me_Clo;
    public Image[] All_Me_Leg1;
    public Image[] All_Me_Leg2;
    public Image[] All_Me_arms;
    /// <summary>
    /// Images of the opposing pair on the shared stage, tinted gray on a player win or tie. It has
    /// the same size rules: two entries per part and four arms.
    /// </summary>
    public Image[] All_Em_Head;
    public Image[] All_Em_Clo;
    public Image[] All_Em_Leg1;
    public Image[] All_Em_Leg2;
    public Image[] All_Em_arms;
    /// <summary>
    /// The four judge groups. SetJudge_1 to SetJudge_4 address Judge_0 to Judge_3 in that order,
    /// and every child of each group is expected to carry an Image.
    /// </summary>
    public GameObject Judge_0;
    public GameObject Judge_1;
    public GameObject Judge_2;
    public GameObject Judge_3;
    public GameObject MC_effect;
    /// <summary>
    /// Stage effects toggled by index. Entry 4 is shown during each team's performance, entries 0
    /// and 3 during the build-up to the result, and entries 1 and 2 when the player wins or ties.
    /// At least five entries are required.
    /// </summary>
    public GameObject[] Effects;
    /// <summary>
    /// Two highlight lights per team. Text_20 turns on the winner's pair.
    /// </summary>
    public GameObject[] me_light;
    public GameObject[] em_light;
    /// <summary>
    /// Two objects that Start hides at round 100 and shows in every other round.
    /// </summary>
    public GameObject[] KingOBonchair;
    public Text TextBox;
    public Text Round_t;
    public Text Name_t;
    public Text Point_t;
    public Text Em_Name_t;
    public Text Em_Point_t;
    /// <summary>
    /// Portrait beside the dialogue box. Each step swaps in the speaker's sprite.
    /// </summary>
    public Image TalkingPerson;
    public GameObject Black;
    public GameObject TalkingBox;
    /// <summary>
    /// Speaker portraits indexed by role: entry 0 is the MC and entries 1 to 4 are the judges
    /// chosen with Random.Range(1, 5). The array therefore needs at least five sprites.
    /// </summary>
    public Sprite[] TalkingPerson_sp;
    /// <summary>
    /// Fan portraits for the three fan lines. Random.Range(0, 5) selects among them, so five
    /// sprites are needed.
    /// </summary>
    public Sprite[] TalkingPerson_fan_sp;
    /// <summary>
    /// IDs of the player's two idols. The same number selects the Broad_hair sprite and the name at
    /// data_produname[74 + id]. SetImage fills the list once per stage with two distinct values.
    /// </summary>
    public List<int> idolmask = new List<int>();
    /// <summary>
    /// IDs of the opposing pair, drawn in SetImage only for rounds below 100 and kept distinct from
    /// the player's pair and both king IDs.
    /// </summary>
    public List<int> enemymask = new List<int>();
    /// <summary>
    /// Save-slot IDs of the two trainees chosen for this contest. They are used as suffixes on
    /// PlayerPrefs keys for stats, outfits and king counts.
    /// </summary>
    public string[] Selected_N = new string[2];
    public string[] idolmask_name = new string[2];
    public string[] enemymask_name = new string[2];
    /// <summary>
    /// Sum of both trainees' truncated sing and variety stats, built in Start.
    /// </summary>
    long AllPoint;
    /// <summary>
    /// Half of AllPoint, using integer division. GetAverageRank maps it to a rank and base score.
    /// </summary>
    long AveragePoint;
    /// <summary>
    /// The player team's score compared in Text_20. It is static, so it keeps its value between
    /// stage instances and other classes can reach it. In this file it is written only by
    /// GetAverageRank and by the tie bonus in Text_20.
    /// </summary>
    public static long BasicPoint = 0;
    /// <summary>
    /// The opposing score, drawn in GetAverageRank from the band for the current round.
    /// </summary>
    long EmBasicPoint;
    /// <summary>
    /// Rank letter from GetAverageRank: one of f, d, c, b, a, s, ss or p. It picks the judge
    /// comment pairs in Text_12 to Text_15. If no band matched, it stays null and those steps leave
    /// the text box unchanged.
    /// </summary>
    string AveragePoint_st;
    /// <summary>
    /// Gate for the note-spawning loop. Text_12_0 sets it and Text_15_fan_2 clears it. Because it
    /// is static, any code holding the class can see whether the player team is currently
    /// performing.
    /// </summary>
    public static bool NowMyTeam;
    /// <summary>
    /// The most recent spawned note. Note_r holds the loaded prefab and serves only as the template
    /// for position x and scale.
    /// </summary>
    GameObject Note;
    GameObject Note_r;
    /// <summary>
    /// Running counter appended to note names. It is static and is not reset here, so numbering
    /// carries over between stages.
    /// </summary>
    public static int N;
    /// <summary>
    /// Delay before the next note. SetNotes overwrites it before each schedule.
    /// </summary>
    float randomTime;
    /// <summary>
    /// Spawn-speed mode: 0 gives delays of 0.3 to 5 seconds and 1 gives 0.1 to 0.6 seconds.
    /// Text_12_0 resets it to 0 and Text_15_fan_1 sets it to 1.
    /// </summary>
    int fever_i;
    /// <summary>
    /// Outcome decided in Text_20, either "win" or "lose". A tie is recorded as "win". Text_22 and
    /// Text_24 branch on it.
    /// </summary>
    string ResultSt;

    /// <summary>
    /// Prepares the stage before the dialogue chain starts. It hides the scene underneath, loads
    /// settings and text, chooses both pairs, computes scores, resets every toggled object to its
    /// starting state, and schedules Text_1 after 3.5 seconds. SetImage must run before the name
    /// labels are built, because it fills idolmask_name and enemymask_name.
    /// </summary>
    void Start()
    {
        // BGM_cont must exist in the scene, because GameObject.Find returns only active objects
        // and the component call would fail on null. The same holds for every BGM_cont lookup
        // below.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().title_sound();
        // NowPLACE tells which scene the stage was opened over: 0 is the office and 1 is the idol
        // home. SetEnd reverses this with the same two values.
        if (Move_notifi.NowPLACE == 0)
        {
            Main_controll.OFFICE_OBj.SetActive(false);
        }
        if (Move_notifi.NowPLACE == 1)
        {
            // IDOLHOME(Clone) is found while still active and then deactivated. That is why SetEnd
            // has to walk Office_Parent's children to find it again.
            GameObject.Find("IDOLHOME(Clone)").SetActive(false);
        }
        Black.GetComponent<Animator>().Play("FadeIn");
        // The language key read here indexes every text_controll.data row used below.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Round number of the contest, starting at 1 when nothing is saved. Round 100 is the king
        // match, and Btn_getEmeralds moves it forward or resets it.
        broadcasting.mask_static_int = PlayerPrefs.GetInt("mask_static_int", 1);
        Kmask_King_N_0 = PlayerPrefs.GetString("Kmask_King_N_0");
        Kmask_King_N_1 = PlayerPrefs.GetString("Kmask_King_N_1");
        // On a first run with no king saved, the default king IDs 21 and 22 are written. SetImage
        // re-reads them with the same defaults. Those IDs lie outside the 0 to 20 range drawn for
        // idols, so they never collide with a random pick.
        if (Kmask_King_N_0.Length < 1)
        {
            PlayerPrefs.SetString("Kmask_King_N_0", "21");
            PlayerPrefs.SetString("Kmask_King_N_1", "22");
        }



        // Fills idolmask, enemymask and their names and portraits. This must come before the loop
        // and labels below that rely on them.
        SetImage();



        // Puts every object the chain toggles into its opening state, so the MC alone is on stage
        // and no judge, effect or light is highlighted.
        ResultTEXTObj.SetActive(false);
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        AllDuetOBJ.SetActive(false);
        MCOBJ.SetActive(true);
        MyDuetOBJ.SetActive(false);
        EmDuetOBJ.SetActive(false);
        Effects[0].SetActive(false);
        Effects[1].SetActive(false);
        Effects[2].SetActive(false);
        Effects[3].SetActive(false);
        Effects[4].SetActive(false);
        me_light[0].SetActive(false);
        me_light[1].SetActive(false);
        em_light[0].SetActive(false);
        em_light[1].SetActive(false);
        AllPoint = 0;
        // Adds up both selected trainees' sing and variety stats. float.Parse throws if a stat key
        // is missing and returns an empty string. Fractions are dropped by the long cast. Example:
        // sing 1500.7 and variety 800 give 2300.
        for (int i = 0; i < 2; i++)
        {
            Selected_N[i] = PlayerPrefs.GetString("Kmask_selectID_N_" + i);
            string Char_sing = PlayerPrefs.GetString("Char_N_" + Selected_N[i] + "_sing");
            float Idol_Sing = float.Parse(Char_sing);
            long Sing = (long)Idol_Sing;
            string Char_variety = PlayerPrefs.GetString("Char_N_" + Selected_N[i] + "_variety");
            float Idol_Variety = float.Parse(Char_variety);
            long Variety = (long)Idol_Variety;
            AllPoint += Sing + Variety;
        }
        // Example: totals of 2300 and 60000 give AllPoint 62300 and AveragePoint 31150, which
        // GetAverageRank places in rank "c".
        AveragePoint = AllPoint / 2;
        GetAverageRank();
        // The round label starts lower on screen. Text_20 moves it up to y 354 when the scores
        // appear.
        Round_t.transform.localPosition = new Vector3(0, 84, 0);
        Round_t.text = string.Format("ROUND {0}", broadcasting.mask_static_int);
        Name_t.text = string.Format(idolmask_name[0] + "&" + idolmask_name[1]);
        // Round 100 pits the player against the kings. The opponent label shows the king title
        // from text row 2167 instead of two idol names, and the chair objects are hidden.
        if (broadcasting.mask_static_int == 100)
        {
            Em_Name_t.text = string.Format(text_controll.data[2167][setting_controll.lang_int].ToString());
            KingOBonchair[0].SetActive(false);
            KingOBonchair[1].SetActive(false);
        }
        else
        {
            Em_Name_t.text = string.Format(enemymask_name[0] + "&" + enemymask_name[1]);
            KingOBonchair[0].SetActive(true);
            KingOBonchair[1].SetActive(true);
        }



        // The dialogue box stays hidden during the fade-in and first appears in Text_1, 3.5
        // seconds later.
        TalkingBox.SetActive(false);
        Invoke("Text_1", 3.5f);
    }

    /// <summary>
    /// Opens the dialogue with the MC's first line and schedules Text_2. Text row 754 fills the MC
    /// label after the literal "MC" prefix here and in every later MC line.
    /// </summary>
    public void Text_1()
    {

        TalkingBox.SetActive(true);
        TalkingPerson.sprite = TalkingPerson_sp[0];
        TextBox.text = string.Format("MC{0} : {1}",
          (string)text_controll.data[754][setting_controll.lang_int],
          (string)text_controll.data[2137][setting_controll.lang_int]
          );
        Invoke("Text_2", 3.5f);
    }
    /// <summary>
    /// MC line built from row 1766, the round number, row 463 and row 2138. Schedules Text_3.
    /// </summary>
    public void Text_2()
    {
        TalkingPerson.sprite = TalkingPerson_sp[0];
        TextBox.text = string.Format("MC{0} : {1}",
            (string)text_controll.data[754][setting_controll.lang_int],
            (string)text_controll.data[1766][setting_controll.lang_int] + " " + broadcasting.mask_static_int
            + (string)text_controll.data[463][setting_controll.lang_int] + " " + (string)text_controll.data[2138][setting_controll.lang_int]
            );
        Invoke("Text_3", 3.5f);
    }

    /// <summary>
    /// Brings both teams onto the shared stage beside the MC and announces the match-up. At round
    /// 100 the opponent is named by the king title; otherwise both opposing idol names are used.
    /// </summary>
    public void Text_3()
    {
        AllDuetOBJ.SetActive(true);
        MCOBJ.SetActive(true);
        MyDuetOBJ.SetActive(false);
        EmDuetOBJ.SetActive(false);
        // Only children named "Trainee" get a new controller. Random.Range(1, 4) picks
        // sche_idol_1, _2 or _3 for each one independently.
        foreach (Transform trans in AllDuetOBJ.transform)
        {
            if (trans.name == "Trainee")
            {
                int Ran_Anim = Random.Range(1, 4);
                trans.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("schedule/Animation/sche_idol_" + Ran_Anim) as RuntimeAnimatorController;
            }
        }
        TalkingPerson.sprite = TalkingPerson_sp[0];
        if (broadcasting.mask_static_int == 100)
        {
            TextBox.text = string.Format("MC{0} : {1}",
            (string)text_controll.data[754][setting_controll.lang_int],
            idolmask_name[0] + "&" + idolmask_name[1] + " VS " + (string)text_controll.data[2167][setting_controll.lang_int]
            );
        }
        else
        {
            TextBox.text = string.Format("MC{0} : {1}",
            (string)text_controll.data[754][setting_controll.lang_int],
            idolmask_name[0] + "&" + idolmask_name[1] + " VS " + enemymask_name[0] + "&" + enemymask_name[1]
            );
        }
        Invoke("Text_4", 3.5f);
    }
    /// <summary>
    /// MC line naming the player's pair followed by row 2139. Schedules Text_5.
    /// </summary>
    public void Text_4()
    {
        TalkingPerson.sprite = TalkingPerson_sp[0];
        TextBox.text = string.Format("MC{0} : {1}",
           (string)text_controll.data[754][setting_controll.lang_int],
           idolmask_name[0] + "&" + idolmask_name[1] + (string)text_controll.data[2139][setting_controll.lang_int]
           );
        Invoke("Text_5", 3.5f);
    }
    /// <summary>
    /// One of the player's two idols speaks. ran selects both the portrait and name and the line,
    /// row 2140 for idol 0 or 2141 for idol 1.
    /// </summary>
    public void Text_5()
    {
        int ran = Random.Range(0, 2);
        TalkingPerson.sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + idolmask[ran]);
        TextBox.text = string.Format("{0} : {1}",
          idolmask_name[ran],
          (string)text_controll.data[2140 + ran][setting_controll.lang_int]
          );
        Invoke("Text_6", 3.5f);
    }
    /// <summary>
    /// The MC introduces the opposing team, or the kings at round 100, with row 2142. Then the
    /// standard fade hand-off starts.
    /// </summary>
    public void Text_6()
    {
        TalkingPerson.sprite = TalkingPerson_sp[0];
        if (broadcasting.mask_static_int == 100)
        {
            TextBox.text = string.Format("MC{0} : {1}",
           (string)text_controll.data[754][setting_controll.lang_int],
          (string)text_controll.data[2167][setting_controll.lang_int] + (string)text_controll.data[2142][setting_controll.lang_int]
           );
        }
        else
        {
            TextBox.text = string.Format("MC{0} : {1}",
           (string)text_controll.data[754][setting_controll.lang_int],
           enemymask_name[0] + "&" + enemymask_name[1] + (string)text_controll.data[2142][setting_controll.lang_int]
           );
        }
        // Standard scene change used four times in this class. FadeOut runs at +3.5 s, FadeIn at
        // +5.5 s, the stage swap at +6.0 s and the next dialogue at +7.5 s. The swap therefore
        // happens half a second after the fade-in animation is started.
        Invoke("FadeOut", 3.5f);
        Invoke("Text_7_0", 3.5f + 2.5f);
        Invoke("FadeIn", 3.5f + 1 + 1f);
        Invoke("Text_7", 3.5f + 1 + 3f);
    }
    /// <summary>
    /// Starts the fade-out animation, then deactivates every child of NoteParent, which includes
    /// spawned notes, and hides the dialogue box until the next step reopens it.
    /// </summary>
    public void FadeOut()
    {
        Black.GetComponent<Animator>().Play("FadeOut");
        foreach (Transform trans in NoteParent.transform)
        {
            trans.gameObject.SetActive(false);
        }
        TalkingBox.SetActive(false);
    }
    public void FadeIn()
    {
        Black.GetComponent<Animator>().Play("FadeIn");
    }
    public void Text_7_0()
    {
        // Random.Range(0, 4) picks one of four songs with equal chance, each started by its own
        // audio_controll method.
        int ran = Random.Range(0, 4);
        if (ran == 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().CoolSong();
        }
        if (ran == 1)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().CuteSong();
        }
        if (ran == 2)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().PrettySong();
        }
        if (ran == 3)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().SexySong();
        }

        // Leaves only the opposing pair's stage visible and turns on performance effect 4.
        AllDuetOBJ.SetActive(false);
        MCOBJ.SetActive(false);
        MyDuetOBJ.SetActive(false);
        EmDuetOBJ.SetActive(true);
        Effects[4].SetActive(true);


    }
    /// <summary>
    /// First judge remark on the opposing performance. It also starts the singers' animation.
    /// Text_8, Text_9 and Text_10 repeat the same remark logic, so the opposing team gets four
    /// remarks.
    /// </summary>
    public void Text_7()
    {

        TalkingBox.SetActive(true);
        // Every child of EmDuetOBJ needs an Animator. Each child is switched to Train_Me_Anim and
        // plays its idol_sing state.
        foreach (Transform trans in EmDuetOBJ.transform)
        {
            trans.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Char_Animation/Train_Me_Anim") as RuntimeAnimatorController;
            trans.GetComponent<Animator>().Play("idol_sing");
        }
         // ran is in 1 to 4 and picks the judge: TalkingPerson_sp[ran] becomes the portrait and
         // SetJudge_{ran}_white lights group Judge_{ran-1}. All four groups are grayed first, so
         // only the speaking judge stays bright.
         int ran = Random.Range(1, 5);
        int ran2 = Random.Range(0, 2);
        TalkingPerson.sprite = TalkingPerson_sp[ran];
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        if (ran == 1)
        {
            SetJudge_1_white();
        }
        if (ran == 2)
        {
            SetJudge_2_white();
        }
        if (ran == 3)
        {
            SetJudge_3_white();
        }
        if (ran == 4)
        {
            SetJudge_4_white();
        }

        // Each round band picks a pair of comment rows, and ran2 chooses within the pair. Rounds
        // 1–19 use 2197/2198, then each band of ten moves up by two rows. Rounds 70–89 share
        // 2209/2210, 90–99 use 2211/2212 and round 100 uses 2213/2214. Example: round 45 with ran2
        // = 1 shows row 2204. A round of 0 or above 100 matches no band and leaves the previous
        // text.
        if (broadcasting.mask_static_int >= 1 && broadcasting.mask_static_int < 20)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2197 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 20 && broadcasting.mask_static_int < 30)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2199 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 30 && broadcasting.mask_static_int < 40)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2201 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 40 && broadcasting.mask_static_int < 50)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2203 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 50 && broadcasting.mask_static_int < 60)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2205 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 60 && broadcasting.mask_static_int < 70)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2207 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 70 && broadcasting.mask_static_int < 90)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2209 + ran2][setting_controll.lang_int]
         );
        }
        if (broadcasting.mask_static_int >= 90 && broadcasting.mask_static_int < 100)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2211 + ran2][setting_controll.lang_int]
         );
        }
        if (broadcasting.mask_static_int == 100)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2213 + ran2][setting_controll.lang_int]
);
        }

        // Each remark stays for 3.5 seconds before the next judge speaks.
        Invoke("Text_8", 3.5f);
    }
    /// <summary>
    /// Second judge remark on the opposing performance. It picks a new judge and comment pair the
    /// same way as Text_7, without restarting animations.
    /// </summary>
    public void Text_8()
    {
        int ran = Random.Range(1, 5);
        int ran2 = Random.Range(0, 2);
        TalkingPerson.sprite = TalkingPerson_sp[ran];
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        if (ran == 1)
        {
            SetJudge_1_white();
        }
        if (ran == 2)
        {
            SetJudge_2_white();
        }
        if (ran == 3)
        {
            SetJudge_3_white();
        }
        if (ran == 4)
        {
            SetJudge_4_white();
        }
        if (broadcasting.mask_static_int >= 1 && broadcasting.mask_static_int < 20)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2197 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 20 && broadcasting.mask_static_int < 30)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2199 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 30 && broadcasting.mask_static_int < 40)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2201 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 40 && broadcasting.mask_static_int < 50)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2203 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 50 && broadcasting.mask_static_int < 60)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2205 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 60 && broadcasting.mask_static_int < 70)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2207 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 70 && broadcasting.mask_static_int < 90)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2209 + ran2][setting_controll.lang_int]
         );
        }
        if (broadcasting.mask_static_int >= 90 && broadcasting.mask_static_int < 100)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2211 + ran2][setting_controll.lang_int]
         );
        }
        if (broadcasting.mask_static_int == 100)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2213 + ran2][setting_controll.lang_int]
);
        }
        Invoke("Text_9", 3.5f);
    }
    /// <summary>
    /// Third judge remark on the opposing performance, with the same judge choice and round bands
    /// as Text_7.
    /// </summary>
    public void Text_9()
    {
        int ran = Random.Range(1, 5);
        int ran2 = Random.Range(0, 2);
        TalkingPerson.sprite = TalkingPerson_sp[ran];
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        if (ran == 1)
        {
            SetJudge_1_white();
        }
        if (ran == 2)
        {
            SetJudge_2_white();
        }
        if (ran == 3)
        {
            SetJudge_3_white();
        }
        if (ran == 4)
        {
            SetJudge_4_white();
        }

        if (broadcasting.mask_static_int >= 1 && broadcasting.mask_static_int < 20)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2197 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 20 && broadcasting.mask_static_int < 30)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2199 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 30 && broadcasting.mask_static_int < 40)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2201 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 40 && broadcasting.mask_static_int < 50)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2203 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 50 && broadcasting.mask_static_int < 60)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2205 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 60 && broadcasting.mask_static_int < 70)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2207 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 70 && broadcasting.mask_static_int < 90)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2209 + ran2][setting_controll.lang_int]
         );
        }
        if (broadcasting.mask_static_int >= 90 && broadcasting.mask_static_int < 100)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2211 + ran2][setting_controll.lang_int]
         );
        }
        if (broadcasting.mask_static_int == 100)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2213 + ran2][setting_controll.lang_int]
);
        }
        Invoke("Text_10", 3.5f);
    }
    /// <summary>
    /// Fourth and last judge remark on the opposing performance. It then runs the fade hand-off to
    /// clear the stage and bring the MC back.
    /// </summary>
    public void Text_10()
    {
        int ran = Random.Range(1, 5);
        int ran2 = Random.Range(0, 2);
        TalkingPerson.sprite = TalkingPerson_sp[ran];
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        if (ran == 1)
        {
            SetJudge_1_white();
        }
        if (ran == 2)
        {
            SetJudge_2_white();
        }
        if (ran == 3)
        {
            SetJudge_3_white();
        }
        if (ran == 4)
        {
            SetJudge_4_white();
        }

        if (broadcasting.mask_static_int >= 1 && broadcasting.mask_static_int < 20)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2197 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 20 && broadcasting.mask_static_int < 30)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2199 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 30 && broadcasting.mask_static_int < 40)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2201 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 40 && broadcasting.mask_static_int < 50)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2203 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 50 && broadcasting.mask_static_int < 60)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2205 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 60 && broadcasting.mask_static_int < 70)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2207 + ran2][setting_controll.lang_int]
);
        }
        if (broadcasting.mask_static_int >= 70 && broadcasting.mask_static_int < 90)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2209 + ran2][setting_controll.lang_int]
         );
        }
        if (broadcasting.mask_static_int >= 90 && broadcasting.mask_static_int < 100)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2211 + ran2][setting_controll.lang_int]
         );
        }
        if (broadcasting.mask_static_int == 100)
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2213 + ran2][setting_controll.lang_int]
);
        }
        Invoke("FadeOut", 3.5f);
        Invoke("Text_11_0", 3.5f + 2.5f);
        Invoke("FadeIn", 3.5f + 1 + 1f);
        Invoke("Text_11", 3.5f + 1 + 3f);
    }
    /// <summary>
    /// Runs behind the black fade. It grays every judge, brings the MC back alone and turns off
    /// performance effect 4.
    /// </summary>
    public void Text_11_0()
    {
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        AllDuetOBJ.SetActive(false);
        MCOBJ.SetActive(true);
        MyDuetOBJ.SetActive(false);
        EmDuetOBJ.SetActive(false);
        Effects[4].SetActive(false);
    }
    /// <summary>
    /// The MC hands over to the player's pair, then a fade leads into the player's performance.
    /// </summary>
    public void Text_11()
    {
        TalkingBox.SetActive(true);
        TalkingPerson.sprite = TalkingPerson_sp[0];
        // The message body is a fixed literal with the player's pair names spliced in, rather than
        // a text_controll.data row.
        TextBox.text = string.Format("MC{0} : {1}",
          (string)text_controll.data[754][setting_controll.lang_int],
          "멋진 무대였습니다! 이어서\n" + idolmask_name[0] + "&" + idolmask_name[1] + " 팀의 무대 보시죠!!"
          );
        Invoke("FadeOut", 3.5f);
        Invoke("Text_12_0", 3.5f + 2.5f);
        Invoke("FadeIn", 3.5f + 1 + 1f);
        Invoke("Text_12", 3.5f + 1 + 3f);
    }

    /// <summary>
    /// Spawns one note and, through SetNotes, schedules the next. Each spawned note therefore keeps
    /// the loop going while NowMyTeam stays true.
    /// </summary>
    public void InstantNotes()
    {
        int ran = Random.Range(0, RandomY.Count);
        // The prefab is loaded twice. This reference is kept only to copy its local x position and
        // scale after the clone has been parented.
        Note_r = Resources.Load("Prefab/Note") as GameObject;
        Note = Instantiate(Resources.Load("Prefab/Note")) as GameObject;
        // SetParent keeps the world position by default, which changes the local values. The local
        // position and scale are therefore assigned again afterwards.
        Note.transform.SetParent(NoteParent.transform);
        Note.name = "Note/" + N;
        // x comes from the prefab and y from a random row. Example: ran = 3 places the note at y
        // -103.
        Note.transform.localPosition = new Vector3(Note_r.transform.localPosition.x, RandomY[ran], 0);
        Note.transform.localScale = Note_r.transform.localScale;
        // The counter only keeps note names unique, such as Note/0, Note/1 and so on.
        N++;
        SetNotes();
    }
    /// <summary>
    /// Schedules the next InstantNotes call with a random delay, but only while NowMyTeam is true.
    /// Clearing the flag ends the loop at the next note, because an Invoke already pending still
    /// fires once and then finds the flag false.
    /// </summary>
    public void SetNotes()
    {
        if (NowMyTeam)
        {
            // In normal mode notes come every 0.3 to 5 seconds. Fever mode, set from Text_15_fan_1
            // on, shortens this to 0.1 to 0.6 seconds. A delay already scheduled is not changed
            // when the mode switches.
            if (fever_i == 0)
            {
                randomTime = Random.Range(0.3f, 5f);
            }
            if (fever_i == 1)
            {
                randomTime = Random.Range(0.1f, 0.6f);
            }
            Invoke("InstantNotes", randomTime);



        }
    }

    /// <summary>
    /// Runs behind the fade. It picks a random song, starts note spawning in normal mode and shows
    /// only the player's pair with performance effect 4.
    /// </summary>
    public void Text_12_0()
    {
        int ran = Random.Range(0, 4);
        if (ran == 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().CoolSong();
        }
        if (ran == 1)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().CuteSong();
        }
        if (ran == 2)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().PrettySong();
        }
        if (ran == 3)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().SexySong();
        }

        // The flag must be set before SetNotes, otherwise SetNotes schedules nothing and no notes
        // appear.
        NowMyTeam = true;
        fever_i = 0;
        SetNotes();
        AllDuetOBJ.SetActive(false);
        MCOBJ.SetActive(false);
        MyDuetOBJ.SetActive(true);
        EmDuetOBJ.SetActive(false);
        Effects[4].SetActive(true);
    }
    /// <summary>
    /// First judge remark on the player's performance, also starting the idol_sing animation on
    /// each child of MyDuetOBJ. Text_13 to Text_15 repeat the remark logic, giving four remarks in
    /// all.
    /// </summary>
    public void Text_12()
    {

        TalkingBox.SetActive(true);
        foreach (Transform trans in MyDuetOBJ.transform)
        {
            trans.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Char_Animation/Train_Me_Anim") as RuntimeAnimatorController;
            trans.GetComponent<Animator>().Play("idol_sing");
        }
        int ran = Random.Range(1, 5);
        int ran2 = Random.Range(0, 2);
        TalkingPerson.sprite = TalkingPerson_sp[ran];
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        if (ran == 1)
        {
            SetJudge_1_white();
        }
        if (ran == 2)
        {
            SetJudge_2_white();
        }
        if (ran == 3)
        {
            SetJudge_3_white();
        }
        if (ran == 4)
        {
            SetJudge_4_white();
        }
        // Comments here depend on the trainees' rank, not on the round. The pair for rank f starts
        // at row 2144 and each higher rank (d, c, b, a, s, ss, p) moves two rows up, ending at
        // 2158 for p. Example: rank "b" with ran2 = 0 shows row 2150. A null rank leaves the
        // previous text.
        if (AveragePoint_st == "f")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2144 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "d")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2146 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "c")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2148 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "b")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2150 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "a")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2152 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "s")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2154 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "ss")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2156 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "p")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2158 + ran2][setting_controll.lang_int]
);
        }

        Invoke("Text_13", 3.5f);
    }
    /// <summary>
    /// Second judge remark on the player's performance, chosen by rank exactly as in Text_12.
    /// </summary>
    public void Text_13()
    {
        int ran = Random.Range(1, 5);
        int ran2 = Random.Range(0, 2);
        TalkingPerson.sprite = TalkingPerson_sp[ran];
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        if (ran == 1)
        {
            SetJudge_1_white();
        }
        if (ran == 2)
        {
            SetJudge_2_white();
        }
        if (ran == 3)
        {
            SetJudge_3_white();
        }
        if (ran == 4)
        {
            SetJudge_4_white();
        }
        if (AveragePoint_st == "f")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2144 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "d")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2146 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "c")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2148 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "b")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2150 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "a")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2152 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "s")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2154 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "ss")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2156 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "p")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2158 + ran2][setting_controll.lang_int]
);
        }

        Invoke("Text_14", 3.5f);
    }
    /// <summary>
    /// Third judge remark on the player's performance, chosen by rank as in Text_12.
    /// </summary>
    public void Text_14()
    {
        int ran = Random.Range(1, 5);
        int ran2 = Random.Range(0, 2);
        TalkingPerson.sprite = TalkingPerson_sp[ran];
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        if (ran == 1)
        {
            SetJudge_1_white();
        }
        if (ran == 2)
        {
            SetJudge_2_white();
        }
        if (ran == 3)
        {
            SetJudge_3_white();
        }
        if (ran == 4)
        {
            SetJudge_4_white();
        }
        if (AveragePoint_st == "f")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2144 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "d")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2146 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "c")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2148 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "b")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2150 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "a")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2152 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "s")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2154 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "ss")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2156 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "p")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2158 + ran2][setting_controll.lang_int]
);
        }
        Invoke("Text_15", 3.5f);
    }
    /// <summary>
    /// Fourth judge remark on the player's performance, then the three fan reactions follow.
    /// </summary>
    public void Text_15()
    {
        int ran = Random.Range(1, 5);
        int ran2 = Random.Range(0, 2);
        TalkingPerson.sprite = TalkingPerson_sp[ran];
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        if (ran == 1)
        {
            SetJudge_1_white();
        }
        if (ran == 2)
        {
            SetJudge_2_white();
        }
        if (ran == 3)
        {
            SetJudge_3_white();
        }
        if (ran == 4)
        {
            SetJudge_4_white();
        }
        if (AveragePoint_st == "f")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2144 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "d")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2146 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "c")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2148 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "b")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2150 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "a")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2152 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "s")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2154 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "ss")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2156 + ran2][setting_controll.lang_int]
);
        }
        if (AveragePoint_st == "p")
        {
            TextBox.text = string.Format("{0} : {1}",
         (string)text_controll.data[2143][setting_controll.lang_int],
         (string)text_controll.data[2158 + ran2][setting_controll.lang_int]
);
        }
        Invoke("Text_15_fan_0", 3.5f);
    }
    /// <summary>
    /// First of three fan reactions. Judges are grayed and the portrait becomes a fan. ran2 in 0 to
    /// 4 selects both the fan sprite and the line from rows 2161 to 2165, and row 2160 is the
    /// speaker label.
    /// </summary>
    public void Text_15_fan_0()
    {
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        int ran2 = Random.Range(0, 5);
        TalkingPerson.sprite = TalkingPerson_fan_sp[ran2];
        TextBox.text = string.Format("{0} : {1}",
      (string)text_controll.data[2160][setting_controll.lang_int],
      (string)text_controll.data[2161 + ran2][setting_controll.lang_int]
);
        Invoke("Text_15_fan_1", 3.5f);
    }
    /// <summary>
    /// Second fan reaction. It switches note spawning into fever mode for the rest of the
    /// performance.
    /// </summary>
    public void Text_15_fan_1()
    {
        fever_i = 1;
        int ran2 = Random.Range(0, 5);
        TalkingPerson.sprite = TalkingPerson_fan_sp[ran2];
        TextBox.text = string.Format("{0} : {1}",
     (string)text_controll.data[2160][setting_controll.lang_int],
     (string)text_controll.data[2161 + ran2][setting_controll.lang_int]
     );
        Invoke("Text_15_fan_2", 3.5f);
    }
    /// <summary>
    /// Third fan reaction. It ends the player's performance and starts the fade into the results.
    /// </summary>
    public void Text_15_fan_2()
    {
        int ran2 = Random.Range(0, 5);
        TalkingPerson.sprite = TalkingPerson_fan_sp[ran2];
        TextBox.text = string.Format("{0} : {1}",
     (string)text_controll.data[2160][setting_controll.lang_int],
     (string)text_controll.data[2161 + ran2][setting_controll.lang_int]
     );



        // Clearing the flag stops the note loop. At most one already-scheduled note can still
        // appear, and the FadeOut 3.5 s later hides all notes.
        NowMyTeam = false;
        Invoke("FadeOut", 3.5f);
        Invoke("Text_16_0", 3.5f + 2.5f);
        Invoke("FadeIn", 3.5f + 1 + 1f);
        // Rounds below 100 go to the king's comment in Text_16. Round 100 goes to Text_16_100,
        // which skips it, because the kings are the opponent. No other value is handled, so a
        // round above 100 ends the chain here.
        if (broadcasting.mask_static_int < 100)
        {
            Invoke("Text_16", 3.5f + 1 + 3);
        }
        if (broadcasting.mask_static_int == 100)
        {
            Invoke("Text_16_100", 3.5f + 1 + 3);
        }
    }

    /// <summary>
    /// Runs behind the fade. It restores the title music and puts both teams and the MC back on the
    /// shared stage for the result.
    /// </summary>
    public void Text_16_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().title_sound();
        AllDuetOBJ.SetActive(true);
        MCOBJ.SetActive(true);
        MyDuetOBJ.SetActive(false);
        EmDuetOBJ.SetActive(false);
        Effects[4].SetActive(false);
    }
    /// <summary>
    /// MC line before the results in a normal round. It hands over to the kings' comment in
    /// Text_17.
    /// </summary>
    public void Text_16()
    {

        TalkingBox.SetActive(true);
        TalkingPerson.sprite = TalkingPerson_sp[0];
        TextBox.text = string.Format("MC{0} : {1}",
        (string)text_controll.data[754][setting_controll.lang_int],
        (string)text_controll.data[2166][setting_controll.lang_int]
        );
        Invoke("Text_17", 3.5f);
    }
    /// <summary>
    /// MC line for the round-100 result build-up. It goes straight to Text_18.
    /// </summary>
    public void Text_16_100()
    {

        TalkingBox.SetActive(true);
        TalkingPerson.sprite = TalkingPerson_sp[0];
        TextBox.text = string.Format("MC{0} : {1}",
        (string)text_controll.data[754][setting_controll.lang_int],
        (string)text_controll.data[2190][setting_controll.lang_int]
        );
        Invoke("Text_18", 3.5f);
    }
    /// <summary>
    /// One of the two kings comments on the round. ran picks which king's portrait shows and which
    /// row of the pair is used.
    /// </summary>
    public void Text_17()
    {
        int ran = Random.Range(0, 2);
        TalkingPerson.sprite = King_Head[ran].sprite;
        SetJudge_1_gray();
        SetJudge_2_gray();
        SetJudge_3_gray();
        SetJudge_4_gray();
        // Row pairs by round: 1–19 uses 2168/2169, each band of ten moves up by two, 70–89 shares
        // 2180/2181, and 90 or above uses 2182/2183. Example: round 25 with ran = 1 shows row
        // 2171.
        if (broadcasting.mask_static_int >= 1 && broadcasting.mask_static_int < 20)
        {
            TextBox.text = string.Format("{0} : {1}",
            (string)text_controll.data[2167][setting_controll.lang_int],
            (string)text_controll.data[2168 + ran][setting_controll.lang_int]
            );
        }
        if (broadcasting.mask_static_int >= 20 && broadcasting.mask_static_int < 30)
        {
            TextBox.text = string.Format("{0} : {1}",
            (string)text_controll.data[2167][setting_controll.lang_int],
            (string)text_controll.data[2170 + ran][setting_controll.lang_int]
            );
        }
        if (broadcasting.mask_static_int >= 30 && broadcasting.mask_static_int < 40)
        {
            TextBox.text = string.Format("{0} : {1}",
            (string)text_controll.data[2167][setting_controll.lang_int],
            (string)text_controll.data[2172 + ran][setting_controll.lang_int]
            );
        }
        if (broadcasting.mask_static_int >= 40 && broadcasting.mask_static_int < 50)
        {
            TextBox.text = string.Format("{0} : {1}",
            (string)text_controll.data[2167][setting_controll.lang_int],
            (string)text_controll.data[2174 + ran][setting_controll.lang_int]
            );
        }
        if (broadcasting.mask_static_int >= 50 && broadcasting.mask_static_int < 60)
        {
            TextBox.text = string.Format("{0} : {1}",
            (string)text_controll.data[2167][setting_controll.lang_int],
            (string)text_controll.data[2176 + ran][setting_controll.lang_int]
            );
        }
        if (broadcasting.mask_static_int >= 60 && broadcasting.mask_static_int < 70)
        {
            TextBox.text = string.Format("{0} : {1}",
            (string)text_controll.data[2167][setting_controll.lang_int],
            (string)text_controll.data[2178 + ran][setting_controll.lang_int]
            );
        }
        if (broadcasting.mask_static_int >= 70 && broadcasting.mask_static_int < 90)
        {
            TextBox.text = string.Format("{0} : {1}",
            (string)text_controll.data[2167][setting_controll.lang_int],
            (string)text_controll.data[2180 + ran][setting_controll.lang_int]
            );
        }
        if (broadcasting.mask_static_int >= 90)
        {
            TextBox.text = string.Format("{0} : {1}",
            (string)text_controll.data[2167][setting_controll.lang_int],
            (string)text_controll.data[2182 + ran][setting_controll.lang_int]
            );
        }
        Invoke("Text_18", 3.5f);
    }


    /// <summary>
    /// Build-up to the result. It hides MC_effect and turns on effects 0 and 3 while the MC speaks
    /// row 2184. Text_19 adds row 2185 before the scores are shown.
    /// </summary>
    public void Text_18()
    {
        MC_effect.SetActive(false);
        TalkingPerson.sprite = TalkingPerson_sp[0];
        TextBox.text = string.Format("MC{0} : {1}",
          (string)text_controll.data[754][setting_controll.lang_int],
          (string)text_controll.data[2184][setting_controll.lang_int]
          );
        Effects[0].SetActive(true);
        Effects[3].SetActive(true);
        Invoke("Text_19", 3.5f);
    }
    public void Text_19()
    {
        TalkingPerson.sprite = TalkingPerson_sp[0];
        TextBox.text = string.Format("MC{0} : {1}",
          (string)text_controll.data[754][setting_controll.lang_int],
          (string)text_controll.data[2185][setting_controll.lang_int]
          );
        Invoke("Text_20", 3.5f);
    }
    /// <summary>
    /// Decides and presents the outcome by comparing BasicPoint and EmBasicPoint. The three ifs are
    /// checked in order, so the tie bonus in the last branch cannot also trigger the win branch
    /// above it.
    /// </summary>
    public void Text_20()
    {

        Effects[0].SetActive(false);
        Effects[3].SetActive(false);
        ResultTEXTObj.SetActive(true);
        TalkingPerson.sprite = TalkingPerson_sp[0];
        // Player win: victory sound, win effects 1 and 2, the player's lights, and the opposing
        // shared-stage images dimmed to gray 115. Both loops are fixed at 2 body entries and 4 arm
        // entries, so the arrays must hold at least that many.
        if (BasicPoint > EmBasicPoint)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
            TextBox.text = string.Format("MC{0} : {1}",
            (string)text_controll.data[754][setting_controll.lang_int],
            idolmask_name[0] + "&" + idolmask_name[1] + (string)text_controll.data[2186][setting_controll.lang_int]
            );
            Effects[1].SetActive(true);
            Effects[2].SetActive(true);
            for (int i = 0; i < 2; i++)
            {
                me_light[i].SetActive(true);
                All_Em_Head[i].color = new Color32(115, 115, 115, 255);
                All_Em_Clo[i].color = new Color32(115, 115, 115, 255);
                All_Em_Leg1[i].color = new Color32(115, 115, 115, 255);
                All_Em_Leg2[i].color = new Color32(115, 115, 115, 255);
            }
            for (int i = 0; i < 4; i++)
            {
                All_Em_arms[i].color = new Color32(115, 115, 115, 255);
            }
            ResultSt = "win";
        }
        // Player loss: fail sound, the opposing name announced with the same winner row 2186, the
        // opposing lights, and the player's shared-stage images dimmed.
        if (BasicPoint < EmBasicPoint)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
            if (broadcasting.mask_static_int == 100)
            {

                TextBox.text = string.Format("MC{0} : {1}",
              (string)text_controll.data[754][setting_controll.lang_int],
              (string)text_controll.data[2167][setting_controll.lang_int] + (string)text_controll.data[2186][setting_controll.lang_int]
              );
            }
            else
            {

                TextBox.text = string.Format("MC{0} : {1}",
              (string)text_controll.data[754][setting_controll.lang_int],
              enemymask_name[0] + "&" + enemymask_name[1] + (string)text_controll.data[2186][setting_controll.lang_int]
              );
            }
            for (int i = 0; i < 2; i++)
            {
                em_light[i].SetActive(true);
                All_Me_Head[i].color = new Color32(115, 115, 115, 255);
                All_Me_Clo[i].color = new Color32(115, 115, 115, 255);
                All_Me_Leg1[i].color = new Color32(115, 115, 115, 255);
                All_Me_Leg2[i].color = new Color32(115, 115, 115, 255);
            }
            for (int i = 0; i < 4; i++)
            {
                All_Me_arms[i].color = new Color32(115, 115, 115, 255);
            }
            ResultSt = "lose";
        }
        // A tie counts as a player win. BasicPoint is raised by one so the displayed score ends up
        // higher. Example: 25 against 25 is shown as 26 against 25, announced with row 2187.
        if (BasicPoint == EmBasicPoint)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
            BasicPoint += 1;
            TextBox.text = string.Format("MC{0} : {1}",
           (string)text_controll.data[754][setting_controll.lang_int],
           idolmask_name[0] + "&" + idolmask_name[1] + (string)text_controll.data[2187][setting_controll.lang_int]
           );
            Effects[1].SetActive(true);
            Effects[2].SetActive(true);
            for (int i = 0; i < 2; i++)
            {
                me_light[i].SetActive(true);
                All_Em_Head[i].color = new Color32(115, 115, 115, 255);
                All_Em_Clo[i].color = new Color32(115, 115, 115, 255);
                All_Em_Leg1[i].color = new Color32(115, 115, 115, 255);
                All_Em_Leg2[i].color = new Color32(115, 115, 115, 255);
            }
            for (int i = 0; i < 4; i++)
            {
                All_Em_arms[i].color = new Color32(115, 115, 115, 255);
            }
            ResultSt = "win";
        }
        // Moves the round label up to make room for the two score labels filled below.
        Round_t.transform.localPosition = new Vector3(0, 354, 0);
        Point_t.text = string.Format(BasicPoint + "");
        Em_Point_t.text = string.Format(EmBasicPoint + "");



        Invoke("Text_21", 3.5f);
    }
    /// <summary>
    /// MC line from row 2191 before the teams react to the result.
    /// </summary>
    public void Text_21()
    {
        TextBox.text = string.Format("MC{0} : {1}",
          (string)text_controll.data[754][setting_controll.lang_int],
          (string)text_controll.data[2191][setting_controll.lang_int]
          );
        Invoke("Text_22", 3.5f);
    }
    /// <summary>
    /// The winning side reacts. ran picks one of the reaction rows 2192 to 2194, and ran2 picks
    /// which of the two winners speaks.
    /// </summary>
    public void Text_22()
    {
        int ran = Random.Range(0, 3);
        if (ResultSt == "win")
        {
            int ran2 = Random.Range(0, 2);
            TalkingPerson.sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + idolmask[ran2]);
            TextBox.text = string.Format("{0} : {1}",
             idolmask_name[ran2],
             (string)text_controll.data[2192 + ran][setting_controll.lang_int]
             );
        }
        // On a loss the speaker comes from the opposing side: a king portrait with the king title
        // at round 100, otherwise one of the opposing idols by portrait and name.
        if (ResultSt == "lose")
        {
            int ran2 = Random.Range(0, 2);
            if (broadcasting.mask_static_int == 100)
            {
                TalkingPerson.sprite = King_Head[ran2].sprite;
            }
            else
            {
                TalkingPerson.sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + enemymask[ran2]);
            }
            if (broadcasting.mask_static_int == 100)
            {
                TextBox.text = string.Format("{0} : {1}",
                (string)text_controll.data[2167][setting_controll.lang_int],
                (string)text_controll.data[2192 + ran][setting_controll.lang_int]
                );
            }
            else
            {
                TextBox.text = string.Format("{0} : {1}",
             enemymask_name[ran2],
             (string)text_controll.data[2192 + ran][setting_controll.lang_int]
             );
            }



        }
        // Only a win at round 100 takes the special closing line in Text_23_100. Every other
        // outcome uses Text_23.
        if (broadcasting.mask_static_int < 100)
        {
            Invoke("Text_23", 3.5f);
        }
        if (broadcasting.mask_static_int == 100)
        {
            if (ResultSt == "lose")
            {
                Invoke("Text_23", 3.5f);
            }
            if (ResultSt == "win")
            {
                Invoke("Text_23_100", 3.5f);
            }
        }
    }
    /// <summary>
    /// MC closing line, row 2195, before the result panel.
    /// </summary>
    public void Text_23()
    {
        TalkingPerson.sprite = TalkingPerson_sp[0];
        TextBox.text = string.Format("MC{0} : {1}",
        (string)text_controll.data[754][setting_controll.lang_int],
        (string)text_controll.data[2195][setting_controll.lang_int]
        );
        Invoke("Text_24", 3.5f);
    }
    /// <summary>
    /// Closing line for beating the kings: row 2196 is placed in front of the usual closing row
    /// 2195.
    /// </summary>
    public void Text_23_100()
    {
        TalkingPerson.sprite = TalkingPerson_sp[0];
        TextBox.text = string.Format("MC{0} : {1}",
        (string)text_controll.data[754][setting_controll.lang_int],
        (string)text_controll.data[2196][setting_controll.lang_int] + (string)text_controll.data[2195][setting_controll.lang_int]
        );
        Invoke("Text_24", 3.5f);
    }
    /// <summary>
    /// Fills and opens the result panel: the reward for this round, the win or loss text and
    /// buttons, and the two trainees' outfits.
    /// </summary>
    public void Text_24()
    {
        Title_t.text = string.Format("{0}", (string)text_controll.data[1766][setting_controll.lang_int] + (string)text_controll.data[1363][setting_controll.lang_int]);
        // Reward by round: each block of ten rounds adds one, so 1–10 pays 1, 35 pays 4 and 91–99
        // pays 10. Round 100 pays 20. A round outside 1 to 100 matches nothing and leaves
        // Reward_Emerald at its previous value.
        if (broadcasting.mask_static_int >= 1 && broadcasting.mask_static_int <= 10)
        {
            Reward_Emerald = 1;
        }
        if (broadcasting.mask_static_int > 10 && broadcasting.mask_static_int <= 20)
        {
            Reward_Emerald = 2;
        }
        if (broadcasting.mask_static_int > 20 && broadcasting.mask_static_int <= 30)
        {
            Reward_Emerald = 3;
        }
        if (broadcasting.mask_static_int > 30 && broadcasting.mask_static_int <= 40)
        {
            Reward_Emerald = 4;
        }
        if (broadcasting.mask_static_int > 40 && broadcasting.mask_static_int <= 50)
        {
            Reward_Emerald = 5;
        }
        if (broadcasting.mask_static_int > 50 && broadcasting.mask_static_int <= 60)
        {
            Reward_Emerald = 6;
        }
        if (broadcasting.mask_static_int > 60 && broadcasting.mask_static_int <= 70)
        {
            Reward_Emerald = 7;
        }
        if (broadcasting.mask_static_int > 70 && broadcasting.mask_static_int <= 80)
        {
            Reward_Emerald = 8;
        }
        if (broadcasting.mask_static_int > 80 && broadcasting.mask_static_int <= 90)
        {
            Reward_Emerald = 9;
        }
        if (broadcasting.mask_static_int > 90 && broadcasting.mask_static_int <= 99)
        {
            Reward_Emerald = 10;
        }
        if (broadcasting.mask_static_int == 100)
        {
            Reward_Emerald = 20;
        }
        // "n0" formats the reward with group separators and no decimals.
        Amerald_t.text = string.Format("{0:n0}", Reward_Emerald);
        // A win shows the reward button and hides the tears. The body text is row 2188, or 2215 at
        // round 100. A loss shows only the fail button, row 2189 and both tear objects.
        if (ResultSt == "win")
        {
            EmeraldBtn.SetActive(true);
            FailBtn.SetActive(false);
            if (broadcasting.mask_static_int < 100)
            {
                Content_t.text = string.Format("{0}", (string)text_controll.data[2188][setting_controll.lang_int]);
            }
            if (broadcasting.mask_static_int == 100)
            {
                Content_t.text = string.Format("{0}", (string)text_controll.data[2215][setting_controll.lang_int]);
            }
            Tear[0].SetActive(false);
            Tear[1].SetActive(false);
        }
        if (ResultSt == "lose")
        {
            EmeraldBtn.SetActive(false);
            FailBtn.SetActive(true);
            Content_t.text = string.Format("{0}", (string)text_controll.data[2189][setting_controll.lang_int]);
            Tear[0].SetActive(true);
            Tear[1].SetActive(true);
        }
        // Dresses the panel's two figures to match the selected trainees' current outfits, using
        // the same Selected_N IDs read in Start.
        for (int i = 0; i < 2; i++)
        {
            Selected_N[i] = PlayerPrefs.GetString("Kmask_selectID_N_" + i);
            HairID = PlayerPrefs.GetString("IdolHair" + Selected_N[i]);
            CloID = PlayerPrefs.GetString("IdolClo" + Selected_N[i]);
            // Default outfit IDs come from static tables indexed by the numeric trainee ID.
            // int.Parse throws if the saved ID is not a number.
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Selected_N[i])];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Selected_N[i])];
            NewHairID = PlayerPrefs.GetString("NewHair" + Selected_N[i]);
            NewCloID = PlayerPrefs.GetString("NewClo" + Selected_N[i]);
            // A trainee still in the default hair uses the trainee hair sprite with suffix _b. Any
            // other hair loads NewHairID from the idol hair folder, not the saved HairID.
            if (BasicHairID == HairID)
            {
                Hair[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
            }
            else
            {
                Hair[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }
            // The same rule applies to clothing. Body and both legs come from one outfit ID, the
            // body with suffix _a and both legs with _d.
            if (BasicCloID == CloID)
            {
                Clo[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
                Leg1[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
                Leg2[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            }
            else
            {
                Clo[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
                Leg1[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
                Leg2[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            }
        }
        ResultPanel.SetActive(true);
    }
    /// <summary>
    /// Result and king panels with their buttons, texts and figure images. They are filled in
    /// Text_24 and OpenKingPanel.
    /// </summary>
    public GameObject ResultPanel;
    public GameObject KingPanel;
    public GameObject EmeraldBtn;
    public GameObject FailBtn;
    public GameObject[] Tear;
    public Image[] Hair;
    public Image[] Clo;
    public Image[] Leg1;
    public Image[] Leg2;
    public Text Title_t;
    public Text Content_t;
    public Text Amerald_t;
    /// <summary>
    /// Reward computed in Text_24 and paid out by Btn_getEmeralds. It starts at 0 for each new
    /// stage object.
    /// </summary>
    int Reward_Emerald;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    string HairID;
    string CloID;
    string SpHairID;
    string SpCloID;
    /// <summary>
    /// Pays the reward after a win, then either moves on to the next round and closes the stage, or
    /// at round 100 opens the king panel and resets the round.
    /// </summary>
    public void Btn_getEmeralds()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The reward is added to the x_mas_point value stored in PlayerPrefs, starting from the
        // saved value. The result is saved back and mirrored in the static field.
        event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
        event_x_mas.x_mas_point += Reward_Emerald;
        PlayerPrefs.SetInt("x_mas_point", event_x_mas.x_mas_point);
        // The item package object must exist, because the lookup is not null-checked. The hair and
        // clothing package is refreshed only when an object named "potin" is active.
        GameObject.Find("cash_sell_itempackage_2(Clone)").GetComponent<cash_sell_itempakage_2>().x_mas_point_renew();
        if (GameObject.Find("potin"))
        {
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().x_mas_point_renew();
        }

        // Below round 100 the round advances by one, is saved, and SetEnd closes the stage right
        // away.
        if (broadcasting.mask_static_int < 100)
        {
            broadcasting.mask_static_int++;
            PlayerPrefs.SetInt("mask_static_int", broadcasting.mask_static_int);
            SetEnd();
        }
        else if (broadcasting.mask_static_int == 100)
        {
            // After beating the kings the player's pair is saved as the new kings, and the round
            // is reset to 1 and saved. SetEnd is not called on this path, so the stage stays open
            // with the king panel on top.
            OpenKingPanel();
            broadcasting.mask_static_int = 1;
            PlayerPrefs.SetInt("mask_static_int", broadcasting.mask_static_int);

        }

    }
    /// <summary>
    /// Closes the stage without paying any reward. It plays the button sound, then runs the same
    /// SetEnd teardown.
    /// </summary>
    public void BtnExit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        SetEnd();
    }
    /// <summary>
    /// Tears the stage down. It updates saved progress counters, spends 50 apples, removes the
    /// broadcasting object, shows the scene that Start hid again, resumes the main song and
    /// destroys this object.
    /// </summary>
    public void SetEnd()
    {
        // Two linked counters. Heart_Mask_Am rises by one per finished stage until it reaches
        // broadcasting.FullAmount. On the next stage Writer_Mask_L goes up by one and the amount
        // restarts at 1. Example: with FullAmount 5 and a saved amount of 5, the result is level +
        // 1 and amount 1.
        int Com_N = PlayerPrefs.GetInt("Writer_Mask_L", 0);
        float Com_A = PlayerPrefs.GetFloat("Heart_Mask_Am", 0);

        if (Com_A < broadcasting.FullAmount)
        {
            Com_A += 1;
        }
        else
        {
            Com_N += 1;
            Com_A = 0;
            Com_A += 1;
        }
        PlayerPrefs.SetInt("Writer_Mask_L", Com_N);
        PlayerPrefs.SetFloat("Heart_Mask_Am", Com_A);
        // Flag saved when a contest stage is finished.
        PlayerPrefs.SetInt("Kmask_end", 1);
        // The apple count is reloaded from PlayerPrefs before 50 is taken off. The result is
        // saved, and BM_Controll is called with the static value already updated.
        CITY_controll.apple_int = PlayerPrefs.GetInt("apple_int");
        CITY_controll.apple_int -= 50;
        PlayerPrefs.SetInt("apple_int", CITY_controll.apple_int);
        CITY_controll.BM_Controll();
        Destroy(GameObject.Find("broadcasting(Clone)"));
        if (Move_notifi.NowPLACE == 0)
        {
            Main_controll.OFFICE_OBj.SetActive(true);
        }
        // GameObject.Find does not return inactive objects, so the hidden idol home is found by
        // name among Office_Parent's children.
        if (Move_notifi.NowPLACE == 1)
        {
            foreach (Transform trans in GameObject.Find("Office_Parent").transform)
            {
                if (trans.name == "IDOLHOME(Clone)")
                {
                    trans.gameObject.SetActive(true);
                }
            }
        }
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
        // Destroying this object also cancels any Invoke calls still pending on it.
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Crowns the player's pair after a round-100 win. It fills the king panel with their sprites,
    /// saves them as kings and counts the title for each selected trainee.
    /// </summary>
    public void OpenKingPanel()
    {
        Title_t_k.text = string.Format("{0}", (string)text_controll.data[1766][setting_controll.lang_int] + (string)text_controll.data[1363][setting_controll.lang_int]);
        Content_t_k.text = string.Format("{0}", (string)text_controll.data[2216][setting_controll.lang_int]);
        for (int i = 0; i < 2; i++)
        {
            // Copies the solo duet sprites, so the panel shows the player's idols in the same
            // parts and order.
            Hair_k[i].sprite = Me_Head[i].sprite;
            Clo_k[i].sprite = Me_Clo[i].sprite;
            Leg1_k[i].sprite = Me_Leg1[i].sprite;
            Leg2_k[i].sprite = Me_Leg2[i].sprite;
        }
        // These IDs become the kings for future stages. SetImage loads them as king portraits and
        // excludes them from random picks, and the next round-100 opponent is this pair.
        PlayerPrefs.SetString("Kmask_King_N_0", idolmask[0] + "");
        PlayerPrefs.SetString("Kmask_King_N_1", idolmask[1] + "");
        for (int i = 0; i < 2; i++)
        {
            // This local shadows the Selected_N field. The title count is stored per selected
            // trainee ID, not per idol ID.
            string Selected_N = PlayerPrefs.GetString("Kmask_selectID_N_" + i);
            int K_Count = PlayerPrefs.GetInt("KingOfMask" + Selected_N, 0);
            K_Count += 1;
            PlayerPrefs.SetInt("KingOfMask" + Selected_N, K_Count);
        }
        KingPanel.SetActive(true);
    }

    /// <summary>
    /// Turns AveragePoint into a rank letter and a random player base score, then draws the
    /// opposing score from the band for the current round. Random.Range with ints excludes the
    /// upper bound.
    /// </summary>
    public void GetAverageRank()
    {
        // Ranks by AveragePoint: under 1000 is f (0–4), then d (5–9), c (10–14), b (15–19), a
        // (20–29), s (30–49) and ss (50–64), with 10,000,000,000 or more giving p (65–84). A
        // negative average matches no band, and BasicPoint keeps its static value.
        if ((AveragePoint >= 0) && (AveragePoint < 1000))
        {
            AveragePoint_st = "f";
            BasicPoint = Random.Range(0, 5);
        }
        if ((AveragePoint >= 1000) && (AveragePoint < 30000))
        {
            AveragePoint_st = "d";
            BasicPoint = Random.Range(5, 10);
        }
        if ((AveragePoint >= 30000) && (AveragePoint < 200000))
        {
            AveragePoint_st = "c";
            BasicPoint = Random.Range(10, 15);
        }
        if ((AveragePoint >= 200000) && (AveragePoint < 3000000))
        {
            AveragePoint_st = "b";
            BasicPoint = Random.Range(15, 20);
        }
        if ((AveragePoint >= 3000000) && (AveragePoint < 20000000))
        {
            AveragePoint_st = "a";
            BasicPoint = Random.Range(20, 30);
        }
        if ((AveragePoint >= 20000000) && (AveragePoint < 200000000))
        {
            AveragePoint_st = "s";
            BasicPoint = Random.Range(30, 50);
        }
        if ((AveragePoint >= 200000000) && (AveragePoint < 10000000000))
        {
            AveragePoint_st = "ss";
            BasicPoint = Random.Range(50, 65);
        }
        if ((AveragePoint >= 10000000000))
        {
            AveragePoint_st = "p";
            BasicPoint = Random.Range(65, 85);
        }
        // Opposing score by round: 1–9 draws 20–39, 10–19 draws 40–49, 20–29 draws 50–59, and from
        // 30 each band of ten adds five, up to 95–99 for round 100 and above. Example: at round 35
        // with rank "a" the player has 20–29 against 60–64.
        if (broadcasting.mask_static_int >= 1 && broadcasting.mask_static_int < 10)
        {
            EmBasicPoint = Random.Range(20, 40);
        }
        if (broadcasting.mask_static_int >= 10 && broadcasting.mask_static_int < 20)
        {
            EmBasicPoint = Random.Range(40, 50);
        }
        if (broadcasting.mask_static_int >= 20 && broadcasting.mask_static_int < 30)
        {
            EmBasicPoint = Random.Range(50, 60);
        }
        if (broadcasting.mask_static_int >= 30 && broadcasting.mask_static_int < 40)
        {
            EmBasicPoint = Random.Range(60, 65);
        }
        if (broadcasting.mask_static_int >= 40 && broadcasting.mask_static_int < 50)
        {
            EmBasicPoint = Random.Range(65, 70);
        }
        if (broadcasting.mask_static_int >= 50 && broadcasting.mask_static_int < 60)
        {
            EmBasicPoint = Random.Range(70, 75);
        }
        if (broadcasting.mask_static_int >= 60 && broadcasting.mask_static_int < 70)
        {
            EmBasicPoint = Random.Range(75, 80);
        }
        if (broadcasting.mask_static_int >= 70 && broadcasting.mask_static_int < 80)
        {
            EmBasicPoint = Random.Range(80, 85);
        }
        if (broadcasting.mask_static_int >= 80 && broadcasting.mask_static_int < 90)
        {
            EmBasicPoint = Random.Range(85, 90);
        }
        if (broadcasting.mask_static_int >= 90 && broadcasting.mask_static_int < 100)
        {
            EmBasicPoint = Random.Range(90, 95);
        }
        if (broadcasting.mask_static_int >= 100)
        {
            EmBasicPoint = Random.Range(95, 100);
        }
       }
    /// <summary>
    /// King panel figure images and texts filled in OpenKingPanel.
    /// </summary>
    public Image[] Hair_k;
    public Image[] Clo_k;
    public Image[] Leg1_k;
    public Image[] Leg2_k;
    public Text Title_t_k;
    public Text Content_t_k;
    /// <summary>
    /// Saved king IDs as strings. They are parsed with int.Parse during random picks, so a saved
    /// value that is not a number throws.
    /// </summary>
    string Kmask_King_N_0;
    string Kmask_King_N_1;
    /// <summary>
    /// Loads the king portraits, then fixes the player's pair and the opposing pair. Both are drawn
    /// from IDs 0 to 20 and must differ from each other and from the kings. At round 100 the
    /// opponents are the kings themselves.
    /// </summary>
    public void SetImage()
    {
        // The defaults match the ones Start writes, so the IDs are the same whether or not Start's
        // write has happened.
        Kmask_King_N_0 = PlayerPrefs.GetString("Kmask_King_N_0", "21");
        Kmask_King_N_1 = PlayerPrefs.GetString("Kmask_King_N_1", "22");
        King_Head[0].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + Kmask_King_N_0);
        King_Head[1].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + Kmask_King_N_1);
        // At round 100 the opposing clothing, both solo and shared, uses the KmaskKing_clo sprite.
        if (broadcasting.mask_static_int == 100)
        {
            for (int i = 0; i < 2; i++)
            {
                Em_Clo[i].sprite = Resources.Load<Sprite>("KmaskKing_clo");
                All_Em_Clo[i].sprite = Resources.Load<Sprite>("KmaskKing_clo");
            }

        }
        Debug.Log("Kmask_King_N_0==" + Kmask_King_N_0);
        // The player's pair is drawn only in round 1 and saved as MyMask_0 and MyMask_1. Later
        // rounds reuse the saved pair, which reads as 0 if the keys were never written.
        if (broadcasting.mask_static_int == 1)
        {
            // Draws until two distinct IDs are found. The first if adds an ID when the list is
            // empty. In that same pass the second if sees idolmask[0] == ran and adds nothing, so
            // one draw cannot fill both slots.
            while (true)
            {
                int ran = Random.Range(0, 21);
                if ((idolmask.Count < 1) && (int.Parse(Kmask_King_N_0) != ran) && (int.Parse(Kmask_King_N_1) != ran))
                {
                    idolmask.Add(ran);
                }
                if ((idolmask.Count > 0) && (idolmask[0] != ran) && (int.Parse(Kmask_King_N_0) != ran) && (int.Parse(Kmask_King_N_1) != ran))
                {
                    idolmask.Add(ran);
                    break;
                }
            }

            for (int i = 0; i < 2; i++)
            {
                Me_Head[i].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + idolmask[i]);
                All_Me_Head[i].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + idolmask[i]);
                // Idol names sit at data_produname rows 74 onward. ID 5, for example, reads row
                // 79.
                idolmask_name[i] = text_controll.data_produname[74 + idolmask[i]][setting_controll.lang_int].ToString();
            }
            PlayerPrefs.SetInt("MyMask_0", idolmask[0]);
            PlayerPrefs.SetInt("MyMask_1", idolmask[1]);
        }
        else
        {
            int MyMask_0 = PlayerPrefs.GetInt("MyMask_0");
            idolmask.Add(MyMask_0);
            int MyMask_1 = PlayerPrefs.GetInt("MyMask_1");
            idolmask.Add(MyMask_1);
            for (int i = 0; i < 2; i++)
            {
                Me_Head[i].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + idolmask[i]);
                All_Me_Head[i].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + idolmask[i]);
                idolmask_name[i] = text_controll.data_produname[74 + idolmask[i]][setting_controll.lang_int].ToString();
            }
        }
        // The opposing pair is drawn fresh every round below 100, with the same two-step loop. The
        // extra condition enemymask[0] != ran keeps the pair distinct.
        if (broadcasting.mask_static_int < 100)
        {
            while (true)
            {
                int ran = Random.Range(0, 21);
                if ((idolmask[0] != ran) && (idolmask[1] != ran) && (enemymask.Count < 1) && (int.Parse(Kmask_King_N_0) != ran) && (int.Parse(Kmask_King_N_1) != ran))
                {
                    enemymask.Add(ran);
                }
                if ((idolmask[0] != ran) && (idolmask[1] != ran) && (enemymask.Count > 0) && (int.Parse(Kmask_King_N_0) != ran) && (int.Parse(Kmask_King_N_1) != ran) && enemymask[0] != ran)
                {
                    enemymask.Add(ran);
                    break;
                }
            }
            for (int i = 0; i < 2; i++)
            {
                Em_Head[i].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + enemymask[i]);
                All_Em_Head[i].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + enemymask[i]);
                enemymask_name[i] = text_controll.data_produname[74 + enemymask[i]][setting_controll.lang_int].ToString();
            }

        }
        // At round 100 both opposing slots show the king portraits and both names read the king
        // title from row 2167.
        if (broadcasting.mask_static_int == 100)
        {
            Em_Head[0].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + Kmask_King_N_0);
            All_Em_Head[0].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + Kmask_King_N_0);
            enemymask_name[0] = (string)text_controll.data[2167][setting_controll.lang_int];
            Em_Head[1].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + Kmask_King_N_1);
            All_Em_Head[1].sprite = Resources.Load<Sprite>("Character/Idols/Broad_hair/" + Kmask_King_N_1);
            enemymask_name[1] = (string)text_controll.data[2167][setting_controll.lang_int];
        }
    }



    /// <summary>
    /// Brightens every Image under Judge_0 to full white to mark the judge who is speaking. A child
    /// without an Image makes GetComponent return null and the color assignment throws.
    /// </summary>
    public void SetJudge_1_white()
    {
        foreach (Transform trans in Judge_0.transform)
        {
            trans.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }
    /// <summary>
    /// Dims every Image under Judge_0 to gray 115, the same tint Text_20 uses on the losing team.
    /// </summary>
    public void SetJudge_1_gray()
    {
        foreach (Transform trans in Judge_0.transform)
        {
            trans.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
        }
    }
    /// <summary>
    /// Brightens the second judge group, Judge_1.
    /// </summary>
    public void SetJudge_2_white()
    {
        foreach (Transform trans in Judge_1.transform)
        {
            trans.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }
    /// <summary>
    /// Dims the second judge group, Judge_1.
    /// </summary>
    public void SetJudge_2_gray()
    {
        foreach (Transform trans in Judge_1.transform)
        {
            trans.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
        }
    }
    /// <summary>
    /// Brightens the third judge group, Judge_2.
    /// </summary>
    public void SetJudge_3_white()
    {
        foreach (Transform trans in Judge_2.transform)
        {
            trans.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }
    /// <summary>
    /// Dims the third judge group, Judge_2.
    /// </summary>
    public void SetJudge_3_gray()
    {
        foreach (Transform trans in Judge_2.transform)
        {
            trans.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
        }
    }
    /// <summary>
    /// Brightens the fourth judge group, Judge_3.
    /// </summary>
    public void SetJudge_4_white()
    {
        foreach (Transform trans in Judge_3.transform)
        {
            trans.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }
    /// <summary>
    /// Dims the fourth judge group, Judge_3.
    /// </summary>
    public void SetJudge_4_gray()
    {
        foreach (Transform trans in Judge_3.transform)
        {
            trans.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
        }
    }
}
