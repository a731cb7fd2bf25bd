using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_F_countdown_s_MC's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_F_countdown_s_MC : MonoBehaviour
{
    float randomX;
    int randomY;
    int fan_N;
    int member_N;
    int NumofIdols;
    int[] dummy_array = new int[4];
    int Rrandom;
}
