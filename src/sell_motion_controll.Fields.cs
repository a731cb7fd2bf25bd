using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields sell_motion_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class sell_motion_controll : MonoBehaviour
{
    public GameObject fire;
    public Text sell_num;
    string gender;
    public GameObject head_img;
    public GameObject clo_img;
    public GameObject leg_1_img;
    public GameObject leg_2_img;
}
