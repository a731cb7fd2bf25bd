/*
 * Runs a confirmation dialog whose mode, Expulsion_N (1 to 8), decides which text it shows and
 * what the OK button does. Start reads the language code and the character and group names from
 * PlayerPrefs, then builds every label through one change_lang_* method and dresses one or two
 * character figures with setImg and setImg_2. OK_Btn calls into another component for the chosen
 * mode and then schedules Exit_Btn or a tutorial step. Exit_Btn and the two Tuto_ methods reset
 * Expulsion_N and Selected_Idol_Number and destroy the dialog object. Methods started by Invoke
 * are named by string, so renaming one without updating its string stops that call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class ReallyExpulsion : MonoBehaviour {

    /// <summary>
    /// Runs by name through Invoke from Start, 1.5 s after the dialog opens. It looks up BGM_cont
    /// at the moment it runs, so an active object with that name and an audio_controll must exist
    /// at that time.
    /// </summary>
    public void sound()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
    }


    // Start is called before the first frame update
    void Start()
    {
        // The delayed call makes yeah() play 1.5 s after opening rather than on the first frame.
        Invoke("sound", 1.5f);
        // NotificationOpened stays true until Exit_Btn (outside the tutorial) or one of the Tuto_
        // methods sets it back to false.
        Main_controll.NotificationOpened = true;
        // The language code is refreshed from PlayerPrefs before any lookup, because every
        // text_controll.data[...] access and every name key suffix below is chosen by this string.
        // The branches below handle the codes "1" through "9" only.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // Runs after lang_int is refreshed, so it sees the current code.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // The key joins the name, an underscore and the group index. For example, NowGroup_N 3
        // reads "GroupName_3". Only the mode 3 body uses Group_Name.
        Group_Name = PlayerPrefs.GetString("GroupName"+"_"+IdolGroup.NowGroup_N);
        // A saved custom stage name has priority. GetString returns an empty string for a missing
        // key, so a Length of 0 means nothing was saved and the language-specific default below is
        // used instead.
        SV_stageName = PlayerPrefs.GetString("Me_Idol_stagename" + Selected_Idol_Number);

        if (SV_stageName.Length > 0)
        {
            Stage_Name = PlayerPrefs.GetString("Me_Idol_stagename" + Selected_Idol_Number);
        }
        else
        {
            // Only one branch can match, because lang_int holds a single value. For example, with
            // lang_int "2" and Selected_Idol_Number "12", the key is "BCD_N_12_stagename_eng".
            if (setting_controll.lang_int == "1")
            {
                Stage_Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_stagename_kr");
            }
            if (setting_controll.lang_int == "2")
            {
                Stage_Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_stagename_eng");
            }
            if (setting_controll.lang_int == "3")
            {
                Stage_Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_stagename_port");
            }
            if (setting_controll.lang_int == "4")
            {
                Stage_Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_stagename_jp");
            }
            if (setting_controll.lang_int == "5")
            {
                Stage_Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_stagename_ch");
            }
            if (setting_controll.lang_int == "6")
            {
                Stage_Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_stagename_ch_b");
            }
            if (setting_controll.lang_int == "7")
            {
                Stage_Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_stagename_tl");
            }
            if (setting_controll.lang_int == "8")
            {
                Stage_Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_stagename_ind");
            }
            if (setting_controll.lang_int == "9")
            {
                Stage_Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_stagename_esp");
            }
        }

        // Modes 4 and 6 also need the name of a second character, Selected_Idol_Number_2. It is
        // loaded into AbilityIdolName with the same fallback: the custom name if saved, otherwise
        // the language-specific default.
        if (Expulsion_N == 4)
        {
            SV_stageName = PlayerPrefs.GetString("Me_Idol_stagename" + Selected_Idol_Number_2);

            if (SV_stageName.Length > 0)
            {
                AbilityIdolName = PlayerPrefs.GetString("Me_Idol_stagename" + Selected_Idol_Number_2);
            }
            else
            {


                if (setting_controll.lang_int == "1")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_kr");
                }
                if (setting_controll.lang_int == "2")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_eng");
                }
                if (setting_controll.lang_int == "3")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_port");
                }
                if (setting_controll.lang_int == "4")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_jp");
                }
                if (setting_controll.lang_int == "5")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_ch");
                }
                if (setting_controll.lang_int == "6")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_ch_b");
                }
                if (setting_controll.lang_int == "7")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_tl");
                }
                if (setting_controll.lang_int == "8")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_ind");
                }
                if (setting_controll.lang_int == "9")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_esp");
                }
            }
        }
        // This block matches the mode 4 block. Mode 6 uses the name only in its text; setImg_2
        // runs for mode 4 alone, so no second figure is drawn here.
        if (Expulsion_N == 6)
        {
            SV_stageName = PlayerPrefs.GetString("Me_Idol_stagename" + Selected_Idol_Number_2);

            if (SV_stageName.Length > 0)
            {
                AbilityIdolName = PlayerPrefs.GetString("Me_Idol_stagename" + Selected_Idol_Number_2);
            }
            else
            {


                if (setting_controll.lang_int == "1")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_kr");
                }
                if (setting_controll.lang_int == "2")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_eng");
                }
                if (setting_controll.lang_int == "3")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_port");
                }
                if (setting_controll.lang_int == "4")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_jp");
                }
                if (setting_controll.lang_int == "5")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_ch");
                }
                if (setting_controll.lang_int == "6")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_ch_b");
                }
                if (setting_controll.lang_int == "7")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_tl");
                }
                if (setting_controll.lang_int == "8")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_ind");
                }
                if (setting_controll.lang_int == "9")
                {
                    AbilityIdolName = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number_2 + "_stagename_esp");
                }
            }
        }

        // Mode 7 shows the trophy option object with text entry 43, and every other mode hides it.
        // The flag that TrophyDelte_i_btn sets is stored only by mode 7 in OK_Btn.
        if(Expulsion_N==7)
        {
            TrophyDeleteAsk_obj.SetActive(true);
            TrophyDeleteAsk_t.text = string.Format("{0}", text_controll.data[43][setting_controll.lang_int]);
        }
        else
        {
            TrophyDeleteAsk_obj.SetActive(false);
        }

        // Name has no custom-name override, unlike Stage_Name. It always comes from the
        // language-specific "_name_" key. Modes 2 and 4 use Name, while mode 1 uses Stage_Name.
        if (setting_controll.lang_int == "1")
        {
            Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_name_kr");
        }
        if (setting_controll.lang_int == "2")
        {
            Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_name_eng");
        }
        if (setting_controll.lang_int == "3")
        {
            Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_name_port");
        }
        if (setting_controll.lang_int == "4")
        {
            Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_name_jp");
        }
        if (setting_controll.lang_int == "5")
        {
            Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_name_ch");
        }
        if (setting_controll.lang_int == "6")
        {
            Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_name_ch_b");
        }
        if (setting_controll.lang_int == "7")
        {
            Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_name_tl");
        }
        if (setting_controll.lang_int == "8")
        {
            Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_name_ind");
        }
        if (setting_controll.lang_int == "9")
        {
            Name = PlayerPrefs.GetString("BCD_N_" + Selected_Idol_Number + "_name_esp");
        }

        // The builders read Stage_Name, Name, AbilityIdolName and Group_Name, so they must run
        // after all the lookups above. Code "7" shares the English builder.
        if (setting_controll.lang_int == "1")
        {
            change_lang_KOR();
        }
        if (setting_controll.lang_int == "2" || setting_controll.lang_int == "7")
        {
            change_lang_ENG();
        }
        if (setting_controll.lang_int == "3")
        {
            change_lang_PO();
        }
        if (setting_controll.lang_int == "4")
        {
            change_lang_JP();
        }
        if (setting_controll.lang_int == "5")
        {
            change_lang_ch_g();
        }
        if (setting_controll.lang_int == "6")
        {
            change_lang_ch_b();
        }
        // Both objects are found once, here at opening. OK_Btn uses Manage_Scripts in modes 1, 3
        // and 5 and TraineeWindow in modes 2 and 4, so these clones must already exist when the
        // dialog opens.
        Manage_Scripts = GameObject.Find("MANAGE(Clone)");
        TraineeWindow = GameObject.Find("Trainee_window(Clone)");

        // Modes 5 to 8 show no character figure, so only modes 1 to 4 dress the first one.
        if (Expulsion_N != 5 && Expulsion_N != 6 && Expulsion_N != 7 && Expulsion_N != 8)
        {
            setImg();
        }


        // Ability_idol is hidden first and shown again only for mode 4. This overrides whatever
        // active state the prefab carried.
        Ability_idol.SetActive(false);
        if (Expulsion_N == 4)
        {
            setImg_2();
            Ability_idol.SetActive(true);
        }
        
    }

    /// <summary>
    /// Dresses the first figure. For hair and for clothes, the stored IdolHair/IdolClo id is
    /// compared with the basic id from the MainPlayerprefs tables. On a match the sprite comes from
    /// the trainee folder by the basic id; otherwise it comes from the idol folder by the
    /// NewHair/NewClo id. int.Parse requires Selected_Idol_Number to hold digits, and the result
    /// indexes the basic tables directly.
    /// </summary>
    public void setImg()
    {

        string CompareHair = PlayerPrefs.GetString("IdolHair" + Selected_Idol_Number);
        string CompareClo = PlayerPrefs.GetString("IdolClo" + Selected_Idol_Number);

        // For example, with Selected_Idol_Number "12", the basic ids are element 12 of each table.
        // If IdolHair12 equals that hair id, the head loads "Character/Trains/Train_hair/" plus
        // that id plus "_b".
        BasicHairID =
        MainPlayerprefs.BCD_Basic_Hair[int.Parse(Selected_Idol_Number)];
        BasicCloID =
        MainPlayerprefs.BCD_Basic_Clo[int.Parse(Selected_Idol_Number)];

        NewHairID = PlayerPrefs.GetString("NewHair" + Selected_Idol_Number);
        NewCloID = PlayerPrefs.GetString("NewClo" + Selected_Idol_Number);

        if (BasicHairID == CompareHair)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
        // The body uses the "_a" image, and both legs share the same "_d" image from the same
        // folder.
        if (BasicCloID == CompareClo)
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

    }
    /// <summary>
    /// Dresses the second figure for mode 4 using Selected_Idol_Number_2 and the
    /// underscore-suffixed fields and images, with the same basic-versus-new rule as setImg. It
    /// then applies special hair and clothing overlays read from IdolSpHair/IdolSpClo.
    /// </summary>
    public void setImg_2()
    {

        string CompareHair = PlayerPrefs.GetString("IdolHair" + Selected_Idol_Number_2);
        string CompareClo = PlayerPrefs.GetString("IdolClo" + Selected_Idol_Number_2);
        // The overlay ids are read with an explicit default. Below, a non-empty id selects an
        // overlay and an empty one clears it.
        string special_hair_nub = PlayerPrefs.GetString("IdolSpHair" + Selected_Idol_Number_2, null);
        string special_clo_nub = PlayerPrefs.GetString("IdolSpClo" + Selected_Idol_Number_2, null);

        BasicHairID_ =
        MainPlayerprefs.BCD_Basic_Hair[int.Parse(Selected_Idol_Number_2)];
        BasicCloID_ =
        MainPlayerprefs.BCD_Basic_Clo[int.Parse(Selected_Idol_Number_2)];

        NewHairID_ = PlayerPrefs.GetString("NewHair" + Selected_Idol_Number_2);
        NewCloID_ = PlayerPrefs.GetString("NewClo" + Selected_Idol_Number_2);

        if (BasicHairID_ == CompareHair)
        {
            Head_.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID_ + "_b");
        }
        else
        {
            Head_.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID_ + "_b");
        }
        if (BasicCloID_ == CompareClo)
        {
            Clo_.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID_ + "_a");
            Leg1_.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID_ + "_d");
            Leg2_.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID_ + "_d");
        }
        else
        {
            Clo_.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID_ + "_a");
            Leg1_.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID_ + "_d");
            Leg2_.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID_ + "_d");
        }

        // Two hair ids, "Sh_co_3" and "Sh_p_3", are animated: the Animator is enabled and gets a
        // controller from Sp_Hair/Anim with the same name. Any other non-empty id disables the
        // Animator before a static "_b" sprite is set, so a controller loaded earlier does not
        // drive this image.
        if (special_hair_nub.Length > 0)
        {
            if (special_hair_nub=="Sh_co_3"|| special_hair_nub == "Sh_p_3")
            {
                SpHair_.GetComponent<Animator>().enabled = true;
                SpHair_.GetComponent<Animator>().runtimeAnimatorController =
                    Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + special_hair_nub);
            }
            if (special_hair_nub != "Sh_co_3" && special_hair_nub != "Sh_p_3")
            {
                SpHair_.GetComponent<Animator>().enabled = false;
                SpHair_.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + special_hair_nub + "_b");
            }
        }
        else
        {
            // With no special hair, the Animator is disabled and the overlay gets the Transperant
            // image.
            SpHair_.GetComponent<Animator>().enabled = false;
            SpHair_.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
        // For clothing, only "Sc_co_0" is animated. Other ids get a static "_a" sprite, and an
        // empty id gets the Transperant image, as for hair.
        if (special_clo_nub.Length > 0)
        {
            if (special_clo_nub == "Sc_co_0")
            {
                SpClo_.GetComponent<Animator>().enabled = true;
                SpClo_.GetComponent<Animator>().runtimeAnimatorController =
                   Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + special_clo_nub);
            }
            else
            {
                SpClo_.GetComponent<Animator>().enabled = false;
                SpClo_.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + special_clo_nub + "_a");
            }
        }
        else
        {
            SpClo_.GetComponent<Animator>().enabled = false;
            SpClo_.sprite = Resources.Load<Sprite>("Character/Transperant");
        }


    }
    /// <summary>
    /// Builds the texts when the code is "1". It fills the OK and cancel labels, picks one of
    /// entries 401 to 403 for the character's line, and sets the mode-specific title and body.
    /// Random.Range with int arguments excludes the upper bound, so i is 0, 1 or 2 and exactly one
    /// line is set. In this builder the name comes before its table entry, for example Stage_Name
    /// then entry 396.
    /// </summary>
    public void change_lang_KOR()
    {
        Cancle_t.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);
        Ok_t.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
        int i;
        i = UnityEngine.Random.Range(0, 3);
        if (i == 0)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[401][setting_controll.lang_int]);
        }
        if (i == 1)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[402][setting_controll.lang_int]);
        }
        if (i == 2)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[403][setting_controll.lang_int]);
        }
        iodl_talk_text_2.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        // Mode 1 builds the body from the stage name, entries 396 and 397, and a line break.
        if (Expulsion_N == 1)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}{1}\n{2}", Stage_Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 2)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);


            // The setIdolsinOffice component is taken from the office object when it is active.
            // Otherwise it comes from IDOLHOME(Clone) or CAFETERIA(Clone); if both exist,
            // CAFETERIA wins because it is assigned last.
            if (Main_controll.OFFICE_OBj.activeInHierarchy)
            {
                _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
            }
            else
            {
                if (GameObject.Find("IDOLHOME(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();


                }
                if (GameObject.Find("CAFETERIA(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
                }
            }


            // When the current trainee numbers string equals SpecialIdol_Numbers, the body gains a
            // leading line with entry 398 and ends with 397. Otherwise it ends with entry 1617.
            string this_trainee_nubs = TraineeBox.ThisTraineeNumbers;

            if (this_trainee_nubs == _setIdolsinOffice.SpecialIdol_Numbers)
            {
                Main_t.text = string.Format("{0}{1}\n{2}{3}\n{4}", Name, text_controll.data[398][setting_controll.lang_int], Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
            }
            else
            {
                Main_t.text = string.Format("{0}{1}\n{2}", Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[1617][setting_controll.lang_int]);
            }
        }
        // Mode 3 names the group from Group_Name with entries 395, 399 and 397.
        if (Expulsion_N == 3)
        {
            Title_t.text = string.Format("{0}", text_controll.data[395][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}{1}\n{2}", Group_Name, text_controll.data[399][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 4)
        {
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            // Mode 4 interleaves Name, entry 436, AbilityIdolName, entry 437, Name again and entry
            // 438, with the two names quoted.
            Main_t.text = string.Format("'{0}'{1}'{2}'{3}{4}{5}", Name, text_controll.data[436][setting_controll.lang_int], AbilityIdolName, text_controll.data[437][setting_controll.lang_int], Name, text_controll.data[438][setting_controll.lang_int]);
        }
        if (Expulsion_N == 5)
        {
            // Modes 5 to 8 hide the _motion figure and move the body text to local (0, 110, 0).
            // Each mode then uses its own pair of entries.
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1380][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1379][setting_controll.lang_int]);
        }
        if (Expulsion_N == 6)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            Main_t.text = string.Format("'{0}'{1}", AbilityIdolName, text_controll.data[1384][setting_controll.lang_int]);
        }
        if (Expulsion_N == 7)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1386][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1387][setting_controll.lang_int]);
        }
        if (Expulsion_N == 8)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Main_t.text = string.Format("{0}", text_controll.data[1390][setting_controll.lang_int]);
            Title_t.text = string.Format("{0}", text_controll.data[1383][setting_controll.lang_int]);
        }
    }
    /// <summary>
    /// Builds the texts for codes "2" and "7". The structure matches change_lang_KOR, but the
    /// format strings put the table entry before the name, add spaces, and add a question mark. For
    /// example, mode 1 gives entry 396, a space, Stage_Name, "?", a line break, then entry 397.
    /// </summary>
    public void change_lang_ENG()
    {
        Cancle_t.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);
        Ok_t.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
        int i;
        i = UnityEngine.Random.Range(0, 3);
        if (i == 0)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[401][setting_controll.lang_int]);
        }
        if (i == 1)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[402][setting_controll.lang_int]);
        }
        if (i == 2)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[403][setting_controll.lang_int]);
        }
        iodl_talk_text_2.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        if (Expulsion_N == 1)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);
            Main_t.text = string.Format("{0} {1}?\n{2}", text_controll.data[396][setting_controll.lang_int], Stage_Name, text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 2)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);



            if (Main_controll.OFFICE_OBj.activeInHierarchy)
            {
                _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
            }
            else
            {
                if (GameObject.Find("IDOLHOME(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();


                }
                if (GameObject.Find("CAFETERIA(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
                }
            }


            string this_trainee_nubs = TraineeBox.ThisTraineeNumbers;

            // The special-trainee check works as in the Korean builder. Here the name appears both
            // before entry 398 and after entry 396.
            if (this_trainee_nubs == _setIdolsinOffice.SpecialIdol_Numbers)
            {
                Main_t.text = string.Format("{0} {1}\n{2} {3}?\n{4}", Name, text_controll.data[398][setting_controll.lang_int], text_controll.data[396][setting_controll.lang_int], Name, text_controll.data[397][setting_controll.lang_int]);
            }
            else
            {
                Main_t.text = string.Format("{0} {1}?\n{2}", text_controll.data[396][setting_controll.lang_int], Name, text_controll.data[1617][setting_controll.lang_int]);
            }
        }
        if (Expulsion_N == 3)
        {
            Title_t.text = string.Format("{0}", text_controll.data[395][setting_controll.lang_int]);
            Main_t.text = string.Format("{0} {1}\n{2}?", text_controll.data[399][setting_controll.lang_int], Group_Name, text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 4)
        {
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            // The English mode 4 order is entry 436, Name, entry 437, AbilityIdolName, and then
            // Name with entry 438 on a new line.
            Main_t.text = string.Format("'{0} '{1}'{2} '{3}'?\n'{4}'{5}"
                , text_controll.data[436][setting_controll.lang_int], Name, text_controll.data[437][setting_controll.lang_int], AbilityIdolName, Name, text_controll.data[438][setting_controll.lang_int]);
        }
        if (Expulsion_N == 5)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1380][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1379][setting_controll.lang_int]);
        }
        if (Expulsion_N == 6)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            Main_t.text = string.Format("'{0}'{1}", AbilityIdolName, text_controll.data[1384][setting_controll.lang_int]);
        }
        if (Expulsion_N == 7)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1386][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1387][setting_controll.lang_int]);
        }
        if (Expulsion_N == 8)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Main_t.text = string.Format("{0}", text_controll.data[1390][setting_controll.lang_int]);
            Title_t.text = string.Format("{0}", text_controll.data[1383][setting_controll.lang_int]);
        }
    }
    /// <summary>
    /// Builds the texts for code "3" with the same format strings as the English builder, except in
    /// mode 4.
    /// </summary>
    public void change_lang_PO()
    {
        Cancle_t.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);
        Ok_t.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
        int i;
        i = UnityEngine.Random.Range(0, 3);
        if (i == 0)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[401][setting_controll.lang_int]);
        }
        if (i == 1)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[402][setting_controll.lang_int]);
        }
        if (i == 2)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[403][setting_controll.lang_int]);
        }
        iodl_talk_text_2.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        if (Expulsion_N == 1)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);
            Main_t.text = string.Format("{0} {1}?\n{2}", text_controll.data[396][setting_controll.lang_int], Stage_Name, text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 2)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);



            if (Main_controll.OFFICE_OBj.activeInHierarchy)
            {
                _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
            }
            else
            {
                if (GameObject.Find("IDOLHOME(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();


                }
                if (GameObject.Find("CAFETERIA(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
                }
            }


            string this_trainee_nubs = TraineeBox.ThisTraineeNumbers;

            if (this_trainee_nubs == _setIdolsinOffice.SpecialIdol_Numbers)
            {
                Main_t.text = string.Format("{0} {1}\n{2} {3}?\n{4}", Name, text_controll.data[398][setting_controll.lang_int], text_controll.data[396][setting_controll.lang_int], Name, text_controll.data[397][setting_controll.lang_int]);
            }
            else
            {
                Main_t.text = string.Format("{0} {1}?\n{2}", text_controll.data[396][setting_controll.lang_int], Name, text_controll.data[1617][setting_controll.lang_int]);
            }
        }
        if (Expulsion_N == 3)
        {
            Title_t.text = string.Format("{0}", text_controll.data[395][setting_controll.lang_int]);
            Main_t.text = string.Format("{0} {1}\n{2}?", text_controll.data[399][setting_controll.lang_int], Group_Name, text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 4)
        {
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            // Mode 4 uses an inline Portuguese template instead of entries 436 to 438. {0} appears
            // twice, so Name fills both places and AbilityIdolName fills {1}.
            Main_t.text = string.Format("Você daria a {0} possibilidade de {1}? As informações em {0} desaparecerão."
                , Name, AbilityIdolName);
        }
        if (Expulsion_N == 5)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1380][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1379][setting_controll.lang_int]);
        }
        if (Expulsion_N == 6)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            Main_t.text = string.Format("'{0}'{1}", AbilityIdolName, text_controll.data[1384][setting_controll.lang_int]);
        }
        if (Expulsion_N == 7)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1386][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1387][setting_controll.lang_int]);
        }
        if (Expulsion_N == 8)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Main_t.text = string.Format("{0}", text_controll.data[1390][setting_controll.lang_int]);
            Title_t.text = string.Format("{0}", text_controll.data[1383][setting_controll.lang_int]);
        }
    }
    /// <summary>
    /// Builds the texts for code "4". It uses the name-first formats of the Korean builder, but
    /// mode 4 adds a space and a line break between the two sentences.
    /// </summary>
    public void change_lang_JP()
    {
        Cancle_t.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);
        Ok_t.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
        int i;
        i = UnityEngine.Random.Range(0, 3);
        if (i == 0)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[401][setting_controll.lang_int]);
        }
        if (i == 1)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[402][setting_controll.lang_int]);
        }
        if (i == 2)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[403][setting_controll.lang_int]);
        }
        iodl_talk_text_2.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        if (Expulsion_N == 1)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}{1}\n{2}", Stage_Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 2)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);
            if (Main_controll.OFFICE_OBj.activeInHierarchy)
            {
                _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
            }
            else
            {
                if (GameObject.Find("IDOLHOME(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();


                }
                if (GameObject.Find("CAFETERIA(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
                }
            }


            string this_trainee_nubs = TraineeBox.ThisTraineeNumbers;

            if (this_trainee_nubs == _setIdolsinOffice.SpecialIdol_Numbers)
            {
                Main_t.text = string.Format("{0}{1}\n{2}{3}\n{4}", Name, text_controll.data[398][setting_controll.lang_int], Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
            }
            else
            {
                Main_t.text = string.Format("{0}{1}\n{2}", Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[1617][setting_controll.lang_int]);
            }
        }
        if (Expulsion_N == 3)
        {
            Title_t.text = string.Format("{0}", text_controll.data[395][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}{1}\n{2}", Group_Name, text_controll.data[399][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 4)
        {
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            Main_t.text = string.Format("'{0}'{1} '{2}'{3}\n'{4}'{5}"
                , Name, text_controll.data[436][setting_controll.lang_int], AbilityIdolName, text_controll.data[437][setting_controll.lang_int], Name, text_controll.data[438][setting_controll.lang_int]);
        }
        if (Expulsion_N == 5)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1380][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1379][setting_controll.lang_int]);
        }
        if (Expulsion_N == 6)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            Main_t.text = string.Format("'{0}'{1}", AbilityIdolName, text_controll.data[1384][setting_controll.lang_int]);
        }
        if (Expulsion_N == 7)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1386][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1387][setting_controll.lang_int]);
        }
        if (Expulsion_N == 8)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Main_t.text = string.Format("{0}", text_controll.data[1390][setting_controll.lang_int]);
            Title_t.text = string.Format("{0}", text_controll.data[1383][setting_controll.lang_int]);
        }
    }
    /// <summary>
    /// Builds the texts for code "5". Its text matches change_lang_JP, with the name before its
    /// table entry and mode 4 split over two lines.
    /// </summary>
    public void change_lang_ch_g()
    {
        Cancle_t.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);
        Ok_t.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
        int i;
        i = UnityEngine.Random.Range(0, 3);
        if (i == 0)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[401][setting_controll.lang_int]);
        }
        if (i == 1)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[402][setting_controll.lang_int]);
        }
        if (i == 2)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[403][setting_controll.lang_int]);
        }
        iodl_talk_text_2.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        if (Expulsion_N == 1)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}{1}\n{2}", Stage_Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 2)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);



            if (Main_controll.OFFICE_OBj.activeInHierarchy)
            {
                _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
            }
            else
            {
                if (GameObject.Find("IDOLHOME(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();


                }
                if (GameObject.Find("CAFETERIA(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
                }
            }


            string this_trainee_nubs = TraineeBox.ThisTraineeNumbers;

            if (this_trainee_nubs == _setIdolsinOffice.SpecialIdol_Numbers)
            {
                Main_t.text = string.Format("{0}{1}\n{2}{3}\n{4}", Name, text_controll.data[398][setting_controll.lang_int], Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
            }
            else
            {
                Main_t.text = string.Format("{0}{1}\n{2}", Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[1617][setting_controll.lang_int]);
            }
        }
        if (Expulsion_N == 3)
        {
            Title_t.text = string.Format("{0}", text_controll.data[395][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}{1}\n{2}", Group_Name, text_controll.data[399][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 4)
        {
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            Main_t.text = string.Format("'{0}'{1} '{2}'{3}\n'{4}'{5}"
                , Name, text_controll.data[436][setting_controll.lang_int], AbilityIdolName, text_controll.data[437][setting_controll.lang_int], Name, text_controll.data[438][setting_controll.lang_int]);
        }
        if (Expulsion_N == 5)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1380][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1379][setting_controll.lang_int]);
        }
        if (Expulsion_N == 6)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            Main_t.text = string.Format("'{0}'{1}", AbilityIdolName, text_controll.data[1384][setting_controll.lang_int]);
        }
        if (Expulsion_N == 7)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1386][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1387][setting_controll.lang_int]);
        }
        if (Expulsion_N == 8)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Main_t.text = string.Format("{0}", text_controll.data[1390][setting_controll.lang_int]);
            Title_t.text = string.Format("{0}", text_controll.data[1383][setting_controll.lang_int]);
        }
    }
    /// <summary>
    /// Builds the texts for code "6" and matches change_lang_ch_g line for line. A change to one of
    /// the name-first builders usually has to be repeated in the other three.
    /// </summary>
    public void change_lang_ch_b()
    {
        Cancle_t.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);
        Ok_t.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
        int i;
        i = UnityEngine.Random.Range(0, 3);
        if (i == 0)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[401][setting_controll.lang_int]);
        }
        if (i == 1)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[402][setting_controll.lang_int]);
        }
        if (i == 2)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[403][setting_controll.lang_int]);
        }
        iodl_talk_text_2.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        if (Expulsion_N == 1)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}{1}\n{2}", Stage_Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 2)
        {
            Title_t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);



            if (Main_controll.OFFICE_OBj.activeInHierarchy)
            {
                _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
            }
            else
            {
                if (GameObject.Find("IDOLHOME(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();


                }
                if (GameObject.Find("CAFETERIA(Clone)"))
                {
                    _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
                }
            }


            string this_trainee_nubs = TraineeBox.ThisTraineeNumbers;

            if (this_trainee_nubs == _setIdolsinOffice.SpecialIdol_Numbers)
            {
                Main_t.text = string.Format("{0}{1}\n{2}{3}\n{4}", Name, text_controll.data[398][setting_controll.lang_int], Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
            }
            else
            {
                Main_t.text = string.Format("{0}{1}\n{2}", Name, text_controll.data[396][setting_controll.lang_int], text_controll.data[1617][setting_controll.lang_int]);
            }
        }
        if (Expulsion_N == 3)
        {
            Title_t.text = string.Format("{0}", text_controll.data[395][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}{1}\n{2}", Group_Name, text_controll.data[399][setting_controll.lang_int], text_controll.data[397][setting_controll.lang_int]);
        }
        if (Expulsion_N == 4)
        {
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            Main_t.text = string.Format("'{0}'{1} '{2}'{3}\n'{4}'{5}"
                , Name, text_controll.data[436][setting_controll.lang_int], AbilityIdolName, text_controll.data[437][setting_controll.lang_int], Name, text_controll.data[438][setting_controll.lang_int]);
        }
        if (Expulsion_N == 5)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1380][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1379][setting_controll.lang_int]);
        }
        if (Expulsion_N == 6)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            Main_t.text = string.Format("'{0}'{1}", AbilityIdolName, text_controll.data[1384][setting_controll.lang_int]);
        }
        if (Expulsion_N == 7)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Title_t.text = string.Format("{0}", text_controll.data[1386][setting_controll.lang_int]);
            Main_t.text = string.Format("{0}", text_controll.data[1387][setting_controll.lang_int]);
        }
        if (Expulsion_N == 8)
        {
            _motion.gameObject.SetActive(false);
            Main_t.transform.localPosition = new Vector3(0, 110, 0);
            Main_t.text = string.Format("{0}", text_controll.data[1390][setting_controll.lang_int]);
            Title_t.text = string.Format("{0}", text_controll.data[1383][setting_controll.lang_int]);
        }
    }

    /// <summary>
    /// Invoked one second after OK in mode 4. _child2 holds the loaded prefab asset only so its
    /// local position and scale can be read. SetParent keeps the world position by default, so the
    /// local values are copied from the prefab after parenting. The parent is found by the name
    /// ReallyExpulsion(Clone), so the dialog must be an instantiated clone with that name.
    /// </summary>
    public void confetti()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/Confetti/Confetti");
        Main_controll._child = ((GameObject)Instantiate(Resources.Load("Prefab/Confetti/Confetti")));
        Main_controll._child.transform.SetParent(GameObject.Find("ReallyExpulsion(Clone)").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        // The second effect reuses the shared Main_controll._child fields, replacing the confetti
        // reference, and is placed at a fixed local (-531, -103, 0) instead of the prefab's
        // position.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/effect_2");
        Main_controll._child = ((GameObject)Instantiate(Resources.Load("Prefab/effect_2")));
        Main_controll._child.transform.SetParent(GameObject.Find("ReallyExpulsion(Clone)").transform);
        Main_controll._child.transform.localPosition = new Vector3(-531, -103, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Plays the button sound, sets entry 407 as the interim body, and runs the action for the
    /// current mode. Modes 1 to 3 close after 3 s, and mode 4 after 5 s so the confetti at 1 s can
    /// play. Modes 5, 7 and 8 close at once. Mode 6 schedules no exit and leaves the dialog open
    /// with btn_exit_EX shown. After the mode step, the OK and cancel buttons are always hidden.
    /// </summary>
    public void OK_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Main_t.text = string.Format("{0}", text_controll.data[407][setting_controll.lang_int]);
        if (Expulsion_N == 1)
        {
            // Mode 1 calls Expulsion on manage_Group, found once in Start.
            Manage_Scripts.GetComponent<manage_Group>().Expulsion();
            Invoke("Exit_Btn", 3.0f);
            GameObject.Find("btn_exit_EX").SetActive(true);
        }
        if (Expulsion_N == 2)
        {
            TraineeWindow.GetComponent<Trainee_window>().Expulsion();
            // At tutorial step 0, the arrow is hidden and the tutorial advances.
            // Tuto_TraineeExpulsion replaces Exit_Btn because Exit_Btn does nothing while
            // Tutorial_N is 0.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                TUTORIAL.TutorialArrow.SetActive(false);
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                Invoke("Tuto_TraineeExpulsion", 3.0f);
            }
            else
            {
                Invoke("Exit_Btn", 3.0f);
            }
            GameObject.Find("btn_exit_EX").SetActive(true);
        }
        if (Expulsion_N == 3)
        {
            // Mode 3 calls Expulsion on manage_company rather than manage_Group.
            Manage_Scripts.GetComponent<manage_company>().Expulsion();
            Invoke("Exit_Btn", 3.0f);
            GameObject.Find("btn_exit_EX").SetActive(true);
        }

        if (Expulsion_N == 4)
        {
            TraineeWindow.GetComponent<Trainee_window>().PlusAbility();
            // After PlusAbility, the current group's Sche_Made_ flag is set to 0. For example,
            // group 3 writes "Sche_Made_3" = 0. Mode 6 does the same.
            PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);
            // GameObject.Find returns null for a missing or inactive object, so the check lets
            // mode 4 run whether or not tears is shown.
            if (GameObject.Find("tears"))
            {
                GameObject.Find("tears").SetActive(false);
            }
            // The figure's animator controller is swapped for for_ani_folder while the success
            // text shows.
            _motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/for_ani_folder");
            Invoke("confetti", 1.0f);
            if (Tutorial_controll.Tutorial_N == 0)
            {
                TUTORIAL.TutorialArrow.SetActive(false);
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                // Tuto_PlusAbility is scheduled 5 s out, matching the normal mode 4 exit delay.
                Invoke("Tuto_PlusAbility", 5.0f);
            }
            else
            {
                Invoke("Exit_Btn", 5.0f);
            }
            // Entry 439 replaces the interim entry 407 set at the top of this method.
            Main_t.text = string.Format("{0}", text_controll.data[439][setting_controll.lang_int]);
            GameObject.Find("btn_exit_EX").SetActive(true);
        }

        if (Expulsion_N == 5)
        {
            // Mode 5 calls DestoryHistory on manage_company and closes at once.
            Manage_Scripts.GetComponent<manage_company>().DestoryHistory();
            Exit_Btn();
        }

        if (Expulsion_N == 6)
        {
            // Mode 6 looks up manage_Trainee by name at click time, not through Manage_Scripts,
            // and calls SelectExpulsion_go.
            GameObject.Find("MANAGE(Clone)").GetComponent<manage_Trainee>().SelectExpulsion_go();
            PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);
            Main_t.text = string.Format("{0}", text_controll.data[439][setting_controll.lang_int]);
            if (GameObject.Find("btn_exit_EX"))
            {
                GameObject.Find("btn_exit_EX").SetActive(true);
            }
            Debug.Log("ABILITY TRANSFER");
        }
        if (Expulsion_N == 7)
        {
            // Mode 7 deletes the trophy held in TrophyDeleteObj. It then stores TrophyDeleteAsk_i
            // under the key "TrophyDeleteAsk_i": 1 if TrophyDelte_i_btn was pressed, otherwise the
            // field's current value.
            TrophyDeleteObj.GetComponent<Trophy>().DeleteThisTrophy();
            PlayerPrefs.SetInt("TrophyDeleteAsk_i", TrophyDeleteAsk_i);
            Exit_Btn();
        }
        if (Expulsion_N == 8)
        {
            // Mode 8 calls SelectExpulsionGO, a separate method from mode 6's SelectExpulsion_go.
            GameObject.Find("MANAGE(Clone)").GetComponent<manage_Trainee>().SelectExpulsionGO();
            Exit_Btn();
        }

        // These lines still work after Exit_Btn in modes 5, 7 and 8. Unity's Destroy takes effect
        // at the end of the frame, so the buttons can still be found here.
        GameObject.Find("Cancle_btn_EX").SetActive(false);
        GameObject.Find("OK_btn_EX").SetActive(false);
        int i;
        // As when opening, i is 0, 1 or 2, choosing one of entries 404 to 406 for the character's
        // line.
        i = UnityEngine.Random.Range(0, 3);
        if (i == 0)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[404][setting_controll.lang_int]);
        }
        if (i == 1)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[405][setting_controll.lang_int]);
        }
        if (i == 2)
        {
            iodl_talk_text.text = string.Format("{0}", text_controll.data[406][setting_controll.lang_int]);
        }
        iodl_talk_text_2.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
    }

    /// <summary>
    /// Sets the flag that OK_Btn stores in mode 7 and swaps the option's image to icon_45. Nothing
    /// here sets the flag back to 0, so pressing again has the same effect.
    /// </summary>
    public void TrophyDelte_i_btn()
    {
        TrophyDeleteAsk_i = 1;
        TrophyDeleteAsk_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_45");
    }

    /// <summary>
    /// Plays the button sound. At tutorial step 0 it does nothing else, so the dialog cannot be
    /// cancelled then.
    /// </summary>
    public void no_btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            // Modes 5 to 8 close at once. Modes 1 to 4 hide the buttons and tears, show refusal
            // entry 410 with one of entries 411 to 413, and close after 3 s.
            if (Expulsion_N == 5 || Expulsion_N == 6 || Expulsion_N == 7 || Expulsion_N == 8)
            {
            Exit_Btn();

            }else
            {
            GameObject.Find("btn_exit_EX").SetActive(false);
            GameObject.Find("Cancle_btn_EX").SetActive(false);
            GameObject.Find("OK_btn_EX").SetActive(false);
            GameObject.Find("tears").SetActive(false);
            Main_t.text = string.Format("{0}", text_controll.data[410][setting_controll.lang_int]);
            int i;
            i = UnityEngine.Random.Range(0, 3);
            if (i == 0)
            {
                iodl_talk_text.text = string.Format("{0}", text_controll.data[411][setting_controll.lang_int]);
            }
            if (i == 1)
            {
                iodl_talk_text.text = string.Format("{0}", text_controll.data[412][setting_controll.lang_int]);
            }
            if (i == 2)
            {
                iodl_talk_text.text = string.Format("{0}", text_controll.data[413][setting_controll.lang_int]);
            }
            iodl_talk_text_2.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
            Invoke("Exit_Btn", 3.0f);
            }
        }
    }

    /// <summary>
    /// Invoked 3 s after OK in the mode 2 tutorial path. It shows the arrow again at local (-634,
    /// 566, 0), clears NotificationOpened, moves Gray_panel under TUTORIAL(Clone) and hides it,
    /// then resets the shared fields and destroys this dialog. Unlike Exit_Btn, it ignores
    /// Tutorial_N and plays no sound.
    /// </summary>
    public void Tuto_TraineeExpulsion()
    {
        TUTORIAL.TutorialArrow.SetActive(true);
        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-634, 566, 0);
        Main_controll.NotificationOpened = false;
        // Gray_panel is found by name twice, so it must still be active for the second lookup. It
        // is therefore hidden only after it has been reparented. Moving it under the tutorial
        // object keeps it out of this dialog's hierarchy before the Destroy.
        GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
        GameObject.Find("Gray_panel").SetActive(false);
        // Expulsion_N and Selected_Idol_Number are reset before the object is destroyed. Code that
        // reads them afterwards sees 0 and null.
        Expulsion_N = 0;
        Selected_Idol_Number = null;
        Destroy(this.gameObject);
    }
    /// <summary>
    /// Invoked 5 s after OK in the mode 4 tutorial path and does the same cleanup as
    /// Tuto_TraineeExpulsion. It also calls NextBtn, so on this path the tutorial advances twice:
    /// once in OK_Btn and once here.
    /// </summary>
    public void Tuto_PlusAbility()
    {
        TUTORIAL.TutorialArrow.SetActive(true);
        Main_controll.NotificationOpened = false;
        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-634, 566, 0);
        GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
        GameObject.Find("Gray_panel").SetActive(false);
        Expulsion_N = 0;
        Selected_Idol_Number = null;
        Destroy(this.gameObject);
    }
    /// <summary>
    /// Called directly and through Invoke, and plays the button sound each time. It closes the
    /// dialog only when Tutorial_N is not 0; at step 0 the Tuto_ methods handle cleanup instead.
    /// </summary>
    public void Exit_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Main_controll.NotificationOpened = false;
            Expulsion_N = 0;
            // After this reset, setImg would fail in int.Parse, so it must not run on this dialog
            // once it is closing.
            Selected_Idol_Number = null;
            Destroy(this.gameObject);
        }


    }

}
