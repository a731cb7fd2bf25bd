using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Beverage_CF's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Beverage_CF : MonoBehaviour
{
    int EXP_lv;
    public GameObject btn;
    public Text choice_text;
    public Text get_text;
    public Text title_text;
}
