/*
 * Declares produ_result_controll's state. It holds static album and award values shared across
 * instances, private longs, floats and strings that start at their defaults, and many
 * Inspector-assigned Text slots plus a GameObject array.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields produ_result_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class produ_result_controll : MonoBehaviour
{
    /// <summary>
    /// Static strings start as null and the static ints start at 0.
    /// </summary>
    public static string AlbumTitle;
    public static string Before_sub;
    public static int Before_topic;
    public Text album_sales_result_text;
    public Text income_long_text;
    public Text income_text;
    long long_1;
    long long_2;
    /// <summary>
    /// These three are floats, while the profit and total fields are longs, so mixing them in one
    /// expression needs a conversion.
    /// </summary>
    float new_all_MS;
    float new_all_RS;
    float new_all_YV;
    long new_all_profit;
    /// <summary>
    /// A serialized array whose length and elements come from the Inspector.
    /// </summary>
    public GameObject[] new_record;
    public Text prodution_cost_long_text;
    public Text prodution_cost_text;
    public static int rank_award_int;
    long real_totla_profit;
    string real_totla_profit_string;
    public Text settlement_cost_long_text;
    public Text settlement_cost_text;
    string string_1;
    string string_2;
    public Text total_MS_long_text;
    public Text total_MS_text;
    public Text total_RS_long_text;
    public Text total_RS_text;
    public Text total_YV_long_text;
    public Text total_YV_text;
    public Text total_profit_cost;
    public Text total_profit_long_text;
}
