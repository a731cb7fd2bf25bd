/*
 * Declares schedule_controll's state in two parts. Public static fields hold the HP arrays, the
 * number list, the buffs and the week and schedule counters, which every instance and other
 * classes share. Per-instance fields hold the Inspector references to thumbnails, panels, buttons
 * and icons, along with private working strings, arrays and counters.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields schedule_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class schedule_controll : MonoBehaviour
{
    public static float AllMemberHP;
    string BasicHairID;
    public static string GroupRank_str;
    /// <summary>
    /// IDolNumberslist and the static Idol_HP and Idol_HPMax arrays have no initializer, so they
    /// are null until created.
    /// </summary>
    public static List<string> IDolNumberslist;
    public List<long> IDolfan_list;
    long IdolFans;
    string[] IdolFans_;
    string IdolFans_str;
    string[] IdolNumbers;
    string[] IdolRanking;
    public static float[] Idol_HP;
    public static float[] Idol_HPMax;
    int Idol_N;
    public GameObject[] Idol_Thumnail;
    public Image[] Idol_Thumnail_bar;
    public Image[] Idol_Thumnail_img;
    float Idolpassion;
    string NewHairID;
    int NumofIdols;
    int Sche_Made_;
    public GameObject auto_icon;
    public GameObject btn_group;
    public GameObject btn_solo;
    public GameObject[] buff_icon;
    /// <summary>
    /// These two are the only fields here with an initializer, so each instance starts with two
    /// four-element int arrays filled with zeros.
    /// </summary>
    int[] choice_N_Idol_N_int = new int[4];
    int[] choice_N_int = new int[4];
    public static float fan_buff;
    public static int i_solo;
    public GameObject member_list;
    public static int now_sche_int;
    string[] numbers_;
    public GameObject[] panel_controll;
    public GameObject panel_group;
    public GameObject panel_solo;
    public static int paper_destory_int;
    public static float sche_average_passion;
    public static int sche_profit_use;
    public GameObject skip_btn;
    public static GameObject skip_btn_static;
    public static float speed_buff_f;
    public static long test_tatal_rank;
    public static float total_fan_buff;
    public GameObject trophy_iocn;
    public static int what_week_int;
}
