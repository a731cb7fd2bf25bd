using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Autograph_session's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Autograph_session : MonoBehaviour
{
    int EXP_lv;
    public GameObject btn;
    public Text choice_text;
    public Text get_text;
    public static int profit_N_Autofragh_seccion;
    public Text profit_text;
    public Text title_text;
}
