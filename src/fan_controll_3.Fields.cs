using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields fan_controll_3's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class fan_controll_3 : MonoBehaviour
{
    public GameObject clo_img;
    public Animator fan_motion;
    string gender;
    public GameObject head_img;
    public GameObject leg_1_img;
    public GameObject leg_2_img;
    public GameObject stick;
}
