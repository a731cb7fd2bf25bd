using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields FcountDwon_s's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class FcountDwon_s : MonoBehaviour
{
    int i;
    int SoloIdol_N;
    int ScheMade;
    string HairID;
    string BasicHairID;
    string NewHairID;
    public Image Idol_head;
    public GameObject btn;
    float fan_result;
    int profit_N_FcountDwon_s;
    public Text profit_text;
    public Text fan_T_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
    public Text fan_text;
}
