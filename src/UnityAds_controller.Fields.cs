using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields UnityAds_controller's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class UnityAds_controller : MonoBehaviour
{
    public GameObject Noti;
    public GameObject Noti_r;
    public static int VideoADs_N;
    PlugIn_controller _PlugIn_controller;
    VungleScript _VungleScript;
}
