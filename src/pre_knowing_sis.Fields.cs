using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_knowing_sis's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_knowing_sis : MonoBehaviour
{
    int IdolNumbers;
    int NumofIdols;
    public GameObject[] dummy_idol;
    int fan_N;
    public GameObject[] jogong;
    int member_N;
    float randomX;
    float randomY;
}
