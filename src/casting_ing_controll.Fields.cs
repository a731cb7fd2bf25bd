using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields casting_ing_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class casting_ing_controll : MonoBehaviour
{
    public static int audition_1;
    public static int audition_2;
    int Timer_i;
    public Text audition_text;
    public Text casting_ing_text;
    public Text casting_text;
    public Transform trainee_head;
    public static bool street_N;
    public Transform trainee_head_1;
    public GameObject[] casting_prefab;
}
