/*
 * Fills a character detail window from per-index tables in MainPlayerprefs, using
 * gacha_controll.SSNumber as the index and the saved language to pick the localized name and home
 * text. Start records the window's object name in Main_controll.GameOBJ_name, reads the language,
 * then calls SetData. SetData chains into SetData_2, which stores the stat values and calls the
 * four image and grade methods, so one Start fills the whole window. Fan_rate drives both the rank
 * badge and the background through the same thresholds, and six ability values each get a letter
 * grade. CloseWin plays a button sound, sets GameOBJ_name back to "CASTING(Clone)" and destroys
 * the window.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Casting_window : MonoBehaviour
{
    /// <summary>
    /// Runs once when the window object starts. The order matters: SetData reads
    /// setting_controll.lang_int and text_controll.data, so the language is loaded and the
    /// Text_cont object is processed before SetData is called.
    /// </summary>
    void Start()
    {
        // Publishes this window's object name in shared static state. CloseWin later overwrites it
        // with "CASTING(Clone)", so code that reads Main_controll.GameOBJ_name sees this window's
        // name only while the window is open.
        Main_controll.GameOBJ_name = gameObject.name;

        // The language code is kept as a string, not an int. SetData compares it with "1" to "9"
        // and also uses it as the column key into text_controll.data.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // Looks up an active object named Text_cont by name. If none exists, GameObject.Find
        // returns null and this line throws before SetData runs.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        SetData();
    }

    /// <summary>
    /// Fills the name, home, gender and age texts for the entry at gacha_controll.SSNumber and
    /// caches the basic hair and clothing ids, then hands off to SetData_2. Every table read uses
    /// the same index, so it must be within the bounds of each BCD array.
    /// </summary>
    public void SetData()
    {

        // At most one of the nine branches can match, because lang_int holds a single value. Any
        // value other than "1" to "9" matches none and leaves Name_t and National_t with the text
        // they already had.
        if (setting_controll.lang_int == "1")
        {
            // The name string is passed to string.Format as the format string itself, with no
            // arguments. Any braces inside it are read as format syntax rather than shown
            // literally.
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_kr_str[gacha_controll.SSNumber]);
            National_t.text = MainPlayerprefs.BCD_home_kr[gacha_controll.SSNumber];
        }
        if (setting_controll.lang_int == "2")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_eng_str[gacha_controll.SSNumber]);
            National_t.text = MainPlayerprefs.BCD_home_eng[gacha_controll.SSNumber];
        }
        if (setting_controll.lang_int == "3")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_port_str[gacha_controll.SSNumber]);
            National_t.text = MainPlayerprefs.BCD_home_port[gacha_controll.SSNumber];
        }
        if (setting_controll.lang_int == "4")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_jp_str[gacha_controll.SSNumber]);
            National_t.text = MainPlayerprefs.BCD_home_jp[gacha_controll.SSNumber];
        }
        if (setting_controll.lang_int == "5")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_ch_str[gacha_controll.SSNumber]);
            National_t.text = MainPlayerprefs.BCD_home_ch[gacha_controll.SSNumber];
        }
        //중국어 번체
        if (setting_controll.lang_int == "6")
        {
            // This branch follows the same pattern as the others and reads the ch_b pair of tables
            // for code "6".
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_ch_b_str[gacha_controll.SSNumber]);
            National_t.text = MainPlayerprefs.BCD_home_ch_b[gacha_controll.SSNumber];
        }
        if (setting_controll.lang_int == "7")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_tl_str[gacha_controll.SSNumber]);
            National_t.text = MainPlayerprefs.BCD_home_tl[gacha_controll.SSNumber];
        }
        if (setting_controll.lang_int == "8")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_ind_str[gacha_controll.SSNumber]);
            National_t.text = MainPlayerprefs.BCD_home_ind[gacha_controll.SSNumber];
        }
        if (setting_controll.lang_int == "9")
        {
            Name_t.text = string.Format(MainPlayerprefs.BCD_name_esp_str[gacha_controll.SSNumber]);
            National_t.text = MainPlayerprefs.BCD_home_esp[gacha_controll.SSNumber];
        }

                
        // These two ids are kept in fields rather than used at once. SetTraineeImg, called later
        // from SetData_2, builds its sprite paths from them.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[gacha_controll.SSNumber];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[gacha_controll.SSNumber];

        // Re-reads the saved language after the name branches have run. It only affects the gender
        // lookup below, which indexes text_controll.data by this key.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        // Entries 0 to 142 take the text in row 419 and every higher index takes row 420. For
        // example, SSNumber 142 uses row 419 and 143 uses row 420.
        if (gacha_controll.SSNumber <= 142)
        { 
            Gender_t.text = (string)text_controll.data[419][setting_controll.lang_int];
        }
        else
        {
            Gender_t.text = (string)text_controll.data[420][setting_controll.lang_int];
        }
        // PlayerPrefs.GetInt returns 0 when the key was never saved, so an entry with no stored
        // age shows "0". The key is the prefix plus the index, for example "Me_Idol_age_7".
        int Birth = PlayerPrefs.GetInt("Me_Idol_age_" + gacha_controll.SSNumber);
        // The "n0" format adds group separators and no decimals, following the current culture.
        // For example, 1234 shows as "1,234" under an English culture.
        Age_t.text = string.Format("{0:n0}", Birth);
        SetData_2();
    }

    /// <summary>
    /// Copies the eleven stat values for the current index into fields, writes each as a grouped
    /// whole number, then runs the four display methods. Those methods read only the fields, so
    /// calling them directly without this method shows the previous values.
    /// </summary>
    public void SetData_2()
    {


        // The stat fields are written before any text or rank method runs, because SetRankImg,
        // SetAbilityRank and SetRankBackImg read these fields, not the tables.
        Vocal_rate = MainPlayerprefs.BCD_sing[gacha_controll.SSNumber];
        Dance_rate = MainPlayerprefs.BCD_dance[gacha_controll.SSNumber];
        Enter_rate = MainPlayerprefs.BCD_variety[gacha_controll.SSNumber];
        Act_rate = MainPlayerprefs.BCD_act[gacha_controll.SSNumber];
        Lyric_rate = MainPlayerprefs.BCD_write[gacha_controll.SSNumber];
        Comp_rate = MainPlayerprefs.BCD_comp[gacha_controll.SSNumber];
        Fan_rate = MainPlayerprefs.BCD_fan[gacha_controll.SSNumber];
        Cool_rate = MainPlayerprefs.BCD_cool[gacha_controll.SSNumber];
        Cute_rate = MainPlayerprefs.BCD_cute[gacha_controll.SSNumber];
        Pretty_rate = MainPlayerprefs.BCD_pretty[gacha_controll.SSNumber];
        Sexy_rate = MainPlayerprefs.BCD_sexy[gacha_controll.SSNumber];
        
        // Uses the same "n0" format as the age, so 1500000 becomes "1,500,000". A value with a
        // fraction would be rounded for display only; the field keeps the value it was given.
        Vocal_text.text = string.Format("{0:n0}", Vocal_rate);
        Dance_text.text = string.Format("{0:n0}", Dance_rate);
        Enter_text.text = string.Format("{0:n0}", Enter_rate);
        Act_text.text = string.Format("{0:n0}", Act_rate);
        Lyric_text.text = string.Format("{0:n0}", Lyric_rate);
        Comp_text.text = string.Format("{0:n0}", Comp_rate);
        Fan_text.text = string.Format("{0:n0}", Fan_rate);
        Cool_text.text = string.Format("{0:n0}", Cool_rate);
        Cute_text.text = string.Format("{0:n0}", Cute_rate);
        Pretty_text.text = string.Format("{0:n0}", Pretty_rate);
        Sexy_text.text = string.Format("{0:n0}", Sexy_rate);
        
        
        // The result does not depend on the order of these four calls. Each writes different UI
        // objects, and SetTraineeImg depends only on BasicHairID and BasicCloID, which SetData set
        // before calling SetData_2.
        SetRankImg();
        SetAbilityRank();
        SetRankBackImg();
        SetTraineeImg();
    }
    /// <summary>
    /// Picks a rank badge from Fan_rate in eight tiers with lower bounds 0, 1000, 30000, 200000,
    /// 3000000, 20000000, 200000000 and 2000000000. Each tier is split into three bands that choose
    /// the small overlay image. The tiers do not overlap, so at most one block runs, and a negative
    /// Fan_rate matches none and leaves the badge unchanged.
    /// </summary>
    public void SetRankImg()
    {
        if (Fan_rate >= 0 && Fan_rate < 1000)
        {
           
            // The lower five tiers show a static sprite, so the Animator is switched off to keep
            // it from overwriting the sprite set below. The top three tiers switch it back on.
            Rank_img.GetComponent<Animator>().enabled = false;
            // Resets the overlay to opaque white first, because an earlier call may have hidden it
            // with Color.clear. Without this reset, the overlay would stay invisible after moving
            // to a band that assigns a sprite.
            Rank_plus_img.GetComponent<Image>().color = Color.white;
            Rank_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_102");
            // The overlay bands in this tier are: below 100 shows icon_104_1, 100 to 499 hides the
            // overlay, and 500 to 999 shows icon_104. For example, Fan_rate 300 gives icon_102
            // with no overlay.
            if (Fan_rate >= 0 && Fan_rate < 100)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 100 && Fan_rate < 500)
            {
                // Hiding is done through the colour rather than by clearing the sprite. The
                // previous sprite stays assigned but is invisible.
                Rank_plus_img.GetComponent<Image>().color = Color.clear;
            }
            if (Fan_rate >= 500 && Fan_rate < 1000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104");
            }

        }
        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.GetComponent<Image>().color = Color.white;
            Rank_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_101");
            // Worked example: Fan_rate 7000 falls in 1000 to 29999, so the badge is icon_101.
            // Because 7000 also lies in 5000 to 9999, the overlay is hidden.
            if (Fan_rate >= 1000 && Fan_rate < 5000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 5000 && Fan_rate < 10000)
            {
                Rank_plus_img.GetComponent<Image>().color = Color.clear;
            }
            if (Fan_rate >= 10000 && Fan_rate < 30000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104");
            }

        }
        // Worked example: Fan_rate 40000 gives the icon_100 badge, and because it is below 50000
        // the overlay is icon_104_1.
        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.GetComponent<Image>().color = Color.white;
            Rank_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_100");
            if (Fan_rate >= 30000 && Fan_rate < 50000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 50000 && Fan_rate < 100000)
            {
                Rank_plus_img.GetComponent<Image>().color = Color.clear;
            }
            if (Fan_rate >= 100000 && Fan_rate < 200000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104");
            }

        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.GetComponent<Image>().color = Color.white;
            Rank_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_99");
            // Worked example: Fan_rate 1500000 gives the icon_99 badge. Because it lies in 1000000
            // to 2999999, the overlay is icon_104.
            if (Fan_rate >= 200000 && Fan_rate < 500000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 500000 && Fan_rate < 1000000)
            {
                Rank_plus_img.GetComponent<Image>().color = Color.clear;
            }
            if (Fan_rate >= 1000000 && Fan_rate < 3000000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104");
            }

        }
        // This tier covers 3000000 to 19999999. For example, 12000000 shows icon_98 with the
        // icon_104 overlay.
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.GetComponent<Image>().color = Color.white;
            Rank_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_98");
            if (Fan_rate >= 3000000 && Fan_rate < 5000000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 5000000 && Fan_rate < 10000000)
            {
                Rank_plus_img.GetComponent<Image>().color = Color.clear;
            }
            if (Fan_rate >= 10000000 && Fan_rate < 20000000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104");
            }

        }
        // From this tier up, the badge is animated. The Animator is enabled and given a controller
        // loaded from Resources, and no static sprite is set on Rank_img, so its look is left to
        // that controller.
        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            Rank_img.GetComponent<Animator>().enabled = true;
            // Resources.Load runs on every call and loads "Animation/S_mark" from a Resources
            // folder. If the asset is missing, it returns null and the Animator has no controller.
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/S_mark");
            Rank_plus_img.GetComponent<Image>().color = Color.white;
            if (Fan_rate >= 20000000 && Fan_rate < 50000000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 50000000 && Fan_rate < 100000000)
            {
                Rank_plus_img.GetComponent<Image>().color = Color.clear;
            }
            if (Fan_rate >= 100000000 && Fan_rate < 200000000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_104");
            }

        }
        // This tier covers 200000000 to 1999999999. For example, 700000000 gets the SS_mark
        // controller with the overlay hidden.
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            Rank_img.GetComponent<Animator>().enabled = true;
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/SS_mark");
            Rank_plus_img.GetComponent<Image>().color = Color.white;
            // The two highest tiers use icon_103_1 and icon_103 for the overlay, instead of the
            // icon_104 pair used below 200000000.
            if (Fan_rate >= 200000000 && Fan_rate < 500000000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_103_1");
            }
            if (Fan_rate >= 500000000 && Fan_rate < 1000000000)
            {
                Rank_plus_img.GetComponent<Image>().color = Color.clear;
            }
            if (Fan_rate >= 1000000000 && Fan_rate < 2000000000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_103");
            }

        }
        // This tier has no upper bound. Its third band starts at 10000000000, a literal beyond the
        // int range, so the compiler types it as long.
        if (Fan_rate >= 2000000000)
        {
            Rank_img.GetComponent<Animator>().enabled = true;
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/P_mark");
            Rank_plus_img.GetComponent<Image>().color = Color.white;
            if (Fan_rate >= 2000000000 && Fan_rate < 5000000000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_103_1");
            }
            if (Fan_rate >= 5000000000 && Fan_rate < 10000000000)
            {
                Rank_plus_img.GetComponent<Image>().color = Color.clear;
            }
            if (Fan_rate >= 10000000000)
            {
                Rank_plus_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_103");
            }
        }
    }
    /// <summary>
    /// Sets the panel background from Fan_rate using the same eight tier bounds as SetRankImg, so
    /// the two methods must be edited together to keep badge and background matched. Static tiers
    /// use sprites _59_f up to _59_a, while the top three enable the Animator with a controller per
    /// tier.
    /// </summary>
    public void SetRankBackImg()
    {
        if (Fan_rate >= 0 && Fan_rate < 1000)
        {
            // The Animator is disabled before the sprite is assigned, so a controller left from an
            // earlier animated tier does not keep driving the image.
            BackImg.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_59_f");
        }
        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            BackImg.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_59_d");
        }
        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            BackImg.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_59_c");
        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            BackImg.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_59_b");
        }
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            BackImg.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_59_a");
        }
        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            BackImg.GetComponent<Animator>().enabled = true;
            // In the animated tiers BackImg.sprite is not reassigned here; the image is left to
            // the loaded controller.
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/MnGrp_thumnail_backImg_S");
        }
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            BackImg.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/MnGrp_thumnail_backImg_SS");
        }
        if (Fan_rate >= 2000000000)
        {
            BackImg.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/MnGrp_thumnail_backImg_P");
        }
    
    }


    /// <summary>
    /// Builds sprite paths from the ids cached in SetData: hair uses the "_b" variant, the body
    /// uses "_a", and both legs share "_d". For example, with BasicHairID 5 the hair path is
    /// "Character/Trains/Train_hair/5_b".
    /// </summary>
    public void SetTraineeImg()
    {
        // Resources.Load returns null for a path it cannot find, which leaves the Image with no
        // sprite rather than throwing.
        Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        Clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
        Leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        // Both legs load the same asset, so one sprite is shown on two images.
        Leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");

    }



    /// <summary>
    /// Grades six abilities, Vocal through Comp, on 22 labels from "F-" to "P". The lower bounds
    /// are 0, 100, 500, 1000, 5000, 10000, 30000, 50000, 100000, 200000, 500000, 1000000, 3000000,
    /// 5000000, 10000000, 20000000, 50000000, 100000000, 200000000, 500000000, 1000000000 and
    /// 10000000000. Fan, Cool, Cute, Pretty and Sexy get no grade here.
    /// </summary>
    public void SetAbilityRank()
    {
        // The checks are grouped by grade rather than by ability. Every interval is half-open and
        // none overlap, so each label is written at most once and the order of the blocks does not
        // change the result. A negative value matches no interval and keeps its old grade.
        if (Vocal_rate >= 0 && Vocal_rate < 100)
        {
            Vocal_rank.text = "F-";
        }
        if (Dance_rate >= 0 && Dance_rate < 100)
        {
            Dance_rank.text = "F-";
        }
        if (Enter_rate >= 0 && Enter_rate < 100)
        {
            Enter_rank.text = "F-";
        }
        if (Act_rate >= 0 && Act_rate < 100)
        {
            Act_rank.text = "F-";
        }
        if (Lyric_rate >= 0 && Lyric_rate < 100)
        {
            Lyric_rank.text = "F-";
        }
        if (Comp_rate >= 0 && Comp_rate < 100)
        {
            Comp_rank.text = "F-";
        }

        // Example: Vocal_rate 250 lies in 100 to 499, so Vocal_rank becomes "F". A Dance_rate of
        // 250000 would instead match the "B-" block further down.
        if (Vocal_rate >= 100 && Vocal_rate < 500)
        {
            Vocal_rank.text = "F";
        }
        if (Dance_rate >= 100 && Dance_rate < 500)
        {
            Dance_rank.text = "F";
        }
        if (Enter_rate >= 100 && Enter_rate < 500)
        {
            Enter_rank.text = "F";
        }
        if (Act_rate >= 100 && Act_rate < 500)
        {
            Act_rank.text = "F";
        }
        if (Lyric_rate >= 100 && Lyric_rate < 500)
        {
            Lyric_rank.text = "F";
        }
        if (Comp_rate >= 100 && Comp_rate < 500)
        {
            Comp_rank.text = "F";
        }
        if (Vocal_rate >= 500 && Vocal_rate < 1000)
        {
            Vocal_rank.text = "F+";
        }
        if (Dance_rate >= 500 && Dance_rate < 1000)
        {
            Dance_rank.text = "F+";
        }
        if (Enter_rate >= 500 && Enter_rate < 1000)
        {
            Enter_rank.text = "F+";
        }
        if (Act_rate >= 500 && Act_rate < 1000)
        {
            Act_rank.text = "F+";
        }
        if (Lyric_rate >= 500 && Lyric_rate < 1000)
        {
            Lyric_rank.text = "F+";
        }
        if (Comp_rate >= 500 && Comp_rate < 1000)
        {
            Comp_rank.text = "F+";
        }

        // Up to "C+", these bounds match the overlay band edges in SetRankImg. For example, "D-"
        // begins at 1000, where the icon_101 tier begins.
        if (Vocal_rate >= 1000 && Vocal_rate < 5000)
        {
            Vocal_rank.text = "D-";
        }
        if (Dance_rate >= 1000 && Dance_rate < 5000)
        {
            Dance_rank.text = "D-";
        }
        if (Enter_rate >= 1000 && Enter_rate < 5000)
        {
            Enter_rank.text = "D-";
        }
        if (Act_rate >= 1000 && Act_rate < 5000)
        {
            Act_rank.text = "D-";
        }
        if (Lyric_rate >= 1000 && Lyric_rate < 5000)
        {
            Lyric_rank.text = "D-";
        }
        if (Comp_rate >= 1000 && Comp_rate < 5000)
        {
            Comp_rank.text = "D-";
        }

        if (Vocal_rate >= 5000 && Vocal_rate < 10000)
        {
            Vocal_rank.text = "D";
        }
        if (Dance_rate >= 5000 && Dance_rate < 10000)
        {
            Dance_rank.text = "D";
        }
        if (Enter_rate >= 5000 && Enter_rate < 10000)
        {
            Enter_rank.text = "D";
        }
        if (Act_rate >= 5000 && Act_rate < 10000)
        {
            Act_rank.text = "D";
        }
        if (Lyric_rate >= 5000 && Lyric_rate < 10000)
        {
            Lyric_rank.text = "D";
        }
        if (Comp_rate >= 5000 && Comp_rate < 10000)
        {
            Comp_rank.text = "D";
        }

        if (Vocal_rate >= 10000 && Vocal_rate < 30000)
        {
            Vocal_rank.text = "D+";
        }
        if (Dance_rate >= 10000 && Dance_rate < 30000)
        {
            Dance_rank.text = "D+";
        }
        if (Enter_rate >= 10000 && Enter_rate < 30000)
        {
            Enter_rank.text = "D+";
        }
        if (Act_rate >= 10000 && Act_rate < 30000)
        {
            Act_rank.text = "D+";
        }
        if (Lyric_rate >= 10000 && Lyric_rate < 30000)
        {
            Lyric_rank.text = "D+";
        }
        if (Comp_rate >= 10000 && Comp_rate < 30000)
        {
            Comp_rank.text = "D+";
        }

        // Example: Act_rate 45000 lies in 30000 to 49999, so Act_rank becomes "C-".
        if (Vocal_rate >= 30000 && Vocal_rate < 50000)
        {
            Vocal_rank.text = "C-";
        }
        if (Dance_rate >= 30000 && Dance_rate < 50000)
        {
            Dance_rank.text = "C-";
        }
        if (Enter_rate >= 30000 && Enter_rate < 50000)
        {
            Enter_rank.text = "C-";
        }
        if (Act_rate >= 30000 && Act_rate < 50000)
        {
            Act_rank.text = "C-";
        }
        if (Lyric_rate >= 30000 && Lyric_rate < 50000)
        {
            Lyric_rank.text = "C-";
        }
        if (Comp_rate >= 30000 && Comp_rate < 50000)
        {
            Comp_rank.text = "C-";
        }

        if (Vocal_rate >= 50000 && Vocal_rate < 100000)
        {
            Vocal_rank.text = "C";
        }
        if (Dance_rate >= 50000 && Dance_rate < 100000)
        {
            Dance_rank.text = "C";
        }
        if (Enter_rate >= 50000 && Enter_rate < 100000)
        {
            Enter_rank.text = "C";
        }
        if (Act_rate >= 50000 && Act_rate < 100000)
        {
            Act_rank.text = "C";
        }
        if (Lyric_rate >= 50000 && Lyric_rate < 100000)
        {
            Lyric_rank.text = "C";
        }
        if (Comp_rate >= 50000 && Comp_rate < 100000)
        {
            Comp_rank.text = "C";
        }

        if (Vocal_rate >= 100000 && Vocal_rate < 200000)
        {
            Vocal_rank.text = "C+";
        }
        if (Dance_rate >= 100000 && Dance_rate < 200000)
        {
            Dance_rank.text = "C+";
        }
        if (Enter_rate >= 100000 && Enter_rate < 200000)
        {
            Enter_rank.text = "C+";
        }
        if (Act_rate >= 100000 && Act_rate < 200000)
        {
            Act_rank.text = "C+";
        }
        if (Lyric_rate >= 100000 && Lyric_rate < 200000)
        {
            Lyric_rank.text = "C+";
        }
        if (Comp_rate >= 100000 && Comp_rate < 200000)
        {
            Comp_rank.text = "C+";
        }
        if (Vocal_rate >= 200000 && Vocal_rate < 500000)
        {
            Vocal_rank.text = "B-";
        }
        if (Dance_rate >= 200000 && Dance_rate < 500000)
        {
            Dance_rank.text = "B-";
        }
        if (Enter_rate >= 200000 && Enter_rate < 500000)
        {
            Enter_rank.text = "B-";
        }
        if (Act_rate >= 200000 && Act_rate < 500000)
        {
            Act_rank.text = "B-";
        }
        if (Lyric_rate >= 200000 && Lyric_rate < 500000)
        {
            Lyric_rank.text = "B-";
        }
        if (Comp_rate >= 200000 && Comp_rate < 500000)
        {
            Comp_rank.text = "B-";
        }

        if (Vocal_rate >= 500000 && Vocal_rate < 1000000)
        {
            Vocal_rank.text = "B";
        }
        if (Dance_rate >= 500000 && Dance_rate < 1000000)
        {
            Dance_rank.text = "B";
        }
        if (Enter_rate >= 500000 && Enter_rate < 1000000)
        {
            Enter_rank.text = "B";
        }
        if (Act_rate >= 500000 && Act_rate < 1000000)
        {
            Act_rank.text = "B";
        }
        if (Lyric_rate >= 500000 && Lyric_rate < 1000000)
        {
            Lyric_rank.text = "B";
        }
        if (Comp_rate >= 500000 && Comp_rate < 1000000)
        {
            Comp_rank.text = "B";
        }

        if (Vocal_rate >= 1000000 && Vocal_rate < 3000000)
        {
            Vocal_rank.text = "B+";
        }
        if (Dance_rate >= 1000000 && Dance_rate < 3000000)
        {
            Dance_rank.text = "B+";
        }
        if (Enter_rate >= 1000000 && Enter_rate < 3000000)
        {
            Enter_rank.text = "B+";
        }
        if (Act_rate >= 1000000 && Act_rate < 3000000)
        {
            Act_rank.text = "B+";
        }
        if (Lyric_rate >= 1000000 && Lyric_rate < 3000000)
        {
            Lyric_rank.text = "B+";
        }
        if (Comp_rate >= 1000000 && Comp_rate < 3000000)
        {
            Comp_rank.text = "B+";
        }

        if (Vocal_rate >= 3000000 && Vocal_rate < 5000000)
        {
            Vocal_rank.text = "A-";
        }
        if (Dance_rate >= 3000000 && Dance_rate < 5000000)
        {
            Dance_rank.text = "A-";
        }
        if (Enter_rate >= 3000000 && Enter_rate < 5000000)
        {
            Enter_rank.text = "A-";
        }
        if (Act_rate >= 3000000 && Act_rate < 5000000)
        {
            Act_rank.text = "A-";
        }
        if (Lyric_rate >= 3000000 && Lyric_rate < 5000000)
        {
            Lyric_rank.text = "A-";
        }
        if (Comp_rate >= 3000000 && Comp_rate < 5000000)
        {
            Comp_rank.text = "A-";
        }

        // Example: Lyric_rate 7000000 lies in 5000000 to 9999999, so Lyric_rank becomes "A".
        if (Vocal_rate >= 5000000 && Vocal_rate < 10000000)
        {
            Vocal_rank.text = "A";
        }
        if (Dance_rate >= 5000000 && Dance_rate < 10000000)
        {
            Dance_rank.text = "A";
        }
        if (Enter_rate >= 5000000 && Enter_rate < 10000000)
        {
            Enter_rank.text = "A";
        }
        if (Act_rate >= 5000000 && Act_rate < 10000000)
        {
            Act_rank.text = "A";
        }
        if (Lyric_rate >= 5000000 && Lyric_rate < 10000000)
        {
            Lyric_rank.text = "A";
        }
        if (Comp_rate >= 5000000 && Comp_rate < 10000000)
        {
            Comp_rank.text = "A";
        }

        if (Vocal_rate >= 10000000 && Vocal_rate < 20000000)
        {
            Vocal_rank.text = "A+";
        }
        if (Dance_rate >= 10000000 && Dance_rate < 20000000)
        {
            Dance_rank.text = "A+";
        }
        if (Enter_rate >= 10000000 && Enter_rate < 20000000)
        {
            Enter_rank.text = "A+";
        }
        if (Act_rate >= 10000000 && Act_rate < 20000000)
        {
            Act_rank.text = "A+";
        }
        if (Lyric_rate >= 10000000 && Lyric_rate < 20000000)
        {
            Lyric_rank.text = "A+";
        }
        if (Comp_rate >= 10000000 && Comp_rate < 20000000)
        {
            Comp_rank.text = "A+";
        }

        if (Vocal_rate >= 20000000 && Vocal_rate < 50000000)
        {
            Vocal_rank.text = "S-";
        }
        if (Dance_rate >= 20000000 && Dance_rate < 50000000)
        {
            Dance_rank.text = "S-";
        }
        if (Enter_rate >= 20000000 && Enter_rate < 50000000)
        {
            Enter_rank.text = "S-";
        }
        if (Act_rate >= 20000000 && Act_rate < 50000000)
        {
            Act_rank.text = "S-";
        }
        if (Lyric_rate >= 20000000 && Lyric_rate < 50000000)
        {
            Lyric_rank.text = "S-";
        }
        if (Comp_rate >= 20000000 && Comp_rate < 50000000)
        {
            Comp_rank.text = "S-";
        }

        if (Vocal_rate >= 50000000 && Vocal_rate < 100000000)
        {
            Vocal_rank.text = "S";
        }
        if (Dance_rate >= 50000000 && Dance_rate < 100000000)
        {
            Dance_rank.text = "S";
        }
        if (Enter_rate >= 50000000 && Enter_rate < 100000000)
        {
            Enter_rank.text = "S";
        }
        if (Act_rate >= 50000000 && Act_rate < 100000000)
        {
            Act_rank.text = "S";
        }
        if (Lyric_rate >= 50000000 && Lyric_rate < 100000000)
        {
            Lyric_rank.text = "S";
        }
        if (Comp_rate >= 50000000 && Comp_rate < 100000000)
        {
            Comp_rank.text = "S";
        }

        if (Vocal_rate >= 100000000 && Vocal_rate < 200000000)
        {
            Vocal_rank.text = "S+";
        }
        if (Dance_rate >= 100000000 && Dance_rate < 200000000)
        {
            Dance_rank.text = "S+";
        }
        if (Enter_rate >= 100000000 && Enter_rate < 200000000)
        {
            Enter_rank.text = "S+";
        }
        if (Act_rate >= 100000000 && Act_rate < 200000000)
        {
            Act_rank.text = "S+";
        }
        if (Lyric_rate >= 100000000 && Lyric_rate < 200000000)
        {
            Lyric_rank.text = "S+";
        }
        if (Comp_rate >= 100000000 && Comp_rate < 200000000)
        {
            Comp_rank.text = "S+";
        }

        if (Vocal_rate >= 200000000 && Vocal_rate < 500000000)
        {
            Vocal_rank.text = "SS-";
        }
        if (Dance_rate >= 200000000 && Dance_rate < 500000000)
        {
            Dance_rank.text = "SS-";
        }
        if (Enter_rate >= 200000000 && Enter_rate < 500000000)
        {
            Enter_rank.text = "SS-";
        }
        if (Act_rate >= 200000000 && Act_rate < 500000000)
        {
            Act_rank.text = "SS-";
        }
        if (Lyric_rate >= 200000000 && Lyric_rate < 500000000)
        {
            Lyric_rank.text = "SS-";
        }
        if (Comp_rate >= 200000000 && Comp_rate < 500000000)
        {
            Comp_rank.text = "SS-";
        }

        if (Vocal_rate >= 500000000 && Vocal_rate < 1000000000)
        {
            Vocal_rank.text = "SS";
        }
        if (Dance_rate >= 500000000 && Dance_rate < 1000000000)
        {
            Dance_rank.text = "SS";
        }
        if (Enter_rate >= 500000000 && Enter_rate < 1000000000)
        {
            Enter_rank.text = "SS";
        }
        if (Act_rate >= 500000000 && Act_rate < 1000000000)
        {
            Act_rank.text = "SS";
        }
        if (Lyric_rate >= 500000000 && Lyric_rate < 1000000000)
        {
            Lyric_rank.text = "SS";
        }
        if (Comp_rate >= 500000000 && Comp_rate < 1000000000)
        {
            Comp_rank.text = "SS";
        }

        // "SS+" spans 1000000000 to 9999999999. The matching fan band in SetRankImg ends at
        // 2000000000, so the grade scale and the fan scale split differently at the top.
        if (Vocal_rate >= 1000000000 && Vocal_rate < 10000000000)
        {
            Vocal_rank.text = "SS+";
        }
        if (Dance_rate >= 1000000000 && Dance_rate < 10000000000)
        {
            Dance_rank.text = "SS+";
        }
        if (Enter_rate >= 1000000000 && Enter_rate < 10000000000)
        {
            Enter_rank.text = "SS+";
        }
        if (Act_rate >= 1000000000 && Act_rate < 10000000000)
        {
            Act_rank.text = "SS+";
        }
        if (Lyric_rate >= 1000000000 && Lyric_rate < 10000000000)
        {
            Lyric_rank.text = "SS+";
        }
        if (Comp_rate >= 1000000000 && Comp_rate < 10000000000)
        {
            Comp_rank.text = "SS+";
        }

        // "P" has no upper bound. Its threshold literal exceeds the int range, so the compiler
        // types it as long.
        if (Vocal_rate >= 10000000000)
        {
            Vocal_rank.text = "P";
        }
        if (Dance_rate >= 10000000000)
        {
            Dance_rank.text = "P";
        }
        if (Enter_rate >= 10000000000)
        {
            Enter_rank.text = "P";
        }
        if (Act_rate >= 10000000000)
        {
            Act_rank.text = "P";
        }
        if (Lyric_rate >= 10000000000)
        {
            Lyric_rank.text = "P";
        }
        if (Comp_rate >= 10000000000)
        {
            Comp_rank.text = "P";
        }







    }



    /// <summary>
    /// Button handler that closes the window. The sound plays first, then the shared name is
    /// restored, and then the object is destroyed.
    /// </summary>
    public void CloseWin()
    {
        // Needs an active object named BGM_cont carrying audio_controll. Otherwise GameObject.Find
        // returns null and this line throws, which skips the name reset and the Destroy.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Sets Main_controll.GameOBJ_name back to this fixed name, replacing the value Start
        // wrote.
        Main_controll.GameOBJ_name = "CASTING(Clone)";
        // Unity carries out Destroy at the end of the current frame, so this object still exists
        // until then.
        Destroy(gameObject);
    }
}
