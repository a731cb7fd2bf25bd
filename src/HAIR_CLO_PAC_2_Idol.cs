/*
 * Shows one hair-and-clothing package entry in a shop list and handles its purchase. SetItemNumber
 * picks hair and clothing indices from this object's name and its parent's name. SetData or
 * SetData_worngNumbers reads the stat values and sprite IDs for those indices, writes the summed
 * stats into four Text fields, and starts a four-frame animation loop driven by Invoke. BtnBuy
 * stores the chosen indices in HAIR_CLO_PAC_2's static ResultHair_N and ResultClo_N before calling
 * BuyConsumable7, so the purchase code can read them there. Btn_SetBuyOrNot records this entry in
 * NowBuyingSolo and opens a confirmation dialog.
 */
using UnityEngine;
using UnityEngine.UI;
public class HAIR_CLO_PAC_2_Idol : MonoBehaviour
{
    public Image Hair_Img;
    public Image CloImg;

    public Image Leg1;
    public Image Leg2;

    /// <summary>
    /// Index used for both hair and clothing when the two match. It stays at its default of 0 if no
    /// name branch sets it.
    /// </summary>
    int ItemNumber;

    /// <summary>
    /// Separate hair and clothing indices for slots that pair different items. For example, slot
    /// "11" combines hair 227 with clothing 229.
    /// </summary>
    int hairN;
    int cloN;

    HAIR_CLO_PAC_2 _HAIR_CLO_PAC_2;

    public Text Cool_t;
    public Text Cute_t;
    public Text Pretty_t;
    public Text Sexy_t;
    int cool_h;
    int cute_h;
    int pretty_h;
    int sexy_h;
    string hair_ID;

    string Hair_cool;
    string Hair_cute;
    string Hair_pretty;
    string Hair_sexy;

    int cool_c;
    int cute_c;
    int pretty_c;
    int sexy_c;
    string clo_ID;

    string Clo_cool;
    string Clo_cute;
    string Clo_pretty;
    string Clo_sexy;

    /// <summary>
    /// Per-stat totals of hair plus clothing, shown in the Text fields.
    /// </summary>
    long cool_l;
    long cute_l;
    long pretty_l;
    long sexy_l;

    /// <summary>
    /// Static, so it holds whichever entry last opened the confirmation dialog, across all
    /// instances.
    /// </summary>
    public static GameObject NowBuyingSolo;

    GameObject BuyOrNot;
    GameObject BuyOrNot_r;

    void Start()
    {
        // Find looks the object up by its clone name, so the HAIR_CLO_PAC_2 prefab must already be
        // instantiated when this Start runs. Otherwise Find returns null and GetComponent throws.
        _HAIR_CLO_PAC_2 = GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>();

        SetItemNumber();
    }

    public void SetItemNumber()
    {
        // Cancelling first stops a second Invoke chain from running beside an older one when an
        // entry is refreshed.
        CancelInvokeAnim();

        //아이템 나열
        if (this.transform.parent.name != "Contest_list")
        {
            // Each value of SelectGenderItem, 1 or 0, uses its own index table. Any other value
            // leaves every field unset for non-contest entries.
            if (HAIR_CLO_PAC_2.SelectGenderItem == 1)
            {
                if (this.gameObject.name == "10") { ItemNumber = 226; SetData(); }
                // Slots 11 to 13 rotate indices 227 to 229 so that hair and clothing differ. These
                // pairs must match the ones in BtnBuy, or the preview and the purchase will
                // disagree.
                if (this.gameObject.name == "11") { hairN = 227; cloN = 229; SetData_worngNumbers(); }
                if (this.gameObject.name == "12") { hairN = 228; cloN = 227; SetData_worngNumbers(); }
                if (this.gameObject.name == "13") { hairN = 229; cloN = 228; SetData_worngNumbers(); }
                if (this.gameObject.name == "14") { ItemNumber = 230; SetData(); }
                if (this.gameObject.name == "0") { ItemNumber = 276; SetData(); }
                if (this.gameObject.name == "1") { hairN = 277; cloN = 278; SetData_worngNumbers(); }
                if (this.gameObject.name == "2") { hairN = 278; cloN = 277; SetData_worngNumbers(); }
                if (this.gameObject.name == "3") { ItemNumber = 279; SetData(); }
                if (this.gameObject.name == "4") { ItemNumber = 280; SetData(); }
                if (this.gameObject.name == "5") { ItemNumber = 246; SetData(); }
                if (this.gameObject.name == "6") { ItemNumber = 247; SetData(); }
                if (this.gameObject.name == "7") { ItemNumber = 248; SetData(); }
                if (this.gameObject.name == "8") { ItemNumber = 249; SetData(); }
                if (this.gameObject.name == "9") { ItemNumber = 250; SetData(); }
            }
            if (HAIR_CLO_PAC_2.SelectGenderItem == 0)
            {
                if (this.gameObject.name == "10") { ItemNumber = 231; SetData(); }
                if (this.gameObject.name == "11") { ItemNumber = 232; SetData(); }
                if (this.gameObject.name == "12") { ItemNumber = 233; SetData(); }
                if (this.gameObject.name == "13") { ItemNumber = 234; SetData(); }
                if (this.gameObject.name == "14") { ItemNumber = 235; SetData(); }

                if (this.gameObject.name == "0") { ItemNumber = 281; SetData(); }
                if (this.gameObject.name == "1") { ItemNumber = 282; SetData(); }
                if (this.gameObject.name == "2") { ItemNumber = 283; SetData(); }
                if (this.gameObject.name == "3") { ItemNumber = 284; SetData(); }
                if (this.gameObject.name == "4") { ItemNumber = 285; SetData(); }
                if (this.gameObject.name == "5") { ItemNumber = 251; SetData(); }
                if (this.gameObject.name == "6") { ItemNumber = 252; SetData(); }
                if (this.gameObject.name == "7") { ItemNumber = 253; SetData(); }
                if (this.gameObject.name == "8") { ItemNumber = 254; SetData(); }
                if (this.gameObject.name == "9") { ItemNumber = 255; SetData(); }
            }
        }

        // Contest names are split on '_'. For example, "S_31" gives ["S","31"] and selects 289. A
        // name of just "S" has no second part, so Naming[1] throws.
        if (this.transform.parent.name == "Contest_list")
        {
            string[] Naming = this.gameObject.name.Split('_');

            if (Naming[0] == "S")
            {
                if (Naming[1] == "p") { ItemNumber = 290; SetData(); }
                if (Naming[1] == "1") { ItemNumber = 286; SetData(); }
                if (Naming[1] == "2") { ItemNumber = 287; SetData(); }
                if (Naming[1] == "3") { ItemNumber = 288; SetData(); }
                if (Naming[1] == "31") { ItemNumber = 289; SetData(); }
            }
        }
    }

    public void SetData()
    {
        // BHD_ arrays hold hair stats and BAD_ arrays hold clothing stats, both indexed by the
        // same ItemNumber here.
        cool_h = MainPlayerprefs.BHD_cool[ItemNumber];
        cute_h = MainPlayerprefs.BHD_cute[ItemNumber];
        pretty_h = MainPlayerprefs.BHD_pretty[ItemNumber];
        sexy_h = MainPlayerprefs.BHD_sexy[ItemNumber];

        // The key is built from the index; for example, ItemNumber 226 reads "Hair_N_226_HairID".
        hair_ID = PlayerPrefs.GetString("Hair_N_" + ItemNumber + "_HairID");

        cool_c = MainPlayerprefs.BAD_cool[ItemNumber];
        cute_c = MainPlayerprefs.BAD_cute[ItemNumber];
        pretty_c = MainPlayerprefs.BAD_pretty[ItemNumber];
        sexy_c = MainPlayerprefs.BAD_sexy[ItemNumber];
        clo_ID = PlayerPrefs.GetString("Clo_N_" + ItemNumber + "_CloID");

        // The int sums are widened to long only after the addition.
        cool_l = cool_h + cool_c;
        cute_l = cute_h + cute_c;
        pretty_l = pretty_h + pretty_c;
        sexy_l = sexy_h + sexy_c;

        Cool_t.text = cool_l.ToString();
        Cute_t.text = cute_l.ToString();
        Pretty_t.text = pretty_l.ToString();
        Sexy_t.text = sexy_l.ToString();

        MakeAnim_0();
    }

    /// <summary>
    /// The four MakeAnim methods form a loop. Each one swaps the hair and clothing sprite frames,
    /// sets the Animator state, and schedules the next one 0.5 seconds later. MakeAnim_3 schedules
    /// MakeAnim_0, so one cycle takes 2 seconds and repeats until CancelInvokeAnim is called.
    /// </summary>
    public void MakeAnim_0()
    {
        // Each frame loads its sprite by path, adding a letter suffix to the stored ID.
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_b");
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_a");

        this.GetComponent<Animator>().Play("Front");

        // Invoke finds the method by its name string, so renaming any MakeAnim method breaks the
        // chain.
        Invoke("MakeAnim_1", 0.5f);
    }

    public void MakeAnim_1()
    {
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_a");
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_b");

        this.GetComponent<Animator>().Play("Right");

        Invoke("MakeAnim_2", 0.5f);
    }

    public void MakeAnim_2()
    {
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_d");
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_c");

        this.GetComponent<Animator>().Play("Front");

        Invoke("MakeAnim_3", 0.5f);
    }

    public void MakeAnim_3()
    {
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_c");
        CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_b");

        this.GetComponent<Animator>().Play("Left");

        Invoke("MakeAnim_0", 0.5f);
    }

    public void CancelInvokeAnim()
    {
        // Each name cancelled here must match a name passed to Invoke, or that step keeps
        // scheduling the next one.
        CancelInvoke("MakeAnim_0");
        CancelInvoke("MakeAnim_1");
        CancelInvoke("MakeAnim_2");
        CancelInvoke("MakeAnim_3");

        // Returns the Animator to its Front state whatever frame the loop stopped on.
        this.GetComponent<Animator>().Play("Front");
    }

    /// <summary>
    /// Works the same way as SetData, but reads hair from hairN and clothing from cloN.
    /// </summary>
    public void SetData_worngNumbers()
    {
        cool_h = MainPlayerprefs.BHD_cool[hairN];
        cute_h = MainPlayerprefs.BHD_cute[hairN];
        pretty_h = MainPlayerprefs.BHD_pretty[hairN];
        sexy_h = MainPlayerprefs.BHD_sexy[hairN];

        hair_ID = PlayerPrefs.GetString("Hair_N_" + hairN + "_HairID");

        cool_c = MainPlayerprefs.BAD_cool[cloN];
        cute_c = MainPlayerprefs.BAD_cute[cloN];
        pretty_c = MainPlayerprefs.BAD_pretty[cloN];
        sexy_c = MainPlayerprefs.BAD_sexy[cloN];
        clo_ID = PlayerPrefs.GetString("Clo_N_" + cloN + "_CloID");

        cool_l = cool_h + cool_c;
        cute_l = cute_h + cute_c;
        pretty_l = pretty_h + pretty_c;
        sexy_l = sexy_h + sexy_c;

        Cool_t.text = cool_l.ToString();
        Cute_t.text = cute_l.ToString();
        Pretty_t.text = pretty_l.ToString();
        Sexy_t.text = sexy_l.ToString();

        MakeAnim_0();
    }

    public void BtnBuy()
    {
        // Plays the button sound through the controller on the BGM_cont object.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (this.transform.parent.name != "Contest_list")
        {
            if (HAIR_CLO_PAC_2.SelectGenderItem == 1)
            {
                // These are the gender-1 slots with different hair and clothing indices. They are
                // re-derived here instead of read from hairN and cloN.
                if (this.gameObject.name == "1" || this.gameObject.name == "2" || this.gameObject.name == "11" || this.gameObject.name == "12" || this.gameObject.name == "13")
                {
                    if (this.gameObject.name == "11") { hairN = 227; cloN = 229; HAIR_CLO_PAC_2.ResultHair_N = hairN; HAIR_CLO_PAC_2.ResultClo_N = cloN; }
                    if (this.gameObject.name == "12") { hairN = 228; cloN = 227; HAIR_CLO_PAC_2.ResultHair_N = hairN; HAIR_CLO_PAC_2.ResultClo_N = cloN; }
                    if (this.gameObject.name == "13") { hairN = 229; cloN = 228; HAIR_CLO_PAC_2.ResultHair_N = hairN; HAIR_CLO_PAC_2.ResultClo_N = cloN; }
                    if (this.gameObject.name == "1") { hairN = 277; cloN = 278; HAIR_CLO_PAC_2.ResultHair_N = hairN; HAIR_CLO_PAC_2.ResultClo_N = cloN; }
                    if (this.gameObject.name == "2") { hairN = 278; cloN = 277; HAIR_CLO_PAC_2.ResultHair_N = hairN; HAIR_CLO_PAC_2.ResultClo_N = cloN; }

                    HAIR_CLO_PAC_2._InApp_controller.BuyConsumable7();
                    // Returning here has the same result as falling through, because the contest
                    // check below is false in this branch.
                    return;
                }
                else
                {
                    // Single-item slots store the same index for both hair and clothing.
                    HAIR_CLO_PAC_2.ResultHair_N = ItemNumber;
                    HAIR_CLO_PAC_2.ResultClo_N = ItemNumber;
                    HAIR_CLO_PAC_2._InApp_controller.BuyConsumable7();
                }
            }

            else
            {
                HAIR_CLO_PAC_2.ResultHair_N = ItemNumber;
                HAIR_CLO_PAC_2.ResultClo_N = ItemNumber;
                HAIR_CLO_PAC_2._InApp_controller.BuyConsumable7();
            }
        }

        if (this.transform.parent.name == "Contest_list")
        {
            // Contest entries always use ItemNumber for both indices.
            HAIR_CLO_PAC_2.ResultHair_N = ItemNumber;
            HAIR_CLO_PAC_2.ResultClo_N = ItemNumber;
            HAIR_CLO_PAC_2._InApp_controller.BuyConsumable7();
        }
    }

    /// <summary>
    /// Stores ItemNumber as both results without starting a purchase. For mixed slots,
    /// SetItemNumber does not set ItemNumber.
    /// </summary>
    public void SetSoloResultN()
    {
        HAIR_CLO_PAC_2.ResultHair_N = ItemNumber;
        HAIR_CLO_PAC_2.ResultClo_N = ItemNumber;
    }

    public void Btn_SetBuyOrNot()
    {
        NowBuyingSolo = this.gameObject;

        // These static values are set before the prefab is created, so the dialog can read them
        // when it starts.
        BuyOrNot_controll.BuyOrNot_N = 26;
        BuyOrNot_controll.MonOrGem_i = 4;
        BuyOrNot_controll.Amount_alone = 50;

        // The prefab asset is loaded only to copy its local position and scale.
        BuyOrNot_r = (GameObject)Resources.Load("Prefab/BUYORNOT");
        BuyOrNot = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
        // SetParent keeps the world transform by default, so the two lines below restore the
        // prefab's own local position and scale under Money_panel.
        BuyOrNot.transform.SetParent(GameObject.Find("Money_panel").transform);
        BuyOrNot.transform.localPosition = BuyOrNot_r.transform.localPosition;
        BuyOrNot.transform.localScale = BuyOrNot_r.transform.localScale;
    }
}
