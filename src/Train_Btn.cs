/*
 * Handles the training buttons shown for a selected idol in an office or at home. Each of the six
 * button handlers reads the idol's HP from PlayerPrefs. With HP above zero, it spawns a trainer
 * clone under that training's parent, stores the idol key in training_controll, and starts that
 * training. It then calls TrainBtnSelected, which clears the selection UI and destroys this button
 * object. With HP at zero or below, it disables the matching button for 1.2 seconds through Invoke
 * and shows the not-enough-HP notice. The practice button alone has a tutorial path that skips the
 * HP check.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Train_Btn : MonoBehaviour {


    void Start()
    {
        // Start caches both controllers, and every handler uses them. Main_controll.OFFICE_OBj
        // must already be set when this object starts.
        _training_controll = Main_controll.OFFICE_OBj.GetComponent<training_controll>();
        _Main_controll = GameObject.Find("Main_panel").GetComponent<Main_controll>();
        


    }

    public void Prac_Btn()
    {

        // Acts only at tutorial step 107 while the tutorial is running (Tutorial_N 0). At any
        // other step during the tutorial, pressing does nothing.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 107)
        {
            // Advances the tutorial before spawning, and no HP check is made on this path.
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();

            if (Prac_Btn_b == false)
            {
                // The idol key is "<Me_Idol_Name_N_i>/<selected idol subs>". The clone name and
                // the object that TrainBtnSelected hides use the same pattern.
                training_controll.prac_Idol_N = Me_Idol_controll.Me_Idol_Name_N_i + "/" + Select_IdolInOffice.Seleced_Idol_name_subs;

                // me_train_r is the prefab asset itself, kept only as a template for the local
                // position and scale set below.
                me_train_r = (GameObject)Resources.Load("Character/Teachers/Me_Class_AI");
                me_train = (GameObject)Instantiate(Resources.Load("Character/Teachers/Me_Class_AI"));
                me_train.name = "Me_Class_AI_Prac/" + training_controll.prac_Idol_N;

                me_train_parent = GameObject.Find("me_prac_parent");
                // SetParent keeps the world position by default, so the prefab's local position
                // and scale are copied back afterwards to place the clone relative to its parent.
                me_train.transform.SetParent(me_train_parent.transform);
                me_train.transform.localPosition = me_train_r.transform.localPosition;
                me_train.transform.localScale = me_train_r.transform.localScale;


                // Blocks a second spawn from this button object. TrainBtnSelected destroys the
                // object right afterwards anyway.
                Prac_Btn_b = true;

                // Set before PracTrain_Start so that call sees the current stored value.
                training_controll.Train_SpecialIdol_N = PlayerPrefs.GetString("SpecialIdol_Numbers");

                _training_controll.PracTrain_Start();

                TrainBtnSelected();
            }

        }

        // Outside the tutorial, practice uses the normal HP-checked path.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            RealPrac_Btn();
        }

    }

    public void RealPrac_Btn()
    {

        // A missing key reads as 0, so an idol with no stored HP is treated as having none and
        // cannot train.
        Selected_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Select_IdolInOffice.Seleced_Idol_name_N);

        if (Selected_Idol_HP > 0)
        {
            if (Prac_Btn_b == false)
            {
                training_controll.prac_Idol_N = Me_Idol_controll.Me_Idol_Name_N_i + "/" + Select_IdolInOffice.Seleced_Idol_name_subs;

                me_train_r = (GameObject)Resources.Load("Character/Teachers/Me_Class_AI");
                me_train = (GameObject)Instantiate(Resources.Load("Character/Teachers/Me_Class_AI"));
                me_train.name = "Me_Class_AI_Prac/" + training_controll.prac_Idol_N;

                me_train_parent = GameObject.Find("me_prac_parent");
                me_train.transform.SetParent(me_train_parent.transform);
                me_train.transform.localPosition = me_train_r.transform.localPosition;
                me_train.transform.localScale = me_train_r.transform.localScale;


                Prac_Btn_b = true;

                training_controll.Train_SpecialIdol_N = PlayerPrefs.GetString("SpecialIdol_Numbers");

                _training_controll.PracTrain_Start();

                TrainBtnSelected();
            }
        }

        else
        {
            // Only the practice handler plays this notification sound. The other handlers only
            // disable the button and show the notice.
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();

            // The button is found by name plus the office number, for example "Prac_Btn_3" in
            // office 3.
            GameObject.Find("Prac_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = false;
            // Invoke calls by method name, so renaming SetPracTrue would silently stop the button
            // from being re-enabled.
            Invoke("SetPracTrue", 1.2f);
            _Main_controll.NotEnoughHP();
        }

    }

    /// <summary>
    /// The six Set...True methods are Invoke targets that re-enable the matching button for the
    /// current office after the 1.2-second lockout.
    /// </summary>
    public void SetPracTrue()
    {
        GameObject.Find("Prac_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = true;
    }

    public void SetRecoTrue()
    {
        GameObject.Find("Reco_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = true;
    }

    public void SetVeraTrue()
    {
        GameObject.Find("Vera_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = true;
    }

    public void SetActTrue()
    {
        GameObject.Find("Act_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = true;
    }

    public void SetWriteTrue()
    {
        GameObject.Find("Write_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = true;
    }

    public void SetCompTrue()
    {
        GameObject.Find("Comp_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// Recording is ignored entirely while the tutorial runs (Tutorial_N 0), with no sound or
    /// notice.
    /// </summary>
    public void Reco_Btn()
    {

        if (Tutorial_controll.Tutorial_N != 0)
        {
            Selected_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Select_IdolInOffice.Seleced_Idol_name_N);

            if (Selected_Idol_HP > 0)
            {
                if (Reco_Btn_b == false)
                {
                    training_controll.reco_Idol_N = Me_Idol_controll.Me_Idol_Name_N_i + "/" + Select_IdolInOffice.Seleced_Idol_name_subs;

                    me_train_r = (GameObject)Resources.Load("Character/Teachers/Me_Class_AI");
                    me_train = (GameObject)Instantiate(Resources.Load("Character/Teachers/Me_Class_AI"));
                    me_train.name = "Me_Class_AI_Reco/" + training_controll.reco_Idol_N;
                    me_train_parent = GameObject.Find("me_reco_parent");
                    me_train.transform.SetParent(me_train_parent.transform);
                    me_train.transform.localPosition = me_train_r.transform.localPosition;
                    me_train.transform.localScale = me_train_r.transform.localScale;


                    Reco_Btn_b = true;

                    training_controll.Train_SpecialIdol_N = PlayerPrefs.GetString("SpecialIdol_Numbers");

                    _training_controll.RecoTrain_Start();

                    TrainBtnSelected();
                }
            }

            else
            {
                GameObject.Find("Reco_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = false;
                Invoke("SetRecoTrue", 1.2f);
                _Main_controll.NotEnoughHP();
            }
        }
    }

    /// <summary>
    /// Same flow as practice without a tutorial branch, using the vera parent and VeraTrain_Start.
    /// </summary>
    public void Vera_Btn()
    {
        Selected_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Select_IdolInOffice.Seleced_Idol_name_N);

        if (Selected_Idol_HP > 0)
        {
            if (Vera_Btn_b == false)
            {
                training_controll.vera_Idol_N = Me_Idol_controll.Me_Idol_Name_N_i + "/" + Select_IdolInOffice.Seleced_Idol_name_subs;



                me_train_r = (GameObject)Resources.Load("Character/Teachers/Me_Class_AI");
                me_train = (GameObject)Instantiate(Resources.Load("Character/Teachers/Me_Class_AI"));
                me_train.name = "Me_Class_AI_Vera/" + training_controll.vera_Idol_N;
                me_train_parent = GameObject.Find("me_vera_parent");
                me_train.transform.SetParent(me_train_parent.transform);
                me_train.transform.localPosition = me_train_r.transform.localPosition;
                me_train.transform.localScale = me_train_r.transform.localScale;


                Vera_Btn_b = true;

                training_controll.Train_SpecialIdol_N = PlayerPrefs.GetString("SpecialIdol_Numbers");

                _training_controll.VeraTrain_Start();

                TrainBtnSelected();
            }
        }

        else
        {
            GameObject.Find("Vera_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = false;
            Invoke("SetVeraTrue", 1.2f);
            _Main_controll.NotEnoughHP();
        }

    }

    /// <summary>
    /// The trainer prefab depends on the office. Office 2 uses the standing prefab when Act_N is 1
    /// and the sitting one otherwise. Offices 3 and 4 use sitting, and office 5 uses standing.
    /// </summary>
    public void Act_Btn()
    {

        Selected_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Select_IdolInOffice.Seleced_Idol_name_N);

        if (Selected_Idol_HP > 0)
        {
            if (Act_Btn_b == false)
            {
                training_controll.act_Idol_N = Me_Idol_controll.Me_Idol_Name_N_i + "/" + Select_IdolInOffice.Seleced_Idol_name_subs;

                if (office_controll.Office_N == 2)
                {
                    if (office_controll.Act_N == 1)
                    {
                        me_train_r = (GameObject)Resources.Load("Character/Teachers/Me_Class_AI");
                        me_train = (GameObject)Instantiate(Resources.Load("Character/Teachers/Me_Class_AI"));
                    }
                    else
                    {
                        me_train_r = (GameObject)Resources.Load("Character/Teachers/Me_Class_AI_sit");
                        me_train = (GameObject)Instantiate(Resources.Load("Character/Teachers/Me_Class_AI_sit"));
                    }
                }


                if (office_controll.Office_N == 3 || office_controll.Office_N == 4)
                {
                    me_train_r = (GameObject)Resources.Load("Character/Teachers/Me_Class_AI_sit");
                    me_train = (GameObject)Instantiate(Resources.Load("Character/Teachers/Me_Class_AI_sit"));
                }

                if (office_controll.Office_N == 5)
                {
                    me_train_r = (GameObject)Resources.Load("Character/Teachers/Me_Class_AI");
                    me_train = (GameObject)Instantiate(Resources.Load("Character/Teachers/Me_Class_AI"));
                }

                // The name prefix "Me_Class_AI_Act/" differs per training, so clones for different
                // trainings of the same idol get distinct names.
                me_train.name = "Me_Class_AI_Act/" + training_controll.act_Idol_N;
                me_train_parent = GameObject.Find("me_act_parent");
                me_train.transform.SetParent(me_train_parent.transform);
                me_train.transform.localPosition = me_train_r.transform.localPosition;
                me_train.transform.localScale = me_train_r.transform.localScale;


                Act_Btn_b = true;


                training_controll.Train_SpecialIdol_N = PlayerPrefs.GetString("SpecialIdol_Numbers");

                _training_controll.ActTrain_Start();

                TrainBtnSelected();
            }
        }

        else
        {
            GameObject.Find("Act_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = false;
            Invoke("SetActTrue", 1.2f);
            _Main_controll.NotEnoughHP();
        }

    }

    public void Write_Btn()
    {

        Selected_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Select_IdolInOffice.Seleced_Idol_name_N);

        if (Selected_Idol_HP > 0)
        {
            if (Write_Btn_b == false)
            {
                training_controll.write_Idol_N = Me_Idol_controll.Me_Idol_Name_N_i + "/" + Select_IdolInOffice.Seleced_Idol_name_subs;
                me_train_r = (GameObject)Resources.Load("Character/Teachers/Me_Class_AI");
                me_train = (GameObject)Instantiate(Resources.Load("Character/Teachers/Me_Class_AI"));
                me_train.name = "Me_Class_AI_Write/" + training_controll.write_Idol_N;
                me_train_parent = GameObject.Find("me_write_parent");
                me_train.transform.SetParent(me_train_parent.transform);
                me_train.transform.localPosition = me_train_r.transform.localPosition;
                me_train.transform.localScale = me_train_r.transform.localScale;


                Write_Btn_b = true;

                training_controll.Train_SpecialIdol_N = PlayerPrefs.GetString("SpecialIdol_Numbers");

                _training_controll.WriteTrain_Start();

                TrainBtnSelected();
            }
        }

        else
        {
            GameObject.Find("Write_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = false;
            Invoke("SetWriteTrue", 1.2f);
            _Main_controll.NotEnoughHP();
        }

    }

    public void Comp_Btn()
    {

        Selected_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Select_IdolInOffice.Seleced_Idol_name_N);

        if (Selected_Idol_HP > 0)
        {
            if (Comp_Btn_b == false)
            {
                training_controll.comp_Idol_N = Me_Idol_controll.Me_Idol_Name_N_i + "/" + Select_IdolInOffice.Seleced_Idol_name_subs;
                // Composition always uses the sitting prefab.
                me_train_r = (GameObject)Resources.Load("Character/Teachers/Me_Class_AI_sit");
                me_train = (GameObject)Instantiate(Resources.Load("Character/Teachers/Me_Class_AI_sit"));
                me_train.name = "Me_Class_AI_Comp/" + training_controll.comp_Idol_N;
                me_train_parent = GameObject.Find("me_comp_parent");
                me_train.transform.SetParent(me_train_parent.transform);
                me_train.transform.localPosition = me_train_r.transform.localPosition;
                me_train.transform.localScale = me_train_r.transform.localScale;
                // Rotates the clone 180 degrees about the vertical axis, so it faces the opposite
                // way from the other trainers.
                me_train.transform.localRotation = Quaternion.Euler(0, 180, 0);
                

                Comp_Btn_b = true;

                training_controll.Train_SpecialIdol_N = PlayerPrefs.GetString("SpecialIdol_Numbers");

                _training_controll.CompTrain_Start();

                TrainBtnSelected();
            }
        }

        else
        {
            GameObject.Find("Comp_Btn_" + office_controll.Office_N).GetComponent<Button>().interactable = false;
            Invoke("SetCompTrue", 1.2f);
            _Main_controll.NotEnoughHP();
        }

    }



    /// <summary>
    /// Each teacher is checked for existence before use, so a teacher not present in the current
    /// scene is skipped instead of throwing.
    /// </summary>
    public void SetFalseTeacherImg()
    {

        if (GameObject.Find("Prac_teacher")) { GameObject.Find("Prac_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false); }
        if (GameObject.Find("Reco_teacher")) { GameObject.Find("Reco_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false); }
        if (GameObject.Find("Vera_teacher")) { GameObject.Find("Vera_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false); }
        if (GameObject.Find("Act_teacher")) { GameObject.Find("Act_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false); }
        if (GameObject.Find("Write_teacher")) { GameObject.Find("Write_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false); }
        if (GameObject.Find("Comp_teacher")) { GameObject.Find("Comp_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false); }


    }

    /// <summary>
    /// Cleanup after a training has started. It clears the idol selection, hides the selection
    /// arrows and teacher icons, hides the idol's own AI object, hides the HP button, and finally
    /// destroys this button object.
    /// </summary>
    public void TrainBtnSelected()
    {
        Select_IdolInOffice.Me_Selected = false;

        // The office takes priority when both are present. If neither the office nor the home
        // panel is active, ParentObj keeps whatever value it had before.
        if (Main_controll.OFFICE_OBj.activeInHierarchy == true)
        {
            ParentObj = GameObject.Find("Idols_grp");
        }
        else if (GameObject.Find("IDOLHOME(Clone)"))
        {
            ParentObj = GameObject.Find("HOMEIdols_grp");
        }

        foreach (Transform idol_sel in ParentObj.transform)
        {
            // Children named "PET" are excluded from the arrow reset. Every other child must carry
            // Select_IdolInOffice.
            if (idol_sel.name != "PET")
            {
                idol_sel.GetComponent<Select_IdolInOffice>().Arrow.SetActive(false);
            }
        }

        SetFalseTeacherImg();


        // Hides the idol's AI object, found by the same "<name>/<subs>" key, while the trainer
        // clone stands in for it.
        GameObject.Find("Me_Idol_AI_/" + Me_Idol_controll.Me_Idol_Name_N_i + "/" + Select_IdolInOffice.Seleced_Idol_name_subs).SetActive(false);



        _Main_controll.SetFalseHPBtn();

        // Runs last because it destroys this button object.
        DestroyBtns();
    }


    public void DestroyBtns()
    {
        Destroy(gameObject);
    }



}
