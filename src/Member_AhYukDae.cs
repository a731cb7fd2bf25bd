/*
 * Drives one idol entry in a single-choice list for AhYukDae_Select. The GameObject name is split
 * on '/'. The second part is the list index, which Btn writes to the static
 * AhYukDae_Select.NowSelectIdol; the third is the idol number that keys the PlayerPrefs reads.
 * Start finds the selector before SetTraineeImg runs, because SetTraineeImg calls Btn for index 0
 * and Btn uses that selector. SetTraineeImg then fills in the stage name, the rank background from
 * the fan count, and the outfit layers.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Member_AhYukDae : MonoBehaviour
{
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess(); 
        // Both lookups run, so when a clone and a scene object both exist, the second assignment
        // wins. If neither exists, the field keeps whatever value it already had.
        if (GameObject.Find("AhYukDae_Select(Clone)"))
        {
            _AhYukDae_Select = GameObject.Find("AhYukDae_Select(Clone)").GetComponent<AhYukDae_Select>();
        }
        if (GameObject.Find("AhYukDae_Select"))
        {
            _AhYukDae_Select = GameObject.Find("AhYukDae_Select").GetComponent<AhYukDae_Select>();
        }

        check.sprite = check_sp[0];
        
        SetTraineeImg();
    }

    public void Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Expects at least two '/'-separated parts. Part [1] is stored even when this click
        // unchecks the entry.
        Name_N = this.gameObject.name.Split('/');
        AhYukDae_Select.NowSelectIdol = Name_N[1];

        _AhYukDae_Select.SetIdolImg();

        if (check.sprite == check_sp[0])
        {
            // Clears every child of the parent, this entry included, before checking this one, so
            // at most one entry shows as checked. Each child must carry a Member_AhYukDae
            // component, or GetComponent returns null and the loop throws.
            foreach (Transform child in transform.parent.transform)
            {
                child.GetComponent<Member_AhYukDae>().check.sprite = check_sp[0];
                child.GetComponent<Member_AhYukDae>().RedLine.SetActive(false);
            }
            check.sprite = check_sp[1];
            RedLine.SetActive(true);
        }
        else if (check.sprite == check_sp[1])
        {
            // Clicking the checked entry unchecks it, leaving no entry checked.
            check.sprite = check_sp[0];
            RedLine.SetActive(false);
        }
    }

    public void SetTraineeImg()
    {
        Name_N = this.gameObject.name.Split('/');
        // For a name such as A/0/12, part [1] "0" indexes setIdolsinOffice.Idol_Numbers, and part
        // [2] "12" becomes Idol_Numbers below.
        Idol_N = setIdolsinOffice.Idol_Numbers[int.Parse(Name_N[1])];

        // Index 0 selects itself at start, so the first entry is checked by default. This happens
        // before Idol_Numbers is set, which Btn does not read.
        if (Name_N[1] == "0")
        {
            Btn();
        }

        Idol_Numbers = Name_N[2];

        SetSatgeName();

        // Fan counts are truncated toward zero after float parsing, e.g. "2500.9" gives 2500; a
        // missing key yields an empty string, which float.Parse rejects.
        string Fan = PlayerPrefs.GetString("Char_N_" + Idol_Numbers + "_fan");
        float Fan_f = float.Parse(Fan);
        Fan_rate = (long)Fan_f;

        // SetRankImg must follow the Fan_rate assignment.
        SetRankImg();
        setImg();
    }

   /// <summary>
   /// A saved custom stage name, if non-empty, overrides the default. Otherwise language codes "1"
   /// to "9" choose which BCD_N key to read, and any other code leaves Name.text unchanged.
   /// </summary>
   public void SetSatgeName()
    {
        string NewStageName = PlayerPrefs.GetString("Me_Idol_stagename" + Idol_Numbers);
        
        if (NewStageName.Length > 0)
        {
            Name.text = PlayerPrefs.GetString("Me_Idol_stagename" + Idol_Numbers);
        }
        else
        {
            if (setting_controll.lang_int == "1")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers + "_stagename_kr");
            }
            if (setting_controll.lang_int == "2")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers + "_stagename_eng");
            }
            if (setting_controll.lang_int == "3")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers + "_stagename_port");
            }
            if (setting_controll.lang_int == "4")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers + "_stagename_jp");
            }
            if (setting_controll.lang_int == "5")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers + "_stagename_ch");
            }
            if (setting_controll.lang_int == "6")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers + "_stagename_ch_b");
            }
            if (setting_controll.lang_int == "7")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers + "_stagename_tl");
            }
            if (setting_controll.lang_int == "8")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers + "_stagename_ind");
            }
            if (setting_controll.lang_int == "9")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers + "_stagename_esp");
            }
        }
    }
    /// <summary>
    /// Same disjoint fan bands as the trainee list, so exactly one branch runs for any value. Below
    /// 1000 uses _70_f; from 20000000 up, a controller is loaded instead, e.g. 25000000 loads
    /// Manage_member_backImg_S.
    /// </summary>
    public void SetRankImg()
    {

        if (Fan_rate < 1000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_70_f");
        }

        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_70_d");
        }


        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_70_c");
        }


        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_70_b");
        }


        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_70_a");
        }

        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
        }


        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
        }

        if (Fan_rate >= 2000000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
        }
    }

    /// <summary>
    /// Loads the basic and new outfit IDs itself before drawing, so it depends only on Idol_Numbers
    /// being set. When the saved and basic IDs match, the trainee sprite is drawn; otherwise the
    /// NewHair or NewClo sprite is used.
    /// </summary>
    public void setImg()
    {
        string IdolHairID = PlayerPrefs.GetString("IdolHair" + Idol_Numbers);
        string IdolCloID = PlayerPrefs.GetString("IdolClo" + Idol_Numbers);
        string IdolSpHairID = PlayerPrefs.GetString("IdolSpHair" + Idol_Numbers, "");
        string IdolSpCloID = PlayerPrefs.GetString("IdolSpClo" + Idol_Numbers, "");

        // int.Parse needs the third name part to be digits within the range of the MainPlayerprefs
        // tables.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Idol_Numbers)];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Idol_Numbers)];

        NewHairID = PlayerPrefs.GetString("NewHair" + Idol_Numbers);
        NewCloID = PlayerPrefs.GetString("NewClo" + Idol_Numbers);


        if (BasicHairID == IdolHairID)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

        if (BasicCloID == IdolCloID)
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

        //공통의상 및 헤어 설정
        if (IdolSpHairID.Length > 0)
        {
            // Only these two hair IDs are animated; the next check handles every other non-empty
            // ID with a static sprite.
            if (IdolSpHairID == "Sh_co_3" || IdolSpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + IdolSpHairID);
            }
            if (IdolSpHairID != "Sh_co_3" && IdolSpHairID != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + IdolSpHairID + "_b");
            }
        }
        else
        {
            // No special hair: the transparent sprite is shown with the Animator off, so an
            // earlier animation cannot keep overriding it.
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        if (IdolSpCloID.Length > 0)
        {

            // Sc_co_0 alone gets an animator controller; other special costumes load the static _a
            // sprite.
            if (IdolSpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + IdolSpCloID);
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + IdolSpCloID + "_a");
            }
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
    }
}
