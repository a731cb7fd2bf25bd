using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Tutorial_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Tutorial_controll : MonoBehaviour
{
    public static int Tutorial_N;
    bool Story_b;
    public GameObject Money_penel;
}
