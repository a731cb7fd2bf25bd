using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Review's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Review : MonoBehaviour
{
    public Text Btn_t;
    public Text Content_t;
    public Text Manage_t;
    public Text Title_t;
    public static int TodayReview;
}
