/*
 * Drives one selectable teacher card on a production screen. The card's GameObject name holds a
 * major index after a slash (0 vocal, 1 dance, 2 lyric, 3 composition), and that index picks which
 * best-performer number from ProducingIdol_controll the card shows. Start resets the card to
 * unchecked and calls SetData. SetData reads that performer's stored hair and clothes IDs, prices
 * the card by tier from the performer's stat, and has setImg build the portrait. SelectBtn toggles
 * the checkbox: checking adds the tier's cost and points to Producing_controll's shared totals,
 * and unchecking takes the same amounts back off. During the tutorial, checking is gated by step,
 * and TutorialSetBlueArrow stages the next prompt.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class produce_Idol_T : MonoBehaviour
{
    /// <summary>
    /// Unity calls this once before the first frame. It leaves the card unchecked and loads the
    /// card's data, so the Budget_ and Plus_ fields hold their tier values before any click reaches
    /// SelectBtn.
    /// </summary>
    void Start()
    {
        // The text controller's CustomProcess_2 runs before anything on the card is set up.
        // GameObject.Find returns null when no object named Text_cont exists, so this line needs
        // that object in the scene.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Sprite slot 0 is the unchecked state. SelectBtn compares the current sprite against
        // check_sp[0] and check_sp[1] to decide whether a click selects or deselects, so the card
        // must start on one of them.
        ChckBox.sprite = check_sp[0];
        RedLine.SetActive(false);
        // The name is expected to look like "Something/2". Split('/') makes index 1 the text after
        // the first slash, and int.Parse throws if there is no slash or that text is not a whole
        // number.
        Name_N = gameObject.name.Split('/');
        // For the name "Card/1", Name_N is ["Card", "1"] and Major_N_pv becomes 1, which selects
        // the dance branch everywhere in this class.
        Major_N_pv = int.Parse(Name_N[1]);
        SetData();
    }//Start

    /// <summary>
    /// Fills the card for its major. It sets the major icon, loads the chosen performer's
    /// appearance IDs, sets the price and points text through the matching SetAbilityRank method,
    /// and finally draws the portrait. Only indexes 0 to 3 match a branch; any other index loads no
    /// IDs and skips pricing, although setImg still runs.
    /// </summary>
    public void SetData() {
        // The icon array is indexed directly by the major index, so it needs at least four entries
        // to cover majors 0 to 3.
        Major_Icon.sprite = Major_sp[Major_N_pv];

        if (Major_N_pv == 0) {
            // PlayerPrefs keys are a prefix plus the performer number as text. For example, number
            // "3" reads "IdolHair3".
            HairID = PlayerPrefs.GetString("IdolHair"+ ProducingIdol_controll.BestVocal_Number);
            CloID = PlayerPrefs.GetString("IdolClo" + ProducingIdol_controll.BestVocal_Number);
            // The special-slot reads pass null as the default, so a missing key gives null rather
            // than an empty string. setImg then reads .Length on the result.
            SpHairID = PlayerPrefs.GetString("IdolSpHair" + ProducingIdol_controll.BestVocal_Number, null);
            SpCloID = PlayerPrefs.GetString("IdolSpClo" + ProducingIdol_controll.BestVocal_Number, null);
            // The basic IDs come from MainPlayerprefs arrays indexed by the parsed performer
            // number. setImg compares them with the stored IDs to decide whether the performer
            // still has the basic look.
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(ProducingIdol_controll.BestVocal_Number)];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(ProducingIdol_controll.BestVocal_Number)];
            NewHairID = PlayerPrefs.GetString("NewHair" + ProducingIdol_controll.BestVocal_Number);
            NewCloID = PlayerPrefs.GetString("NewClo" + ProducingIdol_controll.BestVocal_Number);

            // Pricing runs after the IDs are loaded. Its only inputs are the best-vocal stat and
            // the shared G_text suffix.
            SetAbilityRank_vocal();

        }//if


        // This is the same load as the vocal branch, but keyed by the best dancer's number.
        if (Major_N_pv == 1) {
            HairID = PlayerPrefs.GetString("IdolHair" + ProducingIdol_controll.BestDancer_Number);
            CloID = PlayerPrefs.GetString("IdolClo" + ProducingIdol_controll.BestDancer_Number);
            SpHairID = PlayerPrefs.GetString("IdolSpHair" + ProducingIdol_controll.BestDancer_Number, null);
            SpCloID = PlayerPrefs.GetString("IdolSpClo" + ProducingIdol_controll.BestDancer_Number, null);
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(ProducingIdol_controll.BestDancer_Number)];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(ProducingIdol_controll.BestDancer_Number)];
            NewHairID = PlayerPrefs.GetString("NewHair" + ProducingIdol_controll.BestDancer_Number);
            NewCloID = PlayerPrefs.GetString("NewClo" + ProducingIdol_controll.BestDancer_Number);

            SetAbilityRank_dance();
        }//if


        // The lyric major reads the best writer's number.
        if (Major_N_pv == 2) {
            HairID = PlayerPrefs.GetString("IdolHair" + ProducingIdol_controll.BestWriter_Number);
            CloID = PlayerPrefs.GetString("IdolClo" + ProducingIdol_controll.BestWriter_Number);
            SpHairID = PlayerPrefs.GetString("IdolSpHair" + ProducingIdol_controll.BestWriter_Number, null);
            SpCloID = PlayerPrefs.GetString("IdolSpClo" + ProducingIdol_controll.BestWriter_Number, null);
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(ProducingIdol_controll.BestWriter_Number)];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(ProducingIdol_controll.BestWriter_Number)];
            NewHairID = PlayerPrefs.GetString("NewHair" + ProducingIdol_controll.BestWriter_Number);
            NewCloID = PlayerPrefs.GetString("NewClo" + ProducingIdol_controll.BestWriter_Number);

            SetAbilityRank_lyric();
        }//if


        // The composition major reads the best composer's number.
        if (Major_N_pv == 3) {
            HairID = PlayerPrefs.GetString("IdolHair" + ProducingIdol_controll.BestComposer_Number);
            CloID = PlayerPrefs.GetString("IdolClo" + ProducingIdol_controll.BestComposer_Number);
            SpHairID = PlayerPrefs.GetString("IdolSpHair" + ProducingIdol_controll.BestComposer_Number, null);
            SpCloID = PlayerPrefs.GetString("IdolSpClo" + ProducingIdol_controll.BestComposer_Number, null);
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(ProducingIdol_controll.BestComposer_Number)];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(ProducingIdol_controll.BestComposer_Number)];
            NewHairID = PlayerPrefs.GetString("NewHair" + ProducingIdol_controll.BestComposer_Number);
            NewCloID = PlayerPrefs.GetString("NewClo" + ProducingIdol_controll.BestComposer_Number);

            SetAbilityRank_comp();
        }//if

        // The portrait is drawn last because it reads every ID field set just above.
        setImg();


    }//SetData

    /// <summary>
    /// Builds the portrait from the ID fields. Base hair and clothes come from the training folders
    /// while the stored ID still equals the basic ID, and from the idol folders keyed by the New
    /// IDs otherwise. The special hair and clothes layers are either animated, static, or blank.
    /// </summary>
    public void setImg() {
        //--hair--
        if (BasicHairID == HairID) {
            // Hair sprites use the "_b" suffix. For example, basic ID "h1" loads
            // "Character/Trains/Train_hair/h1_b".
            head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/"+BasicHairID+"_b");
        }
        else {
            // Once the stored hair differs from the basic one, the sprite comes from NewHairID,
            // not from HairID. The stored ID is used only for the comparison.
            head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
        //--hair--

        //--clothes--
        if (BasicCloID == CloID) {
            // Clothes parts share one ID: "_a" is the body piece, and "_d" is loaded into both leg
            // images.
            clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
            leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else {
            // Same as the basic branch, but the three clothing sprites come from the idol folder
            // keyed by NewCloID.
            clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
            leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }
        //--clothes--

        //--special hair--
        if (SpHairID.Length > 0) {

            // These two hair IDs have animator controllers instead of a still sprite. The Animator
            // is enabled and given the controller loaded from the Anim subfolder with the same
            // name.
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3") {
                SpHair.GetComponent<Animator>().enabled = true;
                // Resources.Load returns null when no controller exists at that path, which would
                // leave the Animator with nothing to play.
                var hairRuntime = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);
                SpHair.GetComponent<Animator>().runtimeAnimatorController = hairRuntime;
            }

            // Every other non-empty ID is a still image. The Animator is switched off first so a
            // controller left from an earlier animated ID cannot overwrite the sprite assigned
            // next.
            if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3") {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_b");
            }

        }
        else {
            // An empty special ID blanks the layer with a transparent sprite and stops any
            // animation, so nothing from a previously shown performer stays visible.
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
        //--special hair--

        //--special Clo--
        if (SpCloID.Length > 0) {

            // Only this clothes ID is animated. Any other non-empty ID takes the static "_a"
            // sprite path below.
            if (SpCloID == "Sc_co_0") {
                SpClo.GetComponent<Animator>().enabled = true;
                var cloRuntime = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID);
                SpClo.GetComponent<Animator>().runtimeAnimatorController = cloRuntime;
            } else
            {
                // The Animator is disabled before the sprite is set, for the same reason as the
                // special hair layer.
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_a");
            }

        }//if
        else
        {
            // An empty special clothes ID clears the layer the same way the hair layer is cleared.
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
        //--special Clo--
    }//setImg

    /// <summary>
    /// Applies a vocal selection. It marks the major as chosen, adds this tier's price to the
    /// shared budget and its points to the shared vocal score, then asks the shared controller to
    /// refresh. With the 500–999 tier, budget_total grows by 180000 and vocal_Sco by 110. The
    /// teacher number is stored as an int for later use.
    /// </summary>
    public void Vocal() {
        Idol_vocal_T_Select = true;
        Producing_controll.budget_total += Budget_Idol_vocal_T;
        Producing_controll.vocal_Sco += Plus_Idol_vocal_T;
        // abilty_sco_Controll is called after the score changes, so whatever it refreshes sees the
        // new total.
        ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
        //main Player
        SelectedIdolTeacher_vocal_N = int.Parse(ProducingIdol_controll.BestVocal_Number);
        //-- tutorial --
        Producing_controll.NumofVocalT += 1;
        //-- tutorial --
        ChckBox.sprite = check_sp[1];
        // The checked sprite and the red line are set last. From here the next click on this card
        // runs the deselect branch of SelectBtn.
        RedLine.SetActive(true);
    }//Vocal

    /// <summary>
    /// Dance counterpart of Vocal. It adds the dance tier's price and points and records the best
    /// dancer's number.
    /// </summary>
    public void Dance() {
        Idol_dance_T_Select = true;
        Producing_controll.budget_total += Budget_Idol_dance_T;
        Producing_controll.dance_Sco += Plus_Idol_dance_T;
        ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
        //main Player
        SelectedIdolTeacher_dance_N = int.Parse(ProducingIdol_controll.BestDancer_Number);
        //-- tutorial --
        Producing_controll.NumofDanceT += 1;
        //-- tutorial --
        ChckBox.sprite = check_sp[1];
        // The card now shows as checked, so the next click deselects it.
        RedLine.SetActive(true);
    }//Dance

    /// <summary>
    /// Lyric counterpart. The points go to lyr_Sco and the recorded number is the best writer's.
    /// </summary>
    public void Lyric() {
        Idol_lyric_T_Select = true;
        Producing_controll.budget_total += Budget_Idol_lyric_T;
        Producing_controll.lyr_Sco += Plus_Idol_lyric_T;
        ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
        //main Player
        SelectedIdolTeacher_lyric_N = int.Parse(ProducingIdol_controll.BestWriter_Number);
        //-- tutorial --
        Producing_controll.NumofLyricT += 1;
        //-- tutorial --
        ChckBox.sprite = check_sp[1];
        // The card now shows as checked, so the next click deselects it.
        RedLine.SetActive(true);
    }//Lyric

    /// <summary>
    /// Composition counterpart. The points go to com_Sco and the recorded number is the best
    /// composer's.
    /// </summary>
    public void Comp() {
        Idol_comp_T_Select = true;
        Producing_controll.budget_total += Budget_Idol_comp_T;
        Producing_controll.com_Sco += Plus_Idol_comp_T;
        ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
        //main Player
        SelectedIdolTeacher_comp_N = int.Parse(ProducingIdol_controll.BestComposer_Number);
        //-- tutorial --
        Producing_controll.NumofCompT += 1;
        //-- tutorial --
        ChckBox.sprite = check_sp[1];
        // The card now shows as checked, so the next click deselects it.
        RedLine.SetActive(true);
    }//Comp

    /// <summary>
    /// Click handler that toggles the card. An unchecked card applies its major through Vocal,
    /// Dance, Lyric or Comp. A checked card resets the sprite and subtracts exactly what was added.
    /// If the sprite matches neither check_sp entry, the click changes nothing except the sound and
    /// the budget arrow flag.
    /// </summary>
    public void SelectBtn() {
        // The button sound and the BudgetArrow flag are set on every click, including clicks that
        // the tutorial gating below turns into no-ops.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Producing_controll.BudgetArrow = true;


        // The major is parsed again from the name on each click, so renaming the object at runtime
        // changes which branch runs. The prices, though, stay from the last SetData call.
        Name_N = gameObject.name.Split('/');
        Major_N_pv = int.Parse(Name_N[1]);

        // When Tutorial_controll.Tutorial_N is 0, a check only takes effect on the step for its
        // pair: vocal and dance at step 53, lyric and composition at step 54. At any other step an
        // unchecked card stays unchecked.
        if (ChckBox.sprite == check_sp[0]) {

            //vocal
            if (Major_N_pv == 0) {

                //tutorial
                if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 53) {

                    // This flag records that vocal has been picked during step 53. The blue arrow
                    // appears only once both vocal and dance are set, in whichever order they were
                    // clicked.
                    Tutorial_vocal = true;

                    // This is checked before Vocal() runs. Vocal does not touch these flags, so
                    // the order only affects when the arrow appears relative to the score update.
                    if (Tutorial_vocal && Tutorial_dance) {
                        TutorialSetBlueArrow();
                    }


                    Vocal();
                }//if

                // Outside tutorial 0 the selection applies with no step check. The tutorial branch
                // above and this one cannot both run, because Tutorial_N is either 0 or not.
                if (Tutorial_controll.Tutorial_N != 0) {
                    Vocal();
                }//if

            }//if


            // Dance
            if (Major_N_pv == 1) {

                //Tutorial
                if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 53) {

                    // Marks the dance half of the step-53 pair. When vocal is already set, the
                    // arrow is placed now.
                    Tutorial_dance = true;

                    if (Tutorial_vocal && Tutorial_dance) {
                        TutorialSetBlueArrow();
                    }

                    Dance();
                }

                if (Tutorial_controll.Tutorial_N != 0) {
                    Dance();
                }//if


            }//if

            //Lyric
            if (Major_N_pv == 2) {

                //Tutorial
                if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 54) {

                    // Lyric and composition form the step-54 pair. Both flags must be true before
                    // the arrow moves on.
                    Tutorial_lyric = true;

                    if (Tutorial_lyric && Tutorial_comp) {
                        TutorialSetBlueArrow();
                    }

                    Lyric();
                }//if

                if (Tutorial_controll.Tutorial_N != 0) {
                    Lyric();
                }//if


            }//if

            //Comp
            if (Major_N_pv == 3) {

                //Tutorial
                if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 54) {

                    // Marks the composition half of the step-54 pair.
                    Tutorial_comp = true;

                    if (Tutorial_lyric && Tutorial_comp) {
                        TutorialSetBlueArrow();
                    }


                    Comp();
                }//if

                if (Tutorial_controll.Tutorial_N != 0) {
                    Comp();
                }//if

            }//if


        }//if


        //not check
        else if (ChckBox.sprite == check_sp[1]) {
            // Deselecting is not gated by the tutorial. It resets the checkbox and red line, then
            // reverses the matching selection.
            ChckBox.sprite = check_sp[0];
            RedLine.SetActive(false);

            //vocal
            if (Major_N_pv == 0) {
                Idol_vocal_T_Select = false;
                // This subtracts the current field value. If SetData re-priced the card between
                // check and uncheck, the amount removed would differ from the amount added.
                Producing_controll.budget_total -= Budget_Idol_vocal_T;
                Producing_controll.vocal_Sco -= Plus_Idol_vocal_T;
                ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
                //-- tutorial --
                Producing_controll.NumofVocalT -= 1;
                //-- tutorial --
            }//if


            //dance
            if (Major_N_pv == 1) {
                // Reverses Dance: clears the flag and removes the dance price and points from the
                // shared totals.
                Idol_dance_T_Select = false;
                Producing_controll.budget_total -= Budget_Idol_dance_T;
                Producing_controll.dance_Sco -= Plus_Idol_dance_T;
                ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
                //-- tutorial --
                Producing_controll.NumofDanceT -= 1;
                //-- tutorial --
            }//if

            //lyric
            if (Major_N_pv == 2) {
                // Reverses Lyric: removes the lyric price and the lyr_Sco points.
                Idol_lyric_T_Select = false;
                Producing_controll.budget_total -= Budget_Idol_lyric_T;
                Producing_controll.lyr_Sco -= Plus_Idol_lyric_T;
                ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
                //-- tutorial --
                Producing_controll.NumofLyricT -= 1;
                //-- tutorial --
            }//if

            //Comp
            if (Major_N_pv == 3) {
                // Reverses Comp: removes the composition price and the com_Sco points.
                Idol_comp_T_Select = false;
                Producing_controll.budget_total -= Budget_Idol_comp_T;
                Producing_controll.com_Sco -= Plus_Idol_comp_T;
                ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
                //-- tutorial --
                Producing_controll.NumofCompT -= 1;
                //-- tutorial --
            }//if

        }//else if

     }//SelectBtn


    /// <summary>
    /// Advances the tutorial overlay once a required pair is picked. It removes any old arrow under
    /// Money_panel, creates a blue arrow at a fixed spot, moves the gray panel into the tutorial
    /// root behind its siblings, and adds a next button once. Like the other lookups here, it uses
    /// GameObject.Find, so the named objects must exist.
    /// </summary>
    public static void TutorialSetBlueArrow()
    {
        // Destroy only takes effect at the end of the frame, so removing children while iterating
        // over the transform does not disturb this loop.
        foreach (Transform child in GameObject.Find("Money_panel").transform)
        {
            if (child.name == "Tuto_arrow(Clone)")
            {
                Destroy(child.gameObject);
            }//if

        }
        TUTORIAL.InstantBlueArrow();
        // TutorialArrow is read right after InstantBlueArrow, which relies on that call having set
        // it.
        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(560f, -1321f, 0f);

        GameObject obj = GameObject.Find("TUTORIAL(Clone)");
        TUTORIAL tt = obj.GetComponent<TUTORIAL>();
        // The gray panel is reparented under the tutorial root. SetAsFirstSibling makes it draw
        // before, and so behind, the other UI children there.
        tt.Gray_panel.transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
        tt.Gray_panel.transform.SetAsFirstSibling();
        tt.Gray_panel.SetActive(true);

        //Next
        if (!GameObject.Find("TUTO_pro_next(Clone)"))
        {
            GameObject NextBtn, NextBnt_p;
            GameObject TUTO_obj = GameObject.Find("TUTORIAL(Clone)");
            // The prefab is loaded once only to read its scale. SetParent keeps the world
            // transform by default, so the local scale is restored from the prefab after
            // reparenting.
            NextBnt_p = Resources.Load("Prefab/TUTORIAL/TUTO_pro_next") as GameObject;
            NextBtn = Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_next")) as GameObject;
            NextBtn.transform.SetParent(TUTO_obj.transform);
            NextBtn.transform.localPosition = new Vector3(590f, -1484f);
            NextBtn.transform.localScale = NextBnt_p.transform.localScale;
        }//if
    }//TutorialSetBlueArrow




    /// <summary>
    /// Maps the top vocal stat to a price and a points bonus in fixed tiers. Each tier includes its
    /// lower bound and excludes its upper bound, so at most one branch matches. For example, 750
    /// matches 500–999 and gives 180000 and 110, while exactly 1000 gives 1300000 and 350. A
    /// negative stat matches no tier and leaves both fields as they were, though the text is still
    /// rewritten from them.
    /// </summary>
    public void SetAbilityRank_vocal()
    {
        // Only element 0 of BestVocal_list is read, and it is widened to long so that the top
        // tiers beyond int range can be compared.
        long vocalnum = ProducingIdol_controll.BestVocal_list[0];


        if (vocalnum >= 0 && vocalnum < 100) {
            Budget_Idol_vocal_T = 50000;
            Plus_Idol_vocal_T = 25;
        }

        if (vocalnum >= 100 && vocalnum < 500) {
            Budget_Idol_vocal_T = 90000;
            Plus_Idol_vocal_T = 50;
        }

        if (vocalnum >= 500 && vocalnum < 1000) {
            Budget_Idol_vocal_T = 180000;
            Plus_Idol_vocal_T = 110;
        }

        if (vocalnum >= 1000 && vocalnum < 5000){
            Budget_Idol_vocal_T = 1300000;
            Plus_Idol_vocal_T = 350;
        }

        if (vocalnum >= 5000 && vocalnum < 10000) {
            Budget_Idol_vocal_T = 2800000;
            Plus_Idol_vocal_T = 500;
        }

        if (vocalnum >= 10000 && vocalnum < 30000) {
            Budget_Idol_vocal_T = 3200000;
            Plus_Idol_vocal_T = 1500;
        }

        if (vocalnum >= 30000 && vocalnum < 50000) {
            Budget_Idol_vocal_T = 4500000;
            Plus_Idol_vocal_T = 2300;
        }

        if (vocalnum >= 50000 && vocalnum < 100000) {
            Budget_Idol_vocal_T = 5000000;
            Plus_Idol_vocal_T = 3300;
        }

        if (vocalnum >= 100000 && vocalnum < 200000) {
            Budget_Idol_vocal_T = 5800000;
            Plus_Idol_vocal_T = 7700;
        }

        if (vocalnum >= 200000 && vocalnum < 500000) {
            Budget_Idol_vocal_T = 6300000;
            Plus_Idol_vocal_T = 15000;
        }

        if (vocalnum >= 500000 && vocalnum < 1000000) {
            Budget_Idol_vocal_T = 7000000;
            Plus_Idol_vocal_T = 17000;
        }

        if (vocalnum >= 1000000 && vocalnum < 3000000) {
            Budget_Idol_vocal_T = 8000000;
            Plus_Idol_vocal_T = 20000;
        }

        if (vocalnum >= 3000000 && vocalnum < 5000000) {
            Budget_Idol_vocal_T = 9000000;
            Plus_Idol_vocal_T = 30000;
        }

        if (vocalnum >= 5000000 && vocalnum < 10000000) {
            Budget_Idol_vocal_T = 10000000;
            Plus_Idol_vocal_T = 44000;
        }

        if (vocalnum >= 10000000 && vocalnum < 20000000) {
            Budget_Idol_vocal_T = 15000000;
            Plus_Idol_vocal_T = 90000;
        }

        if (vocalnum >= 20000000 && vocalnum < 50000000) {
            Budget_Idol_vocal_T = 30000000;
            Plus_Idol_vocal_T = 130000;
        }

        if (vocalnum >= 50000000 && vocalnum < 100000000) {
            Budget_Idol_vocal_T = 40000000;
            Plus_Idol_vocal_T = 350000;
        }

        if (vocalnum >= 100000000 && vocalnum < 200000000) {
            Budget_Idol_vocal_T = 50000000;
            Plus_Idol_vocal_T = 580000;
        }

        if (vocalnum >= 200000000 && vocalnum < 500000000) {
            Budget_Idol_vocal_T = 60000000;
            Plus_Idol_vocal_T = 2500000;
        }

        if (vocalnum >= 500000000 && vocalnum < 1000000000) {
            Budget_Idol_vocal_T = 70000000;
            Plus_Idol_vocal_T = 4000000;
        }

        // The 10000000000 literal is a long constant, which is why the stat is held as a long.
        if (vocalnum >= 1000000000 && vocalnum < 10000000000) {
            Budget_Idol_vocal_T = 100000000;
            Plus_Idol_vocal_T = 10000000;
        }

        // This tier has no upper bound, so every stat from 10000000000 up gets the largest price
        // and bonus.
        if (vocalnum >= 10000000000) {
            Budget_Idol_vocal_T = 300000000;
            Plus_Idol_vocal_T = 50000000;
        }

        //Apply text
        Budget_t.text = string.Format("{0:n0}{1}", Budget_Idol_vocal_T, text_controll.G_text);
        Point_t.text = string.Format("{0:n0}", Plus_Idol_vocal_T);

    }//SetAbilityRank_vocal



    /// <summary>
    /// Same tier table as the vocal method, applied to element 0 of BestDancer_list and stored in
    /// the dance fields.
    /// </summary>
    public void SetAbilityRank_dance()
    {
        long dancenum = ProducingIdol_controll.BestDancer_list[0];


        if (dancenum >= 0 && dancenum < 100){
            Budget_Idol_dance_T = 50000;
            Plus_Idol_dance_T = 25;
        }

        if (dancenum >= 100 && dancenum < 500){
            Budget_Idol_dance_T = 90000;
            Plus_Idol_dance_T = 50;
        }

        if (dancenum >= 500 && dancenum < 1000){
            Budget_Idol_dance_T = 180000;
            Plus_Idol_dance_T = 110;
        }

        if (dancenum >= 1000 && dancenum < 5000){
            Budget_Idol_dance_T = 1300000;
            Plus_Idol_dance_T = 350;
        }

        if (dancenum >= 5000 && dancenum < 10000){
            Budget_Idol_dance_T = 2800000;
            Plus_Idol_dance_T = 500;
        }

        if (dancenum >= 10000 && dancenum < 30000){
            Budget_Idol_dance_T = 3200000;
            Plus_Idol_dance_T = 1500;
        }

        if (dancenum >= 30000 && dancenum < 50000){
            Budget_Idol_dance_T = 4500000;
            Plus_Idol_dance_T = 2300;
        }

        if (dancenum >= 50000 && dancenum < 100000){
            Budget_Idol_dance_T = 5000000;
            Plus_Idol_dance_T = 3300;
        }

        if (dancenum >= 100000 && dancenum < 200000){
            Budget_Idol_dance_T = 5800000;
            Plus_Idol_dance_T = 7700;
        }

        if (dancenum >= 200000 && dancenum < 500000){
            Budget_Idol_dance_T = 6300000;
            Plus_Idol_dance_T = 15000;
        }

        if (dancenum >= 500000 && dancenum < 1000000){
            Budget_Idol_dance_T = 7000000;
            Plus_Idol_dance_T = 17000;
        }

        if (dancenum >= 1000000 && dancenum < 3000000){
            Budget_Idol_dance_T = 8000000;
            Plus_Idol_dance_T = 20000;
        }

        if (dancenum >= 3000000 && dancenum < 5000000){
            Budget_Idol_dance_T = 9000000;
            Plus_Idol_dance_T = 30000;
        }

        if (dancenum >= 5000000 && dancenum < 10000000){
            Budget_Idol_dance_T = 10000000;
            Plus_Idol_dance_T = 44000;
        }

        if (dancenum >= 10000000 && dancenum < 20000000){
            Budget_Idol_dance_T = 15000000;
            Plus_Idol_dance_T = 90000;
        }

        if (dancenum >= 20000000 && dancenum < 50000000){
            Budget_Idol_dance_T = 30000000;
            Plus_Idol_dance_T = 130000;
        }

        if (dancenum >= 50000000 && dancenum < 100000000){
            Budget_Idol_dance_T = 40000000;
            Plus_Idol_dance_T = 350000;
        }

        if (dancenum >= 100000000 && dancenum < 200000000){
            Budget_Idol_dance_T = 50000000;
            Plus_Idol_dance_T = 580000;
        }

        if (dancenum >= 200000000 && dancenum < 500000000){
            Budget_Idol_dance_T = 60000000;
            Plus_Idol_dance_T = 2500000;
        }

        if (dancenum >= 500000000 && dancenum < 1000000000){
            Budget_Idol_dance_T = 70000000;
            Plus_Idol_dance_T = 4000000;
        }

        if (dancenum >= 1000000000 && dancenum < 10000000000){
            Budget_Idol_dance_T = 100000000;
            Plus_Idol_dance_T = 10000000;
        }

        // The open-ended top tier again gives 300000000 and 50000000.
        if (dancenum >= 10000000000){
            Budget_Idol_dance_T = 300000000;
            Plus_Idol_dance_T = 50000000;
        }

        //Apply text
        Budget_t.text = string.Format("{0:n0}{1}", Budget_Idol_dance_T, text_controll.G_text);
        Point_t.text = string.Format("{0:n0}", Plus_Idol_dance_T);

    }//SetAbilityRank_dance


    /// <summary>
    /// Same tier table applied to element 0 of BestWriter_list for the lyric major. For example, a
    /// stat of 100 lands in 100–499 and prices at 90000 with 50 points.
    /// </summary>
    public void SetAbilityRank_lyric()
    {
        long lyricnum = ProducingIdol_controll.BestWriter_list[0];


        if (lyricnum >= 0 && lyricnum < 100){
            Budget_Idol_lyric_T = 50000;
            Plus_Idol_lyric_T = 25;
        }

        if (lyricnum >= 100 && lyricnum < 500){
            Budget_Idol_lyric_T = 90000;
            Plus_Idol_lyric_T = 50;
        }

        if (lyricnum >= 500 && lyricnum < 1000){
            Budget_Idol_lyric_T = 180000;
            Plus_Idol_lyric_T = 110;
        }

        if (lyricnum >= 1000 && lyricnum < 5000){
            Budget_Idol_lyric_T = 1300000;
            Plus_Idol_lyric_T = 350;
        }

        if (lyricnum >= 5000 && lyricnum < 10000){
            Budget_Idol_lyric_T = 2800000;
            Plus_Idol_lyric_T = 500;
        }

        if (lyricnum >= 10000 && lyricnum < 30000){
            Budget_Idol_lyric_T = 3200000;
            Plus_Idol_lyric_T = 1500;
        }

        if (lyricnum >= 30000 && lyricnum < 50000){
            Budget_Idol_lyric_T = 4500000;
            Plus_Idol_lyric_T = 2300;
        }

        if (lyricnum >= 50000 && lyricnum < 100000){
            Budget_Idol_lyric_T = 5000000;
            Plus_Idol_lyric_T = 3300;
        }

        if (lyricnum >= 100000 && lyricnum < 200000){
            Budget_Idol_lyric_T = 5800000;
            Plus_Idol_lyric_T = 7700;
        }

        if (lyricnum >= 200000 && lyricnum < 500000){
            Budget_Idol_lyric_T = 6300000;
            Plus_Idol_lyric_T = 15000;
        }

        if (lyricnum >= 500000 && lyricnum < 1000000){
            Budget_Idol_lyric_T = 7000000;
            Plus_Idol_lyric_T = 17000;
        }

        if (lyricnum >= 1000000 && lyricnum < 3000000){
            Budget_Idol_lyric_T = 8000000;
            Plus_Idol_lyric_T = 20000;
        }

        if (lyricnum >= 3000000 && lyricnum < 5000000){
            Budget_Idol_lyric_T = 9000000;
            Plus_Idol_lyric_T = 30000;
        }

        if (lyricnum >= 5000000 && lyricnum < 10000000){
            Budget_Idol_lyric_T = 10000000;
            Plus_Idol_lyric_T = 44000;
        }

        if (lyricnum >= 10000000 && lyricnum < 20000000){
            Budget_Idol_lyric_T = 15000000;
            Plus_Idol_lyric_T = 90000;
        }

        if (lyricnum >= 20000000 && lyricnum < 50000000){
            Budget_Idol_lyric_T = 30000000;
            Plus_Idol_lyric_T = 130000;
        }

        if (lyricnum >= 50000000 && lyricnum < 100000000){
            Budget_Idol_lyric_T = 40000000;
            Plus_Idol_lyric_T = 350000;
        }

        if (lyricnum >= 100000000 && lyricnum < 200000000){
            Budget_Idol_lyric_T = 50000000;
            Plus_Idol_lyric_T = 580000;
        }

        if (lyricnum >= 200000000 && lyricnum < 500000000){
            Budget_Idol_lyric_T = 60000000;
            Plus_Idol_lyric_T = 2500000;
        }

        if (lyricnum >= 500000000 && lyricnum < 1000000000){
            Budget_Idol_lyric_T = 70000000;
            Plus_Idol_lyric_T = 4000000;
        }

        if (lyricnum >= 1000000000 && lyricnum < 10000000000){
            Budget_Idol_lyric_T = 100000000;
            Plus_Idol_lyric_T = 10000000;
        }

        if (lyricnum >= 10000000000){
            Budget_Idol_lyric_T = 300000000;
            Plus_Idol_lyric_T = 50000000;
        }

        //Apply text
        Budget_t.text = string.Format("{0:n0}{1}", Budget_Idol_lyric_T, text_controll.G_text);
        Point_t.text = string.Format("{0:n0}", Plus_Idol_lyric_T);

    }//SetAbilityRank_lyric


    /// <summary>
    /// Same tier table applied to element 0 of BestComposer_list for the composition major. For
    /// example, 0 lands in the lowest tier at 50000 and 25.
    /// </summary>
    public void SetAbilityRank_comp()
    {
        long compnum = ProducingIdol_controll.BestComposer_list[0];


        if (compnum >= 0 && compnum < 100){
            Budget_Idol_comp_T = 50000;
            Plus_Idol_comp_T = 25;
        }

        if (compnum >= 100 && compnum < 500){
            Budget_Idol_comp_T = 90000;
            Plus_Idol_comp_T = 50;
        }

        if (compnum >= 500 && compnum < 1000){
            Budget_Idol_comp_T = 180000;
            Plus_Idol_comp_T = 110;
        }

        if (compnum >= 1000 && compnum < 5000){
            Budget_Idol_comp_T = 1300000;
            Plus_Idol_comp_T = 350;
        }

        if (compnum >= 5000 && compnum < 10000){
            Budget_Idol_comp_T = 2800000;
            Plus_Idol_comp_T = 500;
        }

        if (compnum >= 10000 && compnum < 30000){
            Budget_Idol_comp_T = 3200000;
            Plus_Idol_comp_T = 1500;
        }

        if (compnum >= 30000 && compnum < 50000){
            Budget_Idol_comp_T = 4500000;
            Plus_Idol_comp_T = 2300;
        }

        if (compnum >= 50000 && compnum < 100000){
            Budget_Idol_comp_T = 5000000;
            Plus_Idol_comp_T = 3300;
        }

        if (compnum >= 100000 && compnum < 200000){
            Budget_Idol_comp_T = 5800000;
            Plus_Idol_comp_T = 7700;
        }

        if (compnum >= 200000 && compnum < 500000){
            Budget_Idol_comp_T = 6300000;
            Plus_Idol_comp_T = 15000;
        }

        if (compnum >= 500000 && compnum < 1000000){
            Budget_Idol_comp_T = 7000000;
            Plus_Idol_comp_T = 17000;
        }

        if (compnum >= 1000000 && compnum < 3000000){
            Budget_Idol_comp_T = 8000000;
            Plus_Idol_comp_T = 20000;
        }

        if (compnum >= 3000000 && compnum < 5000000){
            Budget_Idol_comp_T = 9000000;
            Plus_Idol_comp_T = 30000;
        }

        if (compnum >= 5000000 && compnum < 10000000){
            Budget_Idol_comp_T = 10000000;
            Plus_Idol_comp_T = 44000;
        }

        if (compnum >= 10000000 && compnum < 20000000){
            Budget_Idol_comp_T = 15000000;
            Plus_Idol_comp_T = 90000;
        }

        if (compnum >= 20000000 && compnum < 50000000){
            Budget_Idol_comp_T = 30000000;
            Plus_Idol_comp_T = 130000;
        }

        if (compnum >= 50000000 && compnum < 100000000){
            Budget_Idol_comp_T = 40000000;
            Plus_Idol_comp_T = 350000;
        }

        if (compnum >= 100000000 && compnum < 200000000){
            Budget_Idol_comp_T = 50000000;
            Plus_Idol_comp_T = 580000;
        }

        if (compnum >= 200000000 && compnum < 500000000){
            Budget_Idol_comp_T = 60000000;
            Plus_Idol_comp_T = 2500000;
        }

        if (compnum >= 500000000 && compnum < 1000000000){
            Budget_Idol_comp_T = 70000000;
            Plus_Idol_comp_T = 4000000;
        }

        if (compnum >= 1000000000 && compnum < 10000000000){
            Budget_Idol_comp_T = 100000000;
            Plus_Idol_comp_T = 10000000;
        }

        if (compnum >= 10000000000){
            Budget_Idol_comp_T = 300000000;
            Plus_Idol_comp_T = 50000000;
        }

        //Apply text
        Budget_t.text = string.Format("{0:n0}{1}", Budget_Idol_comp_T, text_controll.G_text);
        Point_t.text = string.Format("{0:n0}", Plus_Idol_comp_T);

    }//SetAbilityRank_comp
}
