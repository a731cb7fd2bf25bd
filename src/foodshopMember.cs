/*
 * Draws one food shop card for an idol and lets the player pick it. Start splits the object's name
 * to get the idol number, clears the shared selection and calls CheckSetImgID. CheckSetImgID
 * dresses the card from saved hair, clothing and special items, sets the background by fan count
 * and fills in the name. SelectMember acts like a radio button across sibling cards and stores the
 * pick in static fields that FoodShop_controll.OK_btn reads.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public partial class foodshopMember : MonoBehaviour
{
    private void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        // Selected is shared by all cards, so each card's Start clears any earlier pick.
        Selected = false;
        // Name_N[2] is the third segment of the name, where FoodShop_controll puts the idol
        // number. Every saved key in this class uses it.
        Name_N = this.name.Split(sp);
        Check.sprite = Check_sp[0];
        RedLine.SetActive(false);

        CheckSetImgID();
    }

    public void CheckSetImgID()
    {
        // SetImg must run first because it fills Fan_rate, which SetRankImg reads.
        SetImg();
        SetRankImg();

        string Temp_data_name = PlayerPrefs.GetString("Me_Idol_stagename" + Name_N[2]);
        // A custom stage name saved for the idol wins. Otherwise the default name for the language
        // code in lang_int ("1" to "9") is used, and any other code leaves Name.text as it is.
        if (Temp_data_name.Length > 0)
        {
            Name.text = PlayerPrefs.GetString("Me_Idol_stagename" + Name_N[2]);
        }
        else
        {
            if (setting_controll.lang_int == "1")
                Name.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_kr");
            if (setting_controll.lang_int == "2")
                Name.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_eng");
            if (setting_controll.lang_int == "3")
                Name.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_port");
            if (setting_controll.lang_int == "4")
                Name.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_jp");
            if (setting_controll.lang_int == "5")
                Name.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_ch");
            if (setting_controll.lang_int == "6")
                Name.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_ch_b");
            if (setting_controll.lang_int == "7")
                Name.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_tl");
            if (setting_controll.lang_int == "8")
                Name.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_ind");
            if (setting_controll.lang_int == "9")
                Name.text = PlayerPrefs.GetString("BCD_N_" + Name_N[2] + "_stagename_esp");
        }
    }
    public void SetImg()
    {
        string Saved_data2 = PlayerPrefs.GetString("Char_N_" + Name_N[2] + "_fan");
        // The fan count is stored as a string that must parse as a float. It is truncated to a
        // whole number, so "1500.7" gives 1500.
        float fan_rate = Single.Parse(Saved_data2); Fan_rate = (long)fan_rate;

        string Saved_data3 = PlayerPrefs.GetString("IdolHair" + Name_N[2]);
        string Saved_data4 = PlayerPrefs.GetString("IdolClo" + Name_N[2]);

        string Saved_data3_1 = PlayerPrefs.GetString("IdolSpHair" + Name_N[2], null);
        string Saved_data4_1 = PlayerPrefs.GetString("IdolSpClo" + Name_N[2], null);

        // Name_N[2] must parse as an integer index into the basic hair and clothing tables.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[Int32.Parse(Name_N[2])];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[Int32.Parse(Name_N[2])];

        NewHairID = PlayerPrefs.GetString("NewHair" + Name_N[2]);
        NewCloID = PlayerPrefs.GetString("NewClo" + Name_N[2]);


        ///머리카락 
        if (BasicHairID == Saved_data3)
        {
            // When the saved hair still equals the idol's basic hair, the trainee sprite for that
            // ID is used. Otherwise the sprite comes from the NewHair ID rather than from the
            // saved hair value.
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }



        /// 옷 착장
        if (BasicCloID == Saved_data4)
        {
            // Clothing follows the same rule, and both legs use the same "_d" sprite of the chosen
            // outfit.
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



        // Saved special hair is drawn one of two ways. The two IDs listed get an animation
        // controller. Any other ID gets a static "_b" sprite with the animator disabled, so the
        // animator cannot replace the sprite. With nothing saved, a transparent sprite hides the
        // layer.
        if (Saved_data3_1.Length > 0)
        {
            if(Saved_data3_1 == "Sh_co_3" || Saved_data3_1 == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + Saved_data3_1);

            }
            if (Saved_data3_1 != "Sh_co_3" && Saved_data3_1 != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + Saved_data3_1 + "_b");
            }
                
        }
        else {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        if (Saved_data4_1.Length > 0)
        {
            // Special clothing follows the same scheme, with "Sc_co_0" as the only animated ID.
            if (Saved_data4_1 == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + Saved_data4_1);

            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + Saved_data4_1 + "_a");
            }
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

    }


    public void SetRankImg()
    {


        // Fan counts from 0 up to 20,000,000 use static sprites in five bands, and higher counts
        // use animated backgrounds. Each band sets the animator on or off so a leftover controller
        // cannot override a static sprite. For example, 45,000 fans fall in the 30,000 to 200,000
        // band and get "_70_c".
        if (Fan_rate >= 0 && Fan_rate < 1000)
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

        // Counts below -1000 get the same animation as the top tier. Counts from -1000 to -1 match
        // no band and leave the background unchanged.
        if (Fan_rate < -1000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");

        }
    }


    public void SelectMember()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(552, 233, 0);

        }

        // The check sprite itself holds the card's state: matching Check_sp[0] means the card is
        // unchecked.
        if (Check.sprite == Check_sp[0])
        {
            // Picking a card first unchecks every sibling, so only one card is selected.
            // FoodSelectedIdol_N is static, and OK_btn uses it as the key for the purchase.
            foreach (Transform Idol_in_food_canvas in this.gameObject.transform.parent)
            {
                Idol_in_food_canvas.GetComponent<foodshopMember>().Check.sprite = Check_sp[0];
                Idol_in_food_canvas.GetComponent<foodshopMember>().RedLine.SetActive(false);

            }
            Check.sprite = Check_sp[1];
            RedLine.SetActive(true);
            FoodSelectedIdol_N = Name_N[2];
            Selected = true;
        }
        else if (Check.sprite == Check_sp[1])
        {
            // Tapping the checked card again clears it. FoodSelectedIdol_N keeps its old value,
            // but OK_btn ignores it while Selected is false.
            Check.sprite = Check_sp[0];
            RedLine.SetActive(false);
            Selected = false; // 선택된걸 눌러도 올바르게 되도록
        }

    }

}
