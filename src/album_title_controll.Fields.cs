using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields album_title_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class album_title_controll : MonoBehaviour
{
    public producing_text _producing_text;
    public Text album_title_text;
    public Text okey_text;
    public Text plz_enter_text;
    public Text title2_text;
    public static int title_N;
    public static string title_string;
    public Text title_text;
}
