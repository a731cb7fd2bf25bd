using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields income_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class income_controll : MonoBehaviour
{
    public static long income_long;
    public static Text income_long_text;   // static: written from static methods; set from income_long_text_P in Start
    public Text income_long_text_P;
    public Text fan_p_m_N_text_P;
    public static Text fan_p_m_N_text;   // static: written from static methods; set from fan_p_m_N_text_P in Start
    public Text income_text;
    public Text fan_text;
    public Text hp_of_idol_text;
    public static long in_sche_click_earn;
    public static long in_sche_earn;
}
