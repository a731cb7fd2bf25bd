/*
 * Runs a quest screen of sixteen quests. Each quest becomes ready once its listed PlayerPrefs
 * flags Quest_Idol_N_<n> all hold 1, and claiming it pays 100 into Money_controll.alone. A quest's
 * state lives in the PlayerPrefs key Complete_<q>_i and in a matching field: 0 means not met, 1
 * means ready (written by SetQuest_<q>) and 2 means claimed (written by Btn_Quest_<q>). Rq_Start
 * sets the language suffix and builds the titles through Btn_Lv1. Btn_Lv1's SetBtnLv1_t loads the
 * Complete fields that every SetQuest_<q> then reads, and CheckNotice_Lv1 raises the notice
 * markers when any quest sits at 1. The remaining handlers switch between book pages and mark the
 * chosen tab by swapping button sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class QUEST_Trainee : MonoBehaviour
{
    /// <summary>
    /// This is the entry point for the screen, and it has to run before the quest buttons are used.
    /// It is the call that loads the Complete_*_i fields, through Btn_Lv1 and SetBtnLv1_t, ahead of
    /// the sixteen SetQuest_* calls that read them. The steps run in this order: language suffix,
    /// main panel, titles, quest refresh, stored notice flag, notice check.
    /// </summary>
    public void Rq_Start()
    { //최초 Start 함수
        // lang_int is compared as a string, "1" to "9". Each match sets National, the suffix that
        // SetQuest_* appends to the idol name keys. For any other value National keeps whatever it
        // already held, so the name lookups use that earlier suffix.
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

        // Btn_Lv1 below hides this panel through all_panel_false and then shows it again, so after
        // Rq_Start Panel[0] is visible either way.
        Panel[0].SetActive(true);

        //타이틀 초기화

        book1_text.text = string.Format("{0}1", (string)text_controll.data[539][setting_controll.lang_int]);

        // The first pair makes the level-one button grey and disabled, and the second pair at once
        // sets it back to interactable and white. Within this one call only the second pair
        // decides what the player sees.
        Btn_Lv_1.interactable = false;
        Btn_Lv_1.GetComponent<Image>().color = Color.grey;

        Btn_Lv_1.interactable = true;
        Btn_Lv_1.GetComponent<Image>().color = Color.white;

        // Btn_Lv1 fills every title label and, through SetBtnLv1_t, reloads Complete_0_i to
        // Complete_15_i from PlayerPrefs into fields. It has to come before the SetQuest_* calls
        // below, because they decide the button state from those fields rather than from
        // PlayerPrefs.
        Btn_Lv1();
        //퀘스트 초기화
        SetQuest_0();
        // Each SetQuest_<q> compares its idol flags with its loaded Complete field, may store
        // Complete_<q>_i = 1, and recolors and relabels its idol slots. The calls read different
        // fields and write different keys, so their order among themselves does not change the
        // result.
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

        // Quest_Rq is read before CheckNotice_Lv1 runs, so Rq_Notice reflects the value stored
        // earlier. A quest that only becomes ready in this pass sets the key to 1 further down but
        // does not switch Rq_Notice on in this call. A missing key reads as 0 and leaves Rq_Notice
        // as it was, without hiding it.
        Main_controll.Quest_Rq = PlayerPrefs.GetInt("Quest_Rq", 0);
        if (Main_controll.Quest_Rq == 1)
        {
            Rq_Notice.SetActive(true);
        }

        // This runs last so that the Complete_*_i = 1 values just written by the SetQuest_* calls
        // are already in PlayerPrefs when it scans them.
        CheckNotice_Lv1();
    }
    /// <summary>
    /// Scans the sixteen stored quest states and shows the Notice_Trainee marker on the sibling
    /// QUEST_ITEM component if at least one state equals 1, meaning ready but not claimed. Claimed
    /// (2) and unmet (0) quests do not count. It writes Quest_Rq = 1 when it finds a ready quest
    /// but never writes 0; in the shown code only SetQuest_Rq stores 0.
    /// </summary>
    public void CheckNotice_Lv1()
    {
        // The marker is hidden first, so it ends up off when no quest is ready; the loop can only
        // turn it back on.
        this.GetComponent<QUEST_ITEM>().Notice_Trainee.SetActive(false);
        // i runs from 0 to 15 and builds the same keys that SetQuest_* and Btn_Quest_* write; for
        // i = 7 the key is "Complete_7_i". A missing key reads as 0 and is skipped.
        for (int i = 0; i < 16; i++)
        {
            int Complete_temp = PlayerPrefs.GetInt("Complete_" + i + "_i", 0);
            if (Complete_temp == 1)
            {
                this.GetComponent<QUEST_ITEM>().Notice_Trainee.SetActive(true);
                // This is written once for each ready quest found. Repeated writes store the same
                // 1, so three ready quests leave the key exactly as one would.
                PlayerPrefs.SetInt("Quest_Rq", 1);
            }
        }
    }
    /// <summary>
    /// Sets the Quest_Rq key from whether Rq_Notice is shown, copies it into
    /// Main_controll.Quest_Rq, and asks the Main_controll on Main_panel to refresh its own notice.
    /// activeInHierarchy is false whenever a parent is inactive, so a hidden parent makes this
    /// store 0 even if Rq_Notice itself is set active. The two conditions are complementary, so
    /// exactly one write happens.
    /// </summary>
    public void SetQuest_Rq()
    {
        if (Rq_Notice.activeInHierarchy)
        {
            PlayerPrefs.SetInt("Quest_Rq", 1);
        }
        if (!Rq_Notice.activeInHierarchy)
        {
            PlayerPrefs.SetInt("Quest_Rq", 0);
        }
        // Reading the key back keeps the static field equal to the 1 or 0 just stored.
        Main_controll.Quest_Rq = PlayerPrefs.GetInt("Quest_Rq", 0);
        // GameObject.Find returns only active objects, so Main_panel must be active when this
        // runs; otherwise GetComponent is called on null and throws.
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
    }
    /// <summary>
    /// Opens the main quest page. It hides every panel and book page, shows Panel[0], writes each
    /// title label from the localized text table, and finishes with SetBtnLv1_t so that claimed
    /// quests are shown as done.
    /// </summary>
    public void Btn_Lv1()
    { //버튼 타이틀 변경
        all_panel_false();
        Panel[0].SetActive(true);

        //타이틀 초기화
        Title_Lv1_t[0].text = string.Format("{0}", (string)text_controll.data[521][setting_controll.lang_int]);
        // Each label takes a row of text_controll.data in the column named by lang_int, cast to
        // string; the "{0}" format adds nothing around it. Title_Lv1_t covers quests 0 to 4 with
        // rows 521 to 525 in order.
        Title_Lv1_t[1].text = string.Format("{0}", (string)text_controll.data[522][setting_controll.lang_int]);
        Title_Lv1_t[2].text = string.Format("{0}", (string)text_controll.data[523][setting_controll.lang_int]);
        Title_Lv1_t[3].text = string.Format("{0}", (string)text_controll.data[524][setting_controll.lang_int]);
        Title_Lv1_t[4].text = string.Format("{0}", (string)text_controll.data[525][setting_controll.lang_int]);

        // Title_Lv2_t[0] uses row 532, which Title_Lv3_t[2] also uses with "2" appended, so both
        // labels carry the same base text. The rows for this level run 532, 526, 527, 528, 530,
        // not in sequence.
        Title_Lv2_t[0].text = string.Format("{0}", (string)text_controll.data[532][setting_controll.lang_int]);
        Title_Lv2_t[1].text = string.Format("{0}", (string)text_controll.data[526][setting_controll.lang_int]);
        Title_Lv2_t[2].text = string.Format("{0}", (string)text_controll.data[527][setting_controll.lang_int]);
        Title_Lv2_t[3].text = string.Format("{0}", (string)text_controll.data[528][setting_controll.lang_int]);
        Title_Lv2_t[4].text = string.Format("{0}", (string)text_controll.data[530][setting_controll.lang_int]);

        // Title_Lv3_t has six entries, for quests 10 to 15, while the other two levels have five.
        Title_Lv3_t[0].text = string.Format("{0}", (string)text_controll.data[529][setting_controll.lang_int]);
        Title_Lv3_t[1].text = string.Format("{0}", (string)text_controll.data[531][setting_controll.lang_int]);
        // "{0}2" appends the character 2 to the row text, so a row reading "Abc" gives the label
        // "Abc2".
        Title_Lv3_t[2].text = string.Format("{0}2", (string)text_controll.data[532][setting_controll.lang_int]);
        Title_Lv3_t[3].text = string.Format("{0}", (string)text_controll.data[533][setting_controll.lang_int]);
        Title_Lv3_t[4].text = string.Format("{0}", (string)text_controll.data[534][setting_controll.lang_int]);
        Title_Lv3_t[5].text = string.Format("{0}", (string)text_controll.data[535][setting_controll.lang_int]);

        // This runs after the titles are set and touches only the Btn_Lv*_t labels and the
        // Quest_Btn_* buttons, never the Title_* labels, so the two sets of writes do not
        // overwrite each other.
        SetBtnLv1_t();
    }
    /// <summary>
    /// Opens the first book group. After all_panel_false hides everything, it shows book_set[0] and
    /// hair_w page 0, then resets the tabs so that button 0 carries sprite "_27" and the rest carry
    /// "_30_1". The page state matches what hair_w_cool leaves, plus the visible book_set
    /// container.
    /// </summary>
    public void Btn_Lv2()
    { //버튼 이미지 변경
        all_panel_false();
        book_hair_w_panel[0].SetActive(true);
        book_set[0].SetActive(true);
        // Every tab is reset first and only then is button 0 set, so exactly one tab in the group
        // carries the "_27" sprite afterwards. Resources.Load looks each sprite up by path under a
        // Resources folder on every call.
        for (int i = 0; i < book_hair_w_btn.Length; i++)
        {
            book_hair_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_hair_w_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }
    /// <summary>
    /// Works like Btn_Lv2 but for the hair_m group and its container book_set[1]; hair_m page 0 and
    /// tab 0 become the selection.
    /// </summary>
    public void Btn_Lv3()
    { //버튼 이미지 변경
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
    /// Works like Btn_Lv2 but for the clo_w group with book_set[2].
    /// </summary>
    public void Btn_Lv4()
    { //버튼 이미지 변경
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
    /// Works like Btn_Lv2 but for the clo_m group with book_set[3], so book_set needs at least four
    /// entries.
    /// </summary>
    public void Btn_Lv5()
    { //버튼 이미지 변경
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
    /// Tab handler inside the hair_w book: hides all hair_w pages, shows page 0 and marks tab 0
    /// with "_27". Unlike Btn_Lv2 it does not call all_panel_false, so book_set and the other
    /// groups keep their current visibility.
    /// </summary>
    public void hair_w_cool()
    {
        for (int i = 0; i < book_hair_w_panel.Length; i++)
        {
            book_hair_w_panel[i].SetActive(false);
        }
        book_hair_w_panel[0].SetActive(true);
        for (int i = 0; i < book_hair_w_btn.Length; i++)
        {
            book_hair_w_btn[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("_30_1");
        }
        book_hair_w_btn[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_27");
    }
    /// <summary>
    /// Shows hair_w page 1 and marks tab 1. The array index, not the method name, decides which
    /// page appears, so book_hair_w_panel and book_hair_w_btn must list their entries in matching
    /// order.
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
    /// Selects index 2 in both hair_w arrays after hiding every page and resetting every tab, so
    /// each array needs at least three entries.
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
    /// Index 3 is the highest one used for hair_w. With fewer than four entries in either array
    /// this throws IndexOutOfRangeException, after the pages have already been hidden.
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
    /// hair_m counterpart of hair_w_cool: hides every hair_m page, then shows page 0 and highlights
    /// tab 0, leaving book_set and the other groups as they are.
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
    /// Shows hair_m page 1 and highlights tab 1 after all hair_m tabs are reset to "_30_1".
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
    /// Selects hair_m page and tab 2 with the same hide-all, reset-all, then set-one order.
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
    /// Selects hair_m page and tab 3, the last index used for this group, so both hair_m arrays
    /// need four entries.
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
    /// Tab handler for the clo_w book: hides every clo_w page, shows page 0 and gives tab 0 the
    /// "_27" sprite. book_set is untouched, so the container shown by Btn_Lv4 stays visible.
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
    /// Shows clo_w page 1 and marks tab 1; the panel and button arrays are indexed in step.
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
    /// Selects clo_w page and tab 2 after the full reset of the group.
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
    /// Selects clo_w page and tab 3, which needs at least four entries in both clo_w arrays.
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
    /// Tab handler for the clo_m book: hides every clo_m page, then shows page 0 and marks tab 0,
    /// without touching book_set or the other three groups.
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
    /// Shows clo_m page 1 and marks tab 1, resetting the other tabs to "_30_1" first.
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
    /// Selects clo_m page and tab 2 with the same order of steps.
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
    /// Selects clo_m page and tab 3, the highest clo_m index in use.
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
    /// Hides the main quest panel, every book_set container and every page in the four book groups.
    /// Only Panel[0] is hidden; any further entries of Panel are left as they are. Each Btn_Lv*
    /// handler calls this first, so the page it turns on afterwards is the only one of these left
    /// visible.
    /// </summary>
    private void all_panel_false()
    {

        Panel[0].SetActive(false);

        for (int i = 0; i < book_set.Length; i++)
        {
            book_set[i].SetActive(false);
        }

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
    /// <summary>
    /// Loads all sixteen Complete_*_i fields from PlayerPrefs, with missing keys read as 0. For
    /// each quest already claimed (value 2) it disables the button and writes the row 520 text on
    /// its label; quests at 0 or 1 are left to SetQuest_*. Quests map to buttons as 0-4 to
    /// Quest_Btn_Lv1[0-4], 5-9 to Quest_Btn_Lv2[0-4] and 10-15 to Quest_Btn_Lv3[0-5], so quest 12
    /// is Quest_Btn_Lv3[2].
    /// </summary>
    public void SetBtnLv1_t()
    {
        // These fields are the only copy that SetQuest_* consults. This reload is what lets them
        // see states written in earlier sessions or by Btn_Quest_*, which store only to
        // PlayerPrefs.
        Complete_0_i = PlayerPrefs.GetInt("Complete_0_i", 0);
        Complete_1_i = PlayerPrefs.GetInt("Complete_1_i", 0);
        Complete_2_i = PlayerPrefs.GetInt("Complete_2_i", 0);
        Complete_3_i = PlayerPrefs.GetInt("Complete_3_i", 0);
        Complete_4_i = PlayerPrefs.GetInt("Complete_4_i", 0);

        // The test is for exactly 2. A ready quest (1) keeps whatever interactable state
        // SetQuest_0 or an earlier call gave it, and its label is not changed here.
        if (Complete_0_i == 2)
        {
            Quest_Btn_Lv1[0].interactable = false;
            Btn_Lv1_t[0].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_1_i == 2)
        {
            Quest_Btn_Lv1[1].interactable = false;
            Btn_Lv1_t[1].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_2_i == 2)
        {
            Quest_Btn_Lv1[2].interactable = false;
            Btn_Lv1_t[2].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_3_i == 2)
        {
            Quest_Btn_Lv1[3].interactable = false;
            Btn_Lv1_t[3].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_4_i == 2)
        {
            Quest_Btn_Lv1[4].interactable = false;
            Btn_Lv1_t[4].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }

        // Second level: quests 5 to 9 use Quest_Btn_Lv2 and Btn_Lv2_t from index 0, so the entry
        // is the quest number minus 5 and quest 7 is entry 2.
        Complete_5_i = PlayerPrefs.GetInt("Complete_5_i", 0);
        Complete_6_i = PlayerPrefs.GetInt("Complete_6_i", 0);
        Complete_7_i = PlayerPrefs.GetInt("Complete_7_i", 0);
        Complete_8_i = PlayerPrefs.GetInt("Complete_8_i", 0);
        Complete_9_i = PlayerPrefs.GetInt("Complete_9_i", 0);

        if (Complete_5_i == 2)
        {
            Quest_Btn_Lv2[0].interactable = false;
            Btn_Lv2_t[0].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_6_i == 2)
        {
            Quest_Btn_Lv2[1].interactable = false;
            Btn_Lv2_t[1].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_7_i == 2)
        {
            Quest_Btn_Lv2[2].interactable = false;
            Btn_Lv2_t[2].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_8_i == 2)
        {
            Quest_Btn_Lv2[3].interactable = false;
            Btn_Lv2_t[3].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_9_i == 2)
        {
            Quest_Btn_Lv2[4].interactable = false;
            Btn_Lv2_t[4].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }

        // The third level has six quests, 10 to 15, so Quest_Btn_Lv3 and Btn_Lv3_t need at least
        // six entries; the entry is the quest number minus 10.
        Complete_10_i = PlayerPrefs.GetInt("Complete_10_i", 0);
        Complete_11_i = PlayerPrefs.GetInt("Complete_11_i", 0);
        Complete_12_i = PlayerPrefs.GetInt("Complete_12_i", 0);
        Complete_13_i = PlayerPrefs.GetInt("Complete_13_i", 0);
        Complete_14_i = PlayerPrefs.GetInt("Complete_14_i", 0);
        Complete_15_i = PlayerPrefs.GetInt("Complete_15_i", 0);

        if (Complete_10_i == 2)
        {
            Quest_Btn_Lv3[0].interactable = false;
            Btn_Lv3_t[0].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_11_i == 2)
        {
            Quest_Btn_Lv3[1].interactable = false;
            Btn_Lv3_t[1].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_12_i == 2)
        {
            Quest_Btn_Lv3[2].interactable = false;
            Btn_Lv3_t[2].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_13_i == 2)
        {
            Quest_Btn_Lv3[3].interactable = false;
            Btn_Lv3_t[3].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_14_i == 2)
        {
            Quest_Btn_Lv3[4].interactable = false;
            Btn_Lv3_t[4].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
        if (Complete_15_i == 2)
        {
            Quest_Btn_Lv3[5].interactable = false;
            Btn_Lv3_t[5].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        }
    }
    /// <summary>
    /// Claim handler for quest 0. It does not check Complete_0_i itself; the button's interactable
    /// state, set by SetQuest_0 and SetBtnLv1_t, limits when it can run. In order it plays the
    /// sound, disables the button, shows the row 520 label, stores state 2, refreshes both notices,
    /// adds 100 to Money_controll.alone, calls G_controll and plays the gem effect. The
    /// Complete_0_i field keeps its old value until SetBtnLv1_t reloads it.
    /// </summary>
    public void Btn_Quest_0()
    {
        // The audio object is looked up by name on every claim. If BGM_cont is missing or
        // inactive, Find returns null and this line throws before any state or reward is stored.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv1[0].interactable = false;
        Btn_Lv1_t[0].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        // State 2 has to be stored before CheckNotice_Lv1 runs; otherwise the scan would still see
        // this quest at 1 and keep the notice on.
        PlayerPrefs.SetInt("Complete_0_i", 2);
        CheckNotice_Lv1();
        // CheckRQNotice on the sibling QUEST_ITEM runs after the new state and the scan, so it
        // runs against the updated PlayerPrefs values.
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        // The reward is a flat 100 for every quest in this file. G_controll is called right after
        // the addition and before the effect plays.
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 1: Quest_Btn_Lv1[1], label Btn_Lv1_t[1] and key Complete_1_i. The steps and
    /// order are those of Btn_Quest_0, including storing 2 before the notice scan, and the reward
    /// is again 100.
    /// </summary>
    public void Btn_Quest_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv1[1].interactable = false;
        Btn_Lv1_t[1].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_1_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 2 through Quest_Btn_Lv1[2] and key Complete_2_i, with the same order of writes
    /// and the same reward.
    /// </summary>
    public void Btn_Quest_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv1[2].interactable = false;
        Btn_Lv1_t[2].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_2_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 3 through Quest_Btn_Lv1[3] and key Complete_3_i; like the others it leaves the
    /// Complete_3_i field unchanged until the next SetBtnLv1_t.
    /// </summary>
    public void Btn_Quest_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv1[3].interactable = false;
        Btn_Lv1_t[3].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_3_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 4, the last first-level quest, through Quest_Btn_Lv1[4] and key Complete_4_i.
    /// </summary>
    public void Btn_Quest_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv1[4].interactable = false;
        Btn_Lv1_t[4].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_4_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 5, the first second-level quest. The button index is the quest number minus 5,
    /// so it uses Quest_Btn_Lv2[0] and Btn_Lv2_t[0] while storing to Complete_5_i.
    /// </summary>
    public void Btn_Quest_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv2[0].interactable = false;
        Btn_Lv2_t[0].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_5_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 6 through Quest_Btn_Lv2[1] and key Complete_6_i, paying 100 like every claim.
    /// </summary>
    public void Btn_Quest_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv2[1].interactable = false;
        Btn_Lv2_t[1].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_6_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 7 through Quest_Btn_Lv2[2] and key Complete_7_i, storing 2 before the notice
    /// checks.
    /// </summary>
    public void Btn_Quest_7()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv2[2].interactable = false;
        Btn_Lv2_t[2].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_7_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 8 through Quest_Btn_Lv2[3] and key Complete_8_i.
    /// </summary>
    public void Btn_Quest_8()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv2[3].interactable = false;
        Btn_Lv2_t[3].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_8_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 9, the last second-level quest, through Quest_Btn_Lv2[4] and key Complete_9_i.
    /// </summary>
    public void Btn_Quest_9()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv2[4].interactable = false;
        Btn_Lv2_t[4].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_9_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 10, the first third-level quest. The index is the quest number minus 10, so it
    /// uses Quest_Btn_Lv3[0] and Btn_Lv3_t[0] with key Complete_10_i.
    /// </summary>
    public void Btn_Quest_10()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[0].interactable = false;
        Btn_Lv3_t[0].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_10_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 11 through Quest_Btn_Lv3[1] and key Complete_11_i.
    /// </summary>
    public void Btn_Quest_11()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[1].interactable = false;
        Btn_Lv3_t[1].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_11_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 12 through Quest_Btn_Lv3[2] and key Complete_12_i; as with every claim, it
    /// rewards 100 and plays the gem effect last.
    /// </summary>
    public void Btn_Quest_12()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[2].interactable = false;
        Btn_Lv3_t[2].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_12_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 13 through Quest_Btn_Lv3[3] and key Complete_13_i.
    /// </summary>
    public void Btn_Quest_13()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[3].interactable = false;
        Btn_Lv3_t[3].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_13_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 14 through Quest_Btn_Lv3[4] and key Complete_14_i.
    /// </summary>
    public void Btn_Quest_14()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[4].interactable = false;
        Btn_Lv3_t[4].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_14_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Claims quest 15, the last quest, through Quest_Btn_Lv3[5] and key Complete_15_i. It is the
    /// only claim that needs a sixth entry in the third-level arrays.
    /// </summary>
    public void Btn_Quest_15()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Quest_Btn_Lv3[5].interactable = false;
        Btn_Lv3_t[5].text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("Complete_15_i", 2);
        CheckNotice_Lv1();
        this.GetComponent<QUEST_ITEM>().CheckRQNotice();
        Money_controll.alone += 100;
        Money_controll.G_controll();
        gem_effect();
    }
    /// <summary>
    /// Refreshes quest 0, which needs idols 3, 6, 9 and 11. It reads their Quest_Idol_N_&lt;n&gt;
    /// flags (missing keys read as 0), decides the button only while the Complete_0_i field is 0,
    /// then paints each slot of Quest_Idol_0 and writes its label in Quest_Idol_0_t. For example,
    /// flags 1, 1, 0, 1 leave the button disabled and show slot 2 dark with "???".
    /// </summary>
    public void SetQuest_0()
    {
        //i3
        //i6
        //i9
        //i11

        //최초 4 스텝 확인
        int Quest_Idol_N_3_temp = PlayerPrefs.GetInt("Quest_Idol_N_3", 0);
        int Quest_Idol_N_6_temp = PlayerPrefs.GetInt("Quest_Idol_N_6", 0);
        int Quest_Idol_N_9_temp = PlayerPrefs.GetInt("Quest_Idol_N_9", 0);
        int Quest_Idol_N_11_temp = PlayerPrefs.GetInt("Quest_Idol_N_11", 0);

        // Only the 0 state is decided here. At 1 or 2 the button keeps whatever SetBtnLv1_t or an
        // earlier call set, and this block never writes 0 back to PlayerPrefs.
        if (Complete_0_i == 0)
        {
            // All four flags must equal exactly 1; any other stored value, including 2, counts as
            // not met and takes the else branch.
            if (Quest_Idol_N_3_temp == 1 && Quest_Idol_N_6_temp == 1 && Quest_Idol_N_9_temp == 1 && Quest_Idol_N_11_temp == 1)
            {
                Quest_Btn_Lv1[0].interactable = true;

                // Only PlayerPrefs gets the 1; the Complete_0_i field stays 0. A repeat call
                // before SetBtnLv1_t reloads the field therefore takes this branch again.
                PlayerPrefs.SetInt("Complete_0_i", 1);
            }
            else
            {
                Quest_Btn_Lv1[0].interactable = false;
            }
        }

        // foreach over a Transform visits its direct children only. Each child needs an Image,
        // because GetComponent returns null otherwise and setting the color then throws. Flag 0
        // paints the children opaque dark grey (43, 43, 43), flag 1 restores white, and any other
        // value leaves their color unchanged.
        foreach (Transform child in Quest_Idol_0[0].transform)
        {
            if (Quest_Idol_N_3_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_3_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }

        }
        // The name key combines the idol number with the National suffix, so with National "eng"
        // it is "BCD_N_3_name_eng". A missing key yields an empty string, so an unlocked idol with
        // no stored name shows a blank label.
        string Quest_Idol_N_3_name = PlayerPrefs.GetString("BCD_N_" + 3 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_3_temp == 0)
        {
            // A locked idol (flag 0) shows "???". The name is read even then but not used, and
            // flags other than 0 or 1 leave the label text unchanged.
            Quest_Idol_0_t[0].text = "???";
        }
        if (Quest_Idol_N_3_temp == 1)
        {
            Quest_Idol_0_t[0].text = Quest_Idol_N_3_name;
        }


        // Slot 1 applies the same color and label rules to idol 6.
        foreach (Transform child in Quest_Idol_0[1].transform)
        {
            if (Quest_Idol_N_6_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_6_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_6_name = PlayerPrefs.GetString("BCD_N_" + 6 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_6_temp == 0)
        {
            Quest_Idol_0_t[1].text = "???";
        }
        if (Quest_Idol_N_6_temp == 1)
        {
            Quest_Idol_0_t[1].text = Quest_Idol_N_6_name;
        }

        // Slot 2 follows the same rules for idol 9, reading key "Quest_Idol_N_9" and the name key
        // "BCD_N_9_name_" plus the suffix.
        foreach (Transform child in Quest_Idol_0[2].transform)
        {
            if (Quest_Idol_N_9_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_9_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_9_name = PlayerPrefs.GetString("BCD_N_" + 9 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_9_temp == 0)
        {
            Quest_Idol_0_t[2].text = "???";
        }
        if (Quest_Idol_N_9_temp == 1)
        {
            Quest_Idol_0_t[2].text = Quest_Idol_N_9_name;
        }


        // Idol 11 is also required by SetQuest_2, so unlocking it can move quests 0 and 2 forward
        // together.
        foreach (Transform child in Quest_Idol_0[3].transform)
        {
            if (Quest_Idol_N_11_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_11_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_11_name = PlayerPrefs.GetString("BCD_N_" + 11 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_11_temp == 0)
        {
            Quest_Idol_0_t[3].text = "???";
        }
        if (Quest_Idol_N_11_temp == 1)
        {
            Quest_Idol_0_t[3].text = Quest_Idol_N_11_name;
        }
    }
    /// <summary>
    /// Refreshes quest 1, which needs idols 5, 15, 16 and 17. It writes to Quest_Btn_Lv1[1],
    /// Quest_Idol_1 and Quest_Idol_1_t and otherwise follows SetQuest_0 step for step.
    /// </summary>
    public void SetQuest_1()
    {
        //i5
        //i15
        //i16
        //i17

        //최초 4 스텝 확인
        int Quest_Idol_N_5_temp = PlayerPrefs.GetInt("Quest_Idol_N_5", 0);
        int Quest_Idol_N_15_temp = PlayerPrefs.GetInt("Quest_Idol_N_15", 0);
        int Quest_Idol_N_16_temp = PlayerPrefs.GetInt("Quest_Idol_N_16", 0);
        int Quest_Idol_N_17_temp = PlayerPrefs.GetInt("Quest_Idol_N_17", 0);

        // The decision uses the Complete_1_i field, so SetBtnLv1_t must have loaded it first; with
        // the field at 1 or 2 the button is left alone.
        if (Complete_1_i == 0)
        {
            if (Quest_Idol_N_5_temp == 1 && Quest_Idol_N_15_temp == 1 && Quest_Idol_N_16_temp == 1 && Quest_Idol_N_17_temp == 1)
            {
                Quest_Btn_Lv1[1].interactable = true;

                PlayerPrefs.SetInt("Complete_1_i", 1);
            }
            else
            {
                Quest_Btn_Lv1[1].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_1[0].transform)
        {
            if (Quest_Idol_N_5_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_5_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // With National "kr" this reads "BCD_N_5_name_kr"; if National was never set, the key ends
        // in whatever the field holds.
        string Quest_Idol_N_5_name = PlayerPrefs.GetString("BCD_N_" + 5 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_5_temp == 0)
        {
            Quest_Idol_1_t[0].text = "???";
        }
        if (Quest_Idol_N_5_temp == 1)
        {
            Quest_Idol_1_t[0].text = Quest_Idol_N_5_name;
        }


        foreach (Transform child in Quest_Idol_1[1].transform)
        {
            if (Quest_Idol_N_15_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_15_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_15_name = PlayerPrefs.GetString("BCD_N_" + 15 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_15_temp == 0)
        {
            Quest_Idol_1_t[1].text = "???";
        }
        if (Quest_Idol_N_15_temp == 1)
        {
            Quest_Idol_1_t[1].text = Quest_Idol_N_15_name;
        }

        foreach (Transform child in Quest_Idol_1[2].transform)
        {
            if (Quest_Idol_N_16_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_16_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_16_name = PlayerPrefs.GetString("BCD_N_" + 16 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_16_temp == 0)
        {
            Quest_Idol_1_t[2].text = "???";
        }
        if (Quest_Idol_N_16_temp == 1)
        {
            Quest_Idol_1_t[2].text = Quest_Idol_N_16_name;
        }


        foreach (Transform child in Quest_Idol_1[3].transform)
        {
            if (Quest_Idol_N_17_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_17_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_17_name = PlayerPrefs.GetString("BCD_N_" + 17 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_17_temp == 0)
        {
            Quest_Idol_1_t[3].text = "???";
        }
        if (Quest_Idol_N_17_temp == 1)
        {
            Quest_Idol_1_t[3].text = Quest_Idol_N_17_name;
        }
    }
    /// <summary>
    /// Refreshes quest 2, which needs idols 7, 11, 22 and 23. Idol 11 is shared with quest 0 and
    /// idol 7 with quest 6, so one unlock can affect several quests.
    /// </summary>
    public void SetQuest_2()
    {
        //i7
        //i11
        //i22
        //i23

        //최초 4 스텝 확인
        int Quest_Idol_N_7_temp = PlayerPrefs.GetInt("Quest_Idol_N_7", 0);
        int Quest_Idol_N_11_temp = PlayerPrefs.GetInt("Quest_Idol_N_11", 0);
        int Quest_Idol_N_22_temp = PlayerPrefs.GetInt("Quest_Idol_N_22", 0);
        int Quest_Idol_N_23_temp = PlayerPrefs.GetInt("Quest_Idol_N_23", 0);

        // Decides quest 2 only while Complete_2_i is 0. When all four flags are 1 it enables
        // Quest_Btn_Lv1[2] and stores 1; otherwise it disables the button.
        if (Complete_2_i == 0)
        {
            if (Quest_Idol_N_7_temp == 1 && Quest_Idol_N_11_temp == 1 && Quest_Idol_N_22_temp == 1 && Quest_Idol_N_23_temp == 1)
            {
                Quest_Btn_Lv1[2].interactable = true;

                PlayerPrefs.SetInt("Complete_2_i", 1);
            }
            else
            {
                Quest_Btn_Lv1[2].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_2[0].transform)
        {
            if (Quest_Idol_N_7_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_7_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // Slot 0 of Quest_Idol_2 reads the idol 7 name; the same key is read again by SetQuest_6.
        string Quest_Idol_N_7_name = PlayerPrefs.GetString("BCD_N_" + 7 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_7_temp == 0)
        {
            Quest_Idol_2_t[0].text = "???";
        }
        if (Quest_Idol_N_7_temp == 1)
        {
            Quest_Idol_2_t[0].text = Quest_Idol_N_7_name;
        }


        foreach (Transform child in Quest_Idol_2[1].transform)
        {
            if (Quest_Idol_N_11_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_11_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_11_name = PlayerPrefs.GetString("BCD_N_" + 11 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_11_temp == 0)
        {
            Quest_Idol_2_t[1].text = "???";
        }
        if (Quest_Idol_N_11_temp == 1)
        {
            Quest_Idol_2_t[1].text = Quest_Idol_N_11_name;
        }

        foreach (Transform child in Quest_Idol_2[2].transform)
        {
            if (Quest_Idol_N_22_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_22_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_22_name = PlayerPrefs.GetString("BCD_N_" + 22 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_22_temp == 0)
        {
            Quest_Idol_2_t[2].text = "???";
        }
        if (Quest_Idol_N_22_temp == 1)
        {
            Quest_Idol_2_t[2].text = Quest_Idol_N_22_name;
        }


        foreach (Transform child in Quest_Idol_2[3].transform)
        {
            if (Quest_Idol_N_23_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_23_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_23_name = PlayerPrefs.GetString("BCD_N_" + 23 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_23_temp == 0)
        {
            Quest_Idol_2_t[3].text = "???";
        }
        if (Quest_Idol_N_23_temp == 1)
        {
            Quest_Idol_2_t[3].text = Quest_Idol_N_23_name;
        }
    }
    /// <summary>
    /// Refreshes quest 3, which needs idols 8, 12, 14 and 24, and drives Quest_Btn_Lv1[3],
    /// Quest_Idol_3 and Quest_Idol_3_t.
    /// </summary>
    public void SetQuest_3()
    {
        //i8
        //i12
        //i14
        //i24

        //최초 4 스텝 확인
        int Quest_Idol_N_8_temp = PlayerPrefs.GetInt("Quest_Idol_N_8", 0);
        int Quest_Idol_N_12_temp = PlayerPrefs.GetInt("Quest_Idol_N_12", 0);
        int Quest_Idol_N_14_temp = PlayerPrefs.GetInt("Quest_Idol_N_14", 0);
        int Quest_Idol_N_24_temp = PlayerPrefs.GetInt("Quest_Idol_N_24", 0);

        // As in the other quests, a ready or claimed state in the field leaves the button
        // untouched, and the slots are repainted either way.
        if (Complete_3_i == 0)
        {
            if (Quest_Idol_N_8_temp == 1 && Quest_Idol_N_12_temp == 1 && Quest_Idol_N_14_temp == 1 && Quest_Idol_N_24_temp == 1)
            {
                Quest_Btn_Lv1[3].interactable = true;

                PlayerPrefs.SetInt("Complete_3_i", 1);
            }
            else
            {
                Quest_Btn_Lv1[3].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_3[0].transform)
        {
            if (Quest_Idol_N_8_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_8_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // The label shows the idol 8 name only when its flag is exactly 1.
        string Quest_Idol_N_8_name = PlayerPrefs.GetString("BCD_N_" + 8 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_8_temp == 0)
        {
            Quest_Idol_3_t[0].text = "???";
        }
        if (Quest_Idol_N_8_temp == 1)
        {
            Quest_Idol_3_t[0].text = Quest_Idol_N_8_name;
        }


        foreach (Transform child in Quest_Idol_3[1].transform)
        {
            if (Quest_Idol_N_12_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_12_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_12_name = PlayerPrefs.GetString("BCD_N_" + 12 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_12_temp == 0)
        {
            Quest_Idol_3_t[1].text = "???";
        }
        if (Quest_Idol_N_12_temp == 1)
        {
            Quest_Idol_3_t[1].text = Quest_Idol_N_12_name;
        }

        foreach (Transform child in Quest_Idol_3[2].transform)
        {
            if (Quest_Idol_N_14_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_14_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_14_name = PlayerPrefs.GetString("BCD_N_" + 14 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_14_temp == 0)
        {
            Quest_Idol_3_t[2].text = "???";
        }
        if (Quest_Idol_N_14_temp == 1)
        {
            Quest_Idol_3_t[2].text = Quest_Idol_N_14_name;
        }


        foreach (Transform child in Quest_Idol_3[3].transform)
        {
            if (Quest_Idol_N_24_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_24_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_24_name = PlayerPrefs.GetString("BCD_N_" + 24 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_24_temp == 0)
        {
            Quest_Idol_3_t[3].text = "???";
        }
        if (Quest_Idol_N_24_temp == 1)
        {
            Quest_Idol_3_t[3].text = Quest_Idol_N_24_name;
        }
    }
    /// <summary>
    /// Refreshes quest 4, the only quest with two requirements, idols 3 and 19. Quest_Idol_4 and
    /// Quest_Idol_4_t are indexed only at 0 and 1, and idol 3 is shared with quest 0.
    /// </summary>
    public void SetQuest_4()
    {
        //i3
        //i19

        int Quest_Idol_N_3_temp = PlayerPrefs.GetInt("Quest_Idol_N_3", 0);
        int Quest_Idol_N_19_temp = PlayerPrefs.GetInt("Quest_Idol_N_19", 0);

        if (Complete_4_i == 0)
        {
            // With flags 1 and 0 the button stays disabled; with 1 and 1 it is enabled and
            // Complete_4_i = 1 is stored.
            if (Quest_Idol_N_3_temp == 1 && Quest_Idol_N_19_temp == 1)
            {
                Quest_Btn_Lv1[4].interactable = true;

                PlayerPrefs.SetInt("Complete_4_i", 1);
            }
            else
            {
                Quest_Btn_Lv1[4].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_4[0].transform)
        {
            if (Quest_Idol_N_3_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_3_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // The idol 3 name is read again here, separately from SetQuest_0, and goes to
        // Quest_Idol_4_t[0].
        string Quest_Idol_N_3_name = PlayerPrefs.GetString("BCD_N_" + 3 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_3_temp == 0)
        {
            Quest_Idol_4_t[0].text = "???";
        }
        if (Quest_Idol_N_3_temp == 1)
        {
            Quest_Idol_4_t[0].text = Quest_Idol_N_3_name;
        }


        foreach (Transform child in Quest_Idol_4[1].transform)
        {
            if (Quest_Idol_N_19_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_19_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_19_name = PlayerPrefs.GetString("BCD_N_" + 19 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_19_temp == 0)
        {
            Quest_Idol_4_t[1].text = "???";
        }
        if (Quest_Idol_N_19_temp == 1)
        {
            Quest_Idol_4_t[1].text = Quest_Idol_N_19_name;
        }

    }
    /// <summary>
    /// Refreshes quest 5, the first second-level quest, which needs idols 10, 13, 20 and 48. It
    /// uses Quest_Btn_Lv2[0], Quest_Idol_5 and Quest_Idol_5_t.
    /// </summary>
    public void SetQuest_5()
    {
        //i10
        //i13
        //i20
        //i48

        //최초 4 스텝 확인
        int Quest_Idol_N_10_temp = PlayerPrefs.GetInt("Quest_Idol_N_10", 0);
        int Quest_Idol_N_13_temp = PlayerPrefs.GetInt("Quest_Idol_N_13", 0);
        int Quest_Idol_N_20_temp = PlayerPrefs.GetInt("Quest_Idol_N_20", 0);
        int Quest_Idol_N_48_temp = PlayerPrefs.GetInt("Quest_Idol_N_48", 0);

        // The decision reads the Complete_5_i field and, on success, stores Complete_5_i = 1 while
        // enabling Quest_Btn_Lv2[0].
        if (Complete_5_i == 0)
        {
            if (Quest_Idol_N_10_temp == 1 && Quest_Idol_N_13_temp == 1 && Quest_Idol_N_20_temp == 1 && Quest_Idol_N_48_temp == 1)
            {
                Quest_Btn_Lv2[0].interactable = true;

                PlayerPrefs.SetInt("Complete_5_i", 1);
            }
            else
            {
                Quest_Btn_Lv2[0].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_5[0].transform)
        {
            if (Quest_Idol_N_10_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_10_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // For idol 10 with suffix "eng" the key is "BCD_N_10_name_eng"; an unset key gives an
        // empty label once the idol is unlocked.
        string Quest_Idol_N_10_name = PlayerPrefs.GetString("BCD_N_" + 10 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_10_temp == 0)
        {
            Quest_Idol_5_t[0].text = "???";
        }
        if (Quest_Idol_N_10_temp == 1)
        {
            Quest_Idol_5_t[0].text = Quest_Idol_N_10_name;
        }


        foreach (Transform child in Quest_Idol_5[1].transform)
        {
            if (Quest_Idol_N_13_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_13_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_13_name = PlayerPrefs.GetString("BCD_N_" + 13 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_13_temp == 0)
        {
            Quest_Idol_5_t[1].text = "???";
        }
        if (Quest_Idol_N_13_temp == 1)
        {
            Quest_Idol_5_t[1].text = Quest_Idol_N_13_name;
        }

        foreach (Transform child in Quest_Idol_5[2].transform)
        {
            if (Quest_Idol_N_20_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_20_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_20_name = PlayerPrefs.GetString("BCD_N_" + 20 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_20_temp == 0)
        {
            Quest_Idol_5_t[2].text = "???";
        }
        if (Quest_Idol_N_20_temp == 1)
        {
            Quest_Idol_5_t[2].text = Quest_Idol_N_20_name;
        }


        foreach (Transform child in Quest_Idol_5[3].transform)
        {
            if (Quest_Idol_N_48_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_48_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_48_name = PlayerPrefs.GetString("BCD_N_" + 48 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_48_temp == 0)
        {
            Quest_Idol_5_t[3].text = "???";
        }
        if (Quest_Idol_N_48_temp == 1)
        {
            Quest_Idol_5_t[3].text = Quest_Idol_N_48_name;
        }
    }
    /// <summary>
    /// Refreshes quest 6, which needs idols 7, 28, 66 and 81, and drives Quest_Btn_Lv2[1]. Idol 7
    /// is shared with quest 2.
    /// </summary>
    public void SetQuest_6()
    {
        //i7
        //i28
        //i66
        //i81

        //최초 4 스텝 확인
        int Quest_Idol_N_7_temp = PlayerPrefs.GetInt("Quest_Idol_N_7", 0);
        int Quest_Idol_N_28_temp = PlayerPrefs.GetInt("Quest_Idol_N_28", 0);
        int Quest_Idol_N_66_temp = PlayerPrefs.GetInt("Quest_Idol_N_66", 0);
        int Quest_Idol_N_81_temp = PlayerPrefs.GetInt("Quest_Idol_N_81", 0);

        // Only a 0 in Complete_6_i lets this block change the button.
        if (Complete_6_i == 0)
        {
            if (Quest_Idol_N_7_temp == 1 && Quest_Idol_N_28_temp == 1 && Quest_Idol_N_66_temp == 1 && Quest_Idol_N_81_temp == 1)
            {
                Quest_Btn_Lv2[1].interactable = true;

                PlayerPrefs.SetInt("Complete_6_i", 1);
            }
            else
            {
                Quest_Btn_Lv2[1].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_6[0].transform)
        {
            if (Quest_Idol_N_7_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_7_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // Slot 0 shows the idol 7 name or "???", the same outcome SetQuest_2 gives for its own
        // slot 0.
        string Quest_Idol_N_7_name = PlayerPrefs.GetString("BCD_N_" + 7 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_7_temp == 0)
        {
            Quest_Idol_6_t[0].text = "???";
        }
        if (Quest_Idol_N_7_temp == 1)
        {
            Quest_Idol_6_t[0].text = Quest_Idol_N_7_name;
        }


        foreach (Transform child in Quest_Idol_6[1].transform)
        {
            if (Quest_Idol_N_28_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_28_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_28_name = PlayerPrefs.GetString("BCD_N_" + 28 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_28_temp == 0)
        {
            Quest_Idol_6_t[1].text = "???";
        }
        if (Quest_Idol_N_28_temp == 1)
        {
            Quest_Idol_6_t[1].text = Quest_Idol_N_28_name;
        }

        foreach (Transform child in Quest_Idol_6[2].transform)
        {
            if (Quest_Idol_N_66_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_66_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_66_name = PlayerPrefs.GetString("BCD_N_" + 66 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_66_temp == 0)
        {
            Quest_Idol_6_t[2].text = "???";
        }
        if (Quest_Idol_N_66_temp == 1)
        {
            Quest_Idol_6_t[2].text = Quest_Idol_N_66_name;
        }


        foreach (Transform child in Quest_Idol_6[3].transform)
        {
            if (Quest_Idol_N_81_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_81_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_81_name = PlayerPrefs.GetString("BCD_N_" + 81 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_81_temp == 0)
        {
            Quest_Idol_6_t[3].text = "???";
        }
        if (Quest_Idol_N_81_temp == 1)
        {
            Quest_Idol_6_t[3].text = Quest_Idol_N_81_name;
        }
    }
    /// <summary>
    /// Refreshes quest 7, which needs idols 39, 40, 50 and 51, through Quest_Btn_Lv2[2],
    /// Quest_Idol_7 and Quest_Idol_7_t.
    /// </summary>
    public void SetQuest_7()
    {
        //i39
        //i40
        //i50
        //i51

        //최초 4 스텝 확인
        int Quest_Idol_N_39_temp = PlayerPrefs.GetInt("Quest_Idol_N_39", 0);
        int Quest_Idol_N_40_temp = PlayerPrefs.GetInt("Quest_Idol_N_40", 0);
        int Quest_Idol_N_50_temp = PlayerPrefs.GetInt("Quest_Idol_N_50", 0);
        int Quest_Idol_N_51_temp = PlayerPrefs.GetInt("Quest_Idol_N_51", 0);

        // All four flags equal to 1 enable the button and store Complete_7_i = 1; a single 0
        // disables it.
        if (Complete_7_i == 0)
        {
            if (Quest_Idol_N_39_temp == 1 && Quest_Idol_N_40_temp == 1 && Quest_Idol_N_50_temp == 1 && Quest_Idol_N_51_temp == 1)
            {
                Quest_Btn_Lv2[2].interactable = true;

                PlayerPrefs.SetInt("Complete_7_i", 1);
            }
            else
            {
                Quest_Btn_Lv2[2].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_7[0].transform)
        {
            if (Quest_Idol_N_39_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_39_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // The label for idol 39 follows the usual rule: "???" at flag 0, the stored name at flag
        // 1.
        string Quest_Idol_N_39_name = PlayerPrefs.GetString("BCD_N_" + 39 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_39_temp == 0)
        {
            Quest_Idol_7_t[0].text = "???";
        }
        if (Quest_Idol_N_39_temp == 1)
        {
            Quest_Idol_7_t[0].text = Quest_Idol_N_39_name;
        }


        foreach (Transform child in Quest_Idol_7[1].transform)
        {
            if (Quest_Idol_N_40_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_40_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_40_name = PlayerPrefs.GetString("BCD_N_" + 40 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_40_temp == 0)
        {
            Quest_Idol_7_t[1].text = "???";
        }
        if (Quest_Idol_N_40_temp == 1)
        {
            Quest_Idol_7_t[1].text = Quest_Idol_N_40_name;
        }

        foreach (Transform child in Quest_Idol_7[2].transform)
        {
            if (Quest_Idol_N_50_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_50_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_50_name = PlayerPrefs.GetString("BCD_N_" + 50 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_50_temp == 0)
        {
            Quest_Idol_7_t[2].text = "???";
        }
        if (Quest_Idol_N_50_temp == 1)
        {
            Quest_Idol_7_t[2].text = Quest_Idol_N_50_name;
        }


        foreach (Transform child in Quest_Idol_7[3].transform)
        {
            if (Quest_Idol_N_51_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_51_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_51_name = PlayerPrefs.GetString("BCD_N_" + 51 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_51_temp == 0)
        {
            Quest_Idol_7_t[3].text = "???";
        }
        if (Quest_Idol_N_51_temp == 1)
        {
            Quest_Idol_7_t[3].text = Quest_Idol_N_51_name;
        }
    }
    /// <summary>
    /// Refreshes quest 8, which needs idols 32, 33, 34 and 64, through Quest_Btn_Lv2[3],
    /// Quest_Idol_8 and Quest_Idol_8_t.
    /// </summary>
    public void SetQuest_8()
    {
        //i32
        //i33
        //i34
        //i64

        int Quest_Idol_N_32_temp = PlayerPrefs.GetInt("Quest_Idol_N_32", 0);
        int Quest_Idol_N_33_temp = PlayerPrefs.GetInt("Quest_Idol_N_33", 0);
        int Quest_Idol_N_34_temp = PlayerPrefs.GetInt("Quest_Idol_N_34", 0);
        int Quest_Idol_N_64_temp = PlayerPrefs.GetInt("Quest_Idol_N_64", 0);

        // The button is decided from the Complete_8_i field, which must already reflect
        // PlayerPrefs through SetBtnLv1_t.
        if (Complete_8_i == 0)
        {
            if (Quest_Idol_N_32_temp == 1 && Quest_Idol_N_33_temp == 1 && Quest_Idol_N_34_temp == 1 && Quest_Idol_N_64_temp == 1)
            {
                Quest_Btn_Lv2[3].interactable = true;

                PlayerPrefs.SetInt("Complete_8_i", 1);
            }
            else
            {
                Quest_Btn_Lv2[3].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_8[0].transform)
        {
            if (Quest_Idol_N_32_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_32_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // The idol 32 name key is "BCD_N_32_name_" followed by the current suffix.
        string Quest_Idol_N_32_name = PlayerPrefs.GetString("BCD_N_" + 32 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_32_temp == 0)
        {
            Quest_Idol_8_t[0].text = "???";
        }
        if (Quest_Idol_N_32_temp == 1)
        {
            Quest_Idol_8_t[0].text = Quest_Idol_N_32_name;
        }


        foreach (Transform child in Quest_Idol_8[1].transform)
        {
            if (Quest_Idol_N_33_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_33_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_33_name = PlayerPrefs.GetString("BCD_N_" + 33 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_33_temp == 0)
        {
            Quest_Idol_8_t[1].text = "???";
        }
        if (Quest_Idol_N_33_temp == 1)
        {
            Quest_Idol_8_t[1].text = Quest_Idol_N_33_name;
        }

        foreach (Transform child in Quest_Idol_8[2].transform)
        {
            if (Quest_Idol_N_34_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_34_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_34_name = PlayerPrefs.GetString("BCD_N_" + 34 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_34_temp == 0)
        {
            Quest_Idol_8_t[2].text = "???";
        }
        if (Quest_Idol_N_34_temp == 1)
        {
            Quest_Idol_8_t[2].text = Quest_Idol_N_34_name;
        }


        foreach (Transform child in Quest_Idol_8[3].transform)
        {
            if (Quest_Idol_N_64_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_64_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_64_name = PlayerPrefs.GetString("BCD_N_" + 64 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_64_temp == 0)
        {
            Quest_Idol_8_t[3].text = "???";
        }
        if (Quest_Idol_N_64_temp == 1)
        {
            Quest_Idol_8_t[3].text = Quest_Idol_N_64_name;
        }
    }
    /// <summary>
    /// Refreshes quest 9, the last second-level quest, which needs idols 30, 31, 60 and 90 and
    /// drives Quest_Btn_Lv2[4].
    /// </summary>
    public void SetQuest_9()
    {
        //i30
        //i31
        //i60
        //i90

        int Quest_Idol_N_30_temp = PlayerPrefs.GetInt("Quest_Idol_N_30", 0);
        int Quest_Idol_N_31_temp = PlayerPrefs.GetInt("Quest_Idol_N_31", 0);
        int Quest_Idol_N_60_temp = PlayerPrefs.GetInt("Quest_Idol_N_60", 0);
        int Quest_Idol_N_90_temp = PlayerPrefs.GetInt("Quest_Idol_N_90", 0);

        // Stores Complete_9_i = 1 only on the first refresh that finds all four flags at 1 while
        // the field is still 0.
        if (Complete_9_i == 0)
        {
            if (Quest_Idol_N_30_temp == 1 && Quest_Idol_N_31_temp == 1 && Quest_Idol_N_60_temp == 1 && Quest_Idol_N_90_temp == 1)
            {
                Quest_Btn_Lv2[4].interactable = true;

                PlayerPrefs.SetInt("Complete_9_i", 1);
            }
            else
            {
                Quest_Btn_Lv2[4].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_9[0].transform)
        {
            if (Quest_Idol_N_30_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_30_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // Slot 0 of Quest_Idol_9 shows the idol 30 name once its flag is 1.
        string Quest_Idol_N_30_name = PlayerPrefs.GetString("BCD_N_" + 30 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_30_temp == 0)
        {
            Quest_Idol_9_t[0].text = "???";
        }
        if (Quest_Idol_N_30_temp == 1)
        {
            Quest_Idol_9_t[0].text = Quest_Idol_N_30_name;
        }


        foreach (Transform child in Quest_Idol_9[1].transform)
        {
            if (Quest_Idol_N_31_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_31_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_31_name = PlayerPrefs.GetString("BCD_N_" + 31 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_31_temp == 0)
        {
            Quest_Idol_9_t[1].text = "???";
        }
        if (Quest_Idol_N_31_temp == 1)
        {
            Quest_Idol_9_t[1].text = Quest_Idol_N_31_name;
        }

        foreach (Transform child in Quest_Idol_9[2].transform)
        {
            if (Quest_Idol_N_60_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_60_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_60_name = PlayerPrefs.GetString("BCD_N_" + 60 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_60_temp == 0)
        {
            Quest_Idol_9_t[2].text = "???";
        }
        if (Quest_Idol_N_60_temp == 1)
        {
            Quest_Idol_9_t[2].text = Quest_Idol_N_60_name;
        }


        foreach (Transform child in Quest_Idol_9[3].transform)
        {
            if (Quest_Idol_N_90_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_90_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_90_name = PlayerPrefs.GetString("BCD_N_" + 90 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_90_temp == 0)
        {
            Quest_Idol_9_t[3].text = "???";
        }
        if (Quest_Idol_N_90_temp == 1)
        {
            Quest_Idol_9_t[3].text = Quest_Idol_N_90_name;
        }
    }
    /// <summary>
    /// Refreshes quest 10, the first third-level quest, which needs idols 41, 52, 53 and 70,
    /// through Quest_Btn_Lv3[0], Quest_Idol_10 and Quest_Idol_10_t.
    /// </summary>
    public void SetQuest_10()
    {
        //i41
        //i52
        //i53
        //i70

        int Quest_Idol_N_41_temp = PlayerPrefs.GetInt("Quest_Idol_N_41", 0);
        int Quest_Idol_N_52_temp = PlayerPrefs.GetInt("Quest_Idol_N_52", 0);
        int Quest_Idol_N_53_temp = PlayerPrefs.GetInt("Quest_Idol_N_53", 0);
        int Quest_Idol_N_70_temp = PlayerPrefs.GetInt("Quest_Idol_N_70", 0);

        // The field index and the button index differ by 10: Complete_10_i controls
        // Quest_Btn_Lv3[0].
        if (Complete_10_i == 0)
        {
            if (Quest_Idol_N_41_temp == 1 && Quest_Idol_N_52_temp == 1 && Quest_Idol_N_53_temp == 1 && Quest_Idol_N_70_temp == 1)
            {
                Quest_Btn_Lv3[0].interactable = true;

                PlayerPrefs.SetInt("Complete_10_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[0].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_10[0].transform)
        {
            if (Quest_Idol_N_41_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_41_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // The idol 41 name also appears in quest 11's slot 0, read from the same key.
        string Quest_Idol_N_41_name = PlayerPrefs.GetString("BCD_N_" + 41 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_41_temp == 0)
        {
            Quest_Idol_10_t[0].text = "???";
        }
        if (Quest_Idol_N_41_temp == 1)
        {
            Quest_Idol_10_t[0].text = Quest_Idol_N_41_name;
        }


        foreach (Transform child in Quest_Idol_10[1].transform)
        {
            if (Quest_Idol_N_52_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_52_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_52_name = PlayerPrefs.GetString("BCD_N_" + 52 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_52_temp == 0)
        {
            Quest_Idol_10_t[1].text = "???";
        }
        if (Quest_Idol_N_52_temp == 1)
        {
            Quest_Idol_10_t[1].text = Quest_Idol_N_52_name;
        }

        foreach (Transform child in Quest_Idol_10[2].transform)
        {
            if (Quest_Idol_N_53_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_53_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_53_name = PlayerPrefs.GetString("BCD_N_" + 53 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_53_temp == 0)
        {
            Quest_Idol_10_t[2].text = "???";
        }
        if (Quest_Idol_N_53_temp == 1)
        {
            Quest_Idol_10_t[2].text = Quest_Idol_N_53_name;
        }


        foreach (Transform child in Quest_Idol_10[3].transform)
        {
            if (Quest_Idol_N_70_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_70_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_70_name = PlayerPrefs.GetString("BCD_N_" + 70 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_70_temp == 0)
        {
            Quest_Idol_10_t[3].text = "???";
        }
        if (Quest_Idol_N_70_temp == 1)
        {
            Quest_Idol_10_t[3].text = Quest_Idol_N_70_name;
        }
    }
    /// <summary>
    /// Refreshes quest 11, which needs idols 41, 70, 91 and 100. It shares 41 and 70 with quest 10,
    /// so unlocking those two counts toward both quests.
    /// </summary>
    public void SetQuest_11()
    {
        //i41
        //i70
        //i91
        //i100

        int Quest_Idol_N_41_temp = PlayerPrefs.GetInt("Quest_Idol_N_41", 0);
        int Quest_Idol_N_70_temp = PlayerPrefs.GetInt("Quest_Idol_N_70", 0);
        int Quest_Idol_N_91_temp = PlayerPrefs.GetInt("Quest_Idol_N_91", 0);
        int Quest_Idol_N_100_temp = PlayerPrefs.GetInt("Quest_Idol_N_100", 0);

        // Enables Quest_Btn_Lv3[1] and stores Complete_11_i = 1 when all four flags are 1 and the
        // field is 0.
        if (Complete_11_i == 0)
        {
            if (Quest_Idol_N_41_temp == 1 && Quest_Idol_N_70_temp == 1 && Quest_Idol_N_91_temp == 1 && Quest_Idol_N_100_temp == 1)
            {
                Quest_Btn_Lv3[1].interactable = true;

                PlayerPrefs.SetInt("Complete_11_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[1].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_11[0].transform)
        {
            if (Quest_Idol_N_41_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_41_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // As in quest 10, idol 41 shows as "???" until its flag is 1.
        string Quest_Idol_N_41_name = PlayerPrefs.GetString("BCD_N_" + 41 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_41_temp == 0)
        {
            Quest_Idol_11_t[0].text = "???";
        }
        if (Quest_Idol_N_41_temp == 1)
        {
            Quest_Idol_11_t[0].text = Quest_Idol_N_41_name;
        }


        foreach (Transform child in Quest_Idol_11[1].transform)
        {
            if (Quest_Idol_N_70_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_70_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_70_name = PlayerPrefs.GetString("BCD_N_" + 70 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_70_temp == 0)
        {
            Quest_Idol_11_t[1].text = "???";
        }
        if (Quest_Idol_N_70_temp == 1)
        {
            Quest_Idol_11_t[1].text = Quest_Idol_N_70_name;
        }

        foreach (Transform child in Quest_Idol_11[2].transform)
        {
            if (Quest_Idol_N_91_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_91_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_91_name = PlayerPrefs.GetString("BCD_N_" + 91 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_91_temp == 0)
        {
            Quest_Idol_11_t[2].text = "???";
        }
        if (Quest_Idol_N_91_temp == 1)
        {
            Quest_Idol_11_t[2].text = Quest_Idol_N_91_name;
        }


        foreach (Transform child in Quest_Idol_11[3].transform)
        {
            if (Quest_Idol_N_100_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_100_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_100_name = PlayerPrefs.GetString("BCD_N_" + 100 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_100_temp == 0)
        {
            Quest_Idol_11_t[3].text = "???";
        }
        if (Quest_Idol_N_100_temp == 1)
        {
            Quest_Idol_11_t[3].text = Quest_Idol_N_100_name;
        }
    }
    /// <summary>
    /// Refreshes quest 12, which needs idols 76, 77, 95 and 102, through Quest_Btn_Lv3[2],
    /// Quest_Idol_12 and Quest_Idol_12_t.
    /// </summary>
    public void SetQuest_12()
    {
        //i76
        //i77
        //i95
        //i102

        int Quest_Idol_N_76_temp = PlayerPrefs.GetInt("Quest_Idol_N_76", 0);
        int Quest_Idol_N_77_temp = PlayerPrefs.GetInt("Quest_Idol_N_77", 0);
        int Quest_Idol_N_95_temp = PlayerPrefs.GetInt("Quest_Idol_N_95", 0);
        int Quest_Idol_N_102_temp = PlayerPrefs.GetInt("Quest_Idol_N_102", 0);

        // Unchanged button state for stored 1 or 2; only 0 is evaluated here.
        if (Complete_12_i == 0)
        {
            if (Quest_Idol_N_76_temp == 1 && Quest_Idol_N_77_temp == 1 && Quest_Idol_N_95_temp == 1 && Quest_Idol_N_102_temp == 1)
            {
                Quest_Btn_Lv3[2].interactable = true;

                PlayerPrefs.SetInt("Complete_12_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[2].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_12[0].transform)
        {
            if (Quest_Idol_N_76_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_76_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // For idol 76 the flag key is "Quest_Idol_N_76" and the name key "BCD_N_76_name_" plus the
        // suffix.
        string Quest_Idol_N_76_name = PlayerPrefs.GetString("BCD_N_" + 76 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_76_temp == 0)
        {
            Quest_Idol_12_t[0].text = "???";
        }
        if (Quest_Idol_N_76_temp == 1)
        {
            Quest_Idol_12_t[0].text = Quest_Idol_N_76_name;
        }


        foreach (Transform child in Quest_Idol_12[1].transform)
        {
            if (Quest_Idol_N_77_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_77_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_77_name = PlayerPrefs.GetString("BCD_N_" + 77 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_77_temp == 0)
        {
            Quest_Idol_12_t[1].text = "???";
        }
        if (Quest_Idol_N_77_temp == 1)
        {
            Quest_Idol_12_t[1].text = Quest_Idol_N_77_name;
        }

        foreach (Transform child in Quest_Idol_12[2].transform)
        {
            if (Quest_Idol_N_95_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_95_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_95_name = PlayerPrefs.GetString("BCD_N_" + 95 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_95_temp == 0)
        {
            Quest_Idol_12_t[2].text = "???";
        }
        if (Quest_Idol_N_95_temp == 1)
        {
            Quest_Idol_12_t[2].text = Quest_Idol_N_95_name;
        }


        foreach (Transform child in Quest_Idol_12[3].transform)
        {
            if (Quest_Idol_N_102_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_102_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_102_name = PlayerPrefs.GetString("BCD_N_" + 102 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_102_temp == 0)
        {
            Quest_Idol_12_t[3].text = "???";
        }
        if (Quest_Idol_N_102_temp == 1)
        {
            Quest_Idol_12_t[3].text = Quest_Idol_N_102_name;
        }
    }
    /// <summary>
    /// Refreshes quest 13, which needs idols 62, 63, 92 and 93, through Quest_Btn_Lv3[3],
    /// Quest_Idol_13 and Quest_Idol_13_t.
    /// </summary>
    public void SetQuest_13()
    {
        //i62
        //i63
        //i92
        //i93

        int Quest_Idol_N_62_temp = PlayerPrefs.GetInt("Quest_Idol_N_62", 0);
        int Quest_Idol_N_63_temp = PlayerPrefs.GetInt("Quest_Idol_N_63", 0);
        int Quest_Idol_N_92_temp = PlayerPrefs.GetInt("Quest_Idol_N_92", 0);
        int Quest_Idol_N_93_temp = PlayerPrefs.GetInt("Quest_Idol_N_93", 0);

        // The button opens only when every one of the four flags equals 1 and Complete_13_i is
        // still 0.
        if (Complete_13_i == 0)
        {
            if (Quest_Idol_N_62_temp == 1 && Quest_Idol_N_63_temp == 1 && Quest_Idol_N_92_temp == 1 && Quest_Idol_N_93_temp == 1)
            {
                Quest_Btn_Lv3[3].interactable = true;

                PlayerPrefs.SetInt("Complete_13_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[3].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_13[0].transform)
        {
            if (Quest_Idol_N_62_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_62_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // Slot 0 shows the idol 62 name, or "???" while its flag is 0.
        string Quest_Idol_N_62_name = PlayerPrefs.GetString("BCD_N_" + 62 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_62_temp == 0)
        {
            Quest_Idol_13_t[0].text = "???";
        }
        if (Quest_Idol_N_62_temp == 1)
        {
            Quest_Idol_13_t[0].text = Quest_Idol_N_62_name;
        }


        foreach (Transform child in Quest_Idol_13[1].transform)
        {
            if (Quest_Idol_N_63_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_63_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_63_name = PlayerPrefs.GetString("BCD_N_" + 63 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_63_temp == 0)
        {
            Quest_Idol_13_t[1].text = "???";
        }
        if (Quest_Idol_N_63_temp == 1)
        {
            Quest_Idol_13_t[1].text = Quest_Idol_N_63_name;
        }

        foreach (Transform child in Quest_Idol_13[2].transform)
        {
            if (Quest_Idol_N_92_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_92_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_92_name = PlayerPrefs.GetString("BCD_N_" + 92 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_92_temp == 0)
        {
            Quest_Idol_13_t[2].text = "???";
        }
        if (Quest_Idol_N_92_temp == 1)
        {
            Quest_Idol_13_t[2].text = Quest_Idol_N_92_name;
        }


        foreach (Transform child in Quest_Idol_13[3].transform)
        {
            if (Quest_Idol_N_93_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_93_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_93_name = PlayerPrefs.GetString("BCD_N_" + 93 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_93_temp == 0)
        {
            Quest_Idol_13_t[3].text = "???";
        }
        if (Quest_Idol_N_93_temp == 1)
        {
            Quest_Idol_13_t[3].text = Quest_Idol_N_93_name;
        }
    }
    /// <summary>
    /// Refreshes quest 14, which needs idols 0, 1, 18 and 143, through Quest_Btn_Lv3[4],
    /// Quest_Idol_14 and Quest_Idol_14_t.
    /// </summary>
    public void SetQuest_14()
    {
        //i0
        //i1
        //i18
        //i143

        int Quest_Idol_N_0_temp = PlayerPrefs.GetInt("Quest_Idol_N_0", 0);
        int Quest_Idol_N_1_temp = PlayerPrefs.GetInt("Quest_Idol_N_1", 0);
        int Quest_Idol_N_18_temp = PlayerPrefs.GetInt("Quest_Idol_N_18", 0);
        int Quest_Idol_N_143_temp = PlayerPrefs.GetInt("Quest_Idol_N_143", 0);

        // Decision for quest 14: four flags at 1 with the field at 0 enable the button and store
        // Complete_14_i = 1.
        if (Complete_14_i == 0)
        {
            if (Quest_Idol_N_0_temp == 1 && Quest_Idol_N_1_temp == 1 && Quest_Idol_N_18_temp == 1 && Quest_Idol_N_143_temp == 1)
            {
                Quest_Btn_Lv3[4].interactable = true;

                PlayerPrefs.SetInt("Complete_14_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[4].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_14[0].transform)
        {
            if (Quest_Idol_N_0_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_0_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // Idol number 0 makes the key "BCD_N_0_name_" plus the suffix, for example
        // "BCD_N_0_name_jp".
        string Quest_Idol_N_0_name = PlayerPrefs.GetString("BCD_N_" + 0 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_0_temp == 0)
        {
            Quest_Idol_14_t[0].text = "???";
        }
        if (Quest_Idol_N_0_temp == 1)
        {
            Quest_Idol_14_t[0].text = Quest_Idol_N_0_name;
        }


        foreach (Transform child in Quest_Idol_14[1].transform)
        {
            if (Quest_Idol_N_1_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_1_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_1_name = PlayerPrefs.GetString("BCD_N_" + 1 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_1_temp == 0)
        {
            Quest_Idol_14_t[1].text = "???";
        }
        if (Quest_Idol_N_1_temp == 1)
        {
            Quest_Idol_14_t[1].text = Quest_Idol_N_1_name;
        }

        foreach (Transform child in Quest_Idol_14[2].transform)
        {
            if (Quest_Idol_N_18_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_18_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_18_name = PlayerPrefs.GetString("BCD_N_" + 18 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_18_temp == 0)
        {
            Quest_Idol_14_t[2].text = "???";
        }
        if (Quest_Idol_N_18_temp == 1)
        {
            Quest_Idol_14_t[2].text = Quest_Idol_N_18_name;
        }


        foreach (Transform child in Quest_Idol_14[3].transform)
        {
            if (Quest_Idol_N_143_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_143_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_143_name = PlayerPrefs.GetString("BCD_N_" + 143 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_143_temp == 0)
        {
            Quest_Idol_14_t[3].text = "???";
        }
        if (Quest_Idol_N_143_temp == 1)
        {
            Quest_Idol_14_t[3].text = Quest_Idol_N_143_name;
        }
    }
    /// <summary>
    /// Refreshes quest 15, the last quest, which needs idols 130, 131, 135 and 136 and drives
    /// Quest_Btn_Lv3[5], so the third-level button array needs six entries.
    /// </summary>
    public void SetQuest_15()
    {
        //i130
        //i131
        //i135
        //i136

        int Quest_Idol_N_130_temp = PlayerPrefs.GetInt("Quest_Idol_N_130", 0);
        int Quest_Idol_N_131_temp = PlayerPrefs.GetInt("Quest_Idol_N_131", 0);
        int Quest_Idol_N_135_temp = PlayerPrefs.GetInt("Quest_Idol_N_135", 0);
        int Quest_Idol_N_136_temp = PlayerPrefs.GetInt("Quest_Idol_N_136", 0);

        // Only while Complete_15_i is 0 does this decide the button; it stores 1 when all four
        // flags are 1.
        if (Complete_15_i == 0)
        {
            if (Quest_Idol_N_130_temp == 1 && Quest_Idol_N_131_temp == 1 && Quest_Idol_N_135_temp == 1 && Quest_Idol_N_136_temp == 1)
            {
                Quest_Btn_Lv3[5].interactable = true;

                PlayerPrefs.SetInt("Complete_15_i", 1);
            }
            else
            {
                Quest_Btn_Lv3[5].interactable = false;
            }
        }

        foreach (Transform child in Quest_Idol_15[0].transform)
        {
            if (Quest_Idol_N_130_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_130_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        // The idol 130 name fills Quest_Idol_15_t[0] once its flag is 1.
        string Quest_Idol_N_130_name = PlayerPrefs.GetString("BCD_N_" + 130 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_130_temp == 0)
        {
            Quest_Idol_15_t[0].text = "???";
        }
        if (Quest_Idol_N_130_temp == 1)
        {
            Quest_Idol_15_t[0].text = Quest_Idol_N_130_name;
        }


        foreach (Transform child in Quest_Idol_15[1].transform)
        {
            if (Quest_Idol_N_131_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_131_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_131_name = PlayerPrefs.GetString("BCD_N_" + 131 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_131_temp == 0)
        {
            Quest_Idol_15_t[1].text = "???";
        }
        if (Quest_Idol_N_131_temp == 1)
        {
            Quest_Idol_15_t[1].text = Quest_Idol_N_131_name;
        }

        foreach (Transform child in Quest_Idol_15[2].transform)
        {
            if (Quest_Idol_N_135_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_135_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_135_name = PlayerPrefs.GetString("BCD_N_" + 135 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_135_temp == 0)
        {
            Quest_Idol_15_t[2].text = "???";
        }
        if (Quest_Idol_N_135_temp == 1)
        {
            Quest_Idol_15_t[2].text = Quest_Idol_N_135_name;
        }


        foreach (Transform child in Quest_Idol_15[3].transform)
        {
            if (Quest_Idol_N_136_temp == 0)
            {
                child.GetComponent<Image>().color = new Color32(43, 43, 43, 255);
            }
            if (Quest_Idol_N_136_temp == 1)
            {
                child.GetComponent<Image>().color = Color.white;
            }
        }
        string Quest_Idol_N_136_name = PlayerPrefs.GetString("BCD_N_" + 136 + "_name_" + National, string.Empty);
        if (Quest_Idol_N_136_temp == 0)
        {
            Quest_Idol_15_t[3].text = "???";
        }
        if (Quest_Idol_N_136_temp == 1)
        {
            Quest_Idol_15_t[3].text = Quest_Idol_N_136_name;
        }
    }
	
	/// <summary>
	/// Plays the reward animation. It loads the gem_ani prefab from Resources into
	/// Main_controll._child2 as a template, instantiates a copy into Main_controll._child, and
	/// places it under the object named content at local position (-145, -234.4, 0) with the
	/// template's scale. It then schedules that object's destruction one second later.
	/// </summary>
	public void gem_effect()
    {
        // The prefab is loaded twice: the first result is kept only as a template for its scale,
        // and the second is passed to Instantiate.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gem_ani");
        Main_controll._child = Instantiate((GameObject)Resources.Load("Prefab/gem_ani"));
        // SetParent with one argument keeps the world position, rotation and scale, so the local
        // scale shifts relative to content. Copying the prefab's localScale on the next lines
        // restores its own size inside the new parent.
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-145, -234.4f, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        // Unity names an instance after its prefab with "(Clone)" appended, so this finds an
        // active object by that name and destroys it after 1 second.
        Destroy(GameObject.Find("gem_ani(Clone)"), 1);
    }
}
