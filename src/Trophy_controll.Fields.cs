using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Trophy_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Trophy_controll : MonoBehaviour
{
    public Text NotYetTrophy;
    public static int NumofTrophy;
    public Text NumofTrophy_t;
    public GameObject Parent;
    public GameObject Trophy_;
    public static string[] Trophy_Array;
    int Trophy_Py;
    public GameObject Trophy_r;
    public GameObject Trophy_scroll;
    public Text trophy_text;
}
