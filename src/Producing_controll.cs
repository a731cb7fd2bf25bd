/*
 * Runs a four-step production screen. Start and Start2 read the saved concept, topic and previous
 * production from PlayerPrefs. They turn the summed vocal, dance, lyric and composition scores
 * into letter grades, format the budget and reset the panels to step 1. The next buttons then walk
 * through the steps: they check the title, topic, concept, teacher counts and the budget against
 * Money_controll.living, set pro_buff from the topic and concept pairing, and create teacher lists
 * through the sibling ProducingIdol_controll. Grade, budget and concept changes are shown by
 * spawning arrow prefabs after comparing a New value with the last shown Now value, then catching
 * Now up. Realbtn_next4_controll saves the results and destroys the screen, btn_exit discards
 * them, and tutorial mode (Tutorial_N == 0) changes which buttons act.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using UnityEngine.SceneManagement;

public partial class Producing_controll : MonoBehaviour
{

    /// <summary>
    /// Shows the check marks for both the main concept and the sub concept read from PlayerPrefs,
    /// using index 0 for COOL, 1 for CUTE, 2 for PRETTY and 3 for SEXY, the same order as
    /// btn_concept. Every mark is cleared first. With main COOL and sub SEXY, marks 0 and 3 end up
    /// on. When both are the same, only one mark shows. A value outside the four names leaves its
    /// mark off.
    /// </summary>
    public void concept_check_controll()
    {
        concetp_string = PlayerPrefs.GetString("concetp_string");
        // The sub concept is also copied into the static produ_concept_cotroll.sub_concept, so
        // that static matches the saved value after this call.
        produ_concept_cotroll.sub_concept = PlayerPrefs.GetString("sub_concept");     
        for (int i = 0; i < concept_check.Length; i++)
        {
            concept_check[i].SetActive(false);
        }
        if (concetp_string == "COOL")
        {
            concept_check[0].SetActive(true);
        }
        if (concetp_string == "CUTE")
        {
            concept_check[1].SetActive(true);
        }
        if (concetp_string == "PRETTY")
        {
            concept_check[2].SetActive(true);
        }
        if (concetp_string == "SEXY")
        {
            concept_check[3].SetActive(true);
        }
        // The main and sub checks are separate ifs, not else-ifs, so two marks can be on at once.
        if (produ_concept_cotroll.sub_concept == "COOL")
        {
            concept_check[0].SetActive(true);
        }
        if (produ_concept_cotroll.sub_concept == "CUTE")
        {
            concept_check[1].SetActive(true);
        }
        if (produ_concept_cotroll.sub_concept == "PRETTY")
        {
            concept_check[2].SetActive(true);
        }
        if (produ_concept_cotroll.sub_concept == "SEXY")
        {
            concept_check[3].SetActive(true);
        }
    }
    /// <summary>
    /// Entry point for the screen, also re-run by StartAgain after a concept button. It switches
    /// the music and records this object's name with Main_controll. It loads the previous
    /// production's topic and sub concept for the repeat check in btn_next1_controll, recomputes
    /// grades and budget, and finally hands over to Start2 to reset the steps.
    /// </summary>
    public void Start()
    {
        // Needs a BGM_cont object with an audio_controll component in the scene; pdu_song is
        // started on every Start, including restarts through StartAgain.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().pdu_song();

        // GameOBJ_name is set to this object's name here; btn_next1_controll later switches it to
        // PRODUCING_Undo, btn_undo_controll restores PRODUCING(Clone) and btn_exit empties it.
        Main_controll.GameOBJ_name = this.gameObject.name;
        // Before_topic and Before_sub are compared with the current topic and concept in
        // btn_next1_controll, and a match there sets pro_buff to -0.5 without consulting the
        // pairing table.
        produ_result_controll.Before_topic = PlayerPrefs.GetInt("Before_topic");
        produ_result_controll.Before_sub = PlayerPrefs.GetString("Before_sub");
        if (album_title_controll.title_N == 0)
        {
            album_title_controll.title_N = 0;
        }

        if (album_title_controll.title_N == 1)
        {
            album_title_controll.title_N = 1;
        }

        // Each entry into the screen resets the ad discount. It must come before the grades,
        // because abilty_sco_Controll calls money_text, which would apply a discount from an
        // earlier pass again.
        Discount_obj.SetActive(false);
        SaleBudget_b = false;
        abilty_sco_Controll();

        // abilty_sco_Controll writes F- for any average from 0 up to 100, so a raw score of
        // exactly 0 is overwritten here with "-" to tell an untrained stat apart from a low one.
        if (vocal_Sco == 0)
        {
            vocal_Sco_text.text = string.Format("-");
        }
        if (dance_Sco == 0)
        {
            dance_Sco_text.text = string.Format("-");
        }
        if (lyr_Sco == 0)
        {
            lyr_Sco_text.text = string.Format("-");
        }
        if (com_Sco == 0)
        {
            com_Sco_text.text = string.Format("-");
        }
        // Cached for btn_next1_1_controll, btn_next2_controll, btn_next3_controll,
        // btn_undo_controll and the final save, which all call into this sibling component;
        // abilty_sco_Controll does not use it, so fetching it after the grading is fine.
        _ProducingIdol_controll = GetComponent<ProducingIdol_controll>();

        // This compares the displayed text rather than the numbers: only when all four stats were
        // blanked above, meaning every raw score is 0, is budget_total reset to 0.
        if (vocal_Sco_text.text == string.Format("-") && dance_Sco_text.text == string.Format("-") && lyr_Sco_text.text == string.Format("-") && com_Sco_text.text == string.Format("-"))
        {
            budget_total = 0;
        }
        
        // Cleared on every entry; CheckConcept raises it again whenever it runs, and
        // btn_undo_controll clears it too.
        ConceptArrow = false;
        // Start2 does the panel and button reset, and it can jump straight to step 2 or step 4
        // when produ_notifi_controll.reopen is set.
        Start2();
    }
    public void Start2()
    {

        // The topic picked elsewhere is read back from PlayerPrefs into the static that the
        // pairing table in btn_next1_controll switches on.
        topic_pick_controll.topic_select_N = PlayerPrefs.GetInt("topic_select_N");
        // Every start or restart returns to step 1 with only the first panel visible.
        panel_step1.SetActive(true);
        panel_step2.SetActive(false);
        panel_step3.SetActive(false);
        panel_step4.SetActive(false);
        // Marks set by concept_check_controll are cleared on each reset.
        for (int i = 0; i < concept_check.Length; i++)
        {
            concept_check[i].SetActive(false);
        }
        concetp_string = PlayerPrefs.GetString("concetp_string");
        // Because | evaluates every comparison and any string differs from at least three of the
        // four names, this condition holds on every call. Every concept button is first set to
        // btn_12 here, and when a concept is stored, the matching block below then switches all
        // but that one to btn_12_1.
        if (concetp_string != "COOL" | concetp_string != "CUTE" | concetp_string != "PRETTY" | concetp_string != "SEXY")
        {
            if (panel_step1.activeSelf)
            {
                // panel_step1 was activated just above, so step_int becomes 1 and undo is hidden,
                // since step 1 has no earlier step.
                step_int = 1;
                btn_undo.SetActive(false);
            }
            for (int i = 0; i < btn_concept.Length; i++)
            {
                btn_concept[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12");
            }
        }
        // With a stored concept, every concept button is dimmed to btn_12_1 and only the chosen
        // one keeps btn_12, indexed COOL 0, CUTE 1, PRETTY 2, SEXY 3.
        if (concetp_string == "COOL")
        {
            for (int i = 0; i < btn_concept.Length; i++)
            {
                btn_concept[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1");
            }
            btn_concept[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12");
        }
        if (concetp_string == "CUTE")
        {
            for (int i = 0; i < btn_concept.Length; i++)
            {
                btn_concept[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1");
            }
            btn_concept[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12");
        }
        if (concetp_string == "PRETTY")
        {
            for (int i = 0; i < btn_concept.Length; i++)
            {
                btn_concept[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1");
            }
            btn_concept[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12");
        }
        if (concetp_string == "SEXY")
        {
            for (int i = 0; i < btn_concept.Length; i++)
            {
                btn_concept[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1");
            }
            btn_concept[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12");
        }

        // The second concept row is reset each time with entry 0 marked, the same look that
        // btn_hair_controll and btn_clo_controll restore.
        for (int i = 0; i < btn_concept2.Length; i++)
        {
            btn_concept2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1_");
        }
        btn_concept2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_");

        // A reopen value of 1 jumps straight to step 2, and the flag is cleared first so a later
        // Start does not jump again.
        if (produ_notifi_controll.reopen == 1)
        {
            produ_notifi_controll.reopen = 0;
            btn_next1_1_controll();
        }
        // A reopen value of 2 is not cleared here. btn_next3_controll clears it only when the
        // teacher checks pass and it shows panel 4 directly, so a stop at a notification leaves
        // reopen at 2.
        if (produ_notifi_controll.reopen == 2)
        {
            btn_next3_controll();
        }
    }

    /// <summary>
    /// Turns the four summed scores into per-production averages and maps each average to one of 22
    /// grades, from index 0 (F-) to 21 (P). It then updates the grade texts and arrows, and
    /// refreshes the concept texts, budget colour and budget text. Bands include their lower bound
    /// and exclude their upper one. Each stat section checks every band with separate ifs, and at
    /// most one matches because the bands do not overlap.
    /// </summary>
    public void abilty_sco_Controll()
    {
        //스코어 구하기
        if (ProducingIdol_controll.NumofProduce == 0)
        {
            // With NumofProduce at 0 the division below is skipped, and every raw score, average,
            // New grade index and concept score is zeroed; the Now indices keep their old values,
            // so the CheckRank calls below compare against them.
            vocal_Sco_av = 0;
            Dance_p = 0;
            Vera_p = 0;
            com_Sco_av = 0;
            vocal_Sco = 0;
            dance_Sco = 0;
            lyr_Sco = 0;
            com_Sco = 0;

            NewAB_vocal = 0;
            NewAB_dance = 0;
            NewRank_lyr = 0;
            NewRank_comp = 0;
            COOL_Sco = 0;
            CUTE_Sco = 0;
            PRETTY_Sco = 0;
            SEXY_Sco = 0;
        }
        else
        {
            // Average per production. For example, vocal_Sco 12,000 with NumofProduce 4 gives
            // 3,000, which falls in the 1,000 to 5,000 band and shows D-. The averages are graded
            // and later saved alongside the raw sums.
            vocal_Sco_av = vocal_Sco / ProducingIdol_controll.NumofProduce;
            Dance_p = dance_Sco / ProducingIdol_controll.NumofProduce;
            Vera_p = lyr_Sco / ProducingIdol_controll.NumofProduce;
            com_Sco_av = com_Sco / ProducingIdol_controll.NumofProduce;
        }
        // 보컬
        if (vocal_Sco_av >= 0 && vocal_Sco_av < 100)
        {
            // Every band follows the same steps. It sets the text and sets NewAB_vocal to the band
            // index. It then calls CheckRank while NowAB_vocal still holds the previously shown
            // index, so an up or down arrow can be spawned. Finally it copies New into Now, so
            // this stat reads as unchanged on later comparisons. An average below 0 matches no
            // band and leaves the text and index as they were.
            vocal_Sco_text.text = string.Format("F-");
            NewAB_vocal = 0;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 100 && vocal_Sco_av < 500)
        {
            vocal_Sco_text.text = string.Format("F");
            NewAB_vocal = 1;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 500 && vocal_Sco_av < 1000)
        {
            vocal_Sco_text.text = string.Format("F+");
            NewAB_vocal = 2;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        // Example: an average of exactly 1,000 is not below 1,000, so it skips F+ and lands here
        // as D-, index 3.
        if (vocal_Sco_av >= 1000 && vocal_Sco_av < 5000)
        {
            vocal_Sco_text.text = string.Format("D-");
            NewAB_vocal = 3;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 5000 && vocal_Sco_av < 10000)
        {
            vocal_Sco_text.text = string.Format("D");
            NewAB_vocal = 4;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 10000 && vocal_Sco_av < 30000)
        {
            vocal_Sco_text.text = string.Format("D+");
            NewAB_vocal = 5;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 30000 && vocal_Sco_av < 50000)
        {
            vocal_Sco_text.text = string.Format("C-");
            NewAB_vocal = 6;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 50000 && vocal_Sco_av < 100000)
        {
            vocal_Sco_text.text = string.Format("C");
            NewAB_vocal = 7;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 100000 && vocal_Sco_av < 200000)
        {
            vocal_Sco_text.text = string.Format("C+");
            NewAB_vocal = 8;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 200000 && vocal_Sco_av < 500000)
        {
            vocal_Sco_text.text = string.Format("B-");
            NewAB_vocal = 9;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 500000 && vocal_Sco_av < 1000000)
        {
            vocal_Sco_text.text = string.Format("B");
            NewAB_vocal = 10;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 1000000 && vocal_Sco_av < 3000000)
        {
            vocal_Sco_text.text = string.Format("B+");
            NewAB_vocal = 11;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 3000000 && vocal_Sco_av < 5000000)
        {
            vocal_Sco_text.text = string.Format("A-");
            NewAB_vocal = 12;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 5000000 && vocal_Sco_av < 10000000)
        {
            vocal_Sco_text.text = string.Format("A");
            NewAB_vocal = 13;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 10000000 && vocal_Sco_av < 20000000)
        {
            vocal_Sco_text.text = string.Format("A+");
            NewAB_vocal = 14;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 20000000 && vocal_Sco_av < 50000000)
        {
            vocal_Sco_text.text = string.Format("S-");
            NewAB_vocal = 15;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 50000000 && vocal_Sco_av < 100000000)
        {
            vocal_Sco_text.text = string.Format("S");
            NewAB_vocal = 16;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 100000000 && vocal_Sco_av < 200000000)
        {
            vocal_Sco_text.text = string.Format("S+");
            NewAB_vocal = 17;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 200000000 && vocal_Sco_av < 500000000)
        {
            vocal_Sco_text.text = string.Format("SS-");
            NewAB_vocal = 18;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        if (vocal_Sco_av >= 500000000 && vocal_Sco_av < 1000000000)
        {
            vocal_Sco_text.text = string.Format("SS");
            NewAB_vocal = 19;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        // The SS+ band spans 1,000,000,000 up to 10,000,000,000, ten times wider than the bands
        // just below it.
        if (vocal_Sco_av >= 1000000000 && vocal_Sco_av < 10000000000)
        {
            vocal_Sco_text.text = string.Format("SS+");
            NewAB_vocal = 20;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        // Open-ended top band: any average from 10,000,000,000 up is P, index 21.
        if (vocal_Sco_av >= 10000000000)
        {
            vocal_Sco_text.text = string.Format("P");
            NewAB_vocal = 21;
            CheckRank();
            NowAB_vocal = NewAB_vocal;
        }
        // 춤
        if (Dance_p >= 0 && Dance_p < 100)
        {
            // Dance uses the same 22 bands and thresholds as vocal, graded on Dance_p and tracked
            // in NewAB_dance and NowAB_dance.
            dance_Sco_text.text = string.Format("F-");
            NewAB_dance = 0;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 100 && Dance_p < 500)
        {
            dance_Sco_text.text = string.Format("F");
            NewAB_dance = 1;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 500 && Dance_p < 1000)
        {
            dance_Sco_text.text = string.Format("F+");
            NewAB_dance = 2;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 1000 && Dance_p < 5000)
        {
            dance_Sco_text.text = string.Format("D-");
            NewAB_dance = 3;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 5000 && Dance_p < 10000)
        {
            dance_Sco_text.text = string.Format("D");
            NewAB_dance = 4;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 10000 && Dance_p < 30000)
        {
            dance_Sco_text.text = string.Format("D+");
            NewAB_dance = 5;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 30000 && Dance_p < 50000)
        {
            dance_Sco_text.text = string.Format("C-");
            NewAB_dance = 6;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 50000 && Dance_p < 100000)
        {
            dance_Sco_text.text = string.Format("C");
            NewAB_dance = 7;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 100000 && Dance_p < 200000)
        {
            dance_Sco_text.text = string.Format("C+");
            NewAB_dance = 8;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 200000 && Dance_p < 500000)
        {
            dance_Sco_text.text = string.Format("B-");
            NewAB_dance = 9;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 500000 && Dance_p < 1000000)
        {
            dance_Sco_text.text = string.Format("B");
            NewAB_dance = 10;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 1000000 && Dance_p < 3000000)
        {
            dance_Sco_text.text = string.Format("B+");
            NewAB_dance = 11;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 3000000 && Dance_p < 5000000)
        {
            dance_Sco_text.text = string.Format("A-");
            NewAB_dance = 12;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 5000000 && Dance_p < 10000000)
        {
            dance_Sco_text.text = string.Format("A");
            NewAB_dance = 13;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 10000000 && Dance_p < 20000000)
        {
            dance_Sco_text.text = string.Format("A+");
            NewAB_dance = 14;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 20000000 && Dance_p < 50000000)
        {
            dance_Sco_text.text = string.Format("S-");
            NewAB_dance = 15;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 50000000 && Dance_p < 100000000)
        {
            dance_Sco_text.text = string.Format("S");
            NewAB_dance = 16;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 100000000 && Dance_p < 200000000)
        {
            dance_Sco_text.text = string.Format("S+");
            NewAB_dance = 17;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 200000000 && Dance_p < 500000000)
        {
            dance_Sco_text.text = string.Format("SS-");
            NewAB_dance = 18;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 500000000 && Dance_p < 1000000000)
        {
            dance_Sco_text.text = string.Format("SS");
            NewAB_dance = 19;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 1000000000 && Dance_p < 10000000000)
        {
            dance_Sco_text.text = string.Format("SS+");
            NewAB_dance = 20;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        if (Dance_p >= 10000000000)
        {
            dance_Sco_text.text = string.Format("P");
            NewAB_dance = 21;
            CheckRank();
            NowAB_dance = NewAB_dance;
        }
        //작사
        if (Vera_p >= 0 && Vera_p < 100)
        {
            // Lyric grading uses the same thresholds, on Vera_p, with NewRank_lyr and NowRank_lyr.
            lyr_Sco_text.text = string.Format("F-");
            NewRank_lyr = 0;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 100 && Vera_p < 500)
        {
            lyr_Sco_text.text = string.Format("F");
            NewRank_lyr = 1;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 500 && Vera_p < 1000)
        {
            lyr_Sco_text.text = string.Format("F+");
            NewRank_lyr = 2;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 1000 && Vera_p < 5000)
        {
            lyr_Sco_text.text = string.Format("D-");
            NewRank_lyr = 3;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 5000 && Vera_p < 10000)
        {
            lyr_Sco_text.text = string.Format("D");
            NewRank_lyr = 4;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 10000 && Vera_p < 30000)
        {
            lyr_Sco_text.text = string.Format("D+");
            NewRank_lyr = 5;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 30000 && Vera_p < 50000)
        {
            lyr_Sco_text.text = string.Format("C-");
            NewRank_lyr = 6;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 50000 && Vera_p < 100000)
        {
            lyr_Sco_text.text = string.Format("C");
            NewRank_lyr = 7;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 100000 && Vera_p < 200000)
        {
            lyr_Sco_text.text = string.Format("C+");
            NewRank_lyr = 8;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 200000 && Vera_p < 500000)
        {
            lyr_Sco_text.text = string.Format("B-");
            NewRank_lyr = 9;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 500000 && Vera_p < 1000000)
        {
            lyr_Sco_text.text = string.Format("B");
            NewRank_lyr = 10;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 1000000 && Vera_p < 3000000)
        {
            lyr_Sco_text.text = string.Format("B+");
            NewRank_lyr = 11;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 3000000 && Vera_p < 5000000)
        {
            lyr_Sco_text.text = string.Format("A-");
            NewRank_lyr = 12;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 5000000 && Vera_p < 10000000)
        {
            lyr_Sco_text.text = string.Format("A");
            NewRank_lyr = 13;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 10000000 && Vera_p < 20000000)
        {
            lyr_Sco_text.text = string.Format("A+");
            NewRank_lyr = 14;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 20000000 && Vera_p < 50000000)
        {
            lyr_Sco_text.text = string.Format("S-");
            NewRank_lyr = 15;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 50000000 && Vera_p < 100000000)
        {
            lyr_Sco_text.text = string.Format("S");
            NewRank_lyr = 16;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 100000000 && Vera_p < 200000000)
        {
            lyr_Sco_text.text = string.Format("S+");
            NewRank_lyr = 17;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 200000000 && Vera_p < 500000000)
        {
            lyr_Sco_text.text = string.Format("SS-");
            NewRank_lyr = 18;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 500000000 && Vera_p < 1000000000)
        {
            lyr_Sco_text.text = string.Format("SS");
            NewRank_lyr = 19;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 1000000000 && Vera_p < 10000000000)
        {
            lyr_Sco_text.text = string.Format("SS+");
            NewRank_lyr = 20;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        if (Vera_p >= 10000000000)
        {
            lyr_Sco_text.text = string.Format("P");
            NewRank_lyr = 21;
            CheckRank();
            NowRank_lyr = NewRank_lyr;
        }
        // 작곡
        if (com_Sco_av >= 0 && com_Sco_av < 100)
        {
            // Composition grading uses the same thresholds, on com_Sco_av, with NewRank_comp and
            // NowRank_comp.
            com_Sco_text.text = string.Format("F-");
            NewRank_comp = 0;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 100 && com_Sco_av < 500)
        {
            com_Sco_text.text = string.Format("F");
            NewRank_comp = 1;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 500 && com_Sco_av < 1000)
        {
            com_Sco_text.text = string.Format("F+");
            NewRank_comp = 2;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 1000 && com_Sco_av < 5000)
        {
            com_Sco_text.text = string.Format("D-");
            NewRank_comp = 3;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 5000 && com_Sco_av < 10000)
        {
            com_Sco_text.text = string.Format("D");
            NewRank_comp = 4;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 10000 && com_Sco_av < 30000)
        {
            com_Sco_text.text = string.Format("D+");
            NewRank_comp = 5;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 30000 && com_Sco_av < 50000)
        {
            com_Sco_text.text = string.Format("C-");
            NewRank_comp = 6;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 50000 && com_Sco_av < 100000)
        {
            com_Sco_text.text = string.Format("C");
            NewRank_comp = 7;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 100000 && com_Sco_av < 200000)
        {
            com_Sco_text.text = string.Format("C+");
            NewRank_comp = 8;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 200000 && com_Sco_av < 500000)
        {
            com_Sco_text.text = string.Format("B-");
            NewRank_comp = 9;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 500000 && com_Sco_av < 1000000)
        {
            com_Sco_text.text = string.Format("B");
            NewRank_comp = 10;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 1000000 && com_Sco_av < 3000000)
        {
            com_Sco_text.text = string.Format("B+");
            NewRank_comp = 11;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 3000000 && com_Sco_av < 5000000)
        {
            com_Sco_text.text = string.Format("A-");
            NewRank_comp = 12;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 5000000 && com_Sco_av < 10000000)
        {
            com_Sco_text.text = string.Format("A");
            NewRank_comp = 13;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 10000000 && com_Sco_av < 20000000)
        {
            com_Sco_text.text = string.Format("A+");
            NewRank_comp = 14;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 20000000 && com_Sco_av < 50000000)
        {
            com_Sco_text.text = string.Format("S-");
            NewRank_comp = 15;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 50000000 && com_Sco_av < 100000000)
        {
            com_Sco_text.text = string.Format("S");
            NewRank_comp = 16;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 100000000 && com_Sco_av < 200000000)
        {
            com_Sco_text.text = string.Format("S+");
            NewRank_comp = 17;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 200000000 && com_Sco_av < 500000000)
        {
            com_Sco_text.text = string.Format("SS-");
            NewRank_comp = 18;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 500000000 && com_Sco_av < 1000000000)
        {
            com_Sco_text.text = string.Format("SS");
            NewRank_comp = 19;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 1000000000 && com_Sco_av < 10000000000)
        {
            com_Sco_text.text = string.Format("SS+");
            NewRank_comp = 20;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }
        if (com_Sco_av >= 10000000000)
        {
            com_Sco_text.text = string.Format("P");
            NewRank_comp = 21;
            CheckRank();
            NowRank_comp = NewRank_comp;
        }

        // The concept score texts are refreshed without arrows here; arrows for those scores come
        // only from abilty_sco_Controll_concept.
        SetCCPS_text();

        // The budget turns red when it exceeds current money, the same condition that
        // btn_next2_controll and btn_next3_controll block with a notification. An amount exactly
        // equal to the money stays black.
        if (Money_controll.living >= budget_total)
        {
            budget_text.color = Color.black;
        }
        else
        {
            budget_text.color = Color.red;
        }

        // money_text applies the discount when SaleBudget_b is set and writes the result back into
        // budget_total, so New_Budget below takes the post-discount figure.
        money_text();
        // The budget uses the same New, CheckRank, Now sequence as the grades, but CheckRank draws
        // a budget arrow only while BudgetArrow is set.
        New_Budget = budget_total;
        CheckRank();
        Now_Budget = New_Budget;

        // ProducingOpen is one of the two gates in CheckRank. If it was false when this pass
        // started, none of the CheckRank calls above spawned arrows.
        if (!ProducingOpen)
        {
            ProducingOpen = true;
        }
    }

    /// <summary>
    /// Concept counterpart of the grade arrows. The current COOL, CUTE, PRETTY and SEXY scores
    /// become the New values, CheckConcept compares them with the last shown Now values and spawns
    /// arrows, then Now is caught up and the texts are rewritten. Calling it twice without a score
    /// change draws arrows only the first time.
    /// </summary>
    public void abilty_sco_Controll_concept()
    {
        //레슨내용 스코어 변화시키기
        New_cool = COOL_Sco;
        New_cute = CUTE_Sco;
        New_pretty = PRETTY_Sco;
        New_sexy = SEXY_Sco;
        CheckConcept();
        Now_cool = New_cool;
        Now_cute = New_cute;
        Now_pretty = New_pretty;
        Now_sexy = New_sexy;
        SetCCPS_text();
    }
    public void SetCCPS_text()
    {
        //레슨내용 스코어 text수정
        COOL_Sco_text.text = string.Format("{0}", COOL_Sco);
        // Plain numbers with {0}: no grade letters and no group separators.
        CUTE_Sco_text.text = string.Format("{0}", CUTE_Sco);
        PRETTY_Sco_text.text = string.Format("{0}", PRETTY_Sco);
        SEXY_Sco_text.text = string.Format("{0}", SEXY_Sco);
    }
    /// <summary>
    /// For each of the four concepts, an increase spawns an arrow with Arrow_plusminus 0 and a
    /// decrease spawns one with 1, both placed on the concept row at y 703; equal values spawn
    /// nothing. Unlike CheckRank, it has no ProducingOpen or OpenProduce gate.
    /// </summary>
    public void CheckConcept()
    {
        //레슨내용 화살표 만들기
        ConceptArrow = true;
        if (Now_cool < New_cool)
        {

            // Arrow_plusminus must be set before InstantArrowUnder, which names the new object
            // arrow_0 or arrow_1 from it.
            Pro_Arrow.Arrow_plusminus = 0;
            InstantArrowUnder();
            SetPosition_cool();
        }
        if (Now_cool > New_cool)
        {

            Pro_Arrow.Arrow_plusminus = 1;
            InstantArrowUnder();
            SetPosition_cool();
        }
        if (Now_cute < New_cute)
        {
            Pro_Arrow.Arrow_plusminus = 0;
            InstantArrowUnder();
            SetPosition_cute();
        }
        if (Now_cute > New_cute)
        {
            Pro_Arrow.Arrow_plusminus = 1;
            InstantArrowUnder();
            SetPosition_cute();
        }
        if (Now_pretty < New_pretty)
        {
            Pro_Arrow.Arrow_plusminus = 0;
            InstantArrowUnder();
            SetPosition_pretty();
        }
        if (Now_pretty > New_pretty)
        {
            Pro_Arrow.Arrow_plusminus = 1;
            InstantArrowUnder();
            SetPosition_pretty();
        }
        if (Now_sexy < New_sexy)
        {
            Pro_Arrow.Arrow_plusminus = 0;
            InstantArrowUnder();
            SetPosition_sexy();
        }
        if (Now_sexy > New_sexy)
        {
            Pro_Arrow.Arrow_plusminus = 1;
            InstantArrowUnder();
            SetPosition_sexy();
        }
    }
    /// <summary>
    /// Compares each stat's New grade index with its Now index and spawns an arrow, Arrow_plusminus
    /// 0 for a rise and 1 for a fall, on the grade row at y 821; the budget uses its own spot at y
    /// 572. All four stats and the budget are checked on every call, not just the stat currently
    /// being graded.
    /// </summary>
    public void CheckRank()
    {
        //스코어 화살표 만들기
        if (ProducingOpen & ProducingIdol_controll.OpenProduce)
        {
            // Reached only when ProducingOpen and ProducingIdol_controll.OpenProduce are both
            // true; & evaluates both sides, and btn_exit clears OpenProduce.
            if (NowAB_vocal < NewAB_vocal)
            {
                Pro_Arrow.Arrow_plusminus = 0;
                InstantArrowUnder();
                SetPosition_vocal();
            }
            if (NowAB_vocal > NewAB_vocal)
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_vocal();
            }
            if (NowAB_dance < NewAB_dance)
            {
                Pro_Arrow.Arrow_plusminus = 0;
                InstantArrowUnder();
                SetPosition_dance();
            }
            if (NowAB_dance > NewAB_dance)
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_dance();
            }
            if (NowRank_lyr < NewRank_lyr)
            {
                Pro_Arrow.Arrow_plusminus = 0;
                InstantArrowUnder();
                SetPosition_lyric();
            }
            if (NowRank_lyr > NewRank_lyr)
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_lyric();
            }
            if (NowRank_comp < NewRank_comp)
            {
                Pro_Arrow.Arrow_plusminus = 0;
                InstantArrowUnder();
                SetPosition_comp();
            }
            if (NowRank_comp > NewRank_comp)
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_comp();
            }
            // Budget arrows need BudgetArrow in addition to the outer gate; Now_Budget and
            // New_Budget are set around the last CheckRank call in abilty_sco_Controll.
            if (BudgetArrow)
            {
                if (Now_Budget < New_Budget)
                {
                    Pro_Arrow.Arrow_plusminus = 0;
                    InstantArrowUnder();
                    SetPosition_budget();
                }
                if (Now_Budget > New_Budget)
                {
                    Pro_Arrow.Arrow_plusminus = 1;
                    InstantArrowUnder();
                    SetPosition_budget();
                }
            }

            
        }
    }

    /// <summary>
    /// Creates one arrow instance under Main_panel and keeps it in pro_arrow. The SetPosition call
    /// that follows moves this latest instance, so the two calls must run back to back. The prefab
    /// is loaded twice: once as a reference for its local scale and once to instantiate.
    /// </summary>
    public void InstantArrowUnder()
    {
        parent = GameObject.Find("Main_panel");
        pro_arrow_r = (GameObject)Resources.Load("Prefab/PRODUCING/Pro_Arrow");
        pro_arrow = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING/Pro_Arrow"));
        pro_arrow.name = "arrow_" + Pro_Arrow.Arrow_plusminus;
        // SetParent keeps the world transform by default, which changes the local scale under a
        // scaled parent, so the prefab's local scale is copied back afterwards.
        pro_arrow.transform.SetParent(parent.transform);
        pro_arrow.transform.localScale = pro_arrow_r.transform.localScale;
    }
    /// <summary>
    /// Positions are local to Main_panel. The grade row sits at y 821, with columns at x -504, -47,
    /// 412 and 881 for vocal, dance, lyric and composition.
    /// </summary>
    public void SetPosition_vocal()
    {
        pro_arrow.transform.localPosition = new Vector3(-504, 821, 0);
    }
    public void SetPosition_dance()
    {
        pro_arrow.transform.localPosition = new Vector3(-47, 821, 0);
    }
    public void SetPosition_lyric()
    {
        pro_arrow.transform.localPosition = new Vector3(412, 821, 0);
    }
    public void SetPosition_comp()
    {
        pro_arrow.transform.localPosition = new Vector3(881, 821, 0);
    }
    /// <summary>
    /// The budget arrow sits apart from both rows, at (858, 572).
    /// </summary>
    public void SetPosition_budget()
    {
        pro_arrow.transform.localPosition = new Vector3(858, 572, 0);
    }
    /// <summary>
    /// The concept row sits at y 703, with columns close to the grade row: COOL -504, CUTE -46,
    /// PRETTY 413, SEXY 884.
    /// </summary>
    public void SetPosition_cool()
    {
        pro_arrow.transform.localPosition = new Vector3(-504, 703, 0);
    }
    public void SetPosition_cute()
    {
        pro_arrow.transform.localPosition = new Vector3(-46, 703, 0);
    }
    public void SetPosition_pretty()
    {
        pro_arrow.transform.localPosition = new Vector3(413, 703, 0);
    }
    public void SetPosition_sexy()
    {
        pro_arrow.transform.localPosition = new Vector3(884, 703, 0);
    }
    /// <summary>
    /// Opens the topic picker through Main_controll. In tutorial mode it moves the arrow, puts the
    /// gray overlay inside the new TOPIC(Clone) object as its first child so it draws behind that
    /// window's content, and removes the edit-button hint.
    /// </summary>
    public void open_topic()
    {
        Main_controll.open_producing_topic();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-495, 67, 0);
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TOPIC(Clone)").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            Destroy(GameObject.Find("TUTO_editBtn(Clone)"));
        }
    }
    /// <summary>
    /// Same as open_topic, but for the album title window ALBUM_TITLE(Clone), with the tutorial
    /// arrow moved to (570, 177).
    /// </summary>
    public void open_title()
    {
        Main_controll.open_producing_title();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(570, 177, 0);
            Destroy(GameObject.Find("TUTO_editBtn(Clone)"));
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("ALBUM_TITLE(Clone)").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
        }
    }
    //다음버튼-1
    public void btn_next1_controll()
    {
        // Step 1 check and buff roll. A title_N of 0, no selected topic or an empty concept string
        // shows notifi_7, and so does a NumofProduce of 0 or less. Otherwise pro_buff is set from
        // the pairing below and the PRODU_NOTIFI window opens, except for pairings with no effect,
        // which go straight to step 2.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // concetp_string is the value Start2 read from PlayerPrefs; GetString returns an empty
        // string for a missing key, which fails this check.
        if (album_title_controll.title_N == 0 | topic_pick_controll.TopicSelected == false| concetp_string == string.Empty)
        {
            Main_controll.notifi_7();
        }
        else if (ProducingIdol_controll.NumofProduce <= 0)
        {
            Main_controll.notifi_7();
        }
        
        else
        {
            // Repeating the previous production's topic and concept costs -0.5 and skips the
            // pairing table. This path does not switch GameOBJ_name to PRODUCING_Undo and does not
            // move the tutorial arrow.
            if (produ_result_controll.Before_topic == topic_pick_controll.topic_select_N & produ_result_controll.Before_sub == concetp_string)
            {
                
                Main_controll.PRODU_NOTIFI();
                pro_buff = -0.5f;
            }
            else
            {

            // Pairing table for topics 0 to 39. Each topic has one favoured concept worth a fixed
            // +0.2 and one risky concept that rolls: rnd == 0 gives +0.5 one time in ten,
            // otherwise -0.5. Any other concept leaves pro_buff as it was and moves straight to
            // step 2 without a notification. Example: topic 3 with SEXY has a 10% chance of +0.5
            // and a 90% chance of -0.5.
            if
                (topic_pick_controll.topic_select_N == 0)
            {
                // Topics 0 to 9 all favour COOL; the risky concept for them is CUTE, SEXY or
                // PRETTY depending on the topic.
                if (concetp_string == "COOL")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "CUTE")
                {
                   
                        // The integer overload of Range excludes its upper bound, so it returns 0
                        // to 9 and 0 is one of ten equally likely results.
                        int rnd = UnityEngine.Random.Range(0, 10);
                        if (rnd == 0)
                        {
                            pro_buff = 0.5f;
                        }
                        else
                        {
                            pro_buff = -0.5f;
                        }

                        Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    // No effect for this pairing: pro_buff is not touched, so it keeps whatever
                    // value it had, which is 0 after an undo from step 2.
                    btn_next1_1_controll();
                }
            }
            // The topic ifs are separate rather than else-if, but nothing inside them changes
            // topic_select_N, so only the block for the current topic runs.
            if (topic_pick_controll.topic_select_N == 1)
            {
                if (concetp_string == "COOL")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {                 
                    int rnd = UnityEngine.Random.Range(0, 10);
                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 2)
            {
                if (concetp_string == "COOL")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "PRETTY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);
                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 3)
            {
                if (concetp_string == "COOL")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);
                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 4)
            {
                if (concetp_string == "COOL")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                   
                        int rnd = UnityEngine.Random.Range(0, 10);
                        if (rnd == 0)
                        {
                            pro_buff = 0.5f;
                        }
                        else
                        {
                            pro_buff = -0.5f;
                        }

                        Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if
            (topic_pick_controll.topic_select_N == 5)
            {
                if (concetp_string == "COOL")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);
                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 6)
            {
                if (concetp_string == "COOL")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "CUTE")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);
                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 7)
            {
                if (concetp_string == "COOL")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "PRETTY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);
                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 8)
            {
                if (concetp_string == "COOL")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "CUTE")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);
                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 9)
            {
                if (concetp_string == "COOL")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "CUTE")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);
                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            // Topic 10 favours PRETTY, with COOL as the risky concept.
            if (topic_pick_controll.topic_select_N == 10)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);
                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            // Topics 11 to 19 favour CUTE; SEXY is the risky concept for most of them.
            if (topic_pick_controll.topic_select_N == 11)
            {
                if (concetp_string == "CUTE")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);
                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 12)
            {
                if (concetp_string == "CUTE")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 13)
            {
                if (concetp_string == "CUTE")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "PRETTY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 14)
            {
                if (concetp_string == "CUTE")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    Main_controll.PRODU_NOTIFI();
                    
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 15)
            {
                if (concetp_string == "CUTE")
                {
                    pro_buff = 0.2f;

                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 16)
            {
                if (concetp_string == "CUTE")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                   
                        int rnd = UnityEngine.Random.Range(0, 10);

                        if (rnd == 0)
                        {
                            pro_buff = 0.5f;
                        }
                        else
                        {
                            pro_buff = -0.5f;
                        }

                        Main_controll.PRODU_NOTIFI();
                    }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 17)
            {
                if (concetp_string == "CUTE")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "CUTE")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 18)
            {
                if (concetp_string == "CUTE")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 19)
            {
                if (concetp_string == "CUTE")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            // Topics 20 to 29 favour PRETTY; the risky concept is COOL, SEXY or CUTE depending on
            // the topic.
            if (topic_pick_controll.topic_select_N == 20)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 21)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 22)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 23)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "CUTE")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 24)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 25)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 26)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 27)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "SEXY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 28)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 29)
            {
                if (concetp_string == "PRETTY")
                {
                    pro_buff = 0.2f;

                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            // Topics 30 to 39 favour SEXY; the risky concept is PRETTY, CUTE or COOL depending on
            // the topic.
            if (topic_pick_controll.topic_select_N == 30)
            {
                if (concetp_string == "SEXY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "PRETTY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 31)
            {
                if (concetp_string == "SEXY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "CUTE")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 32)
            {
                if (concetp_string == "SEXY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 33)
            {
                if (concetp_string == "SEXY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "CUTE")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }

                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 34)
            {
                if (concetp_string == "SEXY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "PRETTY")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 35)
            {
                if (concetp_string == "SEXY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "CUTE")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 36)
            {
                if (concetp_string == "SEXY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 37)
            {
                if (concetp_string == "SEXY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "PRETTY")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 38)
            {
                if (concetp_string == "SEXY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {

                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
            if (topic_pick_controll.topic_select_N == 39)
            {
                if (concetp_string == "SEXY")
                {
                    pro_buff = 0.2f;
                    Main_controll.PRODU_NOTIFI();
                }
                else if (concetp_string == "COOL")
                {
                    int rnd = UnityEngine.Random.Range(0, 10);

                    if (rnd == 0)
                    {
                        pro_buff = 0.5f;
                    }
                    else
                    {
                        pro_buff = -0.5f;
                    }
                    
                    Main_controll.PRODU_NOTIFI();
                }
                else
                {
                    btn_next1_1_controll();
                }
            }
                // Runs after the pairing table whichever branch was taken, including a topic
                // outside 0 to 39 that matched no block and opened nothing. btn_undo_controll sets
                // this name back to PRODUCING(Clone) when stepping from 2 to 1.
                Main_controll.GameOBJ_name = "PRODUCING_Undo";
                if (Tutorial_controll.Tutorial_N == 0)
                {
                    // Tutorial only: points the arrow at the notification, drops the next-button
                    // hint and moves the gray overlay behind the PRODU_NOTIFI(Clone) window.
                    TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(541, -199, 0);
                    Destroy(GameObject.Find("TUTO_pro_next(Clone)"));
                    GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("PRODU_NOTIFI(Clone)").transform);
                    GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
                }
            }
        }
    }
    //false면 바로 실행
    public void btn_next1_1_controll()
    {
        // Step 2 entry, reached from the notification, from a no-effect pairing or from reopen 1.
        // The vocal and dance teacher lists are created only once per production, because
        // TeacherSelect_b_1 stays true across undo until btn_exit clears it, so going back and
        // forward does not build them again.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        step_int = 2;
        // Undo becomes visible from step 2 on, since there is now an earlier step to return to.
        btn_undo.SetActive(true);
        panel_step1.SetActive(false);
        panel_step2.SetActive(true);
        panel_step3.SetActive(false);
        panel_step4.SetActive(false);
        if (TeacherSelect_b_1 == false)
        {
            // Idol_T_major_N is set before each Instant_Idol_T call: 0 goes with the vocal
            // teachers and 1 with the dance teachers, while step 3 uses 2 and 3.
            Idol_T_major_N = 0;
            _ProducingIdol_controll.Instant_Idol_T();
            _ProducingIdol_controll.Instant_VocalT();
            Idol_T_major_N = 1;
            _ProducingIdol_controll.Instant_Idol_T();
            _ProducingIdol_controll.Instant_DanceT();
            TeacherSelect_b_1 = true;
        }
    }
    //프로듀싱 강사 소환-1** 튜토-끝에서 1페이지 강사 전환
    public void btn_next2_controll()
    {
        // Leaving step 2 needs at least one vocal and one dance teacher, meaning NumofVocalT and
        // NumofDanceT above 0. In tutorial mode the budget is not checked and the tutorial is
        // advanced with NextBtn. Otherwise a budget above Money_controll.living shows the
        // NOTIFICATION prefab with notifi_N 1 and stops.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (NumofVocalT > 0 & NumofDanceT > 0)
            {
                if (Tutorial_controll.Tutorial_N == 0)
                {
                    GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                }
                // Same switch to step 3 as the non-tutorial path below, but reached without the
                // budget check.
                step_int = 3;
                btn_undo.SetActive(true);
                panel_step1.SetActive(false);
                panel_step2.SetActive(false);
                panel_step3.SetActive(true);
                panel_step4.SetActive(false);
                // Lyric and composition teachers, indices 2 and 3, are created once per
                // production, like those of step 2.
                if (TeacherSelect_b_2 == false)
                {
                    Idol_T_major_N = 2;
                    _ProducingIdol_controll.Instant_Idol_T();
                    _ProducingIdol_controll.Instant_LyricT();
                    Idol_T_major_N = 3;
                    _ProducingIdol_controll.Instant_Idol_T();
                    _ProducingIdol_controll.Instant_CompT();
                    TeacherSelect_b_2 = true;
                }
            }
            else
            {
                Main_controll.notifi_7();
            }
        }
        else
        {
            //돈 초과
            if (budget_total > Money_controll.living)
            {
                // notifi_N is set before the prefab is instantiated. Main_controll keeps both the
                // prefab reference in _child2 and the instance in _child, and the instance is
                // centred in Main_panel at the prefab's scale.
                notification_controll.notifi_N = 1;
                Main_controll._child2 = (GameObject)(Resources.Load("Prefab/NOTIFICATION"));
                Main_controll._child = (GameObject)(Instantiate(Resources.Load("Prefab/NOTIFICATION")));
                Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
                Main_controll._child.transform.localPosition = new Vector3(0, 0, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
        else if (NumofVocalT > 0 & NumofDanceT > 0)
        {
                if (Tutorial_controll.Tutorial_N == 0)
                {
                    GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                    GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
                    GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
                }
                step_int = 3;
                btn_undo.SetActive(true);
                panel_step1.SetActive(false);
                panel_step2.SetActive(false);
                panel_step3.SetActive(true);
                panel_step4.SetActive(false);
                if (TeacherSelect_b_2 == false)
                {
                    Idol_T_major_N = 2;
                    _ProducingIdol_controll.Instant_Idol_T();
                    _ProducingIdol_controll.Instant_LyricT();
                    Idol_T_major_N = 3;
                    _ProducingIdol_controll.Instant_Idol_T();
                    _ProducingIdol_controll.Instant_CompT();
                    TeacherSelect_b_2 = true;
                }
            }
            else
            {
                Main_controll.notifi_7();
            }
        }
    }
    //다음버튼-3
    public void btn_next3_controll()
    {
        // Leaving step 3 needs NumofLyricT and NumofCompT above 0, with the same tutorial and
        // budget split as btn_next2_controll. On success, step_int becomes 4 and GetFan runs on
        // the sibling component. With reopen 2, panel 4 is shown directly and reopen is cleared;
        // otherwise the sub concept selector opens.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (NumofLyricT > 0 & NumofCompT > 0)
            {
                step_int = 4;
                btn_undo.SetActive(true);
                if (produ_notifi_controll.reopen == 2)
                {
                    produ_notifi_controll.reopen = 0;
                    panel_step1.SetActive(false);
                    panel_step2.SetActive(false);
                    panel_step3.SetActive(false);
                    panel_step4.SetActive(true);
                }
                else
                {
                    // Without reopen 2, step 4 goes through the sub concept selector window rather
                    // than panel_step4, and the step panels keep their step-3 state.
                    Main_controll.open_sub_concept_select();
                }                
                _ProducingIdol_controll.GetFan();
                // Only at tutorial step 54. Find must return PRODU_CONCEPT(Clone) here, so this
                // block has to follow open_sub_concept_select.
                if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 54)
                {
                    TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(545, -202, 0);
                    TUTORIAL Tuto = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
                    Tuto.Gray_panel.transform.SetParent(GameObject.Find("PRODU_CONCEPT(Clone)").transform);
                    Tuto.Gray_panel.transform.SetAsFirstSibling();
                    Destroy(GameObject.Find("TUTO_pro_next(Clone)"));
                }
            }
            else
            {
                Main_controll.notifi_7();
            }

        }
        else
        {
            // On the non-tutorial path the budget check comes first, so with too little money the
            // teacher counts are never looked at.
            if (budget_total > Money_controll.living)
            {
                notification_controll.notifi_N = 1;
                Main_controll._child2 = (GameObject)(Resources.Load("Prefab/NOTIFICATION"));
                Main_controll._child = (GameObject)(Instantiate(Resources.Load("Prefab/NOTIFICATION")));
                Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
                Main_controll._child.transform.localPosition = new Vector3(0, 0, 0);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            else if (NumofLyricT > 0 & NumofCompT > 0)
            {
                if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 54)
                {
                    TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(545, -202, 0);
                }
                step_int = 4;
                btn_undo.SetActive(true);
                if (produ_notifi_controll.reopen == 2)
                {
                    produ_notifi_controll.reopen = 0;
                    panel_step1.SetActive(false);
                    panel_step2.SetActive(false);
                    panel_step3.SetActive(false);
                    panel_step4.SetActive(true);
                }
                else
                {
                    Main_controll.open_sub_concept_select();
                }
                // GetFan runs on each successful step-3 exit, whether panel 4 is shown directly or
                // the sub concept selector opens.
                _ProducingIdol_controll.GetFan();
            }
            else
            {
                Main_controll.notifi_7();
            }
        }
    }
    //다음버튼-4
    public void btn_next4_controll()
    {
        // Tutorial mode forces tutorial step 57, advances the tutorial before the real start, then
        // removes the album-start hint, which is looked up as TUTO_pro_next_albumstart without the
        // (Clone) suffix. Outside the tutorial this just runs Realbtn_next4_controll.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            TUTORIAL.Tuto_Step_N = 57;
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            Realbtn_next4_controll();            
            Destroy(GameObject.Find("TUTO_pro_next_albumstart"));
        }
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Realbtn_next4_controll();
        }
    }
    /// <summary>
    /// Commits the production. It switches to the main music, writes pro_buff, a producing flag, a
    /// value of 60, the production count, all scores and averages, the concept scores and the
    /// chosen idol numbers to PlayerPrefs. It then tells Main_controll to enter producing mode and
    /// destroys the screen.
    /// </summary>
    public void Realbtn_next4_controll()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
        Event_controller.NoEventFalse();
        // pro_buff is saved as step 1 left it: 0.2, 0.5 or -0.5, or an earlier value when the
        // pairing had no effect.
        PlayerPrefs.SetFloat("pro_buff", pro_buff);
        PlayerPrefs.SetInt("ProducingNow", 1);
        PlayerPrefs.SetInt("Producing_Sec", 60);
        PlayerPrefs.SetInt("NumofProduce", ProducingIdol_controll.NumofProduce);

        // Saved through ToString rather than SetInt, so the values are not limited to the 32-bit
        // range of PlayerPrefs.SetInt, and readers must parse them back.
        PlayerPrefs.SetString("vocal_Sco", vocal_Sco.ToString());
        PlayerPrefs.SetString("dance_Sco", dance_Sco.ToString());
        PlayerPrefs.SetString("lyr_Sco", lyr_Sco.ToString());
        PlayerPrefs.SetString("com_Sco", com_Sco.ToString());
        PlayerPrefs.SetString("vocal_Sco_av", vocal_Sco_av.ToString());
        PlayerPrefs.SetString("Dance_p", Dance_p.ToString());
        PlayerPrefs.SetString("Vera_p", Vera_p.ToString());
        PlayerPrefs.SetString("com_Sco_av", com_Sco_av.ToString());

        // Concept scores go through SetInt, so they are stored as 32-bit ints.
        PlayerPrefs.SetInt("COOL_Sco", COOL_Sco);
        PlayerPrefs.SetInt("CUTE_Sco", CUTE_Sco);
        PlayerPrefs.SetInt("PRETTY_Sco", PRETTY_Sco);
        PlayerPrefs.SetInt("SEXY_Sco", SEXY_Sco);

        // SetProducingNow is called only after all the keys above have been written.
        Main_controll Main_open = GameObject.Find("Main_panel").GetComponent<Main_controll>();
        Main_open.SetProducingNow();
        // One key per slot, named ProduceIdolNumbers_0, ProduceIdolNumbers_1 and so on, for the
        // full length of ProduceIdolNumbers.
        for(int i = 0; i < _ProducingIdol_controll.ProduceIdolNumbers.Length; i++)
        {
            PlayerPrefs.SetString("ProduceIdolNumbers_" + i, _ProducingIdol_controll.ProduceIdolNumbers[i]);
        }
        // Removes the whole screen instance, not only this component.
        Destroy(GameObject.Find("PRODUCING(Clone)"));
    }
    public void btn_undo_controll()
    {
        // Outside the tutorial this moves back one step; in tutorial mode only ConceptArrow is
        // cleared and the sound plays. The step checks run in ascending order as separate ifs, so
        // each decrement lands on a value already checked and one press goes back exactly one
        // step. In descending order they would cascade down to step 1.
        ConceptArrow = false;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (step_int == 1)
            {
                    // Step 1 has nothing to go back to, so undo is just hidden.
                    btn_undo.SetActive(false);
            }
            if (step_int == 2)
            {
                // Going back to step 1 cancels the buff set in btn_next1_controll, refreshes every
                // idol card under Idol_Parent through SetIdolImg, and restores the name that
                // btn_next1_controll changed to PRODUCING_Undo.
                pro_buff = 0;
                step_int = 1;
                btn_undo.SetActive(false);
                panel_step1.SetActive(true);
                panel_step2.SetActive(false);
                panel_step3.SetActive(false);
                panel_step4.SetActive(false);
                foreach (Transform child in _ProducingIdol_controll.Idol_Parent.transform)
                {
                    child.GetComponent<produce_member>().SetIdolImg();
                }
                Main_controll.GameOBJ_name = "PRODUCING(Clone)";
            }
            if (step_int == 3)
            {
                step_int = 2;
                panel_step1.SetActive(false);
                panel_step2.SetActive(true);
                panel_step3.SetActive(false);
                panel_step4.SetActive(false);
            }
            if (step_int == 4)
            {
                step_int = 3;
                // Going back from step 4 clears the check marks that concept_check_controll set.
                for (int i = 0; i < concept_check.Length; i++)
                {
                    concept_check[i].SetActive(false);
                }
                panel_step1.SetActive(false);
                panel_step2.SetActive(false);
                panel_step3.SetActive(true);
                panel_step4.SetActive(false);
            }
        }
    }
    /// <summary>
    /// COOL is the only concept button that works during the tutorial; the other three do nothing
    /// while Tutorial_N is 0. It dims all buttons, marks the first, saves the choice and calls
    /// StartAgain, which re-runs Start so that Start2 reads the new concept and resets to step 1.
    /// </summary>
    public void btn_concept_COOL()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        for (int i = 0; i < btn_concept.Length; i++)
        {
            btn_concept[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1");
        }
        btn_concept[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12");
        // The choice lives only in PlayerPrefs; Start2 reads it back into concetp_string during
        // StartAgain.
        PlayerPrefs.SetString("concetp_string", "COOL");
        StartAgain();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-675, -239, 0);
            Destroy(GameObject.Find("TUTO_pro_COOL(Clone)"));
            GameObject.Find("Gray_panel").SetActive(false);
        }
    }
    /// <summary>
    /// Outside the tutorial this does the same as btn_concept_COOL, with index 1 and CUTE.
    /// </summary>
    public void btn_concept_CUTE()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            for (int i = 0; i < btn_concept.Length; i++)
            {
                btn_concept[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1");
            }
            btn_concept[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12");
            PlayerPrefs.SetString("concetp_string", "CUTE");
            StartAgain();
            if (Tutorial_controll.Tutorial_N == 0)
            {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-675, -239, 0);
            }
        }
    }
    /// <summary>
    /// Outside the tutorial this does the same as btn_concept_COOL, with index 2 and PRETTY.
    /// </summary>
    public void btn_concept_PRETTY()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            for (int i = 0; i < btn_concept.Length; i++)
            {
                btn_concept[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1");
            }
            btn_concept[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12");
            PlayerPrefs.SetString("concetp_string", "PRETTY");
            StartAgain();
            if (Tutorial_controll.Tutorial_N == 0)
            {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-675, -239, 0);
            }
        }
    }
    /// <summary>
    /// Outside the tutorial this does the same as btn_concept_COOL, with index 3 and SEXY.
    /// </summary>
    public void btn_concept_SEXY()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            for (int i = 0; i < btn_concept.Length; i++)
            {
                btn_concept[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1");
            }
            btn_concept[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12");
            PlayerPrefs.SetString("concetp_string", "SEXY");
            StartAgain();
            if (Tutorial_controll.Tutorial_N == 0)
            {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-675, -239, 0);
            }
        }
    }
    /// <summary>
    /// Looks up the screen instance by name and restarts its text component with Start_1, then this
    /// controller with Start, in that order. Start clears the ad discount and Start2 returns to
    /// step 1, so changing the concept discards both. TeacherSelect_b_1 and TeacherSelect_b_2 are
    /// not reset, so the teacher lists are not created again.
    /// </summary>
    public void StartAgain()
    {
        _producing_text = GameObject.Find("PRODUCING(Clone)").GetComponent<producing_text>();
        _Producing_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<Producing_controll>();
        _producing_text.Start_1();
        _Producing_controll.Start();
    }
    /// <summary>
    /// Swaps the pair of tab sprites: the pressed hair tab gets _60_short and the clothes tab gets
    /// _61_short. The second concept row is reset with entry 0 marked.
    /// </summary>
    public void btn_hair_controll()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        btn_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("_60_short");
        btn_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("_61_short");
        for (int i = 0; i < btn_concept.Length; i++)
        {
            btn_concept2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1_");
        }
        btn_concept2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_");
    }
    /// <summary>
    /// Mirror of btn_hair_controll: the clothes tab gets _60_short, the hair tab _61_short, and the
    /// second concept row is reset the same way.
    /// </summary>
    public void btn_clo_controll()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        btn_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("_61_short");
        btn_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("_60_short");
        for (int i = 0; i < btn_concept.Length; i++)
        {
            btn_concept2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1_");
        }
        btn_concept2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_");
    }
    /// <summary>
    /// The btn_concept2 handlers change sprites only. Unlike the first row, they save nothing to
    /// PlayerPrefs and recompute nothing.
    /// </summary>
    public void btn_concept2_COOL()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        for (int i = 0; i < btn_concept.Length; i++)
        {
            btn_concept2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1_");
        }
        btn_concept2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_");
    }
    public void btn_concept2_CUTE()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        for (int i = 0; i < btn_concept.Length; i++)
        {
            btn_concept2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1_");
        }
        btn_concept2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_");
    }
    public void btn_concept2_PRETTY()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        for (int i = 0; i < btn_concept.Length; i++)
        {
            btn_concept2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1_");
        }
        btn_concept2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_");
    }
    public void btn_concept2_SEXY()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        for (int i = 0; i < btn_concept.Length; i++)
        {
            btn_concept2[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_1_");
        }
        btn_concept2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("btn_12_");
    }
    public void btn_exit()
    {
        // Outside the tutorial, leaving discards the production and destroys the screen. Scores,
        // teacher-created flags, OpenProduce and the budget are zeroed, and the budget, concept
        // and title keys are given null. In tutorial mode only the sounds play and the music
        // changes; the screen stays open.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventFalse();
            Main_controll.GameOBJ_name = string.Empty;
            COOL_Sco = 0;
            CUTE_Sco = 0;
            PRETTY_Sco = 0;
            SEXY_Sco = 0;
            vocal_Sco = 0;
            dance_Sco = 0;
            lyr_Sco = 0;
            com_Sco = 0;
            TeacherSelect_b_1 = false;
            TeacherSelect_b_2 = false;
            // With OpenProduce false, CheckRank draws no grade or budget arrows until it is set
            // true again.
            ProducingIdol_controll.OpenProduce = false;
            budget_total = 0;
            PlayerPrefs.SetString("budget_total_string", null);
            PlayerPrefs.SetString("concetp_string", null);
            PlayerPrefs.SetString("title_text", null);
            // The topic number is saved as 0 rather than removed, so the next Start2 reads topic
            // 0.
            PlayerPrefs.SetInt("topic_select_N", 0);
            Destroy(GameObject.Find("PRODUCING(Clone)"));
        }
    }
    public void AD_MakeSaleBudget()
    {
        // Applies the ad discount outside the tutorial. It shows Discount_obj, sets SaleBudget_b
        // and calls money_text, which takes 30% off, then hides every entry in AdsBtns. Example: a
        // budget of 1,000,000 becomes 700,000.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Discount_obj.SetActive(true);
            SaleBudget_b = true;
            money_text();
            for (int i = 0; i < AdsBtns.Length; i++)
            {
                AdsBtns[i].SetActive(false);
            }
        }
    }
    //예산 설정
    public void money_text()
    {
        // Applies the optional discount, then writes budget_total as text split into unit groups
        // and saves it to PlayerPrefs as budget_total_string. Languages 1, 4, 5 and 6 group by
        // 10^4, 10^8 and 10^12 with the suffixes Money_controll.man_s, eok_s and jo_s. All other
        // languages group by 10^3, 10^6 and 10^9 with the same three suffixes.
        if (SaleBudget_b)
        {
            SaleBudget_f = budget_total;
            // The discount is 30% rounded down and is written back into budget_total: 10,000
            // becomes 7,000, and 12,345 becomes floor(8,641.5) = 8,641.
            budget_total = ((long)Mathf.Floor(SaleBudget_f * 0.7f));
        }

        // lang_int is compared as a string, and | evaluates all four comparisons.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // Remainders used to choose the format: me_jo is what is left below 10^12, thou_eok
            // below 10^8 and thou_man below 10^4.
            long me_jo = budget_total % 1000000000000;
            long thou_eok = budget_total % 100000000;
            long thou_man = budget_total % 10000;
            long thou_won = budget_total % 1;
            // At 10^12 and above, the ifs run in order and later ones overwrite budget_text.
            // thou_man 0 gives three groups. thou_eok 0, which implies thou_man 0, overwrites that
            // with two. me_jo 0 leaves only the top group. The last if covers the case where all
            // remainders are non-zero, with four groups.
            if (budget_total >= 1000000000000)
            {
                if (thou_man == 0)
                {
                    // Example: 2,000,300,050,000 has me_jo 300,050,000, thou_eok 50,000 and
                    // thou_man 0. It shows 2{jo_s} 3{eok_s} 5{man_s}{G_text}, and none of the
                    // later ifs match.
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", budget_total / 1000000000000, Money_controll.jo_s, me_jo / 100000000, Money_controll.eok_s, thou_eok / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if (thou_eok == 0)
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", budget_total / 1000000000000, Money_controll.jo_s, me_jo / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (me_jo == 0)
                {
                    budget_text.text = string.Format("{0:n0}{1}{2}", budget_total / 1000000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (thou_man != 0 && thou_eok != 0 && me_jo != 0)
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", budget_total / 1000000000000, Money_controll.jo_s, me_jo / 100000000, Money_controll.eok_s, thou_eok / 10000, Money_controll.man_s, thou_man, text_controll.G_text);
                }
            }
            // Range 10^8 up to 10^12, with the same overwrite order. Example: 123,456,789 gives 1
            // eok group, 23,456,789/10^4 = 2,345 and a remainder of 6,789, shown as 1{eok_s}
            // 2,345{man_s} 6,789{G_text}; n0 adds the current culture's group separators.
            if (budget_total < 1000000000000 && budget_total >= 100000000)
            {
                if (thou_man == 0)
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", budget_total / 100000000, Money_controll.eok_s, thou_eok / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if (thou_eok == 0)
                {
                    budget_text.text = string.Format("{0:n0}{1}{2}", budget_total / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (thou_man != 0 && thou_eok != 0)
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", budget_total / 100000000, Money_controll.eok_s, thou_eok / 10000, Money_controll.man_s, thou_man, text_controll.G_text);
                }
            }
            // Range 10^4 up to 10^8: 50,000 has thou_man 0 and shows 5{man_s}{G_text}, while
            // 56,789 shows 5{man_s} 6,789{G_text}.
            if (budget_total < 100000000 && budget_total >= 10000)
            {
                if (thou_man == 0)
                {
                    budget_text.text = string.Format("{0:n0}{1}{2}", budget_total / 10000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3}", budget_total / 10000, Money_controll.man_s, thou_man, text_controll.G_text);
                }
            }
            // Below 10^4 the plain number is shown. A negative budget matches none of the ranges
            // and leaves budget_text unchanged.
            if (budget_total >= 0 && budget_total < 10000)
            {
                budget_text.text = string.Format("{0:n0}{1}", budget_total, text_controll.G_text);
            }
        }

        else
        {
            // Other languages use groups of 10^3: me_jo is the part below 10^9, thou_eok below
            // 10^6 and thou_man below 10^3, still with jo_s, eok_s and man_s as the three
            // suffixes.
            long me_jo = budget_total % 1000000000;//십억단위by.
            long thou_eok = budget_total % 1000000;
            long thou_man = budget_total % 1000;
            long thou_won = budget_total % 1;
            // Same overwrite order as the first branch. Example: 2,000,005,000 has thou_man 0,
            // thou_eok 5,000 and me_jo 5,000, so it shows 2{jo_s} 0{eok_s} 5{man_s}{G_text}, with
            // the middle group printed as 0.
            if (budget_total >= 1000000000)
            {//십억단위~
                if (thou_man == 0)
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", budget_total / 1000000000, Money_controll.jo_s, me_jo / 1000000, Money_controll.eok_s, thou_eok / 1000, Money_controll.man_s, text_controll.G_text);
                }
                if (thou_eok == 0)
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", budget_total / 1000000000, Money_controll.jo_s, me_jo / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (me_jo == 0)
                {
                   budget_text.text = string.Format("{0:n0}{1}{2}", budget_total / 1000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (thou_man != 0 && thou_eok != 0 && me_jo != 0)
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", budget_total / 1000000000, Money_controll.jo_s, me_jo / 1000000, Money_controll.eok_s, thou_eok / 1000, Money_controll.man_s, thou_man, text_controll.G_text);
                }
            }
            // Range 10^6 up to 10^9. Example: 1,234,567 shows 1{eok_s} 234{man_s} 567{G_text}.
            if (budget_total < 1000000000 && budget_total >= 1000000)
            {
                if (thou_man == 0)
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", budget_total / 1000000, Money_controll.eok_s, thou_eok / 1000, Money_controll.man_s, text_controll.G_text);
                }
                if (thou_eok == 0)
                {
                   budget_text.text = string.Format("{0:n0}{1}{2}", budget_total / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (thou_man != 0 && thou_eok != 0)
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", budget_total / 1000000, Money_controll.eok_s, thou_eok / 1000, Money_controll.man_s, thou_man, text_controll.G_text);
                }
            }
            // Range 10^3 up to 10^6: 7,000 shows 7{man_s}{G_text}, while 7,250 shows 7{man_s}
            // 250{G_text}.
            if (budget_total < 1000000 && budget_total >= 1000)
            {
                if (thou_man == 0)
                {
                   budget_text.text = string.Format("{0:n0}{1}{2}", budget_total / 1000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    budget_text.text = string.Format("{0:n0}{1} {2:n0}{3}", budget_total / 1000, Money_controll.man_s, thou_man, text_controll.G_text);
                }
            }
            if (budget_total >= 0 && budget_total < 1000)
            {
                budget_text.text = string.Format("{0:n0}{1}", budget_total, text_controll.G_text);
            }

        }
        // The final, possibly discounted, amount is saved as text; btn_exit later gives this key
        // null.
        budget_total_string = budget_total.ToString();
        PlayerPrefs.SetString("budget_total_string", budget_total_string);
    }    
    /// <summary>
    /// Opens the help prefab with Help_N reset to 0, parents it to Money_panel, and copies the
    /// prefab's own local position and scale onto the instance, since SetParent would otherwise
    /// change them.
    /// </summary>
    public void InstantHelp()
    {
        HELP.Help_N = 0;
        GameObject _child;
        GameObject _child2 = (GameObject)(Resources.Load("Prefab/HELP"));
        _child = (GameObject)(Instantiate(Resources.Load("Prefab/HELP")));
        _child.transform.SetParent(GameObject.Find("Money_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    }
}
