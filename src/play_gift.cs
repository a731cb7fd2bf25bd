/*
 * Shows the result popup after an idol receives a gift or feedback from a roommate. Start reads
 * the selected idol's number from its object name and resolves the stage name. When RoomMateType
 * is 0 (a gift), it adds a stat bonus chosen by the selected support item, shows that item's
 * object and counts a pet point; when RoomMateType is 1 to 4 it shows a feedback panel instead.
 * The change_lang methods then fill the visible bubbles with localized lines from
 * text_controll.data, indexed by row and language code. Setcontent_text builds the main message
 * from the StageName, Type_st, SupportPoint and BothFriend values that Start sets.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class play_gift : MonoBehaviour
{
    void Start()
    {
        // Cleared on every Start, so the two-idol message in Setcontent_text appears only when one
        // of the support cases below sets it to 1.
        BothFriend = 0;

        // Splits the selected idol's object name on '/' and keeps the third segment as the idol
        // number; a name such as "a/b/7" gives MyNumber "7". A name with fewer than three segments
        // makes the index throw IndexOutOfRangeException.
        IDOL_Number = IDOLHOME.SelectedIdol_Obj.name.Split('/');
        MyNumber = IDOL_Number[2];

        // A non-empty custom stage name saved for this idol wins; only when it is empty does the
        // code fall back to the per-language default name.
        string checkName4 = PlayerPrefs.GetString("Me_Idol_stagename" + MyNumber);
        if (checkName4.Length > 0)
        {
            StageName = PlayerPrefs.GetString("Me_Idol_stagename" + MyNumber);
        }
        else
        {
            // Each language code "1" to "9" selects a different key suffix. The comparisons are on
            // strings, so any other value matches no branch and StageName keeps whatever it held
            // before.
            if (setting_controll.lang_int == "1")
            {
                StageName = PlayerPrefs.GetString("BCD_N_" + MyNumber + "_stagename_kr");
                
            }

            if (setting_controll.lang_int == "2")
                StageName = PlayerPrefs.GetString("BCD_N_" + MyNumber + "_stagename_eng");

            if (setting_controll.lang_int == "3")
                StageName = PlayerPrefs.GetString("BCD_N_" + MyNumber + "_stagename_port");

            if (setting_controll.lang_int == "4")
                StageName = PlayerPrefs.GetString("BCD_N_" + MyNumber + "_stagename_jp");

            if (setting_controll.lang_int == "5")
                StageName = PlayerPrefs.GetString("BCD_N_" + MyNumber + "_stagename_ch");

            if (setting_controll.lang_int == "6")
                StageName = PlayerPrefs.GetString("BCD_N_" + MyNumber + "_stagename_ch_b");

            if (setting_controll.lang_int == "7")
                StageName = PlayerPrefs.GetString("BCD_N_" + MyNumber + "_stagename_tl");

            if (setting_controll.lang_int == "8")
                StageName = PlayerPrefs.GetString("BCD_N_" + MyNumber + "_stagename_ind");

            if (setting_controll.lang_int == "9")
                StageName = PlayerPrefs.GetString("BCD_N_" + MyNumber + "_stagename_esp");
            
        }

        // Clears the office selection flag so that it does not carry over past this popup.
        if (Select_IdolInOffice.Me_Selected)
            Select_IdolInOffice.Me_Selected = false;

        // The stage-name lookup above used lang_int as it stood when Start began; from here on it
        // is reloaded from PlayerPrefs, so every later text lookup uses the stored language.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // Called before any text_controll.data lookup in this class, including the notification
        // line just below and the change_lang calls at the end of Start.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        notifi_text.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);
        
        // Gift branch. It plays the "yeah" sound, applies the stat bonus, shows the support item
        // and increments the pet counter.
        if (RoomMateType == 0) 
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
            // The bonus is the value stored under the support item's own name, defaulting to 1
            // when that key is absent. The Plus_* methods add this amount to the idol's stat.
            plusPoint = PlayerPrefs.GetInt(IDOLHOME.selectSupport_Name, 1);
            // The 24 support names map to SupportN in blocks of six: co is 0 to 5, cu is 6 to 11,
            // pt is 12 to 17 and s is 18 to 23. The index is block start plus suffix, so sup_pt_3
            // gives 12 + 3 = 15. A name that matches none of them leaves SupportN unchanged and
            // adds no stat.
            if (IDOLHOME.selectSupport_Name == "sup_co_0")
            {
                SupportN = 0;
                Type_st = "COOL";
                Plus_Cool();
                // Only seven items set BothFriend: sup_co_0, sup_co_2, sup_co_4, sup_pt_1,
                // sup_pt_2, sup_s_0 and sup_s_4. These are the cases that get the extra line
                // naming the second idol.
                BothFriend = 1;
            }

            if (IDOLHOME.selectSupport_Name == "sup_co_1")
            {
                SupportN = 1;
                Type_st = "COOL";
                Plus_Cool();
            }

            if (IDOLHOME.selectSupport_Name == "sup_co_2")
            {
                SupportN = 2;
                Type_st = "COOL";
                Plus_Cool();
                BothFriend = 1;
            }

            if (IDOLHOME.selectSupport_Name == "sup_co_3")
            {
                SupportN = 3;
                Type_st = "COOL";
                Plus_Cool();
            }

            if (IDOLHOME.selectSupport_Name == "sup_co_4")
            {
                SupportN = 4;
                Type_st = "COOL";
                Plus_Cool();
                BothFriend = 1;
            }

            if (IDOLHOME.selectSupport_Name == "sup_co_5")
            {
                SupportN = 5;
                Type_st = "COOL";
                Plus_Cool();
            }


            if (IDOLHOME.selectSupport_Name == "sup_cu_0")
            {
                SupportN = 6;
                Type_st = "CUTE";
                Plus_Cute();
            }

            if (IDOLHOME.selectSupport_Name == "sup_cu_1")
            {
                SupportN = 7;
                Type_st = "CUTE";
                Plus_Cute();
            }

            if (IDOLHOME.selectSupport_Name == "sup_cu_2")
            {
                SupportN = 8;
                Type_st = "CUTE";
                Plus_Cute();
            }

            if (IDOLHOME.selectSupport_Name == "sup_cu_3")
            {
                SupportN = 9;
                Type_st = "CUTE";
                Plus_Cute();
            }

            if (IDOLHOME.selectSupport_Name == "sup_cu_4")
            {
                SupportN = 10;
                Type_st = "CUTE";
                Plus_Cute();
            }

            if (IDOLHOME.selectSupport_Name == "sup_cu_5")
            {
                SupportN = 11;
                Type_st = "CUTE";
                Plus_Cute();
            }


            if (IDOLHOME.selectSupport_Name == "sup_pt_0")
            {
                SupportN = 12;
                Type_st = "PRETTY";
                Plus_Pretty();
            }

            if (IDOLHOME.selectSupport_Name == "sup_pt_1")
            {
                SupportN = 13;
                Type_st = "PRETTY";
                Plus_Pretty();
                BothFriend = 1;
            }

            if (IDOLHOME.selectSupport_Name == "sup_pt_2")
            {
                SupportN = 14;
                Type_st = "PRETTY";
                Plus_Pretty();
                BothFriend = 1;
            }

            if (IDOLHOME.selectSupport_Name == "sup_pt_3")
            {
                SupportN = 15;
                Type_st = "PRETTY";
                Plus_Pretty();
            }

            if (IDOLHOME.selectSupport_Name == "sup_pt_4")
            {
                SupportN = 16;
                Type_st = "PRETTY";
                Plus_Pretty();
            }

            if (IDOLHOME.selectSupport_Name == "sup_pt_5")
            {
                SupportN = 17;
                Type_st = "PRETTY";
                Plus_Pretty();
            }


            if (IDOLHOME.selectSupport_Name == "sup_s_0")
            {
                SupportN = 18;
                Type_st = "SEXY";
                Plus_Sexy();
                BothFriend = 1;
            }

            if (IDOLHOME.selectSupport_Name == "sup_s_1")
            {
                SupportN = 19;
                Type_st = "SEXY";
                Plus_Sexy();
            }

            if (IDOLHOME.selectSupport_Name == "sup_s_2")
            {
                SupportN = 20;
                Type_st = "SEXY";
                Plus_Sexy();
            }

            if (IDOLHOME.selectSupport_Name == "sup_s_3")
            {
                SupportN = 21;
                Type_st = "SEXY";
                Plus_Sexy();
            }

            if (IDOLHOME.selectSupport_Name == "sup_s_4")
            {
                SupportN = 22;
                Type_st = "SEXY";
                Plus_Sexy();
                BothFriend = 1;
            }

            if (IDOLHOME.selectSupport_Name == "sup_s_5")
            {
                SupportN = 23;
                Type_st = "SEXY";
                Plus_Sexy();
            }

            // Reads the same PlayerPrefs key as plusPoint. This value is the number shown after
            // the "+" in Setcontent_text.
            SupportPoint = PlayerPrefs.GetInt(IDOLHOME.selectSupport_Name, 0);
            // SupportObj is indexed by the SupportN set above, so it needs at least 24 entries to
            // cover every support name. Activating the object here also makes it findable by the
            // GameObject.Find checks in change_lang_1 and change_lang_2.
            SupportObj[SupportN].SetActive(true);
            // Counts one pet point under PetPoint_6 each time a gift popup starts, regardless of
            // which support item was used.
            int petpoint = PlayerPrefs.GetInt("PetPoint_6", 0);
            petpoint += 1;
            PlayerPrefs.SetInt("PetPoint_6", petpoint);
        }
        
        // RoomMateType 1 shows the first feedback panel, which change_lang_2 finds by the name
        // feedback_0. Any value outside 0 to 4 activates nothing and plays no sound.
        if (RoomMateType == 1)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
            Feedback[0].SetActive(true);
	    }

        // Types 2, 3 and 4 share the second feedback panel, which change_lang_2 finds by the name
        // feedback_1.
        if (RoomMateType >= 2 && RoomMateType <= 4)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
            Feedback[1].SetActive(true);
        }
        
        // Runs after the activations above because GameObject.Find returns only active objects.
        // The text-filling blocks therefore fire only for the support item or panel that was just
        // shown.
        change_lang_1();
        change_lang_2();
        
    }

    public void Setcontent_text()
    {
        // With exactly one idol in the current group there is no second idol to name, so the
        // two-idol line is suppressed even if Start set BothFriend.
        int Num = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (Num == 1)
        {
            BothFriend = 0;
        }

        if (RoomMateType == 0)
        {

            if (BothFriend == 1)
            {
                // Builds two lines. The first is the stage name, row 549 text and the type,
                // followed by "+" with the support points and row 727. The second is the stage
                // name with rows 1035, 1032 and 1595 around Play_gift_Idol.SecondIdolStageName.
                // For a COOL item worth 3, the first line reads roughly "StageName…COOL +3…".
                content_text.text = string.Format("{0} +{1}\n{2}", StageName + text_controll.data[549][setting_controll.lang_int] + " " + Type_st, SupportPoint + text_controll.data[727][setting_controll.lang_int].ToString(), StageName + text_controll.data[1035][setting_controll.lang_int] + " " + Play_gift_Idol.SecondIdolStageName + text_controll.data[1032][setting_controll.lang_int] + " " + text_controll.data[1595][setting_controll.lang_int]);
            }
            else
            {
                // Single-line form of the same message, with no mention of a second idol.
                content_text.text = string.Format("{0} +{1}", StageName + text_controll.data[549][setting_controll.lang_int] + " " + Type_st, SupportPoint + text_controll.data[727][setting_controll.lang_int].ToString());
            }

        
        }

        // For feedback types, Random.Range with int bounds excludes the maximum, so T_feed is 0 or
        // 1. That value picks row 1604 or 1605 as the first line, and row 1606 always follows it.
        if (RoomMateType >= 1 && RoomMateType <= 4)
        {
            int T_feed = Random.Range(0, 2);
            if (T_feed == 0) 
            {
                content_text.text = string.Format("{0}\n{1}", text_controll.data[1604][setting_controll.lang_int], text_controll.data[1606][setting_controll.lang_int]);
            }
            if (T_feed == 1) 
            {
                content_text.text = string.Format("{0}\n{1}", text_controll.data[1605][setting_controll.lang_int], text_controll.data[1606][setting_controll.lang_int]);
            }
        }

    }

    public void Plus_Cool()
    {
        // The stat is stored as a string and round-trips through int.Parse. If the key is missing,
        // GetString returns an empty string and int.Parse throws FormatException. Example: "12"
        // with plusPoint 3 is written back as "15".
        string displayname = PlayerPrefs.GetString("Char_N_" + MyNumber + "_cool");
        int count = int.Parse(displayname);
        count += plusPoint;
        PlayerPrefs.SetString("Char_N_" + MyNumber + "_cool", (count).ToString()); 
    }

    public void Plus_Cute()
    {
        // Same read, add and write pattern as Plus_Cool, applied to the cute stat key.
        string displayname = PlayerPrefs.GetString("Char_N_" + MyNumber + "_cute");
        int count = int.Parse(displayname);
        count += plusPoint;
        PlayerPrefs.SetString("Char_N_" + MyNumber + "_cute", (count).ToString()); 
    }

    public void Plus_Pretty()
    {
        // Same read, add and write pattern as Plus_Cool, applied to the pretty stat key.
        string displayname = PlayerPrefs.GetString("Char_N_" + MyNumber + "_pretty");
        int count = int.Parse(displayname);
        count += plusPoint;
        PlayerPrefs.SetString("Char_N_" + MyNumber + "_pretty", (count).ToString()); 
    }

    public void Plus_Sexy()
    {
        // Same read, add and write pattern as Plus_Cool, applied to the sexy stat key.
        string displayname = PlayerPrefs.GetString("Char_N_" + MyNumber + "_sexy");
        int count = int.Parse(displayname);
        count += plusPoint;
        PlayerPrefs.SetString("Char_N_" + MyNumber + "_sexy", (count).ToString()); 
    }



    /// <summary>
    /// Fills the single-text bubbles of the support objects. Each block runs only if
    /// GameObject.Find locates the named object, which means it must be active.
    /// </summary>
    public void change_lang_1()
    {
        bool TF = true;
        // One random pick, 0 or 1, is shared by every block in this method, so all bubbles it
        // fills use the same variant.
        int T = Random.Range(0, 2);

        if (GameObject.Find("sup_co_1"))
        {
            if (T == 0) 
            {
                sup_co_1_text.text = string.Format("{0}", text_controll.data[1534][setting_controll.lang_int]);
            }
            if (T == 1) 
            {
                sup_co_1_text.text = string.Format("{0}", text_controll.data[1535][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_co_5"))
        {
            if (T == 0)
            {
                sup_co_5_text.text = string.Format("{0}", text_controll.data[1544][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_co_5_text.text = string.Format("{0}", text_controll.data[1545][setting_controll.lang_int]);
            }
        }

        // Each Find result is converted to bool through Unity's object-to-bool conversion and
        // compared with TF. The non-short-circuit "|" evaluates all five lookups. If any of
        // sup_cu_0 to sup_cu_4 is active, all four listed text fields are written, not just the
        // field of the item that matched.
        if ((GameObject.Find("sup_cu_0") == TF) | (GameObject.Find("sup_cu_1") == TF) | (GameObject.Find("sup_cu_2") == TF) | (GameObject.Find("sup_cu_3") == TF) | (GameObject.Find("sup_cu_4") == TF))
        {
            if (T == 0)
            {
                sup_cu_0_text.text = string.Format("{0}", text_controll.data[1546][setting_controll.lang_int]);
                up_cu_1_text.text = string.Format("{0}", text_controll.data[1546][setting_controll.lang_int]);
                up_cu_2_text.text = string.Format("{0}", text_controll.data[1546][setting_controll.lang_int]);
                up_cu_3_text.text = string.Format("{0}", text_controll.data[1546][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_cu_0_text.text = string.Format("{0}", text_controll.data[1547][setting_controll.lang_int]);
                up_cu_1_text.text = string.Format("{0}", text_controll.data[1547][setting_controll.lang_int]);
                up_cu_2_text.text = string.Format("{0}", text_controll.data[1547][setting_controll.lang_int]);
                up_cu_3_text.text = string.Format("{0}", text_controll.data[1547][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_cu_5"))
        {
            if (T == 0)
            {
                up_cu_5_text.text = string.Format("{0}", text_controll.data[1548][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                up_cu_5_text.text = string.Format("{0}", text_controll.data[1549][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_pt_0"))
        {
            if (T == 0)
            {
                sup_pt_0_text.text = string.Format("{0}", text_controll.data[1550][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_pt_0_text.text = string.Format("{0}", text_controll.data[1551][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_pt_1"))
        {
            if (T == 0)
            {
                sup_pt_1_text.text = string.Format("{0}", text_controll.data[1552][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                // For T = 1 this bubble uses row 1548, the same row that sup_cu_5 shows for T = 0.
                // Several pt and s items below reuse rows 1552 and 1548 in the same way.
                sup_pt_1_text.text = string.Format("{0}", text_controll.data[1548][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_pt_2"))
        {
            if (T == 0)
            {
                sup_pt_2_text.text = string.Format("{0}", text_controll.data[1552][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_pt_2_text.text = string.Format("{0}", text_controll.data[1548][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_pt_3"))
        {
            if (T == 0)
            {
                sup_pt_3_text.text = string.Format("{0}", text_controll.data[1553][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                // The second variant here uses row 1533, a row that change_lang_2 also uses for
                // sup_co_0 and sup_s_4.
                sup_pt_3_text.text = string.Format("{0}", text_controll.data[1533][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_pt_4"))
        {
            if (T == 0)
            {
                sup_pt_4_text.text = string.Format("{0}", text_controll.data[1554][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_pt_4_text.text = string.Format("{0}", text_controll.data[1555][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_pt_5"))
        {
            if (T == 0)
            {
                sup_pt_5_text.text = string.Format("{0}", text_controll.data[1556][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_pt_5_text.text = string.Format("{0}", text_controll.data[1557][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_s_0"))
        {
            if (T == 0)
            {
                sup_s_0_text.text = string.Format("{0}", text_controll.data[1552][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_s_0_text.text = string.Format("{0}", text_controll.data[1548][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_s_1"))
        {
            if (T == 0)
            {
                sup_s_1_text.text = string.Format("{0}", text_controll.data[1552][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_s_1_text.text = string.Format("{0}", text_controll.data[1548][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_s_2"))
        {
            if (T == 0)
            {
                sup_s_2_text.text = string.Format("{0}", text_controll.data[1558][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_s_2_text.text = string.Format("{0}", text_controll.data[1559][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_s_3"))
        {
            if (T == 0)
            {
                sup_s_3_text.text = string.Format("{0}", text_controll.data[1560][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_s_3_text.text = string.Format("{0}", text_controll.data[1561][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_s_5"))
        {
            if (T == 0)
            {
                sup_s_5_text.text = string.Format("{0}", text_controll.data[1562][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_s_5_text.text = string.Format("{0}", text_controll.data[1555][setting_controll.lang_int]);
            }
        }
    }

    /// <summary>
    /// Fills the bubbles that have two text fields, plus the two feedback panels. It draws its own
    /// T, separate from change_lang_1, so the two methods can pick different variants.
    /// </summary>
    public void change_lang_2()
    {
        int T = Random.Range(0, 2);

        if (GameObject.Find("sup_co_0"))
        {
            if (T == 0) 
            {
                sup_co_0_text1.text = string.Format("{0}", text_controll.data[1531][setting_controll.lang_int]);
                sup_co_0_text2.text = string.Format("{0}", text_controll.data[1530][setting_controll.lang_int]);
            }
            if (T == 1) 
            {
                sup_co_0_text1.text = string.Format("{0}", text_controll.data[1533][setting_controll.lang_int]);
                sup_co_0_text2.text = string.Format("{0}", text_controll.data[1532][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_co_2"))
        {
            if (T == 0)
            {
                sup_co_2_text1.text = string.Format("{0}", text_controll.data[1536][setting_controll.lang_int]);
                sup_co_2_text2.text = string.Format("{0}", text_controll.data[1537][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_co_2_text1.text = string.Format("{0}", text_controll.data[1538][setting_controll.lang_int]);
                sup_co_2_text2.text = string.Format("{0}", text_controll.data[1539][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_co_3"))
        {
            if (T == 0)
            {
                sup_co_3_text1.text = string.Format("{0}", text_controll.data[1535][setting_controll.lang_int]);
                // The second line of this bubble is a fixed literal rather than a table row, so it
                // is identical in every language and in both variants.
                sup_co_3_text2.text = string.Format("LALALA");
            }
            if (T == 1)
            {
                sup_co_3_text1.text = string.Format("{0}", text_controll.data[1534][setting_controll.lang_int]);
                sup_co_3_text2.text = string.Format("LALALA");
            }
        }

        if (GameObject.Find("sup_co_4"))
        {
            if (T == 0)
            {
                sup_co_4_text1.text = string.Format("{0}", text_controll.data[1540][setting_controll.lang_int]);
                sup_co_4_text2.text = string.Format("{0}", text_controll.data[1541][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_co_4_text1.text = string.Format("{0}", text_controll.data[1542][setting_controll.lang_int]);
                sup_co_4_text2.text = string.Format("{0}", text_controll.data[1543][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("sup_s_4"))
        {
            if (T == 0)
            {
                sup_s_4_text1.text = string.Format("{0}", text_controll.data[1538][setting_controll.lang_int]);
                sup_s_4_text2.text = string.Format("{0}", text_controll.data[1532][setting_controll.lang_int]);
            }
            if (T == 1)
            {
                sup_s_4_text1.text = string.Format("{0}", text_controll.data[1533][setting_controll.lang_int]);
                sup_s_4_text2.text = string.Format("{0}", text_controll.data[1541][setting_controll.lang_int]);
            }
        }

        if (GameObject.Find("feedback_0"))
        {  
            // Random.Range(0, 4) gives 0 to 3. Text1 takes row 1596 + T_feed and text2 takes row
            // 1591 + T_feed; for example, T_feed 2 shows rows 1598 and 1593.
            int T_feed = Random.Range(0, 4);
            if (T_feed == 0) 
            {
                feedback_0_text1.text = string.Format("{0}", text_controll.data[1596][setting_controll.lang_int]);
                feedback_0_text2.text = string.Format("{0}", text_controll.data[1591][setting_controll.lang_int]);
            }
            if (T_feed == 1) 
            {
                feedback_0_text1.text = string.Format("{0}", text_controll.data[1597][setting_controll.lang_int]);
                feedback_0_text2.text = string.Format("{0}", text_controll.data[1592][setting_controll.lang_int]);
            }
            if (T_feed == 2) 
            {
                feedback_0_text1.text = string.Format("{0}", text_controll.data[1598][setting_controll.lang_int]);
                feedback_0_text2.text = string.Format("{0}", text_controll.data[1593][setting_controll.lang_int]);
            }
            if (T_feed == 3) 
            {
                feedback_0_text1.text = string.Format("{0}", text_controll.data[1599][setting_controll.lang_int]);
                feedback_0_text2.text = string.Format("{0}", text_controll.data[1594][setting_controll.lang_int]);
            }
        }


        if (GameObject.Find("feedback_1"))
        {  
            // Uses the same first-line rows 1596 to 1599 as feedback_0, but the second line comes
            // from 1600 + T_feed, so T_feed 3 shows rows 1599 and 1603.
            int T_feed = Random.Range(0, 4);
            if (T_feed == 0) 
            {
                feedback_1_text1.text = string.Format("{0}", text_controll.data[1596][setting_controll.lang_int]);
                feedback_1_text2.text = string.Format("{0}", text_controll.data[1600][setting_controll.lang_int]);
            }
            if (T_feed == 1) 
            {
                feedback_1_text1.text = string.Format("{0}", text_controll.data[1597][setting_controll.lang_int]);
                feedback_1_text2.text = string.Format("{0}", text_controll.data[1601][setting_controll.lang_int]);
            }
            if (T_feed == 2) 
            {
                feedback_1_text1.text = string.Format("{0}", text_controll.data[1598][setting_controll.lang_int]);
                feedback_1_text2.text = string.Format("{0}", text_controll.data[1602][setting_controll.lang_int]);
            }
            if (T_feed == 3) 
            {
                feedback_1_text1.text = string.Format("{0}", text_controll.data[1599][setting_controll.lang_int]);
                feedback_1_text2.text = string.Format("{0}", text_controll.data[1603][setting_controll.lang_int]);
            }
        }
    }

    public void btn_exit()
    {
        // Resets both selectors to 0, the value Start treats as the gift branch. Unity's Destroy
        // then removes this popup at the end of the current frame rather than immediately.
        SupportN = 0;
        RoomMateType = 0;
        Destroy(gameObject);
    }
}
