using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Pro_Arrow_down's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Pro_Arrow_down : MonoBehaviour
{
    public static int Arrow_plusminus_down;   // static: set as Pro_Arrow_down.Arrow_plusminus_down before the arrow is made
    public GameObject Anim_obj;
}
