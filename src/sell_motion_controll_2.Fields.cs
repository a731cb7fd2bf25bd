using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields sell_motion_controll_2's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class sell_motion_controll_2 : MonoBehaviour
{
    public static bool motion_set;
    public static int sell_motion_int;
    public GameObject head_img;
    string gender;
    public GameObject clo_img;
    public GameObject leg_1_img;
    public GameObject leg_2_img;
}
