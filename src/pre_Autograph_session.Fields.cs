using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_Autograph_session's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_Autograph_session : MonoBehaviour
{
    int IdolNumbers;
    int NumofIdols;
    int fan_N;
    int fan_N_up;
    public static int gift_sco;
    int member_N;
    float randomX;
    float randomY;
}
