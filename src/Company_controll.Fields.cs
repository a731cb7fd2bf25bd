using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Company_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Company_controll : MonoBehaviour
{
    public static float Company_Exp;
    public static int Company_Lv;
    public GameObject btn_interior;
    public GameObject icon_interior;
    office_controll _office_controll;
    string NowGroupName;
    public Text GroupName_t;
    public Text Level_t;
    public Text Exp_t;
    public Image Exp_bar;
}
