/*
 * Shows a pop-up after an idol is fed in the food shop. Start plays the eating sound and schedules
 * eatting_stop to end it 2.5 seconds later. It then maps shop_controll.FoodType to a stat label, a
 * point value and a food icon. SetTraineeImg uses the selected idol's saved hair, clothes and name
 * to build the portrait and the localized result line. Exitbtn plays a click, moves the tutorial
 * on if it is at step 0, and destroys the pop-up.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class NOTIFICATION_foodshop : MonoBehaviour
{
    /// <summary>
    /// Runs 2.5 seconds after Start through Invoke. It clears the clip on the effect source and
    /// then hands the audio over to the level-up sound.
    /// </summary>
    public void eatting_stop()
    {
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().levelup();
    }//eatting_stop
    /// <summary>
    /// The language code must be read from PlayerPrefs before the FoodType branch and before
    /// SetTraineeImg, because both index text_controll.data by it.
    /// </summary>
    void Start()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().eatting();
        Invoke("eatting_stop", 2.5f);
        Main_controll.GameOBJ_name = gameObject.name;
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Each FoodType from 0 to 6 sets Type, PlusPoint and the food sprite. Any other value
        // leaves all three as they were. Types 0 to 4 take their points from the shop's counters,
        // 5 always gives 30, and 6 gives -10.
        if (shop_controll.FoodType == 0)
        {
            Type = "COOL";
            PlusPoint = shop_controll.COOL_N;
            food.sprite = Resources.Load<Sprite>("icon_72");
            food.SetNativeSize();
        }
        if (shop_controll.FoodType == 1)
        {
            Type = "CUTE";
            PlusPoint = shop_controll.CUTE_N;
            food.sprite = Resources.Load<Sprite>("icon_71");
            food.SetNativeSize();
        }
        if (shop_controll.FoodType == 2)
        {
            Type = "PRETTY";
            PlusPoint = shop_controll.PRETTY_N;
            food.sprite = Resources.Load<Sprite>("icon_75");
            food.SetNativeSize();
        }
        if (shop_controll.FoodType == 3)
        {
            Type = "SEXY";
            PlusPoint = shop_controll.SEXY_N;
            food.sprite = Resources.Load<Sprite>("icon_73");
            food.SetNativeSize();
        }
        if (shop_controll.FoodType == 4)
        {
            Type = "HP MAX";
            PlusPoint = shop_controll.HP_N;
            food.sprite = Resources.Load<Sprite>("icon_74");
            food.SetNativeSize();
        }
        if (shop_controll.FoodType == 5)
        {
            Type = "Passion";
            PlusPoint = 30;
            food.sprite = Resources.Load<Sprite>("norveno_5_3");
            food.SetNativeSize();
        }
        if (shop_controll.FoodType == 6)
        {
            // Type 6 is the only case whose label is localized text rather than a fixed English
            // word. SetTraineeImg compares Type against this same entry to choose the minus-sign
            // format.
            Type = (string)text_controll.data[123][setting_controll.lang_int];
            PlusPoint = -10;
            food.sprite = Resources.Load<Sprite>("icon_88_1");
            food.SetNativeSize();
        }
       
        SetTraineeImg();




    }//start

    /// <summary>
    /// Needs Type, PlusPoint and setting_controll.lang_int to be set already, so Start calls it
    /// last. FoodSelectedIdol_N is parsed as an integer to index the basic hair and clothes arrays,
    /// and it is used as text in every PlayerPrefs key.
    /// </summary>
    public void SetTraineeImg()
    {
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(foodshopMember.FoodSelectedIdol_N)];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(foodshopMember.FoodSelectedIdol_N)];
        NewHairID = PlayerPrefs.GetString("NewHair" + foodshopMember.FoodSelectedIdol_N);
        NewCloID = PlayerPrefs.GetString("NewClo" + foodshopMember.FoodSelectedIdol_N);
        string MyStageName = PlayerPrefs.GetString("Me_Idol_stagename" + foodshopMember.FoodSelectedIdol_N);

        // A saved stage name of any length takes priority. Otherwise the stored default name for
        // the current language is used. A language code outside "1" to "9" leaves Name unchanged.
        if (MyStageName.Length > 0)
        {
            Name = PlayerPrefs.GetString("Me_Idol_stagename" + foodshopMember.FoodSelectedIdol_N);
        }
        else
        {
            if (setting_controll.lang_int == "1")
            {
                Name = PlayerPrefs.GetString("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_kr");
            }
            if (setting_controll.lang_int == "2")
            {
                Name = PlayerPrefs.GetString("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_eng");
            }
            if (setting_controll.lang_int == "3")
            {
                Name = PlayerPrefs.GetString("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_port");
            }
            if (setting_controll.lang_int == "4")
            {
                Name = PlayerPrefs.GetString("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_jp");
            }
            if (setting_controll.lang_int == "5")
            {
                Name = PlayerPrefs.GetString("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_ch");
            }
            if (setting_controll.lang_int == "6")
            {
                Name = PlayerPrefs.GetString("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_ch_b");
            }
            if (setting_controll.lang_int == "7")
            {
                Name = PlayerPrefs.GetString("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_tl");
            }
            if (setting_controll.lang_int == "8")
            {
                Name = PlayerPrefs.GetString("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_ind");
            }
            if (setting_controll.lang_int == "9")
            {
                Name = PlayerPrefs.GetString("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_esp");
            }


        }

        //헤어와 옷 사진

        string Idol_hair = PlayerPrefs.GetString("IdolHair" + foodshopMember.FoodSelectedIdol_N);
        string Idol_clo = PlayerPrefs.GetString("IdolClo" + foodshopMember.FoodSelectedIdol_N);

        // The hair is drawn from the trainee set only while the idol's saved hair still equals its
        // basic hair ID. Any other saved value makes it load the idol set using NewHairID, not the
        // saved IdolHair string itself.
        if (BasicHairID == Idol_hair)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

        // The same basic-versus-new rule applies to clothes. Both legs load the same "_d" sprite,
        // and the body loads "_a".
        if (BasicCloID == Idol_clo)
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


        string Sp_Hair_S = PlayerPrefs.GetString("IdolSpHair" + foodshopMember.FoodSelectedIdol_N, null);
        string Sp_Clo_S = PlayerPrefs.GetString("IdolSpClo" + foodshopMember.FoodSelectedIdol_N, null);

        // The special hair layer has three outcomes. The two listed IDs get an animator
        // controller. Any other non-empty ID gets a static "_b" sprite with its animator turned
        // off. An empty ID gets a transparent sprite, which hides the layer.
        if (Sp_Hair_S.Length > 0)
        {
            if (Sp_Hair_S == "Sh_co_3" || Sp_Hair_S == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + Sp_Hair_S);
            }

            // This is the exact complement of the test above, so exactly one of the two branches
            // runs for a non-empty ID.
            if (Sp_Hair_S != "Sh_co_3" && Sp_Hair_S != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + Sp_Hair_S + "_b");
            }

        }
        else
        {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }


        // Works like the special hair layer, but only "Sc_co_0" is animated. Every other non-empty
        // ID loads a static "_a" sprite.
        if (Sp_Clo_S.Length > 0)
        {

            if (Sp_Clo_S == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + Sp_Clo_S);

            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + Sp_Clo_S + "_a");
            }


        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");

        }

        notifi_text.text = string.Format("{0}", (string)text_controll.data[99][setting_controll.lang_int]);


        // The message is Name, then text 726, then the stat, then text 727, then ": +" and the
        // points. For Passion, the stat word comes from text 138 instead of Type.
        if (Type == "Passion")
        {
            Info_t.text = string.Format("{0}{1} {2} {3} : +{4}", Name, (string)text_controll.data[726][setting_controll.lang_int], (string)text_controll.data[138][setting_controll.lang_int], (string)text_controll.data[727][setting_controll.lang_int], PlusPoint);
        }
        else
        {
            Info_t.text = string.Format("{0}{1} {2} {3} : +{4}", Name, (string)text_controll.data[726][setting_controll.lang_int], Type, (string)text_controll.data[727][setting_controll.lang_int], PlusPoint);
           
        }

        // This test runs after the branch above and overwrites its result. For type 6 it swaps
        // text 727 for text 1393 and drops the literal plus sign. With PlusPoint -10 the line ends
        // ": -10" instead of ": +-10".
        if (Type == (string)text_controll.data[123][setting_controll.lang_int])
        {
            Info_t.text = string.Format("{0}{1} {2} {3} : {4}", Name,
                (string)text_controll.data[726][setting_controll.lang_int], Type,
                (string)text_controll.data[1393][setting_controll.lang_int], PlusPoint);


        }

      

    }//SetTraineeImg

    public void Exitbtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // GameObject.Find only returns active objects, and each line here looks up Gray_panel
        // again. SetActive(false) must therefore come after the reparent and reorder, or the later
        // lookups would find nothing.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            GameObject.Find("Gray_panel").SetActive(false);
        }
        
        // Runs whether or not the tutorial branch ran, so the pop-up is always removed.
        Destroy(gameObject);
    }//Exitbtn


  

}
