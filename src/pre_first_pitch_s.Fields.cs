/*
 * Declares pre_first_pitch_s's fields. randomY is an int while randomX is a float, so only randomX
 * holds fractions.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class pre_first_pitch_s : MonoBehaviour
{
    int fan_N;
    float randomX;
    int randomY;
    int NumofIdols;
    public Animator motion_load;
    int member_N;
    public GameObject ball;
    int IdolNumbers;
}
