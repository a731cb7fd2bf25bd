/*
 * Builds the scenes for numbered events 0 to 18 of this MonoBehaviour. Each event_N method fills
 * the on-screen texts, background sprites and effects. Most events have a matching event_N_No
 * method for the refusal outcome, which changes saved stats and rewrites the texts. All text comes
 * from text_controll.data, indexed by a fixed row number and then by the string language key
 * setting_controll.lang_int. Saved stats are PlayerPrefs entries: fan counts are stored as strings
 * under "Char_N_<id>_fan", and passion as floats under "Me_Idol_Passion_<id>". The idol id comes
 * from EventNumber_st, or from setIdolsinOffice.Idol_Numbers for group events.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Event:MonoBehaviour{
   
   /// <summary>
   /// Shows the idol's line (row 932), the offer text and the price, on background "_127". Content
   /// rows 922 and 923 are shared with events 1 to 3, which differ only in the talk row.
   /// </summary>
   public void event_0()    {
         Idol_talk_t.text = string.Format("{0}",text_controll.data[932][setting_controll.lang_int]);
        // EventIdol_Name is placed directly before row 922 with no space, so any spacing has to
        // come from the row text itself.
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name,text_controll.data[922][setting_controll.lang_int],text_controll.data[923][setting_controll.lang_int]);
        // The n0 format adds group separators and drops decimals using the current culture, so
        // 1234567 shows as "1,234,567" under an English culture.
        Price_t.text = string.Format("{0:n0}", Price_alone);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127");

    }
   /// <summary>
   /// The refusal for event 0 calls Expulsion first, then shows refusal rows 933 and 924. Unlike
   /// event_2_No, it does not set SayNo.
   /// </summary>
   public void event_0_No(){
        Expulsion();
        Idol_talk_t.text = string.Format("{0}", text_controll.data[933][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}",EventIdol_Name,text_controll.data[924][setting_controll.lang_int]);

    }
     /// <summary>
     /// Same layout as event_0; only the idol's line (row 934) differs.
     /// </summary>
     public void event_1()    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[934][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name,text_controll.data[922][setting_controll.lang_int],text_controll.data[923][setting_controll.lang_int]);
        Price_t.text = string.Format("{0:n0}", Price_alone);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127");
    }
   /// <summary>
   /// Same as event_0_No, including leaving SayNo untouched.
   /// </summary>
   public void event_1_No(){
        Expulsion();
        Idol_talk_t.text = string.Format("{0}", text_controll.data[933][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}",EventIdol_Name,text_controll.data[924][setting_controll.lang_int]);
    }
    /// <summary>
    /// Same layout as event_0 with talk row 935.
    /// </summary>
    public void event_2()    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[935][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name,text_controll.data[922][setting_controll.lang_int],text_controll.data[923][setting_controll.lang_int]);
        Price_t.text = string.Format("{0:n0}", Price_alone);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127");
    }
   /// <summary>
   /// Matches event_1_No, but also raises SayNo.
   /// </summary>
   public void event_2_No(){
        Expulsion();
        Idol_talk_t.text = string.Format("{0}", text_controll.data[933][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}",EventIdol_Name,text_controll.data[924][setting_controll.lang_int]);
        SayNo = true;
    }
    /// <summary>
    /// Same layout as event_0 with talk row 936.
    /// </summary>
    public void event_3()    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[936][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name,text_controll.data[922][setting_controll.lang_int],text_controll.data[923][setting_controll.lang_int]);
        Price_t.text = string.Format("{0:n0}", Price_alone);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127");
    }
   /// <summary>
   /// Uses talk row 937 instead of 933 and raises SayNo.
   /// </summary>
   public void event_3_No(){
        Expulsion();
        Idol_talk_t.text = string.Format("{0}", text_controll.data[937][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}",EventIdol_Name,text_controll.data[924][setting_controll.lang_int]);
        SayNo = true;
    }
    /// <summary>
    /// The first event using the "_127_1" background and content rows 925 and 946. Row 946 is then
    /// reused as the second content line by most later events.
    /// </summary>
    public void event_4()    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[938][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name,text_controll.data[925][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        Price_t.text = string.Format("{0:n0}", Price_alone);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_1");
    }
   /// <summary>
   /// Expulsion, then the refusal texts and SayNo. Unlike the earlier refusals, the idol's head
   /// image is tinted.
   /// </summary>
   public void event_4_No(){
        Expulsion();
        Idol_talk_t.text = string.Format("{0}", text_controll.data[939][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}",EventIdol_Name,text_controll.data[924][setting_controll.lang_int]);
        SayNo = true;
        // An Image color multiplies the sprite's colors, so (255,182,182,255) keeps red and lowers
        // green and blue, giving a reddish tint at full opacity. event_9 applies the same tint.
        idol_head.GetComponent<Image>().color = new Color32(255,182,182,255);
    }
    /// <summary>
    /// Spawns one flash_effect prefab instance at a random spot under the object named "BG_panel".
    /// event_5 calls it repeatedly through InvokeRepeating.
    /// </summary>
    public void flash_effect_drop(){

                // Random.Range with float arguments includes both ends, so x falls in [-200, 241]
                // and y in [-200, -30], always in the lower part of the panel's local space.
                float _SpawnOffsetx = Random.Range(-200f, 241f);
                float _SpawnOffsety = Random.Range(-200f, -30f); 
                // _child2 holds the loaded prefab asset itself, not a scene instance. It is read
                // only to copy the prefab's scale.
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/flash_effect");
                // Each call overwrites Main_controll._child, so that static field only ever refers
                // to the most recent flash.
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/flash_effect"));
                // GameObject.Find searches active objects by name on every call. If no active
                // "BG_panel" exists it returns null, and the next call throws.
                Main_controll._child.transform.SetParent(GameObject.Find("BG_panel").transform);
                Main_controll._child.transform.localPosition = new Vector3(_SpawnOffsetx, _SpawnOffsety, 0); // 시작 위치 조정
                // SetParent keeps the world transform by default, which can change localScale
                // under a scaled parent. Copying the prefab's scale afterwards restores its
                // authored size.
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

    }
    public void event_5()    {
    
                // Unity calls flash_effect_drop by its name every 0.2 seconds, starting
                // immediately, until the invoke is cancelled. Renaming that method breaks this
                // without a compile error.
                InvokeRepeating("flash_effect_drop",0f, 0.2f/* this is you delay time */);

        Idol_talk_t.text = string.Format("{0}", text_controll.data[940][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name,text_controll.data[926][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        money_text();
        // Uses the "_127_2" background, while the flash effects keep spawning over it.
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_2");
    }
   /// <summary>
   /// Lowers the event idol's saved fan count by 3%, then shows the result and activates the tear
   /// object for this event type.
   /// </summary>
   public void event_5_No(){
        // The fan count is kept as a string. float.Parse throws a FormatException if the stored
        // text is not a number.
        string _fan = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
      // Parsing to float keeps only about seven significant digits, and the long cast truncates
      // toward zero. For example, "200" becomes 200 × 0.97f = 194, and "1001" becomes 970.97,
      // stored as 970.
      long fans = (long)(float.Parse(_fan) * 0.97f);

      // Products above 900000000000000000 are stored as exactly that value, which caps the count.
      if (fans > 900000000000000000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else if (fans < -10000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else
      {
        // In range, the reduced count is written back as a plain integer string.
        PlayerPrefs.SetString("Char_N_" + EventNumber_st +"_fan", fans.ToString());
      }


        Idol_talk_t.text = string.Format("{0}", text_controll.data[921][setting_controll.lang_int]);
        // The "-3%" is literal text; it matches the 0.97f factor only because both are written by
        // hand.
        Content_t.text = string.Format("{0}{1} : -3%\n\n{2} ",EventIdol_Name,text_controll.data[860][setting_controll.lang_int],text_controll.data[947][setting_controll.lang_int]);
        // EventType indexes the tears array, so it must be a valid index into it or this throws.
        tears[EventType].SetActive(true);
    }
    /// <summary>
    /// Only the content text changes here. Rows 927 and 946 are joined with no line break, unlike
    /// most events.
    /// </summary>
    public void event_6()    {
        Content_t.text = string.Format("{0}{1}{2}", EventIdol_Name,text_controll.data[927][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        money_text();
    }
   /// <summary>
   /// The same 3% fan cut as event_5_No, with refusal row 942. This method also raises SayNo and
   /// shows the tears.
   /// </summary>
   public void event_6_No(){
        string _fan = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
      long fans = (long)(float.Parse(_fan) * 0.97f);

      if (fans > 900000000000000000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else if (fans < -10000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st +"_fan", fans.ToString());
      }

        Content_t.text = string.Format("{0}{1} : -3%\n\n{2} ",EventIdol_Name,text_controll.data[860][setting_controll.lang_int],text_controll.data[942][setting_controll.lang_int]); 
        SayNo = true;
        tears[EventType].SetActive(true);

    }
    /// <summary>
    /// A group event: it writes to Content_t_3 and Group_talk_t instead of the single-idol fields,
    /// and shows no idol name.
    /// </summary>
    public void event_7()    {
        Content_t_3.text = string.Format("{0}{1}", text_controll.data[928][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        money_text();
        Group_talk_t.text = string.Format("{0}", text_controll.data[1087][setting_controll.lang_int]);
        }
   public void event_7_No(){
        // Applies the 3% fan cut to each of the first NumofIdols idols. Idol_Numbers must hold at
        // least that many entries, or indexing throws.
        for(int i=0; i<NumofIdols; ++i)
        {
            string _Idol_N = setIdolsinOffice.Idol_Numbers[i];
            string _fan = PlayerPrefs.GetString("Char_N_" + _Idol_N + "_fan");
            long fans = (long)(float.Parse(_fan) * 0.97f);

            if (fans > 900000000000000000L)
            {
                PlayerPrefs.SetString("Char_N_" + _Idol_N + "_fan", "900000000000000000");
            }
            else if (fans < -10000L)
            {
                PlayerPrefs.SetString("Char_N_" + _Idol_N + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + _Idol_N + "_fan", fans.ToString());
            }
        }

        // GroupName replaces EventIdol_Name because the cut applies to the whole group.
        Content_t_3.text = string.Format("{0}{1} : -3%\n\n{2} ", GroupName,text_controll.data[860][setting_controll.lang_int],text_controll.data[943][setting_controll.lang_int]);
        Group_talk_t.text = string.Format("{0}", text_controll.data[1088][setting_controll.lang_int]);

    }
    /// <summary>
    /// Changes the idol's look. The special clothing is hidden, the outfit and both legs get
    /// gendered sprites, the cigarette object is shown, and the hair is made invisible.
    /// </summary>
    public void event_8()    {
        SpClo.gameObject.SetActive(false);
        // The gender flag is read per group, keyed by IdolGroup.NowGroup_N, not per idol.
        string Gender_check = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        // Only "m" and "f" are matched. Any other stored value, including a missing key, leaves
        // the clothes and leg sprites as they were.
        if (Gender_check == "m")
        {
        clo_change.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_s_1_a");
        leg_change1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_s_1_d");
        leg_change2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_s_1_d");
        }
        if (Gender_check == "f")
        {
        clo_change.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a");
        leg_change1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
        leg_change2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
        }
        cigarette.SetActive(true);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_5");
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1089][setting_controll.lang_int]);
        // Alpha 0 makes the hair image fully transparent, so the RGB values have no visible
        // effect.
        SpHair.GetComponent<Image>().color = new Color32(0,0,255,0);
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name,text_controll.data[929][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]); 
        money_text();
    }
   /// <summary>
   /// The 3% fan cut for event 8, with refusal row 864. Unlike event_6_No, it does not raise SayNo
   /// or show tears.
   /// </summary>
   public void event_8_No(){
        string _fan = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
      long fans = (long)(float.Parse(_fan) * 0.97f);

      if (fans > 900000000000000000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else if (fans < -10000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st +"_fan", fans.ToString());
      }

        Content_t.text = string.Format("{0}{1} : -3%\n\n{2} ",EventIdol_Name,text_controll.data[860][setting_controll.lang_int],text_controll.data[864][setting_controll.lang_int]); 
    }
    /// <summary>
    /// Uses background "_127_1" and the same reddish head tint as event_4_No.
    /// </summary>
    public void event_9()    {
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_1");
        Idol_talk_t.text = string.Format("{0}", text_controll.data[859][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name,text_controll.data[930][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        money_text();
        idol_head.GetComponent<Image>().color = new Color32(255,182,182,255);
    }
   /// <summary>
   /// The 3% fan cut, then refusal row 944. The idol's line is switched to row 1089, the same line
   /// event_8 shows.
   /// </summary>
   public void event_9_No(){
        string _fan = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
      long fans = (long)(float.Parse(_fan) * 0.97f);

      if (fans > 900000000000000000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else if (fans < -10000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st +"_fan", fans.ToString());
      }

        Content_t.text = string.Format("{0}{1} : -3%\n\n{2} ",EventIdol_Name,text_controll.data[860][setting_controll.lang_int],text_controll.data[944][setting_controll.lang_int]);
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1089][setting_controll.lang_int]);


    }
    /// <summary>
    /// Only the content text and money_text; no talk line or background change.
    /// </summary>
    public void event_10(){
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name,text_controll.data[931][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        money_text();
    }
    /// <summary>
    /// The 3% fan cut with refusal row 945. This method raises SayNo.
    /// </summary>
    public void event_10_No(){
        string _fan = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
      long fans = (long)(float.Parse(_fan) * 0.97f);

      if (fans > 900000000000000000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else if (fans < -10000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st +"_fan", fans.ToString());
      }

        Content_t.text = string.Format("{0}{1} : -3%\n\n{2} ",EventIdol_Name,text_controll.data[860][setting_controll.lang_int],text_controll.data[945][setting_controll.lang_int]); 
        SayNo = true;
    }
    /// <summary>
    /// The same pattern as event_10, with content row 948.
    /// </summary>
    public void event_11(){

         Content_t.text = string.Format("{0}{1}\n{2}",EventIdol_Name,text_controll.data[948][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        money_text();
    }
    /// <summary>
    /// The 3% fan cut with refusal row 891.
    /// </summary>
    public void event_11_No(){
                string _fan = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
      long fans = (long)(float.Parse(_fan) * 0.97f);

      if (fans > 900000000000000000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else if (fans < -10000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st +"_fan", fans.ToString());
      }

        Content_t.text = string.Format("{0}{1} : -3%\n\n{2} ",EventIdol_Name,text_controll.data[860][setting_controll.lang_int],text_controll.data[891][setting_controll.lang_int]); 

    }
    /// <summary>
    /// The same pattern as event_10, with content row 949.
    /// </summary>
    public void event_12(){
         Content_t.text = string.Format("{0}{1}\n{2}",EventIdol_Name,text_controll.data[949][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        money_text();
    }
    /// <summary>
    /// The 3% fan cut with refusal row 950.
    /// </summary>
    public void event_12_No(){
                    string _fan = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
      long fans = (long)(float.Parse(_fan) * 0.97f);

      if (fans > 900000000000000000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else if (fans < -10000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st +"_fan", fans.ToString());
      }

        Content_t.text = string.Format("{0}{1} : -3%\n\n{2} ",EventIdol_Name,text_controll.data[860][setting_controll.lang_int],text_controll.data[950][setting_controll.lang_int]); 

    }
    /// <summary>
    /// Unlike most events, the second content row is 952 rather than 946, and the idol's line (row
    /// 986) is set after money_text.
    /// </summary>
    public void event_13(){
         Content_t.text = string.Format("{0}{1}\n{2}",EventIdol_Name,text_controll.data[951][setting_controll.lang_int],text_controll.data[952][setting_controll.lang_int]);
        money_text();
        Idol_talk_t.text = string.Format("{0}", text_controll.data[986][setting_controll.lang_int]);
    }
    /// <summary>
    /// Lowers passion for each of the first NumofIdols idols, not only the event idol.
    /// PlayerPrefs.GetFloat returns 0 for an idol with no saved passion, which stays 0.
    /// </summary>
    public void event_13_No(){
        for(int i = 0; i < NumofIdols; ++i)
        {
            string _Idol_N = setIdolsinOffice.Idol_Numbers[i];
            float Idol_Passion = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_N);

            // The stored passion becomes 80% of its previous value. For example, 50 becomes 40. A
            // zero or negative product is stored as 0, so a negative passion is never kept.
            if (Idol_Passion*0.8f <= 0)
            {
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_N, 0);
            }
            else
            {
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_N, Idol_Passion * 0.8f);
            }
        }

         // The -20% in this text is a literal string shown with GroupName. The applied factor is
         // the 0.8f above.
         Content_t.text = string.Format("{0}{1} : -20%\n\n{2} ",GroupName,text_controll.data[863][setting_controll.lang_int],text_controll.data[953][setting_controll.lang_int]);

    }
    /// <summary>
    /// A manager event. It writes Manager_talk_t instead of Idol_talk_t and activates the BBADDA
    /// object.
    /// </summary>
    public void event_14()
     {
        Manager_talk_t.text = string.Format("{0}", text_controll.data[954][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}",EventIdol_Name,text_controll.data[955][setting_controll.lang_int],text_controll.data[956][setting_controll.lang_int]);
        money_text();
        BBADDA.SetActive(true);
     }

    /// <summary>
    /// The 3% fan cut. Both the manager line and the content are rewritten, with refusal row 945 as
    /// in event_10_No.
    /// </summary>
    public void event_14_No()
     {
        string _fan = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
      long fans = (long)(float.Parse(_fan) * 0.97f);

      if (fans > 900000000000000000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else if (fans < -10000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st +"_fan", fans.ToString());
      }
        Manager_talk_t.text = string.Format("{0}", text_controll.data[957][setting_controll.lang_int]);
        // This text uses a single line break after "-3%", where most refusals use two.
        Content_t.text = string.Format("{0}{1} : -3%\n{2} ",EventIdol_Name,text_controll.data[860][setting_controll.lang_int],text_controll.data[945][setting_controll.lang_int]);

     }

    /// <summary>
    /// Shows tears already in the setup, not only after refusal, on the base "_127" background.
    /// </summary>
    public void event_15(){
        Idol_talk_t.text = string.Format("{0}", text_controll.data[958][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}",EventIdol_Name,text_controll.data[959][setting_controll.lang_int],text_controll.data[960][setting_controll.lang_int]);
        money_text();
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127");
        tears[EventType].SetActive(true);
    }
     /// <summary>
     /// Subtracts a flat 10 passion from the event idol instead of a percentage. For example, 25
     /// becomes 15, and 7 would give -3, so it is stored as 0.
     /// </summary>
     public void event_15_No(){
        float Idol_Passion = PlayerPrefs.GetFloat("Me_Idol_Passion_" + EventNumber_st);
        // A zero or negative result is stored as 0, so passion never goes negative.
        if (Idol_Passion - 10 <= 0)
        {
            PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, 0);
        }
        else
        {
            PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, Idol_Passion - 10);
        }

        Idol_talk_t.text = string.Format("{0}", text_controll.data[961][setting_controll.lang_int]);
        // The "-10" shown here is literal text matching the subtraction above.
        Content_t.text = string.Format("{0}{1} : -10\n{2} ",EventIdol_Name,text_controll.data[863][setting_controll.lang_int],text_controll.data[962][setting_controll.lang_int]);
        tears[EventType].SetActive(true);
         
         SayNo = true;
     }
    /// <summary>
    /// An SNS event. SNS_i picks one of three backgrounds for BG_panl2, and SNSname is inserted
    /// into the content text.
    /// </summary>
    public void event_16()    {
        // Only 0, 1 and 2 are handled. Any other SNS_i leaves BG_panl2's sprite unchanged.
        if(SNS_i == 0)
        {
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_6");
        }
        if(SNS_i == 1)
        {
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_7");
        }
        if(SNS_i == 2)
        {
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_8");
        
        }
        Content_t.text = string.Format("{0}{1} {2}{3}\n{4}", EventIdol_Name,text_controll.data[963][setting_controll.lang_int],SNSname,text_controll.data[964][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        // For language key "3" the text set just above is replaced. The phrase row comes first,
        // then the name joined by the literal " no ", then SNSname.
        if(setting_controll.lang_int == "3")
        {
        Content_t.text = string.Format("{0}{1} no {2}{3}\n{4}",text_controll.data[963][setting_controll.lang_int], EventIdol_Name,SNSname,text_controll.data[964][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        }
        money_text();
    }
   /// <summary>
   /// The 3% fan cut with refusal row 970, which is shared with event_17_No.
   /// </summary>
   public void event_16_No(){
        string _fan = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
      long fans = (long)(float.Parse(_fan) * 0.97f);
        
      if (fans > 900000000000000000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else if (fans < -10000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st +"_fan", fans.ToString());
      }

        Content_t.text = string.Format("{0}{1} : -3%\n{2}",EventIdol_Name,text_controll.data[860][setting_controll.lang_int],text_controll.data[970][setting_controll.lang_int]);

    }

    /// <summary>
    /// The same structure as event_16, with phrase rows 965 and 966.
    /// </summary>
    public void event_17(){
        if(SNS_i == 0)
        {
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_6");
        }
        if(SNS_i == 1)
        {
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_7");
        }
        if(SNS_i == 2)
        {
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_8");
        
        }
        Content_t.text = string.Format("{0}{1} {2}{3}\n{4}", EventIdol_Name,text_controll.data[965][setting_controll.lang_int],SNSname,text_controll.data[966][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        // For language key "3" the name is joined with the literal " na " here instead of " no ".
        if(setting_controll.lang_int == "3")
        {
        Content_t.text = string.Format("{0}{1} na {2}{3}\n{4}",text_controll.data[965][setting_controll.lang_int], EventIdol_Name,SNSname,text_controll.data[966][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        }
        money_text();
    }
    /// <summary>
    /// The same 3% fan cut and refusal text as event_16_No.
    /// </summary>
    public void event_17_No(){
        string _fan = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
      long fans = (long)(float.Parse(_fan) * 0.97f);

      if (fans > 900000000000000000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else if (fans < -10000L)
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
      }
      else
      {
        PlayerPrefs.SetString("Char_N_" + EventNumber_st +"_fan", fans.ToString());
      }

        Content_t.text = string.Format("{0}{1} : -3%\n{2}", EventIdol_Name,text_controll.data[860][setting_controll.lang_int],text_controll.data[970][setting_controll.lang_int]);

    }
        /// <summary>
        /// The same structure as event_16, with phrase rows 967 and 968 and the " no " joiner for
        /// language key "3".
        /// </summary>
        public void event_18(){
        if(SNS_i == 0)
        {
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_6");
        }
        if(SNS_i == 1)
        {
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_7");
        }
        if(SNS_i == 2)
        {
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_8");
        
        }
        Content_t.text = string.Format("{0}{1} {2}{3}\n{4}", EventIdol_Name,text_controll.data[967][setting_controll.lang_int],SNSname,text_controll.data[968][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        if(setting_controll.lang_int == "3")
        {
        Content_t.text = string.Format("{0}{1} no {2}{3}\n{4}",text_controll.data[967][setting_controll.lang_int], EventIdol_Name,SNSname,text_controll.data[968][setting_controll.lang_int],text_controll.data[946][setting_controll.lang_int]);
        }
        money_text();
    }
}
