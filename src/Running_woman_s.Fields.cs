using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Running_woman_s's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Running_woman_s : MonoBehaviour
{
    int ScheMade;
    int SoloIdol_N;
    int i;
    string HairID;
    string BasicHairID;
    string NewHairID;
    int profit_N_Running_woman_s;
    float fan_result;
}
