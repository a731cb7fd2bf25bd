using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_audio_star's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_audio_star : MonoBehaviour
{
    int IdolNumbers;
    int member_N;
    int NumofIdols;
    int fan_N;
    float randomX;
    float randomY;
    public GameObject[] jogong;
    public GameObject[] dummy_idol;
}
