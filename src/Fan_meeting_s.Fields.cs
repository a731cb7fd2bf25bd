using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Fan_meeting_s's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Fan_meeting_s : MonoBehaviour
{
    int SoloIdol_N;
    int i;
    int ScheMade;
    string HairID;
    string BasicHairID;
    string NewHairID;
    public Image Idol_head;
    public GameObject btn;
    int profit_N_Fan_meeting_s;
    float fan_result;
    public Text profit_text;
    public Text fan_T_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
    public Text fan_text;
}
