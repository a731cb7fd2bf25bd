using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Drama_shooting_s's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Drama_shooting_s : MonoBehaviour
{
    string BasicHairID;
    string HairID;
    public Image Idol_head;
    string NewHairID;
    int ScheMade;
    int SoloIdol_N;
    public GameObject btn;
    public Text choice_text;
    public Text fan_T_text;
    float fan_result;
    public Text fan_text;
    public Text get_text;
    int i;
    int profit_N_Drama_shooting_s;
    public Text profit_text;
    public Text title_text;
}
