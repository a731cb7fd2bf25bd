using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_w_app's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_w_app : MonoBehaviour
{
    int IdolNumbers;
    int NumofIdols;
    int fan_N;
    public GameObject img_food;
    int member_N;
    float randomX;
    float randomY;
}
