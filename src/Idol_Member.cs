/*
 * Shows one member slot of the current idol group. On start it finds the manager component and
 * looks up which character the slot holds in PlayerPrefs. It then sets the stage name, a fan-tier
 * background and the layered hair and clothing sprites. The slot index comes from the object name,
 * and the character number is stored per group under IdolGroup.NowGroup_N. Clicking a slot moves
 * the red marker to it among its siblings and then calls the manager's SetData and SetTitles.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Idol_Member : MonoBehaviour
{

    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();

        // The manager object must exist under this exact name. Its Idol_Numbers array and its
        // SetData and SetTitles methods are used later.
        manage_outside = GameObject.Find("MANAGE(Clone)").GetComponent<manage_Group>();
        name_N = name.Split(sp);
        RedLine.SetActive(false);
        // Only the slot named Idol_Member_0 starts with its red marker shown.
        if(name == "Idol_Member_0")
        {
            RedLine.SetActive(true);
        }
        SetTraineeImg();
    }

    public void SetTraineeImg()
    {
        Idol_N_i = int.Parse(name_N[1]);
        // For group 2 and slot 1, the key is "Idol_Member_Numbers_2_1". The stored value must
        // parse as an integer, and that character number keys every later lookup.
        Idol_Numbers_pv = PlayerPrefs.GetString("Idol_Member_Numbers_" + global::IdolGroup.NowGroup_N + "_" + Idol_N_i);
        Idol_Numbers_pv_i = int.Parse(Idol_Numbers_pv);

        Idol_Numbers = manage_outside.Idol_Numbers[0];
       

        SetSatgeName();
        // The fan count is stored as a string, parsed as a float and truncated to a long.
        // SetRankImg must run after this so it sees the new Fan_rate. A missing key gives an empty
        // string, which float.Parse rejects.
        string Char_N_99_fan_check = PlayerPrefs.GetString("Char_N_" + Idol_Numbers_pv_i + "_fan");
        float fan_check = float.Parse(Char_N_99_fan_check);
        Fan_rate = (long)fan_check;
        SetRankImg();
        setImg();
        

    }
    public void SetSatgeName()
    {
        string myIdol_name = PlayerPrefs.GetString("Me_Idol_stagename" + Idol_Numbers_pv_i);

        // A custom stage name wins. Otherwise the default name for the current language code is
        // used, and a code outside 1–9 leaves Name unchanged.
        if (myIdol_name.Length > 0)
        {
            Name.text = PlayerPrefs.GetString("Me_Idol_stagename" + Idol_Numbers_pv_i);
        }
        else
        {

            if (setting_controll.lang_int == "1")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers_pv_i + "_stagename_kr");
            }
            if (setting_controll.lang_int == "2")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers_pv_i + "_stagename_eng");
            }
            if (setting_controll.lang_int == "3")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers_pv_i + "_stagename_port");
            }
            if (setting_controll.lang_int == "4")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers_pv_i + "_stagename_jp");
            }
            if (setting_controll.lang_int == "5")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers_pv_i + "_stagename_ch");
            }
            if (setting_controll.lang_int == "6")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers_pv_i + "_stagename_ch_b");
            }
            if (setting_controll.lang_int == "7")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers_pv_i + "_stagename_tl");
            }
            if (setting_controll.lang_int == "8")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers_pv_i + "_stagename_ind");
            }
            if (setting_controll.lang_int == "9")
            {
                Name.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers_pv_i + "_stagename_esp");
            }

        }


    }
    public void SetRankImg()
    {
        // The tiers are half-open ranges with bounds at 1,000, 30,000, 200,000, 3,000,000,
        // 20,000,000, 200,000,000 and 2,000,000,000. For example, 250,000 falls in the _70_b tier.
        // Negative counts land in the lowest tier.
        if (Fan_rate < 1000)
        {
            // The static tiers disable the Animator, so a controller assigned by a higher tier on
            // an earlier call no longer drives the image.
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

            // The top three tiers enable the Animator and assign a controller instead of a sprite.
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/Manage_member_backImg_S") as RuntimeAnimatorController;

        }

        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {

            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/Manage_member_backImg_SS") as RuntimeAnimatorController;

        }

        if (Fan_rate >= 2000000000)
        {

            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/Manage_member_backImg_P") as RuntimeAnimatorController;

        }

    }
    public void setImg()
    {
        string idol_h = PlayerPrefs.GetString("IdolHair" + Idol_Numbers_pv_i);
        string idol_c = PlayerPrefs.GetString("IdolClo" + Idol_Numbers_pv_i);
        string idol_spH = PlayerPrefs.GetString("IdolSpHair" + Idol_Numbers_pv_i, null);
        string idol_spC = PlayerPrefs.GetString("IdolSpClo" + Idol_Numbers_pv_i, null);

        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[Idol_Numbers_pv_i];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[Idol_Numbers_pv_i];
        NewHairID = PlayerPrefs.GetString("NewHair" + Idol_Numbers_pv_i);
        NewCloID = PlayerPrefs.GetString("NewClo" + Idol_Numbers_pv_i);

        // The saved hair ID is compared with the character's basic one. A match loads the trainee
        // sprite, and any other value loads NewHairID from the idol folder.
        if (BasicHairID == idol_h)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

        // Clothing follows the same rule. The body uses the _a sprite, and both legs share the _d
        // sprite.
        if (BasicCloID == idol_c)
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


        // Two special hair IDs get animator controllers, and any other non-empty ID gets a static
        // _b sprite. An empty value shows the transparent sprite with the Animator off.
        if (idol_spH.Length > 0)
        {

            if (idol_spH == "Sh_co_3" || idol_spH == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Idols/Sp_Hair/Anim/" + idol_spH) as RuntimeAnimatorController;
            }

            if (idol_spH != "Sh_co_3" && idol_spH != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + idol_spH + "_b");
            }



        }
        else
        {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        if (idol_spC.Length > 0)
        {
            // Among special outfits, only Sc_co_0 is animated. Any other non-empty ID gets a
            // static _a sprite.
            if (idol_spC == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Character/Idols/Sp_Clo/Anim/" + idol_spC) as RuntimeAnimatorController;
            }
            else
            {

                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + idol_spC + "_a");

            }
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        // Idol_N_i is cleared after drawing. Btn_Click parses it again from the name before
        // calling the manager.
        Idol_N_i = 0;
    }

    public void Btn_Click()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Every sibling whose name splits to "Idol" before its first '_' must carry an Idol_Member
        // component, because its RedLine is hidden through that component. This leaves only the
        // clicked slot marked.
        foreach (Transform g in transform.parent)
        {
            string[] names;

            names = g.name.Split('_');

            if (names[0] == "Idol")
            {
                g.GetComponent<Idol_Member>().RedLine.SetActive(false);
            }
        }

        RedLine.SetActive(true);
        // These fields are set before the manager's SetData and SetTitles are called.
        Idol_Numbers = Idol_Numbers_pv;
        name_N = name.Split(sp);
        Idol_N_i = int.Parse(name_N[1]);

        manage_outside.SetData();
        manage_outside.SetTitles();
    }
}
