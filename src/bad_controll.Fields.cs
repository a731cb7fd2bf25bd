using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields bad_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class bad_controll : MonoBehaviour
{
    int bad_check;
    public GameObject click_text;
    public static int fan_N;
    public static int random_minus_fan;
}
