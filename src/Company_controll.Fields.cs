using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields Company_controll and its readers use: the company's level and experience (saved as
/// "Company_Lv" and "Company_Exp"), the current group's name, and the top bar's objects.
/// </summary>
public partial class Company_controll : MonoBehaviour
{
    public static int Company_Lv;
    public static float Company_Exp;

    string NowGroupName;
    office_controll _office_controll;

    public Text Level_t;
    public Text Exp_t;
    public Text GroupName_t;
    public Image Exp_bar;
    public GameObject btn_interior;
    public GameObject icon_interior;
}
