using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Idol_Title's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Idol_Title : MonoBehaviour
{
    public static int Title_N;   // static: set as Idol_Title.Title_N by manage_Group
    int Title_N_pv;
    public Text Title_text;
}
