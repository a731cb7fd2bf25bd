using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_bever_CF's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_bever_CF : MonoBehaviour
{
    int IdolNumbers;
    int NumofIdols;
    float fan_N;
    public GameObject[] jogong;
    int member_N;
    float randomX;
    float randomY;
}
