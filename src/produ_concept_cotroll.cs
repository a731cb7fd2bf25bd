/*
 * Runs a concept popup that shows a randomly dressed character. On start it loads the main concept
 * and the language from PlayerPrefs and picks a random secondary concept. It then writes the
 * localized dialogue and picks one of four teacher categories for the portrait. SetImg either
 * loads a plain teacher sprite pair or fills the idol outfit ID fields and calls setImg, which
 * turns those IDs into sprites and animator controllers. btn_okey saves the chosen secondary
 * concept, refreshes the components on the PRODUCING object in a fixed order, and destroys the
 * popup. The four static teacher-number lists are read here but never filled here, so they must
 * hold entries before Start runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class produ_concept_cotroll : MonoBehaviour
{
    /// <summary>
    /// Each entry is a teacher number appended to a resource path, such as reco_th_ plus the
    /// number. The lists are static, so every instance reads the same shared contents.
    /// </summary>
    static public List<int> SelectedTeacher_vocal_N = new List<int>();
    static public List<int> SelectedTeacher_dance_N = new List<int>();
    static public List<int> SelectedTeacher_write_N = new List<int>();
    static public List<int> SelectedTeacher_comp_N = new List<int>();
    /// <summary>
    /// concetp_string and lang_int are read first because change_lang formats both into the
    /// dialogue. CustomProcess_2 runs before change_lang, which then reads text_controll.data.
    /// SetImg runs last and does not depend on the text.
    /// </summary>
    void Start() {
        Producing_controll.concetp_string = PlayerPrefs.GetString("concetp_string");
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
        SetImg();
    }
    /// <summary>
    /// Random.Range with int arguments excludes the maximum, so this yields 0 to 3. Value 0 picks
    /// vocal, 1 dance, 2 writing, and 3 falls into the final else for composing. In each category,
    /// an unset idol-teacher flag loads the regular teacher sprites. A set flag with the regular
    /// flag also set flips a coin between teacher and idol. A set flag with the regular flag unset
    /// always shows the idol.
    /// </summary>
    public void SetImg() {
        int random_sprite_int = UnityEngine.Random.Range(0, 4);
        if (random_sprite_int == 0) {
            // The index is drawn from 0 to Count minus 1; for example, Count 3 gives 0, 1 or 2. It
            // is drawn even on the idol-only path, where it goes unused.
            int random_img = UnityEngine.Random.Range(0, SelectedTeacher_vocal_N.Count);
            if (produce_Idol_T.Idol_vocal_T_Select) {
                if (produce_VocalT.Vocal_T_select) {
                    // Range(0, 2) returns only 0 or 1, so exactly one of the two following blocks
                    // runs.
                    int randomsort = UnityEngine.Random.Range(0, 2);
                    if(randomsort==0){
                          // If the drawn entry is 5, this loads reco_th_5 for the head and
                          // reco_tclo_5 for the clothes from Resources.
                          Head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_" + SelectedTeacher_vocal_N[random_img]);
                    Clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_tclo_" + SelectedTeacher_vocal_N[random_img]);
                    }
                    if(randomsort==1){
                         // The legs are switched on only on the idol path. The teacher-sprite path
                         // leaves leg1 and leg2 in whatever state they already have.
                         leg1.gameObject.SetActive(true);
                            leg2.gameObject.SetActive(true);
                        // Keys are built by appending the idol teacher number, so number 2 reads
                        // IdolHair2. The special hair and clothing reads pass null as the default,
                        // so a missing key yields null rather than an empty string.
                        HairID = PlayerPrefs.GetString("IdolHair" + produce_Idol_T.SelectedIdolTeacher_vocal_N);
                        CloID = PlayerPrefs.GetString("IdolClo" + produce_Idol_T.SelectedIdolTeacher_vocal_N);
                        SpHairID = PlayerPrefs.GetString("IdolSpHair" + produce_Idol_T.SelectedIdolTeacher_vocal_N, null);
                        SpCloID = PlayerPrefs.GetString("IdolSpClo" + produce_Idol_T.SelectedIdolTeacher_vocal_N, null);
                        // The basic IDs come from MainPlayerprefs arrays indexed by the same idol
                        // number. setImg compares them with HairID and CloID, so all eight fields
                        // must be assigned before setImg is called.
                        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[produce_Idol_T.SelectedIdolTeacher_vocal_N];
                        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[produce_Idol_T.SelectedIdolTeacher_vocal_N];
                        NewHairID = PlayerPrefs.GetString("NewHair" + produce_Idol_T.SelectedIdolTeacher_vocal_N);
                        NewCloID = PlayerPrefs.GetString("NewClo" + produce_Idol_T.SelectedIdolTeacher_vocal_N);
                        // setImg reads all eight fields assigned just above and replaces the head,
                        // clothes, legs and special layers.
                        setImg();
                    }
                }
                // When the regular vocal teacher flag is off, there is no coin flip, and the idol
                // teacher is always drawn with the same eight lookups.
                if (produce_VocalT.Vocal_T_select == false) {
                    leg1.gameObject.SetActive(true);
                    leg2.gameObject.SetActive(true);
                    HairID = PlayerPrefs.GetString("IdolHair" + produce_Idol_T.SelectedIdolTeacher_vocal_N);
                     CloID = PlayerPrefs.GetString("IdolClo" + produce_Idol_T.SelectedIdolTeacher_vocal_N);
                      SpHairID = PlayerPrefs.GetString("IdolSpHair" + produce_Idol_T.SelectedIdolTeacher_vocal_N, null);
                    SpCloID = PlayerPrefs.GetString("IdolSpClo" + produce_Idol_T.SelectedIdolTeacher_vocal_N, null);

                      BasicHairID = MainPlayerprefs.BCD_Basic_Hair[produce_Idol_T.SelectedIdolTeacher_vocal_N];
                      BasicCloID = MainPlayerprefs.BCD_Basic_Clo[produce_Idol_T.SelectedIdolTeacher_vocal_N];
                        NewHairID = PlayerPrefs.GetString("NewHair" + produce_Idol_T.SelectedIdolTeacher_vocal_N);
                        NewCloID = PlayerPrefs.GetString("NewClo" + produce_Idol_T.SelectedIdolTeacher_vocal_N);
                    setImg();
                }
            }


            // This path indexes SelectedTeacher_vocal_N with random_img, so the list needs at
            // least one entry whenever this branch is reached.
            if (produce_Idol_T.Idol_vocal_T_Select == false) {
                Head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_" + SelectedTeacher_vocal_N[random_img]);
                Clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_tclo_" + SelectedTeacher_vocal_N[random_img]);
            }
        }//보컬트레이너 끝

        else if (random_sprite_int == 1) {
            // The dance branch follows the vocal branch step for step. It uses the prac_ path
            // prefix, the dance list and SelectedIdolTeacher_dance_N.
            int random_img = UnityEngine.Random.Range(0, SelectedTeacher_dance_N.Count);
            if (produce_Idol_T.Idol_dance_T_Select) {
                if(produce_DanceT.Dance_T_select) {
                    // Same 50/50 split between the regular dance teacher sprites and the idol
                    // dance teacher outfit.
                    int randomsort = UnityEngine.Random.Range(0, 2);
                    if(randomsort==0){
                         Head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/prac_th_" + SelectedTeacher_dance_N[random_img]);
                    Clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_tclo_" + SelectedTeacher_dance_N[random_img]);
                    }
                    if(randomsort==1){
                        leg1.gameObject.SetActive(true);
                            leg2.gameObject.SetActive(true);
                        HairID = PlayerPrefs.GetString("IdolHair" + produce_Idol_T.SelectedIdolTeacher_dance_N);
                        CloID = PlayerPrefs.GetString("IdolClo" + produce_Idol_T.SelectedIdolTeacher_dance_N);
                        SpHairID = PlayerPrefs.GetString("IdolSpHair" + produce_Idol_T.SelectedIdolTeacher_dance_N, null);
                        SpCloID = PlayerPrefs.GetString("IdolSpClo" + produce_Idol_T.SelectedIdolTeacher_dance_N, null);
                        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[produce_Idol_T.SelectedIdolTeacher_dance_N];
                        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[produce_Idol_T.SelectedIdolTeacher_dance_N];
                        NewHairID = PlayerPrefs.GetString("NewHair" + produce_Idol_T.SelectedIdolTeacher_dance_N);
                        NewCloID = PlayerPrefs.GetString("NewClo" + produce_Idol_T.SelectedIdolTeacher_dance_N);
                        setImg();
                    }
                }
                // When the regular dance flag is off, the idol dance teacher is always shown.
                if (produce_DanceT.Dance_T_select == false) {
                    leg1.gameObject.SetActive(true);
                    leg2.gameObject.SetActive(true);
                    HairID = PlayerPrefs.GetString("IdolHair" + produce_Idol_T.SelectedIdolTeacher_dance_N);
                    CloID = PlayerPrefs.GetString("IdolClo" + produce_Idol_T.SelectedIdolTeacher_dance_N);
                    
                     SpHairID = PlayerPrefs.GetString("IdolSpHair" + produce_Idol_T.SelectedIdolTeacher_dance_N, null);
                    SpCloID = PlayerPrefs.GetString("IdolSpClo" + produce_Idol_T.SelectedIdolTeacher_dance_N, null);
                      BasicHairID = MainPlayerprefs.BCD_Basic_Hair[produce_Idol_T.SelectedIdolTeacher_dance_N];
                      BasicCloID = MainPlayerprefs.BCD_Basic_Clo[produce_Idol_T.SelectedIdolTeacher_dance_N];
                       NewHairID = PlayerPrefs.GetString("NewHair" + produce_Idol_T.SelectedIdolTeacher_dance_N);
                        NewCloID = PlayerPrefs.GetString("NewClo" + produce_Idol_T.SelectedIdolTeacher_dance_N);
                    setImg();
                }
            }


            // This requires a non-empty SelectedTeacher_dance_N, since the drawn index is used
            // directly.
            if (produce_Idol_T.Idol_dance_T_Select == false) {
                Head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/prac_th_" + SelectedTeacher_dance_N[random_img]);
                Clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_tclo_" + SelectedTeacher_dance_N[random_img]);
            }
        }//댄스트레이너끝
        else if (random_sprite_int == 2) {
            // The writing branch uses the write_ prefix, SelectedTeacher_write_N, and the lyric
            // flags and idol number.
            int random_img = UnityEngine.Random.Range(0, SelectedTeacher_write_N.Count);
            if (produce_Idol_T.Idol_lyric_T_Select) {
                if(produce_LyricT.Lyric_T_select) {
                    int randomsort = UnityEngine.Random.Range(0, 2);
                    if(randomsort==0){
                         Head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/write_th_" + SelectedTeacher_write_N[random_img]);
                    Clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_tclo_" + SelectedTeacher_write_N[random_img]);
                    }
                    if(randomsort==1){
                        leg1.gameObject.SetActive(true);
                            leg2.gameObject.SetActive(true);
                        HairID = PlayerPrefs.GetString("IdolHair" + produce_Idol_T.SelectedIdolTeacher_lyric_N);
                        CloID = PlayerPrefs.GetString("IdolClo" + produce_Idol_T.SelectedIdolTeacher_lyric_N);
                        SpHairID = PlayerPrefs.GetString("IdolSpHair" + produce_Idol_T.SelectedIdolTeacher_lyric_N, null);
                        SpCloID = PlayerPrefs.GetString("IdolSpClo" + produce_Idol_T.SelectedIdolTeacher_lyric_N, null);
                        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[produce_Idol_T.SelectedIdolTeacher_lyric_N];
                        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[produce_Idol_T.SelectedIdolTeacher_lyric_N];
                        NewHairID = PlayerPrefs.GetString("NewHair" + produce_Idol_T.SelectedIdolTeacher_lyric_N);
                        NewCloID = PlayerPrefs.GetString("NewClo" + produce_Idol_T.SelectedIdolTeacher_lyric_N);
                        setImg();
                    }
                }
                // When the regular lyric flag is off, the idol lyric teacher is always shown.
                if (produce_LyricT.Lyric_T_select == false) {
                    leg1.gameObject.SetActive(true);
                    leg2.gameObject.SetActive(true);
                    HairID = PlayerPrefs.GetString("IdolHair" + produce_Idol_T.SelectedIdolTeacher_lyric_N);
                    CloID = PlayerPrefs.GetString("IdolClo" + produce_Idol_T.SelectedIdolTeacher_lyric_N);
                     SpHairID = PlayerPrefs.GetString("IdolSpHair" + produce_Idol_T.SelectedIdolTeacher_lyric_N, null);
                    SpCloID = PlayerPrefs.GetString("IdolSpClo" + produce_Idol_T.SelectedIdolTeacher_lyric_N, null);
                    BasicHairID = MainPlayerprefs.BCD_Basic_Hair[produce_Idol_T.SelectedIdolTeacher_lyric_N];
                    BasicCloID = MainPlayerprefs.BCD_Basic_Clo[produce_Idol_T.SelectedIdolTeacher_lyric_N];
                     NewHairID = PlayerPrefs.GetString("NewHair" + produce_Idol_T.SelectedIdolTeacher_lyric_N);
                        NewCloID = PlayerPrefs.GetString("NewClo" + produce_Idol_T.SelectedIdolTeacher_lyric_N);
                    setImg();
                }
            }


            // This requires a non-empty SelectedTeacher_write_N.
            if (produce_Idol_T.Idol_lyric_T_Select == false) {
                Head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/write_th_" + SelectedTeacher_write_N[random_img]);
                Clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_tclo_" + SelectedTeacher_write_N[random_img]);
            }
        }
        //작사 작곡끝
        else {
            // The composing branch is reached for value 3 and uses the comp_ prefix,
            // SelectedTeacher_comp_N, and the comp flags and idol number.
            int random_img = UnityEngine.Random.Range(0, SelectedTeacher_comp_N.Count);
            if (produce_Idol_T.Idol_comp_T_Select) {
                if(produce_CompT.Comp_T_select) {
                    int randomsort = UnityEngine.Random.Range(0, 2);
                    if(randomsort==0){
                         Head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/comp_th_" + SelectedTeacher_comp_N[random_img]);
                    Clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_tclo_" + SelectedTeacher_comp_N[random_img]);
                    }
                     if(randomsort==1){
                         leg1.gameObject.SetActive(true);
                            leg2.gameObject.SetActive(true);
                        HairID = PlayerPrefs.GetString("IdolHair" + produce_Idol_T.SelectedIdolTeacher_comp_N);
                        CloID = PlayerPrefs.GetString("IdolClo" + produce_Idol_T.SelectedIdolTeacher_comp_N);
                        SpHairID = PlayerPrefs.GetString("IdolSpHair" + produce_Idol_T.SelectedIdolTeacher_comp_N, null);
                        SpCloID = PlayerPrefs.GetString("IdolSpClo" + produce_Idol_T.SelectedIdolTeacher_comp_N, null);
                        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[produce_Idol_T.SelectedIdolTeacher_comp_N];
                        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[produce_Idol_T.SelectedIdolTeacher_comp_N];
                        NewHairID = PlayerPrefs.GetString("NewHair" + produce_Idol_T.SelectedIdolTeacher_comp_N);
                        NewCloID = PlayerPrefs.GetString("NewClo" + produce_Idol_T.SelectedIdolTeacher_comp_N);
                        setImg();
                    }
                }
                // When the regular comp flag is off, the idol composing teacher is always shown.
                if (produce_CompT.Comp_T_select == false) {
                    leg1.gameObject.SetActive(true);
                    leg2.gameObject.SetActive(true);
                    HairID = PlayerPrefs.GetString("IdolHair" + produce_Idol_T.SelectedIdolTeacher_comp_N);
                    CloID = PlayerPrefs.GetString("IdolClo" + produce_Idol_T.SelectedIdolTeacher_comp_N);
                    
                    SpHairID = PlayerPrefs.GetString("IdolSpHair" + produce_Idol_T.SelectedIdolTeacher_comp_N, null);
                    SpCloID = PlayerPrefs.GetString("IdolSpClo" + produce_Idol_T.SelectedIdolTeacher_comp_N, null);
                    BasicHairID = MainPlayerprefs.BCD_Basic_Hair[produce_Idol_T.SelectedIdolTeacher_comp_N];
                    BasicCloID = MainPlayerprefs.BCD_Basic_Clo[produce_Idol_T.SelectedIdolTeacher_comp_N];
                     NewHairID = PlayerPrefs.GetString("NewHair" + produce_Idol_T.SelectedIdolTeacher_comp_N);
                        NewCloID = PlayerPrefs.GetString("NewClo" + produce_Idol_T.SelectedIdolTeacher_comp_N);
                    setImg();
                }
            }


            // This requires a non-empty SelectedTeacher_comp_N.
            if (produce_Idol_T.Idol_comp_T_Select == false) {
                Head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/comp_th_" + SelectedTeacher_comp_N[random_img]);
                Clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_tclo_" + SelectedTeacher_comp_N[random_img]);
            }
        }


    }
    /// <summary>
    /// When the stored hair equals the basic hair, the image comes from the Train_hair folder with
    /// a _b suffix. Otherwise it comes from Idol_Hair using NewHairID, not HairID. For example,
    /// equal IDs "h1" load Train_hair/h1_b.
    /// </summary>
    public void setImg() {
        if (BasicHairID == HairID)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }



        // Clothing uses the same comparison. The body takes the _a suffix and both legs share the
        // _d image, from Train_clo for the basic outfit or from Idol_Clo with NewCloID otherwise.
        if (BasicCloID == CloID)
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
                leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
                leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
                leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
                leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }

        // A non-empty special hair ID shows a layer, and an empty one gets the transparent sprite
        // with its animator off. Disabling the animator stops an earlier controller from driving
        // the image over the static sprite.
        if (SpHairID.Length > 0)
        {
            // Only these two special hair IDs load an animator controller from Sp_Hair/Anim; the
            // sprite comes from the animation instead.
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);
            }
            // This test is the exact negation of the one above, so exactly one of the two blocks
            // runs for a non-empty ID.
            if (!(SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3"))
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_b");
            }
        }
        else
        {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }


        // For special clothing only Sc_co_0 is animated. Any other non-empty ID loads a static
        // sprite with the _a suffix, and empty falls back to the transparent sprite.
        if (SpCloID.Length > 0)
        {
            if (SpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID);
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_a");
            }
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
    }

    /// <summary>
    /// Commits the secondary concept picked in change_lang and rebuilds the producing screen before
    /// closing this popup.
    /// </summary>
    public void btn_okey() {
        
           // At tutorial step 0, the tutorial is advanced and Gray_panel is moved under step_4 of
           // PRODUCING before this popup is destroyed.
           if (Tutorial_controll.Tutorial_N == 0)
            {
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("PRODUCING(Clone)/MAIN_PANEL/step_4").transform);
            }


            // The value saved is whatever change_lang last assigned to sub_concept.
            PlayerPrefs.SetString("sub_concept", sub_concept);

            // reopen is set before the refresh calls below, so they already see the value 2.
            produ_notifi_controll.reopen = 2;
            // All three components come from the same object found by name; if PRODUCING(Clone) is
            // absent, Find returns null and these lines throw.
            _producing_text = GameObject.Find("PRODUCING(Clone)").GetComponent<producing_text>();
            _Producing_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<Producing_controll>();
            _ProducingIdol_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();

            // The calls run in this order: text Start, Start2, Instantmembers,
            // DestoryProInvenIdol, then Pro_FindBestIdols. The inventory idols are therefore
            // destroyed before Pro_FindBestIdols runs, and concept_check_controll comes last.
            _producing_text.Start();
            _Producing_controll.Start2();
            _ProducingIdol_controll._Inventroy.GetComponent<Inventory>().Instantmembers();
            _ProducingIdol_controll._Inventroy.GetComponent<INVENTORY_Idol>().DestoryProInvenIdol();
            _ProducingIdol_controll._Inventroy.GetComponent<INVENTORY_Idol>().Pro_FindBestIdols();
            GameObject.Find("PRODUCING(Clone)").GetComponent<Producing_controll>().concept_check_controll();

            // Unity's Destroy takes effect at the end of the frame, so the rest of this method
            // still completes normally.
            Destroy(GameObject.Find("PRODU_CONCEPT(Clone)"));

    }

    /// <summary>
    /// Picks a secondary concept that differs from the main one. A first roll of 0 to 3 names a
    /// candidate. If the candidate equals the main concept, a second roll of 0 to 2 chooses among
    /// the other three. Each of the other concepts therefore comes out with probability 1/4 + 1/4 ×
    /// 1/3 = 1/3.
    /// </summary>
    public void change_lang() {
        int random;
        random = UnityEngine.Random.Range(0, 4);
        // Example: with main "COOL", a roll of 0 leads to random2; random2 = 2 gives "SEXY". With
        // main "CUTE", the same roll of 0 gives "COOL" at once.
        if (random == 0) {
            if (Producing_controll.concetp_string == "COOL") {
                int random2 = UnityEngine.Random.Range(0, 3);
                if (random2 == 0) {
                    sub_concept = "CUTE";
                }
                if (random2 == 1) {
                    sub_concept = "PRETTY";
                }
                if (random2 == 2) {
                    sub_concept = "SEXY";
                }

            }
            else {
                sub_concept = "COOL";
            }
        }


        // The first roll is always 0 to 3, so exactly one of the four blocks assigns sub_concept.
        // If concetp_string is none of the four names, the candidate is used as is.
        if (random == 1) {
            if (Producing_controll.concetp_string == "CUTE") {
                int random2 = UnityEngine.Random.Range(0, 3);
                if (random2 == 0) {
                    sub_concept = "COOL";
                }
                if (random2 == 1) {
                    sub_concept = "PRETTY";
                }
                if (random2 == 2) {
                    sub_concept = "SEXY";
                }

            }
            else {
                sub_concept = "CUTE";
            }
        }//큐트 때


        if (random == 2) {
            if (Producing_controll.concetp_string == "PRETTY") {
                int random2 = UnityEngine.Random.Range(0, 3);
                if (random2 == 0) {
                    sub_concept = "COOL";
                }
                if (random2 == 1) {
                    sub_concept = "CUTE";
                }
                if (random2 == 2) {
                    sub_concept = "SEXY";
                }

            }
            else {
                sub_concept = "PRETTY";
            }
        }//프리티 때

        if (random == 3) {
            if (Producing_controll.concetp_string == "SEXY") {
                int random2 = UnityEngine.Random.Range(0, 3);
                if (random2 == 0) {
                    sub_concept = "COOL";
                }
                if (random2 == 1) {
                    sub_concept = "CUTE";
                }
                if (random2 == 2) {
                    sub_concept = "PRETTY";
                }

            }
            else {
                sub_concept = "SEXY";
            }
        }


        // text_controll.data is indexed by row number and then by the language string, so lang_int
        // acts as a key such as "1", not as a number.
        talk_text.text = string.Format("{0}", text_controll.data[276][setting_controll.lang_int]);
        // For languages 1 and 4, the first line carries the main concept and the second line the
        // secondary one. Languages 2, 3 and 7 put sub_concept on the first line and the main
        // concept on the second.
        if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
        {
            talk2_text.text = string.Format("{0} {1}{2}\n{3}{4}", text_controll.data[283][setting_controll.lang_int], Producing_controll.concetp_string, text_controll.data[284][setting_controll.lang_int], sub_concept, text_controll.data[285][setting_controll.lang_int]);
            
        }
        if (setting_controll.lang_int == "2"|| setting_controll.lang_int == "7")
        {
            talk2_text.text = string.Format("{0} {1}\n{2} {3}{4}", text_controll.data[283][setting_controll.lang_int], sub_concept,text_controll.data[284][setting_controll.lang_int], Producing_controll.concetp_string, text_controll.data[285][setting_controll.lang_int]);
        }
        if (setting_controll.lang_int == "3") {
            talk2_text.text = string.Format("{0} {1}\n{2} {3}{4}", text_controll.data[283][setting_controll.lang_int], sub_concept, text_controll.data[284][setting_controll.lang_int], Producing_controll.concetp_string, text_controll.data[285][setting_controll.lang_int]);
        }
        // Language 4 already matched the block above; this repeats the same format, so the text is
        // unchanged.
        if (setting_controll.lang_int == "4") {
            talk2_text.text = string.Format("{0} {1}{2}\n{3}{4}", text_controll.data[283][setting_controll.lang_int], Producing_controll.concetp_string, text_controll.data[284][setting_controll.lang_int], sub_concept, text_controll.data[285][setting_controll.lang_int]);
        }


        // Languages 5 and 6 use literal format strings with the main concept in slot 0 and
        // sub_concept in slot 1. A lang_int outside 1 to 7 leaves talk2_text as it was.
        if (setting_controll.lang_int == "5") {
            talk2_text.text = string.Format("在主基调{0}上, 将混合主题{1}", Producing_controll.concetp_string, sub_concept);
        }
        if (setting_controll.lang_int == "6") {
            talk2_text.text = string.Format("在主基調{0}上, 將混合主題{1}", Producing_controll.concetp_string, sub_concept);
        }

        // The OK button label is set for every language, including ones that skipped the
        // talk2_text branches.
        Ok_text.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
    }
    /// <summary>
    /// Static, so it can be called without an instance. It destroys every child of check_folder.
    /// Destroy is deferred to the end of the frame, so the loop still enumerates all the children.
    /// </summary>
    public static void concept_prefab_delete() {
        foreach (Transform child in GameObject.Find("check_folder").transform) {
            Destroy(child.gameObject);
        }
    }
}
