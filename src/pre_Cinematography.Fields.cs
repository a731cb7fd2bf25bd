using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_Cinematography's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_Cinematography : MonoBehaviour
{
    int NumofIdols;
    int member_N;
    int IdolNumbers;
    public GameObject[] jogong;
    int fan_N;
    float randomX;
    float randomY;
}
