using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields visible_radio's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class visible_radio : MonoBehaviour
{
    public GameObject btn;
    int profit_N_visible_radio;
    int EXP_lv;
    public Text profit_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
}
