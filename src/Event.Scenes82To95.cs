/*
 * Sets up event scenes 82 to 95 by writing localized lines into the idol or manager speech text
 * and the content text, and for some scenes also swapping the background sprite, showing a prop or
 * scheduling confetti. All displayed text comes from text_controll.data, indexed first by a row
 * number and then by setting_controll.lang_int. The same partial class also loads the manager's
 * look from PlayerPrefs, spends or grants the two balances kept in Money_controll, and spawns the
 * gem and new-topic prefabs. It removes an idol from the current group's stored member list, and
 * formats Price_living into grouped-digit text with sounds and colour. These methods share the
 * class fields Price_living, Price_alone, Get_Alone, EventIdol_Name, GroupName, EventType,
 * EventNumber_st, Idol_N and NumofIdols, so the caller must set those before calling the methods
 * that read them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class Event : MonoBehaviour
{
    public void event_82()
    {
        // Idol scenes put the line in Idol_talk_t and prefix the content text with EventIdol_Name,
        // so that field must already hold the name of the idol in this event.
        Idol_talk_t.text = string.Format("{0}", ((text_controll.data[897])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}{1}", (EventIdol_Name), ((text_controll.data[1081])[setting_controll.lang_int]));
        // The background is loaded by resource name on every call; if Resources.Load finds
        // nothing, the Image gets a null sprite.
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_26");
        ball.SetActive(true);
    }
    public void event_83()
    {
        Idol_talk_t.text = string.Format("{0}", ((text_controll.data[899])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}{1}", (EventIdol_Name), ((text_controll.data[1082])[setting_controll.lang_int]));
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_9");
        // The prop is chosen by EventType, so EventType must be a valid index into tears for this
        // scene.
        tears[EventType].SetActive(true);
    }
    public void event_84()
    {
        Idol_talk_t.text = string.Format("{0}", ((text_controll.data[921])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}{1}", (EventIdol_Name), ((text_controll.data[1083])[setting_controll.lang_int]));
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_4");
        tears[EventType].SetActive(true);
    }
    public void event_85()
    {
        Idol_talk_t.text = string.Format("{0}", ((text_controll.data[902])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}{1}", (EventIdol_Name), ((text_controll.data[1086])[setting_controll.lang_int]));
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_10");
    }
    public void event_86()
    {
        Idol_talk_t.text = string.Format("{0}", ((text_controll.data[904])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}{1}", (EventIdol_Name), ((text_controll.data[1084])[setting_controll.lang_int]));
        BG_panl.GetComponent<Image>().sprite = Resources.Load<Sprite>("_127_10");
    }
    public void event_87()
    {
        // Manager scenes write to Manager_talk_t instead of Idol_talk_t, and use GroupName rather
        // than the idol's name as the content prefix.
        Manager_talk_t.text = string.Format("{0}", ((text_controll.data[906])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}{1}", (GroupName), ((text_controll.data[1085])[setting_controll.lang_int]));
    }
    public void event_88()
    {
        Manager_talk_t.text = string.Format("{0}", ((text_controll.data[920])[setting_controll.lang_int]));
        // The content text has two lines: group name plus a text row, then
        // produ_result_controll.AlbumTitle followed by a row that differs between scenes 88, 89
        // and 90.
        Content_t.text = string.Format("{0}{1}\n{2}{3}", (GroupName), ((text_controll.data[1067])[setting_controll.lang_int]), (produ_result_controll.AlbumTitle), ((text_controll.data[1068])[setting_controll.lang_int]));
        // Unity's Invoke finds the method by its string name and calls it after 2 seconds, so
        // renaming conffeti breaks this call without a compile error.
        Invoke("conffeti", 2);
    }
    public void event_89()
    {
        Manager_talk_t.text = string.Format("{0}", ((text_controll.data[907])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}{1}\n{2}{3}", (GroupName), ((text_controll.data[1067])[setting_controll.lang_int]), (produ_result_controll.AlbumTitle), ((text_controll.data[1069])[setting_controll.lang_int]));
        Invoke("conffeti", 2);
    }
    public void event_90()
    {
        Manager_talk_t.text = string.Format("{0}", ((text_controll.data[910])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}{1}\n{2}{3}", (GroupName), ((text_controll.data[1067])[setting_controll.lang_int]), (produ_result_controll.AlbumTitle), ((text_controll.data[1070])[setting_controll.lang_int]));
    }
    public void event_91()
    {
        Manager_talk_t.text = string.Format("{0}", ((text_controll.data[912])[setting_controll.lang_int]));
        // Scenes 91 to 95 show only fixed text with no name prefix; they differ only in their text
        // rows and in whether confetti follows.
        Content_t.text = string.Format("{0}", ((text_controll.data[1075])[setting_controll.lang_int]));
    }
    public void event_92()
    {
        Manager_talk_t.text = string.Format("{0}", ((text_controll.data[913])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}", ((text_controll.data[1072])[setting_controll.lang_int]));
        Invoke("conffeti", 2);
    }
    public void event_93()
    {
        Manager_talk_t.text = string.Format("{0}", ((text_controll.data[914])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}", ((text_controll.data[1073])[setting_controll.lang_int]));
        Invoke("conffeti", 2);
    }
    public void event_94()
    {
        Manager_talk_t.text = string.Format("{0}", ((text_controll.data[986])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}", ((text_controll.data[1074])[setting_controll.lang_int]));
        Invoke("conffeti", 2);
    }
    public void event_95()
    {
        Manager_talk_t.text = string.Format("{0}", ((text_controll.data[911])[setting_controll.lang_int]));
        Content_t.text = string.Format("{0}", ((text_controll.data[1071])[setting_controll.lang_int]));
        Invoke("conffeti", 2);
    }
    /// <summary>
    /// Reloads the saved manager variant and rebuilds the four manager body images from sprite
    /// paths built on that number.
    /// </summary>
    public void manager_setting()
    {
        // The saved value also goes back into manage_controll.manager_N, so other code that reads
        // that field sees the stored choice.
        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");

        // Paths are the base name plus the number, so manager_N 3 loads
        // "Character/Manager/manager_hair_3".
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
        // Both legs use the "_d" variant of the clothing sprite for the same number, so the two
        // leg images always match.
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
    }
    /// <summary>
    /// Pays Price_living from Money_controll.living and then continues to the result step; if the
    /// balance is short, it shows Notification_ad instead and nothing is deducted.
    /// </summary>
    public void event_Yes_Living()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();//버튼 효과음
        // A balance exactly equal to the price passes, and leaves the balance at zero.
        if (Money_controll.living >= Price_living)
        {
            Money_controll.living -= Price_living;
            // Called after the balance changes and before the result step.
            Money_controll.G_controll();
            event_Yes_Result();
        }
        else { Notification_ad(); }
    }
    /// <summary>
    /// Works like event_Yes_Living, but takes Price_alone from the alone balance.
    /// </summary>
    public void event_Yes_Alone()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();//버튼 효과음
        if (Money_controll.alone >= Price_alone)
        {
            Money_controll.alone -= Price_alone;
            Money_controll.G_controll();
            event_Yes_Result();
        }
        else { Notification_ad(); }
    }
    /// <summary>
    /// Grants Get_Alone to the alone balance with no check, shows the amount with thousands
    /// separators, then runs the result step and the gem animation.
    /// </summary>
    public void event_Ok_Alone()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();//버튼 효과음
        Money_controll.alone += Get_Alone;
        Money_controll.G_controll();
        // The n0 format adds group separators and no decimals, so 12500 shows as "12,500" in an
        // invariant or English culture.
        GetGem_t.text = string.Format("{0:n0}", Get_Alone);
        event_Yes_Result();
        gem_effect();

    }
    /// <summary>
    /// Plays the coin sound and spawns a gem animation under the object named "content", then
    /// destroys it after one second.
    /// </summary>
    public void gem_effect()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();

        GameObject gem_ani_obj;

        // The prefab is loaded a second time here only so its localScale can be copied onto the
        // instance after parenting.
        GameObject gem_ani = (GameObject)Resources.Load("Prefab/gem_ani");
        gem_ani_obj = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
        // SetParent keeps the world transform by default, so the local position and scale are set
        // again afterwards.
        gem_ani_obj.gameObject.transform.SetParent(GameObject.Find("content").transform);
        gem_ani_obj.transform.localPosition = new Vector3(-146, -234.4f, 0f);
        gem_ani_obj.transform.localScale = gem_ani.transform.localScale;
        // The object to destroy is looked up by its clone name rather than through gem_ani_obj, so
        // the lookup depends on the instance keeping Unity's default "(Clone)" name.
        Destroy(GameObject.Find("gem_ani(Clone)"), 1);
    }
    /// <summary>
    /// Removes the idol whose stored member string equals EventNumber_st from the current group: it
    /// clears the group's schedule flag, lowers the stored idol count by one, and closes the gap in
    /// the member slots before refreshing the office view.
    /// </summary>
    public void Expulsion()
    {
        // These count updates use the value IdolGroup.NowGroup_N has on entry; the member-list
        // work below uses the value reloaded from PlayerPrefs.
        PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        NumofIdols--;
        PlayerPrefs.SetInt("NumofIdols_" + IdolGroup.NowGroup_N, NumofIdols);
        // NumofIdols now holds the count after removal, and the shift loop below uses it as the
        // number of slots that stay filled.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        Idol_Numbers = new List<string>();
        Idol_Numbers.Clear();
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N", 0);
        int memberLimit = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N);
        // Reads every slot up to the group's member limit, and records the index of the slot
        // matching EventNumber_st in Idol_N; if no slot matches, Idol_N keeps whatever value it
        // already had.
        for (int num = 0; num < memberLimit; num++)
        {
            Idol_Numbers.Add(PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + num));
            if (Idol_Numbers[num] == EventNumber_st)
            {
                Idol_N = num;
            }
        }
        Debug.Log("IIIIIIII" + EventNumber_st + "IIIIIIII" + Idol_N);
        // For a slot before the last, the removed entry is nulled and each null is pulled forward.
        // With slots [A,B,C,D], B removed and NumofIdols now 3, the list becomes [A,C,null,D],
        // then [A,C,D,null]; slot 3 is at or past NumofIdols, so it is nulled, and every slot is
        // written back.
        if (Idol_N < Idol_Numbers.Count - 1)
        {
            Idol_Numbers[Idol_N] = null;
            for (int num = 0; num < memberLimit; num++)
            {
                // The swap copies slot num+1 into num and nulls num+1, so the gap moves one slot
                // down on each pass until it reaches the end of the filled range.
                if (num < NumofIdols && Idol_Numbers[num] == null)
                {
                    Idol_Numbers[num] = Idol_Numbers[num + 1];
                    Idol_Numbers[num + 1] = null;
                }
                if (num >= NumofIdols)
                {
                    Idol_Numbers[num] = null;
                }
                PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + num, Idol_Numbers[num]);
            }
        }
        // When the removed idol is in the last slot, nothing needs shifting, and only that slot is
        // cleared and saved.
        if (Idol_N == Idol_Numbers.Count - 1)
        {
            Idol_Numbers[Idol_N] = null;
            PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_N, Idol_Numbers[Idol_N]);
        }
        // Positions are saved before Manage_GetArray runs, so the office rebuild works from the
        // updated stored list.
        _setIdolsinOffice.SaveIdolPosition();
        _setIdolsinOffice.Manage_GetArray();
    }

    /// <summary>
    /// Spawns the NewTopic prefab under "Money_panel" and gives it the prefab's own local position
    /// and scale.
    /// </summary>
    public void InstantNewTopic()
    {
        GameObject newTopic_obj;
        GameObject newTopic = (GameObject)Resources.Load("Prefab/NewTopic");
        newTopic_obj = (GameObject)Instantiate(Resources.Load("Prefab/NewTopic"));
        newTopic_obj.transform.SetParent(GameObject.Find("Money_panel").transform);
        // These values are set after SetParent, because SetParent keeps world coordinates and
        // would otherwise change the local ones.
        newTopic_obj.transform.localPosition = newTopic.transform.localPosition;
        newTopic_obj.transform.localScale = newTopic.transform.localScale;

    }
    /// <summary>
    /// Writes Price_living into Price_t using named digit groups, plays a success or fail sound by
    /// sign, and turns the text red for negative values.
    /// </summary>
    public void money_text()
    {
        // Language codes "1", "4", "5" and "6" group digits by 10^4, 10^8 and 10^12; all other
        // codes use 10^3, 10^6 and 10^9 and reuse the same three unit suffixes.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // o, s and m are the remainders below the top, middle and lowest unit. For 123456789:
            // o = 123456789, s = 23456789 and m = 6789.
            long o = (Price_living % 1000000000000);
            long s = (Price_living % 100000000);
            long m = (Price_living % 10000);
            // Red is applied here and again at the end of the method, and only negative values
            // change the colour, so non-negative values keep Price_t's current colour.
            if (Price_living < 0)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                Price_t.GetComponent<Text>().color = (new Color32(255, 0, 0, 255));
            }
            // C# remainders take the sign of the dividend, so for negative prices o, s and m are
            // negative; each lower group is multiplied by -1 so that only the leading group shows
            // the minus sign.
            if (Price_living <= -1000000000000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                // The divisibility checks are nested (o == 0 implies s == 0, and s == 0 implies m
                // == 0), and later matching blocks overwrite earlier ones, so the final text drops
                // every trailing zero group.
                if (m == 0)
                {
                    Price_t.text =
                       string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (Price_living / 1000000000000), Money_controll.jo_s, ((o / 100000000) * -1), Money_controll.eok_s,
                        ((s / 10000) * -1), Money_controll.man_s, text_controll.G_text);
                }
                if (s == 0)
                {
                    Price_t.text =
                     string.Format("{0:n0}{1} {2:n0}{3}{4}", (Price_living / 1000000000000), Money_controll.jo_s, ((o / 100000000) * -1), Money_controll.eok_s, text_controll.G_text);
                }
                if (o == 0)
                {
                    Price_t.text =
                     string.Format("{0:n0}{1}{2}", Price_living / 1000000000000, Money_controll.jo_s, (text_controll.G_text));
                }
                if (m != 0 && s != 0 && o != 0)
                {
                    Price_t.text =
                   string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (Price_living / 1000000000000), Money_controll.jo_s, ((o / 100000000) * -1), Money_controll.eok_s, ((s / 10000) * -1), Money_controll.man_s, ((m * -1)), text_controll.G_text);
                }
            }
            // Example: -150000000 gives s = -50000000 and m = 0; s is not zero, so only the m == 0
            // form applies, giving "-1" eok, then "5,000" man.
            if (Price_living > -1000000000000 && Price_living <= -100000000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                if (m == 0)
                {
                    Price_t.text =
                     string.Format("{0:n0}{1} {2:n0}{3}{4}", (Price_living / 100000000), Money_controll.eok_s, ((s / 10000) * -1), Money_controll.man_s, text_controll.G_text);
                }
                if (s == 0)
                {
                    Price_t.text =
                      string.Format("{0:n0}{1}{2}", (Price_living / 100000000), Money_controll.eok_s, (text_controll.G_text));
                }
                if (m != 0 && s != 0)
                {
                    Price_t.text =
                      string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (Price_living / 100000000), Money_controll.eok_s, ((s / 10000) * -1), Money_controll.man_s, ((m * -1)), text_controll.G_text);
                }
            }
            // Example: -150001 falls here with m = -1, so the text is "-15" man followed by "1".
            if (Price_living > -100000000 && Price_living <= -10000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                if (m == 0)
                {
                    Price_t.text =
                       string.Format("{0:n0}{1}{2}", Price_living / 10000, Money_controll.man_s, (text_controll.G_text));
                }
                else
                {
                    Price_t.text =
                       string.Format("{0:n0}{1} {2:n0}{3}", (Price_living / 10000), Money_controll.man_s, ((m * -1)), text_controll.G_text);
                }

            }
            // Magnitudes below one unit are written as the plain number with its sign, with no
            // unit suffix.
            if (0 > Price_living && Price_living > -10000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                Price_t.text =
                    string.Format("{0:n0}{1}", Price_living, (text_controll.G_text));
            }

            // The positive ranges mirror the negative ones without the sign flips, and play the
            // success sound instead of the fail sound.
            if (Price_living >= 1000000000000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (m == 0)
                {
                    Price_t.text =
                     string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (Price_living / 1000000000000), Money_controll.jo_s, (o / 100000000), Money_controll.eok_s, ((s / 10000)), Money_controll.man_s, text_controll.G_text);
                }
                if (s == 0)
                {
                    Price_t.text =
                    string.Format("{0:n0}{1} {2:n0}{3}{4}", (Price_living / 1000000000000), Money_controll.jo_s, (o / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (o == 0)
                {
                    Price_t.text =
                   string.Format("{0:n0}{1}{2}", Price_living / 1000000000000, Money_controll.jo_s, (text_controll.G_text));
                }
                if (m != 0 && s != 0 && o != 0)
                {
                    Price_t.text =
                    string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (Price_living / 1000000000000), Money_controll.jo_s, (o / 100000000), Money_controll.eok_s, ((s / 10000)), Money_controll.man_s, m, text_controll.G_text);
                }
            }
            // Example: 123456789 has m = 6789 and s = 23456789, both non-zero, so the text reads
            // "1" eok, then "2,345" man, then "6,789".
            if (Price_living < 1000000000000 && Price_living >= 100000000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (m == 0)
                {
                    Price_t.text =
                     string.Format("{0:n0}{1} {2:n0}{3}{4}", (Price_living / 100000000), Money_controll.eok_s, ((s / 10000)), Money_controll.man_s, text_controll.G_text);
                }
                if (s == 0)
                {
                    Price_t.text =
                      string.Format("{0:n0}{1}{2}", (Price_living / 100000000), Money_controll.eok_s, (text_controll.G_text));
                }
                if (m != 0 && s != 0)
                {
                    Price_t.text =
                      string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (Price_living / 100000000), Money_controll.eok_s, ((s / 10000)), Money_controll.man_s, m, text_controll.G_text);
                }
            }
            if (Price_living < 100000000 && Price_living >= 10000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (m == 0)
                {
                    Price_t.text =
                       string.Format("{0:n0}{1}{2}", Price_living / 10000, Money_controll.man_s, (text_controll.G_text));
                }
                else
                {
                    Price_t.text =
                       string.Format("{0:n0}{1} {2:n0}{3}", (Price_living / 10000), Money_controll.man_s, (m), text_controll.G_text);
                }

            }
            // Zero falls into this range, so a price of 0 plays the success sound and shows "0"
            // with the currency text.
            if (Price_living >= 0 && Price_living < 10000)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                Price_t.text =
                    string.Format("{0:n0}{1}", Price_living, (text_controll.G_text));
            }
        }
        else
        {
            // Only this branch reloads lang_int from PlayerPrefs, which affects every later lookup
            // into text_controll.data that uses lang_int.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

            // Here the groups are thousands, millions and billions, so 1234567 gives o = 1234567,
            // s = 234567 and m = 567.
            long o = (Price_living % 1000000000);
            long s = (Price_living % 1000000);
            long m = (Price_living % 1000);
            // This branch plays no sound inside its ranges; negative prices get their fail sound
            // and red colour only from the block at the end of the method.
            if (Price_living <= -1000000000)
            {
                if (m == 0)
                {
                    Price_t.text =
                       string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (Price_living / 1000000000), Money_controll.jo_s, (o / 1000000), Money_controll.eok_s,
                        (s / 1000), Money_controll.man_s,text_controll.G_text);
                }
                if (s == 0)
                {
                    Price_t.text =
                     string.Format("{0:n0}{1} {2:n0}{3}{4}", (Price_living / 1000000000), Money_controll.jo_s, (o / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (o == 0)
                {
                    Price_t.text =
                     string.Format("{0:n0}{1}{2}", Price_living / 1000000000, Money_controll.jo_s, (text_controll.G_text));
                }
                if (m != 0 && s != 0 && o != 0)
                {
                    Price_t.text =
                   string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (Price_living / 1000000000), Money_controll.jo_s, (o / 1000000), Money_controll.eok_s, (s / 1000), Money_controll.man_s, m, text_controll.G_text);
                }
            }
            // Example: -2000000 gives s = 0, so the last matching block writes "-2" followed by
            // the eok suffix.
            if (Price_living > -1000000000 && Price_living <= -1000000)
            {
                if (m == 0)
                {
                    Price_t.text =
                     string.Format("{0:n0}{1} {2:n0}{3}{4}", (Price_living / 1000000), Money_controll.eok_s, ((s / 1000)*-1), Money_controll.man_s, text_controll.G_text);
                }
                if (s == 0)
                {
                    Price_t.text =
                      string.Format("{0:n0}{1}{2}", (Price_living / 1000000), Money_controll.eok_s, (text_controll.G_text));
                }
                if (m != 0 && s != 0)
                {
                    Price_t.text =
                      string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (Price_living / 1000000), Money_controll.eok_s, ((s / 1000)*-1), Money_controll.man_s, (m*-1), text_controll.G_text);
                }
            }
            // Example: -1500 gives m = -500, so the text is "-1" man followed by "500".
            if (Price_living > -1000000 && Price_living <= -1000)
            {
                if (m == 0)
                {
                    Price_t.text =
                       string.Format("{0:n0}{1}{2}", Price_living / 1000, Money_controll.man_s, (text_controll.G_text));
                }
                else
                {
                    Price_t.text =
                       string.Format("{0:n0}{1} {2:n0}{3}", (Price_living / 1000), Money_controll.man_s, (m*-1), text_controll.G_text);
                }

            }
            if (0 > Price_living && Price_living > -1000)
            {
                Price_t.text =
                    string.Format("{0:n0}{1}", Price_living, (text_controll.G_text));
            }

            // The same nested zero checks apply, so 3000000000 ends as "3" followed by the jo
            // suffix.
            if (Price_living >= 1000000000)
            {
                if (m == 0)
                {
                    Price_t.text =
                     string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (Price_living / 1000000000), Money_controll.jo_s, (o / 1000000), Money_controll.eok_s, ((s / 1000)), Money_controll.man_s, text_controll.G_text);
                }
                if (s == 0)
                {
                    Price_t.text =
                    string.Format("{0:n0}{1} {2:n0}{3}{4}", (Price_living / 1000000000), Money_controll.jo_s, (o / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (o == 0)
                {
                    Price_t.text =
                   string.Format("{0:n0}{1}{2}", Price_living / 1000000000, Money_controll.jo_s, (text_controll.G_text));
                }
                if (m != 0 && s != 0 && o != 0)
                {
                    Price_t.text =
                    string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (Price_living / 1000000000), Money_controll.jo_s, (o / 1000000), Money_controll.eok_s, ((s / 1000)), Money_controll.man_s, m, text_controll.G_text);
                }
            }
            // Example: 1234567 has m and s non-zero, so the text reads "1" eok, then "234" man,
            // then "567".
            if (Price_living < 1000000000 && Price_living >= 1000000)
            {
                if (m == 0)
                {
                    Price_t.text =
                     string.Format("{0:n0}{1} {2:n0}{3}{4}", (Price_living / 1000000), Money_controll.eok_s, ((s / 1000)), Money_controll.man_s, text_controll.G_text);
                }
                if (s == 0)
                {
                    Price_t.text =
                      string.Format("{0:n0}{1}{2}", (Price_living / 1000000), Money_controll.eok_s, (text_controll.G_text));
                }
                if (m != 0 && s != 0)
                {
                    Price_t.text =
                      string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (Price_living / 1000000), Money_controll.eok_s, ((s / 1000)), Money_controll.man_s, m, text_controll.G_text);
                }
            }
            // Example: 4000 has m = 0 and becomes "4" followed by the man suffix.
            if (Price_living < 1000000 && Price_living >= 1000)
            {
                if (m == 0)
                {
                    Price_t.text =
                       string.Format("{0:n0}{1}{2}", Price_living / 1000, Money_controll.man_s, (text_controll.G_text));
                }
                else
                {
                    Price_t.text =
                       string.Format("{0:n0}{1} {2:n0}{3}", (Price_living / 1000), Money_controll.man_s, (m), text_controll.G_text);
                }

            }
            if (Price_living >= 0 && Price_living < 1000)
            {
                Price_t.text =
                    string.Format("{0:n0}{1}", Price_living, (text_controll.G_text));
            }
        }
        // This final block runs for both digit systems, so a negative price in the first branch
        // plays the fail sound more than once in one call.
        if (Price_living < 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
            Price_t.GetComponent<Text>().color = (new Color32(255, 0, 0, 255));
        }
    }
}
