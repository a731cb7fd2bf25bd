using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields setting_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class setting_controll : MonoBehaviour
{
    public static bool Attend_Setting;
}
