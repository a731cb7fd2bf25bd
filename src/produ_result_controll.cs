/*
 * Shows the result screen of a finished album production and then settles that production into the
 * saved game. Start loads the stored profit totals and the production budget, then calls
 * change_lang. change_lang fills the labels, computes the run's income from the static
 * album_sell_controll counts, marks new personal bests with badges, experience and confetti, and
 * calls money_text to render the net profit in grouped units. exit writes back the bests,
 * milestone history, profit totals and quest progress, adds the profit to Money_controll.living,
 * resets the per-production PlayerPrefs keys and destroys this object. exit depends on new_all_*,
 * long_1, long_2 and real_totla_profit left by Start and change_lang, so it must run after them.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class produ_result_controll : MonoBehaviour
{
    /// <summary>
    /// Unity calls Start once before the first frame. It loads everything change_lang and exit
    /// depend on (budget_total, long_1, long_2) and then runs change_lang, which is the only place
    /// in this file that sets real_totla_profit.
    /// </summary>
    private void Start()
    {
        // lang_int is kept as a string. It selects the column of text_controll.data in change_lang
        // and the unit style in money_text. A missing key yields an empty string.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Records this object's name in a shared static. exit sets it back to empty before the
        // object is destroyed.
        Main_controll.GameOBJ_name = base.gameObject.name;
        // When a Concert_sell clone exists, btn_1 is called on it here and btn_2 in exit, so the
        // two calls bracket this screen.
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().btn_1();
        }
        // Group and company profit totals are stored as strings so they can hold long values. The
        // GetString default covers a missing key and the empty checks below cover a key saved as
        // an empty string; both give 0. Any other non-numeric text makes long.Parse throw.
        this.string_1 = PlayerPrefs.GetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, "0");
        this.string_2 = PlayerPrefs.GetString("TotalProfit", "0");
        if (this.string_1 == string.Empty)
        {
            this.long_1 = 0L;
        }
        else
        {
            this.long_1 = long.Parse(this.string_1);
        }
        if (this.string_2 == string.Empty)
        {
            this.long_2 = 0L;
        }
        else
        {
            this.long_2 = long.Parse(this.string_2);
        }
        // The production budget is loaded into the shared static here. change_lang subtracts it
        // from income, and exit resets its stored key to "0".
        Producing_controll.budget_total_string = PlayerPrefs.GetString("budget_total_string");
        if (Producing_controll.budget_total_string == string.Empty)
        {
            Producing_controll.budget_total = 0L;
        }
        else
        {
            Producing_controll.budget_total = long.Parse(Producing_controll.budget_total_string);
        }
        this.change_lang();
    }

    /// <summary>
    /// Besides filling every label from text_controll.data in the current language, this computes
    /// income and net profit. It also adds this run's RS to the group's all_RS_ key and to
    /// CompanyTotalRS, and grants experience through exp_effect for each new best. These writes
    /// happen on every call, so a second call adds the same RS again and can grant the experience
    /// again.
    /// </summary>
    public void change_lang()
    {
        // onoff is only compared against activeSelf when deciding whether to spawn confetti.
        bool onoff = true;
        // Each label takes one row of text_controll.data and the column selected by lang_int. The
        // count lines append a suffix row after the number.
        this.album_sales_result_text.text = string.Format("{0}", text_controll.data[486][setting_controll.lang_int]);
        this.total_RS_text.text = string.Format("{0} {1:n0}{2}", text_controll.data[487][setting_controll.lang_int], album_sell_controll.all_RS, text_controll.data[461][setting_controll.lang_int]);
        this.total_MS_text.text = string.Format("{0} {1:n0}{2}", text_controll.data[487][setting_controll.lang_int], album_sell_controll.all_MS, text_controll.data[463][setting_controll.lang_int]);
        this.total_YV_text.text = string.Format("{0} {1:n0}{2}", text_controll.data[487][setting_controll.lang_int], album_sell_controll.all_YV, text_controll.data[463][setting_controll.lang_int]);
        this.prodution_cost_text.text = string.Format("{0}", text_controll.data[488][setting_controll.lang_int]);
        this.settlement_cost_text.text = string.Format("{0}", text_controll.data[489][setting_controll.lang_int]);
        this.total_profit_cost.text = string.Format("{0}", text_controll.data[153][setting_controll.lang_int]);
        this.income_text.text = string.Format("{0}", text_controll.data[336][setting_controll.lang_int]);
        // The album_sell_controll totals are cast to long before multiplying, which drops any
        // fraction. In money, each RS unit is worth 10000, each MS unit 2 and each YV unit 5.
        this.total_RS_long_text.text = string.Format("{0:n0}{1}", (long)album_sell_controll.all_RS * 10000L, text_controll.G_text);
        this.total_MS_long_text.text = string.Format("{0:n0}{1}", (long)album_sell_controll.all_MS * 2L, text_controll.G_text);
        this.total_YV_long_text.text = string.Format("{0:n0}{1}", (long)album_sell_controll.all_YV * 5L, text_controll.G_text);
        // Worked example: all_RS 3, all_MS 1000 and all_YV 200 give 30000 + 2000 + 1000 = 33000
        // income.
        long num = (long)album_sell_controll.all_RS * 10000L + (long)album_sell_controll.all_MS * 2L + (long)album_sell_controll.all_YV * 5L;
        // num2 is this run's RS count as a whole number. It is also reused at the end for
        // CompanyTotalRS.
        long num2 = (long)album_sell_controll.all_RS;
        // The per-group RS counter is stored as a string under a key suffixed with the group
        // number. A missing key reads as "0". Unlike the other reads in this file, there is no
        // empty-string check here, so only a numeric value or a missing key parses.
        string s = PlayerPrefs.GetString("all_RS_" + IdolGroup.NowGroup_N, "0");
        long num3 = long.Parse(s);
        // num4 is the group's cumulative RS including this run. The company total further down
        // adds only num2, this run's RS.
        long num4 = num2 + num3;
        // The cumulative group RS is saved back under the same key as a plain integer string.
        PlayerPrefs.SetString("all_RS_" + IdolGroup.NowGroup_N, num4.ToString());
        // The settlement cost is 40% of income. Continuing the example with a budget of 5000:
        // 33000 * 0.4 = 13200, so real_totla_profit = 33000 - 13200 - 5000 = 14800. The cast to
        // long truncates any fraction; for example, income 3 gives 1.2, which is subtracted as 1.
        double num5 = (double)num * 0.4;
        this.real_totla_profit = num - (long)num5 - Producing_controll.budget_total;
        // income_long_text shows the gross figure before any cost is taken off.
        this.income_long_text.text = string.Format("{0:n0}{1}", num, text_controll.G_text);
        // Costs are shown with a leading minus sign. The settlement value is the double, and n0
        // formatting rounds it to whole units for display.
        this.prodution_cost_long_text.text = string.Format("-{0:n0}{1}", Producing_controll.budget_total, text_controll.G_text);
        this.settlement_cost_long_text.text = string.Format("-{0:n0}{1}", num5, text_controll.G_text);
        // money_text reads real_totla_profit, so it has to come after the profit is computed
        // above.
        this.money_text();
        // All badges are hidden first, so that only the bests matched or beaten by this run end up
        // shown.
        for (int i = 0; i < this.new_record.Length; i++)
        {
            this.new_record[i].SetActive(false);
        }
        // Bests are per group and stored as floats. A missing key reads as 0, so the first run of
        // a group counts as a new best for any non-negative value. They are kept in fields because
        // exit writes them back using the same comparisons.
        this.new_all_RS = PlayerPrefs.GetFloat("new_all_RS_" + IdolGroup.NowGroup_N);
        this.new_all_MS = PlayerPrefs.GetFloat("new_all_MS_" + IdolGroup.NowGroup_N);
        this.new_all_YV = PlayerPrefs.GetFloat("new_all_YV_" + IdolGroup.NowGroup_N);
        // The profit best is a single key shared by all groups, stored as a long in string form.
        this.real_totla_profit_string = PlayerPrefs.GetString("new_all_profit");
        if (this.real_totla_profit_string == string.Empty)
        {
            this.new_all_profit = 0L;
        }
        else
        {
            this.new_all_profit = long.Parse(this.real_totla_profit_string);
        }
        // The comparison is <=, so equalling a best also counts as a new record. Badge index 0 is
        // RS, 1 is MS, 2 is YV and 3 is profit, so new_record needs at least four entries. Each
        // record calls exp_effect, so one result can grant up to four experience points.
        if (this.new_all_RS <= album_sell_controll.all_RS)
        {
            this.new_record[0].SetActive(true);
            this.exp_effect();
        }
        if (this.new_all_MS <= album_sell_controll.all_MS)
        {
            this.new_record[1].SetActive(true);
            this.exp_effect();
        }
        if (this.new_all_YV <= album_sell_controll.all_YV)
        {
            this.new_record[2].SetActive(true);
            this.exp_effect();
        }
        if (this.new_all_profit <= this.real_totla_profit)
        {
            this.new_record[3].SetActive(true);
            this.exp_effect();
        }
        // The non-short-circuit | evaluates all four checks. If any badge is active, one Confetti
        // prefab is instantiated; exit later destroys it by its clone name.
        if (this.new_record[0].activeSelf == onoff | this.new_record[1].activeSelf == onoff | this.new_record[2].activeSelf == onoff | this.new_record[3].activeSelf == onoff)
        {
            // Main_controll._child2 holds the loaded prefab asset and _child holds the new
            // instance. Both are shared statics that exp_effect and exit overwrite with their own
            // prefabs.
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/Confetti/Confetti");
            Main_controll._child = UnityEngine.Object.Instantiate<GameObject>((GameObject)Resources.Load("Prefab/Confetti/Confetti"));
            // The instance is parented under Menu_top and then given the prefab asset's own local
            // position and scale.
            Main_controll._child.transform.SetParent(GameObject.Find("Menu_top").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        // CompanyTotalRS accumulates only this run's RS (num2). A missing key or a stored empty
        // string counts as 0.
        string text = PlayerPrefs.GetString("CompanyTotalRS", "0");
        if (text.Length == 0)
        {
            text = "0";
        }
        long num6 = long.Parse(text);
        long num7 = num6 + num2;
        PlayerPrefs.SetString("CompanyTotalRS", num7.ToString());
    }

    /// <summary>
    /// Each call adds exactly one point to Company_Exp and saves it. It then spawns an exp_ani
    /// animation under Money_panel at a fixed local position with the prefab's scale.
    /// canvas_controll._info_check runs after the save.
    /// </summary>
    public void exp_effect()
    {
        Company_controll.Company_Exp += 1f;
        PlayerPrefs.SetFloat("Company_Exp", Company_controll.Company_Exp);
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/exp_ani");
        Main_controll._child = UnityEngine.Object.Instantiate<GameObject>((GameObject)Resources.Load("Prefab/exp_ani"));
        Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
        Main_controll._child.transform.localPosition = new Vector3(-806f, 925f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        canvas_controll._info_check();
    }

    /// <summary>
    /// Copies thirteen saved period figures into album_sell_controll statics: the pre-record sales
    /// value plus four values each for record sales, music sales and video views. Each string goes
    /// into its string field. Its long field becomes 0 when the string is empty, and otherwise
    /// long.Parse of it, which throws on non-numeric text. exit writes "0" to all thirteen keys, so
    /// a read after exit yields 0 throughout.
    /// </summary>
    public void get_data()
    {
        album_sell_controll.pre_record_sales_text_string = PlayerPrefs.GetString("pre_record_sales_text_string");
        if (album_sell_controll.pre_record_sales_text_string == string.Empty)
        {
            album_sell_controll.pre_record_sales_text_long = 0L;
        }
        else
        {
            album_sell_controll.pre_record_sales_text_long = long.Parse(album_sell_controll.pre_record_sales_text_string);
        }
        album_sell_controll.record_sales_string_long = PlayerPrefs.GetString("record_sales_string_long");
        if (album_sell_controll.record_sales_string_long == string.Empty)
        {
            album_sell_controll.record_sales_text_long = 0L;
        }
        else
        {
            album_sell_controll.record_sales_text_long = long.Parse(album_sell_controll.record_sales_string_long);
        }
        album_sell_controll.record_sales_string_long_2 = PlayerPrefs.GetString("record_sales_string_long_2");
        if (album_sell_controll.record_sales_string_long_2 == string.Empty)
        {
            album_sell_controll.record_sales_text_long_2 = 0L;
        }
        else
        {
            album_sell_controll.record_sales_text_long_2 = long.Parse(album_sell_controll.record_sales_string_long_2);
        }
        album_sell_controll.record_sales_string_long_3 = PlayerPrefs.GetString("record_sales_string_long_3");
        if (album_sell_controll.record_sales_string_long_3 == string.Empty)
        {
            album_sell_controll.record_sales_text_long_3 = 0L;
        }
        else
        {
            album_sell_controll.record_sales_text_long_3 = long.Parse(album_sell_controll.record_sales_string_long_3);
        }
        album_sell_controll.record_sales_string_long_4 = PlayerPrefs.GetString("record_sales_string_long_4");
        if (album_sell_controll.record_sales_string_long_4 == string.Empty)
        {
            album_sell_controll.record_sales_text_long_4 = 0L;
        }
        else
        {
            album_sell_controll.record_sales_text_long_4 = long.Parse(album_sell_controll.record_sales_string_long_4);
        }
        album_sell_controll.Music_sales_string_long = PlayerPrefs.GetString("Music_sales_string_long");
        if (album_sell_controll.Music_sales_string_long == string.Empty)
        {
            album_sell_controll.Music_sales_text_long = 0L;
        }
        else
        {
            album_sell_controll.Music_sales_text_long = long.Parse(album_sell_controll.Music_sales_string_long);
        }
        album_sell_controll.Music_sales_string_long_2 = PlayerPrefs.GetString("Music_sales_string_long_2");
        if (album_sell_controll.Music_sales_string_long_2 == string.Empty)
        {
            album_sell_controll.Music_sales_text_long_2 = 0L;
        }
        else
        {
            album_sell_controll.Music_sales_text_long_2 = long.Parse(album_sell_controll.Music_sales_string_long_2);
        }
        album_sell_controll.Music_sales_string_long_3 = PlayerPrefs.GetString("Music_sales_string_long_3");
        if (album_sell_controll.Music_sales_string_long_3 == string.Empty)
        {
            album_sell_controll.Music_sales_text_long_3 = 0L;
        }
        else
        {
            album_sell_controll.Music_sales_text_long_3 = long.Parse(album_sell_controll.Music_sales_string_long_3);
        }
        album_sell_controll.Music_sales_string_long_4 = PlayerPrefs.GetString("Music_sales_string_long_4");
        if (album_sell_controll.Music_sales_string_long_4 == string.Empty)
        {
            album_sell_controll.Music_sales_text_long_4 = 0L;
        }
        else
        {
            album_sell_controll.Music_sales_text_long_4 = long.Parse(album_sell_controll.Music_sales_string_long_4);
        }
        album_sell_controll.yotube_view_string_long = PlayerPrefs.GetString("yotube_view_string_long");
        if (album_sell_controll.yotube_view_string_long == string.Empty)
        {
            album_sell_controll.yotube_view_text_long = 0L;
        }
        else
        {
            album_sell_controll.yotube_view_text_long = long.Parse(album_sell_controll.yotube_view_string_long);
        }
        album_sell_controll.yotube_view_string_long_2 = PlayerPrefs.GetString("yotube_view_string_long_2");
        if (album_sell_controll.yotube_view_string_long_2 == string.Empty)
        {
            album_sell_controll.yotube_view_text_long_2 = 0L;
        }
        else
        {
            album_sell_controll.yotube_view_text_long_2 = long.Parse(album_sell_controll.yotube_view_string_long_2);
        }
        album_sell_controll.yotube_view_string_long_3 = PlayerPrefs.GetString("yotube_view_string_long_3");
        if (album_sell_controll.yotube_view_string_long_3 == string.Empty)
        {
            album_sell_controll.yotube_view_text_long_3 = 0L;
        }
        else
        {
            album_sell_controll.yotube_view_text_long_3 = long.Parse(album_sell_controll.yotube_view_string_long_3);
        }
        album_sell_controll.yotube_view_string_long_4 = PlayerPrefs.GetString("yotube_view_string_long_4");
        if (album_sell_controll.yotube_view_string_long_4 == string.Empty)
        {
            album_sell_controll.yotube_view_text_long_4 = 0L;
            // The early return only skips the last parse; it ends the method just as falling
            // through would.
            return;
        }
        album_sell_controll.yotube_view_text_long_4 = long.Parse(album_sell_controll.yotube_view_string_long_4);
    }

    /// <summary>
    /// Settles the finished production and must be called after change_lang. It writes back the
    /// bests found there, books real_totla_profit into the profit totals and Money_controll.living,
    /// and resets the per-production keys. Finally it destroys this object, so nothing should use
    /// this component after it returns.
    /// </summary>
    public void exit()
    {
        GameObject.Destroy(GameObject.Find("Album_sell(Clone)"));
        // The chosen topic and concept are saved as Before_topic and Before_sub before the
        // production state is cleared further down.
        topic_pick_controll.topic_select_N = PlayerPrefs.GetInt("topic_select_N");
        PlayerPrefs.SetInt("Before_topic", topic_pick_controll.topic_select_N);
        PlayerPrefs.SetString("Before_sub", Producing_controll.concetp_string);
        Main_controll.GameOBJ_name = string.Empty;
        // Removes the confetti that change_lang spawns when any badge was shown.
        GameObject.Destroy(GameObject.Find("Confetti(Clone)"));
        // Uses the same <= comparisons against the same stored bests as change_lang, so the values
        // that earned a badge on screen are the ones saved.
        if (this.new_all_RS <= album_sell_controll.all_RS)
        {
            PlayerPrefs.SetFloat("new_all_RS_" + IdolGroup.NowGroup_N, album_sell_controll.all_RS);
        }
        if (this.new_all_MS <= album_sell_controll.all_MS)
        {
            PlayerPrefs.SetFloat("new_all_MS_" + IdolGroup.NowGroup_N, album_sell_controll.all_MS);
        }
        if (this.new_all_YV <= album_sell_controll.all_YV)
        {
            PlayerPrefs.SetFloat("new_all_YV_" + IdolGroup.NowGroup_N, album_sell_controll.all_YV);
        }
        // The profit best is saved as a string because it is a long. The comparison uses the
        // new_all_profit value read in change_lang.
        this.real_totla_profit_string = this.real_totla_profit.ToString();
        if (this.new_all_profit <= this.real_totla_profit)
        {
            PlayerPrefs.SetString("new_all_profit", this.real_totla_profit_string);
        }
        // Static_CompanyOperateP_setting runs before CompanyOperatingPeriod is read for the
        // history entries below.
        manage_company.Static_CompanyOperateP_setting();
        // The history is one string with entries separated by newlines; it starts from "." when no
        // history exists. The milestone flags are per group, with the group number appended
        // directly after the key name, and a missing flag reads as 0.
        string text = PlayerPrefs.GetString("CompanyHistory_st", ".");
        // The group name is part of each history entry; a missing name yields an empty string.
        string text2 = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        int num = PlayerPrefs.GetInt("all_RS_10man" + IdolGroup.NowGroup_N, 0);
        int num2 = PlayerPrefs.GetInt("all_RS_100man" + IdolGroup.NowGroup_N, 0);
        int num3 = PlayerPrefs.GetInt("all_RS_1000man" + IdolGroup.NowGroup_N, 0);
        // AlbumTitle is read from PlayerPrefs into a field that each history entry uses.
        AlbumTitle = PlayerPrefs.GetString("AlbumTitle");
        // Milestones at 100000, 1000000 and 10000000 RS each add one entry per group, and only
        // once: the flag is set to 1 so a later album does not add it again. Each entry has the
        // form period:group name <album title>[concept,sub concept]=4, with =5 and =6 for the
        // higher thresholds. An album above 10000000 in a group that reached none before passes
        // all three checks in one call.
        if (num == 0 && 100000f <= album_sell_controll.all_RS)
        {
            PlayerPrefs.SetInt("all_RS_10man" + IdolGroup.NowGroup_N, 1);
            PlayerPrefs.SetString("CompanyHistory_st", string.Concat(new string[]
            {
                text,
                "\n",
                manage_company.CompanyOperatingPeriod,
                ":",
                text2,
                " <",
                AlbumTitle,
                ">[",
                Producing_controll.concetp_string,
                ",",
                produ_concept_cotroll.sub_concept,
                "]=4"
            }));
        }
        // Same pattern at 1000000 RS, recorded with =5.
        if (num2 == 0 && 1000000f <= album_sell_controll.all_RS)
        {
            PlayerPrefs.SetInt("all_RS_100man" + IdolGroup.NowGroup_N, 1);
            PlayerPrefs.SetString("CompanyHistory_st", string.Concat(new string[]
            {
                text,
                "\n",
                manage_company.CompanyOperatingPeriod,
                ":",
                text2,
                " <",
                AlbumTitle,
                ">[",
                Producing_controll.concetp_string,
                ",",
                produ_concept_cotroll.sub_concept,
                "]=5"
            }));
        }
        // Same pattern at 10000000 RS, recorded with =6.
        if (num3 == 0 && 10000000f <= album_sell_controll.all_RS)
        {
            PlayerPrefs.SetInt("all_RS_1000man" + IdolGroup.NowGroup_N, 1);
            PlayerPrefs.SetString("CompanyHistory_st", string.Concat(new string[]
            {
                text,
                "\n",
                manage_company.CompanyOperatingPeriod,
                ":",
                text2,
                " <",
                AlbumTitle,
                ">[",
                Producing_controll.concetp_string,
                ",",
                produ_concept_cotroll.sub_concept,
                "]=6"
            }));
        }
        // The net profit, which may be negative, is added to both the group total and the company
        // total loaded in Start. Both are then saved as strings.
        this.long_1 += this.real_totla_profit;
        this.long_2 += this.real_totla_profit;
        this.string_1 = this.long_1.ToString();
        this.string_2 = this.long_2.ToString();
        PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, this.string_1);
        PlayerPrefs.SetString("TotalProfit", this.string_2);
        // The quest progress mirrors the saved company total profit, converted to float. The
        // target defaults to 1000000 when TQ_7_companyIncome_max has never been saved. Reaching it
        // sets Quest_Tq to 1 and asks Main_controll to show the quest notice.
        string totalProfitText = PlayerPrefs.GetString("TotalProfit", "0");
        QUEST.TQ_7_companyIncome_pt = (float)long.Parse(totalProfitText);
        PlayerPrefs.SetFloat("TQ_7_companyIncome_pt", QUEST.TQ_7_companyIncome_pt);
        QUEST.TQ_7_companyIncome_pt = PlayerPrefs.GetFloat("TQ_7_companyIncome_pt", 0f);
        QUEST.TQ_7_companyIncome_max = PlayerPrefs.GetFloat("TQ_7_companyIncome_max", 1000000f);
        if (QUEST.TQ_7_companyIncome_pt >= QUEST.TQ_7_companyIncome_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }
        // From here on the per-production keys are reset so the next production starts from zero.
        // test_time is the one key set to a non-zero value, 60.
        PlayerPrefs.SetInt("album_set_1_check", 0);
        PlayerPrefs.SetInt("album_set", 0);
        PlayerPrefs.SetInt("test_time", 60);
        PlayerPrefs.SetInt("test_time_2", 0);
        PlayerPrefs.SetString("journal_string", "0");
        PlayerPrefs.SetString("T_total_profit_string", "0");
        PlayerPrefs.SetString("pre_record_sales_text_string", "0");
        PlayerPrefs.SetString("record_sales_string_long", "0");
        PlayerPrefs.SetString("record_sales_string_long_2", "0");
        PlayerPrefs.SetString("record_sales_string_long_3", "0");
        PlayerPrefs.SetString("record_sales_string_long_4", "0");
        PlayerPrefs.SetString("Music_sales_string_long", "0");
        PlayerPrefs.SetString("Music_sales_string_long_2", "0");
        PlayerPrefs.SetString("Music_sales_string_long_3", "0");
        PlayerPrefs.SetString("Music_sales_string_long_4", "0");
        PlayerPrefs.SetString("yotube_view_string_long", "0");
        PlayerPrefs.SetString("yotube_view_string_long_2", "0");
        PlayerPrefs.SetString("yotube_view_string_long_3", "0");
        PlayerPrefs.SetString("yotube_view_string_long_4", "0");
        // The four ranking values are averaged with integer division, which truncates: ranks 1, 2,
        // 3 and 5 give 11 / 4 = 2. Missing keys read as 0.
        int rank1 = PlayerPrefs.GetInt("album_ranking_text_long");
        int rank2 = PlayerPrefs.GetInt("album_ranking_text_long_2");
        int rank3 = PlayerPrefs.GetInt("album_ranking_text_long_3");
        int rank4 = PlayerPrefs.GetInt("album_ranking_text_long_4");
        rank_award_int = (rank1 + rank2 + rank3 + rank4) / 4;
        PlayerPrefs.SetInt("rank_award_int", rank_award_int);
        // NowEvent is cleared before any ranking event is triggered.
        Event_controller.NowEvent = false;
        Event_controller component = GameObject.Find("Main_panel").GetComponent<Event_controller>();
        // These checks are independent. When all four ranks are 1, both EventFromAlbum1stRanked
        // and EventFromFirstAlbum1stRanked are called. A rank left at 0 satisfies neither the == 1
        // test nor the > 100 test.
        if (rank1 == 1 && rank2 == 1 && rank3 == 1 && rank4 == 1)
        {
            component.EventFromAlbum1stRanked();
        }
        // Fires whenever the first ranking value is 1, whatever the other three are.
        if (rank1 == 1)
        {
            component.EventFromFirstAlbum1stRanked();
        }
        // Fires only when every one of the four ranking values is above 100.
        if (rank1 > 100 && rank2 > 100 && rank3 > 100 && rank4 > 100)
        {
            component.EventFromOutAlbumRanked();
        }
        // Ranks are cleared only after the average and the events have used them.
        PlayerPrefs.SetInt("album_ranking_text_long", 0);
        PlayerPrefs.SetInt("album_ranking_text_long_2", 0);
        PlayerPrefs.SetInt("album_ranking_text_long_3", 0);
        PlayerPrefs.SetInt("album_ranking_text_long_4", 0);
        canvas_controll._info_check();
        // A money_ani animation is spawned under the object named content at a fixed local
        // position, reusing the shared Main_controll slots.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/money_ani");
        Main_controll._child = UnityEngine.Object.Instantiate<GameObject>((GameObject)Resources.Load("Prefab/money_ani"));
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(222f, -235f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        // The net profit is applied to Money_controll.living, so a loss lowers it. G_controll runs
        // right after the change.
        Money_controll.living += this.real_totla_profit;
        Money_controll.G_controll();
        // The budget key is reset after its value has been subtracted; Start reads this key for
        // the next result.
        PlayerPrefs.SetString("budget_total_string", "0");
        // canvas_controll's Start is called directly so it runs again with the updated values.
        GameObject.Find("Canvas").GetComponent<canvas_controll>().Start();
        // btn_2 on an existing Concert_sell clone pairs with the btn_1 call in Start.
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().btn_2();
        }
        // The string score keys are reset to "0" and parsed back further down, which leaves those
        // Producing_controll statics at 0.
        PlayerPrefs.SetString("vocal_Sco", "0");
        PlayerPrefs.SetString("dance_Sco", "0");
        PlayerPrefs.SetString("lyr_Sco", "0");
        PlayerPrefs.SetString("com_Sco", "0");
        PlayerPrefs.SetString("vocal_Sco_av", "0");
        PlayerPrefs.SetString("Dance_p", "0");
        PlayerPrefs.SetString("Vera_p", "0");
        PlayerPrefs.SetString("com_Sco_av", "0");
        PlayerPrefs.SetInt("COOL_Sco", 0);
        PlayerPrefs.SetInt("CUTE_Sco", 0);
        PlayerPrefs.SetInt("PRETTY_Sco", 0);
        PlayerPrefs.SetInt("SEXY_Sco", 0);
        // The production counters are zeroed, saved and read back, so SetProducingNow runs with
        // ProducingNow at 0.
        ProducingIdol_controll.NumofProduce = 0;
        PlayerPrefs.SetInt("NumofProduce", ProducingIdol_controll.NumofProduce);
        Producing_controll.ProducingNow = 0;
        PlayerPrefs.SetInt("ProducingNow", Producing_controll.ProducingNow);
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        ProducingIdol_controll.NumofProduce = PlayerPrefs.GetInt("NumofProduce");
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetProducingNow();
        Producing_controll.vocal_Sco = long.Parse(PlayerPrefs.GetString("vocal_Sco"));
        Producing_controll.dance_Sco = long.Parse(PlayerPrefs.GetString("dance_Sco"));
        Producing_controll.lyr_Sco = long.Parse(PlayerPrefs.GetString("lyr_Sco"));
        Producing_controll.com_Sco = long.Parse(PlayerPrefs.GetString("com_Sco"));
        Producing_controll.vocal_Sco_av = long.Parse(PlayerPrefs.GetString("vocal_Sco_av"));
        Producing_controll.Dance_p = long.Parse(PlayerPrefs.GetString("Dance_p"));
        Producing_controll.Vera_p = long.Parse(PlayerPrefs.GetString("Vera_p"));
        Producing_controll.com_Sco_av = long.Parse(PlayerPrefs.GetString("com_Sco_av"));
        Producing_controll.vocal_Sco = PlayerPrefs.GetInt("COOL_Sco");
        Producing_controll.vocal_Sco = PlayerPrefs.GetInt("CUTE_Sco");
        Producing_controll.vocal_Sco = PlayerPrefs.GetInt("PRETTY_Sco");
        Producing_controll.vocal_Sco = PlayerPrefs.GetInt("SEXY_Sco");
        // A collection is requested and then this GameObject is destroyed. Unity finishes the
        // destroy after the current frame's update, so the method still runs to its end.
        GC.Collect();
        GameObject.Destroy(base.gameObject);
    }

    /// <summary>
    /// Writes real_totla_profit into total_profit_long_text, split into unit groups. For lang_int
    /// "1", "4", "5" or "6" the groups are 10^12, 10^8 and 10^4, labelled with Money_controll.jo_s,
    /// eok_s and man_s. Other languages use groups of 10^9, 10^6 and 10^3 with the same labels.
    /// Exactly one range branch matches any value. Within a branch, later zero checks overwrite
    /// earlier ones, so trailing parts are dropped when the remainder below them is zero. A zero
    /// group with a non-zero remainder below it is still printed as 0.
    /// </summary>
    public void money_text()
    {
        // The | operators evaluate all four comparisons. Any other value, including an empty
        // lang_int, takes the else branch.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // C# % keeps the sign of the dividend, so for a loss num, num2 and num3 are negative.
            // The negative branches of this group multiply the lower groups by -1 so that only the
            // leading group shows a minus sign. Example: -123456789 gives -123456789 / 10^8 = -1,
            // num2 / 10^4 * -1 = 2345 and num3 * -1 = 6789, printed as -1, 2,345 and 6,789 with
            // their labels.
            long num = this.real_totla_profit % 1000000000000L;
            long num2 = this.real_totla_profit % 100000000L;
            long num3 = this.real_totla_profit % 10000L;
            // Any loss turns the text red and plays fail() here. The range branches below then
            // call fail() or yeah() again for their own range.
            if (this.real_totla_profit < 0L)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                this.total_profit_long_text.GetComponent<Text>().color = new Color32(byte.MaxValue, 0, 0, byte.MaxValue);
            }
            if (this.real_totla_profit <= -1000000000000L)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                if (num3 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", new object[]
                    {
                        this.real_totla_profit / 1000000000000L,
                        Money_controll.jo_s,
                        num / 100000000L * -1L,
                        Money_controll.eok_s,
                        num2 / 10000L * -1L,
                        Money_controll.man_s,
                        text_controll.G_text
                    });
                }
                if (num2 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", new object[]
                    {
                        this.real_totla_profit / 1000000000000L,
                        Money_controll.jo_s,
                        num / 100000000L * -1L,
                        Money_controll.eok_s,
                        text_controll.G_text
                    });
                }
                if (num == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 1000000000000L, Money_controll.jo_s, text_controll.G_text);
                }
                if (num3 != 0L && num2 != 0L && num != 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", new object[]
                    {
                        this.real_totla_profit / 1000000000000L,
                        Money_controll.jo_s,
                        num / 100000000L * -1L,
                        Money_controll.eok_s,
                        num2 / 10000L * -1L,
                        Money_controll.man_s,
                        num3 * -1L,
                        text_controll.G_text
                    });
                }
            }
            if (this.real_totla_profit > -1000000000000L && this.real_totla_profit <= -100000000L)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                if (num3 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", new object[]
                    {
                        this.real_totla_profit / 100000000L,
                        Money_controll.eok_s,
                        num2 / 10000L * -1L,
                        Money_controll.man_s,
                        text_controll.G_text
                    });
                }
                if (num2 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 100000000L, Money_controll.eok_s, text_controll.G_text);
                }
                if (num3 != 0L && num2 != 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", new object[]
                    {
                        this.real_totla_profit / 100000000L,
                        Money_controll.eok_s,
                        num2 / 10000L * -1L,
                        Money_controll.man_s,
                        num3 * -1L,
                        text_controll.G_text
                    });
                }
            }
            if (this.real_totla_profit > -100000000L && this.real_totla_profit <= -10000L)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                if (num3 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 10000L, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}", new object[]
                    {
                        this.real_totla_profit / 10000L,
                        Money_controll.man_s,
                        num3 * -1L,
                        text_controll.G_text
                    });
                }
            }
            // Losses smaller than one group are printed whole, with their sign.
            if (0L > this.real_totla_profit && this.real_totla_profit > -10000L)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
                this.total_profit_long_text.text = string.Format("{0:n0}{1}", this.real_totla_profit, text_controll.G_text);
            }
            // For 2000000000000, all three remainders are 0. The num3, num2 and num checks
            // therefore all match in turn, and the last one leaves just 2 with the jo_s label.
            if (this.real_totla_profit >= 1000000000000L)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (num3 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", new object[]
                    {
                        this.real_totla_profit / 1000000000000L,
                        Money_controll.jo_s,
                        num / 100000000L,
                        Money_controll.eok_s,
                        num2 / 10000L,
                        Money_controll.man_s,
                        text_controll.G_text
                    });
                }
                if (num2 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", new object[]
                    {
                        this.real_totla_profit / 1000000000000L,
                        Money_controll.jo_s,
                        num / 100000000L,
                        Money_controll.eok_s,
                        text_controll.G_text
                    });
                }
                if (num == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 1000000000000L, Money_controll.jo_s, text_controll.G_text);
                }
                if (num3 != 0L && num2 != 0L && num != 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", new object[]
                    {
                        this.real_totla_profit / 1000000000000L,
                        Money_controll.jo_s,
                        num / 100000000L,
                        Money_controll.eok_s,
                        num2 / 10000L,
                        Money_controll.man_s,
                        num3,
                        text_controll.G_text
                    });
                }
            }
            // Worked example: 123456789 has num2 = 23456789 and num3 = 6789, both non-zero. The
            // last check therefore writes 1, 2,345 and 6,789 with the eok_s, man_s and G_text
            // labels.
            if (this.real_totla_profit < 1000000000000L && this.real_totla_profit >= 100000000L)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (num3 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", new object[]
                    {
                        this.real_totla_profit / 100000000L,
                        Money_controll.eok_s,
                        num2 / 10000L,
                        Money_controll.man_s,
                        text_controll.G_text
                    });
                }
                if (num2 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 100000000L, Money_controll.eok_s, text_controll.G_text);
                }
                if (num3 != 0L && num2 != 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", new object[]
                    {
                        this.real_totla_profit / 100000000L,
                        Money_controll.eok_s,
                        num2 / 10000L,
                        Money_controll.man_s,
                        num3,
                        text_controll.G_text
                    });
                }
            }
            // In this range only the man_s group is used, so an if/else on num3 alone picks the
            // format.
            if (this.real_totla_profit < 100000000L && this.real_totla_profit >= 10000L)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (num3 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 10000L, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}", new object[]
                    {
                        this.real_totla_profit / 10000L,
                        Money_controll.man_s,
                        num3,
                        text_controll.G_text
                    });
                }
            }
            // Small amounts, including 0, are printed whole. Zero counts as a gain here and plays
            // yeah().
            if (this.real_totla_profit >= 0L && this.real_totla_profit < 10000L)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                this.total_profit_long_text.text = string.Format("{0:n0}{1}", this.real_totla_profit, text_controll.G_text);
            }
        }
        else
        {
            // This branch reloads lang_int from PlayerPrefs before formatting and plays no sound
            // itself.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            // The groups here are 10^9, 10^6 and 10^3, still labelled jo_s, eok_s and man_s.
            // Example: 1234567 gives num6 = 234567 and num7 = 567, so the [10^6, 10^9) branch
            // prints 1, 234 and 567 with eok_s, man_s and G_text.
            long num5 = this.real_totla_profit % 1000000000L;
            long num6 = this.real_totla_profit % 1000000L;
            long num7 = this.real_totla_profit % 1000L;
            if (this.real_totla_profit <= -1000000000L)
            {
                if (num7 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", new object[]
                    {
                        this.real_totla_profit / 1000000000L,
                        Money_controll.jo_s,
                        num5 / 1000000L,
                        Money_controll.eok_s,
                        num6 / 1000L,
                        Money_controll.man_s,
                        text_controll.G_text
                    });
                }
                if (num6 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", new object[]
                    {
                        this.real_totla_profit / 1000000000L,
                        Money_controll.jo_s,
                        num5 / 1000000L,
                        Money_controll.eok_s,
                        text_controll.G_text
                    });
                }
                if (num5 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 1000000000L, Money_controll.jo_s, text_controll.G_text);
                }
                if (num7 != 0L && num6 != 0L && num5 != 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", new object[]
                    {
                        this.real_totla_profit / 1000000000L,
                        Money_controll.jo_s,
                        num5 / 1000000L,
                        Money_controll.eok_s,
                        num6 / 1000L,
                        Money_controll.man_s,
                        num7,
                        text_controll.G_text
                    });
                }
            }
            // The lower groups are negated here, so only the leading group carries the minus sign.
            if (this.real_totla_profit > -1000000000L && this.real_totla_profit <= -1000000L)
            {
                if (num7 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", new object[]
                    {
                        this.real_totla_profit / 1000000L,
                        Money_controll.eok_s,
                        num6 / 1000L * -1L,
                        Money_controll.man_s,
                        text_controll.G_text
                    });
                }
                if (num6 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 1000000L, Money_controll.eok_s, text_controll.G_text);
                }
                if (num7 != 0L && num6 != 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", new object[]
                    {
                        this.real_totla_profit / 1000000L,
                        Money_controll.eok_s,
                        num6 / 1000L * -1L,
                        Money_controll.man_s,
                        num7 * -1L,
                        text_controll.G_text
                    });
                }
            }
            if (this.real_totla_profit > -1000000L && this.real_totla_profit <= -1000L)
            {
                if (num7 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 1000L, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}", new object[]
                    {
                        this.real_totla_profit / 1000L,
                        Money_controll.man_s,
                        num7 * -1L,
                        text_controll.G_text
                    });
                }
            }
            // Losses smaller than 1000 are printed whole, with their sign.
            if (0L > this.real_totla_profit && this.real_totla_profit > -1000L)
            {
                this.total_profit_long_text.text = string.Format("{0:n0}{1}", this.real_totla_profit, text_controll.G_text);
            }
            if (this.real_totla_profit >= 1000000000L)
            {
                if (num7 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", new object[]
                    {
                        this.real_totla_profit / 1000000000L,
                        Money_controll.jo_s,
                        num5 / 1000000L,
                        Money_controll.eok_s,
                        num6 / 1000L,
                        Money_controll.man_s,
                        text_controll.G_text
                    });
                }
                if (num6 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", new object[]
                    {
                        this.real_totla_profit / 1000000000L,
                        Money_controll.jo_s,
                        num5 / 1000000L,
                        Money_controll.eok_s,
                        text_controll.G_text
                    });
                }
                if (num5 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 1000000000L, Money_controll.jo_s, text_controll.G_text);
                }
                if (num7 != 0L && num6 != 0L && num5 != 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", new object[]
                    {
                        this.real_totla_profit / 1000000000L,
                        Money_controll.jo_s,
                        num5 / 1000000L,
                        Money_controll.eok_s,
                        num6 / 1000L,
                        Money_controll.man_s,
                        num7,
                        text_controll.G_text
                    });
                }
            }
            if (this.real_totla_profit < 1000000000L && this.real_totla_profit >= 1000000L)
            {
                if (num7 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", new object[]
                    {
                        this.real_totla_profit / 1000000L,
                        Money_controll.eok_s,
                        num6 / 1000L,
                        Money_controll.man_s,
                        text_controll.G_text
                    });
                }
                if (num6 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 1000000L, Money_controll.eok_s, text_controll.G_text);
                }
                if (num7 != 0L && num6 != 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", new object[]
                    {
                        this.real_totla_profit / 1000000L,
                        Money_controll.eok_s,
                        num6 / 1000L,
                        Money_controll.man_s,
                        num7,
                        text_controll.G_text
                    });
                }
            }
            // Values from 1000 up to 999999 use only the man_s group, chosen by num7 alone.
            if (this.real_totla_profit < 1000000L && this.real_totla_profit >= 1000L)
            {
                if (num7 == 0L)
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1}{2}", this.real_totla_profit / 1000L, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    this.total_profit_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}", new object[]
                    {
                        this.real_totla_profit / 1000L,
                        Money_controll.man_s,
                        num7,
                        text_controll.G_text
                    });
                }
            }
            if (this.real_totla_profit >= 0L && this.real_totla_profit < 1000L)
            {
                this.total_profit_long_text.text = string.Format("{0:n0}{1}", this.real_totla_profit, text_controll.G_text);
            }
        }
        // This closing check runs for every language. It is the only place that colours a loss red
        // and plays fail() for the else branch.
        if (this.real_totla_profit < 0L)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
            this.total_profit_long_text.GetComponent<Text>().color = new Color32(byte.MaxValue, 0, 0, byte.MaxValue);
        }
    }
}
