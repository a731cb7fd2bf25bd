using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Pro_Arrow's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Pro_Arrow : MonoBehaviour
{
    public GameObject Anim_obj;
    public static int Arrow_plusminus;
    string[] Name;
}
