using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields love_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class love_controll : MonoBehaviour
{
    public static int love_check;
    public static int emotion_int;
    public static int click_income_money;
    public GameObject click_text;
}
