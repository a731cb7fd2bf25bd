/*
 * Fills one shared event panel with a single scene for each event_N method. Each method builds
 * text from text_controll.data, whose rows are indexed by number and then by the language code in
 * setting_controll.lang_int. It puts a speech line in Idol_talk_t and narration in Content_t,
 * loads a background sprite by name through Resources.Load, and may switch on prop objects. The
 * methods only write to fields that other code must already have assigned, such as EventIdol_Name,
 * GroupName, the panels, mask and tears. The fan-club scenes also schedule conffeti by name two
 * seconds later, and it spawns a confetti prefab under the panel object.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Event : MonoBehaviour
{




    //빠진이름
    public void event_52()
    {
        //이전7 전남친 코드
        string E_Name_7 = PlayerPrefs.GetString("Me_Idol_stagename" + PlayerPrefs.GetInt("OUT_TIME_num"));
        // PlayerPrefs.GetString returns an empty string for a missing key, so a stage name that
        // was never saved falls through to the per-language fallback below. For example,
        // OUT_TIME_num = 4 reads "Me_Idol_stagename4" first.
        if (E_Name_7.Length > 0)
        {        //이전7 전남친 어느 스텝인지 / 이전전남친 이름 또는 전여친 이름
            // Reads the same key again as E_Name_7, so GueAeName gets that same non-empty stage
            // name.
            GueAeName = PlayerPrefs.GetString("Me_Idol_stagename" + PlayerPrefs.GetInt("OUT_TIME_num"));
        }
        else {
            // lang_int is a string code from "1" to "9", and each code picks a key suffix. With
            // OUT_TIME_num = 4 and lang "2", the key is "BCD_N_4_stagename_eng". The checks are
            // separate ifs, so for a code outside 1–9 none runs and GueAeName keeps whatever value
            // it held before this call.
            if (setting_controll.lang_int == "1") { GueAeName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("OUT_TIME_num") + "_stagename_kr"); }      //011 kr
            if (setting_controll.lang_int == "2") { GueAeName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("OUT_TIME_num") + "_stagename_eng"); }    //011 en
            if (setting_controll.lang_int == "3") { GueAeName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("OUT_TIME_num") + "_stagename_port"); }    //011 po
            if (setting_controll.lang_int == "4") { GueAeName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("OUT_TIME_num") + "_stagename_jp"); }      //011 ja
            if (setting_controll.lang_int == "5") { GueAeName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("OUT_TIME_num") + "_stagename_ch"); }      //011 zh-cn
            if (setting_controll.lang_int == "6") { GueAeName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("OUT_TIME_num") + "_stagename_ch_b"); }    //011 zh-tw
            if (setting_controll.lang_int == "7") { GueAeName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("OUT_TIME_num") + "_stagename_tl"); }      //011 th
            if (setting_controll.lang_int == "8") { GueAeName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("OUT_TIME_num") + "_stagename_ind"); }     //011 in
            if (setting_controll.lang_int == "9") { GueAeName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("OUT_TIME_num") + "_stagename_esp"); }      //011 es
        };


        //순실님 코드
        string S_Name_1 = PlayerPrefs.GetString("Me_Idol_stagename" + PlayerPrefs.GetInt("In_num"));
        // Same lookup as above, but keyed by In_num, and the result goes to SunsilName.
        if (S_Name_1.Length > 0)
        {   //순실님 어느 스텝인지 / 순실님 이름
            SunsilName = PlayerPrefs.GetString("Me_Idol_stagename" + PlayerPrefs.GetInt("In_num"));
        }
        else {

            // Uses the same language-to-suffix table as the GueAeName fallback. An unknown
            // lang_int leaves SunsilName unchanged from its earlier value.
            if (setting_controll.lang_int == "1") { SunsilName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("In_num") + "_stagename_kr"); }    //011 kr
            if (setting_controll.lang_int == "2") { SunsilName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("In_num") + "_stagename_eng"); }    //011 en
            if (setting_controll.lang_int == "3") { SunsilName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("In_num") + "_stagename_port"); }   //011 po
            if (setting_controll.lang_int == "4") { SunsilName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("In_num") + "_stagename_jp"); }      //011 ja
            if (setting_controll.lang_int == "5") { SunsilName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("In_num") + "_stagename_ch"); }      //011 zh-cn
            if (setting_controll.lang_int == "6") { SunsilName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("In_num") + "_stagename_ch_b"); }   //011 zh-tw
            if (setting_controll.lang_int == "7") { SunsilName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("In_num") + "_stagename_tl"); }     //011 th
            if (setting_controll.lang_int == "8") { SunsilName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("In_num") + "_stagename_ind"); }    //011 in
            if (setting_controll.lang_int == "9") { SunsilName = PlayerPrefs.GetString("BCD_N_" + PlayerPrefs.GetInt("In_num") + "_stagename_esp"); }     //011 es
        };

        // Builds one line in this order: GueAeName, row 1035, a space, SunsilName, then row 1036.
        // Both names must be resolved above before this line runs.
        Content_t.text = string.Format("{0}{1} {2}{3}", GueAeName, text_controll.data[1035][setting_controll.lang_int], SunsilName, text_controll.data[1036][setting_controll.lang_int]);

    }


	










    //2
    public void event_53()
    {
        // Content_t has two lines that each open with EventIdol_Name. Row 1038 closes the second
        // line and is shared by event_54 through event_57, so changing that row affects all five
        // scenes.
        Idol_talk_t.text = string.Format("{0}", text_controll.data[892][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}{3}", EventIdol_Name, text_controll.data[1037][setting_controll.lang_int], EventIdol_Name, text_controll.data[1038][setting_controll.lang_int]);
        // Resources.Load looks the sprite up by name under a Resources folder. A name that isn't
        // found yields null, which leaves the Image with no sprite.
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_14");



        // Nothing in this file deactivates Blanket or tears, so any hiding between scenes has to
        // happen elsewhere.
        Blanket.SetActive(true);
        // EventType is used directly as an index, so it must be a valid position in tears or this
        // line throws.
        tears[EventType].SetActive(true);

    }
    //3
    public void event_54()
    {
        // Differs from event_53 by using background _127_15 and showing mokbal_2 instead of
        // Blanket and tears.
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_15");



        Idol_talk_t.text = string.Format("{0}", text_controll.data[1039][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}{3}", EventIdol_Name, text_controll.data[1046][setting_controll.lang_int], EventIdol_Name, text_controll.data[1038][setting_controll.lang_int]);

        mokbal_2.SetActive(true);

    }
    //4
    public void event_55()
    {
        // event_55 through event_57 repeat the event_53 layout and background. Only the speech row
        // (1040–1042) and the first narration row (1047–1049) change.
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1040][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}{3}", EventIdol_Name, text_controll.data[1047][setting_controll.lang_int], EventIdol_Name, text_controll.data[1038][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_14");


        // Shows the same two props as event_53, with the tears entry again chosen by EventType.
        Blanket.SetActive(true);
        tears[EventType].SetActive(true);
    }
    //5
    public void event_56()
    {
        // The speech row is 1041 and the narration row is 1048. The rest matches event_55.
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1041][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}{3}", EventIdol_Name, text_controll.data[1048][setting_controll.lang_int], EventIdol_Name, text_controll.data[1038][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_14");


        Blanket.SetActive(true);
        tears[EventType].SetActive(true);
    }
    //6
    public void event_57()
    {
        // The speech row is 1042 and the narration row is 1049. The rest matches event_55.
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1042][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}{3}", EventIdol_Name, text_controll.data[1049][setting_controll.lang_int], EventIdol_Name, text_controll.data[1038][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_14");


        Blanket.SetActive(true);
        tears[EventType].SetActive(true);
    }
    //7
    public void event_58()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1043][setting_controll.lang_int]);
        // From event_58 on, the second line is only row 1053, with no idol name, and is shared by
        // event_58 through event_60. The background is not changed here, so the sprite already on
        // BG_panl stays.
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name, text_controll.data[1050][setting_controll.lang_int], text_controll.data[1053][setting_controll.lang_int]);


        // gift_box is switched on and then given its sprite. The three gift scenes differ only in
        // the last digit of the path: 1, 2 or 3.
        gift_box.SetActive(true);
        gift_box.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/ball_1_2_1");
    }
    //8
    public void event_59()
    {
        // The speech row is 1044 and the narration row is 1051. The gift_box sprite is ball_1_2_2.
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1044][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name, text_controll.data[1051][setting_controll.lang_int], text_controll.data[1053][setting_controll.lang_int]);

        gift_box.SetActive(true);
        gift_box.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/ball_1_2_2");
    }
    //9
    public void event_60()
    {
        // The speech row is 1045 and the narration row is 1052. The gift_box sprite is ball_1_2_3.
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1045][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name, text_controll.data[1052][setting_controll.lang_int], text_controll.data[1053][setting_controll.lang_int]);

        gift_box.SetActive(true);
        gift_box.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/ball_1_2_3");
    }

    /// <summary>
    /// Called only through Invoke("conffeti") in this file, so the method name must not change
    /// without also changing those strings. It loads the prefab twice: _child2 keeps the
    /// uninstantiated asset as a template, and _child is the spawned copy. Both are fields on
    /// Main_controll, and each call overwrites them.
    /// </summary>
    public void conffeti()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/Confetti/Confetti");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/Confetti/Confetti"));
        // GameObject.Find only finds an active object with exactly this name. If there is none, it
        // returns null and reading .transform throws.
        Main_controll._child.transform.SetParent(GameObject.Find("EVENT(Clone)").transform);
        // SetParent with one argument keeps the world position. This line and the next copy the
        // prefab's local position and scale back on, so the confetti sits where the prefab defines
        // it inside the panel.
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    //10
    public void event_61()
    {
        // The fan-club name is saved for each group under "FanClubName_" plus
        // IdolGroup.NowGroup_N. An unsaved name reads as an empty string, which leaves just the
        // punctuation in the speech line.
        string FanName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
        Idol_talk_t.text = string.Format("{0}!!! {1}", FanName, text_controll.data[318][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}{3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1059][setting_controll.lang_int]);
        // For lang "3" the narration is rebuilt with " em " between the idol name and the closing
        // row. Every other language joins them directly. This override must come after the general
        // assignment so that it wins.
        if (setting_controll.lang_int == "3")
        {
            Content_t.text = string.Format("{0}{1}\n{2} em {3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1059][setting_controll.lang_int]);
        }
        // The fan-club scenes draw on BG_panl2 rather than BG_panl and move mask to match each
        // background.
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_16");
        mask.GetComponent<Transform>().localPosition = new Vector3(59.5f, 53.4f, 0);


        // Invoke runs conffeti on this component after 2 seconds, so the confetti appears after
        // the text and background are already shown.
        Invoke("conffeti", 2f);

    }
    //11
    public void event_62()
    {
        string FanName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
        // Uses speech row 319 and closing row 1060. It also sets mask size, not just its position.
        Idol_talk_t.text = string.Format("{0}!!! {1}", FanName, text_controll.data[319][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}{3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1060][setting_controll.lang_int]);
        if (setting_controll.lang_int == "3")
        {
            Content_t.text = string.Format("{0}{1}\n{2} em {3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1060][setting_controll.lang_int]);
        }
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_18");
        mask.GetComponent<RectTransform>().localPosition = new Vector3(188.2f, 45.9f, 0);
        // sizeDelta sets the width and height of the RectTransform. event_63 sets it again, and
        // the other fan-club scenes leave it at whatever value it was last given.
        mask.GetComponent<RectTransform>().sizeDelta = new Vector2(236.3f, 107.2f);

        Invoke("conffeti", 2f);
    }
    //12
    public void event_63()
    {
        string FanName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
        // This speech line is built in a different order: row 319, then the fan-club name, then
        // row 1054 on a new line.
        Idol_talk_t.text = string.Format("{0}!! {1}!!\n{2}", text_controll.data[319][setting_controll.lang_int], FanName, text_controll.data[1054][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}{3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1061][setting_controll.lang_int]);
        if (setting_controll.lang_int == "3")
        {
            Content_t.text = string.Format("{0}{1}\n{2} em {3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1061][setting_controll.lang_int]);
        }
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_17");
        mask.GetComponent<RectTransform>().localPosition = new Vector3(40f, 125.1f, 0);
        // Together with the position above, this sets the mask rectangle for background _127_17.
        mask.GetComponent<RectTransform>().sizeDelta = new Vector2(3962, 301.8f);

        Invoke("conffeti", 2f);
    }
    //13
    public void event_64()
    {
        string FanName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
        // The integer overload of Random.Range excludes the upper bound, so RAND_1 is 0 or 1 and
        // exactly one of the two branches below runs.
        int RAND_1 = UnityEngine.Random.Range(0, 2);
        Idol_talk_t.text = string.Format("{0} {1}!", text_controll.data[1055][setting_controll.lang_int], FanName);
        if (RAND_1 == 0)
        {
            // In branch 0 the closing row is 1062 and the background is _127_20.
            Content_t.text = string.Format("{0}{1}\n{2}{3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1062][setting_controll.lang_int]);
            if (setting_controll.lang_int == "3")
            {
                Content_t.text = string.Format("{0}{1}\n{2} em {3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1062][setting_controll.lang_int]);
            }
            BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_20");
            mask.GetComponent<RectTransform>().localPosition = new Vector3(64.5f, 177.4f, 0);
        }
        if (RAND_1 == 1)
        {
            // In branch 1 the closing row is 1063 and the background is _127_19. The mask position
            // is the same in both branches.
            Content_t.text = string.Format("{0}{1}\n{2}{3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1063][setting_controll.lang_int]);
            if (setting_controll.lang_int == "3")
            {
                Content_t.text = string.Format("{0}{1}\n{2} em {3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1063][setting_controll.lang_int]);
            }
            BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_19");
            mask.GetComponent<RectTransform>().localPosition = new Vector3(64.5f, 177.4f, 0);
        }

        Invoke("conffeti", 2f);
    }
    //14
    public void event_65()
    {
        string FanName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
        // Again picks 0 or 1. In this scene both branches load _127_19 and the same mask position,
        // so only the closing row differs: 1064 or 1065.
        int RAND_1 = UnityEngine.Random.Range(0, 2);
        // The speech line is the fan-club name, "..", then row 1056.
        Idol_talk_t.text = string.Format("{0}..{1}", FanName, text_controll.data[1056][setting_controll.lang_int]);
        if (RAND_1 == 0)
        {
            Content_t.text = string.Format("{0}{1}\n{2}{3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1064][setting_controll.lang_int]);
            if (setting_controll.lang_int == "3")
            {
                Content_t.text = string.Format("{0}{1}\n{2} em {3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1064][setting_controll.lang_int]);
            }
            BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_19");
            mask.GetComponent<RectTransform>().localPosition = new Vector3(64.5f, 177.4f, 0);
        }
        if (RAND_1 == 1)
        {
            // In branch 1 the closing row is 1065. The Portuguese " em " form follows as in the
            // other fan-club scenes.
            Content_t.text = string.Format("{0}{1}\n{2}{3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1065][setting_controll.lang_int]);
            if (setting_controll.lang_int == "3")
            {
                Content_t.text = string.Format("{0}{1}\n{2} em {3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1065][setting_controll.lang_int]);
            }
            BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_19");
            mask.GetComponent<RectTransform>().localPosition = new Vector3(64.5f, 177.4f, 0);
        }

        // Schedules confetti after 2 seconds, the same as every fan-club scene.
        Invoke("conffeti", 2f);
    }
    //15
    public void event_66()
    {
        string FanName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
        // Has no random choice: the speech row is 1057, the closing row is 1066, and the
        // background is _127_21.
        Idol_talk_t.text = string.Format("{0}!! {1}", FanName, text_controll.data[1057][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}\n{2}{3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1066][setting_controll.lang_int]);
        if (setting_controll.lang_int == "3")
        {
            Content_t.text = string.Format("{0}{1}\n{2} em {3}", FanName, text_controll.data[1058][setting_controll.lang_int], EventIdol_Name, text_controll.data[1066][setting_controll.lang_int]);
        }
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_21");
        // Only the mask position is set here, so its size is whatever an earlier scene left.
        mask.GetComponent<RectTransform>().localPosition = new Vector3(116f, 85.8f, 0);

        Invoke("conffeti", 2f);
    }



    //16
    public void event_67()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1020][setting_controll.lang_int]);
        // event_67 through event_78 share one template: the idol name, row 1032, a space, one row
        // from 125–130, row 1033, then a new line with a literal count prefix and row 1034.
        // event_67 through event_72 use "100k".
        Content_t.text = string.Format("{0}{1} {2}{3}\n100k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[126][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        if (setting_controll.lang_int == "3")
        {
            // For lang "3", event_67 alone reorders the parts: row 1033, the name, row 1034, then
            // "100k" followed by row 126. The later scenes keep the default order for every
            // language.
            Content_t.text = string.Format("{0} {1} {2}\n100k{3}!!", text_controll.data[1033][setting_controll.lang_int], EventIdol_Name, text_controll.data[1034][setting_controll.lang_int], text_controll.data[126][setting_controll.lang_int]);
        }
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_15");
    }
    //17
    public void event_68()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1021][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1} {2}{3}\n100k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[125][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_22");
        // mic is switched on here and again in event_75. Nothing in this file switches it off.
        mic.SetActive(true);
    }
    //18
    public void event_69()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1022][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1} {2}{3}\n100k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[127][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        // vera is shown here and in event_77, with background _127_23.
        vera.SetActive(true);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_23");
    }
    //19
    public void event_70()
    {
        // The middle row is 128 and the background is _127_24. No prop is switched on.
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1023][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1} {2}{3}\n100k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[128][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_24");
    }
    //20
    public void event_71()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1024][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1} {2}{3}\n100k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[129][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_25");
        // tesk is shown with background _127_25, the same as in event_72, event_77 and event_78.
        tesk.SetActive(true);
    }
    //21
    public void event_72()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1025][setting_controll.lang_int]);
        // The middle row is 130. The background and the tesk prop match event_71.
        Content_t.text = string.Format("{0}{1} {2}{3}\n100k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[130][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_25");
        tesk.SetActive(true);
    }
    //22
    public void event_73()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1026][setting_controll.lang_int]);
        // event_73 through event_78 repeat the event_67 through event_72 template with "1k" in
        // place of "100k". event_73 sets no background, so BG_panl keeps its current sprite.
        Content_t.text = string.Format("{0}{1} {2}{3}\n1k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[126][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
    }
    //23
    public void event_74()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1027][setting_controll.lang_int]);
        // The middle row is 125 and the background is _127_15. There is no Portuguese reordering
        // here.
        Content_t.text = string.Format("{0}{1} {2}{3}\n1k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[125][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_15");
    }
    //24
    public void event_75()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1028][setting_controll.lang_int]);
        // The middle row is 127, and mic is shown with background _127_22.
        Content_t.text = string.Format("{0}{1} {2}{3}\n1k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[127][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_22");
        mic.SetActive(true);
    }
    //25
    public void event_76()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1029][setting_controll.lang_int]);
        // The middle row is 128 and the background is _127_24. This matches event_70 except for
        // the "1k" count.
        Content_t.text = string.Format("{0}{1} {2}{3}\n1k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[128][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_24");
    }
    //26
    public void event_77()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1030][setting_controll.lang_int]);
        // The middle row is 129. This scene switches on both vera and tesk.
        Content_t.text = string.Format("{0}{1} {2}{3}\n1k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[129][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        vera.SetActive(true);
        // BG_panl is assigned twice in a row, and the second assignment, _127_25, is the sprite
        // that stays.
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_23");
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_25");
        tesk.SetActive(true);
    }
    //27
    public void event_78()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1031][setting_controll.lang_int]);
        // The middle row is 130. The background and the tesk prop match event_72.
        Content_t.text = string.Format("{0}{1} {2}{3}\n1k{4}!!", EventIdol_Name, text_controll.data[1032][setting_controll.lang_int], text_controll.data[130][setting_controll.lang_int], text_controll.data[1033][setting_controll.lang_int], text_controll.data[1034][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_25");
        tesk.SetActive(true);
    }



    //28
    public void event_79()
    {
        // Uses GroupName rather than an idol name and draws on BG_panl3. GroupName must already be
        // set.
        Content_t.text = string.Format("{0}{1}", GroupName, text_controll.data[1079][setting_controll.lang_int]);
        BG_panl3.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_4");
    }
    //29
    public void event_80()
    {
        // Shares row 1080 with event_81. Only the subject name and the panel differ between the
        // two.
        Content_t.text = string.Format("{0}{1}", GroupName, text_controll.data[1080][setting_controll.lang_int]);
        BG_panl3.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_10");
    }
    //30
    public void event_81()
    {
        // Same text row and sprite as event_80, but the subject is EventIdol_Name and the sprite
        // goes on BG_panl instead of BG_panl3.
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1080][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_10");
    }



}
