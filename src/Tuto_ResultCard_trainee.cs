/*
 * Fills a result card with six tutorial trainees, then removes the card when it is closed. Start
 * plays a sound, loads the saved language, prepares the text table and calls SetIdol. SetIdol
 * branches on the tutorial step. In step 0 it shows each trainee's basic look, localized name and
 * the rank that gacha_controll already rolled, then shows the tutorial arrow. In step 1 it shows
 * each trainee's stage name, current outfit and special items, and calls SetRankImg, which reads
 * the class field i to pick the slot and ranks that trainee by its saved fan count. Exit_Btn
 * advances the tutorial only in step 0, and it destroys the card in every step.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Tuto_ResultCard_trainee : MonoBehaviour {
    /// <summary>
    /// New_I is static, so it is allocated once for the type and shared by every card; its six
    /// entries start at 0.
    /// </summary>
    static Tuto_ResultCard_trainee()
    {
        New_I = new int[6];
    }
    private void Start()
    {
       // Needs an object named BGM_cont with an audio_controll component somewhere in the scene.
       GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
        // The language key is stored before SetIdol and the title lookup run, because both index
        // their text by it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        SetIdol();

        title_t.text = string.Format("{0}", text_controll.data[368][setting_controll.lang_int]);
    }
    public void SetIdol()
    {
        // Step 0 shows the freshly drawn trainees in their basic appearance. Step 0 and step 1 are
        // separate ifs, so any other step value leaves the card unfilled.
        if(Tutorial_controll.Tutorial_N == 0)
        {
            // This loop declares its own local i, so it does not touch the field i that SetRankImg
            // reads.
            for (int i = 0; i < 6; i++)
            {
                // TutoTrainee[i] is a trainee index into the BCD tables, and it must lie within
                // their bounds. Slot i of every UI array shows trainee TutoTrainee[i].
                BasicHairID[i] = MainPlayerprefs.BCD_Basic_Hair[gacha_controll.TutoTrainee[i]];
                BasicCloID[i] = MainPlayerprefs.BCD_Basic_Clo[gacha_controll.TutoTrainee[i]];

                // Sprite files follow a suffix rule: hair uses "_b", clothes use "_a" and legs use
                // "_d". Both legs get the same sprite, and Resources.Load gives null when the path
                // has no asset.
                Head[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID[i] + "_b");
                Clo[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID[i] + "_a");
                Leg1[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID[i] + "_d");
                Leg2[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID[i] + "_d");

                // Language codes "1" to "9" each pick one name table, so "2" uses
                // BCD_name_eng_str. Any other code leaves the slot's name text unchanged.
                if (setting_controll.lang_int == "1") { Name_t[i].text = MainPlayerprefs.BCD_name_kr_str[gacha_controll.TutoTrainee[i]]; }
                if (setting_controll.lang_int == "2") { Name_t[i].text = MainPlayerprefs.BCD_name_eng_str[gacha_controll.TutoTrainee[i]]; }
                if (setting_controll.lang_int == "3") { Name_t[i].text = MainPlayerprefs.BCD_name_port_str[gacha_controll.TutoTrainee[i]]; }
                if (setting_controll.lang_int == "4") { Name_t[i].text = MainPlayerprefs.BCD_name_jp_str[gacha_controll.TutoTrainee[i]]; }
                if (setting_controll.lang_int == "5") { Name_t[i].text = MainPlayerprefs.BCD_name_ch_str[gacha_controll.TutoTrainee[i]]; }
                if (setting_controll.lang_int == "6") { Name_t[i].text = MainPlayerprefs.BCD_name_ch_b_str[gacha_controll.TutoTrainee[i]]; }
                if (setting_controll.lang_int == "7") { Name_t[i].text = MainPlayerprefs.BCD_name_tl_str[gacha_controll.TutoTrainee[i]]; }
                if (setting_controll.lang_int == "8") { Name_t[i].text = MainPlayerprefs.BCD_name_ind_str[gacha_controll.TutoTrainee[i]]; }
                if (setting_controll.lang_int == "9") { Name_t[i].text = MainPlayerprefs.BCD_name_esp_str[gacha_controll.TutoTrainee[i]]; }

                // The rank comes straight from the gacha result, so "B" is shown as "B Rank".
                Rank_t[i].text = string.Format("{0} Rank", gacha_controll.TutoIdolRank[i]);
                // Ranks F to A show a fixed sprite, with the Animator off so that the sprite stays
                // on screen. A rank string not matched by any branch leaves the image as it was.
                if (gacha_controll.TutoIdolRank[i] == "F")
                {
                    Rank_img[i].GetComponent<Animator>().enabled = false;
                    Rank_img[i].sprite = Resources.Load<Sprite>("_70_f");
                }
                if(gacha_controll.TutoIdolRank[i] == "D")
                {

                    Rank_img[i].GetComponent<Animator>().enabled = false;
                    Rank_img[i].sprite = Resources.Load<Sprite>("_70_d");
                }
                if (gacha_controll.TutoIdolRank[i] == "C")
                {

                    Rank_img[i].GetComponent<Animator>().enabled = false;
                    Rank_img[i].sprite = Resources.Load<Sprite>("_70_c");
                }
                if (gacha_controll.TutoIdolRank[i] == "B")
                {

                    Rank_img[i].GetComponent<Animator>().enabled = false;
                    Rank_img[i].sprite = Resources.Load<Sprite>("_70_b");
                }
                if (gacha_controll.TutoIdolRank[i] == "A")
                {

                    Rank_img[i].GetComponent<Animator>().enabled = false;
                    Rank_img[i].sprite = Resources.Load<Sprite>("_70_a");
                }
                if (gacha_controll.TutoIdolRank[i] == "S")
                {

                    // S and SS show an animated background: the Animator is switched on and given
                    // a rank-specific controller in place of a sprite.
                    Rank_img[i].GetComponent<Animator>().enabled = true;
                    Rank_img[i].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
                }
                if (gacha_controll.TutoIdolRank[i] == "SS")
                {

                    Rank_img[i].GetComponent<Animator>().enabled = true;
                    Rank_img[i].gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
                }

            }
            // The text is filled and the arrow is shown only once, after all six slots are set.
            content_text.text = string.Format("{0}", text_controll.data[369][setting_controll.lang_int]);
            SetExitBtn();
        }
        // Step 1 shows the same six trainees as they are saved now, with any custom stage name,
        // changed outfit and fan-based rank.
        if (Tutorial_controll.Tutorial_N == 1)
        {
            // The format string has no placeholder, so the content text becomes a single space and
            // the looked-up entry is not placed.
            content_text.text = string.Format(" ", text_controll.data[369][setting_controll.lang_int]);
            // This loop uses the field i instead of a local, because SetRankImg reads that field
            // to know which slot to rank.
            for(i = 0; i<6; i++)
            {
                // The New marker is hidden only when New_I[i] is 1. Any other value, including the
                // default 0, shows it.
                if (New_I[i] == 1) { New_Obj[i].SetActive(false); }
                else { New_Obj[i].SetActive(true); }
                // A stage name the player saved takes priority. If it is empty, the localized
                // default is read instead; for trainee 3 with language "2", the key is
                // "BCD_N_3_stagename_eng".
                string check = PlayerPrefs.GetString("Me_Idol_stagename" + gacha_controll.TutoTrainee[i]);
                if (check.Length>0) { StageName = PlayerPrefs.GetString("Me_Idol_stagename" + gacha_controll.TutoTrainee[i]); }
                else
                {
                    // StageName is a field, so a language code outside "1" to "9" leaves it
                    // holding the previous slot's name.
                    if (setting_controll.lang_int == "1") { StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.TutoTrainee[i] + "_stagename_kr"); }
                    if (setting_controll.lang_int == "2") { StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.TutoTrainee[i] + "_stagename_eng"); }
                    if (setting_controll.lang_int == "3") { StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.TutoTrainee[i] + "_stagename_port"); }
                    if (setting_controll.lang_int == "4") { StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.TutoTrainee[i] + "_stagename_jp"); }
                    if (setting_controll.lang_int == "5") { StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.TutoTrainee[i] + "_stagename_ch"); }
                    if (setting_controll.lang_int == "6") { StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.TutoTrainee[i] + "_stagename_ch_b"); }
                    if (setting_controll.lang_int == "7") { StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.TutoTrainee[i] + "_stagename_tl"); }
                    if (setting_controll.lang_int == "8") { StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.TutoTrainee[i] + "_stagename_ind"); }
                    if (setting_controll.lang_int == "9") { StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.TutoTrainee[i] + "_stagename_esp"); }
                }
                Name_t[i].text = StageName;
                BasicHairID[i] = MainPlayerprefs.BCD_Basic_Hair[gacha_controll.TutoTrainee[i]];
                BasicCloID[i] = MainPlayerprefs.BCD_Basic_Clo[gacha_controll.TutoTrainee[i]];
                // NewHair and NewClo hold the ids of the changed items. IdolHair and IdolClo hold
                // what is currently equipped, and they are compared with the basic ids below.
                NewHairID[i] = PlayerPrefs.GetString("NewHair" + gacha_controll.TutoTrainee[i]);
                NewCloID[i] = PlayerPrefs.GetString("NewClo" + gacha_controll.TutoTrainee[i]);
                string HairID = PlayerPrefs.GetString("IdolHair" + gacha_controll.TutoTrainee[i]);
                string CloID = PlayerPrefs.GetString("IdolClo" + gacha_controll.TutoTrainee[i]);
                string SpHairID = PlayerPrefs.GetString("IdolSpHair" + gacha_controll.TutoTrainee[i], null);
                string SpCloID = PlayerPrefs.GetString("IdolSpClo" + gacha_controll.TutoTrainee[i], null);
                // If the equipped hair equals the basic hair, the trainee sprite is used.
                // Otherwise the sprite comes from the idol hair folder under NewHairID, not under
                // HairID.
                if (BasicHairID[i] == HairID)
                {
                    Head[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID[i] + "_b");
                }
                else
                {
                    Head[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID[i] + "_b");
                }

                // The clothes follow the same rule as the hair: basic trainee sprites when the
                // equipped id matches, and otherwise idol sprites under NewCloID for the body and
                // both legs.
                if(BasicCloID[i] == CloID)
                {
                    Clo[i].sprite =  Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID[i] + "_a");
                    Leg1[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID[i] + "_d");
                    Leg2[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID[i] + "_d");
                }
                else
                {
                    Clo[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID[i] + "_a");
                    Leg1[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID[i] + "_d");
                    Leg2[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID[i] + "_d");
                }
                // A non-empty special hair id is drawn over the head. An empty id gets a
                // transparent sprite with the Animator off, so nothing from an earlier state stays
                // visible.
                if (SpHairID.Length > 0)
                {
                    // Only these two hair ids are animated, and each loads a controller named
                    // after the id. Every other id uses a static "_b" sprite with the Animator
                    // off.
                    if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
                    {
                        SpHair[i].GetComponent<Animator>().enabled = true;
                        SpHair[i].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);
                    }
                    if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3")
                    {
                        SpHair[i].GetComponent<Animator>().enabled = false;
                        SpHair[i].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_b");
                    }
                }
                else
                {
                    SpHair[i].GetComponent<Animator>().enabled = false;
                    SpHair[i].sprite = Resources.Load<Sprite>("Character/Transperant");
                }

                if (SpCloID.Length > 0)
                {
                    // Only special clothing "Sc_co_0" is animated. Every other non-empty id loads
                    // a static "_a" sprite.
                    if (SpCloID == "Sc_co_0")
                    {
                        SpClo[i].GetComponent<Animator>().enabled = true;
                        SpClo[i].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID);
                    }
                    else
                    {
                        SpClo[i].GetComponent<Animator>().enabled = false;
                        SpClo[i].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_a");
                    }
                }
                else
                {
                    SpClo[i].GetComponent<Animator>().enabled = false;
                    SpClo[i].sprite = Resources.Load<Sprite>("Character/Transperant");
                }
                // Ranks the slot that the field i points at, which is the current loop slot.
                SetRankImg();
            }
        }
    }
    /// <summary>
    /// Reads the fan count saved under "Char_N_&lt;index&gt;_fan", parses it as a float and
    /// truncates it to a long. Input that float.Parse cannot read, such as an empty string, makes
    /// it throw. Each tier sets the image, and a sub-rank inside the tier sets Rank. For example,
    /// "45000.7" becomes 45000, which gets the C image and "C- Rank".
    /// </summary>
    public void SetRankImg()
    {
        Fan = PlayerPrefs.GetString("Char_N_" + gacha_controll.TutoTrainee[i] + "_fan");

        float temp;
        temp = float.Parse(Fan);
        Fan_rate = (long)temp;
        // A negative count gets the F image, but it matches no sub-rank, so Rank keeps its
        // previous value.
        if (Fan_rate < 1000)
        {
            Rank_img[i].gameObject.GetComponent<Animator>().enabled = false;
            Rank_img[i].sprite = Resources.Load<Sprite>("_70_f");
            if (Fan_rate >= 0 && Fan_rate < 100) { Rank = "F-"; }
            if (Fan_rate >= 100 && Fan_rate < 500) { Rank = "F"; }
            if (Fan_rate >= 500 && Fan_rate < 1000) { Rank = "F+"; }

        }
        // Tier bounds have an inclusive lower end and an exclusive upper end, so exactly 1000
        // falls in D and gives "D-".
        if(Fan_rate >= 1000 && Fan_rate < 30000)
        {
            Rank_img[i].gameObject.GetComponent<Animator>().enabled = false;
            Rank_img[i].sprite = Resources.Load<Sprite>("_70_d");
            if (Fan_rate >= 1000 && Fan_rate < 5000) { Rank = "D-"; }
            if (Fan_rate >= 5000 && Fan_rate < 10000) { Rank = "D"; }
            if (Fan_rate >= 10000 && Fan_rate < 30000) { Rank = "D+"; }
        }
        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            Rank_img[i].gameObject.GetComponent<Animator>().enabled = false;
            Rank_img[i].sprite = Resources.Load<Sprite>("_70_c");
            if (Fan_rate >= 30000 && Fan_rate < 50000) { Rank = "C-"; }
            if (Fan_rate >= 50000 && Fan_rate < 100000) { Rank = "C"; }
            if (Fan_rate >= 100000 && Fan_rate < 200000) { Rank = "C+"; }
        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            Rank_img[i].gameObject.GetComponent<Animator>().enabled = false;
            Rank_img[i].sprite = Resources.Load<Sprite>("_70_b");
            if (Fan_rate >= 200000 && Fan_rate < 500000) { Rank = "B-"; }
            if (Fan_rate >= 500000 && Fan_rate < 1000000) { Rank = "B"; }
            if (Fan_rate >= 1000000 && Fan_rate < 3000000) { Rank = "B+"; }
        }
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            Rank_img[i].gameObject.GetComponent<Animator>().enabled = false;
            Rank_img[i].sprite = Resources.Load<Sprite>("_70_a");
            if (Fan_rate >= 3000000 && Fan_rate < 5000000) { Rank = "A-"; }
            if (Fan_rate >= 5000000 && Fan_rate < 10000000) { Rank = "A"; }
            if (Fan_rate >= 10000000 && Fan_rate < 20000000) { Rank = "A+"; }
        }
        // From S upward, the image is an animated background, so the Animator is switched on and
        // its controller is swapped instead of the sprite.
        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            Rank_img[i].gameObject.GetComponent<Animator>().enabled = true;
            Rank_img[i].gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
            if (Fan_rate >= 20000000 && Fan_rate < 50000000) { Rank = "S-"; }
            if (Fan_rate >= 50000000 && Fan_rate < 100000000) { Rank = "S"; }
            if (Fan_rate >= 100000000 && Fan_rate < 200000000) { Rank = "S+"; }
        }
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            Rank_img[i].gameObject.GetComponent<Animator>().enabled = true;
            Rank_img[i].gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
            if (Fan_rate >= 200000000 && Fan_rate < 500000000) { Rank = "SS-"; }
            if (Fan_rate >= 500000000 && Fan_rate < 1000000000) { Rank = "SS"; }
            if (Fan_rate >= 1000000000 && Fan_rate < 2000000000) { Rank = "SS+"; }
        }
        // This check compares as long, so it also covers counts above the int range. From
        // 10,000,000,000 upward, every count is "P+".
        if (Fan_rate >= 2000000000)
        {
            Rank_img[i].gameObject.GetComponent<Animator>().enabled = true;
            Rank_img[i].gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
            if (Fan_rate >= 2000000000 && Fan_rate < 5000000000) { Rank = "P-"; }
            if (Fan_rate >= 5000000000 && Fan_rate < 10000000000) { Rank = "P"; }
            if (Fan_rate >= 10000000000) { Rank = "P+"; }
        }
        // Written once per slot, after the tier and sub-rank have been chosen.
        Rank_t[i].text = string.Format("{0} Rank", Rank);
    }
    /// <summary>
    /// Shows the shared tutorial arrow at a fixed local position of (778, 326); only step 0 calls
    /// it.
    /// </summary>
    public void SetExitBtn()
    {
        TUTORIAL.TutorialArrow.SetActive(true);
        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(778f, 326f, 0f);
    }
    /// <summary>
    /// Closes the card. In step 0 it first advances the tutorial and removes the casting screen. It
    /// then moves the gray panel back under the tutorial root, keeping its world position, and
    /// makes it the first child so it draws behind that root's other children.
    /// </summary>
    public void Exit_Btn()
    {
        if(Tutorial_controll.Tutorial_N ==0)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            Destroy(GameObject.Find("CASTING(Clone)"));
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().Gray_panel.transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform, true);
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().Gray_panel.transform.SetAsFirstSibling();
        }
        // Runs in every step, so the card is always removed once this button is pressed.
        Destroy(this.gameObject);
    }
}
