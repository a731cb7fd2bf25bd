using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields producedone_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class producedone_controll : MonoBehaviour
{
    public GameObject Idol_Parent;
    public GameObject Idol_Parent_2;
    public GameObject Idol_obj;
    public GameObject Idol_obj_r;
    int InstantNum;
    int Position_x;
    int Position_y;
    string[] proIdol_Numbers;
}
