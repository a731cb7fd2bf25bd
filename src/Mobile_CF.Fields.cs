using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Mobile_CF's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Mobile_CF : MonoBehaviour
{
    public GameObject btn;
    int profit_N_Mobile_CF;
    int EXP_lv;
    public Text profit_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
}
