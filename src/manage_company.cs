/*
 * Runs the company and group tabs of the management screen. Almost all state comes from
 * PlayerPrefs keys, and many keys end in the current group index IdolGroup.NowGroup_N. Start
 * caches sibling components and the room's setIdolsinOffice. GroupBtn and CompanyBtn then refresh
 * either the group view (SetGroupText, which calls GroupMoneySetting and SetRankImg) or the
 * company view (SetCompanyText, which runs the operating-period, history and money routines).
 * Expulsion_Notice leads to removing the current group: Expulsion logs it to the history, shifts
 * later groups' per-index keys down one slot, lowers NumOfGroups, reselects group 0 and rebuilds
 * the thumbnails and text.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class manage_company : MonoBehaviour
{
    /// <summary>
    /// Runs once when the component starts. If Trainee_select.MadeFirstGroup is 0, it forces one
    /// group and a slot limit of 1 and persists that limit; otherwise NumOfGroups keeps whatever
    /// value it already holds when Idol_Numbers_List is sized. It then locates a setIdolsinOffice,
    /// caches the manage_Group and manage_Trainee components that SelectGroup_Btn and SetGroupText
    /// call into, and loads the group names. Finally it clears manage_controll.GroupOn_b so the
    /// next GroupBtn press rebuilds the thumbnails.
    /// </summary>
    public void Start()
    {
        if (Trainee_select.MadeFirstGroup == 0)
        {
            NumOfGroups = 1;
            Group_N_limit = 1;
            // The limit is written and then read straight back, so the field and the stored
            // Group_N_limit key agree before SetGroupsThumnails later reads the key.
            PlayerPrefs.SetInt("Group_N_limit", Group_N_limit);
            Group_N_limit = PlayerPrefs.GetInt("Group_N_limit");
        }
        // Sized by NumOfGroups. Expulsion_Notice indexes it with IdolGroup.NowGroup_N, and
        // Expulsion reallocates it after the group count drops.
        Idol_Numbers_List = new string[NumOfGroups];
        // text_controll.data is indexed first by a text id and then by the language code string in
        // setting_controll.lang_int. Every localized label in this class uses the same lookup.
        HistoryInfo_t.text = string.Format("{0}", text_controll.data[1426][setting_controll.lang_int]);

        // Prefers the office object's setIdolsinOffice while the office is active. Otherwise it
        // tries the two room clones in turn; if both exist, the cafeteria one is assigned last and
        // wins. If none is found, _setIdolsinOffice is not assigned here, and SelectGroup_Btn
        // still calls into it.
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        }
        else
        {
            if (GameObject.Find("IDOLHOME(Clone)"))
            {
                _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
            }
            if (GameObject.Find("CAFETERIA(Clone)"))
            {
                _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
            }
        }

        // GetComponent searches only this GameObject, so manage_Group and manage_Trainee must be
        // attached to the same object as this component.
        _manage_Group = GetComponent<manage_Group>();
        _manage_trainee = GetComponent<manage_Trainee>();
        SetGroupNameLenght();


        // Cleared so that the first GroupBtn press deletes and recreates the group thumbnails
        // instead of only refreshing text.
        manage_controll.GroupOn_b = false;

        deletehistoryBtnT.text = string.Format("{0}", text_controll.data[1380][setting_controll.lang_int]);
    }

    /// <summary>
    /// Shows the stored name of the group at IdolGroup.NowGroup_N. PlayerPrefs.GetString returns an
    /// empty string for a missing key, so an unnamed slot leaves the label blank.
    /// </summary>
    public void SetGroupNameT()
    {
        string NowGroup = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        NowGroupName_t.text = string.Format("{0}", NowGroup);
    }

    /// <summary>
    /// Refreshes the group tab for IdolGroup.NowGroup_N: remaining contract time, name, fan total
    /// and average, profit, album sales, fan club name, rank badge and the three new_all_ totals.
    /// _manage_Group.Idol_Numbers must already hold at least NumofIdols_ entries for this group,
    /// because the fan loop indexes that list directly. SelectGroup_Btn fills the list before
    /// calling here.
    /// </summary>
    public void SetGroupText()
    {
        Contranct_t.text = string.Format("{0}", text_controll.data[1350][setting_controll.lang_int]);
        // Loading month and ContractYear into date_controll's static fields changes the calendar
        // state other code reads, not only what this tab shows.
        date_controll.month = PlayerPrefs.GetInt("month_" + IdolGroup.NowGroup_N, 1);
        date_controll.ContractYear = PlayerPrefs.GetInt("ContractYear" + IdolGroup.NowGroup_N, 0);
        // The contract spans 48 months, and elapsed months are (ContractYear - 1) * 12 + month.
        // Year 2, month 6 gives 18 elapsed months and a fill of 1 - 18/48 = 0.625. The 48f keeps
        // the division in floating point.
        Timebar.fillAmount = 1 - (((date_controll.ContractYear - 1) * 12) + date_controll.month) / 48f;
        // For year 2, month 6 this gives remainYear 2 and remainMonth 7. The two numbers are shown
        // side by side rather than combined into one month count.
        remainYear = 4 - date_controll.ContractYear;
        remainMonth = 13 - date_controll.month;


        // Language codes 1, 4, 5 and 6 use the order label, years, months. Codes 2 and 3 put
        // months first and the label last. Any other code leaves Remaintime_t as it was.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            Remaintime_t.text = string.Format("{0} {1}{2} {3}{4}", text_controll.data[1351][setting_controll.lang_int], remainYear, text_controll.data[389][setting_controll.lang_int], remainMonth, text_controll.data[1352][setting_controll.lang_int]);
        }
        if (setting_controll.lang_int == "2" || setting_controll.lang_int == "3")
        {
            Remaintime_t.text = string.Format("{3}{4} {1}{2}  {0}", text_controll.data[1351][setting_controll.lang_int], remainYear, text_controll.data[389][setting_controll.lang_int], remainMonth, text_controll.data[1352][setting_controll.lang_int]);
        }
        SetGroupNameT();

        // Reset before summing, so repeated refreshes do not add onto the previous total.
        AllFan = 0;
        // Member count of the current group. The loop reads this many entries of
        // _manage_Group.Idol_Numbers, so a stored count larger than the list throws an index
        // error.
        int _Num = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        


        for (int i = 0; i < _Num; i++)
        {
           
            // Each member's fan count is stored as a string under a key built from the member
            // number. It is parsed as float and truncated to long, so a stored "12.9" adds 12.
            // float.Parse throws on an empty string, which is what a missing key returns.
            string i_fan = PlayerPrefs.GetString("Char_N_" + _manage_Group.Idol_Numbers[i] + "_fan");
            float f_i_fan = float.Parse(i_fan);
            AllFan += (long)f_i_fan;
        }
        // The n0 specifier groups thousands with no decimals in the current culture, so 1234567
        // shows as 1,234,567 where commas are the separator.
        GroupFan_t.text = string.Format("{0:n0} {1}", AllFan, text_controll.data[156][setting_controll.lang_int]);

        // Only the label is capped; AllFan itself keeps its value and still feeds the average
        // below.
        if(AllFan > 999999999999999999)
        {
            GroupFan_t.text = string.Format("999,999,999,999,999,999+ {0}", text_controll.data[156][setting_controll.lang_int]);
        }
        // A total below -100 also replaces the label with the same capped text.
        if (AllFan < -100)
        {
            GroupFan_t.text = string.Format("999,999,999,999,999,999+ {0}", text_controll.data[156][setting_controll.lang_int]);
        }
        // Integer division; a group with no idols gets an average of 0.
        AllFanAverage = _Num > 0 ? AllFan / _Num : 0;
        // The average is persisted per group as a string. SetRankImg reads the in-memory field,
        // not this key.
        PlayerPrefs.SetString("AllFanAverage_" + IdolGroup.NowGroup_N, AllFanAverage.ToString());
        // Besides formatting the profit label, this reloads setting_controll.lang_int from
        // PlayerPrefs, so the labels set after it use the stored language code.
        GroupMoneySetting();

        // Stored as a string that defaults to "0". It is parsed through float and then truncated,
        // so "3.7" displays as 3.
        string AllAlbum = PlayerPrefs.GetString("all_RS_" + IdolGroup.NowGroup_N, "0");
        float f_AllAlbum = float.Parse(AllAlbum);
        Group_TotalAlbum = (long)f_AllAlbum;
        Group_AlbumSale_t.text = string.Format("{0:n0}{1}", Group_TotalAlbum, text_controll.data[461][setting_controll.lang_int]);

        FanClubName = PlayerPrefs.GetString("FanClubName_" + IdolGroup.NowGroup_N);
        FanClubName_t.text = string.Format("{0}", FanClubName);

        // Must come after the AllFanAverage assignment above, because the badge is chosen from
        // that field.
        SetRankImg();

        // These totals are floats that default to 0 when absent. Each label shows a grouped number
        // only for values in (0, 1e18]. Zero and values down to -100 show a dash. Values above
        // 1e18 or below -100 end with the fixed capped text.
        float All_RS = PlayerPrefs.GetFloat("new_all_RS_" + IdolGroup.NowGroup_N);
        float All_MS = PlayerPrefs.GetFloat("new_all_MS_" + IdolGroup.NowGroup_N);
        float All_YV = PlayerPrefs.GetFloat("new_all_YV_" + IdolGroup.NowGroup_N);
        // A value at or below 0 takes the dash branch first. The later checks then overwrite the
        // dash for anything beyond 1e18 or below -100, so the order of these blocks decides the
        // final text.
        if (All_RS > 0f && All_RS <= 1e+18f)
        {
           
            All_RS_t.text = string.Format("{0:n0}{1}", All_RS, text_controll.data[461][setting_controll.lang_int]);
        }
        else
        {
            All_RS_t.text = string.Format("-");
        }
        if (All_MS > 0f && All_MS <= 1e+18f)
        {
            
            // MS and YV share label text 463, while RS uses 461.
            All_MS_t.text = string.Format("{0:n0}{1}", All_MS, text_controll.data[463][setting_controll.lang_int]);
        }
        else
        {
            All_MS_t.text = string.Format("-");
        }
        if (All_YV > 0f && All_YV <= 1e+18f)
        {
            
            All_YV_t.text = string.Format("{0:n0}{1}", All_YV, text_controll.data[463][setting_controll.lang_int]);
        }
        else
        {
            All_YV_t.text = string.Format("-");
        }
        // These run after the range checks, so for a total above 1e18 the capped text replaces the
        // dash written earlier.
        if (All_RS > 1e+18f)
        {
            All_RS_t.text = string.Format("999999999999999999{0}", text_controll.data[461][setting_controll.lang_int]);
        }
        if (All_MS > 1e+18f)
        {
            All_MS_t.text = string.Format("999999999999999999{0}", text_controll.data[463][setting_controll.lang_int]);
        }
        if (All_YV > 1e+18f)
        {
            All_YV_t.text = string.Format("999999999999999999{0}", text_controll.data[463][setting_controll.lang_int]);
        }
        // A total below -100 also ends with the capped text instead of the dash.
        if (All_RS < -100f)
        {
            All_RS_t.text = string.Format("999999999999999999{0}", text_controll.data[461][setting_controll.lang_int]);
        }
        if (All_MS < -100f)
        {
            All_MS_t.text = string.Format("999999999999999999{0}", text_controll.data[463][setting_controll.lang_int]);
        }
        if (All_YV < -100f)
        {
            All_YV_t.text = string.Format("999999999999999999{0}", text_controll.data[463][setting_controll.lang_int]);
        }
    }

    /// <summary>
    /// Refreshes the company tab from company-wide keys that carry no group index: name, level and
    /// experience, group count, operating period, history rows, lifetime profit and total album
    /// sales.
    /// </summary>
    public void SetCompanyText()
    {
        CompanyName = PlayerPrefs.GetString("CompanyName");
        CompanyName_t.text = string.Format("{0}", CompanyName);

        Company_Lv = PlayerPrefs.GetInt("Company_Lv");
        Company_Exp = PlayerPrefs.GetFloat("Company_Exp");
        Level_t.text = string.Format("{0:n0}", Company_Lv);
        // Experience is measured against a fixed 50, so 20 experience fills the bar to 0.4 and the
        // text reads 20/50.
        ExpBar.fillAmount = Company_Exp / 50;
        Exp_t.text = string.Format("{0}/50", Company_Exp);
        // Shows the NumOfGroups field as last set by Start, SetGroupsThumnails or Expulsion; it is
        // not read from PlayerPrefs here.
        NumofGroup_t.text = string.Format("{0}", NumOfGroups);

        CompanyOperateP_setting();

        // Destroys and recreates the history rows on every company refresh.
        CompanyHistory_Setting();
        CompanyMoneySetting();


        TotalAlbum = 0;

        string AllAlbum = PlayerPrefs.GetString("CompanyTotalRS", "0");
        // Strings of length 0 or 1 are replaced by "0" before parsing. Longer strings go to
        // long.Parse, which throws on non-numeric text.
        if (AllAlbum.Length <= 1)
        {
            AllAlbum = "0";
        }

        // TotalAlbum was zeroed just above, so this += effectively assigns the parsed value.
        TotalAlbum += long.Parse(AllAlbum);
       
        // Totals over 18 digits are clamped in the field. The label is then written by the next
        // statement using the clamped value, with thousands grouping.
        if (TotalAlbum > 999999999999999999)
        {
            TotalAlbum = 999999999999999999;
            CompanyTotalAlbumSales_t.text = string.Format("999999999999999999{0}", text_controll.data[461][setting_controll.lang_int]);
        }
        CompanyTotalAlbumSales_t.text = string.Format("{0:n0}{1}", TotalAlbum, text_controll.data[461][setting_controll.lang_int]);
    }


    /// <summary>
    /// Opens the ReallyExpulsion prefab under Main_panel with ReallyExpulsion.Expulsion_N set to 5.
    /// The static is set before Instantiate, so it already holds 5 when the new object's scripts
    /// first run. Expulsion_Notice follows the same steps with the value 3. Main_panel must exist
    /// in the scene, or panel.transform throws.
    /// </summary>
    public void ReallyDestroyHistory()
    {
        ReallyExpulsion.Expulsion_N = 5;

        GameObject RExpulsion;

        GameObject panel = GameObject.Find("Main_panel");

        GameObject _RExpulsion;

        // The asset is loaded once to read its transform values and again for Instantiate.
        // SetParent keeps world position by default, so the template's local position and scale
        // are copied back onto the instance afterwards.
        _RExpulsion = Resources.Load("Prefab/ReallyExpulsion") as GameObject;
        RExpulsion = Instantiate(Resources.Load("Prefab/ReallyExpulsion")) as GameObject;

        RExpulsion.transform.SetParent(panel.transform);
        RExpulsion.transform.localPosition = _RExpulsion.transform.localPosition;
        RExpulsion.transform.localScale = _RExpulsion.transform.localScale;
    }


    /// <summary>
    /// Cuts the stored history down to the text before its first newline and rebuilds the rows.
    /// Expulsion appends entries as "\n" followed by the entry, and the history starts from "."
    /// when the key is missing. In that case the kept first line is that seed, and every appended
    /// entry is dropped: ".\n2,7:Name=3" becomes ".".
    /// </summary>
    public void DestoryHistory()
    {
        CompanyHistory_st = PlayerPrefs.GetString("CompanyHistory_st", ".");

        char[] Separate3 = { '\n' };

        string[] Cuttinghistory_list = CompanyHistory_st.Split(Separate3);

        PlayerPrefs.SetString("CompanyHistory_st", Cuttinghistory_list[0]);
        CompanyHistory_Setting();
    }


    public static List<string> CompanyHistory_list = new List<string>();
    /// <summary>
    /// Rebuilds the history list. It destroys the existing children of img_parent, splits the
    /// stored history on newlines, and instantiates one History_img prefab per piece, named
    /// "History_img/" plus its index. A history containing only the seed text still produces one
    /// row.
    /// </summary>
    public void CompanyHistory_Setting()
    {
        foreach (Transform t in img_parent.transform)
        {
            // Destroy takes effect at the end of the frame, so the old rows are still children of
            // img_parent while the new ones are added.
            Destroy(t.gameObject);
        }
        CompanyHistory_st = PlayerPrefs.GetString("CompanyHistory_st", ".");

        char[] Separate3 = { '\n' };

        Cuttinghistory_t = CompanyHistory_st.Split(Separate3);

        // Rows start at local (12, 792) and step down 116.6 units each, so the row at index 3 sits
        // at y = 792 - 349.8 = 442.2.
        img_x = 12f;
        img_y = 792f;

        for (int i = 0; i < Cuttinghistory_t.Length; i++)
        {
            img_t = Resources.Load("Prefab/MANAGE/History_img") as GameObject;
            img = Instantiate(Resources.Load("Prefab/MANAGE/History_img")) as GameObject;

            img.transform.SetParent(img_parent.transform);
            img.transform.localPosition = new Vector3(img_x,img_y-(i*116.6f), 0);
            img.transform.localScale = img_t.transform.localScale;
            img.name = "History_img/" + i;

            // The content height is set to i * 130 on every pass, so after the loop it equals
            // (rows - 1) * 130. Four rows leave it at 390, and a single row leaves it at 0.
            history_scroll.GetComponent<RectTransform>().sizeDelta = new Vector2(1679, (i*130));
        }
        
    }

    /// <summary>
    /// First refreshes the static CompanyOperatingPeriod string, then builds the label from the
    /// Operate_year and Operate_month fields as they currently stand. Codes 1, 4, 5 and 6 show
    /// years first. Codes 2, 3, 7, 8 and 9 show months first. Any other code leaves the label
    /// unchanged.
    /// </summary>
    public void CompanyOperateP_setting()
    {
        Static_CompanyOperateP_setting();
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            CompanyOperatingPeriod_t.text = string.Format("{0}{1} {2}{3}", Operate_year, text_controll.data[389][setting_controll.lang_int], Operate_month, text_controll.data[390][setting_controll.lang_int]);
        }
        if (setting_controll.lang_int == "2" | setting_controll.lang_int == "3" | setting_controll.lang_int == "7" | setting_controll.lang_int == "8" | setting_controll.lang_int == "9")
        {
            CompanyOperatingPeriod_t.text = string.Format("{0}{1} {2}{3}", Operate_month, text_controll.data[390][setting_controll.lang_int], Operate_year, text_controll.data[389][setting_controll.lang_int]);
        }
    }

    /// <summary>
    /// Reads the operating year (default 0) and month (default 1) and stores them as "year,month",
    /// for example "2,7". Expulsion prefixes each history entry with this string. Being static, it
    /// touches no instance fields or UI.
    /// </summary>
    public static void Static_CompanyOperateP_setting()
    {
        int SecondVer_operate_year = PlayerPrefs.GetInt("Operate_year", 0);
        int SecondVer_operate_month = PlayerPrefs.GetInt("Operate_month", 1);

        CompanyOperatingPeriod = string.Format("{0},{1}", SecondVer_operate_year, SecondVer_operate_month);
    }


    /// <summary>
    /// Formats the company's lifetime profit into CompanyTotalProfit_t. Codes 1, 4, 5 and 6 split
    /// the amount on powers of ten thousand (10^12, 10^8, 10^4) into the jo_s, eok_s and man_s
    /// units. Every other code splits on powers of a thousand (10^9, 10^6, 10^3) using the same
    /// unit strings. Each sign and magnitude gets its own bracket, and inside a bracket later ifs
    /// overwrite earlier ones.
    /// </summary>
    public void CompanyMoneySetting()
    {
        // Re-reads the language code from PlayerPrefs, overwriting the static that every other
        // label in this class reads.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        string SC_TotalProfit = PlayerPrefs.GetString("TotalProfit", "0");
         // The default "0" covers a missing key. long.Parse throws on a stored value that is not
         // an integer string.
         TotalProfit = long.Parse(SC_TotalProfit);
         
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // C# % keeps the sign of the dividend, so for a negative total these remainders are
            // zero or negative. That is why the negative brackets multiply the lower parts by -1.
            // Each smaller remainder is the larger one reduced further. So a zero jo part implies
            // zero op and man parts, and a zero op part implies a zero man part.
            long TotalProfit_jo = TotalProfit % 1000000000000;
            long TotalProfit_op = TotalProfit % 100000000;
            long TotalProfit_man = TotalProfit % 10000;
            long TotalProfit_v = TotalProfit % 1;
            // At or below minus one jo unit, the leading part keeps its sign and the lower parts
            // are flipped positive. For -150,000,000,000,000 all remainders are 0. The three ifs
            // fire in turn, and the jo-only form wins: -150 followed by jo_s and G_text.
            if (TotalProfit <= -1000000000000)
            {
                // Because the zero tests nest, these ifs leave the shortest form that drops only
                // zero parts. A zero man part gives three units, a zero op part overwrites with
                // two, and a zero jo part overwrites with one.
                if (TotalProfit_man == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (TotalProfit / 1000000000000), Money_controll.jo_s, (TotalProfit_jo / 100000000 * -1), Money_controll.eok_s, (TotalProfit_op / 10000 * -1), Money_controll.man_s, text_controll.G_text);
                }
                if (TotalProfit_op == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (TotalProfit / 1000000000000), Money_controll.jo_s, (TotalProfit_jo / 100000000 * -1), Money_controll.eok_s, text_controll.G_text);
                }
                if (TotalProfit_jo == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1}{2}", (TotalProfit / 1000000000000), Money_controll.jo_s, text_controll.G_text);
                }
                // Only when all three remainders are nonzero does the four-part form appear, with
                // the raw ones digits last.
                if (TotalProfit_man != 0 && TotalProfit_op != 0 && TotalProfit_jo != 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (TotalProfit / 1000000000000), Money_controll.jo_s, (TotalProfit_jo / 100000000 * -1), Money_controll.eok_s, (TotalProfit_op / 10000 * -1), Money_controll.man_s, (TotalProfit_man * -1), text_controll.G_text);
                }
            }

            // Example: -250,030,000 divides to -2 eok. Its op remainder -50,030,000 flips to 5,003
            // man, and its man remainder is 0. The result is -2 eok_s 5,003 man_s followed by
            // G_text.
            if (TotalProfit > -1000000000000 & TotalProfit <= -100000000)
            {
                if (TotalProfit_man == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (TotalProfit / 100000000), Money_controll.eok_s, (TotalProfit_op / 10000 * -1), Money_controll.man_s, text_controll.G_text);
                }
                if (TotalProfit_op == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1}{2}", (TotalProfit / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (TotalProfit / 100000000), Money_controll.eok_s, (TotalProfit_op / 10000 * -1), Money_controll.man_s, (TotalProfit_man * -1), text_controll.G_text);
                }
            }
            // Example: -12,345 gives -1 man and a remainder of -2,345 flipped to 2,345. Only the
            // leading part carries the minus sign: -1 man_s 2,345 G_text.
            if (TotalProfit > -100000000 & TotalProfit <= -10000)
            {
                if (TotalProfit_man == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1}{2}", (TotalProfit / 10000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3}", (TotalProfit / 10000), Money_controll.man_s, (TotalProfit_man * -1), text_controll.G_text);
                }
            }
            // Negative amounts smaller than one man unit print as a bare grouped number with no
            // G_text suffix.
            if (0 > TotalProfit & TotalProfit > -10000)
            {
                TotalProfit_text = string.Format("{0:n0}", TotalProfit);
            }

            // Example: 1,234,567,890,000 has jo part 234,567,890,000, op part 67,890,000 and man
            // part 0. The man-zero form applies and nothing overwrites it: 1 jo_s 2,345 eok_s
            // 6,789 man_s G_text.
            if (TotalProfit >= 1000000000000)
            {
                if (TotalProfit_man == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (TotalProfit / 1000000000000), Money_controll.jo_s, (TotalProfit_jo / 100000000), Money_controll.eok_s, (TotalProfit_op / 10000), Money_controll.man_s, text_controll.G_text);
                }
                if (TotalProfit_op == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (TotalProfit / 1000000000000), Money_controll.jo_s, (TotalProfit_jo / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (TotalProfit_jo == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1}{2}", (TotalProfit / 1000000000000), Money_controll.jo_s, text_controll.G_text);
                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0 && TotalProfit_jo != 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (TotalProfit / 1000000000000), Money_controll.jo_s, (TotalProfit_jo / 100000000), Money_controll.eok_s, (TotalProfit_op / 10000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);
                }
            }
            // Example: 300,000,000 has zero op and man parts. The two-unit form is replaced by the
            // eok-only form: 3 eok_s G_text.
            if (TotalProfit < 1000000000000 & TotalProfit >= 100000000)
            {
                if (TotalProfit_man == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (TotalProfit / 100000000), Money_controll.eok_s, (TotalProfit_op / 10000), Money_controll.man_s, text_controll.G_text);
                }
                if (TotalProfit_op == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1}{2}", (TotalProfit / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (TotalProfit / 100000000), Money_controll.eok_s, (TotalProfit_op / 10000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);
                }
            }
            // Example: 56,789 gives 5 man with a remainder of 6,789, shown as 5 man_s 6,789
            // G_text.
            if (TotalProfit < 100000000 & TotalProfit >= 10000)
            {
                if (TotalProfit_man == 0)
                {
                    TotalProfit_text = string.Format("{0:n0}{1}{2}", (TotalProfit / 10000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    TotalProfit_text = string.Format("{0:n0}{1} {2:n0}{3}", (TotalProfit / 10000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);
                }
            }
            // Amounts from 0 to 9,999 print as a bare grouped number without G_text.
            if (TotalProfit >= 0 & TotalProfit < 10000)
            {
                TotalProfit_text = string.Format("{0:n0}", TotalProfit);
            }
            // TotalProfit_text is a string, and n0 applies only to numeric values, so the text is
            // shown exactly as built. The eight brackets together cover every long value, so one
            // of them always sets it.
            CompanyTotalProfit_t.text = string.Format("{0:n0}", TotalProfit_text);
        }
        else
        {
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            // Thousand-based split. For 1,234,567,890 the jo part is 234,567,890, the op part
            // 567,890 and the man part 890. All are nonzero, so the four-part form shows 1 jo_s
            // 234 eok_s 567 man_s 890 G_text.
            long TotalProfit_jo = TotalProfit % 1000000000;
            long TotalProfit_op = TotalProfit % 1000000;
            long TotalProfit_man = TotalProfit % 1000;
            long TotalProfit_v = TotalProfit % 1;
            // In this bracket the lower parts are not negated. -2,500,000,000 has zero op and man
            // parts, so it prints -2 jo_s -500 eok_s G_text.
            if (TotalProfit <= -1000000000)
            {
                if (TotalProfit_man == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, text_controll.G_text);
                }
                if (TotalProfit_op == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (TotalProfit_jo == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1}{2}", (TotalProfit / 1000000000), Money_controll.jo_s, text_controll.G_text);
                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0 && TotalProfit_jo != 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);
                }
            }

            // This bracket flips the lower parts positive. -2,500,000 gives -2 eok with op
            // remainder -500,000 flipped to 500 man, and the man part is 0: -2 eok_s 500 man_s
            // G_text.
            if (TotalProfit > -1000000000 & TotalProfit <= -1000000)
            {
                if (TotalProfit_man == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (TotalProfit / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000 * -1), Money_controll.man_s, text_controll.G_text);

                }
                if (TotalProfit_op == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1}{2}", (TotalProfit / 1000000), Money_controll.eok_s, text_controll.G_text);

                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (TotalProfit / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000 * -1), Money_controll.man_s, (TotalProfit_man * -1), text_controll.G_text);

                }
            }
            // Example: -1,500 gives -1 man and a remainder of -500 flipped to 500: -1 man_s 500
            // G_text.
            if (TotalProfit > -1000000 & TotalProfit <= -1000)
            {
                if (TotalProfit_man == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1}{2}", (TotalProfit / 1000), Money_controll.man_s, text_controll.G_text);

                }
                else
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}", (TotalProfit / 1000), Money_controll.man_s, (TotalProfit_man * -1), text_controll.G_text);

                }
            }
            // In this branch small amounts keep the G_text suffix, unlike the ten-thousand branch.
            if (0 > TotalProfit & TotalProfit > -1000)
            {
                CompanyTotalProfit_t.text = string.Format("{0:n0}{1}", TotalProfit, text_controll.G_text);

            }

            // Same nested zero tests as the negative bracket above. The shortest form that drops
            // only zero parts wins.
            if (TotalProfit >= 1000000000)
            {
                if (TotalProfit_man == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, text_controll.G_text);

                }
                if (TotalProfit_op == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, text_controll.G_text);

                }
                if (TotalProfit_jo == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1}{2}", (TotalProfit / 1000000000), Money_controll.jo_s, text_controll.G_text);

                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0 && TotalProfit_jo != 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);

                }
            }
            // Example: 7,000,500 has op part 500 and man part 500, both nonzero. The three-part
            // form shows a zero middle part: 7 eok_s 0 man_s 500 G_text.
            if (TotalProfit < 1000000000 & TotalProfit >= 1000000)
            {
                if (TotalProfit_man == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (TotalProfit / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, text_controll.G_text);

                }
                if (TotalProfit_op == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1}{2}", (TotalProfit / 1000000), Money_controll.eok_s, text_controll.G_text);

                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (TotalProfit / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);

                }
            }
            // Example: 4,020 gives 4 man and 20: 4 man_s 20 G_text.
            if (TotalProfit < 1000000 & TotalProfit >= 1000)
            {
                if (TotalProfit_man == 0)
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1}{2}", (TotalProfit / 1000), Money_controll.man_s, text_controll.G_text);

                }
                else
                {
                    CompanyTotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}", (TotalProfit / 1000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);

                }
            }
            if (TotalProfit >= 0 & TotalProfit < 1000)
            {
                CompanyTotalProfit_t.text = string.Format("{0:n0}{1}", TotalProfit, text_controll.G_text);

            }
        }
       
        // Runs after every bracket, so for totals above 18 digits the capped text replaces
        // whatever was written, and the field is clamped as well.
        if(TotalProfit > 999999999999999999)
        {
            TotalProfit = 999999999999999999;
            CompanyTotalProfit_t.text = string.Format("999999999999999999{0}", text_controll.G_text);
        }
    }

    /// <summary>
    /// Applies the same bracket scheme as CompanyMoneySetting to the Group_TotalProfit_ key of the
    /// current group. In the ten-thousand branch, the bracketed text goes only into
    /// GroupProfit_text, with the unit words written literally. The label itself receives the plain
    /// grouped total plus G_text. The thousand-based branch writes the unit-string forms straight
    /// into Group_TotalProfit_t.
    /// </summary>
    public void GroupMoneySetting()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        string SC_Group_TotalProfit = PlayerPrefs.GetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, "0");
        Group_TotalProfit = long.Parse(SC_Group_TotalProfit);

        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            long TotalProfit_jo = Group_TotalProfit % 1000000000000;
            long TotalProfit_op = Group_TotalProfit % 100000000;
            long TotalProfit_man = Group_TotalProfit % 10000;
            long TotalProfit_v = Group_TotalProfit % 1;
            if (Group_TotalProfit <= -1000000000000)
            {
                if (TotalProfit_man == 0)
                {
                    // The literal Korean units match the divisors: 조 for 10^12, 억 for 10^8 and 만
                    // for 10^4.
                    GroupProfit_text = string.Format("{0:n0}조 {1:n0}억 {2:n0}만", (Group_TotalProfit / 1000000000000), (TotalProfit_jo / 100000000 * -1), (TotalProfit_op / 10000 * -1));
                }
                if (TotalProfit_op == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}조 {1:n0}억", (Group_TotalProfit / 1000000000000), (TotalProfit_jo / 100000000 * -1));
                }
                if (TotalProfit_jo == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}조", (Group_TotalProfit / 1000000000000));
                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0 && TotalProfit_jo != 0)
                {
                    // string.Format ignores surplus arguments, so TotalProfit_v, which has no
                    // placeholder, never appears in the text.
                    GroupProfit_text = string.Format("{0:n0}조 {1:n0}억 {2:n0}만 {3:n0}", (Group_TotalProfit / 1000000000000), (TotalProfit_jo / 100000000 * -1), (TotalProfit_op / 10000 * -1), (TotalProfit_man * -1), TotalProfit_v);
                }
            }

            if (Group_TotalProfit > -1000000000000 & Group_TotalProfit <= -100000000)
            {
                if (TotalProfit_man == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}억 {1:n0}만", (Group_TotalProfit / 100000000), (TotalProfit_op / 10000 * -1));
                }
                if (TotalProfit_op == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}억", (Group_TotalProfit / 100000000));
                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0)
                {
                    GroupProfit_text = string.Format("{0:n0}억 {1:n0}만 {2:n0}", (Group_TotalProfit / 100000000), (TotalProfit_op / 10000 * -1), (TotalProfit_man * -1), TotalProfit_v);
                }
            }
            if (Group_TotalProfit > -100000000 & Group_TotalProfit <= -10000)
            {
                if (TotalProfit_man == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}만", (Group_TotalProfit / 10000));
                }
                else
                {
                    GroupProfit_text = string.Format("{0:n0}만 {1:n0}", (Group_TotalProfit / 10000), (TotalProfit_man * -1), TotalProfit_v);
                }
            }
            if (0 > Group_TotalProfit & Group_TotalProfit > -10000)
            {
                GroupProfit_text = string.Format("{0:n0}", Group_TotalProfit);
            }

            if (Group_TotalProfit >= 1000000000000)
            {
                if (TotalProfit_man == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}조 {1:n0}억 {2:n0}만", (Group_TotalProfit / 1000000000000), (TotalProfit_jo / 100000000), (TotalProfit_op / 10000));
                }
                if (TotalProfit_op == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}조 {1:n0}억", (Group_TotalProfit / 1000000000000), (TotalProfit_jo / 100000000));
                }
                if (TotalProfit_jo == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}조", (Group_TotalProfit / 1000000000000));
                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0 && TotalProfit_jo != 0)
                {
                    GroupProfit_text = string.Format("{0:n0}조 {1:n0}억 {2:n0}만 {3:n0}", (Group_TotalProfit / 1000000000000), (TotalProfit_jo / 100000000), (TotalProfit_op / 10000), TotalProfit_man, TotalProfit_v);
                }
            }
            if (Group_TotalProfit < 1000000000000 & Group_TotalProfit >= 100000000)
            {
                if (TotalProfit_man == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}억 {1:n0}만", (Group_TotalProfit / 100000000), (TotalProfit_op / 10000));
                }
                if (TotalProfit_op == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}억", (Group_TotalProfit / 100000000));
                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0)
                {
                    GroupProfit_text = string.Format("{0:n0}억 {1:n0}만 {2:n0}", (Group_TotalProfit / 100000000), (TotalProfit_op / 10000), TotalProfit_man, TotalProfit_v);
                }
            }
            if (Group_TotalProfit < 100000000 & Group_TotalProfit >= 10000)
            {
                if (TotalProfit_man == 0)
                {
                    GroupProfit_text = string.Format("{0:n0}만", (Group_TotalProfit / 10000));
                }
                else
                {
                    GroupProfit_text = string.Format("{0:n0}만 {1:n0}", (Group_TotalProfit / 10000), TotalProfit_man, TotalProfit_v);
                }
            }
            if (Group_TotalProfit >= 0 & Group_TotalProfit < 10000)
            {
                GroupProfit_text = string.Format("{0:n0}", Group_TotalProfit);
            }
            // Whatever GroupProfit_text became above, the label shows the raw grouped total. For
            // 123,456,789 that is 123,456,789 followed by G_text.
            Group_TotalProfit_t.text = string.Format("{0:n0}{1}", Group_TotalProfit, text_controll.G_text);
        }
        else
        {
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            long TotalProfit_jo = Group_TotalProfit % 1000000000;
            long TotalProfit_op = Group_TotalProfit % 1000000;
            long TotalProfit_man = Group_TotalProfit % 1000;
            long TotalProfit_v = Group_TotalProfit % 1;
            // Like the company version, this negative bracket keeps the sign on every part.
            // -3,000,000,000 prints as -3 jo_s G_text once the zero parts are dropped.
            if (Group_TotalProfit <= -1000000000)
            {
                if (TotalProfit_man == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (Group_TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, text_controll.G_text);
                }
                if (TotalProfit_op == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (Group_TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (TotalProfit_jo == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1}{2}", (Group_TotalProfit / 1000000000), Money_controll.jo_s, text_controll.G_text);
                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0 && TotalProfit_jo != 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (Group_TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);
                }
            }

            // Example: -3,000,250 gives -3 eok with op remainder -250. -250 / 1000 is 0, which
            // flips to 0, and the man remainder -250 flips to 250: -3 eok_s 0 man_s 250 G_text.
            if (Group_TotalProfit > -1000000000 & Group_TotalProfit <= -1000000)
            {
                if (TotalProfit_man == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (Group_TotalProfit / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000 * -1), Money_controll.man_s, text_controll.G_text);

                }
                if (TotalProfit_op == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1}{2}", (Group_TotalProfit / 1000000), Money_controll.eok_s, text_controll.G_text);

                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (Group_TotalProfit / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000 * -1), Money_controll.man_s, (TotalProfit_man * -1), text_controll.G_text);

                }
            }
            // Example: -2,000 gives -2 with a zero remainder, so the man-only form applies: -2
            // man_s G_text.
            if (Group_TotalProfit > -1000000 & Group_TotalProfit <= -1000)
            {
                if (TotalProfit_man == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1}{2}", (Group_TotalProfit / 1000), Money_controll.man_s, text_controll.G_text);

                }
                else
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}", (Group_TotalProfit / 1000), Money_controll.man_s, (TotalProfit_man * -1), text_controll.G_text);

                }
            }
            if (0 > Group_TotalProfit & Group_TotalProfit > -1000)
            {
                Group_TotalProfit_t.text = string.Format("{0:n0}{1}", Group_TotalProfit, text_controll.G_text);

            }

            // The nested zero tests pick the shortest form that drops only zero parts, as in
            // CompanyMoneySetting.
            if (Group_TotalProfit >= 1000000000)
            {
                if (TotalProfit_man == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (Group_TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, text_controll.G_text);

                }
                if (TotalProfit_op == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (Group_TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, text_controll.G_text);

                }
                if (TotalProfit_jo == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1}{2}", (Group_TotalProfit / 1000000000), Money_controll.jo_s, text_controll.G_text);

                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0 && TotalProfit_jo != 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (Group_TotalProfit / 1000000000), Money_controll.jo_s, (TotalProfit_jo / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);

                }
            }
            if (Group_TotalProfit < 1000000000 & Group_TotalProfit >= 1000000)
            {
                if (TotalProfit_man == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (Group_TotalProfit / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, text_controll.G_text);

                }
                if (TotalProfit_op == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1}{2}", (Group_TotalProfit / 1000000), Money_controll.eok_s, text_controll.G_text);

                }
                if (TotalProfit_man != 0 && TotalProfit_op != 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (Group_TotalProfit / 1000000), Money_controll.eok_s, (TotalProfit_op / 1000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);

                }
            }
            // Example: 1,250 gives 1 man_s 250 G_text.
            if (Group_TotalProfit < 1000000 & Group_TotalProfit >= 1000)
            {
                if (TotalProfit_man == 0)
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1}{2}", (Group_TotalProfit / 1000), Money_controll.man_s, text_controll.G_text);

                }
                else
                {
                    Group_TotalProfit_t.text = string.Format("{0:n0}{1} {2:n0}{3}", (Group_TotalProfit / 1000), Money_controll.man_s, TotalProfit_man, text_controll.G_text);

                }
            }
            if (Group_TotalProfit >= 0 & Group_TotalProfit < 1000)
            {
                Group_TotalProfit_t.text = string.Format("{0:n0}{1}", Group_TotalProfit, text_controll.G_text);

            }
        }

        // Runs last, so the capped text overrides every bracket for totals above 18 digits, and
        // the field is clamped.
        if (Group_TotalProfit > 999999999999999999)
        {
            Group_TotalProfit = 999999999999999999;
            Group_TotalProfit_t.text = string.Format("999999999999999999{0}", text_controll.G_text);
        }
    }

    /// <summary>
    /// Chooses the rank badge from AllFanAverage, so SetGroupText must assign that field first.
    /// Eight bands apply. The lower five set a static sprite with the Animator off, and from
    /// 20,000,000 up an Animator controller is loaded instead. Inside each band, the low sub-range
    /// shows a small marker sprite, the middle sub-range makes the marker transparent, and the top
    /// sub-range shows a second marker sprite. A negative average matches no band and leaves the
    /// badge as it was.
    /// </summary>
    public void SetRankImg()
    {


        if (AllFanAverage >= 0 && AllFanAverage < 1000)
        {
            // Each sprite band disables the Animator and each animated band enables it, so moving
            // between bands toggles it in both directions.
            Rank_img.GetComponent<Animator>().enabled = false;
            // Reset to white first because the middle sub-range sets the marker to clear. Without
            // this reset, a group leaving that sub-range would keep an invisible marker.
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_102");

            // Example: an average of 250 falls in [100, 500) and hides the marker, while 700 shows
            // icon_104.
            if (AllFanAverage >= 0 && AllFanAverage < 100)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }

            // Only the color changes here, so the marker sprite set by an earlier call stays
            // assigned, just transparent.
            if (AllFanAverage >= 100 && AllFanAverage < 500)
            {
                Rank_plus_img.color = Color.clear;
            }

            if (AllFanAverage >= 500 && AllFanAverage < 1000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
        }
        // Example: an average of 7,000 gets icon_101 with the marker hidden.
        if (AllFanAverage >= 1000 && AllFanAverage < 30000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_101");

            if (AllFanAverage >= 1000 && AllFanAverage < 5000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }

            if (AllFanAverage >= 5000 && AllFanAverage < 10000)
            {
                Rank_plus_img.color = Color.clear;
            }

            if (AllFanAverage >= 10000 && AllFanAverage < 30000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }

        }
        if (AllFanAverage >= 30000 && AllFanAverage < 200000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_100");

            if (AllFanAverage >= 30000 && AllFanAverage < 50000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }

            if (AllFanAverage >= 50000 && AllFanAverage < 100000)
            {
                Rank_plus_img.color = Color.clear;
            }

            if (AllFanAverage >= 100000 && AllFanAverage < 200000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }

        }
        if (AllFanAverage >= 200000 && AllFanAverage < 3000000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_99");

            if (AllFanAverage >= 200000 && AllFanAverage < 500000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }

            if (AllFanAverage >= 500000 && AllFanAverage < 1000000)
            {
                Rank_plus_img.color = Color.clear;
            }

            if (AllFanAverage >= 1000000 && AllFanAverage < 3000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }

        }
        if (AllFanAverage >= 3000000 && AllFanAverage < 20000000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_98");

            if (AllFanAverage >= 3000000 && AllFanAverage < 5000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }

            if (AllFanAverage >= 5000000 && AllFanAverage < 10000000)
            {
                Rank_plus_img.color = Color.clear;
            }

            if (AllFanAverage >= 10000000 && AllFanAverage < 20000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }

        }

        if (AllFanAverage >= 20000000 && AllFanAverage < 200000000)
        {
            // From 20,000,000 up, the badge is driven by a controller loaded from
            // Resources/Animation. The Image's sprite is not assigned in these bands.
            Rank_img.GetComponent<Animator>().enabled = true; 
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/S_mark") as RuntimeAnimatorController;
            Rank_plus_img.color = Color.white;


            if (AllFanAverage >= 20000000 && AllFanAverage < 50000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }

            if (AllFanAverage >= 50000000 && AllFanAverage < 100000000)
            {
                Rank_plus_img.color = Color.clear;
            }

            if (AllFanAverage >= 100000000 && AllFanAverage < 200000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }

        }

        // These top bands switch the marker sprites to the icon_103 pair in place of icon_104.
        if (AllFanAverage >= 200000000 && AllFanAverage < 2000000000)
        {
            Rank_img.GetComponent<Animator>().enabled = true;
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/SS_mark") as RuntimeAnimatorController;
            Rank_plus_img.color = Color.white;

            if (AllFanAverage >= 200000000 && AllFanAverage < 500000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103_1");
            }

            if (AllFanAverage >= 500000000 && AllFanAverage < 1000000000)
            {
                Rank_plus_img.color = Color.clear;
            }

            if (AllFanAverage >= 1000000000 && AllFanAverage < 2000000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103");
            }
        }
        // Open-ended top band. An average of 12,000,000,000 reaches the last check and shows
        // icon_103.
        if (AllFanAverage >= 2000000000)
        {
            Rank_img.GetComponent<Animator>().enabled = true;
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/P_mark") as RuntimeAnimatorController;
            Rank_plus_img.color = Color.white;

            if (AllFanAverage >= 2000000000 && AllFanAverage < 5000000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103_1");
            }

            if (AllFanAverage >= 5000000000 && AllFanAverage < 10000000000)
            {
                Rank_plus_img.color = Color.clear;
            }

            if (AllFanAverage >= 10000000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103");
            }
        }
    }

    /// <summary>
    /// Caches the stored names of group slots 0, 1 and 2 only. Higher slots are not loaded here.
    /// </summary>
    public void SetGroupNameLenght()
    {
        GroupName_0 = PlayerPrefs.GetString("GroupName_0");
        GroupName_1 = PlayerPrefs.GetString("GroupName_1");
        GroupName_2 = PlayerPrefs.GetString("GroupName_2");
    }


    /// <summary>
    /// Handler for the group tab. Once a first group exists, it rebuilds the thumbnails only while
    /// GroupOn_b is false, then refreshes the text. During tutorial 0 at step 15 the same steps run
    /// even without a first group. If both conditions hold, the thumbnails are rebuilt once but
    /// SetGroupText runs twice. GroupOn_b stays true afterwards, so later presses only refresh text
    /// until Start clears it.
    /// </summary>
    public void GroupBtn()
    {

        Debug.Log("GroupOn_b" + manage_controll.GroupOn_b);
        if (Trainee_select.MadeFirstGroup != 0)
        {
            if (manage_controll.GroupOn_b == false)
            {

                // Deleting before instantiating keeps a single set of cards. Destroy is deferred
                // to the end of the frame, so the old cards still exist while the new ones are
                // created.
                DeleteGroupPrefabs();
                SetGroupsThumnails();
                manage_controll.GroupOn_b = true;
            }
            SetGroupText();
        }

        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N == 15)
            {
                if (manage_controll.GroupOn_b == false)
                {
                    DeleteGroupPrefabs();
                    SetGroupsThumnails();
                    manage_controll.GroupOn_b = true;
                }
                SetGroupText();
            }
        }
    }

    /// <summary>
    /// Handler for the company tab. It refreshes the company text on every press, with no guard
    /// flag.
    /// </summary>
    public void CompanyBtn()
    {
        SetCompanyText();

    }

    /// <summary>
    /// Lays out the group row under IdolGroup_Parent. It creates one IdolGroup card per existing
    /// group, one IdolGroup_empty card per unused slot up to Group_N_limit, and an IdolGroup_Plus
    /// card after them while the limit is below 5. Cards are 618 units apart from x = 325: with 2
    /// groups and a limit of 3, the cards sit at 325, 943 and 1561 and the plus card at 2179.
    /// Nothing is created when the limit is 0 or less, and old cards are not removed here.
    /// </summary>
    public void SetGroupsThumnails()
    {
        NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        Group_N_limit = PlayerPrefs.GetInt("Group_N_limit");
        Debug.Log("NumOfGroups" + NumOfGroups + "Group_N_limit" + Group_N_limit);
        SetGroupNameLenght();



        if (Group_N_limit > 0)
        {
            for (int i = 0; i < NumOfGroups; i++)
            {
                IdolGroup_r = Resources.Load("Prefab/MANAGE/IdolGroup") as GameObject;
                IdolGroup_obj = Instantiate(Resources.Load("Prefab/MANAGE/IdolGroup")) as GameObject;
                IdolGroup_obj.transform.SetParent(IdolGroup_Parent.transform);
                // Named "IdolGroup/" plus its index. Expulsion later finds the first card by the
                // name "IdolGroup/0".
                IdolGroup_obj.name = "IdolGroup/" + i;
                // Assigned inside the first loop. When NumOfGroups is 0, the empty and plus cards
                // use whatever IdolGroup_r_Px and IdolGroup_r_Py already held.
                IdolGroup_r_Px = 325;
                IdolGroup_r_Py = -0;

                IdolGroup_obj.transform.localPosition = new Vector3(IdolGroup_r_Px + (618 * i), IdolGroup_r_Py, 0);
                IdolGroup_obj.transform.localScale = IdolGroup_r.transform.localScale;


            }
            // Starts at NumOfGroups so empty slots continue the same spacing. If NumOfGroups
            // already reaches the limit, no empty card is made.
            for (int i = NumOfGroups; i < Group_N_limit; i++)
            {
                IdolGroupEmpty_r = Resources.Load("Prefab/MANAGE/IdolGroup_empty") as GameObject;
                IdolGroupEmpty = Instantiate(Resources.Load("Prefab/MANAGE/IdolGroup_empty")) as GameObject;
                IdolGroupEmpty.transform.SetParent(IdolGroup_Parent.transform);
                IdolGroupEmpty.name = "IdolGroupEmpty" + i;
                IdolGroupEmpty.transform.localPosition = new Vector3(IdolGroup_r_Px + (618 * i), IdolGroup_r_Py, 0);
                IdolGroupEmpty.transform.localScale = IdolGroupEmpty_r.transform.localScale;

            }
            // The plus card sits one step past the last slot, at position index Group_N_limit, and
            // is not created once the limit is 5 or more.
            if (Group_N_limit < 5)
            {
                IdolGroupPlus_r = Resources.Load("Prefab/MANAGE/IdolGroup_Plus") as GameObject;
                IdolGroupPlus = Instantiate(Resources.Load("Prefab/MANAGE/IdolGroup_Plus")) as GameObject;
                IdolGroupPlus.transform.SetParent(IdolGroup_Parent.transform);
                IdolGroupPlus.name = "IdolGroupPlus";
                IdolGroupPlus.transform.localPosition = new Vector3(IdolGroup_r_Px + (618 * Group_N_limit), IdolGroup_r_Py, 0);
                IdolGroupPlus.transform.localScale = IdolGroupPlus_r.transform.localScale;
            }


        }
    }

    /// <summary>
    /// Destroys every child of IdolGroup_Parent, including empty and plus cards. Destruction
    /// completes at the end of the frame.
    /// </summary>
    public void DeleteGroupPrefabs()
    {

        foreach (Transform t in IdolGroup_Parent.transform)
        {
            Destroy(t.gameObject);
        }
    }

    /// <summary>
    /// Entry point for removing the current group, which plays the button sound first. While
    /// something is producing or a concert check is pending, it shows notification 21 instead.
    /// Otherwise, with at least two groups, it opens the ReallyExpulsion prefab with Expulsion_N 3
    /// and the current group's entry from Idol_Numbers_List. With fewer groups, it shows
    /// notification 16.
    /// </summary>
    public void Expulsion_Notice()
    {
        // Requires an object named BGM_cont carrying audio_controll, or this line throws.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // ProducingNow is reloaded from PlayerPrefs into the static before the check, so the
        // stored value decides.
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");

        if (Producing_controll.ProducingNow > 0 | concert_notifi.concert_chcek_int > 0)
        {
            notification_controll.notifi_N = 21;
            // The static Main_controll._child fields hold the template and instance here,
            // overwriting whatever they referenced before.
            Main_controll._child2 = Resources.Load("Prefab/NOTIFICATION") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("Prefab/NOTIFICATION")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else
        {
            // Uses the NumOfGroups field without re-reading PlayerPrefs. With one group the
            // confirmation never opens.
            if (NumOfGroups >= 2)
            {
                ReallyExpulsion.Expulsion_N = 3;
                // Throws if NowGroup_N is not below the array length that Start or Expulsion set
                // from NumOfGroups.
                ReallyExpulsion.Selected_Idol_Number = Idol_Numbers_List[IdolGroup.NowGroup_N];
                GameObject RExpulsion;

                GameObject panel = GameObject.Find("Main_panel");

                GameObject _RExpulsion;

                _RExpulsion = Resources.Load("Prefab/ReallyExpulsion") as GameObject;
                RExpulsion = Instantiate(Resources.Load("Prefab/ReallyExpulsion")) as GameObject;

                RExpulsion.transform.SetParent(panel.transform);
                RExpulsion.transform.localPosition = _RExpulsion.transform.localPosition;
                RExpulsion.transform.localScale = _RExpulsion.transform.localScale;
            }
            else
            {
                notification_controll.notifi_N = 16;
                GameObject _child3, _child4;
                // Same notification prefab as the blocked case, this time held in local variables.
                _child3 = Resources.Load("Prefab/NOTIFICATION") as GameObject;
                _child4 = Instantiate(Resources.Load("Prefab/NOTIFICATION")) as GameObject;
                _child4.transform.SetParent(GameObject.Find("Main_panel").transform);
                _child4.transform.localPosition = _child3.transform.localPosition;
                _child4.transform.localScale = _child3.transform.localScale;
            }
        }

    }
    /// <summary>
    /// Removes the group at the stored NowGroup_N. It appends a history entry and snapshots every
    /// per-group key for all groups into parallel arrays. It then shifts later groups down one
    /// index when a middle group is removed, or zeroes the last index otherwise. Member lists and
    /// counts move the same way. Finally it decrements NumOfGroups, reselects group 0 and rebuilds
    /// the thumbnails and text.
    /// </summary>
    public void Expulsion()
    {
        // Refreshes CompanyOperatingPeriod so the history entry carries the current "year,month".
        Static_CompanyOperateP_setting();

        string C_H_st = PlayerPrefs.GetString("CompanyHistory_st",".");

        // Reads the name with the NowGroup_N value held before the reload from PlayerPrefs below.
        string ExpelledGroupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);

        // Appends a new line "year,month:GroupName=3", for example "2,7:Name=3".
        // CompanyHistory_Setting then shows it as its own row.
        PlayerPrefs.SetString("CompanyHistory_st", C_H_st + "\n" + CompanyOperatingPeriod + ":" + ExpelledGroupName + "=3");
        CompanyHistory_Setting();

        NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        // From here on, the removed index is the stored NowGroup_N, which overwrites the static.
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");

        // Parallel arrays with one slot per group hold a snapshot of each per-group key. Values
        // can then be moved in memory and written back under the new index.
        int[] A_Eventfestival = new int[NumOfGroups];
        int[] A_Eventfestival_b = new int[NumOfGroups];
        int[] A_EventVera = new int[NumOfGroups];
        int[] A_EventVera_b = new int[NumOfGroups];
        int[] A_EventHomMaster = new int[NumOfGroups];
        int[] A_EventHomMaster_b = new int[NumOfGroups];
        int[] A_Contract_Year = new int[NumOfGroups];
        int[] A_Contract_Check = new int[NumOfGroups];
        int[] A_Year = new int[NumOfGroups];
        int[] A_Month = new int[NumOfGroups];
        int[] A_NumOfTitle = new int[NumOfGroups];

        string[] GroupName = new string[NumOfGroups];


        string[] S_Group_Gender = new string[NumOfGroups];
        string[] A_FanClubName = new string[NumOfGroups];

        string[] A_ID = new string[NumOfGroups];

        string[] A_GroupTitleNumber = new string[NumOfGroups];
        string[] A_all_RS = new string[NumOfGroups];

        string[] A_Total_Profit = new string[NumOfGroups];

        float[] A_new_all_RS = new float[NumOfGroups];
        float[] A_new_all_MS = new float[NumOfGroups];
        float[] A_new_all_YV = new float[NumOfGroups];


        int[] A_SanginApear = new int[NumOfGroups];
        int[] A_AkYukDaeApear = new int[NumOfGroups];

        int[] A_ReleasedAlbum = new int[NumOfGroups];

        int[] A_SC_Made = new int[NumOfGroups];

        int[] A_AlbumNormalSellTimes = new int[NumOfGroups];

        // Every key for indices 0 to NumOfGroups - 1 is read before anything is modified, so the
        // shift works from a consistent snapshot.
        for (int i = 0; i < NumOfGroups; i++)
        {
            GroupName[i] = PlayerPrefs.GetString("GroupName_" + i);
            A_Eventfestival[i] = PlayerPrefs.GetInt("Eventfestival" + i);
            A_Eventfestival_b[i] = PlayerPrefs.GetInt("Eventfestival_b" + i);
            A_EventVera[i] = PlayerPrefs.GetInt("EventVera" + i);
            A_EventVera_b[i] = PlayerPrefs.GetInt("EventVera_b" + i);
            // The two home-master keys are spelled EventHomeMaster and EventHomMaster_b. The
            // write-backs below use the same spellings, so each array returns to the key it came
            // from.
            A_EventHomMaster[i] = PlayerPrefs.GetInt("EventHomeMaster" + i);
            A_EventHomMaster_b[i] = PlayerPrefs.GetInt("EventHomMaster_b" + i);

            A_Contract_Year[i] = PlayerPrefs.GetInt("ContractYear" + i);
            A_Contract_Check[i] = PlayerPrefs.GetInt("ContractCheck" + i);
            A_Year[i] = PlayerPrefs.GetInt("year_" + i);
            A_Month[i] = PlayerPrefs.GetInt("month_" + i);
            A_NumOfTitle[i] = PlayerPrefs.GetInt("NumofTitle" + i);
            S_Group_Gender[i] = PlayerPrefs.GetString("Group_Gender_" + i);
            A_FanClubName[i] = PlayerPrefs.GetString("FanClubName_" + i);
            A_ID[i] = PlayerPrefs.GetString("ResultStick_ID_" + i);

            A_GroupTitleNumber[i] = PlayerPrefs.GetString("GroupTitleNumber" + i);
            A_all_RS[i] = PlayerPrefs.GetString("all_RS_" + i);

            A_Total_Profit[i] = PlayerPrefs.GetString("Group_TotalProfit_" + i);

            A_new_all_RS[i] = PlayerPrefs.GetFloat("new_all_RS_" + i);
            A_new_all_MS[i] = PlayerPrefs.GetFloat("new_all_MS_" + i);
            A_new_all_YV[i] = PlayerPrefs.GetFloat("new_all_YV_" + i);

            A_SanginApear[i] = PlayerPrefs.GetInt("SanginApear_" + i);
            A_AkYukDaeApear[i] = PlayerPrefs.GetInt("AkYukDaeApear_" + i);
            A_ReleasedAlbum[i] = PlayerPrefs.GetInt("album_N" + i);
            A_SC_Made[i] = PlayerPrefs.GetInt("Sche_Made_" + i);
            // The ConcertTimes_ key fills A_AlbumNormalSellTimes and is written back to the same
            // key during the shift.
            A_AlbumNormalSellTimes[i] = PlayerPrefs.GetInt("ConcertTimes_" + i);
        }

        
        // Middle removal. The chosen index is cleared in memory only. Then, for each field from
        // that index upward, a cleared slot at i takes the value at i + 1, i + 1 is cleared, and
        // slot i is written to PlayerPrefs. With three groups and index 0 removed, slot 0 takes
        // group 1's name, then slot 1 takes group 2's name.
        if (IdolGroup.NowGroup_N < NumOfGroups - 1)// 중간 그룹 을 삭제했을경우
        {

            // Cleared in memory only. The stored keys at this index are overwritten by the shift
            // below.
            GroupName[IdolGroup.NowGroup_N] = null;
            S_Group_Gender[IdolGroup.NowGroup_N] = null;
            A_FanClubName[IdolGroup.NowGroup_N] = null;
            A_ID[IdolGroup.NowGroup_N] = null;
            A_Eventfestival[IdolGroup.NowGroup_N] = 0;
            A_Eventfestival_b[IdolGroup.NowGroup_N] = 0;
            A_EventVera[IdolGroup.NowGroup_N] = 0;
            A_EventVera_b[IdolGroup.NowGroup_N] = 0;
            A_EventHomMaster[IdolGroup.NowGroup_N] = 0;
            A_EventHomMaster_b[IdolGroup.NowGroup_N] = 0;
            A_Contract_Year[IdolGroup.NowGroup_N] = 0;
            A_Contract_Check[IdolGroup.NowGroup_N] = 0;
            A_Year[IdolGroup.NowGroup_N] = 0;
            A_Month[IdolGroup.NowGroup_N] = 0;
            A_NumOfTitle[IdolGroup.NowGroup_N] = 0;
            A_GroupTitleNumber[IdolGroup.NowGroup_N] = null;
            A_all_RS[IdolGroup.NowGroup_N] = null;
            A_Total_Profit[IdolGroup.NowGroup_N] = null;
            A_new_all_RS[IdolGroup.NowGroup_N] = 0;
            A_new_all_MS[IdolGroup.NowGroup_N] = 0;
            A_new_all_YV[IdolGroup.NowGroup_N] = 0;
            A_SanginApear[IdolGroup.NowGroup_N] = 0;
            A_AkYukDaeApear[IdolGroup.NowGroup_N] = 0;
            A_ReleasedAlbum[IdolGroup.NowGroup_N] = 0;
            A_SC_Made[IdolGroup.NowGroup_N] = 0;
            A_AlbumNormalSellTimes[IdolGroup.NowGroup_N] = 0;

            // Index NowGroup_N is cleared first and every move clears i + 1, so each condition is
            // true on every pass and every field moves down by one. The keys at the highest index
            // are not rewritten. After the decrement, that index lies outside the range that is
            // read.
            for (int i = IdolGroup.NowGroup_N; i < NumOfGroups - 1; i++)
            {
                if (GroupName[i] == null)
                {
                    GroupName[i] = GroupName[i + 1];
                    GroupName[i + 1] = null;
                    PlayerPrefs.SetString("GroupName_" + i, GroupName[i]);
                }
                if (S_Group_Gender[i] == null)
                {
                    S_Group_Gender[i] = S_Group_Gender[i + 1];
                    S_Group_Gender[i + 1] = null;
                    PlayerPrefs.SetString("Group_Gender_" + i, S_Group_Gender[i]);
                }
                if (A_FanClubName[i] == null)
                {
                    A_FanClubName[i] = A_FanClubName[i + 1];
                    A_FanClubName[i + 1] = null;
                    PlayerPrefs.SetString("FanClubName_" + i, A_FanClubName[i]);
                }
                if (A_ID[i] == null)
                {
                    A_ID[i] = A_ID[i + 1];
                    A_ID[i + 1] = null;
                    PlayerPrefs.SetString("ResultStick_ID_" + i, A_ID[i]);
                }
                if (A_Eventfestival[i] == 0)
                {
                    A_Eventfestival[i] = A_Eventfestival[i + 1];
                    A_Eventfestival[i + 1] = 0;
                    PlayerPrefs.SetInt("Eventfestival" + i, A_Eventfestival[i]);
                }
                if (A_Eventfestival_b[i] == 0)
                {
                    A_Eventfestival_b[i] = A_Eventfestival_b[i + 1];
                    A_Eventfestival_b[i + 1] = 0;
                    PlayerPrefs.SetInt("Eventfestival_b" + i, A_Eventfestival_b[i]);
                }
                if (A_EventVera[i] == 0)
                {
                    A_EventVera[i] = A_EventVera[i + 1];
                    A_EventVera[i + 1] = 0;
                    PlayerPrefs.SetInt("EventVera" + i, A_EventVera[i]);
                }
                if (A_EventVera_b[i] == 0)
                {
                    A_EventVera_b[i] = A_EventVera_b[i + 1];
                    A_EventVera_b[i + 1] = 0;
                    PlayerPrefs.SetInt("EventVera_b" + i, A_EventVera_b[i]);
                }
                if (A_EventHomMaster[i] == 0)
                {
                    A_EventHomMaster[i] = A_EventHomMaster[i + 1];
                    A_EventHomMaster[i + 1] = 0;
                    PlayerPrefs.SetInt("EventHomeMaster" + i, A_EventHomMaster[i]);
                }
                if (A_EventHomMaster_b[i] == 0)
                {
                    A_EventHomMaster_b[i] = A_EventHomMaster_b[i + 1];
                    A_EventHomMaster_b[i + 1] = 0;
                    PlayerPrefs.SetInt("EventHomMaster_b" + i, A_EventHomMaster_b[i]);
                }
                if (A_Contract_Year[i] == 0)
                {
                    A_Contract_Year[i] = A_Contract_Year[i + 1];
                    A_Contract_Year[i + 1] = 0;
                    PlayerPrefs.SetInt("ContractYear" + i, A_Contract_Year[i]);
                }
                if (A_Contract_Check[i] == 0)
                {
                    A_Contract_Check[i] = A_Contract_Check[i + 1];
                    A_Contract_Check[i + 1] = 0;
                    PlayerPrefs.SetInt("ContractCheck" + i, A_Contract_Check[i]);
                }
                if (A_Year[i] == 0)
                {
                    A_Year[i] = A_Year[i + 1];
                    A_Year[i + 1] = 0;
                    PlayerPrefs.SetInt("year_" + i, A_Year[i]);
                }
                if (A_Month[i] == 0)
                {
                    A_Month[i] = A_Month[i + 1];
                    A_Month[i + 1] = 0;
                    PlayerPrefs.SetInt("month_" + i, A_Month[i]);
                }
                if (A_NumOfTitle[i] == 0)
                {
                    A_NumOfTitle[i] = A_NumOfTitle[i + 1];
                    A_NumOfTitle[i + 1] = 0;
                    PlayerPrefs.SetInt("NumofTitle" + i, A_NumOfTitle[i]);
                }
                if (A_GroupTitleNumber[i] == null)
                {
                    A_GroupTitleNumber[i] = A_GroupTitleNumber[i + 1];
                    A_GroupTitleNumber[i + 1] = null;
                    PlayerPrefs.SetString("GroupTitleNumber" + i, A_GroupTitleNumber[i]);
                }
                if (A_all_RS[i] == null)
                {
                    A_all_RS[i] = A_all_RS[i + 1];
                    A_all_RS[i + 1] = null;
                    PlayerPrefs.SetString("all_RS_" + i, A_all_RS[i]);
                }
                if (A_Total_Profit[i] == null)
                {
                    A_Total_Profit[i] = A_Total_Profit[i + 1];
                    A_Total_Profit[i + 1] = null;
                    PlayerPrefs.SetString("Group_TotalProfit_" + i, A_Total_Profit[i]);
                }
                // The float totals use < 1 as the cleared test. The cleared slot holds 0, so these
                // moves happen as well.
                if (A_new_all_RS[i] < 1)
                {
                    A_new_all_RS[i] = A_new_all_RS[i + 1];
                    A_new_all_RS[i + 1] = 0;
                    PlayerPrefs.SetFloat("new_all_RS_" + i, A_new_all_RS[i]);
                }
                if (A_new_all_MS[i] < 1)
                {
                    A_new_all_MS[i] = A_new_all_MS[i + 1];
                    A_new_all_MS[i + 1] = 0;
                    PlayerPrefs.SetFloat("new_all_MS_" + i, A_new_all_MS[i]);
                }
                if (A_new_all_YV[i] < 1)
                {
                    A_new_all_YV[i] = A_new_all_YV[i + 1];
                    A_new_all_YV[i + 1] = 0;
                    PlayerPrefs.SetFloat("new_all_YV_" + i, A_new_all_YV[i]);
                }
                if (A_SanginApear[i] == 0)
                {
                    A_SanginApear[i] = A_SanginApear[i + 1];
                    A_SanginApear[i + 1] = 0;
                    PlayerPrefs.SetInt("SanginApear_" + i, A_SanginApear[i]);
                }
                if (A_AkYukDaeApear[i] == 0)
                {
                    A_AkYukDaeApear[i] = A_AkYukDaeApear[i + 1];
                    A_AkYukDaeApear[i + 1] = 0;
                    PlayerPrefs.SetInt("AkYukDaeApear_" + i, A_AkYukDaeApear[i]);
                }
                if (A_ReleasedAlbum[i] == 0)
                {
                    A_ReleasedAlbum[i] = A_ReleasedAlbum[i + 1];
                    A_ReleasedAlbum[i + 1] = 0;
                    PlayerPrefs.SetInt("album_N" + i, A_ReleasedAlbum[i]);
                }
                if (A_SC_Made[i] == 0)
                {
                    A_SC_Made[i] = A_SC_Made[i + 1];
                    A_SC_Made[i + 1] = 0;
                    PlayerPrefs.SetInt("Sche_Made_" + i, A_SC_Made[i]);
                }
                if (A_AlbumNormalSellTimes[i] == 0)
                {
                    A_AlbumNormalSellTimes[i] = A_AlbumNormalSellTimes[i + 1];
                    A_AlbumNormalSellTimes[i + 1] = 0;
                    PlayerPrefs.SetInt("ConcertTimes_" + i, A_AlbumNormalSellTimes[i]);
                }
            }

        }
        // Last-group removal. Nothing sits above it, so its keys are overwritten in place and no
        // shifting is needed.
        if (IdolGroup.NowGroup_N == NumOfGroups - 1)// 마지막 그룹 을 삭제했을경우
        {

            GroupName[IdolGroup.NowGroup_N] = null;
            PlayerPrefs.SetString("GroupName_" + IdolGroup.NowGroup_N, null);

            A_Eventfestival[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("Eventfestival" + IdolGroup.NowGroup_N, 0);
            A_Eventfestival_b[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("Eventfestival_b" + IdolGroup.NowGroup_N, 0);
            A_EventVera[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("EventVera" + IdolGroup.NowGroup_N, 0);
            A_EventVera_b[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("EventVera_b" + IdolGroup.NowGroup_N, 0);
            A_EventHomMaster[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("EventHomeMaster" + IdolGroup.NowGroup_N, 0);
            A_EventHomMaster_b[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("EventHomMaster_b" + IdolGroup.NowGroup_N, 0);
            A_Contract_Year[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("ContractYear" + IdolGroup.NowGroup_N, 0);
            A_Contract_Check[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("ContractCheck" + IdolGroup.NowGroup_N, 0);
            A_Year[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("year_" + IdolGroup.NowGroup_N, 0);
            A_Month[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("month_" + IdolGroup.NowGroup_N, 0);
            A_NumOfTitle[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("NumofTitle" + IdolGroup.NowGroup_N, 0);

            S_Group_Gender[IdolGroup.NowGroup_N] = null;
            PlayerPrefs.SetString("Group_Gender_" + IdolGroup.NowGroup_N, null);
            A_FanClubName[IdolGroup.NowGroup_N] = null;
            PlayerPrefs.SetString("FanClubName_" + IdolGroup.NowGroup_N, null);
            A_ID[IdolGroup.NowGroup_N] = null;
            PlayerPrefs.SetString("ResultStick_ID_" + IdolGroup.NowGroup_N, null);
            A_GroupTitleNumber[IdolGroup.NowGroup_N] = null;
            PlayerPrefs.SetString("GroupTitleNumber" + IdolGroup.NowGroup_N, null);
            A_all_RS[IdolGroup.NowGroup_N] = null;
            PlayerPrefs.SetString("all_RS_" + IdolGroup.NowGroup_N, null);
            A_Total_Profit[IdolGroup.NowGroup_N] = null;
            PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, null);
            A_new_all_RS[IdolGroup.NowGroup_N] = 0;
            A_new_all_MS[IdolGroup.NowGroup_N] = 0;
            A_new_all_YV[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetFloat("new_all_RS_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetFloat("new_all_MS_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetFloat("new_all_YV_" + IdolGroup.NowGroup_N, 0);
            A_SanginApear[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("SanginApear_" + IdolGroup.NowGroup_N, 0);
            A_AkYukDaeApear[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N, 0);
            A_ReleasedAlbum[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("album_N" + IdolGroup.NowGroup_N, 0);
            A_SC_Made[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);
            A_AlbumNormalSellTimes[IdolGroup.NowGroup_N] = 0;
            PlayerPrefs.SetInt("ConcertTimes_" + IdolGroup.NowGroup_N, 0);
        }


        // Member lists are keyed Idol_Member_Numbers_ followed by group and slot. The removed
        // group's slots and counts are cleared first, so the loop below treats them as vacated and
        // pulls the next group's members and counts down.
        if (IdolGroup.NowGroup_N < NumOfGroups - 1)// 중간 그룹 을 삭제했을경우
        {

            int NowGroup_Idol_Num = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

            for (int i = 0; i < NowGroup_Idol_Num; i++)
            {
                PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i, null);
            }
            PlayerPrefs.SetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("NumofIdols_" + IdolGroup.NowGroup_N, 0);

            // On the last pass, j + 1 equals NumOfGroups, one past the existing groups. Values
            // read there are empty or 0 unless such keys were set earlier.
            for (int j = IdolGroup.NowGroup_N; j < NumOfGroups; j++)
            {
                // Slots 0 through 9 are examined for each group.
                for (int i = 0; i < 10; i++)
                {
                    string IDL_Numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + j + "_" + i);
                    // An empty string marks a vacated slot. PlayerPrefs.GetString also returns an
                    // empty string for a key that does not exist.
                    if (IDL_Numbers == string.Empty)
                    {
                        IDL_Numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + (j + 1) + "_" + i);
                        PlayerPrefs.SetString("Idol_Member_Numbers_" + j + "_" + i, IDL_Numbers);
                        PlayerPrefs.SetString("Idol_Member_Numbers_" + (j + 1) + "_" + i, null);
                    }
                }

                int NOI4G_n = PlayerPrefs.GetInt("NumofIdols_" + j);

                int MNL4G_n = PlayerPrefs.GetInt("Memeber_N_limit_" + j);
                // A zero limit marks a vacated group. The next group's limit is pulled down and
                // its own key is zeroed.
                if (MNL4G_n == 0)
                {
                    MNL4G_n = PlayerPrefs.GetInt("Memeber_N_limit_" + (j + 1));
                    PlayerPrefs.SetInt("Memeber_N_limit_" + j, MNL4G_n);
                    PlayerPrefs.SetInt("Memeber_N_limit_" + (j + 1), 0);
                }

                // The idol count moves the same way, which keeps NumofIdols_ aligned with the
                // member slots moved above.
                if (NOI4G_n == 0)
                {
                    NOI4G_n = PlayerPrefs.GetInt("NumofIdols_" + (j + 1));
                    PlayerPrefs.SetInt("NumofIdols_" + j, NOI4G_n);
                    PlayerPrefs.SetInt("NumofIdols_" + (j + 1), 0);
                }
            }
        }
        // The count resets sit inside the loop, so for a group with no members they are not
        // written.
        if (IdolGroup.NowGroup_N == NumOfGroups - 1)// 마지막 그룹 을 삭제했을경우
        {
            int NowGroup_Idol_Num = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
            for (int i = 0; i < NowGroup_Idol_Num; i++)
            {
                PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i, null);
                PlayerPrefs.SetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("NumofIdols_" + IdolGroup.NowGroup_N, 0);
            }
        }



        // Decremented and persisted before any rebuild, so SetGroupsThumnails and SetGroupText see
        // the smaller count.
        NumOfGroups--;
        PlayerPrefs.SetInt("NumOfGroups", NumOfGroups);
        NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        SetGroupNameLenght();
        // After a removal, the selection always returns to group 0, both in PlayerPrefs and in the
        // static.
        PlayerPrefs.SetInt("NowGroup_N", 0);

        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        // Uses the card that still exists from before the rebuild below. If no object named
        // IdolGroup/0 is found, GetComponent is called on null and throws.
        GameObject.Find("IdolGroup/0").GetComponent<IdolGroup>().SelectGroup_Btn();

        // Zeroes the Sche_Made_ value of the newly selected group 0 after the shift.
        PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);
        // Resized to the new group count for the next Expulsion_Notice lookup.
        Idol_Numbers_List = new string[NumOfGroups];
        DeleteGroupPrefabs();
        SetGroupsThumnails();

        // ChangeManageGroup gates one extra SelectGroup_Btn call. No method in this class sets it
        // back to false.
        if (!ChangeManageGroup)
        {
            SelectGroup_Btn();
            ChangeManageGroup = true;
        }
        SetGroupText();
        // Refreshes the shared date state first, then the weather on the Text_cont object, which
        // must exist in the scene.
        date_controll.date_update();
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();


    }

    /// <summary>
    /// Loads the member numbers of IdolGroup.NowGroup_N into _manage_Group.Idol_Numbers, which
    /// SetGroupText's fan loop indexes. It then recreates the character and trainee boxes,
    /// refreshes the group text, and updates the idol positions through the setIdolsinOffice found
    /// in Start. Start must have run first, since every call here goes through components it
    /// cached.
    /// </summary>
    public void SelectGroup_Btn()
    {


        int selectgroup_NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // Cleared before refilling, so the list length equals the stored NumofIdols_ count that
        // SetGroupText uses as its loop bound.
        _manage_Group.Idol_Numbers.Clear();
        for (int i = 0; i < selectgroup_NumofIdols; i++)
        {

            _manage_Group.Idol_Numbers.Add(PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i));
        }
        // Old boxes are removed before new ones are built from the refreshed list.
        _manage_Group.DeleteCharacterBoxes();
        _manage_Group.SetCharacterBoxes();

        _manage_trainee.ReInstantBoxes();
        _manage_Group.SetDataAtFirst();
        // Runs after the list is refilled, so the fan total uses this group's members.
        SetGroupText();
        _setIdolsinOffice.SaveIdolPosition();
        _setIdolsinOffice.Manage_GetArray();

    }
}
