/*
 * Declares pre_photo_shoot's counters, the jogong array and random offsets; randomY is an int and
 * randomX a float.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class pre_photo_shoot : MonoBehaviour
{
    int IdolNumbers;
    int member_N;
    int NumofIdols;
    int fan_N;
    public GameObject[] jogong;
    float randomX;
    int randomY;
}
