using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Money_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Money_controll : MonoBehaviour
{
    string Goolgle_SecuritySystem;
    string IOS_SecuritySystem;
    public static string Quadrillion_s;
    string WINDOW_SecuritySystem;
    public static int alone;
    public static Text alone_P;
    public Text alone_P2;
    public GameObject dont_have_money_obj;
    public Text dont_have_money_text;
    public static string eok_s;
    public static string geong_s;
    public static int idol;
    public static Text idol_P;
    public Text idol_P2;
    public static string jo_s;
    public static long living;
    public static Text living_P;
    public Text living_p2;
    static string living_text;
    public static string man_s;
}
