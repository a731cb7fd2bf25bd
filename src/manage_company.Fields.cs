/*
 * Declares the state of the manage_company MonoBehaviour. It holds static fields that every
 * instance shares and other classes read through the type name, and public Text, Image and
 * GameObject references that Unity serializes and fills from the Inspector. It also holds private
 * counters, strings and floats that start at their default values. Static members keep their
 * values across instances and scene loads for as long as the app domain lives, so the last write
 * wins.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields manage_company's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class manage_company : MonoBehaviour
{
    /// <summary>
    /// Static longs with no initializer start at 0 until something assigns them.
    /// </summary>
    public static long AllFan;
    public static long AllFanAverage;
    public Text All_MS_t;
    public Text All_RS_t;
    public Text All_YV_t;
    bool ChangeManageGroup;
    string CompanyHistory_st;
    /// <summary>
    /// Static strings start as null, not as empty strings, until they are assigned.
    /// </summary>
    public static string CompanyName;
    public Text CompanyName_t;
    public static string CompanyOperatingPeriod;
    public Text CompanyOperatingPeriod_t;
    public static string CompanyStartTime;
    public Text CompanyTotalAlbumSales_t;
    public Text CompanyTotalProfit_t;
    float Company_Exp;
    int Company_Lv;
    public Text Contranct_t;
    /// <summary>
    /// A static array with no initializer is null rather than empty, so indexing it or reading its
    /// Length before it is assigned throws.
    /// </summary>
    public static string[] Cuttinghistory_t;
    public Image ExpBar;
    public Text Exp_t;
    public static string FanClubName;
    public Text FanClubName_t;
    public Text GroupFan_t;
    public static string GroupName_0;
    public static string GroupName_1;
    public static string GroupName_2;
    string GroupProfit_text;
    public Text Group_AlbumSale_t;
    public static int Group_N_limit;
    long Group_TotalAlbum;
    long Group_TotalProfit;
    public Text Group_TotalProfit_t;
    public Text HistoryInfo_t;
    public GameObject IdolGroupEmpty;
    public GameObject IdolGroupEmpty_r;
    public GameObject IdolGroupPlus;
    public GameObject IdolGroupPlus_r;
    public GameObject IdolGroup_Parent;
    public GameObject IdolGroup_obj;
    public GameObject IdolGroup_r;
    /// <summary>
    /// Private fields like these are not serialized by Unity, so the Inspector cannot set them;
    /// they start at 0.
    /// </summary>
    int IdolGroup_r_Px;
    int IdolGroup_r_Py;
    public static string[] Idol_Numbers_List;
    public Text Level_t;
    public Text NowGroupName_t;
    public static int NumOfGroups;
    public Text NumofGroup_t;
    public static int Operate_month;
    public static int Operate_year;
    public Image Rank_img;
    public Image Rank_plus_img;
    public Text Remaintime_t;
    public Image Timebar;
    long TotalAlbum;
    long TotalProfit;
    string TotalProfit_text;
    /// <summary>
    /// These three component references are public, so Unity serializes them as Inspector slots.
    /// </summary>
    public manage_Group _manage_Group;
    public manage_Trainee _manage_trainee;
    public setIdolsinOffice _setIdolsinOffice;
    public Text deletehistoryBtnT;
    public GameObject history_scroll;
    public GameObject img;
    public GameObject img_parent;
    public GameObject img_t;
    float img_x;
    float img_y;
    int remainMonth;
    int remainYear;
}
