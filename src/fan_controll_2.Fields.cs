using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields fan_controll_2's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class fan_controll_2 : MonoBehaviour
{
    string gender;
    public Animator fan_motion;
    public GameObject head_img;
    public GameObject clo_img;
    public GameObject leg_1_img;
    public GameObject leg_2_img;
}
