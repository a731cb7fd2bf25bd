using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_drama_shooting's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_drama_shooting : MonoBehaviour
{
    int NumofIdols;
    int member_N;
    int IdolNumbers;
    public GameObject[] jogong;
    int fan_N;
    float randomX;
    float randomY;
}
