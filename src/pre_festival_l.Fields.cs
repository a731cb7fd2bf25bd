using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_festival_l's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_festival_l : MonoBehaviour
{
    int IdolNumbers;
    int NumofIdols;
    int fan_N;
    int member_N;
    float randomX;
    float randomY;
}
