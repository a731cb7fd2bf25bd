using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Knowing_sis_s's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Knowing_sis_s : MonoBehaviour
{
    int i;
    int SoloIdol_N;
    int ScheMade;
    string HairID;
    string BasicHairID;
    string NewHairID;
    public Image Idol_head;
    public GameObject btn;
    int profit_N_Knowing_sis_s;
    public Text profit_text;
    float fan_result;
    public Text fan_T_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
    public Text fan_text;
}
