using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields first_pitch_s's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class first_pitch_s : MonoBehaviour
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
    int profit_N_first_pitch_s;
    public Text profit_text;
    public Text title_text;
}
