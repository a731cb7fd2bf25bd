using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Audiostar_s's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Audiostar_s : MonoBehaviour
{
    int SoloIdol_N;
    int i;
    int ScheMade;
    string HairID;
    string BasicHairID;
    string NewHairID;
    public Image Idol_Head;
    int profit_N_Audiostar_s;
    public GameObject btn;
    public Text profit_text;
    float fan_result;
    public Text fan_T_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
    public Text fan_text;
}
