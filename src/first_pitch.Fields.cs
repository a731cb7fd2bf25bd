using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields first_pitch's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class first_pitch : MonoBehaviour
{
    int EXP_lv;
    public GameObject btn;
    public Text choice_text;
    public Text get_text;
    int profit_N_first_pitch;
    public Text profit_text;
    public Text title_text;
}
