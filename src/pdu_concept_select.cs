/*
 * Runs a concept-assignment scene in which 35 ranked trainees are split into four concepts (cool,
 * cute, pretty and sexy) of at most nine members each. Start reads the ranking from PlayerPrefs
 * and prepares the player's own trainee name and hair. A chain of Invoke calls then plays scripted
 * dialogue from talk_box_1 through talk_box_8. From talk_box_9 on, a turn loop walks the ranking
 * from the last entry to the first: talk_box_9 shows whose turn it is, then talk_box_10 either
 * opens the selection panel for the player's trainee or lets concept_board place another trainee
 * at random, and the btn_ handlers place the player's trainee. Each placement writes the ranking
 * entry to a PlayerPrefs team key and increments one of four static counters; once all 35 are
 * placed, _end saves the counts and replaces this object with the pdu_stage2 prefab.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Turn state lives in instance fields, while the four concept counters and my_concept are static,
/// so they keep their values after _end destroys this object.
/// </summary>
public class pdu_concept_select : MonoBehaviour
{
    public Text info_text;
    public Text talk_box_text;
    public Text My_talk_t;

    /// <summary>
    /// Intro panel, shown from Start and hidden in talk_box_8 just before the turn loop begins.
    /// </summary>
    public GameObject Panel;
    public GameObject panel_2;

    /// <summary>
    /// Main dialogue box, toggled by the talk_box_ steps and hidden while the player chooses.
    /// </summary>
    public GameObject talk_box;
    public GameObject talk_box_head;

    /// <summary>
    /// Secondary box whose texts are filled at random in talk_box_4 and talk_box_7.
    /// </summary>
    public GameObject talk_box_b2;

    /// <summary>
    /// Indexed by the matching concept counter, so each array needs at least nine entries; slot k
    /// receives the k-th trainee placed in that concept.
    /// </summary>
    public GameObject[] p_head_cool;
    public GameObject[] p_head_cute;
    public GameObject[] p_head_pretty;
    public GameObject[] p_head_sexy;
    /// <summary>
    /// Name labels, indexed the same way as the head arrays and written as name plus "(rank
    /// letter)".
    /// </summary>
    public Text[] p_name_text_cool;
    public Text[] p_name_text_cute;
    public Text[] p_name_text_pretty;
    public Text[] p_name_text_sexy;

    /// <summary>
    /// Background heads; extra_head_check2 reads indexes 0 to 7, so this array needs at least eight
    /// entries.
    /// </summary>
    public GameObject[] head;
    /// <summary>
    /// leg2 is indexed inside the loop over leg1, so leg2 must be at least as long as leg1.
    /// </summary>
    public GameObject[] clo;
    public GameObject[] leg1;
    public GameObject[] leg2;

    /// <summary>
    /// Slot objects per concept, activated one by one as that concept's counter advances.
    /// </summary>
    public GameObject[] p_cool_obj;
    public GameObject[] p_cute_obj;
    public GameObject[] p_pretty_obj;
    public GameObject[] p_sexy_obj;
    public Text[] talk_box2_text;

    /// <summary>
    /// me_obj and me_head show the trainee whose turn it currently is.
    /// </summary>
    public GameObject me_obj;
    public GameObject me_head;
    public GameObject real_me_head;//내 인상 headImage
    public GameObject real_me_obj;
    /// <summary>
    /// Numbering counter for extra_head_check; it starts at 0 and is incremented before each use.
    /// </summary>
    int head_int;
    /// <summary>
    /// Suffix counter for replacement heads in extra_head_check2; Start sets it to 7, and it wraps
    /// to 0 once it reaches 35.
    /// </summary>
    int me_head_int;

    public Text selec_text;

    int real_me_int;

    /// <summary>
    /// Each entry is "rankDigit/number/name", trimmed to three fields in Start; an empty name marks
    /// the player's own trainee.
    /// </summary>
    public List<string> Pdu_Rank_Info = new List<string>();
    /// <summary>
    /// Starts at the list count and is decremented in talk_box_9 before use, so it then holds the
    /// index of the current turn's entry.
    /// </summary>
    int Turn_N;//순번
    int Select_Times;//순번 횟수

    /// <summary>
    /// Hair ids of the player's own trainee, looked up in Start from the saved trainee number.
    /// </summary>
    string BasicHairID;
    string NewHairID;
    string HairID;
    string SpHairID;

    /// <summary>
    /// Localized name of the player's trainee, used in the btn_ handlers' labels.
    /// </summary>
    string myName;
    /// <summary>
    /// Concept the player picked: 1 cool, 2 cute, 3 pretty, 4 sexy; only the btn_ handlers set it.
    /// </summary>
    public static int my_concept;
    public Text title_text;

    /// <summary>
    /// Number of trainees placed in each concept; each is capped at nine, and together they reach
    /// 35 when the scene ends.
    /// </summary>
    public static int cool_p;
    public static int cute_p;
    public static int pretty_p;
    public static int sexy_p;

    /// <summary>
    /// "Concept full" notice, shown for 2 s when the player picks a concept that already holds nine
    /// trainees.
    /// </summary>
    public GameObject full_obj;
    public Text full_text;

    /// <summary>
    /// The first four entries are the concept buttons, disabled once the player has placed their
    /// trainee.
    /// </summary>
    public Button[] Buttons;

    /// <summary>
    /// Kept as a field, so when the rank digit matches no case the label reuses the previous
    /// letter.
    /// </summary>
    string Rank;
    string ran_s;

    /// <summary>
    /// Concept selection panel, opened by my_turn_1 and closed by my_turn_2.
    /// </summary>
    public GameObject select_panel;
    /// <summary>
    /// Fade overlay, hidden in Start and played by FadeOut before _end.
    /// </summary>
    public Animator Black;

    /// <summary>
    /// Numbers the background heads from broadcasting/pdu_hair, with prefix m_ when pdu_N is 2 and
    /// w_ otherwise. Because head_int starts at 0 and is incremented first, eight heads get
    /// suffixes 1 to 8. A second call would continue from where head_int stopped.
    /// </summary>
    public void extra_head_check()
    {
        for (int i = 0; i < head.Length; i++)
        {
            if (broadcasting.pdu_N == 2)
            {
                head_int++;
                string a = head_int.ToString();
                head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_{0}", a));
            }
            else
            {
                head_int++;
                string b = head_int.ToString();
                head[i].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_{0}", b));
            }
        }

    }
    /// <summary>
    /// Replaces each background head that shows the same Sprite as me_head, so the current
    /// trainee's face does not also appear in the background. Every match takes the next suffix
    /// from me_head_int; for example, with me_head_int at 7 a match on head[3] loads m_8 (or w_8)
    /// and leaves the counter at 8.
    /// </summary>
    public void extra_head_check2()
    {
        Debug.LogFormat("!ASFSDSGS");

        // The wrap is checked only once at the top, so several matches in one call can push the
        // counter past 35 before the next call resets it.
        if (me_head_int == 35)
        {
            me_head_int = 0;
        }

        // Sprites are compared by object identity, so a match means both Image components hold the
        // same Sprite object.
        if (me_head.GetComponent<Image>().sprite == head[0].GetComponent<Image>().sprite)
        {
            me_head_int++;
            string a = me_head_int.ToString();
            if (broadcasting.pdu_N == 2)
            {
                head[0].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_{0}", a));
            }
            else
            {
                head[0].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_{0}", a));
            }
        }
        if (me_head.GetComponent<Image>().sprite == head[1].GetComponent<Image>().sprite)
        {
            me_head_int++;
            string a = me_head_int.ToString();
            if (broadcasting.pdu_N == 2)
            {
                head[1].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_{0}", a));
            }
            else
            {
                head[1].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_{0}", a));
            }
        }
        if (me_head.GetComponent<Image>().sprite == head[2].GetComponent<Image>().sprite)
        {
            me_head_int++;
            string a = me_head_int.ToString();
            if (broadcasting.pdu_N == 2)
            {
                head[2].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_{0}", a));
            }
            else
            {
                head[2].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_{0}", a));
            }
        }
        if (me_head.GetComponent<Image>().sprite == head[3].GetComponent<Image>().sprite)
        {
            me_head_int++;
            string a = me_head_int.ToString();
            if (broadcasting.pdu_N == 2)
            {
                head[3].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_{0}", a));
            }
            else
            {
                head[3].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_{0}", a));
            }
        }
        if (me_head.GetComponent<Image>().sprite == head[4].GetComponent<Image>().sprite)
        {
            me_head_int++;
            string a = me_head_int.ToString();
            if (broadcasting.pdu_N == 2)
            {
                head[4].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_{0}", a));
            }
            else
            {
                head[4].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_{0}", a));
            }
        }
        if (me_head.GetComponent<Image>().sprite == head[5].GetComponent<Image>().sprite)
        {
            me_head_int++;
            string a = me_head_int.ToString();
            if (broadcasting.pdu_N == 2)
            {
                head[5].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_{0}", a));
            }
            else
            {
                head[5].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_{0}", a));
            }
        }
        if (me_head.GetComponent<Image>().sprite == head[6].GetComponent<Image>().sprite)
        {
            me_head_int++;
            string a = me_head_int.ToString();
            if (broadcasting.pdu_N == 2)
            {
                head[6].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_{0}", a));
            }
            else
            {
                head[6].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_{0}", a));
            }
        }
        if (me_head.GetComponent<Image>().sprite == head[7].GetComponent<Image>().sprite)
        {
            me_head_int++;
            string a = me_head_int.ToString();
            if (broadcasting.pdu_N == 2)
            {
                head[7].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_{0}", a));
            }
            else
            {
                head[7].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_{0}", a));
            }
        }

    }
    /// <summary>
    /// Sets up the scene and starts the dialogue chain; everything after this runs from Invoke
    /// timers.
    /// </summary>
    void Start()
    {
        // The counters are static, so they are zeroed here to keep counts from an earlier run out
        // of this one.
        cool_p = 0;
        cute_p = 0;
        pretty_p = 0;
        sexy_p = 0;

        // The language code is a string from "1" to "9", used as the column key into
        // text_controll.data throughout.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Both values default to 1 when nothing is saved; pdu_N picks the head and outfit sets
        // here, and produ_static_int picks the head prefix for other trainees during turns.
        broadcasting.pdu_N = PlayerPrefs.GetInt("pdu_N", 1);
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().shop_song();

        Panel.SetActive(true);

        me_obj.SetActive(false);
        // Must run before the turn loop, because extra_head_check2 compares me_head against the
        // sprites set here.
        extra_head_check();

        info_text.text = string.Format("{0}", text_controll.data[2092][setting_controll.lang_int]);


        Black.gameObject.SetActive(false);

        title_text.text = string.Format("{0}", text_controll.data[2093][setting_controll.lang_int]);//컨셉 배정을 시작하겠습니다.

        // With 7 here, the first replacement head in extra_head_check2 loads suffix 8.
        me_head_int = 7;

        //옷
        if (broadcasting.pdu_N == 2)
        {
            // Every figure gets the same outfit: the mc_p_4 set when pdu_N is 2, the fc_p_11 set
            // otherwise.
            for (int i = 0; i < clo.Length; i++)
            {
                clo[i].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Clo/mc_p_4_a"));
            }
            for (int i = 0; i < leg1.Length; i++)
            {
                leg1[i].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Clo/mc_p_4_d"));
                leg2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Clo/mc_p_4_d"));
            }
        }
        else
        {
            for (int i = 0; i < clo.Length; i++)
            {
                clo[i].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Clo/fc_p_11_a"));
            }
            for (int i = 0; i < leg1.Length; i++)
            {
                leg1[i].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Clo/fc_p_11_d"));
                leg2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Clo/fc_p_11_d"));
            }
        }

        // Reads exactly 35 entries, Pdu_Rank_Info_0 to Pdu_Rank_Info_34. Each needs at least three
        // '/'-separated fields, or b[1] or b[2] throws IndexOutOfRangeException; a missing key
        // returns an empty string, which splits into one field. Only three fields are kept, so
        // "3/17/Name/x" is stored as "3/17/Name".
        for (int i = 0; i < 35; ++i)
        {
            string a = PlayerPrefs.GetString("Pdu_Rank_Info_" + i);
            string[] b = a.Split('/');
            Pdu_Rank_Info.Add(b[0] + "/" + b[1] + "/" + b[2]);
            // When entry 0 carries a name longer than one character, its second field is saved as
            // OtherCenterNumber.
            if (i == 0 && b[2].Length > 1)
            {
                PlayerPrefs.SetString("OtherCenterNumber", b[1]);
                string c = PlayerPrefs.GetString("OtherCenterNumber");
                Debug.LogFormat("타 연습생이 센터를 했을 때 OtherCenterNumber== " + c);
            }
        }

        // Turn_N becomes 35, and since talk_box_9 decrements first, the first turn is index 34 and
        // the last is index 0.
        Turn_N = Pdu_Rank_Info.Count;
        Select_Times = 0;

        // The saved trainee number must parse as an integer, or int.Parse throws; it indexes the
        // MainPlayerprefs hair and name tables.
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString("Produ_selectTR_N"); //선택해서 연습생으로 추가된 번호
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        NewHairID = PlayerPrefs.GetString("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        HairID = PlayerPrefs.GetString("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        SpHairID = PlayerPrefs.GetString("IdolSpHair" + Broadcast_selectTrainee.Produ_selectTR_N, null);

        // Exactly one branch matches for codes "1" to "9"; any other code leaves myName unchanged.
        if (setting_controll.lang_int == "1")
        {

            myName = string.Format(MainPlayerprefs.BCD_name_kr_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]); //선택해서 연습생으로 추가된 번호

        }
        if (setting_controll.lang_int == "2")
        {

            myName = string.Format(MainPlayerprefs.BCD_name_eng_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]); //선택해서 연습생으로 추가된 번호

        }
        if (setting_controll.lang_int == "3")
        {

            myName = string.Format(MainPlayerprefs.BCD_name_port_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]); //선택해서 연습생으로 추가된 번호

        }
        if (setting_controll.lang_int == "4")
        {

            myName = string.Format(MainPlayerprefs.BCD_name_jp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]); //선택해서 연습생으로 추가된 번호

        }
        if (setting_controll.lang_int == "5")
        {

            myName = string.Format(MainPlayerprefs.BCD_name_ch_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]); //선택해서 연습생으로 추가된 번호

        }
        if (setting_controll.lang_int == "6")
        {

            myName = string.Format(MainPlayerprefs.BCD_name_ch_b_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]); //선택해서 연습생으로 추가된 번호

        }
        if (setting_controll.lang_int == "7")
        {

            myName = string.Format(MainPlayerprefs.BCD_name_tl_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]); //선택해서 연습생으로 추가된 번호

        }
        if (setting_controll.lang_int == "8")
        {

            myName = string.Format(MainPlayerprefs.BCD_name_ind_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]); //선택해서 연습생으로 추가된 번호

        }
        if (setting_controll.lang_int == "9")
        {

            myName = string.Format(MainPlayerprefs.BCD_name_esp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]); //선택해서 연습생으로 추가된 번호

        }

        // If the current hair still equals the basic hair, the trainee hair folder is used with
        // the basic id; otherwise the idol hair folder is used with NewHairID. The btn_ handlers
        // and talk_box_9 repeat this same rule.
        if (BasicHairID == HairID)
            real_me_head.GetComponent<Image>().sprite =
                Resources.Load<Sprite>(string.Format("Character/Trains/Train_hair/" + BasicHairID + "_b"));
        else
        {
            real_me_head.GetComponent<Image>().sprite =
                Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Hair/" + NewHairID + "_b"));
        }


        selec_text.text = string.Format("{0}", text_controll.data[2021][setting_controll.lang_int]);//센터 : 

        talk_box.SetActive(false);

        // Invoke finds methods by name, so renaming any talk_box_ method, full_off, FadeOut or
        // _end breaks the chain without a compile error.
        Invoke("talk_box_1", 3.0f);



    }

    /////////////////////////
    public void talk_box_1()
    {
        // First dialogue step, 3 s after Start; it sets a fixed speaker portrait and prefixes each
        // line with the speaker label from data[754].
        talk_box.SetActive(true);
        talk_box_head.GetComponent<Image>().sprite =
            Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Hair/mh_s_34_b"));
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2026][setting_controll.lang_int]); //로이사 :원래 연습생 전시회는 TOP1~TONN1…..이렇게 전시해왔으나,


        // Each step schedules the next one 3.5 s later, up to talk_box_8.
        Invoke("talk_box_2", 3.5f);
    }
    public void talk_box_2()
    {
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2027][setting_controll.lang_int]); //로이사 :회사 방침에 따라 이번에는 매력을 분류해서 아랜 4가지 컨셉으로 전시하기로 결정되었습니다.


        Invoke("talk_box_3", 3.5f);
    }
    public void talk_box_3()
    {
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2028][setting_controll.lang_int]); //로이사 :컨셉?과 각각 최대9명이며, 선택받지 못한 연습생들은 자동적으로 최대치 미만의 컨셉에 배정됩니다.


        Invoke("talk_box_4", 3.5f);
    }
    public void talk_box_4()
    {
        talk_box.SetActive(false);
        // Each secondary text independently gets one of data[493] to data[497], because
        // Random.Range with int bounds excludes the upper bound of 5.
        for (int i = 0; i < talk_box2_text.Length; i++)
        {
            int a = UnityEngine.Random.Range(0, 5);
            talk_box2_text[i].text = string.Format("{0}", text_controll.data[493 + a][setting_controll.lang_int]);
        }

        // Set only once here; this is the text of the notice the btn_ handlers show when a concept
        // is full.
        full_text.text = string.Format("{0}", text_controll.data[2033][setting_controll.lang_int]);
        talk_box_b2.SetActive(true);


        Invoke("talk_box_5", 3.5f);
    }
    public void talk_box_5()
    {
        // Shows the main box again and hides the secondary one that talk_box_4 opened.
        talk_box.SetActive(true);
        talk_box_b2.SetActive(false);
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2029][setting_controll.lang_int]); //로이사 :단,  CUTE컨셉은 전시 방식의 차이로 TOP1가 중앙에 배치되고, PRETTY컨셉은 전시 방식의 차이로 TOP2가 중앙에 배치됩니다.


        Invoke("talk_box_6", 3.5f);
    }
    public void talk_box_6()
    {
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2030][setting_controll.lang_int]); //로이사 :컨셉별로 미모순위가 가장 높은 팬은 `스로강 큐브`를1개씩 선물로 받게 됩니다.


        Invoke("talk_box_7", 3.5f);
    }
    public void talk_box_7()
    {
        // Refills the secondary texts with a new random draw from the same five lines.
        for (int i = 0; i < talk_box2_text.Length; i++)
        {
            int a = UnityEngine.Random.Range(0, 5);
            talk_box2_text[i].text = string.Format("{0}", text_controll.data[493 + a][setting_controll.lang_int]);
        }

        talk_box_b2.SetActive(true);
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2031][setting_controll.lang_int]); //로이사 :또한 각 컨셉의 대표로 선발된 연습생에게는 `명품 머리띠`를 드립니다.


        Invoke("talk_box_8", 3.5f);
    }
    public void talk_box_8()
    {
        talk_box_b2.SetActive(false);
        talk_box_text.text = string.Format("{0} : {1}", text_controll.data[754][setting_controll.lang_int], text_controll.data[2032][setting_controll.lang_int]); //로이사 :순분대로 자신의 컨셉을 정하시게 될 것입니다.
        // Hides the intro panel; the turn loop starts 3.5 s later in talk_box_9.
        Panel.SetActive(false);
        Invoke("talk_box_9", 3.5f);
    }

    /// <summary>
    /// Hides the full notice; the btn_ handlers schedule it 2 s after showing the notice.
    /// </summary>
    public void full_off()
    {
        full_obj.SetActive(false);
    }
    ///////////////////////////////////////////
    public void btn_cool()
    {
        // Runs on the player's turn; the entry at Turn_N is the player's own trainee, because
        // talk_box_10 opens the panel only for an empty name.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        string[] a = Pdu_Rank_Info[Turn_N].Split('/');
        // With nine already in cool, only the notice appears and nothing is placed, so the panel
        // stays open for another choice.
        if (cool_p >= 9)
        {
            full_obj.SetActive(true);
            Invoke("full_off", 2.0f);

        }
        else
        {
            // Disabling the first four Button components stops them from responding to further
            // clicks once the trainee is placed.
            for (int i = 0; i < 4; i++)
            {
                Buttons[i].enabled = false;
            }

            // The slot index is cool_p before the increment below, so the first cool placement
            // fills slot 0.
            p_cool_obj[cool_p].SetActive(true);

            if (BasicHairID == HairID)
                p_head_cool[cool_p].GetComponent<Image>().sprite =
                            Resources.Load<Sprite>(string.Format("Character/Trains/Train_hair/" + BasicHairID + "_b"));

            else
            {
                p_head_cool[cool_p].GetComponent<Image>().sprite =
                          Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Hair/" + NewHairID + "_b"));
            }

            // Maps the rank digit to a letter: 8 gives F, 7 D, 6 C, 5 B, 4 A, and 1 to 3 all give
            // S. For example, entry "4/12/" is labelled myName + "(A)".
            if (a[0] == "8")
            {
                Rank = "F";
            }
            if (a[0] == "7")
            {
                Rank = "D";
            }
            if (a[0] == "6")
            {
                Rank = "C";
            }
            if (a[0] == "5")
            {
                Rank = "B";
            }
            if (a[0] == "4")
            {
                Rank = "A";
            }
            if (a[0] == "3")
            {
                Rank = "S";
            }
            if (a[0] == "2")
            {
                Rank = "S";
            }
            if (a[0] == "1")
            {
                Rank = "S";
            }

            p_name_text_cool[cool_p].text = myName + "(" + Rank + ")";

            // Records the choice so it stays readable after this object is destroyed.
            my_concept = 1;

            //컨셉 배정
            PlayerPrefs.SetString(string.Format("Cool_team" + cool_p), Pdu_Rank_Info[Turn_N]);

            // The entry was saved under Cool_team plus the pre-increment index, so the keys run
            // from Cool_team0 to Cool_team8.
            ++cool_p;

            // Closes the panel and either ends the scene or advances to the next turn.
            my_turn_2();
        }


    }
    public void btn_cute()
    {
        // Same flow as btn_cool for the cute concept, using cute_p, the Cute_team keys, the cute
        // slot arrays and my_concept 2.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        string[] a = Pdu_Rank_Info[Turn_N].Split('/');
        if (cute_p >= 9)
        {
            full_obj.SetActive(true);
            Invoke("full_off", 2.0f);

        }

        else
        {
            for (int i = 0; i < 4; i++)
            {
                Buttons[i].enabled = false;
            }

            p_cute_obj[cute_p].SetActive(true);

            if (BasicHairID == HairID)
                p_head_cute[cute_p].GetComponent<Image>().sprite =
                            Resources.Load<Sprite>(string.Format("Character/Trains/Train_hair/" + BasicHairID + "_b"));

            else
            {
                p_head_cute[cute_p].GetComponent<Image>().sprite =
                          Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Hair/" + NewHairID + "_b"));
            }

            if (a[0] == "8")
            {
                Rank = "F";
            }
            if (a[0] == "7")
            {
                Rank = "D";
            }
            if (a[0] == "6")
            {
                Rank = "C";
            }
            if (a[0] == "5")
            {
                Rank = "B";
            }
            if (a[0] == "4")
            {
                Rank = "A";
            }
            if (a[0] == "3")
            {
                Rank = "S";
            }
            if (a[0] == "2")
            {
                Rank = "S";
            }
            if (a[0] == "1")
            {
                Rank = "S";
            }

            p_name_text_cute[cute_p].text = myName + "(" + Rank + ")";

            // Code 2 stands for cute in my_concept.
            my_concept = 2;
            //컨셉 배정
            PlayerPrefs.SetString(string.Format("Cute_team" + cute_p), Pdu_Rank_Info[Turn_N]);
            // Increments after saving, so the keys run from Cute_team0 to Cute_team8.
            ++cute_p;

            my_turn_2();
        }


    }
    public void btn_pretty()
    {
        // Same flow as btn_cool for the pretty concept, using pretty_p, the Pretty_team keys and
        // my_concept 3.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        string[] a = Pdu_Rank_Info[Turn_N].Split('/');
        if (pretty_p >= 9)
        {
            full_obj.SetActive(true);
            Invoke("full_off", 2.0f);

        }
        else
        {
            for (int i = 0; i < 4; i++)
            {
                Buttons[i].enabled = false;
            }

            p_pretty_obj[pretty_p].SetActive(true);

            if (BasicHairID == HairID)
                p_head_pretty[pretty_p].GetComponent<Image>().sprite =
                            Resources.Load<Sprite>(string.Format("Character/Trains/Train_hair/" + BasicHairID + "_b"));

            else
            {
                p_head_pretty[pretty_p].GetComponent<Image>().sprite =
                          Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Hair/" + NewHairID + "_b"));
            }

            if (a[0] == "8")
            {
                Rank = "F";
            }
            if (a[0] == "7")
            {
                Rank = "D";
            }
            if (a[0] == "6")
            {
                Rank = "C";
            }
            if (a[0] == "5")
            {
                Rank = "B";
            }
            if (a[0] == "4")
            {
                Rank = "A";
            }
            if (a[0] == "3")
            {
                Rank = "S";
            }
            if (a[0] == "2")
            {
                Rank = "S";
            }
            if (a[0] == "1")
            {
                Rank = "S";
            }

            p_name_text_pretty[pretty_p].text = myName + "(" + Rank + ")";

            my_concept = 3;

            //컨셉 배정
            PlayerPrefs.SetString(string.Format("Pretty_team" + pretty_p), Pdu_Rank_Info[Turn_N]);
            // Increments after saving, so the keys run from Pretty_team0 to Pretty_team8.
            ++pretty_p;

            my_turn_2();
        }


    }
    public void btn_sexy()
    {
        // Same flow as btn_cool for the sexy concept, using sexy_p, the Sexy_team keys and
        // my_concept 4.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        string[] a = Pdu_Rank_Info[Turn_N].Split('/');
        if (sexy_p >= 9)
        {
            full_obj.SetActive(true);
            Invoke("full_off", 2.0f);

        }
        else
        {
            for (int i = 0; i < 4; i++)
            {
                Buttons[i].enabled = false;
            }

            p_sexy_obj[sexy_p].SetActive(true);

            if (BasicHairID == HairID)
                p_head_sexy[sexy_p].GetComponent<Image>().sprite =
                            Resources.Load<Sprite>(string.Format("Character/Trains/Train_hair/" + BasicHairID + "_b"));

            else
            {
                p_head_sexy[sexy_p].GetComponent<Image>().sprite =
                          Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Hair/" + NewHairID + "_b"));
            }

            if (a[0] == "8")
            {
                Rank = "F";
            }
            if (a[0] == "7")
            {
                Rank = "D";
            }
            if (a[0] == "6")
            {
                Rank = "C";
            }
            if (a[0] == "5")
            {
                Rank = "B";
            }
            if (a[0] == "4")
            {
                Rank = "A";
            }
            if (a[0] == "3")
            {
                Rank = "S";
            }
            if (a[0] == "2")
            {
                Rank = "S";
            }
            if (a[0] == "1")
            {
                Rank = "S";
            }

            p_name_text_sexy[sexy_p].text = myName + "(" + Rank + ")";

            my_concept = 4;

            //컨셉 배정
            PlayerPrefs.SetString(string.Format("Sexy_team" + sexy_p), Pdu_Rank_Info[Turn_N]);
            // Increments after saving, so the keys run from Sexy_team0 to Sexy_team8.
            ++sexy_p;

            my_turn_2();
        }


    }


    /// <summary>
    /// Places the entry at Turn_N, which is not the player's trainee, into a random concept. If the
    /// drawn concept already holds nine, the method calls itself to draw again. This always ends: 4
    /// × 9 = 36 slots exceed 35 trainees, so while fewer than 35 are placed at least one concept
    /// has room. Each retry splits the entry again and replays the button sound.
    /// </summary>
    public void concept_board()
    {
        Debug.Log("concept_board");
        // Once all 35 are placed, the method only logs and places nothing.
        if (cool_p + cute_p + pretty_p + sexy_p == 35)
        {
            Debug.LogFormat("end~~~~");
        }
        else
        {

            string[] a = Pdu_Rank_Info[Turn_N].Split('/');
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
            // The upper bound is exclusive, so hap is 1 to 4, for cool, cute, pretty and sexy in
            // that order.
            int hap = UnityEngine.Random.Range(1, 5);

            if (hap == 1)
            {
                if (cool_p >= 9)
                {

                    // The outer call's hap stays 1, so after the retry returns none of the later
                    // hap branches run in this frame.
                    concept_board();
                }
                else
                {
                    p_cool_obj[cool_p].SetActive(true);



                    // Only entries with a name longer than one character get a head and label; the
                    // slot is still activated, saved and counted otherwise.
                    if (a[2].Length > 1) //타사연습생이면? 
                    {
                        // Even produ_static_int loads m_ and odd loads w_, with the second field
                        // as suffix. For example, value 2 and entry "5/14/Name" load
                        // broadcasting/pdu_hair/m_14 and label the slot "Name(B)".
                        if (broadcasting.produ_static_int % 2 == 0)
                        {
                            p_head_cool[cool_p].GetComponent<Image>().sprite =
                                       Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_" + a[1]));

                        }
                        else
                        {
                            p_head_cool[cool_p].GetComponent<Image>().sprite =
                                        Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_" + a[1]));
                        }

                        if (a[0] == "8")
                        {
                            Rank = "F";
                        }
                        if (a[0] == "7")
                        {
                            Rank = "D";
                        }
                        if (a[0] == "6")
                        {
                            Rank = "C";
                        }
                        if (a[0] == "5")
                        {
                            Rank = "B";
                        }
                        if (a[0] == "4")
                        {
                            Rank = "A";
                        }
                        if (a[0] == "3")
                        {
                            Rank = "S";
                        }
                        if (a[0] == "2")
                        {
                            Rank = "S";
                        }
                        if (a[0] == "1")
                        {
                            Rank = "S";
                        }



                        // The label uses the entry's own name field and the same digit-to-letter
                        // mapping as the btn_ handlers.
                        p_name_text_cool[cool_p].text = a[2] + "(" + Rank + ")";

                    }
                    //컨셉 배정
                    PlayerPrefs.SetString(string.Format("Cool_team" + cool_p), Pdu_Rank_Info[Turn_N]);

                    // Increments after saving under Cool_team plus the old index, which marks the
                    // slot as used.
                    ++cool_p;
                }
            }
            // Same steps as the hap 1 branch, applied to cute_p, the cute arrays and the Cute_team
            // keys.
            if (hap == 2)
            {

                if (cute_p >= 9)
                {

                    concept_board();
                }
                else
                {
                    p_cute_obj[cute_p].SetActive(true);


                    if (a[2].Length > 1) //타사연습생이면?
                    {
                        if (broadcasting.produ_static_int % 2 == 0) //남
                        {
                            p_head_cute[cute_p].GetComponent<Image>().sprite =
                                       Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_" + a[1]));

                        }
                        else //여
                        {
                            p_head_cute[cute_p].GetComponent<Image>().sprite =
                                        Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_" + a[1]));
                        }


                        if (a[0] == "8")
                        {
                            Rank = "F";
                        }
                        if (a[0] == "7")
                        {
                            Rank = "D";
                        }
                        if (a[0] == "6")
                        {
                            Rank = "C";
                        }
                        if (a[0] == "5")
                        {
                            Rank = "B";
                        }
                        if (a[0] == "4")
                        {
                            Rank = "A";
                        }
                        if (a[0] == "3")
                        {
                            Rank = "S";
                        }
                        if (a[0] == "2")
                        {
                            Rank = "S";
                        }
                        if (a[0] == "1")
                        {
                            Rank = "S";
                        }


                        p_name_text_cute[cute_p].text = a[2] + "(" + Rank + ")";

                    }
                    //컨셉 배정
                    PlayerPrefs.SetString(string.Format("Cute_team" + cute_p), Pdu_Rank_Info[Turn_N]);

                    ++cute_p;
                }
            }

            // Same steps as the hap 1 branch, applied to pretty_p, the pretty arrays and the
            // Pretty_team keys.
            if (hap == 3)
            {

                if (pretty_p >= 9)
                {

                    concept_board();
                }
                else
                {
                    p_pretty_obj[pretty_p].SetActive(true);



                    if (a[2].Length > 1) //타사연습생이면? 
                    {
                        if (broadcasting.produ_static_int % 2 == 0)
                        {
                            p_head_pretty[pretty_p].GetComponent<Image>().sprite =
                                       Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_" + a[1]));

                        }
                        else
                        {
                            p_head_pretty[pretty_p].GetComponent<Image>().sprite =
                                        Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_" + a[1]));
                        }

                        if (a[0] == "8")
                        {
                            Rank = "F";
                        }
                        if (a[0] == "7")
                        {
                            Rank = "D";
                        }
                        if (a[0] == "6")
                        {
                            Rank = "C";
                        }
                        if (a[0] == "5")
                        {
                            Rank = "B";
                        }
                        if (a[0] == "4")
                        {
                            Rank = "A";
                        }
                        if (a[0] == "3")
                        {
                            Rank = "S";
                        }
                        if (a[0] == "2")
                        {
                            Rank = "S";
                        }
                        if (a[0] == "1")
                        {
                            Rank = "S";
                        }

                        p_name_text_pretty[pretty_p].text = a[2] + "(" + Rank + ")";

                    }
                    //컨셉 배정
                    PlayerPrefs.SetString(string.Format("Pretty_team" + pretty_p), Pdu_Rank_Info[Turn_N]);

                    ++pretty_p;
                }
            }
            // Same steps as the hap 1 branch, applied to sexy_p, the sexy arrays and the Sexy_team
            // keys.
            if (hap == 4)
            {

                if (sexy_p >= 9)
                {

                    concept_board();
                }
                else
                {
                    p_sexy_obj[sexy_p].SetActive(true);



                    if (a[2].Length > 1) //타사연습생이면? 
                    {
                        if (broadcasting.produ_static_int % 2 == 0)
                        {
                            p_head_sexy[sexy_p].GetComponent<Image>().sprite =
                                       Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_" + a[1]));

                        }
                        else
                        {
                            p_head_sexy[sexy_p].GetComponent<Image>().sprite =
                                        Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_" + a[1]));
                        }
                        if (a[0] == "8")
                        {
                            Rank = "F";
                        }
                        if (a[0] == "7")
                        {
                            Rank = "D";
                        }
                        if (a[0] == "6")
                        {
                            Rank = "C";
                        }
                        if (a[0] == "5")
                        {
                            Rank = "B";
                        }
                        if (a[0] == "4")
                        {
                            Rank = "A";
                        }
                        if (a[0] == "3")
                        {
                            Rank = "S";
                        }
                        if (a[0] == "2")
                        {
                            Rank = "S";
                        }
                        if (a[0] == "1")
                        {
                            Rank = "S";
                        }

                        p_name_text_sexy[sexy_p].text = a[2] + "(" + Rank + ")";

                    }
                    //컨셉 배정
                    PlayerPrefs.SetString(string.Format("Sexy_team" + sexy_p), Pdu_Rank_Info[Turn_N]);

                    ++sexy_p;
                }
            }
        }
    }

    /// <summary>
    /// Starts a turn: it advances Turn_N, shows that entry's face on me_head and schedules
    /// talk_box_10. When Turn_N is already 0, nothing advances, but talk_box_10 is still scheduled.
    /// </summary>
    public void talk_box_9()
    {
        talk_box.SetActive(false);
        me_obj.SetActive(true);

        Debug.Log("talk_box_9");

        // Select_Times counts the turns advanced here.
        if (Turn_N > 0)
        {
            Turn_N--;
            Select_Times++;

            string[] a = Pdu_Rank_Info[Turn_N].Split('/');

            // Another trainee's head comes from broadcasting/pdu_hair, using the same
            // produ_static_int parity rule as concept_board.
            if (a[2].Length > 1) //타사연습생이면? 
            {

                if (broadcasting.produ_static_int % 2 == 0)
                {
                    me_head.GetComponent<Image>().sprite =
                               Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/m_" + a[1]));

                }
                else
                {
                    me_head.GetComponent<Image>().sprite =
                                Resources.Load<Sprite>(string.Format("broadcasting/pdu_hair/w_" + a[1]));
                }


            }
            else //내 연습생이면?
            {

                // real_me_obj is hidden while me_head shows the player's trainee; my_turn_2 shows
                // it again.
                real_me_obj.SetActive(false);

                if (BasicHairID == HairID)
                    me_head.GetComponent<Image>().sprite =
                                Resources.Load<Sprite>(string.Format("Character/Trains/Train_hair/" + BasicHairID + "_b"));

                else
                {
                    me_head.GetComponent<Image>().sprite =
                              Resources.Load<Sprite>(string.Format("Character/Idols/Idol_Hair/" + NewHairID + "_b"));
                }

            }

            // Runs after me_head is set, so the background is compared with this turn's face.
            extra_head_check2(); //같은 자사머리 나올시 방지
        }
        // talk_box_10 runs 1 s later to act on the entry shown here.
        Invoke("talk_box_10", 1.0f);

    }

    /// <summary>
    /// Acts on the current entry: it pauses for the player or places another trainee and keeps the
    /// loop going.
    /// </summary>
    public void talk_box_10()
    {
        Debug.Log("talk_box_10");
        //순번
        string[] a = Pdu_Rank_Info[Turn_N].Split('/');

        // An empty name field marks the player's trainee; the loop then waits until a btn_ handler
        // calls my_turn_2.
        if (a[2].Length < 1)
        {
            //메인프로듀서
            my_turn_1();

        }
        else
        {
            //스태프
            concept_board();

            // concept_board does not change Turn_N, so reaching index 0 here means the last entry
            // has just been placed.
            if (Turn_N > 0)
            {
                Invoke("talk_box_9", 1.0f);
            }

            if (Turn_N == 0)
            {
                // The fade starts at 1 s and _end runs at 3 s, which leaves two seconds for the
                // fade animation.
                Invoke("FadeOut", 1f);
                Invoke("_end", 3.0f);

            }
        }


    }
    /// <summary>
    /// Opens the concept choice for the player's trainee and hides the dialogue box.
    /// </summary>
    public void my_turn_1()
    {
        select_panel.SetActive(true);
        talk_box.SetActive(false);
    }


    /// <summary>
    /// Resumes the loop after the player's trainee is placed and shows the player's figure again.
    /// </summary>
    public void my_turn_2()
    {

        select_panel.SetActive(false);
        real_me_obj.SetActive(true);


        // A total of 35 means every entry is placed, so the scene ends; otherwise the next turn
        // starts 1 s later.
        if (cool_p + cute_p + pretty_p + sexy_p == 35)
        {
            Invoke("FadeOut", 1f);
            Invoke("_end", 3.0f);

        }
        else
            Invoke("talk_box_9", 1.0f);
    }

    /// <summary>
    /// Activates the overlay first, since it is inactive from Start and Play needs an active
    /// Animator.
    /// </summary>
    public void FadeOut()
    {
        Black.gameObject.SetActive(true);

        Black.Play("FadeOut");
    }
    /// <summary>
    /// Saves the four counts, then replaces this scene with the pdu_stage2 prefab under
    /// dress_room_panel.
    /// </summary>
    public void _end()
    {
        // The counts are saved here as well as the team keys, so the next stage can read both.
        PlayerPrefs.SetInt(string.Format("cool_p"), cool_p);
        PlayerPrefs.SetInt(string.Format("cute_p"), cute_p);
        PlayerPrefs.SetInt(string.Format("pretty_p"), pretty_p);
        PlayerPrefs.SetInt(string.Format("sexy_p"), sexy_p);

        Debug.Log("THEEND!!!");
        // Destroy is delayed until after the current Update loop, so the lines below still run.
        Destroy(this.gameObject);

        // _child2 keeps the prefab asset so its local transform can be read; _child is the live
        // instance.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_stage2");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/pdu_stage2"));
        Main_controll._child.name = "pdu_stage2";
        // SetParent keeps the world position by default, so the prefab's local position and scale
        // are copied back afterwards.
        Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

    }


}
