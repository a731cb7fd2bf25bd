/*
 * Builds one idol's slot on the inventory screen. It loads that idol's saved outfit IDs and
 * display name from PlayerPrefs, draws the head, body, leg and special layers, and lets the player
 * preview the item selected in Inventory on this idol. Start must run SetData before SetImg,
 * because SetImg builds its sprite paths from the IDs that SetData reads. The preview and reset
 * methods end with SetMyItem, which reads the shown sprites back into the NowWear* IDs and slot
 * numbers, so those fields track the last drawn image. The testWear flag, flipped by SelectIdol,
 * decides whether a preview shows the selected item or brings back the saved one.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory_member : MonoBehaviour
{

    void Start()
    {
        // The language code is read before SetData, which uses it to pick the default stage-name
        // key.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        // The object name is split on sp, and element 2 serves as this idol's number: it is
        // appended to PlayerPrefs keys and, parsed as int, indexes the MainPlayerprefs arrays.
        Name_N = this.gameObject.name.Split(sp);
        Start_2();
        // This runs after the sprites are drawn, so the NowWear fields describe what is on screen.
        SetMyItem();
    }
    /// <summary>
    /// Reloads the saved data and redraws every layer. It does not call SetMyItem, so a caller
    /// outside Start must call it afterwards to refresh the NowWear fields.
    /// </summary>
    public void Start_2()
    {
        SetData();
        SetImg();

    }
    /// <summary>
    /// Puts the check box back in its unchecked look. testWear is left unchanged.
    /// </summary>
    public void BasicCheckBox()
    {
        Check.sprite = Check_sp[0];
        RedLine.SetActive(false);
    }
    public void SetData() // hair 불러 오기, 이름 지정
    {
        // Each key gets the idol number appended, so idol "3" reads "IdolHair3". The basic IDs
        // come from arrays, so int.Parse needs Name_N[2] to be a plain integer.
        HairID = PlayerPrefs.GetString("IdolHair" + Name_N[2]);
        CloID = PlayerPrefs.GetString("IdolClo" + Name_N[2]);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Name_N[2])];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Name_N[2])];
        NewHairID = PlayerPrefs.GetString("NewHair" + Name_N[2]);
        NewCloID = PlayerPrefs.GetString("NewClo" + Name_N[2]);

        SpHairID = PlayerPrefs.GetString("IdolSpHair" + Name_N[2], null);
        SpCloID = PlayerPrefs.GetString("IdolSpClo" + Name_N[2], null);

        // A custom stage name wins when it is not empty. Otherwise the default name for the
        // current language is used.
        string name_ = PlayerPrefs.GetString("Me_Idol_stagename" + Name_N[2]);
        if (name_.Length > 0)
        {
            Name_t.text = PlayerPrefs.GetString("Me_Idol_stagename" + Name_N[2]);
        }
        else
        {
            // Codes "1" to "9" each choose one language suffix on the BCD_N_ key. Any other code
            // leaves Name_t.text as it was.
            if (setting_controll.lang_int == "1")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_kr");
            }
            if (setting_controll.lang_int == "2")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_eng");
            }
            if (setting_controll.lang_int == "3")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_port");
            }
            if (setting_controll.lang_int == "4")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_jp");
            }
            if (setting_controll.lang_int == "5")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_ch");
            }
            if (setting_controll.lang_int == "6")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_ch_b");
            }
            if (setting_controll.lang_int == "7")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_tl");
            }
            if (setting_controll.lang_int == "8")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_ind");
            }
            if (setting_controll.lang_int == "9")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_esp");
            }
        }
    }

    public void SelectIdol()
    {
        // Needs an object named BGM_cont with an audio_controll component in the scene.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            // During tutorial step 0, each tap moves the arrow to a fixed spot.
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(542f, -273f, 0f);
        }

        // The check sprite doubles as the toggle state. Unchecked becomes checked with testWear
        // true, and checked becomes unchecked with testWear false.
        if (Check.sprite == Check_sp[0])
        {
            Check.sprite = Check_sp[1];
            RedLine.SetActive(true);
            testWear = true;
        }
        else if (Check.sprite == Check_sp[1])
        {
            Check.sprite = Check_sp[0];
            RedLine.SetActive(false);
            testWear = false;
        }
        else
        {
            // A sprite that matches neither check sprite stops here, so no preview is drawn.
            return;
        }

        // The Inventory tab flags pick the one layer to preview: normal clothes or hair, or
        // special clothes or hair.
        if (Inventory.SpecialPart == false)
        {
            if (Inventory.HairPart == false)
            {
                SetTestCloImg();
            }
            if (Inventory.HairPart == true)
            {
                SetTestHairImg();
            }
        }
        else
        {
            if (Inventory.SHairPart == false)
            {
                SetTestSpCloImg();
            }
            if (Inventory.SHairPart == true)
            {
                SetTestSpHairImg();
            }
        }
    }

    public void SetBasicHair()
    {
        // Records this idol as the one whose hair is being reset, then draws the basic hair from
        // the training folder.
        Inventory.SelectedIdol_Hair_N_cancel = Name_N[2];
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        SetMyItem();
    }
    public void SetBasicClo()
    {
        // Same reset for clothes: the body gets the _a sprite and both legs share the _d sprite of
        // the basic clothes.
        Inventory.SelectedIdol_Clo_N_cancel = Name_N[2];
        Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID +"_a");
        Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        SetMyItem();
    }

    public void SetBasicSpHair()
    {
        Inventory.SelectedIdol_SpHair_N_cancel = Name_N[2];
        // The animator is disabled so that SetMyItem reads the static sprite name instead of the
        // controller name.
        SpHair.GetComponent<Animator>().enabled = false;
        SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        SetMyItem();
    }
    public void SetBasicSpClo()
    {
        Inventory.SelectedIdol_SpClo_N_cancel = Name_N[2];
        SpClo.GetComponent<Animator>().enabled = false;
        SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        SetMyItem();
    }



    //----------------------------------SetImg함수군----------------------------------
    // SetData 이후에 셋을 통해 이미지 맞춰 줌
    public void SetImg()
    {
        // If the saved hair equals the basic hair, the training-folder sprite is used. Otherwise
        // the idol-folder sprite is loaded by NewHairID, not HairID.
        if (BasicHairID == HairID)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }




        // Clothes follow the same rule, and both leg images load the same _d sprite.
        if (BasicCloID == CloID)
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }




        // An empty special-hair ID clears the layer to the Character/Transperant sprite. The two
        // listed IDs are animated and get a controller from the Anim folder, and all other IDs get
        // a static _b sprite.
        if (SpHairID.Length > 0)
        {

            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID); //애니메이터로 넣어주기
            }
            if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3")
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



        // Among special clothes only "Sc_co_0" is animated. Any other non-empty ID loads a static
        // _a sprite.
        if (SpCloID.Length > 0)
        {

            if (SpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID); //애니메이터로 넣어주기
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
    //-------------------------------------------------------------------------------------------

    public void SetTestSpHairImg()
    {
        //로드 했을 떄만 비교 해주고 착용 중일 때는 그냥 그대로 나감
        if (testWear == false) //로드 했을 때, 셀렉된 장식은 넘어감, 단 해당 장식이 바뀌지 않았을 떄 
        {
            // 현재 레이어에 비교
            string[] Temp = SpHair.sprite.name.Split('_');
            // The first three underscore parts of the sprite name form the item ID, so "x_y_z_b"
            // gives "x_y_z". If the layer already shows the saved special hair, unchecking clears
            // it.
            if (Temp[0] + "_" + Temp[1] + "_" + Temp[2] == SpHairID)
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            else if (SpHairID.Length <= 0)
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            else
            {


                // Otherwise the saved special hair is drawn again, animated or static by the same
                // rule as in SetImg.
                if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
                {
                    SpHair.GetComponent<Animator>().enabled = true;
                    SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID); //애니메이터로 넣어주기
                }
                if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3")
                {
                    SpHair.GetComponent<Animator>().enabled = false;
                    SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_b");
                }
            }
        }
        // When checked, the item selected in Inventory is drawn, with the animator used for the
        // two animated IDs.
        if (testWear == true) //셀렉이후 ,혹은 로드 했을 떄, 셀렉된 장식을 이식
        {
            Debug.Log("dddddd" + Inventory.SelectedSpHair_ID);
            if (Inventory.SelectedSpHair_ID == "Sh_co_3" || Inventory.SelectedSpHair_ID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + Inventory.SelectedSpHair_ID); //애니메이터로 넣어주기
            }
            if (Inventory.SelectedSpHair_ID != "Sh_co_3" && Inventory.SelectedSpHair_ID != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + Inventory.SelectedSpHair_ID + "_b");
            }
        }
        // Refreshes the NowWear fields from whatever the layer now shows.
        SetMyItem();

    }
    public void SetTestSpCloImg()
    {
        if (testWear == false) //로드 했을 때, 셀렉된 장식은 넘어감, 단 해당 장식이 바뀌지 않았을 떄 
        {
            // 현재 레이어에 비교
            string[] Temp = SpClo.sprite.name.Split('_');
            // Same comparison as for special hair, made on the special clothes sprite name.
            if (Temp[0] + "_" + Temp[1] + "_" + Temp[2] == SpCloID)
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            else if (SpCloID.Length <= 0)
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
            else if (SpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID); //애니메이터로 넣어주기
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_a");
            }
        }

        // When checked, Inventory.SelectedSpClo_ID is applied, animated only for "Sc_co_0".
        if (testWear == true) //셀렉이후 ,혹은 로드 했을 떄, 셀렉된 장식을 이식
        {
            if (Inventory.SelectedSpClo_ID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + Inventory.SelectedSpClo_ID); //애니메이터로 넣어주기
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + Inventory.SelectedSpClo_ID + "_a");
            }
        }
        SetMyItem();


    }

    public void SetTestHairImg()
    {


        if (testWear == false) //로드 했을 때, 셀렉된 장식은 넘어감, 단 해당 장식이 바뀌지 않았을 떄 
        {
            // If the head already shows the saved hair, unchecking goes back to the basic hair.
            // Otherwise the saved hair is shown again.
            if (Head.sprite.name == HairID + "_b")
            {
                Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
            }
            else if (Resources.Load<Sprite>("Character/Trains/Train_hair/" + HairID + "_b") == null)
            {
                // The training folder is probed first. When it has no sprite for HairID, the idol
                // folder is used instead.
                Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + HairID + "_b");
            }
            else
            {
                Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + HairID + "_b");
            }
        }
        if (testWear == true) //셀렉이후 ,혹은 로드 했을 떄, 셀렉된 장식을 이식
        {
            // A checked preview always loads the selected hair from the idol folder.
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + Inventory.SelectedHair_ID + "_b");
        }
        SetMyItem();

    }
    public void SetTestCloImg()
    {


        Debug.Log("testWear" + testWear);
        if (testWear == false) //로드 했을 때, 셀렉된 장식은 넘어감, 단 해당 장식이 바뀌지 않았을 떄 
        {
            // Same three-way choice as for hair. The body's _a sprite name decides, and both legs
            // follow it.
            if (Clo.sprite.name == CloID + "_a")
            {
                Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
                Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            }
            else if (Resources.Load<Sprite>("Character/Trains/Train_clo/" + CloID + "_a") == null)
            {
                // The training folder has no _a sprite for CloID, so all three images come from
                // the idol folder.
                Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_a");
                Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_d");
            }
            else
            {
                Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + CloID + "_a");
                Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + CloID + "_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + CloID + "_d");
            }
        }

        if (testWear == true) //셀렉이후 혹은, 로드 했을 때, 셀렉된 장식을 이식
        {
            // A checked preview always loads the selected clothes from the idol folder, body and
            // both legs together.
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + Inventory.SelectedClo_ID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + Inventory.SelectedClo_ID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + Inventory.SelectedClo_ID + "_d");
        }

        SetMyItem();
    }


    /// <summary>
    /// Turns each layer's current sprite name back into an item ID and finds that ID's saved slot.
    /// Slot i stores its ID under keys such as Clo_N_i_CloID, and the slot count is stored under
    /// SavedNumof_Clo.
    /// </summary>
    public void SetMyItem()
    {

        /////////------테스트용 착용중인 의상데이터//////////
        string[] Temp_Clo = Clo.sprite.name.Split('_');
        Debug.Log(Temp_Clo.Length);
        // A name with four or more parts keeps its first three parts as the ID, so "x_y_z_a" gives
        // "x_y_z". The first matching slot index is stored as a string; if no slot matches,
        // NowWearCloN keeps its previous value.
        if (Temp_Clo.Length >= 4)
        {
            NowWearCloID = Temp_Clo[0] + "_" + Temp_Clo[1] + "_" + Temp_Clo[2];
            int num_ = PlayerPrefs.GetInt("SavedNumof_Clo", 0);

            for (int i = 0; i < num_; i++)
            {
                string ID_2 = PlayerPrefs.GetString("Clo_N_" + i + "_CloID");

                if (ID_2 == NowWearCloID)
                {
                    NowWearCloN = i.ToString();
                    break;
                }
            }
        }
        // A three-part name is taken whole as the ID, with no slot. Names of any other length
        // leave both fields unchanged.
        if (Temp_Clo.Length == 3) // 신입용 
        {
            NowWearCloID = Clo.sprite.name;
            NowWearCloN = null;
        }

        /////////------테스트용 착용중인 의상데이터//////////
        string[] Temp_Hair = Head.sprite.name.Split('_');
        Debug.Log(Temp_Hair.Length);
        // Hair needs one part fewer. Three or more parts give the first three, and exactly two
        // parts give the whole name with no slot.
        if (Temp_Hair.Length >= 3)
        {
            NowWearHairID = Temp_Hair[0] + "_" + Temp_Hair[1] + "_" + Temp_Hair[2];
            int num_ = PlayerPrefs.GetInt("SavedNumof_Hair", 0);

            for (int i = 0; i < num_; i++)
            {
                string ID_2 = PlayerPrefs.GetString("Hair_N_" + i + "_HairID");

                if (ID_2 == NowWearHairID)
                {
                    NowWearHairN = i.ToString();
                    break;
                }
            }
        }
        if (Temp_Hair.Length == 2) // 신입용 
        {
            NowWearHairID = Head.sprite.name;
            NowWearHairN = null;
        }


        /////////------테스트용 착용중인 특수의상데이터//////////
        string[] TempSp_Clo = SpClo.sprite.name.Split('_');
        Debug.Log(SpClo.sprite.name);

        // An animated layer is identified by its controller's name. That name equals the ID used
        // as the last segment of its Resources path.
        if (SpClo.GetComponent<Animator>().enabled == true)
        {
            NowWearSPCloID = SpClo.GetComponent<Animator>().runtimeAnimatorController.name;
            int num_ = PlayerPrefs.GetInt("SavedNumof_SpClo", 0);

            for (int i = 0; i < num_; i++)
            {
                string ID_2 = PlayerPrefs.GetString("SClo_N_" + i + "_CloID");

                if (ID_2 == NowWearSPCloID)
                {
                    NowWearSPCloN = i.ToString();
                    break;
                }
            }
        }
        else
        {
            // For static special clothes, four or more parts give a three-part ID, which is looked
            // up in the SClo_N_ slots. A one-part name such as Character/Transperant's is stored
            // whole, with no slot.
            if (TempSp_Clo.Length >= 4)
            {
                NowWearSPCloID = TempSp_Clo[0] + "_" + TempSp_Clo[1] + "_" + TempSp_Clo[2];
                int num_ = PlayerPrefs.GetInt("SavedNumof_SpClo", 0);

                for (int i = 0; i < num_; i++)
                {
                    string ID_2 = PlayerPrefs.GetString("SClo_N_" + i + "_CloID");

                    if (ID_2 == NowWearSPCloID)
                    {
                        NowWearSPCloN = i.ToString();
                        break;
                    }
                }
            }
            if (TempSp_Clo.Length == 1) // 신입용 
            {
                NowWearSPCloID = SpClo.sprite.name;
                NowWearSPCloN = null;
            }

        }

        /////////------테스트용 착용중인 특수머리데이터//////////
        string[] TempSp_Hair = SpHair.sprite.name.Split('_');
        Debug.Log(TempSp_Hair.Length);

        // Same as special clothes, but the ID is matched against the SHair_N_ keys, and a name of
        // at most one part counts as having no slot.
        if (SpHair.GetComponent<Animator>().enabled == true)
        {
            NowWearSPHairID = SpHair.GetComponent<Animator>().runtimeAnimatorController.name;
            int num_ = PlayerPrefs.GetInt("SavedNumof_SpHair", 0);

            for (int i = 0; i < num_; i++)
            {
                string ID_2 = PlayerPrefs.GetString("SHair_N_" + i + "_HairID");

                if (ID_2 == NowWearSPHairID)
                {
                    NowWearSPHairN = i.ToString();
                    Debug.Log("NowWearSPHairN" + NowWearSPHairN);
                    break;
                }
            }
        }
        else
        {
            if (TempSp_Hair.Length >= 4)
            {
                NowWearSPHairID = TempSp_Hair[0] + "_" + TempSp_Hair[1] + "_" + TempSp_Hair[2];
                int num_ = PlayerPrefs.GetInt("SavedNumof_SpHair", 0);

                for (int i = 0; i < num_; i++)
                {
                    string ID_2 = PlayerPrefs.GetString("SHair_N_" + i + "_HairID");

                    if (ID_2 == NowWearSPHairID)
                    {
                        NowWearSPHairN = i.ToString();
                        Debug.Log("NowWearSPHairN" + NowWearSPHairN);
                        break;
                    }
                }
            }
            if (TempSp_Hair.Length <= 1) // 신입용 
            {
                NowWearSPHairID = SpHair.sprite.name;
                NowWearSPHairN = null;
            }
        }
    }
}
