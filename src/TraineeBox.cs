/*
 * Each trainee entry in a list builds its own display from PlayerPrefs. Its key is the third
 * segment of its GameObject name after splitting on sp. Start loads the language, then sets the
 * special-idol and selection marks, the localized name, the hair and clothes sprites, and a
 * background chosen by fan count. SelectBtn then either opens a Trainee_window prefab under
 * Main_panel or toggles this trainee's number in one of two shared manage_Trainee lists, depending
 * on SelectExpultsion_b. SetSpecailImg must run before SelectBtn, because it loads the
 * SpecialIdol_Numbers value that SelectBtn uses to exclude the special idol from selection.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public partial class TraineeBox : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Loaded first because SetIdolImg picks the name key suffix from it; a value outside "1"
        // to "9" matches no branch there and leaves Name_t unchanged.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        SetSpecailImg();
        // Both SetIdolImg and InvenSetRankImg index name_N_pv[2], so this must be assigned before
        // them; a name with fewer than three segments throws IndexOutOfRangeException.
        name_N_pv = this.gameObject.name.Split(sp);
        SetIdolImg(); 
        InvenSetRankImg();   
    }

    /// <summary>
    /// Shows Special_Img and RedLine only when SpecialIdol_Int is 1 and this box's third name
    /// segment equals the stored SpecialIdol_Numbers. In modes 1 and 2 the other boxes show the
    /// unchecked icon_44 mark, and DeleteLine is always hidden on refresh.
    /// </summary>
    public void SetSpecailImg()
    {
        Name_N = this.gameObject.name.Split(sp);
        ThisBoxname = this.gameObject.name;

        SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
        Trainee_window.SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");

        // If SelectExpultsion_b holds a value other than 0, 1 or 2, RedCheck and DeleteLine are
        // left as they were.
        if (Trainee_window.SpecialIdol_Int == 0)
        {
            Special_Img.SetActive(false);
            RedLine.SetActive(false);
            if (manage_Trainee.SelectExpultsion_b == 0){             
                RedCheck.gameObject.SetActive(false);
                DeleteLine.SetActive(false);
            }
            // Single | is a non-short-circuit OR on two bools; both sides are evaluated and the
            // result equals ||.
            if (manage_Trainee.SelectExpultsion_b == 1 | manage_Trainee.SelectExpultsion_b == 2)
            {
                RedCheck.sprite = Resources.Load<Sprite>("icon_44") as Sprite;
                RedCheck.gameObject.SetActive(true);
                DeleteLine.SetActive(false);
            }
        }
        else if (Trainee_window.SpecialIdol_Int == 1)
        {
            if (manage_Trainee.SelectExpultsion_b == 0)
            {
                RedCheck.gameObject.SetActive(false);
                DeleteLine.SetActive(false);
            }
            if (manage_Trainee.SelectExpultsion_b == 1 | manage_Trainee.SelectExpultsion_b == 2)
            {
                RedCheck.sprite = Resources.Load<Sprite>("icon_44") as Sprite;
                RedCheck.gameObject.SetActive(true);
                DeleteLine.SetActive(false);
            }
            // Runs after the mode checks, so the special idol's RedCheck is hidden even in modes 1
            // and 2.
            if (SpecialIdol_Numbers == Name_N[2])
            {
                Special_Img.SetActive(true);
                RedLine.SetActive(true);
                RedCheck.gameObject.SetActive(false);
                DeleteLine.SetActive(false);
            }
            else if (SpecialIdol_Numbers != Name_N[2])
            {
                Special_Img.SetActive(false);
                RedLine.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Plays the button sound on every press, including presses that change nothing else.
    /// </summary>
    public void SelectBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();


        // Tutorial path: only opens the detail window, then advances the tutorial through NextBtn;
        // no list toggling happens here, and from step 27 on a press does nothing beyond the
        // sound.
        if (Tutorial_controll.Tutorial_N == 0 && Trainee_select.MadeFirstGroup == 1 && TUTORIAL.Tuto_Step_N < 27)
        {
            Name_N = this.gameObject.name.Split(sp);
            ThisBoxname = this.gameObject.name;

            ThisTraineeNumbers_arrayN = Name_N[1];
            ThisTraineeNumbers = Name_N[2];

            // The prefab asset is loaded separately only to copy its local position and scale.
            // SetParent(Transform) keeps world position, so the local values would otherwise
            // change; z is forced to 0.
            GameObject obj = (GameObject)Resources.Load("Prefab/MANAGE/Trainee_window");
            GameObject instance = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE/Trainee_window"));
            GameObject father = GameObject.Find("Main_panel");
            instance.transform.SetParent(father.transform);
            instance.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, 0);
            instance.transform.localScale = obj.transform.localScale;

            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }

        // A fresh split is needed because SelectBtn can run before SetSpecailImg has been
        // refreshed for the current mode.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Name_N = this.gameObject.name.Split(sp);

            // Mode 0 stores the second and third name segments before creating the window; nothing
            // is added to any list.
            if (manage_Trainee.SelectExpultsion_b == 0)
            {
                ThisBoxname = this.gameObject.name;

                ThisTraineeNumbers_arrayN = Name_N[1];
                ThisTraineeNumbers = Name_N[2];

                GameObject obj = (GameObject)Resources.Load("Prefab/MANAGE/Trainee_window");
                GameObject instance = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE/Trainee_window"));
                GameObject father = GameObject.Find("Main_panel");
                instance.transform.SetParent(father.transform);
                instance.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, 0);
                instance.transform.localScale = obj.transform.localScale;
            }

            // Mode 1 toggles this trainee in SelectExpultsion_list, skipping the special idol. For
            // example, the first press adds Name_N[2] and shows icon_45 with DeleteLine, and the
            // next press removes it and restores icon_44.
            if (manage_Trainee.SelectExpultsion_b == 1 && Name_N[2] != SpecialIdol_Numbers)
            {
                if (Selected == false)
                {
                    RedCheck.sprite = Resources.Load<Sprite>("icon_45") as Sprite;
                    DeleteLine.SetActive(true);
                    manage_Trainee.SelectExpultsion_list.Add(Name_N[2]);
                    Selected = true;
                }
                else if (Selected == true)
                {
                    RedCheck.sprite = Resources.Load<Sprite>("icon_44") as Sprite;
                    DeleteLine.SetActive(false);
                    manage_Trainee.SelectExpultsion_list.Remove(Name_N[2]);
                    Selected = false;
                }
            }

            // Mode 2 uses the same toggle into SelectAbilityTransfer_list; both modes share the
            // single Selected flag of this box.
            if (manage_Trainee.SelectExpultsion_b == 2 && Name_N[2] != SpecialIdol_Numbers)
            {
                if (Selected == false)
                {
                    RedCheck.sprite = Resources.Load<Sprite>("icon_45") as Sprite;
                    DeleteLine.SetActive(true);
                    manage_Trainee.SelectAbilityTransfer_list.Add(Name_N[2]);
                    Selected = true;
                    Debug.Log("Name_N[2]" + Name_N[2]);
                }
                else if (Selected == true)
                {
                    RedCheck.sprite = Resources.Load<Sprite>("icon_44") as Sprite;
                    DeleteLine.SetActive(false);
                    manage_Trainee.SelectAbilityTransfer_list.Remove(Name_N[2]);
                    Selected = false;
                }
            }
        }
    }


    /// <summary>
    /// Builds the key "BCD_N_" + number + "_name_" + a suffix chosen by language code 1 to 9, then
    /// picks sprite folders by comparing saved outfit IDs with the base ones.
    /// </summary>
    public void SetIdolImg()
    {
        if (setting_controll.lang_int == "1")
        {
            Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N_pv[2] + "_name_kr");
        }
        if (setting_controll.lang_int == "2")
        {
            Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N_pv[2] + "_name_eng");
        }
        if (setting_controll.lang_int == "3")
        {
            Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N_pv[2] + "_name_port");
        }
        if (setting_controll.lang_int == "4")
        {
            Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N_pv[2] + "_name_jp");
        }
        if (setting_controll.lang_int == "5")
        {
            Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N_pv[2] + "_name_ch");
        }
        if (setting_controll.lang_int == "6")
        {
            Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N_pv[2] + "_name_ch_b");
        }
        if (setting_controll.lang_int == "7")
        {
            Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N_pv[2] + "_name_tl");
        }
        if (setting_controll.lang_int == "8")
        {
            Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N_pv[2] + "_name_ind");
        }
        if (setting_controll.lang_int == "9")
        {
            Name_t.text = PlayerPrefs.GetString("BCD_N_" + name_N_pv[2] + "_name_esp");
        }


        // int.Parse throws FormatException for a non-numeric segment; the number then indexes the
        // BCD_Basic_Hair and BCD_Basic_Clo arrays.
        int int_num = int.Parse(name_N_pv[2]);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int_num];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int_num];
        NewHairID = PlayerPrefs.GetString("NewHair" + name_N_pv[2]);
        NewCloID = PlayerPrefs.GetString("NewClo" + name_N_pv[2]);
        string IdolHair = PlayerPrefs.GetString("IdolHair" + name_N_pv[2]);
        string IdolClo = PlayerPrefs.GetString("IdolClo" + name_N_pv[2]);


        // When the saved IdolHair equals the base hair ID, the trainee sprite folder with the base
        // ID is used; otherwise the idol folder with the NewHair ID is used.
        if (BasicHairID == IdolHair)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b") as Sprite;
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b") as Sprite;
        }

        // Clothes follow the same rule; both legs get the same "_d" sprite and the body gets "_a".
        if (BasicCloID == IdolClo)
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a") as Sprite;
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d") as Sprite;
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d") as Sprite;
        }
        else
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a") as Sprite;
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d") as Sprite;
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d") as Sprite;
        }
    }

    /// <summary>
    /// Reads the fan count as a string, parses it as a float and truncates it to long. The ranges
    /// are contiguous, so exactly one tier applies: for example "45000.7" becomes 45000, which
    /// falls in 30000 to 199999 and gives _70_c. An empty or non-numeric value makes float.Parse
    /// throw.
    /// </summary>
    public void InvenSetRankImg()
    {
        Fan_rate_str = PlayerPrefs.GetString("Char_N_" + name_N_pv[2] + "_fan");
        float num = float.Parse(Fan_rate_str);
        Fan_rate = (long)num;

        if (Fan_rate < 1000)
        {
            // The five static tiers disable the Animator and set the Image sprite; only the three
            // tiers from 20,000,000 up enable it with a controller.
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_f") as Sprite;
        }

        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_d") as Sprite;
        }

        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_c") as Sprite;
        }

        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_b") as Sprite;
        }

        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_a") as Sprite;
        }

        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            GetComponent<Animator>().enabled = true;
            GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S") as RuntimeAnimatorController;
        }

        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            GetComponent<Animator>().enabled = true;
            GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS") as RuntimeAnimatorController;
        }

        // Open-ended top tier, so any count from 2,000,000,000 up gets the P controller.
        if (Fan_rate >= 2000000000)
        {
            GetComponent<Animator>().enabled = true;
            GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P") as RuntimeAnimatorController;
        }


    }



}
