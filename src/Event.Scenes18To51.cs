/*
 * Handlers for events 18 to 51 of the partial Event class. Each event_N handler fills the shared
 * UI texts with entries from text_controll.data, looked up by a text id and by
 * setting_controll.lang_int. Many also swap a background sprite or switch on an overlay object.
 * The _No handlers apply a refusal penalty: they read fan counts stored as strings in PlayerPrefs
 * under "Char_N_<number>_fan", scale them down, cap them and write them back. They rely on state
 * set elsewhere, such as EventNumber_st, EventIdol_Name, GroupName, NumofIdols and SNS_i. fan_drop
 * spawns five prefab copies for event_50.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public partial class Event : MonoBehaviour {

    public void event_18_No()
    {
        // The fan count is stored as a string. float.Parse throws if the stored text isn't a
        // number, and in that case nothing is written back.
        string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
        // Refusing costs 3% of this idol's fans. The "-3%" in the message below matches this rate.
        const float rate = 0.97f;
        // The cast to long truncates toward zero. For example, a stored "1001" gives 1001 * 0.97 =
        // 970.97, which is saved as 970.
        long save = (long)(float.Parse(fanofidol) * rate);

        // Results above 900000000000000000 are written back as exactly that cap.
        if (save > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", 900000000000000000.ToString());
        }

        else if (save < -10000)
        {
            PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", 900000000000000000.ToString());
        }

        else PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", save.ToString());

        // Shows the idol name, the label from entry 860 with the fixed "-3%" suffix, and the
        // closing line from entry 971.
        Content_t.text = string.Format("{0}{1} : -3%\n{2}", EventIdol_Name, text_controll.data[860][setting_controll.lang_int], text_controll.data[971][setting_controll.lang_int]);
    }

    public void event_19()
    {
        // SNS_i chooses one of three backgrounds for BG_panl2. Any value other than 0, 1 or 2
        // leaves the current sprite in place.
        if(SNS_i == 0)
            BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_6") as Sprite;
        if (SNS_i == 1)
            BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_7") as Sprite;
        if (SNS_i == 2)
            BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_8") as Sprite;

        // Builds the default layout: idol name, entry 969, SNS name, entry 968, then entry 946 on
        // a new line.
        Content_t.text = string.Format("{0}{1} {2}{3}\n{4}", EventIdol_Name, text_controll.data[969][setting_controll.lang_int], SNSname, text_controll.data[968][setting_controll.lang_int], text_controll.data[946][setting_controll.lang_int]);
        // lang_int is compared as a string. For "3", the line is rebuilt with entry 969 first and
        // the idol name after it, joined to SNSname by " no ".
        if(setting_controll.lang_int == "3")
            Content_t.text = string.Format("{0}{1} no {2}{3}\n{4}", text_controll.data[969][setting_controll.lang_int], EventIdol_Name,  SNSname, text_controll.data[968][setting_controll.lang_int], text_controll.data[946][setting_controll.lang_int]);
        // money_text is called once the text is set, as event_20 and event_21 also do.
        money_text();
    }

    /// <summary>
    /// Same penalty as event_18_No: the event idol loses 3% of fans, with the same cap. Only the
    /// closing text id is shared as well (971).
    /// </summary>
    public void event_19_No()
    {
        string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
        const float rate = 0.97f;
        long save = (long)(float.Parse(fanofidol) * rate);

        if (save > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", 900000000000000000.ToString());
        }

        else if (save < -10000)
        {
            PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", 900000000000000000.ToString());
        }

        else PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", save.ToString());

        Content_t.text = string.Format("{0}{1} : -3%\n{2}", EventIdol_Name, text_controll.data[860][setting_controll.lang_int], text_controll.data[971][setting_controll.lang_int]);
    }

    public void event_20()
    {
        // jogong is shown here and hidden again by event_20_No.
        jogong.SetActive(true);

        Group_talk_t.text = string.Format("{0}", text_controll.data[972][setting_controll.lang_int]);
        Content_t_3.text = string.Format("{0}", text_controll.data[975][setting_controll.lang_int]);
        money_text();
    }

    public void event_20_No()
    {
        jogong.SetActive(false);

        // Applies the 3% cut to every idol in the group. It walks the first NumofIdols entries of
        // setIdolsinOffice.Idol_Numbers, so that array must hold at least that many ids.
        for (int i = 0; i < NumofIdols; i++)
        {            
            string save_numb = setIdolsinOffice.Idol_Numbers[i];
            string fanofidol = PlayerPrefs.GetString("Char_N_" + save_numb + "_fan");
            const float rate = 0.97f;
            // Each idol is scaled on its own. For example, "200" becomes 194 and "50" becomes 48
            // (48.5 truncated).
            long save = (long)(float.Parse(fanofidol) * rate);

            if (save > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + save_numb + "_fan", 900000000000000000.ToString());
            }

            else if (save < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + save_numb + "_fan", 900000000000000000.ToString());
            }

            else PlayerPrefs.SetString("Char_N_" + save_numb + "_fan", save.ToString());
        }
        Group_talk_t.text = string.Format("{0}", text_controll.data[973][setting_controll.lang_int]);
        // Because the whole group was penalised, the message names GroupName rather than one idol.
        Content_t_3.text = string.Format("{0}{1} : -3%\n{2}", GroupName, text_controll.data[860][setting_controll.lang_int], text_controll.data[974][setting_controll.lang_int]);
        // Among the handlers shown, only this one sets SayNo.
        SayNo = true;
    }

    public void event_21()
    {
        Content_t.text = string.Format("{0}{1}\n{2}", EventIdol_Name, text_controll.data[976][setting_controll.lang_int], text_controll.data[946][setting_controll.lang_int]);
        money_text();
    }

    public void event_21_No()
    {
        // The tears overlay is chosen by EventType, so tears must have an entry at that index.
        tears[EventType].SetActive(true);

        // Same 3% single-idol cut as event_18_No, keyed by EventNumber_st.
        string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
        const float rate = 0.97f;
        long save = (long)(float.Parse(fanofidol) * rate);

        if (save > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", 900000000000000000.ToString());
        }

        else if (save < -10000)
        {
            PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", 900000000000000000.ToString());
        }

        else PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", save.ToString());

        Content_t.text = string.Format("{0}{1} : -3%\n{2}", EventIdol_Name, text_controll.data[860][setting_controll.lang_int], text_controll.data[977][setting_controll.lang_int]);
    }

    public void event_22()
    {
        // Events 22 to 27 and 32 all use the "_127" background. event_28 uses "_127_9" instead.
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127") as Sprite;
        Manager_talk_t.text = string.Format("{0}", text_controll.data[978][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}", text_controll.data[997][setting_controll.lang_int]);
    }

    public void event_23()
    {
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127") as Sprite;

        // Entry 447 is reused as the speaker line in events 23, 24, 25, 28 and 31. Only the
        // Content_t entry (998 to 1003, 1007) differs.
        Idol_talk_t.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[998][setting_controll.lang_int]);
    }

    public void event_24()
    {
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127") as Sprite;

        Idol_talk_t.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[999][setting_controll.lang_int]);
    }

    public void event_25()
    {
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127") as Sprite;

        Idol_talk_t.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1000][setting_controll.lang_int]);
    }

    public void event_26()
    {
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127") as Sprite;

        Manager_talk_t.text = string.Format("{0}", text_controll.data[979][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}", text_controll.data[1001][setting_controll.lang_int]);
    }

    public void event_27()
    {
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127") as Sprite;

        Group_talk_t.text = string.Format("{0}", text_controll.data[980][setting_controll.lang_int]);
        // Group events write to Group_talk_t and Content_t_3, and put GroupName in front of the
        // text.
        Content_t_3.text = string.Format("{0}{1}", GroupName, text_controll.data[1002][setting_controll.lang_int]);
    }

    public void event_28()
    {
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_9") as Sprite;

        Idol_talk_t.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1003][setting_controll.lang_int]);
    }

    public void event_29()
    {
        // Shows the mokbal overlay and replaces the manager portrait with a camera-man sprite for
        // this event.
        mokbal.SetActive(true);
        manager_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/camera_man_4_1") as Sprite;

        Manager_talk_t.text = string.Format("{0}", text_controll.data[881][setting_controll.lang_int]);
        // Joins two text entries (1004 and 1005) with a line break.
        Content_t.text = string.Format("{0}\n{1}", text_controll.data[1004][setting_controll.lang_int], text_controll.data[1005][setting_controll.lang_int]);
    }

    public void event_30()
    {
        Group_talk_t.text = string.Format("{0}", text_controll.data[981][setting_controll.lang_int]);
        Content_t_3.text = string.Format("{0}", text_controll.data[1006][setting_controll.lang_int]);
    }

    public void event_31()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[447][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1007][setting_controll.lang_int]);
    }

    public void event_32()
    {
        // event_32 puts entry 979, which event_26 shows in Manager_talk_t, into Idol_talk_t
        // instead.
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127") as Sprite;

        Idol_talk_t.text = string.Format("{0}", text_controll.data[979][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1008][setting_controll.lang_int]);
    }

    public void event_33()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[980][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1009][setting_controll.lang_int]);
        // Events 33, 34, 36, 37 and 48 share the "_127_10" background. Here it is set after the
        // texts, which makes no difference to the result.
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_10") as Sprite;
    }

    public void event_34()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[979][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1010][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_10") as Sprite;
    }

    public void event_35()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[982][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1011][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_11") as Sprite;
    }

    public void event_36()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[983][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1012][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_10") as Sprite;
        // The phone overlay is switched on only in event_36.
        phone.SetActive(true);
    }

    public void event_37()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[979][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1013][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_10") as Sprite;
    }

    public void event_38()
    {        
        // The fan club name is stored per group, keyed by IdolGroup.NowGroup_N. An unset key gives
        // an empty prefix.
        string Fan_name = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);

        Group_talk_t.text = string.Format("{0}", text_controll.data[984][setting_controll.lang_int]);
        Content_t_3.text = string.Format("{0}{1}", Fan_name, text_controll.data[1014][setting_controll.lang_int]);
    }

    public void event_39()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[985][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1015][setting_controll.lang_int]);
        // gift_box is activated first and then given the "ball_1_2" sprite.
        gift_box.SetActive(true);
        gift_box.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/ball_1_2") as Sprite;
    }

    public void event_40()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[986][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1016][setting_controll.lang_int]);
        // event_40 shows the letter overlay; event_43 does the same for CD.
        letter.SetActive(true);
    }

    public void event_41()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[987][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[1017][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_12") as Sprite;
    }

    public void event_42()
    {
        Group_talk_t.text = string.Format("{0}", text_controll.data[988][setting_controll.lang_int]);
        Content_t_3.text = string.Format("{0}{1}", GroupName, text_controll.data[1019][setting_controll.lang_int]);
    }

    public void event_43()
    {
        Idol_talk_t.text = string.Format("{0}", text_controll.data[989][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}", text_controll.data[1018][setting_controll.lang_int]);
        CD.SetActive(true);
    }

    public void event_44()
    {
        Content_t.text = string.Format("{0}\n{1}", text_controll.data[990][setting_controll.lang_int], text_controll.data[946][setting_controll.lang_int]);
        // The "n0" format prints Price_alone with group separators and no decimals. For example,
        // 1234567 shows as "1,234,567" under a culture that uses commas.
        Price_t.text = string.Format("{0:n0}", Price_alone);
    }

    public void event_44_No()
    {
        // Refusing event 44 hits the whole group harder than the other _No handlers: each idol
        // loses 20% of fans and 10 passion.
        for (int i = 0; i < NumofIdols; i++)
        {
            string save_numb = setIdolsinOffice.Idol_Numbers[i];
            string fanofidol = PlayerPrefs.GetString("Char_N_" + save_numb + "_fan");
            // With rate 0.8, "5000" becomes 4000 and "7" becomes 5 (5.6 truncated).
            const float rate = 0.8f;
            long save = (long)(float.Parse(fanofidol) * rate);

            if (save > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + save_numb + "_fan", 900000000000000000.ToString());
            }

            else if (save < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + save_numb + "_fan", 900000000000000000.ToString());
            }

            else PlayerPrefs.SetString("Char_N_" + save_numb + "_fan", save.ToString());
            
            // Passion is stored as a float, unlike fans. PlayerPrefs.GetFloat returns 0 when the
            // key is unset.
            float Idol_Passion_2 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + save_numb);

            // Passion is floored at 0. For example, 25 becomes 15, while 7 becomes 0 instead of
            // -3.
            if(Idol_Passion_2 - 10 <= 0)
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + save_numb, 0);
            else PlayerPrefs.SetFloat("Me_Idol_Passion_" + save_numb, Idol_Passion_2 - 10);           
        }

        // The "-20%" and "-10" in the message match rate and the passion step above. Both lines
        // name GroupName.
        Content_t.text = string.Format("{0}{1} : -20%\n{2}{3} : -10\n{4}", GroupName, text_controll.data[860][setting_controll.lang_int], GroupName, text_controll.data[863][setting_controll.lang_int], text_controll.data[910][setting_controll.lang_int]);
    }

    public void event_45()
    {
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[991][setting_controll.lang_int]);
        // The outfit is chosen from the group's gender code in PlayerPrefs. Only "m" and "f"
        // change anything; any other value keeps the current clothes and leg sprites.
        string Idol_Gender_code = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);

        //m, f 따라 바꾸기
        if (Idol_Gender_code == "m")
        {
            // Both leg images get the same "_d" sprite of the chosen outfit, while the "_a" sprite
            // goes on the body.
            clo_change.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_s_1_a") as Sprite;
            leg_change1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_s_1_d") as Sprite;
            leg_change2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_s_1_d") as Sprite;
        }
        if (Idol_Gender_code == "f")
        {
            clo_change.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a") as Sprite;
            leg_change1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d") as Sprite;
            leg_change2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d") as Sprite;
        }

        // The cigarette overlay is shown whatever the gender code is.
        cigarette.SetActive(true);

        Idol_talk_t.text = string.Format("{0}", text_controll.data[1089][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_5") as Sprite;
    }

    public void event_46()
    {
        // event_46 repeats event_45 exactly, with the same texts, outfit rule, overlay and
        // background.
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[991][setting_controll.lang_int]);
        string Idol_Gender_code = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);

        //m, f 따라 바꾸기
        if (Idol_Gender_code == "m")
        {
            clo_change.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_s_1_a") as Sprite;
            leg_change1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_s_1_d") as Sprite;
            leg_change2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_s_1_d") as Sprite;
        }
        if (Idol_Gender_code == "f")
        {
            clo_change.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a") as Sprite;
            leg_change1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d") as Sprite;
            leg_change2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d") as Sprite;
        }

        cigarette.SetActive(true);
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1089][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_5") as Sprite;
    }

    public void event_47()
    {
        // Only the two texts change here; background and overlays stay as earlier handlers left
        // them.
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[992][setting_controll.lang_int]);
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1090][setting_controll.lang_int]);
    }

    public void event_48()
    {
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[993][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_10") as Sprite;
        Idol_talk_t.text = string.Format("{0}", text_controll.data[904][setting_controll.lang_int]);
    }

    public void event_49()
    {
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[994][setting_controll.lang_int]);
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1091][setting_controll.lang_int]);
    }

    public void fan_drop()
    {
        // Local x positions for the five spawned fans, one per loop pass. The array length must
        // match the loop bound of 5. Two entries share -147.
        float[] fan_x = { -147, -147, 147, -57, 57 };
        for (int i = 0; i < 5; i++)
        {
            // _child2 keeps the prefab asset itself. It is used only to read its original
            // localScale.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1");
            // Each pass creates a new instance and stores it in the shared Main_controll._child
            // field, so that field ends up holding the last one made.
            Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_fan_1"));
            // GameObject.Find needs an active object named "fan_drop" in the scene. If none
            // exists, it returns null and accessing .transform throws.
            Main_controll._child.transform.SetParent(GameObject.Find("fan_drop").transform);
            // Every fan sits at y = -201 in the parent's local space. Only x varies.
            Main_controll._child.transform.localPosition = new Vector3(fan_x[i], -201, 0);
            // SetParent keeps world scale by default, which changes localScale under a scaled
            // parent. Copying the prefab's localScale restores its authored size.
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
            
    }

    public void event_50()
    {
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[995][setting_controll.lang_int]);
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_4") as Sprite;
        Idol_talk_t.text = string.Format("{0}", text_controll.data[1089][setting_controll.lang_int]);
        // Fans are spawned after the texts and background are set, and each call adds five more
        // instances under "fan_drop".
        fan_drop();
    }

    public void event_51()
    {
        // Like event_19, this handler draws on BG_panl2 rather than BG_panl.
        BG_panl2.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_13") as Sprite;
        Content_t.text = string.Format("{0}{1}", EventIdol_Name, text_controll.data[996][setting_controll.lang_int]);
    }
}
