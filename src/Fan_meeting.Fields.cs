using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Fan_meeting's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Fan_meeting : MonoBehaviour
{
    public GameObject btn;
    int profit_N_Fan_meeting;
    int EXP_lv;
    public Text profit_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
}
