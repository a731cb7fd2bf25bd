using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Festival_L's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Festival_L : MonoBehaviour
{
    public GameObject btn;
    int profit_N_Festival_L;
    public int EXP_lv;   // never assigned by the code: the inspector value (unknown) counts
    public Text profit_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
}
