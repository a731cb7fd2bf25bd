using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields AkYukDae_confirm's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class AkYukDae_confirm : MonoBehaviour
{
    public static int Notice_N;
    AhYukDae_Select _AhYukDae_Select;
    public Text ok_text;
    public Text Title_t;
    public Text talk_text;
    public Text Content_t;
    string SportsName;
}
