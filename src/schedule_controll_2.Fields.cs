using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields schedule_controll_2's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class schedule_controll_2 : MonoBehaviour
{
    public static int award_check;
    public static int solo_check;
    public GameObject black_panel;
    public static GameObject black_panel2;   // static: used from a static method; set in Start
    public GameObject main_panel;
    public static GameObject main_panel2;   // static: used from a static method; set in Start
    public GameObject top_panel;
    public static GameObject top_panel2;   // static: used from a static method; set in Start
    public GameObject sub_panel;
    public static GameObject sub_panel2;   // static: used from a static method; set in Start
}
