/*
 * Shows a group of five idols in a fixed costume set: the second underscore-separated part of this
 * GameObject's name picks five hair indices and five clothing indices. Those indices read stat
 * values from the MainPlayerprefs arrays and sprite IDs from PlayerPrefs. The summed stats fill
 * four text fields, and the sprite IDs drive a four-step pose loop in which MakeAnim_0 through
 * MakeAnim_3 chain to each other with Invoke every 0.5 seconds. Start runs SetItemNumber, which
 * stops any running loop, fills the indices and hands off to SetData_worngNumbers to load and
 * display the set. The purchase buttons record this group in the static NowBuyingGroup, and
 * SetGroupResultN passes each index pair to the HAIR_CLO_PAC_2 instance in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Contest_Group_idol : MonoBehaviour
{
    public Image[] Hair_Img;
    public Image[] CloImg;
    public Image[] Leg1;
    public Image[] Leg2;
    /// <summary>
    /// One object per idol slot, each with an Animator; index i matches index i of Hair_Img,
    /// CloImg, Leg1, Leg2, hairN and cloN.
    /// </summary>
    public GameObject[] IdolObj;
    /// <summary>
    /// Filled by splitting gameObject.name on '_' so that element 1 selects the set; the name needs
    /// at least one underscore or indexing element 1 throws.
    /// </summary>
    string[] NameString;

    public Text Title_T;

    public Text Cool_t;
    public Text Cute_t;
    public Text Pretty_t;
    public Text Sexy_t;
    long cool_l;
    long cute_l;
    long pretty_l;
    long sexy_l;
    /// <summary>
    /// Static, so one value is shared by every group on screen and the most recently clicked group
    /// replaces it.
    /// </summary>
    public static GameObject NowBuyingGroup;

    GameObject BuyOrNot;
    GameObject BuyOrNot_r;
    int[] ItemNumber = new int[5];
    /// <summary>
    /// Per-idol indices into the MainPlayerprefs hair (BHD_*) and clothing (BAD_*) stat arrays,
    /// also used to build the PlayerPrefs ID keys; they keep their previous values (zeros at first)
    /// when no name branch matches.
    /// </summary>
    int[] hairN = new int[5];
    int[] cloN = new int[5];

    /// <summary>
    /// Hair stats per idol; the *_c arrays below hold the clothing stats, and both feed the four
    /// totals.
    /// </summary>
    int[] cool_h = new int[5];
    int[] cute_h = new int[5];
    int[] pretty_h = new int[5];
    int[] sexy_h = new int[5];

    string[] hair_ID = new string[5];

    string[] Hair_cool = new string[5];
    string[] Hair_cute = new string[5];
    string[] Hair_pretty = new string[5];
    string[] Hair_sexy = new string[5];

    int[] cool_c = new int[5];
    int[] cute_c = new int[5];
    int[] pretty_c = new int[5];
    int[] sexy_c = new int[5];

    string[] clo_ID = new string[5];

    string[] Clo_cool = new string[5];
    string[] Clo_cute = new string[5];
    string[] Clo_pretty = new string[5];
    string[] Clo_sexy = new string[5];

    private void Start()
    {
        SetItemNumber();
    }
    
    public void SetItemNumber()
    {
        for(int x=0;x<5;x++)
        {
            // The controller is assigned before CancelInvokeAnim, which plays "Front" on these
            // same Animators right away.
            IdolObj[x].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/INVENTORY/MyClo_Anim");
        }

        // Stops any pose loop left from an earlier call, so that the MakeAnim_0 call at the end
        // does not start a second interleaved chain.
        CancelInvokeAnim();
        NameString = gameObject.name.Split('_');
        // The branches are independent ifs on exact strings; for example an object named "X_new1"
        // gets hairN and cloN 326 to 330, while an unmatched suffix leaves both arrays unchanged.
        if (NameString[1] == "p")
        {
            hairN[0] = 311;
            cloN[0] = 313;

            hairN[1] = 314;
            cloN[1] = 315;

            hairN[2] = 315;
            cloN[2] = 314;

            hairN[3] = 313;
            cloN[3] = 312;

            hairN[4] = 312;
            cloN[4] = 311;
        }
        if (NameString[1] == "1")
        {
            hairN[0] = 291;
            cloN[0] = 295;

            hairN[1] = 292;
            cloN[1] = 292;

            hairN[2] = 295;
            cloN[2] = 294;

            hairN[3] = 294;
            cloN[3] = 293;

            hairN[4] = 293;
            cloN[4] = 291;
        }
        if (NameString[1] == "2")
        {
            hairN[0] = 296;
            cloN[0] = 296;

            hairN[1] = 300;
            cloN[1] = 299;

            hairN[2] = 297;
            cloN[2] = 297;

            hairN[3] = 298;
            cloN[3] = 298;

            hairN[4] = 299;
            cloN[4] = 300;
        }
        if (NameString[1] == "3")
        {
            hairN[0] = 303;
            cloN[0] = 303;

            hairN[1] = 305;
            cloN[1] = 305;

            hairN[2] = 304;
            cloN[2] = 304;

            hairN[3] = 302;
            cloN[3] = 302;

            hairN[4] = 301;
            cloN[4] = 301;
        }
        if (NameString[1] == "31")
        {
            hairN[0] = 307;
            cloN[0] = 308;

            hairN[1] = 306;
            cloN[1] = 310;

            hairN[2] = 310;
            cloN[2] = 306;

            hairN[3] = 308;
            cloN[3] = 309;

            hairN[4] = 309;
            cloN[4] = 307;
        }

        if (NameString[1] == "new1")
        {
            hairN[0] = 326;
            cloN[0] = 326;

            hairN[1] = 327;
            cloN[1] = 327;

            hairN[2] = 328;
            cloN[2] = 328;

            hairN[3] = 329;
            cloN[3] = 329;

            hairN[4] = 330;
            cloN[4] = 330;
        }
        if (NameString[1] == "new2")
        {
            hairN[0] = 331;
            cloN[0] = 331;

            hairN[1] = 332;
            cloN[1] = 332;

            hairN[2] = 333;
            cloN[2] = 333;

            hairN[3] = 334;
            cloN[3] = 334;

            hairN[4] = 335;
            cloN[4] = 335;
        }
        if (NameString[1] == "new3")
        {
            hairN[0] = 338;
            cloN[0] = 338;

            hairN[1] = 339;
            cloN[1] = 339;

            hairN[2] = 340;
            cloN[2] = 340;

            hairN[3] = 341;
            cloN[3] = 341;

            hairN[4] = 342;
            cloN[4] = 342;
        }
        // Only the two Animal sets rewrite Title_T; the other sets leave its text as it is.
        if (NameString[1] == "Animal1")
        {
            set_title_text();

            hairN[0] = 343;
            cloN[0] = 343;

            hairN[1] = 344;
            cloN[1] = 344;

            hairN[2] = 345;
            cloN[2] = 345;

            hairN[3] = 346;
            cloN[3] = 346;

            hairN[4] = 347;
            cloN[4] = 347;
        }
        if (NameString[1] == "Animal2")
        {
            set_title_text();
            hairN[0] = 348;
            cloN[0] = 348;

            hairN[1] = 349;
            cloN[1] = 349;

            hairN[2] = 350;
            cloN[2] = 350;

            hairN[3] = 351;
            cloN[3] = 351;

            hairN[4] = 352;
            cloN[4] = 352;
        }

        if (NameString[1] == "new4")
        {
            hairN[0] = 368;
            cloN[0] = 368;

            hairN[1] = 369;
            cloN[1] = 369;

            hairN[2] = 370;
            cloN[2] = 370;

            hairN[3] = 371;
            cloN[3] = 371;

            hairN[4] = 372;
            cloN[4] = 372;
        }
        // Loads the stats and sprites for the indices just chosen, shows the totals and starts the
        // animation.
        SetData_worngNumbers();
    }

    void set_title_text()
    {
        // Only the codes "1" to "9" are checked; any other value leaves Title_T unchanged, and
        // several codes share the same English text.
        if (setting_controll.lang_int == "1") // korean
        {
            Title_T.text = string.Format("동물세트\n(모든 성별이 사용가능합니다.)");
        }
        if (setting_controll.lang_int == "2" | setting_controll.lang_int == "7" | setting_controll.lang_int == "8" | setting_controll.lang_int == "9" ) // english
        {
            Title_T.text = string.Format("Animal costume\n(All genders are available.)");
        }
        if (setting_controll.lang_int == "3") // spanish
        {
            Title_T.text = string.Format("Animal costume\n(All genders are available.)");
        }
        if (setting_controll.lang_int == "4")// japanese
        {
            Title_T.text = string.Format("動物コスチューム\n(全ての性別が使用可能です。)");
        }
        if (setting_controll.lang_int == "5") // arabia
        {
            Title_T.text = string.Format("Animal costume\n(All genders are available.)");
        }
        if (setting_controll.lang_int == "6") // french
        {
            Title_T.text = string.Format("Animal costume\n(All genders are available.)");
        }
    }

    /// <summary>
    /// Works like SetData_worngNumbers, but idol i uses ItemNumber[i] for both the hair and the
    /// clothing lookups, the totals are not reset first and no PlayerPrefs key is rewritten.
    /// </summary>
    public void SetData()
    {
        for (int i = 0; i < 5; i++)
        {
            cool_h[i] = MainPlayerprefs.BHD_cool[ItemNumber[i]];
            cute_h[i] = MainPlayerprefs.BHD_cute[ItemNumber[i]];
            pretty_h[i] = MainPlayerprefs.BHD_pretty[ItemNumber[i]];
            sexy_h[i] = MainPlayerprefs.BHD_sexy[ItemNumber[i]];
            hair_ID[i] = PlayerPrefs.GetString("Hair_N_" + ItemNumber[i] + "_HairID");

            cool_c[i] = MainPlayerprefs.BAD_cool[ItemNumber[i]];
            cute_c[i] = MainPlayerprefs.BAD_cute[ItemNumber[i]];
            pretty_c[i] = MainPlayerprefs.BAD_pretty[ItemNumber[i]];
            sexy_c[i] = MainPlayerprefs.BAD_sexy[ItemNumber[i]];
            clo_ID[i] = PlayerPrefs.GetString("Clo_N_" + ItemNumber[i] + "_CloID");

            cool_l = cool_h[i] + cool_c[i];
            cute_l = cute_h[i] + cute_c[i];
            pretty_l = pretty_h[i] + pretty_c[i];
            sexy_l = sexy_h[i] + sexy_c[i];
        }
        Cool_t.text = cool_l.ToString();
        Cute_t.text = cute_l.ToString();
        Pretty_t.text = pretty_l.ToString();
        Sexy_t.text = sexy_l.ToString();
        for (int i = 0; i < 5; i++)
        {
            // Both leg images take the clothing "_d" sprite once here; the pose steps never change
            // them.
            Leg1[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[i] + "_d");

            Leg2[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[i] + "_d");
        }
        // Starts the pose loop without cancelling one that may already be pending.
        MakeAnim_0();
    }
    

    /// <summary>
    /// First of four pose steps: hair "_b", clothing "_a", "Front". The steps then run hair
    /// _a/_d/_c with clothing _b/_c/_b and the states Right/Front/Left, so one full cycle takes 2
    /// seconds.
    /// </summary>
    public void MakeAnim_0()
    {
        Hair_Img[0].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[0] + "_b");
        Hair_Img[1].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[1] + "_b");
        Hair_Img[2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[2] + "_b");
        Hair_Img[3].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[3] + "_b");
        Hair_Img[4].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[4] + "_b");






        CloImg[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[0] + "_a");
        CloImg[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[1] + "_a");
        CloImg[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[2] + "_a");
        CloImg[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[3] + "_a");
        CloImg[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[4] + "_a");

        IdolObj[0].GetComponent<Animator>().Play("Front");
        IdolObj[1].GetComponent<Animator>().Play("Front");
        IdolObj[2].GetComponent<Animator>().Play("Front");
        IdolObj[3].GetComponent<Animator>().Play("Front");
        IdolObj[4].GetComponent<Animator>().Play("Front");

        // Invoke looks the method up by its string name, so renaming any MakeAnim method silently
        // breaks the chain; the same holds for the names in CancelInvokeAnim.
        Invoke("MakeAnim_1", 0.5f);
    }

    public void MakeAnim_1()
    {
        Hair_Img[0].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[0] + "_a");
        Hair_Img[1].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[1] + "_a");
        Hair_Img[2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[2] + "_a");
        Hair_Img[3].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[3] + "_a");
        Hair_Img[4].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[4] + "_a");






        CloImg[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[0] + "_b");
        CloImg[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[1] + "_b");
        CloImg[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[2] + "_b");
        CloImg[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[3] + "_b");
        CloImg[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[4] + "_b");

        IdolObj[0].GetComponent<Animator>().Play("Right");
        IdolObj[1].GetComponent<Animator>().Play("Right");
        IdolObj[2].GetComponent<Animator>().Play("Right");
        IdolObj[3].GetComponent<Animator>().Play("Right");
        IdolObj[4].GetComponent<Animator>().Play("Right");

        Invoke("MakeAnim_2", 0.5f);
    }

    public void MakeAnim_2()
    {
        // Third step: the hair uses "_d", while the clothing uses "_c", a suffix no other step
        // loads.
        Hair_Img[0].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[0] + "_d");
        Hair_Img[1].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[1] + "_d");
        Hair_Img[2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[2] + "_d");
        Hair_Img[3].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[3] + "_d");
        Hair_Img[4].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[4] + "_d");




        CloImg[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[0] + "_c");
        CloImg[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[1] + "_c");
        CloImg[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[2] + "_c");
        CloImg[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[3] + "_c");
        CloImg[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[4] + "_c");



        IdolObj[0].GetComponent<Animator>().Play("Front");
        IdolObj[1].GetComponent<Animator>().Play("Front");
        IdolObj[2].GetComponent<Animator>().Play("Front");
        IdolObj[3].GetComponent<Animator>().Play("Front");
        IdolObj[4].GetComponent<Animator>().Play("Front");

        Invoke("MakeAnim_3", 0.5f);
    }
    public void MakeAnim_3()
    {
        Hair_Img[0].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[0] + "_c");
        Hair_Img[1].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[1] + "_c");
        Hair_Img[2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[2] + "_c");
        Hair_Img[3].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[3] + "_c");
        Hair_Img[4].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[4] + "_c");




        // Clothing reuses the "_b" frame from MakeAnim_1; only the hair frame and the "Left" state
        // set this step apart.
        CloImg[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[0] + "_b");
        CloImg[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[1] + "_b");
        CloImg[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[2] + "_b");
        CloImg[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[3] + "_b");
        CloImg[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[4] + "_b");


        IdolObj[0].GetComponent<Animator>().Play("Left");
        IdolObj[1].GetComponent<Animator>().Play("Left");
        IdolObj[2].GetComponent<Animator>().Play("Left");
        IdolObj[3].GetComponent<Animator>().Play("Left");
        IdolObj[4].GetComponent<Animator>().Play("Left");

        // Closes the cycle back to MakeAnim_0, so the loop runs until CancelInvokeAnim cancels it.
        Invoke("MakeAnim_0", 0.5f);
    }

    /// <summary>
    /// All four names are cancelled because the caller cannot know which step is pending, and each
    /// idol is put back to "Front" so the pose matches the stopped loop.
    /// </summary>
    public void CancelInvokeAnim()
    {
        CancelInvoke("MakeAnim_0");
        CancelInvoke("MakeAnim_1");
        CancelInvoke("MakeAnim_2");
        CancelInvoke("MakeAnim_3");
        for(int c=0;c<5;c++)
        {
            IdolObj[c].GetComponent<Animator>().Play("Front");
        }
    }

    public void SetData_worngNumbers() // 뽑기 슈트 295번은 38번, 310번은 39번으로 바꿔쟈나요. 뽑기에서도 38,39로 뽑히기 때문에
    {
       // Both clothing IDs are checked and rewritten before the loop below, so the sets whose cloN
       // contains 295 (set "1") or 310 (set "31") read the corrected value in this same pass.
       string a = PlayerPrefs.GetString("Clo_N_" + 295 + "_CloID");
        string b = PlayerPrefs.GetString("Clo_N_" + 310 + "_CloID");
        if (a != "mc_s_38")
        {
            PlayerPrefs.SetString("Clo_N_" + 295 + "_CloID", "mc_s_38");
        }
        if (b != "mc_s_39")
        {
            PlayerPrefs.SetString("Clo_N_" + 310 + "_CloID", "mc_s_39");
        }
        // The totals are accumulated with += below, so without this reset a second call would add
        // onto the totals of the previous one.
        cool_l = 0;
        cute_l = 0;
        pretty_l = 0;
        sexy_l = 0;

        for (int i = 0; i < 5; i++)
        {
            cool_h[i] = MainPlayerprefs.BHD_cool[hairN[i]];
            cute_h[i] = MainPlayerprefs.BHD_cute[hairN[i]];
            pretty_h[i] = MainPlayerprefs.BHD_pretty[hairN[i]];
            sexy_h[i] = MainPlayerprefs.BHD_sexy[hairN[i]];
            // A key that was never saved gives an empty ID, which then builds a sprite path naming
            // no asset.
            hair_ID[i] = PlayerPrefs.GetString("Hair_N_" + hairN[i] + "_HairID");

            cool_c[i] = MainPlayerprefs.BAD_cool[cloN[i]];
            cute_c[i] = MainPlayerprefs.BAD_cute[cloN[i]];
            pretty_c[i] = MainPlayerprefs.BAD_pretty[cloN[i]];
            sexy_c[i] = MainPlayerprefs.BAD_sexy[cloN[i]];

            clo_ID[i] = PlayerPrefs.GetString("Clo_N_" + cloN[i] + "_CloID");
            if (NameString[1] == "1")
            {
                // Logs the clothing index and ID of the two sets that contain the rewritten
                // entries, so the rewrite can be checked.
                Debug.Log("1등"+cloN[i]+ clo_ID[i]);
            }
            if (NameString[1] == "31")
            {
                Debug.Log("3등"+cloN[i] + clo_ID[i]);
            }
            // Each total is the sum of hair and clothing stats over all five idols; for example, a
            // cool value of 10 on every hair and 20 on every clothing item gives cool_l = 5 × (10
            // + 20) = 150.
            cool_l = cool_l + cool_h[i] + cool_c[i];
            cute_l = cute_l + cute_h[i] + cute_c[i];
            pretty_l = pretty_l + pretty_h[i] + pretty_c[i];
            sexy_l = sexy_l + sexy_h[i] + sexy_c[i];
        }
        Cool_t.text = cool_l.ToString();
        Cute_t.text = cute_l.ToString();
        Pretty_t.text = pretty_l.ToString();
        Sexy_t.text = sexy_l.ToString();
        for (int i = 0; i < 5; i++)
        {
            Leg1[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[i] + "_d");

            Leg2[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[i] + "_d");
        }

        // Starts the pose loop; SetItemNumber has already cancelled the old one before reaching
        // this point.
        MakeAnim_0();
    }

    public void BtnBuy_Inapp()
    {
        // Sets the shared shop and purchase state, plays the button sound, then starts the
        // consumable purchase through the static controller on HAIR_CLO_PAC_2.
        FancyShop.ThemaNumber = 9;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        NowBuyingGroup = this.gameObject;
        HAIR_CLO_PAC_2._InApp_controller.BuyConsumable13();
    }

    public void SetGroupResultN()
    {
        // Only the Animal1 set has hairN[0] equal to 343 and only Animal2 has 348. For these two
        // sets each pair is sent twice, once as is and once shifted by 10, so Animal1's idol 0
        // sends 343/343 and then 353/353.
        if (hairN[0] == 343) // 동물세트 1은 클래스가 다름.
        {
            for (int i = 0; i < 5; i++)
            {
                HAIR_CLO_PAC_2.ResultHair_N = hairN[i];
                HAIR_CLO_PAC_2.ResultClo_N = cloN[i];

                // Each call searches the scene again by the clone's name, and a
                // NullReferenceException results if that object is absent. The result fields are
                // static, so they are set just before each pair of calls.
                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckHair();
                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckClo();
                HAIR_CLO_PAC_2.ResultHair_N = hairN[i] + 10;
                HAIR_CLO_PAC_2.ResultClo_N = cloN[i] + 10;

                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckHair();
                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckClo();
            }
            // Returning here skips the general loop, so these sets are not sent a third time.
            return;
        }
        if (hairN[0] == 348) // 동물세트 2은 클래스가 다름.
        {
            for (int i = 0; i < 5; i++)
            {
                HAIR_CLO_PAC_2.ResultHair_N = hairN[i];
                HAIR_CLO_PAC_2.ResultClo_N = cloN[i];

                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckHair();
                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckClo();
                HAIR_CLO_PAC_2.ResultHair_N = hairN[i] + 10;
                HAIR_CLO_PAC_2.ResultClo_N = cloN[i] + 10;

                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckHair();
                GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckClo();
            }
            return;
        }
        // Every other set sends its five hair and clothing pairs once each, in idol order.
        for (int i = 0; i < 5; i++)
        {
            HAIR_CLO_PAC_2.ResultHair_N = hairN[i];
            HAIR_CLO_PAC_2.ResultClo_N = cloN[i];

            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckHair();
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckClo();
        }
    }

    /// <summary>
    /// Stores the confirmation settings in static fields on BuyOrNot_controll before creating the
    /// dialog, then marks this group as the one being bought.
    /// </summary>
    public void Btn_SetBuyOrNot()
    {
        NowBuyingGroup = this.gameObject;
        BuyOrNot_controll.BuyOrNot_N = 27;
        BuyOrNot_controll.MonOrGem_i = 4;
        BuyOrNot_controll.Amount_alone = 250;
        // This is the prefab asset, loaded only to read its default local position and scale.
        BuyOrNot_r = (GameObject)Resources.Load("Prefab/BUYORNOT");
        BuyOrNot = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
        // SetParent with one argument keeps the world position, so the local position and scale
        // are copied from the prefab afterwards to place the dialog inside Money_panel the way the
        // prefab defines.
        BuyOrNot.transform.SetParent(GameObject.Find("Money_panel").transform);
        BuyOrNot.transform.localPosition = BuyOrNot_r.transform.localPosition;
        BuyOrNot.transform.localScale = BuyOrNot_r.transform.localScale;
    }
}
