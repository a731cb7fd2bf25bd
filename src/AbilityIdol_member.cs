/*
 * Builds one selectable idol entry in a list by reading that idol's saved look, stage name and fan
 * count from PlayerPrefs and drawing them. The idol number is the third piece of the GameObject's
 * name, which Start splits into Name_N. That split must come before SetData, SetImg and
 * SetBackImg, because all three index Name_N[2]. SetData must run before SetImg, since SetImg
 * compares the hair and clothing IDs that SetData loads. SelectIdol handles taps, clearing every
 * sibling under the same parent before checking this entry.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class AbilityIdol_member : MonoBehaviour
{
    void Start()
    {
        // The language code is read before SetData runs, because SetData chooses the stage-name
        // key by comparing lang_int with "1" to "9".
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // This instance pass needs an object named "Text_cont" in the scene; otherwise Find
        // returns null.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Name_N[2] holds the idol number used in every PlayerPrefs key below and as an index into
        // MainPlayerprefs arrays, so the name must split into at least three pieces.
        Name_N = this.gameObject.name.Split(sp);
        // Every entry starts unchecked: it shows the first Check sprite and hides the red line.
        Check.sprite = Check_sp[0];
        SetData();
        SetImg();
        SetBackImg();
        RedLine.SetActive(false);
    }

    public void SelectIdol()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        
        // During tutorial step 0 the tutorial arrow is moved to the fixed local position (549,
        // -65).
        if(Tutorial_controll.Tutorial_N==0)
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(549f,-65f,0f);

        Name_N = this.gameObject.name.Split(sp);
        // The shown sprite is the checked state: the first sprite means unchecked and the second
        // means checked. Tapping an unchecked entry clears all siblings first, so one entry ends
        // up checked. Tapping a checked entry only unchecks it.
        if(Check.sprite == Check_sp[0])
        {
            // Every child of the parent must carry AbilityIdol_member, or GetComponent returns
            // null and the loop throws.
            foreach (Transform Ctrans in this.transform.parent)
            {
                Ctrans.GetComponent<AbilityIdol_member>().Check.sprite = Check_sp[0];            
                Ctrans.GetComponent<AbilityIdol_member>().RedLine.SetActive(false);
            }
            Check.sprite = Check_sp[1];
            RedLine.SetActive(true);
        }
        else if(Check.sprite == Check_sp[1])
        {
            Check.sprite = Check_sp[0];
            RedLine.SetActive(false);
        }

    }    
    public void SetData()
    {
        // These are the saved, default, replacement and special hair and clothing IDs for this
        // idol number; SetImg chooses its sprite paths from them.
        HairID = PlayerPrefs.GetString("IdolHair"+Name_N[2]);
        CloID = PlayerPrefs.GetString("IdolClo"+Name_N[2]);
        // int.Parse throws if Name_N[2] is not a whole number.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Name_N[2])];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Name_N[2])];
        NewHairID = PlayerPrefs.GetString("NewHair"+Name_N[2]);
        NewCloID = PlayerPrefs.GetString("NewClo"+Name_N[2]);
        SpHairID = PlayerPrefs.GetString("IdolSpHair"+Name_N[2],null);
        SpCloID = PlayerPrefs.GetString("IdolSpClo"+Name_N[2],null);

        // A stage name the player has set wins. Otherwise the built-in name for the current
        // language is read, with lang_int choosing the key suffix; for example, "2" reads
        // "BCD_N_<n>_stagename_eng". Any value outside "1" to "9" leaves Name_t's text unchanged.
        string stagename = PlayerPrefs.GetString("Me_Idol_stagename" + Name_N[2]);
        if(stagename.Length>0)
        {
            Name_t.text = PlayerPrefs.GetString("Me_Idol_stagename" + Name_N[2]);
        }
        else
        {
            if(setting_controll.lang_int=="1")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+Name_N[2]+"_stagename_kr");
            }
            if(setting_controll.lang_int=="2")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+Name_N[2]+"_stagename_eng");
            }
            if(setting_controll.lang_int=="3")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+Name_N[2]+"_stagename_port");
            }
            if(setting_controll.lang_int=="4")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+Name_N[2]+"_stagename_jp");
            }
            if(setting_controll.lang_int=="5")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+Name_N[2]+"_stagename_ch");
            }
            if(setting_controll.lang_int=="6")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+Name_N[2]+"_stagename_ch_b");
            }
            if(setting_controll.lang_int=="7")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+Name_N[2]+"_stagename_tl");
            }
            if(setting_controll.lang_int=="8")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+Name_N[2]+"_stagename_ind");
            }
            if(setting_controll.lang_int=="9")
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_"+Name_N[2]+"_stagename_esp");
            }
        }
    }

    public void SetImg()
    {
        // When the saved hair ID equals the default one, the sprite comes from Train_hair under
        // the default ID. Otherwise it comes from Idol_Hair under NewHairID, not HairID.
        if(BasicHairID==HairID)
            Head.sprite=Resources.Load<Sprite>("Character/Trains/Train_hair/"+BasicHairID+"_b");
        else
            Head.sprite=Resources.Load<Sprite>("Character/Idols/Idol_Hair/"+NewHairID+"_b");

        // Clothing follows the same rule: the "_a" sprite goes to Clo, and the "_d" sprite goes to
        // both leg images.
        if(BasicCloID==CloID)
        {
            Clo.sprite=Resources.Load<Sprite>("Character/Trains/Train_clo/"+BasicCloID+"_a");
            Leg1.sprite=Resources.Load<Sprite>("Character/Trains/Train_clo/"+BasicCloID+"_d");
            Leg2.sprite=Resources.Load<Sprite>("Character/Trains/Train_clo/"+BasicCloID+"_d");
        }
        else
        {
            Clo.sprite=Resources.Load<Sprite>("Character/Idols/Idol_Clo/"+NewCloID+"_a");
            Leg1.sprite=Resources.Load<Sprite>("Character/Idols/Idol_Clo/"+NewCloID+"_d");
            Leg2.sprite=Resources.Load<Sprite>("Character/Idols/Idol_Clo/"+NewCloID+"_d");
        }


        // Of the special hair IDs, only "Sh_co_3" and "Sh_p_3" get an animator controller. Any
        // other non-empty ID gets a still sprite with the Animator switched off, and an empty ID
        // shows the "Character/Transperant" sprite.
        if(SpHairID.Length>0)
        {
            if(SpHairID=="Sh_co_3" || SpHairID=="Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled=true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController=Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/"+SpHairID);
            }    
            if(SpHairID!="Sh_co_3" && SpHairID!="Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled=false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/"+SpHairID+"_b");
            }    
        }
        else
        {
            SpHair.GetComponent<Animator>().enabled=false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        // Among special clothing IDs, only "Sc_co_0" is animated; an empty ID shows the
        // "Character/Transperant" sprite.
        if(SpCloID.Length>0)
        {
            if(SpCloID=="Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled=true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController=Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/"+SpCloID);
            }    
            else
            {
                SpClo.GetComponent<Animator>().enabled=false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/"+SpCloID+"_a");
            }    
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled=false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

    }
        
    public void SetBackImg()
    {
        // The fan count is stored as text, parsed as a float using the current culture, and
        // truncated to long. For example, "45000.7" becomes 45000, which falls in the 30000–200000
        // band and loads "_70_c". float.Parse throws on empty or non-numeric text.
        string F_N = PlayerPrefs.GetString("Char_N_"+Name_N[2]+"_fan");
        float float_N = float.Parse(F_N);
        Fan_rate = (long)float_N;

        
        // The bands are adjacent and half-open, so exactly one branch runs for any value, and
        // negative counts land in the first band. Below 20000000 a still sprite is shown with the
        // Animator off. From 20000000 up an animated background is used, with the S, SS or P
        // controller.
        if(Fan_rate<1000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled=false;
            BackImg.sprite = Resources.Load<Sprite>("_70_f");
        }
        if(1000<=Fan_rate && Fan_rate<30000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled=false;
            BackImg.sprite = Resources.Load<Sprite>("_70_d");
        }
        if(30000<=Fan_rate && Fan_rate<200000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled=false;
            BackImg.sprite = Resources.Load<Sprite>("_70_c");
        }        
        if(200000<=Fan_rate && Fan_rate<3000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled=false;
            BackImg.sprite = Resources.Load<Sprite>("_70_b");
        }        
        if(3000000<=Fan_rate && Fan_rate<20000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled=false;
            BackImg.sprite = Resources.Load<Sprite>("_70_a");
        }             
        if(20000000<=Fan_rate && Fan_rate<200000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled=true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController=Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
        }
        if(200000000<=Fan_rate && Fan_rate<2000000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled=true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController=Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
        }   
        if(2000000000<=Fan_rate)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled=true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController=Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
        }    
    }
}
