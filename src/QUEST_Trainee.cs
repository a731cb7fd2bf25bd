/*
 * Drives a three-tier collection quest screen. It reads per-quest progress and per-idol unlock
 * flags from PlayerPrefs, then tints each required idol's portrait and shows either its localized
 * name or "???". A reward button is enabled once every required flag is 1, and pressing it pays
 * 100 into Money_controll.alone. Rq_Start is the entry point, and it must run Btn_Lv1, which loads
 * the Complete_N_i fields through SetBtnLv1_t, before the SetQuest_N calls that test those fields.
 * Saved progress per quest is 0 (not met), 1 (met, unclaimed) or 2 (claimed), and CheckNotice_Lv1
 * turns any 1 into a visible notice and a Quest_Rq flag of 1. The remaining public methods switch
 * between four book categories of four tabs each, keeping one tab panel shown and its button
 * highlighted.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Expects a QUEST_ITEM component on the same GameObject. CheckNotice_Lv1 and every Btn_Quest_N
/// call GetComponent&lt;QUEST_ITEM&gt;() and use the result directly, so that sibling component is
/// a precondition for the notice and claim paths.
/// </summary>
public class QUEST_Trainee : MonoBehaviour
{
    /// <summary>
    /// Its active state is set from the saved Quest_Rq flag in Rq_Start and read back by
    /// SetQuest_Rq to write that flag. The object and the key are meant to mirror each other
    /// through those two methods.
    /// </summary>
    public GameObject Rq_Notice;

    /// <summary>
    /// Builds the whole screen from saved state, and the order of steps matters. Btn_Lv1 reaches
    /// SetBtnLv1_t, which fills the Complete_N_i fields. Each SetQuest_N then reads its field to
    /// decide whether it may touch its reward button. Calling the SetQuest_N methods first would
    /// make them see every field at its default of 0 and treat claimed quests as unmet.
    /// </summary>
    public void Rq_Start()
    {
        // Maps the language setting string to the suffix used in saved idol-name keys; for example
        // "2" gives "eng", so SetQuest_0 then reads "BCD_N_3_name_eng". A value outside "1" to "9"
        // matches no branch and leaves National as it was. Before any assignment National is null,
        // which string.Format renders as an empty string, giving keys that end in "name_".
        if (setting_controll.lang_int == "1")
        {
            National = "kr";
        }
        if (setting_controll.lang_int == "2")
        {
            National = "eng";
        }
        if (setting_controll.lang_int == "3")
        {
            National = "port";
        }
        if (setting_controll.lang_int == "4")
        {
            National = "jp";
        }
        if (setting_controll.lang_int == "5")
        {
            National = "ch";
        }
        if (setting_controll.lang_int == "6")
        {
            National = "ch_b";
        }
        if (setting_controll.lang_int == "7")
        {
            National = "tl";
        }
        if (setting_controll.lang_int == "8")
        {
            National = "ind";
        }
        if (setting_controll.lang_int == "9")
        {
            National = "eps";
        }
        // Btn_Lv1 below hides Panel[0] through all_panel_false and then shows it again. The net
        // result is the first-level quest page visible with every book category and tab panel
        // hidden.
        Panel[0].SetActive(true);
        // The header is row 539 of the localized text table followed by a literal "1".
        // text_controll.data is indexed first by row number and then by the same lang_int string
        // tested above, so a missing language column or row would surface here first.
        book1_text.text = string.Format("{0}1", text_controll.data[539][setting_controll.lang_int]);
        // The grey, non-interactable state is overwritten two lines later. The button ends
        // interactable with a white image, and only the final pair of assignments has a visible
        // effect.
        Btn_Lv_1.interactable = false;
        Btn_Lv_1.GetComponent<Image>().color = Color.grey;
        Btn_Lv_1.interactable = true;
        Btn_Lv_1.GetComponent<Image>().color = Color.white;
        // Must stay ahead of the SetQuest_N calls. It reaches SetBtnLv1_t, the only place the
        // Complete_N_i fields are assigned from PlayerPrefs, and those fields gate every
        // SetQuest_N button decision.
        Btn_Lv1();

        // Each SetQuest_N refreshes one quest's idol slots (four slots, or two for SetQuest_4) and
        // may raise its saved progress from 0 to 1. The calls do not read each other's results, so
        // their mutual order does not matter. Several share idol flags, though: flag 11 counts for
        // quests 0 and 2, and flags 41 and 70 count for quests 10 and 11.
        SetQuest_0();
        SetQuest_1();
        SetQuest_2();
        SetQuest_3();
        SetQuest_4();
        SetQuest_5();
        SetQuest_6();
        SetQuest_7();
        SetQuest_8();
        SetQuest_9();
        SetQuest_10();
        SetQuest_11();
        SetQuest_12();
        SetQuest_13();
        SetQuest_14();
        SetQuest_15();


        // The saved Quest_Rq flag is copied into the shared static and applied to Rq_Notice before
        // CheckNotice_Lv1 runs. A Quest_Rq of 1 written by CheckNotice_Lv1 later in this same call
        // is therefore not reflected on Rq_Notice until Rq_Start runs again.
        Main_controll.Quest_Rq = PlayerPrefs.GetInt("Quest_Rq", 0);
        if (Main_controll.Quest_Rq == 1)
        {
            Rq_Notice.SetActive(true);
        }

        // Runs last so it also sees any progress that the SetQuest_N calls above just raised from
        // 0 to 1 in PlayerPrefs.
        CheckNotice_Lv1();
    }

    /// <summary>
    /// Recomputes the trainee notice from scratch. It hides QUEST_ITEM.Notice_Trainee, then shows
    /// it again if any of the sixteen saved progress values is exactly 1 (met but unclaimed);
    /// values 0 and 2 never light it. It can set Quest_Rq to 1 but never writes 0; within this
    /// class only SetQuest_Rq clears that key.
    /// </summary>
    public void CheckNotice_Lv1()
    {
        // Hidden first so the notice reflects only the values read below. Without this reset, the
        // notice would stay on after the last unclaimed quest was claimed.
        GetComponent<QUEST_ITEM>().Notice_Trainee.SetActive(false);

        // The bound 16 covers quests 0 through 15, with keys built as "Complete_{i}_i"; for
        // example i = 12 reads "Complete_12_i". These are the same keys SetBtnLv1_t reads and the
        // Btn_Quest_N handlers write, so renaming a key in one place breaks the others.
        for (int i = 0; i < 16; i++)
        {
            int complete = PlayerPrefs.GetInt(string.Format("Complete_{0}_i", i), 0);
            if (complete == 1)
            {
                // Several quests at 1 simply repeat these two writes with the same values. The
                // result is the same as a single match.
                GetComponent<QUEST_ITEM>().Notice_Trainee.SetActive(true);
                PlayerPrefs.SetInt("Quest_Rq", 1);
            }
        }
    }

    /// <summary>
    /// Persists Rq_Notice's visibility as Quest_Rq: 1 when it is active in the hierarchy, 0
    /// otherwise. It copies that value into Main_controll.Quest_Rq and asks the object named
    /// "Main_panel" to refresh its own notice. activeInHierarchy is false whenever any parent is
    /// inactive, so a notice hidden only through its parent also saves 0.
    /// </summary>
    public void SetQuest_Rq()
    {
        // The two conditions are complementary, so exactly one of the two writes happens on each
        // call.
        if (Rq_Notice.activeInHierarchy)
        {
            PlayerPrefs.SetInt("Quest_Rq", 1);
        }
        if (!Rq_Notice.activeInHierarchy)
        {
            PlayerPrefs.SetInt("Quest_Rq", 0);
        }


        // Reading the key back, instead of assigning the value directly, keeps the static equal to
        // whatever was just saved.
        Main_controll.Quest_Rq = PlayerPrefs.GetInt("Quest_Rq", 0);
        // GameObject.Find searches only active objects by name. Main_panel must be active and
        // carry a Main_controll component when this runs, or the chained call fails.
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
    }

    /// <summary>
    /// Opens the first-level quest page. It hides every panel, shows Panel[0], fills all sixteen
    /// quest titles in the current language, then re-reads claim state. Claimed quests end with the
    /// row-520 label and a disabled button. Buttons for unclaimed quests keep whatever interactable
    /// state they already had.
    /// </summary>
    public void Btn_Lv1()
    {
        all_panel_false();
        Panel[0].SetActive(true);
        // Title rows are not consecutive per tier. Level 2 uses rows 532, 526, 527, 528 and 530,
        // and level 3 uses 529, 531, 532, 533, 534 and 535. Each label's row is therefore fixed
        // here rather than computed from its index, and a new quest needs its row added by hand.
        Title_Lv1_t[0].text = string.Format("{0}", text_controll.data[521][setting_controll.lang_int]);
        Title_Lv1_t[1].text = string.Format("{0}", text_controll.data[522][setting_controll.lang_int]);
        Title_Lv1_t[2].text = string.Format("{0}", text_controll.data[523][setting_controll.lang_int]);
        Title_Lv1_t[3].text = string.Format("{0}", text_controll.data[524][setting_controll.lang_int]);
        Title_Lv1_t[4].text = string.Format("{0}", text_controll.data[525][setting_controll.lang_int]);
        Title_Lv2_t[0].text = string.Format("{0}", text_controll.data[532][setting_controll.lang_int]);
        Title_Lv2_t[1].text = string.Format("{0}", text_controll.data[526][setting_controll.lang_int]);
        Title_Lv2_t[2].text = string.Format("{0}", text_controll.data[527][setting_controll.lang_int]);
        Title_Lv2_t[3].text = string.Format("{0}", text_controll.data[528][setting_controll.lang_int]);
        Title_Lv2_t[4].text = string.Format("{0}", text_controll.data[530][setting_controll.lang_int]);
        Title_Lv3_t[0].text = string.Format("{0}", text_controll.data[529][setting_controll.lang_int]);
        Title_Lv3_t[1].text = string.Format("{0}", text_controll.data[531][setting_controll.lang_int]);
        // Reuses row 532, which Title_Lv2_t[0] also shows, and appends a literal "2". The two
        // labels therefore show the same text and differ only by that suffix.
        Title_Lv3_t[2].text = string.Format("{0}2", text_controll.data[532][setting_controll.lang_int]);
        Title_Lv3_t[3].text = string.Format("{0}", text_controll.data[533][setting_controll.lang_int]);
        Title_Lv3_t[4].text = string.Format("{0}", text_controll.data[534][setting_controll.lang_int]);
        Title_Lv3_t[5].text = string.Format("{0}", text_controll.data[535][setting_controll.lang_int]);
        // Besides updating button labels, this loads the Complete_N_i fields that Rq_Start's later
        // SetQuest_N calls depend on.
        SetBtnLv1_t();
    }

    /// <summary>
    /// Opens the first book category. After hiding everything, it shows book_set[0] and the first
    /// tab panel of the book_hair_w group. It then resets every tab button in that group to the
    /// "_30_1" sprite and gives tab 0 the "_27" sprite, so the highlighted button matches the shown
    /// panel.
    /// </summary>
    public void Btn_Lv2()
    {
        all_panel_false();
        book_hair_w_panel[0].SetActive(true);
        book_set[0].SetActive(true);

        for (int i =0; i< book_hair_w_btn.Length; i++)
        {
            // Resources.Load looks the sprite up by name under a Resources folder on each
            // iteration and returns null when no asset of that name exists. Every entry of the
            // button array needs an Image component, or the sprite write fails.
            book_hair_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        // Runs after the loop so tab 0 ends highlighted. Reversing the two steps would overwrite
        // the highlight with the default sprite.
        book_hair_w_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Same steps as Btn_Lv2, applied to book_set[1] and the book_hair_m arrays. The first tab is
    /// shown and highlighted, and all_panel_false has already hidden every other panel in all four
    /// categories.
    /// </summary>
    public void Btn_Lv3()
    {
        all_panel_false();
        book_hair_m_panel[0].SetActive(true);
        book_set[1].SetActive(true);

        for (int i = 0; i < book_hair_m_btn.Length; i++)
        {
            book_hair_m_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_hair_m_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Same steps as Btn_Lv2, applied to book_set[2] and the book_clo_w arrays. This opens the
    /// third category with its tab 0 selected.
    /// </summary>
    public void Btn_Lv4()
    {
        all_panel_false();
        book_clo_w_panel[0].SetActive(true);
        book_set[2].SetActive(true);

        for (int i = 0; i < book_clo_w_btn.Length; i++)
        {
            book_clo_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_clo_w_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Same steps as Btn_Lv2, applied to book_set[3] and the book_clo_m arrays. This opens the
    /// fourth and last category with its tab 0 selected.
    /// </summary>
    public void Btn_Lv5()
    {
        all_panel_false();
        book_clo_m_panel[0].SetActive(true);
        book_set[3].SetActive(true);

        for (int i = 0; i < book_clo_m_btn.Length; i++)
        {
            book_clo_m_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_clo_m_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Tab handler for index 0 of the book_hair_w group. It hides every panel in that group, shows
    /// panel 0 and highlights button 0. Unlike Btn_Lv2, it leaves Panel[0] and book_set untouched,
    /// so it assumes the category container is already open.
    /// </summary>
    public void hair_w_cool()
    {
        for (int i = 0; i < book_hair_w_panel.Length; i++)
        {
            book_hair_w_panel[i].SetActive(false);
        }
        // Shown after the hide loop, so panel 0 ends visible even though the loop also switched it
        // off.
        book_hair_w_panel[0].SetActive(true);

        for (int i = 0; i < book_hair_w_btn.Length; i++)
        {
            book_hair_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        // The button index must stay equal to the panel index above, or the highlight and the
        // visible panel disagree.
        book_hair_w_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 1 of the book_hair_w group. With four panels, indices 0, 2 and 3 end hidden and
    /// their buttons show the default sprite.
    /// </summary>
    public void hair_w_cute()
    {
        for (int i = 0; i < book_hair_w_panel.Length; i++)
        {
            book_hair_w_panel[i].SetActive(false);
        }
        book_hair_w_panel[1].SetActive(true);

        for (int i = 0; i < book_hair_w_btn.Length; i++)
        {
            book_hair_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_hair_w_btn[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 2 of the book_hair_w group, following the same hide-all, show-one and
    /// highlight-one steps as the other tab handlers.
    /// </summary>
    public void hair_w_pretty()
    {
        for (int i = 0; i < book_hair_w_panel.Length; i++)
        {
            book_hair_w_panel[i].SetActive(false);
        }
        book_hair_w_panel[2].SetActive(true);

        for (int i = 0; i < book_hair_w_btn.Length; i++)
        {
            book_hair_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_hair_w_btn[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 3, the last index of a four-entry group. The panel and button arrays must each
    /// have at least four entries in the inspector for this handler to reach index 3.
    /// </summary>
    public void hair_w_sexy()
    {
        for (int i = 0; i < book_hair_w_panel.Length; i++)
        {
            book_hair_w_panel[i].SetActive(false);
        }
        book_hair_w_panel[3].SetActive(true);

        for (int i = 0; i < book_hair_w_btn.Length; i++)
        {
            book_hair_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_hair_w_btn[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Tab handler for index 0 of the book_hair_m group, the category opened by Btn_Lv3. It uses
    /// the same steps as the book_hair_w handlers, but on the other arrays.
    /// </summary>
    public void hair_m_cool()
    {
        for (int i = 0; i < book_hair_m_panel.Length; i++)
        {
            book_hair_m_panel[i].SetActive(false);
        }
        book_hair_m_panel[0].SetActive(true);

        for (int i = 0; i < book_hair_m_btn.Length; i++)
        {
            book_hair_m_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_hair_m_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 1 of the book_hair_m group. Only this group's panels and buttons change; the
    /// other three categories keep their current state.
    /// </summary>
    public void hair_m_cute()
    {
        for (int i = 0; i < book_hair_m_panel.Length; i++)
        {
            book_hair_m_panel[i].SetActive(false);
        }
        book_hair_m_panel[1].SetActive(true);

        for (int i = 0; i < book_hair_m_btn.Length; i++)
        {
            book_hair_m_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_hair_m_btn[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 2 of the book_hair_m group and highlights its matching button with the "_27"
    /// sprite.
    /// </summary>
    public void hair_m_pretty()
    {
        for (int i = 0; i < book_hair_m_panel.Length; i++)
        {
            book_hair_m_panel[i].SetActive(false);
        }
        book_hair_m_panel[2].SetActive(true);

        for (int i = 0; i < book_hair_m_btn.Length; i++)
        {
            book_hair_m_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_hair_m_btn[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 3 of the book_hair_m group, the highest index the four-entry arrays allow.
    /// </summary>
    public void hair_m_sexy()
    {
        for (int i = 0; i < book_hair_m_panel.Length; i++)
        {
            book_hair_m_panel[i].SetActive(false);
        }
        book_hair_m_panel[3].SetActive(true);

        for (int i = 0; i < book_hair_m_btn.Length; i++)
        {
            book_hair_m_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_hair_m_btn[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Tab handler for index 0 of the book_clo_w group, the category opened by Btn_Lv4. It repeats
    /// the selection that Btn_Lv4 makes, without touching book_set.
    /// </summary>
    public void clo_w_cool()
    {
        for (int i = 0; i < book_clo_w_panel.Length; i++)
        {
            book_clo_w_panel[i].SetActive(false);
        }
        book_clo_w_panel[0].SetActive(true);

        for (int i = 0; i < book_clo_w_btn.Length; i++)
        {
            book_clo_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_clo_w_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 1 of the book_clo_w group. Every other panel in that group is hidden and every
    /// other button gets the default sprite.
    /// </summary>
    public void clo_w_cute()
    {
        for (int i = 0; i < book_clo_w_panel.Length; i++)
        {
            book_clo_w_panel[i].SetActive(false);
        }
        book_clo_w_panel[1].SetActive(true);

        for (int i = 0; i < book_clo_w_btn.Length; i++)
        {
            book_clo_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_clo_w_btn[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 2 of the book_clo_w group, with the panel and highlight indices kept equal.
    /// </summary>
    public void clo_w_pretty()
    {
        for (int i = 0; i < book_clo_w_panel.Length; i++)
        {
            book_clo_w_panel[i].SetActive(false);
        }
        book_clo_w_panel[2].SetActive(true);

        for (int i = 0; i < book_clo_w_btn.Length; i++)
        {
            book_clo_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_clo_w_btn[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 3 of the book_clo_w group; both book_clo_w arrays need at least four entries.
    /// </summary>
    public void clo_w_sexy()
    {
        for (int i = 0; i < book_clo_w_panel.Length; i++)
        {
            book_clo_w_panel[i].SetActive(false);
        }
        book_clo_w_panel[3].SetActive(true);

        for (int i = 0; i < book_clo_w_btn.Length; i++)
        {
            book_clo_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_clo_w_btn[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Tab handler for index 0 of the book_clo_m group, the category opened by Btn_Lv5. It hides
    /// all four panels of that group before showing panel 0.
    /// </summary>
    public void clo_m_cool()
    {
        for (int i = 0; i < book_clo_m_panel.Length; i++)
        {
            book_clo_m_panel[i].SetActive(false);
        }
        book_clo_m_panel[0].SetActive(true);

        for (int i = 0; i < book_clo_m_btn.Length; i++)
        {
            book_clo_m_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_clo_m_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 1 of the book_clo_m group. The sprite reset loop runs over the whole button
    /// array before the single highlight is applied.
    /// </summary>
    public void clo_m_cute()
    {
        for (int i = 0; i < book_clo_m_panel.Length; i++)
        {
            book_clo_m_panel[i].SetActive(false);
        }
        book_clo_m_panel[1].SetActive(true);

        for (int i = 0; i < book_clo_m_btn.Length; i++)
        {
            book_clo_m_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_clo_m_btn[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 2 of the book_clo_m group and highlights button 2.
    /// </summary>
    public void clo_m_pretty()
    {
        for (int i = 0; i < book_clo_m_panel.Length; i++)
        {
            book_clo_m_panel[i].SetActive(false);
        }
        book_clo_m_panel[2].SetActive(true);

        for (int i = 0; i < book_clo_m_btn.Length; i++)
        {
            book_clo_m_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_clo_m_btn[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Selects tab 3 of the book_clo_m group, the last of the sixteen tab handlers, which are four
    /// groups of four indices each.
    /// </summary>
    public void clo_m_sexy()
    {        
        for (int i = 0; i < book_clo_m_panel.Length; i++)
        {
            book_clo_m_panel[i].SetActive(false);
        }
        book_clo_m_panel[3].SetActive(true);

        for (int i = 0; i < book_clo_m_btn.Length; i++)
        {
            book_clo_m_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_clo_m_btn[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }

    /// <summary>
    /// Hides the first-level page and every book panel, so each Btn_LvN caller starts from a blank
    /// screen. Only Panel[0] is hidden; any further entries of Panel keep their state. Button
    /// sprites are not reset here, which is why each Btn_Lv2 to Btn_Lv5 resets its own group's
    /// sprites.
    /// </summary>
    void all_panel_false()
    {
        Panel[0].SetActive(false);

        // book_set holds the four category containers, indexed 0 to 3 in the order that Btn_Lv2 to
        // Btn_Lv5 open them.
        for (int i = 0; i < book_set.Length; i++)
        {
            book_set[i].SetActive(false);
        }

        // All four tab groups are cleared, not only the one about to open, so switching categories
        // never leaves an old tab panel showing.
        for (int i = 0; i < book_hair_w_panel.Length; i++)
        {
            book_hair_w_panel[i].SetActive(false);
        }
        for (int i = 0; i < book_hair_m_panel.Length; i++)
        {
            book_hair_m_panel[i].SetActive(false);
        }
        for (int i = 0; i < book_clo_w_panel.Length; i++)
        {
            book_clo_w_panel[i].SetActive(false);
        }
        for (int i = 0; i < book_clo_m_panel.Length; i++)
        {
            book_clo_m_panel[i].SetActive(false);
        }
    }


    #region SetQUest
    /// <summary>
    /// Loads all sixteen saved progress values into the Complete_N_i fields. For each one equal to
    /// 2 (claimed), it disables the matching reward button and sets its label to row 520. Values 0
    /// and 1 leave the button and label as they are; SetQuest_N decides those. Because the fields
    /// are assigned only here, they are a snapshot from the last time this ran.
    /// </summary>
    public void SetBtnLv1_t()
    {
        Complete_0_i     = PlayerPrefs.GetInt("Complete_0_i", 0);
        Complete_1_i     = PlayerPrefs.GetInt("Complete_1_i", 0);
        Complete_2_i     = PlayerPrefs.GetInt("Complete_2_i", 0);
        Complete_3_i     = PlayerPrefs.GetInt("Complete_3_i", 0);
        Complete_4_i     = PlayerPrefs.GetInt("Complete_4_i", 0);

        // Quest indices map onto the three button arrays in blocks: quests 0 to 4 use
        // Quest_Btn_Lv1[0] to [4], quests 5 to 9 use Quest_Btn_Lv2[0] to [4], and quests 10 to 15
        // use Quest_Btn_Lv3[0] to [5]. For example, quest 7 is Quest_Btn_Lv2[2].
        if (Complete_0_i == 2)
        {
            // Disabling here is what stops a claimed quest from paying again after a reload, since
            // SetQuest_N skips its button whenever the field is not 0.
            Quest_Btn_Lv1[0].interactable = false;
            Btn_Lv1_t[0].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_1_i == 2)
        {
            Quest_Btn_Lv1[1].interactable = false;
            Btn_Lv1_t[1].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_2_i == 2)
        {
            Quest_Btn_Lv1[2].interactable = false;
            Btn_Lv1_t[2].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_3_i == 2)
        {
            Quest_Btn_Lv1[3].interactable = false;
            Btn_Lv1_t[3].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_4_i == 2)
        {
            Quest_Btn_Lv1[4].interactable = false;
            Btn_Lv1_t[4].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }

        // Second tier: quest N uses index N minus 5 in Quest_Btn_Lv2 and Btn_Lv2_t, so quest 9
        // lands on index 4.
        Complete_5_i     = PlayerPrefs.GetInt("Complete_5_i", 0);
        Complete_6_i     = PlayerPrefs.GetInt("Complete_6_i", 0);
        Complete_7_i     = PlayerPrefs.GetInt("Complete_7_i", 0);
        Complete_8_i     = PlayerPrefs.GetInt("Complete_8_i", 0);
        Complete_9_i     = PlayerPrefs.GetInt("Complete_9_i", 0);

        if (Complete_5_i == 2)
        {
            Quest_Btn_Lv2[0].interactable = false;
            Btn_Lv2_t[0].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_6_i == 2)
        {
            Quest_Btn_Lv2[1].interactable = false;
            Btn_Lv2_t[1].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_7_i == 2)
        {
            Quest_Btn_Lv2[2].interactable = false;
            Btn_Lv2_t[2].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_8_i == 2)
        {
            Quest_Btn_Lv2[3].interactable = false;
            Btn_Lv2_t[3].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_9_i == 2)
        {
            Quest_Btn_Lv2[4].interactable = false;
            Btn_Lv2_t[4].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }

        // The third tier has six quests, so Quest_Btn_Lv3 and Btn_Lv3_t need at least six entries.
        // Quest N uses index N minus 10; for example, quest 15 lands on index 5.
        Complete_10_i     = PlayerPrefs.GetInt("Complete_10_i", 0);
        Complete_11_i     = PlayerPrefs.GetInt("Complete_11_i", 0);
        Complete_12_i     = PlayerPrefs.GetInt("Complete_12_i", 0);
        Complete_13_i     = PlayerPrefs.GetInt("Complete_13_i", 0);
        Complete_14_i     = PlayerPrefs.GetInt("Complete_14_i", 0);
        Complete_15_i     = PlayerPrefs.GetInt("Complete_15_i", 0);

        if (Complete_10_i == 2)
        {
            Quest_Btn_Lv3[0].interactable = false;
            Btn_Lv3_t[0].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_11_i == 2)
        {
            Quest_Btn_Lv3[1].interactable = false;
            Btn_Lv3_t[1].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_12_i == 2)
        {
            Quest_Btn_Lv3[2].interactable = false;
            Btn_Lv3_t[2].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_13_i == 2)
        {
            Quest_Btn_Lv3[3].interactable = false;
            Btn_Lv3_t[3].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_14_i == 2)
        {
            Quest_Btn_Lv3[4].interactable = false;
            Btn_Lv3_t[4].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_15_i == 2)
        {
            Quest_Btn_Lv3[5].interactable = false;
            Btn_Lv3_t[5].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        }
    }

    /// <summary>
    /// Claim handler for quest 0. It plays the reward sound, locks the button with the row-520
    /// label and saves progress 2, then recomputes both notices. It adds 100 to
    /// Money_controll.alone, calls Money_controll.G_controll and spawns the gem animation. The
    /// Complete_0_i field is not updated and still holds the value SetBtnLv1_t read earlier.
    /// </summary>
    public void Btn_Quest_0()
    {
        // Looks up the object named "BGM_cont" by name on every claim. It must be active and carry
        // an audio_controll component for the sound call to succeed.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        // Disabling the button before the payout means a further tap on the same button does not
        // fire this handler again in the current session.
        Quest_Btn_Lv1[0].interactable = false;
        Btn_Lv1_t[0].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        // Saved before the notice checks below, so they see this quest as claimed. If the old
        // value 1 were still stored, CheckNotice_Lv1 would switch the notice back on.
        PlayerPrefs.SetInt("Complete_0_i", 2);
        // Recomputes from all sixteen keys, so the notice stays on while any other quest still
        // sits at 1. The QUEST_ITEM check that follows runs after it.
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        // Every quest pays the same fixed 100. For example, a balance of 250 becomes 350 before
        // G_controll is called.
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 1 with the same steps and order as Btn_Quest_0, on Quest_Btn_Lv1[1],
    /// Btn_Lv1_t[1] and the key "Complete_1_i".
    /// </summary>
    public void Btn_Quest_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv1[1].interactable = false;
        Btn_Lv1_t[1].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_1_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 2 on Quest_Btn_Lv1[2] and "Complete_2_i", saving 2 before the notice
    /// recalculation as in the other claim handlers.
    /// </summary>
    public void Btn_Quest_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv1[2].interactable = false;
        Btn_Lv1_t[2].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_2_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 3 on Quest_Btn_Lv1[3] and "Complete_3_i", paying the fixed 100.
    /// </summary>
    public void Btn_Quest_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv1[3].interactable = false;
        Btn_Lv1_t[3].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_3_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 4, the last first-tier quest, on Quest_Btn_Lv1[4] and "Complete_4_i".
    /// </summary>
    public void Btn_Quest_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv1[4].interactable = false;
        Btn_Lv1_t[4].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_4_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 5, the first second-tier quest. The array index drops back to 0, so it uses
    /// Quest_Btn_Lv2[0] and Btn_Lv2_t[0] with the key "Complete_5_i".
    /// </summary>
    public void Btn_Quest_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv2[0].interactable = false;
        Btn_Lv2_t[0].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_5_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 6 on Quest_Btn_Lv2[1] and "Complete_6_i".
    /// </summary>
    public void Btn_Quest_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv2[1].interactable = false;
        Btn_Lv2_t[1].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_6_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 7 on Quest_Btn_Lv2[2] and "Complete_7_i"; as in every claim handler, the
    /// in-memory field is left unchanged.
    /// </summary>
    public void Btn_Quest_7()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv2[2].interactable = false;
        Btn_Lv2_t[2].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_7_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 8 on Quest_Btn_Lv2[3] and "Complete_8_i".
    /// </summary>
    public void Btn_Quest_8()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv2[3].interactable = false;
        Btn_Lv2_t[3].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_8_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 9, the last second-tier quest, on Quest_Btn_Lv2[4] and "Complete_9_i".
    /// </summary>
    public void Btn_Quest_9()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv2[4].interactable = false;
        Btn_Lv2_t[4].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_9_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 10, the first third-tier quest, on Quest_Btn_Lv3[0], Btn_Lv3_t[0] and
    /// "Complete_10_i".
    /// </summary>
    public void Btn_Quest_10()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[0].interactable = false;
        Btn_Lv3_t[0].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_10_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 11 on Quest_Btn_Lv3[1] and "Complete_11_i"; claiming it does not affect quest
    /// 10, even though both require idols 41 and 70.
    /// </summary>
    public void Btn_Quest_11()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[1].interactable = false;
        Btn_Lv3_t[1].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_11_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 12 on Quest_Btn_Lv3[2] and "Complete_12_i".
    /// </summary>
    public void Btn_Quest_12()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[2].interactable = false;
        Btn_Lv3_t[2].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_12_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 13 on Quest_Btn_Lv3[3] and "Complete_13_i".
    /// </summary>
    public void Btn_Quest_13()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[3].interactable = false;
        Btn_Lv3_t[3].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_13_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 14 on Quest_Btn_Lv3[4] and "Complete_14_i".
    /// </summary>
    public void Btn_Quest_14()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[4].interactable = false;
        Btn_Lv3_t[4].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_14_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 15 on Quest_Btn_Lv3[5], the sixth and last third-tier entry, with the key
    /// "Complete_15_i"; this is the highest key CheckNotice_Lv1 reads.
    /// </summary>
    public void Btn_Quest_15()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[5].interactable = false;
        Btn_Lv3_t[5].text = string.Format("{0}", text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_15_i", 2);
        CheckNotice_Lv1();
        GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }

    #region Idol Caemra Quest
    /// <summary>
    /// Refreshes quest 0, which needs idol flags 3, 6, 9 and 11. If the quest is still at 0, it
    /// enables the button and saves 1 when all four flags are 1, and disables the button otherwise;
    /// at 1 or 2 the button is left alone. Each slot is dimmed for flag 0 and white for 1, and
    /// shows "???" or the saved name. For example, flags 1, 1, 1, 0 keep the button off and show
    /// slot 3 dark with "???".
    /// </summary>
    public void SetQuest_0()
    {
        int BCD_N_3_i = PlayerPrefs.GetInt("Quest_Idol_N_3" ,0);
        int BCD_N_6_i = PlayerPrefs.GetInt("Quest_Idol_N_6" ,0);
        int BCD_N_9_i = PlayerPrefs.GetInt("Quest_Idol_N_9" ,0);
        int BCD_N_11_i = PlayerPrefs.GetInt("Quest_Idol_N_11",0);
        // Tests the Complete_0_i field rather than PlayerPrefs, so it relies on SetBtnLv1_t having
        // run. The field is not refreshed when 1 is saved below; only SetBtnLv1_t brings it back
        // in line with the stored value.
        if ( Complete_0_i == 0)
        {
            // Only the exact value 1 counts. A missing key defaults to 0, and 0 or any other
            // number keeps the quest unmet.
            if (BCD_N_3_i == 1 && BCD_N_6_i == 1 && BCD_N_9_i == 1 && BCD_N_11_i == 1)
            {
                Quest_Btn_Lv1[0].interactable = true;
                PlayerPrefs.SetInt("Complete_0_i", 1);
            }
            else
            {
                Quest_Btn_Lv1[0].interactable = false;
            }
        }


        // Iterates only the direct children of the slot, not deeper descendants. Each child needs
        // an Image component for the colour write.
        foreach (Transform t in Quest_Idol_0[0].transform)
        {
            if (BCD_N_3_i == 0)
            {
                // Dark grey with full alpha marks a locked idol. A flag other than 0 or 1 matches
                // neither branch and leaves the previous tint in place.
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
                
            }
            if (BCD_N_3_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;
            }

        }

        // The name key combines the idol number and the National suffix; for example, idol 3 in
        // English reads "BCD_N_3_name_eng". An unsaved key returns the empty default, so an
        // unlocked idol with no stored name shows a blank label rather than "???".
        string Name_BCD_N_3 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (3), National),"");
        if (BCD_N_3_i == 0)
        {
            Quest_Idol_0_t[0].text = "???";
        }
        if (BCD_N_3_i == 1)
        {
            Quest_Idol_0_t[0].text = Name_BCD_N_3;
        }

        // Slot 1 of quest 0 follows idol flag 6 with the same tint-then-label steps as slot 0.
        foreach (Transform t in Quest_Idol_0[1].transform)
        {
            if (BCD_N_6_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_6_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;
            }

        }

        string Name_BCD_N_6 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (6), National), "");
        if (BCD_N_6_i == 0)
        {
            Quest_Idol_0_t[1].text = "???";
        }
        if (BCD_N_6_i == 1)
        {
            Quest_Idol_0_t[1].text = Name_BCD_N_6;
        }


        foreach (Transform t in Quest_Idol_0[2].transform)
        {
            if (BCD_N_9_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_9_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;
            }

        }

        string Name_BCD_N_9 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (9), National), "");
        if (BCD_N_9_i == 0)
        {
            Quest_Idol_0_t[2].text = "???";
        }
        if (BCD_N_9_i == 1)
        {
            Quest_Idol_0_t[2].text = Name_BCD_N_9;
        }


        foreach (Transform t in Quest_Idol_0[3].transform)
        {
            if (BCD_N_11_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_11_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        // The last slot of quest 0 uses idol 11. The same name key is read again by SetQuest_2,
        // which also requires idol 11.
        string Name_BCD_N_11 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (11), National), "");
        if (BCD_N_11_i == 0)
        {
            Quest_Idol_0_t[3].text = "???";
        }
        if (BCD_N_11_i == 1)
        {
            Quest_Idol_0_t[3].text = Name_BCD_N_11;
        }

    }
    /// <summary>
    /// Refreshes quest 1, which needs idol flags 5, 15, 16 and 17. It applies the SetQuest_0 rules
    /// to Quest_Btn_Lv1[1], Quest_Idol_1 and Quest_Idol_1_t, and writes "Complete_1_i" = 1 only
    /// while the in-memory field is 0.
    /// </summary>
    public void SetQuest_1()
    {
        int BCD_N_5_i = PlayerPrefs.GetInt("Quest_Idol_N_5", 0);
        int BCD_N_15_i = PlayerPrefs.GetInt("Quest_Idol_N_15", 0);
        int BCD_N_16_i = PlayerPrefs.GetInt("Quest_Idol_N_16", 0);
        int BCD_N_17_i = PlayerPrefs.GetInt("Quest_Idol_N_17", 0);
        if (Complete_1_i == 0)
        {
            // All four flags must equal 1; for example, 5 = 1, 15 = 1, 16 = 0, 17 = 1 leaves
            // Quest_Btn_Lv1[1] disabled.
            if (BCD_N_5_i == 1 && BCD_N_15_i == 1 && BCD_N_16_i == 1 && BCD_N_17_i == 1)
            {
                Quest_Btn_Lv1[1].interactable = true;
                PlayerPrefs.SetInt("Complete_1_i", 1);
            }
            else
            {
                Quest_Btn_Lv1[1].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_1[0].transform)
        {
            if (BCD_N_5_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_5_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        // Names are read even for locked idols but are shown only when the flag is 1.
        string Name_BCD_N_5 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (5), National), "");
        if (BCD_N_5_i == 0)
        {
            Quest_Idol_1_t[0].text = "???";
        }
        if (BCD_N_5_i == 1)
        {
            Quest_Idol_1_t[0].text = Name_BCD_N_5;
        }

        foreach (Transform t in Quest_Idol_1[1].transform)
        {
            if (BCD_N_15_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_15_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_15 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (15), National), "");
        if (BCD_N_15_i == 0)
        {
            Quest_Idol_1_t[1].text = "???";
        }
        if (BCD_N_15_i == 1)
        {
            Quest_Idol_1_t[1].text = Name_BCD_N_15;
        }


        foreach (Transform t in Quest_Idol_1[2].transform)
        {
            if (BCD_N_16_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_16_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_16 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (16), National), "");
        if (BCD_N_16_i == 0)
        {
            Quest_Idol_1_t[2].text = "???";
        }
        if (BCD_N_16_i == 1)
        {
            Quest_Idol_1_t[2].text = Name_BCD_N_16;
        }


        foreach (Transform t in Quest_Idol_1[3].transform)
        {
            if (BCD_N_17_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_17_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_17 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (17), National), "");
        if (BCD_N_17_i == 0)
        {
            Quest_Idol_1_t[3].text = "???";
        }
        if (BCD_N_17_i == 1)
        {
            Quest_Idol_1_t[3].text = Name_BCD_N_17;
        }
    }
    /// <summary>
    /// Refreshes quest 2, which needs idol flags 7, 11, 22 and 23. It shares flag 11 with quest 0
    /// and flag 7 with quest 6, so unlocking one of those idols advances more than one quest.
    /// </summary>
    public void SetQuest_2()
    {
        int BCD_N_7_i = PlayerPrefs.GetInt("Quest_Idol_N_7", 0);
        int BCD_N_11_i = PlayerPrefs.GetInt("Quest_Idol_N_11", 0);
        int BCD_N_22_i = PlayerPrefs.GetInt("Quest_Idol_N_22", 0);
        int BCD_N_23_i = PlayerPrefs.GetInt("Quest_Idol_N_23", 0);
        if (Complete_2_i == 0)
        {
            // A shared flag is read independently here, so quest 0 being met or claimed does not
            // change this test.
            if (BCD_N_7_i == 1 && BCD_N_11_i == 1 && BCD_N_22_i == 1 && BCD_N_23_i == 1)
            {
                Quest_Btn_Lv1[2].interactable = true;
                PlayerPrefs.SetInt("Complete_2_i", 1);
            }
            else
            {
                Quest_Btn_Lv1[2].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_2[0].transform)
        {
            if (BCD_N_7_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_7_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_7 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (7), National), "");
        if (BCD_N_7_i == 0)
        {
            Quest_Idol_2_t[0].text = "???";
        }
        if (BCD_N_7_i == 1)
        {
            Quest_Idol_2_t[0].text = Name_BCD_N_7;
        }

        foreach (Transform t in Quest_Idol_2[1].transform)
        {
            if (BCD_N_11_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_11_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_11 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (11), National), "");
        if (BCD_N_11_i == 0)
        {
            Quest_Idol_2_t[1].text = "???";
        }
        if (BCD_N_11_i == 1)
        {
            Quest_Idol_2_t[1].text = Name_BCD_N_11;
        }


        foreach (Transform t in Quest_Idol_2[2].transform)
        {
            if (BCD_N_22_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_22_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_22 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (22), National), "");
        if (BCD_N_22_i == 0)
        {
            Quest_Idol_2_t[2].text = "???";
        }
        if (BCD_N_22_i == 1)
        {
            Quest_Idol_2_t[2].text = Name_BCD_N_22;
        }


        foreach (Transform t in Quest_Idol_2[3].transform)
        {
            if (BCD_N_23_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_23_i == 1)
            {   
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_23 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (23), National), "");
        if (BCD_N_23_i == 0)
        {
            Quest_Idol_2_t[3].text = "???";
        }
        if (BCD_N_23_i == 1)
        {
            Quest_Idol_2_t[3].text = Name_BCD_N_23;
        }

    }
    /// <summary>
    /// Refreshes quest 3, which needs idol flags 8, 12, 14 and 24, and drives Quest_Btn_Lv1[3] and
    /// the Quest_Idol_3 slots.
    /// </summary>
    public void SetQuest_3()
    {
        int BCD_N_8_i = PlayerPrefs.GetInt("Quest_Idol_N_8", 0);
        int BCD_N_12_i = PlayerPrefs.GetInt("Quest_Idol_N_12", 0);
        int BCD_N_14_i = PlayerPrefs.GetInt("Quest_Idol_N_14", 0);
        int BCD_N_24_i = PlayerPrefs.GetInt("Quest_Idol_N_24", 0);
        if (Complete_3_i == 0)
        {
            // When met, only the saved value becomes 1. The notice it triggers appears through
            // CheckNotice_Lv1 at the end of Rq_Start.
            if (BCD_N_8_i == 1 && BCD_N_12_i == 1 && BCD_N_14_i == 1 && BCD_N_24_i == 1)
            {
                Quest_Btn_Lv1[3].interactable = true;
                PlayerPrefs.SetInt("Complete_3_i", 1);
            }
            else
            {
                Quest_Btn_Lv1[3].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_3[0].transform)
        {
            if (BCD_N_8_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_8_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_8 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (8), National), "");
        if (BCD_N_8_i == 0)
        {
            Quest_Idol_3_t[0].text = "???";
        }
        if (BCD_N_8_i == 1)
        {
            Quest_Idol_3_t[0].text = Name_BCD_N_8;
        }

        foreach (Transform t in Quest_Idol_3[1].transform)
        {
            if (BCD_N_12_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_12_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_12 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (12), National), "");
        if (BCD_N_12_i == 0)
        {
            Quest_Idol_3_t[1].text = "???";
        }
        if (BCD_N_12_i == 1)
        {
            Quest_Idol_3_t[1].text = Name_BCD_N_12;
        }


        foreach (Transform t in Quest_Idol_3[2].transform)
        {
            if (BCD_N_14_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_14_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_14 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (14), National), "");
        if (BCD_N_14_i == 0)
        {
            Quest_Idol_3_t[2].text = "???";
        }
        if (BCD_N_14_i == 1)
        {
            Quest_Idol_3_t[2].text = Name_BCD_N_14;
        }


        foreach (Transform t in Quest_Idol_3[3].transform)
        {
            if (BCD_N_24_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_24_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_24 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (24), National), "");
        if (BCD_N_24_i == 0)
        {
            Quest_Idol_3_t[3].text = "???";
        }
        if (BCD_N_24_i == 1)
        {
            Quest_Idol_3_t[3].text = Name_BCD_N_24;
        }
    }
    /// <summary>
    /// Refreshes quest 4, the only quest with two requirements: idol flags 3 and 19. Quest_Idol_4
    /// and Quest_Idol_4_t therefore need only two entries. Flag 3 is also required by quest 0.
    /// </summary>
    public void SetQuest_4()
    {
        int BCD_N_3_i = PlayerPrefs.GetInt("Quest_Idol_N_3", 0);
        int BCD_N_19_i = PlayerPrefs.GetInt("Quest_Idol_N_19", 0);
        if (Complete_4_i == 0)
        {
            // Both flags must be 1. For example, 3 = 1 and 19 = 0 keeps Quest_Btn_Lv1[4] disabled
            // even though the same idol 3 already counts for quest 0.
            if (BCD_N_3_i == 1 && BCD_N_19_i == 1 )
            {
                Quest_Btn_Lv1[4].interactable = true;
                PlayerPrefs.SetInt("Complete_4_i", 1);
            }
            else
            {
                Quest_Btn_Lv1[4].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_4[0].transform)
        {
            if (BCD_N_3_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_3_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;
            }

        }

        string Name_BCD_N_3 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (3), National), "");
        if (BCD_N_3_i == 0)
        {
            Quest_Idol_4_t[0].text = "???";
        }
        if (BCD_N_3_i == 1)
        {
            Quest_Idol_4_t[0].text = Name_BCD_N_3;
        }

        foreach (Transform t in Quest_Idol_4[1].transform)
        {
            if (BCD_N_19_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_19_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;
            }

        }

        string Name_BCD_N_19 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (19), National), "");
        if (BCD_N_19_i == 0)
        {
            Quest_Idol_4_t[1].text = "???";
        }
        if (BCD_N_19_i == 1)
        {
            Quest_Idol_4_t[1].text = Name_BCD_N_19;
        }

    }
    /// <summary>
    /// Refreshes quest 5, the first second-tier quest, which needs idol flags 10, 13, 20 and 48. It
    /// drives Quest_Btn_Lv2[0] and the Quest_Idol_5 slots.
    /// </summary>
    public void SetQuest_5()
    {
        int BCD_N_10_i = PlayerPrefs.GetInt("Quest_Idol_N_10", 0);
        int BCD_N_13_i = PlayerPrefs.GetInt("Quest_Idol_N_13", 0);
        int BCD_N_20_i = PlayerPrefs.GetInt("Quest_Idol_N_20", 0);
        int BCD_N_48_i = PlayerPrefs.GetInt("Quest_Idol_N_48", 0);
        if (Complete_5_i == 0)
        {
            // Index 0 of Quest_Btn_Lv2 corresponds to quest 5, matching the mapping in
            // SetBtnLv1_t.
            if (BCD_N_10_i == 1 && BCD_N_13_i == 1 && BCD_N_20_i == 1 && BCD_N_48_i == 1)
            {
                Quest_Btn_Lv2[0].interactable = true;
                PlayerPrefs.SetInt("Complete_5_i", 1);
            }
            else
            {
                Quest_Btn_Lv2[0].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_5[0].transform)
        {
            if (BCD_N_10_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_10_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_10 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (10), National), "");
        if (BCD_N_10_i == 0)
        {
            Quest_Idol_5_t[0].text = "???";
        }
        if (BCD_N_10_i == 1)
        {
            Quest_Idol_5_t[0].text = Name_BCD_N_10;
        }

        foreach (Transform t in Quest_Idol_5[1].transform)
        {
            if (BCD_N_13_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_13_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_13 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (13), National), "");
        if (BCD_N_13_i == 0)
        {
            Quest_Idol_5_t[1].text = "???";
        }
        if (BCD_N_13_i == 1)
        {
            Quest_Idol_5_t[1].text = Name_BCD_N_13;
        }


        foreach (Transform t in Quest_Idol_5[2].transform)
        {
            if (BCD_N_20_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_20_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_20 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (20), National), "");
        if (BCD_N_20_i == 0)
        {
            Quest_Idol_5_t[2].text = "???";
        }
        if (BCD_N_20_i == 1)
        {
            Quest_Idol_5_t[2].text = Name_BCD_N_20;
        }


        foreach (Transform t in Quest_Idol_5[3].transform)
        {
            if (BCD_N_48_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_48_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_48 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (48), National), "");
        if (BCD_N_48_i == 0)
        {
            Quest_Idol_5_t[3].text = "???";
        }
        if (BCD_N_48_i == 1)
        {
            Quest_Idol_5_t[3].text = Name_BCD_N_48;
        }

    }
    /// <summary>
    /// Refreshes quest 6, which needs idol flags 7, 28, 66 and 81. It shares flag 7 with quest 2
    /// and drives Quest_Btn_Lv2[1].
    /// </summary>
    public void SetQuest_6()
    {
        int BCD_N_7_i = PlayerPrefs.GetInt("Quest_Idol_N_7", 0);
        int BCD_N_28_i = PlayerPrefs.GetInt("Quest_Idol_N_28", 0);
        int BCD_N_66_i = PlayerPrefs.GetInt("Quest_Idol_N_66", 0);
        int BCD_N_81_i = PlayerPrefs.GetInt("Quest_Idol_N_81", 0);
        if (Complete_6_i == 0)
        {
            // Quest 6 is met only when all four flags are 1, regardless of whether quest 2, which
            // shares idol 7, is met or claimed.
            if (BCD_N_7_i == 1 && BCD_N_28_i == 1 && BCD_N_66_i == 1 && BCD_N_81_i == 1)
            {
                Quest_Btn_Lv2[1].interactable = true;
                PlayerPrefs.SetInt("Complete_6_i", 1);
            }
            else
            {
                Quest_Btn_Lv2[1].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_6[0].transform)
        {
            if (BCD_N_7_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_7_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_7 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (7), National), "");
        if (BCD_N_7_i == 0)
        {
            Quest_Idol_6_t[0].text = "???";
        }
        if (BCD_N_7_i == 1)
        {
            Quest_Idol_6_t[0].text = Name_BCD_N_7;
        }

        foreach (Transform t in Quest_Idol_6[1].transform)
        {
            if (BCD_N_28_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_28_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_28 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (28), National), "");
        if (BCD_N_28_i == 0)
        {
            Quest_Idol_6_t[1].text = "???";
        }
        if (BCD_N_28_i == 1)
        {
            Quest_Idol_6_t[1].text = Name_BCD_N_28;
        }


        foreach (Transform t in Quest_Idol_6[2].transform)
        {
            if (BCD_N_66_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_66_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_66 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (66), National), "");
        if (BCD_N_66_i == 0)
        {
            Quest_Idol_6_t[2].text = "???";
        }
        if (BCD_N_66_i == 1)
        {
            Quest_Idol_6_t[2].text = Name_BCD_N_66;
        }


        foreach (Transform t in Quest_Idol_6[3].transform)
        {
            if (BCD_N_81_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_81_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_81 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (81), National), "");
        if (BCD_N_81_i == 0)
        {
            Quest_Idol_6_t[3].text = "???";
        }
        if (BCD_N_81_i == 1)
        {
            Quest_Idol_6_t[3].text = Name_BCD_N_81;
        }
    }
    /// <summary>
    /// Refreshes quest 7, which needs idol flags 39, 40, 50 and 51. It drives Quest_Btn_Lv2[2] and
    /// the Quest_Idol_7 slots.
    /// </summary>
    public void SetQuest_7()
    {
        int BCD_N_39_i = PlayerPrefs.GetInt("Quest_Idol_N_39", 0);
        int BCD_N_40_i = PlayerPrefs.GetInt("Quest_Idol_N_40", 0);
        int BCD_N_50_i = PlayerPrefs.GetInt("Quest_Idol_N_50", 0);
        int BCD_N_51_i = PlayerPrefs.GetInt("Quest_Idol_N_51", 0);
        if (Complete_7_i == 0)
        {
            // A met quest saves 1 under "Complete_7_i", which CheckNotice_Lv1 later turns into a
            // visible notice.
            if (BCD_N_39_i == 1 && BCD_N_40_i == 1 && BCD_N_50_i == 1 && BCD_N_51_i == 1)
            {
                Quest_Btn_Lv2[2].interactable = true;
                PlayerPrefs.SetInt("Complete_7_i", 1);
            }
            else
            {
                Quest_Btn_Lv2[2].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_7[0].transform)
        {
            if (BCD_N_39_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_39_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_39 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (39), National), "");
        if (BCD_N_39_i == 0)
        {
            Quest_Idol_7_t[0].text = "???";
        }
        if (BCD_N_39_i == 1)
        {
            Quest_Idol_7_t[0].text = Name_BCD_N_39;
        }

        foreach (Transform t in Quest_Idol_7[1].transform)
        {
            if (BCD_N_40_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_40_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_40 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (40), National), "");
        if (BCD_N_40_i == 0)
        {
            Quest_Idol_7_t[1].text = "???";
        }
        if (BCD_N_40_i == 1)
        {
            Quest_Idol_7_t[1].text = Name_BCD_N_40;
        }


        foreach (Transform t in Quest_Idol_7[2].transform)
        {
            if (BCD_N_50_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_50_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_50 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (50), National), "");
        if (BCD_N_50_i == 0)
        {
            Quest_Idol_7_t[2].text = "???";
        }
        if (BCD_N_50_i == 1)
        {
            Quest_Idol_7_t[2].text = Name_BCD_N_50;
        }


        foreach (Transform t in Quest_Idol_7[3].transform)
        {
            if (BCD_N_51_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_51_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_51 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (51), National), "");
        if (BCD_N_51_i == 0)
        {
            Quest_Idol_7_t[3].text = "???";
        }
        if (BCD_N_51_i == 1)
        {
            Quest_Idol_7_t[3].text = Name_BCD_N_51;
        }
    }
    /// <summary>
    /// Refreshes quest 8, which needs idol flags 32, 33, 34 and 64. It drives Quest_Btn_Lv2[3] and
    /// the Quest_Idol_8 slots.
    /// </summary>
    public void SetQuest_8()
    {
        int BCD_N_32_i = PlayerPrefs.GetInt("Quest_Idol_N_32", 0);
        int BCD_N_33_i = PlayerPrefs.GetInt("Quest_Idol_N_33", 0);
        int BCD_N_34_i = PlayerPrefs.GetInt("Quest_Idol_N_34", 0);
        int BCD_N_64_i = PlayerPrefs.GetInt("Quest_Idol_N_64", 0);
        if (Complete_8_i == 0)
        {
            // When any flag is not 1 and the quest is still at 0, the button is forced off. This
            // also overrides a button left enabled in the inspector.
            if (BCD_N_32_i == 1 && BCD_N_33_i == 1 && BCD_N_34_i == 1 && BCD_N_64_i == 1)
            {
                Quest_Btn_Lv2[3].interactable = true;
                PlayerPrefs.SetInt("Complete_8_i", 1);
            }
            else
            {
                Quest_Btn_Lv2[3].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_8[0].transform)
        {
            if (BCD_N_32_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_32_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_32 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (32), National), "");
        if (BCD_N_32_i == 0)
        {
            Quest_Idol_8_t[0].text = "???";
        }
        if (BCD_N_32_i == 1)
        {
            Quest_Idol_8_t[0].text = Name_BCD_N_32;
        }

        foreach (Transform t in Quest_Idol_8[1].transform)
        {
            if (BCD_N_33_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_33_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_33 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (33), National), "");
        if (BCD_N_33_i == 0)
        {
            Quest_Idol_8_t[1].text = "???";
        }
        if (BCD_N_33_i == 1)
        {
            Quest_Idol_8_t[1].text = Name_BCD_N_33;
        }


        foreach (Transform t in Quest_Idol_8[2].transform)
        {
            if (BCD_N_34_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_34_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_34 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (34), National), "");
        if (BCD_N_34_i == 0)
        {
            Quest_Idol_8_t[2].text = "???";
        }
        if (BCD_N_34_i == 1)
        {
            Quest_Idol_8_t[2].text = Name_BCD_N_34;
        }


        foreach (Transform t in Quest_Idol_8[3].transform)
        {
            if (BCD_N_64_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_64_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_64 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (64), National), "");
        if (BCD_N_64_i == 0)
        {
            Quest_Idol_8_t[3].text = "???";
        }
        if (BCD_N_64_i == 1)
        {
            Quest_Idol_8_t[3].text = Name_BCD_N_64;
        }
    }
    /// <summary>
    /// Refreshes quest 9, the last second-tier quest, which needs idol flags 30, 31, 60 and 90. It
    /// drives Quest_Btn_Lv2[4].
    /// </summary>
    public void SetQuest_9()
    {
        int BCD_N_30_i = PlayerPrefs.GetInt("Quest_Idol_N_30", 0);
        int BCD_N_31_i = PlayerPrefs.GetInt("Quest_Idol_N_31", 0);
        int BCD_N_60_i = PlayerPrefs.GetInt("Quest_Idol_N_60", 0);
        int BCD_N_90_i = PlayerPrefs.GetInt("Quest_Idol_N_90", 0);
        if (Complete_9_i == 0)
        {
            // The AND chain stops at the first flag that is not 1, but all four flags were already
            // read above for the slot display.
            if (BCD_N_30_i == 1 && BCD_N_31_i == 1 && BCD_N_60_i == 1 && BCD_N_90_i == 1)
            {
                Quest_Btn_Lv2[4].interactable = true;
                PlayerPrefs.SetInt("Complete_9_i", 1);
            }
            else
            {
                Quest_Btn_Lv2[4].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_9[0].transform)
        {
            if (BCD_N_30_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_30_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_30 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (30), National), "");
        if (BCD_N_30_i == 0)
        {
            Quest_Idol_9_t[0].text = "???";
        }
        if (BCD_N_30_i == 1)
        {
            Quest_Idol_9_t[0].text = Name_BCD_N_30;
        }

        foreach (Transform t in Quest_Idol_9[1].transform)
        {
            if (BCD_N_31_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_31_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_31 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (31), National), "");
        if (BCD_N_31_i == 0)
        {
            Quest_Idol_9_t[1].text = "???";
        }
        if (BCD_N_31_i == 1)
        {
            Quest_Idol_9_t[1].text = Name_BCD_N_31;
        }


        foreach (Transform t in Quest_Idol_9[2].transform)
        {
            if (BCD_N_60_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_60_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_60 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (60), National), "");
        if (BCD_N_60_i == 0)
        {
            Quest_Idol_9_t[2].text = "???";
        }
        if (BCD_N_60_i == 1)
        {
            Quest_Idol_9_t[2].text = Name_BCD_N_60;
        }


        foreach (Transform t in Quest_Idol_9[3].transform)
        {
            if (BCD_N_90_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_90_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_90 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (90), National), "");
        if (BCD_N_90_i == 0)
        {
            Quest_Idol_9_t[3].text = "???";
        }
        if (BCD_N_90_i == 1)
        {
            Quest_Idol_9_t[3].text = Name_BCD_N_90;
        }
    }
    /// <summary>
    /// Refreshes quest 10, the first third-tier quest, which needs idol flags 41, 52, 53 and 70. It
    /// drives Quest_Btn_Lv3[0] and the Quest_Idol_10 slots.
    /// </summary>
    public void SetQuest_10()
    {
        int BCD_N_41_i = PlayerPrefs.GetInt("Quest_Idol_N_41", 0);
        int BCD_N_52_i = PlayerPrefs.GetInt("Quest_Idol_N_52", 0);
        int BCD_N_53_i = PlayerPrefs.GetInt("Quest_Idol_N_53", 0);
        int BCD_N_70_i = PlayerPrefs.GetInt("Quest_Idol_N_70", 0);
        if (Complete_10_i == 0)
        {
            // Flags 41 and 70 also appear in quest 11, so meeting this quest leaves quest 11 short
            // only of idols 91 and 100.
            if (BCD_N_41_i == 1 && BCD_N_52_i == 1 && BCD_N_53_i == 1 && BCD_N_70_i == 1)
            {
                Quest_Btn_Lv3[0].interactable = true;
                PlayerPrefs.SetInt("Complete_10_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[0].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_10[0].transform)
        {
            if (BCD_N_41_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_41_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_41 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (41), National), "");
        if (BCD_N_41_i == 0)
        {
            Quest_Idol_10_t[0].text = "???";
        }
        if (BCD_N_41_i == 1)
        {
            Quest_Idol_10_t[0].text = Name_BCD_N_41;
        }

        foreach (Transform t in Quest_Idol_10[1].transform)
        {
            if (BCD_N_52_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_52_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_52 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (52), National), "");
        if (BCD_N_52_i == 0)
        {
            Quest_Idol_10_t[1].text = "???";
        }
        if (BCD_N_52_i == 1)
        {
            Quest_Idol_10_t[1].text = Name_BCD_N_52;
        }


        foreach (Transform t in Quest_Idol_10[2].transform)
        {
            if (BCD_N_53_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_53_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_53 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (53), National), "");
        if (BCD_N_53_i == 0)
        {
            Quest_Idol_10_t[2].text = "???";
        }
        if (BCD_N_53_i == 1)
        {
            Quest_Idol_10_t[2].text = Name_BCD_N_53;
        }


        foreach (Transform t in Quest_Idol_10[3].transform)
        {
            if (BCD_N_70_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_70_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_70 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (70), National), "");
        if (BCD_N_70_i == 0)
        {
            Quest_Idol_10_t[3].text = "???";
        }
        if (BCD_N_70_i == 1)
        {
            Quest_Idol_10_t[3].text = Name_BCD_N_70;
        }
    }
    /// <summary>
    /// Refreshes quest 11, which needs idol flags 41, 70, 91 and 100 and drives Quest_Btn_Lv3[1].
    /// Its first two slots show the same idols, and therefore the same tint and names, as slots 0
    /// and 3 of quest 10.
    /// </summary>
    public void SetQuest_11()
    {
        int BCD_N_41_i = PlayerPrefs.GetInt("Quest_Idol_N_41", 0);
        int BCD_N_70_i = PlayerPrefs.GetInt("Quest_Idol_N_70", 0);
        int BCD_N_91_i = PlayerPrefs.GetInt("Quest_Idol_N_91", 0);
        int BCD_N_100_i = PlayerPrefs.GetInt("Quest_Idol_N_100", 0);
        if (Complete_11_i == 0)
        {
            // For example, with 41 = 1, 70 = 1, 91 = 1 and 100 = 0, quest 10 may be met while this
            // quest stays disabled.
            if (BCD_N_41_i == 1 && BCD_N_70_i == 1 && BCD_N_91_i == 1 && BCD_N_100_i == 1)
            {
                Quest_Btn_Lv3[1].interactable = true;
                PlayerPrefs.SetInt("Complete_11_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[1].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_11[0].transform)
        {
            if (BCD_N_41_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_41_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_41 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (41), National), "");
        if (BCD_N_41_i == 0)
        {
            Quest_Idol_11_t[0].text = "???";
        }
        if (BCD_N_41_i == 1)
        {
            Quest_Idol_11_t[0].text = Name_BCD_N_41;
        }

        foreach (Transform t in Quest_Idol_11[1].transform)
        {
            if (BCD_N_70_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_70_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_70 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (70), National), "");
        if (BCD_N_70_i == 0)
        {
            Quest_Idol_11_t[1].text = "???";
        }
        if (BCD_N_70_i == 1)
        {
            Quest_Idol_11_t[1].text = Name_BCD_N_70;
        }


        foreach (Transform t in Quest_Idol_11[2].transform)
        {
            if (BCD_N_91_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_91_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_91 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (91), National), "");
        if (BCD_N_91_i == 0)
        {
            Quest_Idol_11_t[2].text = "???";
        }
        if (BCD_N_91_i == 1)
        {
            Quest_Idol_11_t[2].text = Name_BCD_N_91;
        }


        foreach (Transform t in Quest_Idol_11[3].transform)
        {
            if (BCD_N_100_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_100_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_100 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (100), National), "");
        if (BCD_N_100_i == 0)
        {
            Quest_Idol_11_t[3].text = "???";
        }
        if (BCD_N_100_i == 1)
        {
            Quest_Idol_11_t[3].text = Name_BCD_N_100;
        }
    }
    /// <summary>
    /// Refreshes quest 12, which needs idol flags 76, 77, 95 and 102. It drives Quest_Btn_Lv3[2]
    /// and the Quest_Idol_12 slots.
    /// </summary>
    public void SetQuest_12()
    {
        int BCD_N_76_i = PlayerPrefs.GetInt("Quest_Idol_N_76", 0);
        int BCD_N_77_i = PlayerPrefs.GetInt("Quest_Idol_N_77", 0);
        int BCD_N_95_i = PlayerPrefs.GetInt("Quest_Idol_N_95", 0);
        int BCD_N_102_i = PlayerPrefs.GetInt("Quest_Idol_N_102", 0);
        if (Complete_12_i == 0)
        {
            // Saving 1 happens only from the 0 state, so a quest already claimed with 2 is never
            // lowered back by this method after a reload.
            if (BCD_N_76_i == 1 && BCD_N_77_i == 1 && BCD_N_95_i == 1 && BCD_N_102_i == 1)
            {
                Quest_Btn_Lv3[2].interactable = true;
                PlayerPrefs.SetInt("Complete_12_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[2].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_12[0].transform)
        {
            if (BCD_N_76_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_76_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_76 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (76), National), "");
        if (BCD_N_76_i == 0)
        {
            Quest_Idol_12_t[0].text = "???";
        }
        if (BCD_N_76_i == 1)
        {
            Quest_Idol_12_t[0].text = Name_BCD_N_76;
        }

        foreach (Transform t in Quest_Idol_12[1].transform)
        {
            if (BCD_N_77_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_77_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_77 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (77), National), "");
        if (BCD_N_77_i == 0)
        {
            Quest_Idol_12_t[1].text = "???";
        }
        if (BCD_N_77_i == 1)
        {
            Quest_Idol_12_t[1].text = Name_BCD_N_77;
        }


        foreach (Transform t in Quest_Idol_12[2].transform)
        {
            if (BCD_N_95_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_95_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_95 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (95), National), "");
        if (BCD_N_95_i == 0)
        {
            Quest_Idol_12_t[2].text = "???";
        }
        if (BCD_N_95_i == 1)
        {
            Quest_Idol_12_t[2].text = Name_BCD_N_95;
        }


        foreach (Transform t in Quest_Idol_12[3].transform)
        {
            if (BCD_N_102_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_102_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_102 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (102), National), "");
        if (BCD_N_102_i == 0)
        {
            Quest_Idol_12_t[3].text = "???";
        }
        if (BCD_N_102_i == 1)
        {
            Quest_Idol_12_t[3].text = Name_BCD_N_102;
        }
    }
    /// <summary>
    /// Refreshes quest 13, which needs idol flags 62, 63, 92 and 93. It drives Quest_Btn_Lv3[3] and
    /// the Quest_Idol_13 slots.
    /// </summary>
    public void SetQuest_13()
    {
        int BCD_N_62_i = PlayerPrefs.GetInt("Quest_Idol_N_62", 0);
        int BCD_N_63_i = PlayerPrefs.GetInt("Quest_Idol_N_63", 0);
        int BCD_N_92_i = PlayerPrefs.GetInt("Quest_Idol_N_92", 0);
        int BCD_N_93_i = PlayerPrefs.GetInt("Quest_Idol_N_93", 0);
        if (Complete_13_i == 0)
        {
            // The test and the slot display read the same four locals, so the button state and the
            // tints always agree within one call.
            if (BCD_N_62_i == 1 && BCD_N_63_i == 1 && BCD_N_92_i == 1 && BCD_N_93_i == 1)
            {
                Quest_Btn_Lv3[3].interactable = true;
                PlayerPrefs.SetInt("Complete_13_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[3].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_13[0].transform)
        {
            if (BCD_N_62_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_62_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_62 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (62), National), "");
        if (BCD_N_62_i == 0)
        {
            Quest_Idol_13_t[0].text = "???";
        }
        if (BCD_N_62_i == 1)
        {
            Quest_Idol_13_t[0].text = Name_BCD_N_62;
        }

        foreach (Transform t in Quest_Idol_13[1].transform)
        {
            if (BCD_N_63_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_63_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_63 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (63), National), "");
        if (BCD_N_63_i == 0)
        {
            Quest_Idol_13_t[1].text = "???";
        }
        if (BCD_N_63_i == 1)
        {
            Quest_Idol_13_t[1].text = Name_BCD_N_63;
        }


        foreach (Transform t in Quest_Idol_13[2].transform)
        {
            if (BCD_N_92_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_92_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_92 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (92), National), "");
        if (BCD_N_92_i == 0)
        {
            Quest_Idol_13_t[2].text = "???";
        }
        if (BCD_N_92_i == 1)
        {
            Quest_Idol_13_t[2].text = Name_BCD_N_92;
        }


        foreach (Transform t in Quest_Idol_13[3].transform)
        {
            if (BCD_N_93_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_93_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_93 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (93), National), "");
        if (BCD_N_93_i == 0)
        {
            Quest_Idol_13_t[3].text = "???";
        }
        if (BCD_N_93_i == 1)
        {
            Quest_Idol_13_t[3].text = Name_BCD_N_93;
        }
    }
    /// <summary>
    /// Refreshes quest 14, which needs idol flags 0, 1, 18 and 143. Idol numbers start at 0, so
    /// "Quest_Idol_N_0" and "BCD_N_0_name_" plus the suffix are valid keys. It drives
    /// Quest_Btn_Lv3[4].
    /// </summary>
    public void SetQuest_14()
    {
        int BCD_N_0_i   = PlayerPrefs.GetInt("Quest_Idol_N_0", 0);
        int BCD_N_1_i   = PlayerPrefs.GetInt("Quest_Idol_N_1", 0);
        int BCD_N_18_i  = PlayerPrefs.GetInt("Quest_Idol_N_18", 0);
        int BCD_N_143_i = PlayerPrefs.GetInt("Quest_Idol_N_143", 0);
        if (Complete_14_i == 0)
        {
            // Requires the four flags above together. Idol 143 is the highest-numbered idol any
            // quest in this class reads.
            if (BCD_N_0_i == 1 && BCD_N_1_i == 1 && BCD_N_18_i == 1 && BCD_N_143_i == 1)
            {
                Quest_Btn_Lv3[4].interactable = true;
                PlayerPrefs.SetInt("Complete_14_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[4].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_14[0].transform)
        {
            if (BCD_N_0_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_0_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_0 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (0), National), "");
        if (BCD_N_0_i == 0)
        {
            Quest_Idol_14_t[0].text = "???";
        }
        if (BCD_N_0_i == 1)
        {
            Quest_Idol_14_t[0].text = Name_BCD_N_0;
        }

        foreach (Transform t in Quest_Idol_14[1].transform)
        {
            if (BCD_N_1_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_1_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_1 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (1), National), "");
        if (BCD_N_1_i == 0)
        {
            Quest_Idol_14_t[1].text = "???";
        }
        if (BCD_N_1_i == 1)
        {
            Quest_Idol_14_t[1].text = Name_BCD_N_1;
        }


        foreach (Transform t in Quest_Idol_14[2].transform)
        {
            if (BCD_N_18_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_18_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_18 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (18), National), "");
        if (BCD_N_18_i == 0)
        {
            Quest_Idol_14_t[2].text = "???";
        }
        if (BCD_N_18_i == 1)
        {
            Quest_Idol_14_t[2].text = Name_BCD_N_18;
        }


        foreach (Transform t in Quest_Idol_14[3].transform)
        {
            if (BCD_N_143_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_143_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_143 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (143), National), "");
        if (BCD_N_143_i == 0)
        {
            Quest_Idol_14_t[3].text = "???";
        }
        if (BCD_N_143_i == 1)
        {
            Quest_Idol_14_t[3].text = Name_BCD_N_143;
        }
    }
    /// <summary>
    /// Refreshes quest 15, the last quest, which needs idol flags 130, 131, 135 and 136. It drives
    /// Quest_Btn_Lv3[5], so that array needs a sixth entry.
    /// </summary>
    public void SetQuest_15()
    {
        int BCD_N_130_i = PlayerPrefs.GetInt("Quest_Idol_N_130", 0);
        int BCD_N_131_i = PlayerPrefs.GetInt("Quest_Idol_N_131", 0);
        int BCD_N_135_i = PlayerPrefs.GetInt("Quest_Idol_N_135", 0);
        int BCD_N_136_i = PlayerPrefs.GetInt("Quest_Idol_N_136", 0);
        if (Complete_15_i == 0)
        {
            // Meeting this quest saves "Complete_15_i" = 1, the last key CheckNotice_Lv1 scans.
            if (BCD_N_130_i == 1 && BCD_N_131_i == 1 && BCD_N_135_i == 1 && BCD_N_136_i == 1)
            {
                Quest_Btn_Lv3[5].interactable = true;
                PlayerPrefs.SetInt("Complete_15_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[5].interactable = false;
            }
        }


        foreach (Transform t in Quest_Idol_15[0].transform)
        {
            if (BCD_N_130_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_130_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_130 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (130), National), "");
        if (BCD_N_130_i == 0)
        {
            Quest_Idol_15_t[0].text = "???";
        }
        if (BCD_N_130_i == 1)
        {
            Quest_Idol_15_t[0].text = Name_BCD_N_130;
        }

        foreach (Transform t in Quest_Idol_15[1].transform)
        {
            if (BCD_N_131_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_131_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_131 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (131), National), "");
        if (BCD_N_131_i == 0)
        {
            Quest_Idol_15_t[1].text = "???";
        }
        if (BCD_N_131_i == 1)
        {
            Quest_Idol_15_t[1].text = Name_BCD_N_131;
        }


        foreach (Transform t in Quest_Idol_15[2].transform)
        {
            if (BCD_N_135_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_135_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_135 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (135), National), "");
        if (BCD_N_135_i == 0)
        {
            Quest_Idol_15_t[2].text = "???";
        }
        if (BCD_N_135_i == 1)
        {
            Quest_Idol_15_t[2].text = Name_BCD_N_135;
        }


        foreach (Transform t in Quest_Idol_15[3].transform)
        {
            if (BCD_N_136_i == 0)
            {
                t.GetComponent<Image>().color = new Color32(43, 43, 43, 255);

            }
            if (BCD_N_136_i == 1)
            {
                t.GetComponent<Image>().color = Color.white;

            }

        }

        string Name_BCD_N_136 = PlayerPrefs.GetString(string.Format("BCD_N_{0}_name_{1}", (136), National), "");
        if (BCD_N_136_i == 0)
        {
            Quest_Idol_15_t[3].text = "???";
        }
        if (BCD_N_136_i == 1)
        {
            Quest_Idol_15_t[3].text = Name_BCD_N_136;
        }
    }
    #endregion
    #endregion


    /// <summary>
    /// Spawns one gem animation under the object named "content" and schedules an object named
    /// "gem_ani(Clone)" for destruction after one second. The prefab is kept in
    /// Main_controll._child2 and the new instance in Main_controll._child. Both are shared statics
    /// that each call overwrites.
    /// </summary>
    public void gem_effect()
    {

        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gem_ani");
        // Instantiate loads the prefab again instead of reusing _child2. Both loads refer to the
        // same Resources asset at "Prefab/gem_ani".
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
        // SetParent keeps the world position by default, which is why the local position and scale
        // are set explicitly on the next two lines.
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-145, -234.4f, 0);
        // Copies the prefab's own local scale, so the instance does not keep the scale that
        // re-parenting adjusted to preserve its world size.
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        // Instantiate names the copy with a "(Clone)" suffix. Find returns one active object with
        // that name, which is the new instance when it is the only copy alive.
        Destroy(GameObject.Find("gem_ani(Clone)"), 1f);
    }




    // Item

    public GameObject[] book_set = new GameObject[4];

    /// <summary>
    /// Tab panels for each book category, four per category to match the four tab handlers for
    /// indices 0 to 3. The initial array sizes are only defaults, which serialized inspector data
    /// replaces.
    /// </summary>
    public GameObject[] book_hair_w_panel = new GameObject[4];
    public GameObject[] book_hair_m_panel = new GameObject[4];
    public GameObject[] book_clo_w_panel = new GameObject[4];
    public GameObject[] book_clo_m_panel = new GameObject[4];

    /// <summary>
    /// Tab buttons paired index-for-index with the panels above. Each must carry an Image
    /// component, since every handler swaps its sprite.
    /// </summary>
    public GameObject[] book_hair_w_btn = new GameObject[4];
    public GameObject[] book_hair_m_btn = new GameObject[4];
    public GameObject[] book_clo_w_btn = new GameObject[4];
    public GameObject[] book_clo_m_btn = new GameObject[4];

    /// <summary>
    /// Language suffix for saved name keys, assigned only in Rq_Start. The SetQuest_N methods read
    /// it, so name lookups depend on Rq_Start having run first.
    /// </summary>
    private String National;
    /// <summary>
    /// Only Panel[0] is used here, as the first-level quest page that Btn_Lv1 shows and
    /// all_panel_false hides.
    /// </summary>
    public GameObject[] Panel;
    /// <summary>
    /// Rq_Start leaves Btn_Lv_1 interactable with a white image.
    /// </summary>
    public Button Btn_Lv_1, Btn_Lv_2, Btn_Lv_3;

    // QUEST 1
    public Text[] Title_Lv1_t;
    /// <summary>
    /// Snapshot of saved progress for quests 0 to 4, where 0 means unmet, 1 met and unclaimed, and
    /// 2 claimed. SetBtnLv1_t fills it, and SetQuest_0 to SetQuest_4 read it.
    /// </summary>
    private int Complete_0_i;
    private int Complete_1_i;
    private int Complete_2_i;
    private int Complete_3_i;
    private int Complete_4_i;

    /// <summary>
    /// Reward buttons for quests 0 to 4, by index. SetQuest_N enables or disables them, and
    /// SetBtnLv1_t and Btn_Quest_N lock them once claimed.
    /// </summary>
    public Button[] Quest_Btn_Lv1;
    /// <summary>
    /// Labels on the first-tier reward buttons; they switch to row 520 once the matching quest is
    /// claimed.
    /// </summary>
    public Text[] Btn_Lv1_t;

    /// <summary>
    /// Slot objects for quest 0's required idols, in the order of flags 3, 6, 9 and 11. SetQuest_0
    /// tints each slot's child Image components.
    /// </summary>
    public GameObject[] Quest_Idol_0;
    /// <summary>
    /// Name labels for quest 0's slots, showing "???" until the matching flag is 1.
    /// </summary>
    public Text[] Quest_Idol_0_t;

    public GameObject[] Quest_Idol_1;
    public Text[] Quest_Idol_1_t;

    public GameObject[] Quest_Idol_2;
    public Text[] Quest_Idol_2_t;


    public GameObject[] Quest_Idol_3;
    public Text[] Quest_Idol_3_t;

    /// <summary>
    /// Quest 4 uses only two slots, for idols 3 and 19, so both this array and its text array need
    /// just two entries.
    /// </summary>
    public GameObject[] Quest_Idol_4;
    public Text[] Quest_Idol_4_t;


    // QUEST 2
    public Text[] Title_Lv2_t;
    /// <summary>
    /// Progress snapshot for quests 5 to 9, using the same 0, 1 and 2 meaning as the first-tier
    /// fields.
    /// </summary>
    private int Complete_5_i;
    private int Complete_6_i;
    private int Complete_7_i;
    private int Complete_8_i;
    private int Complete_9_i;

    /// <summary>
    /// Reward buttons for quests 5 to 9, where index N minus 5 belongs to quest N.
    /// </summary>
    public Button[] Quest_Btn_Lv2;
    public Text[] Btn_Lv2_t;

    public GameObject[] Quest_Idol_5;
    public Text[] Quest_Idol_5_t;

    public GameObject[] Quest_Idol_6;
    public Text[] Quest_Idol_6_t;

    public GameObject[] Quest_Idol_7;
    public Text[] Quest_Idol_7_t;


    public GameObject[] Quest_Idol_8;
    public Text[] Quest_Idol_8_t;

    public GameObject[] Quest_Idol_9;
    public Text[] Quest_Idol_9_t;


    // QUEST 3
    public Text[] Title_Lv3_t;
    /// <summary>
    /// Progress snapshot for quests 10 to 15. This is the only tier with six quests.
    /// </summary>
    private int Complete_10_i;
    private int Complete_11_i;
    private int Complete_12_i;
    private int Complete_13_i;
    private int Complete_14_i;
    private int Complete_15_i;

    /// <summary>
    /// Reward buttons for quests 10 to 15. At least six entries are needed, since SetQuest_15 and
    /// Btn_Quest_15 use index 5.
    /// </summary>
    public Button[] Quest_Btn_Lv3;
    public Text[] Btn_Lv3_t;

    public GameObject[] Quest_Idol_10;
    public Text[] Quest_Idol_10_t;

    public GameObject[] Quest_Idol_11;
    public Text[] Quest_Idol_11_t;

    public GameObject[] Quest_Idol_12;
    public Text[] Quest_Idol_12_t;


    public GameObject[] Quest_Idol_13;
    public Text[] Quest_Idol_13_t;

    public GameObject[] Quest_Idol_14;
    public Text[] Quest_Idol_14_t;

    /// <summary>
    /// Slots for quest 15's required idols, in the order of flags 130, 131, 135 and 136.
    /// </summary>
    public GameObject[] Quest_Idol_15;
    public Text[] Quest_Idol_15_t;

    /// <summary>
    /// Header label set in Rq_Start from text row 539 followed by a literal "1".
    /// </summary>
    public Text book1_text;
}
