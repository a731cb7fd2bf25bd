/*
 * Builds and animates the player's idol figure inside one training room, with the room decided by
 * the name of the parent object the figure sits under. Start caches that parent and reads the
 * idol's hair and clothing IDs from PlayerPrefs. It then picks front, back or side sprites for the
 * room and office level, hides body parts for head-only poses, and chooses an animation clip and
 * playback speed from shop upgrade levels. FixedUpdate then fills the time bar at a rate set by
 * that room's training time and the schedule speed buff. SetParent must run before the other
 * steps, since they read thisparent.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class TrainMeImage : MonoBehaviour
{

    void Start()
    {
        // Plays a bell cue through the audio controller on the BGM_cont object as soon as the
        // figure starts.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();

        // The instance is kept for SpecialIdol_Numbers, which SetIdolCharacterImg reads from it,
        // while Idol_Numbers is read statically.
        _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        // Must come first: SetIdolCharacterImg, setMeExtraPose, FixedUpdate and the room checks
        // below all read thisparent, which SetParent fills.
        SetParent();
        SetIdolCharacterImg();
        setMeExtraPose();

        // Runs before FixedUpdate starts reading schedule_controll.speed_buff_f for the bar's fill
        // rate.
        schedule_controll.buff_check();
        // Reparents the time bar to backgroundImg; SetParent has already moved it to the end of
        // its old sibling list.
        TimeBar.transform.SetParent(GameObject.Find("backgroundImg").transform);

        // Without an Animator the figure keeps its static sprites and no clip or speed is set.
        if (this.GetComponent<Animator>() != null)
        {
            if(this.transform.parent.name=="me_prac_parent")
            { 
                PlusDanceSpd = shop_controll.danceS_lv;
                // Speed grows one percent per shop level: dance level 15 gives 1 + 15/100 = 1.15.
                this.GetComponent<Animator>().speed = 1 + (PlusDanceSpd) / 100f; // Update Speed
                // random_dance picks one of three dance clips; a value other than 0, 1 or 2 starts
                // none of them here.
                if (random_dance == 0)
                {
                    this.GetComponent<Animator>().Play("idol_dance");
                }
                if (random_dance == 1)
                {
                    this.GetComponent<Animator>().Play("idol_dance_2");
                }
                if (random_dance == 2)
                {
                    this.GetComponent<Animator>().Play("idol_dance_3");
                }
            }

            if(this.transform.parent.name=="me_reco_parent")
            {
                PlusVocalSpd = shop_controll.vocalS_lv;
                this.GetComponent<Animator>().speed = 1 + (PlusVocalSpd) / 100f; // Update Speed
                this.GetComponent<Animator>().Play("idol_sing");
            }


            // Every room other than practice and recording plays the default clip, including the
            // four rooms below; those blocks only change its speed.
            if (this.transform.parent.name != "me_reco_parent" && this.transform.parent.name != "me_prac_parent")
            {
                this.GetComponent<Animator>().Play("defalt_trainAnim");
            }


            if (thisparent.name == "me_vera_parent")
            {
                // The flat offset raises each room's base speed: at shop level 0 this room runs at
                // 1.10, acting at 1.20, writing at 1.30 and composing at 1.40.
                PlusVeraSpd = shop_controll.enterS_lv + 10;
                this.GetComponent<Animator>().speed = 1 + (PlusVeraSpd) / 100f; // Update Speed
            }


            if (thisparent.name == "me_act_parent")
            {
                PlusActSpd = shop_controll.actingS_lv + 20;
                this.GetComponent<Animator>().speed = 1 + (PlusActSpd) / 100f; // Update Speed
            }
            if (thisparent.name == "me_write_parent")
            {
                PlusWriteSpd = shop_controll.lyrS_lv + 30;
                this.GetComponent<Animator>().speed = 1 + (PlusWriteSpd) / 100f; // Update Speed
            }
            if (thisparent.name == "me_comp_parent")
            {
                PlusCompSpd = shop_controll.comS_lv + 40;
                this.GetComponent<Animator>().speed = 1 + (PlusCompSpd) / 100f; // Update Speed
            }

        }
    }

    public void SetParent()
    {
        // Caches the parent so later checks compare one stored object's name.
        thisparent = this.transform.parent.gameObject;
        // Puts the time bar last among its siblings, which in Unity UI draws it above them.
        TimeBar.transform.SetAsLastSibling();
    }
    /// <summary>
    /// Each physics step adds deltaTime divided by an effective duration: the room's training time
    /// minus 0.3 seconds, shrunk by the speed buff fraction. Example: a training time of 5.3 with a
    /// buff of 0.2 gives 5.0 - 5.0 × 0.2 = 4.0, so the bar gains 1/4 per second and fills in four
    /// seconds. Only the block matching the cached parent's name runs; any other parent leaves the
    /// bar still.
    /// </summary>
    public void FixedUpdate()
    {

        if (thisparent.name == "me_prac_parent")
        {
            this.Time_bar.fillAmount += 1f / ((training_controll.PracTrain_time - 0.3f) - ((training_controll.PracTrain_time - 0.3f) * schedule_controll.speed_buff_f)) * Time.deltaTime;
        }
        if (thisparent.name == "me_reco_parent")
        {
            this.Time_bar.fillAmount += 1f / ((training_controll.RecoTrain_time - 0.3f) - ((training_controll.RecoTrain_time - 0.3f) * schedule_controll.speed_buff_f)) * Time.deltaTime;
        }
        if (thisparent.name == "me_vera_parent")
        {
            this.Time_bar.fillAmount += 1f / ((training_controll.VeraTrain_time - 0.3f) - ((training_controll.VeraTrain_time - 0.3f) * schedule_controll.speed_buff_f)) * Time.deltaTime;
        }
        if (thisparent.name == "me_act_parent")
        {
            this.Time_bar.fillAmount += 1f / ((training_controll.ActTrain_time - 0.3f) - ((training_controll.ActTrain_time - 0.3f) * schedule_controll.speed_buff_f)) * Time.deltaTime;
        }
        if (thisparent.name == "me_write_parent")
        {
            this.Time_bar.fillAmount += 1f / ((training_controll.WriteTrain_time - 0.3f) - ((training_controll.WriteTrain_time - 0.3f) * schedule_controll.speed_buff_f)) * Time.deltaTime;
        }
        if (thisparent.name == "me_comp_parent")
        {
            this.Time_bar.fillAmount += 1f / ((training_controll.CompTrain_time - 0.3f) - ((training_controll.CompTrain_time - 0.3f) * schedule_controll.speed_buff_f)) * Time.deltaTime;
        }
    }

    /// <summary>
    /// Chooses whose look to load from Me_Idol_controll.Me_Idol_Name_N_i: an index below the
    /// group's idol count maps through Idol_Numbers to a regular idol number, and an index equal to
    /// the count means the special idol. An index above the count loads nothing and keeps the IDs
    /// already in the fields.
    /// </summary>
    public void SetIdolCharacterImg()
    {
        // The key carries the current group number, so each group keeps its own idol count.
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if ((Me_Idol_controll.Me_Idol_Name_N_i < NumofIdols))
        {
            // Each key is a prefix plus the idol number string; that same string, parsed to int,
            // indexes the basic hair and clothing tables below.
            HairID = PlayerPrefs.GetString("IdolHair" + setIdolsinOffice.Idol_Numbers[Me_Idol_controll.Me_Idol_Name_N_i]);
            CloID = PlayerPrefs.GetString("IdolClo" + setIdolsinOffice.Idol_Numbers[Me_Idol_controll.Me_Idol_Name_N_i]);
            // Special hair and clothing are optional; when the stored ID is empty, the head and
            // clothing methods fall back to the transparent overlay.
            SpHairID = PlayerPrefs.GetString("IdolSpHair" + setIdolsinOffice.Idol_Numbers[Me_Idol_controll.Me_Idol_Name_N_i], null);
            SpCloID = PlayerPrefs.GetString("IdolSpClo" + setIdolsinOffice.Idol_Numbers[Me_Idol_controll.Me_Idol_Name_N_i], null);
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(setIdolsinOffice.Idol_Numbers[Me_Idol_controll.Me_Idol_Name_N_i])];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(setIdolsinOffice.Idol_Numbers[Me_Idol_controll.Me_Idol_Name_N_i])];
            NewHairID = PlayerPrefs.GetString("NewHair" + setIdolsinOffice.Idol_Numbers[Me_Idol_controll.Me_Idol_Name_N_i]);
            NewCloID = PlayerPrefs.GetString("NewClo" + setIdolsinOffice.Idol_Numbers[Me_Idol_controll.Me_Idol_Name_N_i]);
        }
        if (Me_Idol_controll.Me_Idol_Name_N_i == NumofIdols)
        {
            HairID = PlayerPrefs.GetString("IdolHair" + _setIdolsinOffice.SpecialIdol_Numbers);
            CloID = PlayerPrefs.GetString("IdolClo" + _setIdolsinOffice.SpecialIdol_Numbers);
            SpHairID = PlayerPrefs.GetString("IdolSpHair" + _setIdolsinOffice.SpecialIdol_Numbers, null);
            SpCloID = PlayerPrefs.GetString("IdolSpClo" + _setIdolsinOffice.SpecialIdol_Numbers, null);
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(_setIdolsinOffice.SpecialIdol_Numbers)];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(_setIdolsinOffice.SpecialIdol_Numbers)];
            NewHairID = PlayerPrefs.GetString("NewHair" + _setIdolsinOffice.SpecialIdol_Numbers);
            NewCloID = PlayerPrefs.GetString("NewClo" + _setIdolsinOffice.SpecialIdol_Numbers);
        }
        // Order matters: all three read the IDs just loaded, and SetHead and SetClo also read
        // thisparent.
        SetHead();
        SetClo();
        SetLegImage();
    }
    /// <summary>
    /// Starts from the front view as the default, then overrides it per room and office level: the
    /// vera room turns away depending on Vera_N, writing faces away from office 3 up, acting turns
    /// sideways unless Act_N is 1 at office 2, and composing is always sideways. Each Head_ call
    /// only sets route fields; the sprites load once at the end.
    /// </summary>
    public void SetHead()
    {
        Head_Front();
        if (thisparent.name == "me_vera_parent")
        {
            // Example: office 2 with Vera_N 2 gives the back view while Vera_N 1 keeps the front;
            // office 4 inverts this, and office 3 always shows the back.
            if (office_controll.Office_N == 2)
            {
                if (office_controll.Vera_N != 1)
                {
                    Head_Back();
                }
                else
                {
                    Head_Front();
                }
            }
            if (office_controll.Office_N == 3)
            {
                Head_Back();
            }
            if (office_controll.Office_N == 4)
            {
                if (office_controll.Vera_N == 1)
                {
                    Head_Back();
                }
                else
                {
                    Head_Front();
                }
            }
            if (office_controll.Office_N == 5)
            {
                Head_Front();
            }
        }
        if (thisparent.name == "me_write_parent")
        {
            if (office_controll.Office_N >= 3)
            {
                Head_Back();
            }
        }
        if (thisparent.name == "me_act_parent")
        {
            if (office_controll.Office_N == 2)
            {
                if (office_controll.Act_N == 1)
                {
                    Head_Front();
                }
                else
                {
                    Head_Side();
                }
            }
            if (office_controll.Office_N == 3 || office_controll.Office_N == 4)
            {
                Head_Side();
            }
            if (office_controll.Office_N == 5)
            {
                Head_Front();
            }
        }
        if (thisparent.name == "me_comp_parent")
        {
            Head_Side();
        }




        // When the special hair took the animated branch, SpHeadImgRoute is not reassigned, so
        // whatever route it already held is loaded here.
        me_head.sprite = Resources.Load<Sprite>(HeadImgRoute);
        SpHair.sprite = Resources.Load<Sprite>(SpHeadImgRoute);

    }
    /// <summary>
    /// Mirrors SetHead for the body: front by default, sideways in the acting room depending on
    /// office level and always in the composing room; no room shows the clothing from the back.
    /// </summary>
    public void SetClo()
    {
        Clothes_Front();
        if (thisparent.name == "me_act_parent")
        {
            if (office_controll.Office_N == 2)
            {
                if (office_controll.Act_N == 1)
                {
                    Clothes_Front();
                }
                else
                {
                    Clothes_Side();
                }
            }
            if (office_controll.Office_N == 3 || office_controll.Office_N == 4)
            {
                Clothes_Side();
            }
            if (office_controll.Office_N == 5)
            {
                Clothes_Front();
            }
        }
        if (thisparent.name == "me_comp_parent")
        {
            Clothes_Side();
        }
        me_clo.sprite = Resources.Load<Sprite>(CloImgRoute);
        // Sc_co_0 is the one special outfit driven by an animation controller; any other nonempty
        // ID, and the empty case, load a plain sprite from SpCloImgRoute.
        if (SpCloID.Length > 0)
        {
            if (SpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID);


            }
            else
            {
                SpClo.sprite = Resources.Load<Sprite>(SpCloImgRoute);
            }
        }
        else
        {
            SpClo.sprite = Resources.Load<Sprite>(SpCloImgRoute);
        }

    }


    /// <summary>
    /// Sets the front hair route with suffix _b: if the saved hair still equals the idol's basic
    /// hair, the training art under Train_hair is used, otherwise NewHairID under Idol_Hair.
    /// Special hair Sh_co_3 and Sh_p_3 get an animator controller instead of a sprite route, other
    /// special IDs get a static overlay, and an empty ID gives the transparent image.
    /// </summary>
    public void Head_Front()
    {
        if (BasicHairID == HairID)
        {
            HeadImgRoute = "Character/Trains/Train_hair/" + BasicHairID + "_b";
        }
        else
        {
            HeadImgRoute = "Character/Idols/Idol_Hair/" + NewHairID + "_b";
        }
        if (SpHairID.Length > 0)
        {
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);
            }
            if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHeadImgRoute = "Character/Idols/Sp_Hair/" + SpHairID + "_b";
            }
        }
        else
        {
            SpHeadImgRoute = "Character/Transperant";
        }
    }

    /// <summary>
    /// Same choices as Head_Front, with the back suffix _d for both base and special hair.
    /// </summary>
    public void Head_Back()
    {
        if (BasicHairID == HairID)
        {
            HeadImgRoute = "Character/Trains/Train_hair/" + BasicHairID + "_d";
        }
        else
        {
            HeadImgRoute = "Character/Idols/Idol_Hair/" + NewHairID + "_d";
        }
        if (SpHairID.Length > 0)
        {
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);
            }
            if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHeadImgRoute = "Character/Idols/Sp_Hair/" + SpHairID + "_d";
            }
        }
        else
        {
            SpHeadImgRoute = "Character/Transperant";
        }
    }

    /// <summary>
    /// Side view: base hair uses _a but special hair uses _c, and unlike the other two views it
    /// also switches the special-hair animator off when no special hair is set.
    /// </summary>
    public void Head_Side()
    {
        if (BasicHairID == HairID)
        {
            HeadImgRoute = "Character/Trains/Train_hair/" + BasicHairID + "_a";
        }
        else
        {
            HeadImgRoute = "Character/Idols/Idol_Hair/" + NewHairID + "_a";
        }
        if (SpHairID.Length > 0)
        {
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);
            }
            if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHeadImgRoute = "Character/Idols/Sp_Hair/" + SpHairID + "_c";
            }
        }
        else
        {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHeadImgRoute = "Character/Transperant";
        }
    }





    /// <summary>
    /// Front clothing uses suffix _a; the basic-versus-new choice follows the same comparison as
    /// the hair methods, and Sc_co_0 takes the animator branch.
    /// </summary>
    public void Clothes_Front()
    {
        if (BasicCloID == CloID)
        {
            CloImgRoute = "Character/Trains/Train_clo/" + BasicCloID + "_a";
        }
        else
        {
            CloImgRoute = "Character/Idols/Idol_Clo/" + NewCloID + "_a";
        }
        if (SpCloID.Length > 0)
        {
            if (SpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID);
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpCloImgRoute = "Character/Idols/Sp_Clo/" + SpCloID + "_a";
            }
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpCloImgRoute = "Character/Transperant";
        }
    }
    /// <summary>
    /// Side clothing with suffix _b, otherwise the same as Clothes_Front.
    /// </summary>
    public void Clothes_Side()
    {
        if (BasicCloID == CloID)
        {
            CloImgRoute = "Character/Trains/Train_clo/" + BasicCloID + "_b";
        }
        else
        {
            CloImgRoute = "Character/Idols/Idol_Clo/" + NewCloID + "_b";
        }
        if (SpCloID.Length > 0)
        {
            if (SpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID);
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;

                SpCloImgRoute = "Character/Idols/Sp_Clo/" + SpCloID + "_b";
            }
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;

            SpCloImgRoute = "Character/Transperant";
        }
    }

    /// <summary>
    /// Both legs share one _d sprite, taken from the training art or the new clothing by the same
    /// basic-ID comparison; no room changes the leg view.
    /// </summary>
    public void SetLegImage()
    {
        if (BasicCloID == CloID)
        {
            me_leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            me_leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else
        {
            me_leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            me_leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }
    }
    /// <summary>
    /// Hides everything but the head: in the vera room at office 2 or 3 unless Vera_N is 1, at
    /// office 4 only when Vera_N is 1, and in the writing room at any office level.
    /// </summary>
    public void setMeExtraPose()
    {
        if (office_controll.Office_N == 2 || office_controll.Office_N == 3)
        {
            if (thisparent.name == "me_vera_parent")
            {
                if (office_controll.Vera_N != 1)
                {
                    OnlyHeadOn();
                }
            }
        }
        if (office_controll.Office_N == 4)
        {
            if (thisparent.name == "me_vera_parent")
            {
                if (office_controll.Vera_N == 1)
                {
                    OnlyHeadOn();
                }
            }
        }
        if (thisparent.name == "me_write_parent")
        {
            OnlyHeadOn();
        }
    }

    /// <summary>
    /// Deactivates the clothing, both arms and both legs while the head objects stay active;
    /// nothing in this class turns them back on.
    /// </summary>
    public void OnlyHeadOn()
    {
        me_clo_obj.SetActive(false);
        me_arm1_obj.SetActive(false);
        me_arm2_obj.SetActive(false);
        me_leg1_obj.SetActive(false);
        me_leg2_obj.SetActive(false);
    }

}
