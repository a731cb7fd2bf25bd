using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields love_wapp_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class love_wapp_controll : MonoBehaviour
{
    public Text talk_text;
    int NumofIdols;
    public GameObject icon;
}
