/*
 * Declares pre_F_countdown's private counters and random offsets, all starting at 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class pre_F_countdown : MonoBehaviour
{
    int IdolNumbers;
    int member_N;
    int NumofIdols;
    float randomX;
    float randomY;
    int fan_N;
}
