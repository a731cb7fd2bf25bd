using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields visible_radio_s's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class visible_radio_s : MonoBehaviour
{
    int ScheMade;
    int SoloIdol_N;
    int i;
    string HairID;
    string BasicHairID;
    string NewHairID;
    public Image Idol_head;
    public GameObject btn;
    float fan_result;
    int profit_N_visible_radio_s;
    public Text profit_text;
    public Text fan_T_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
    public Text fan_text;
}
