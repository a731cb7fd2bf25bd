using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_radio's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_radio : MonoBehaviour
{
    int member_N;
    int IdolNumbers;
    int NumofIdols;
    int fan_N;
    float randomX;
    int randomY;
}
