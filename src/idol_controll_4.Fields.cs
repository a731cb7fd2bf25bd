using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields idol_controll_4's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class idol_controll_4 : MonoBehaviour
{
    string BasicHairID;
    public Image Head;
    int Idol_N;
    string[] Idol_Number;
    string NewHairID;
    public Image SpClo;
    public Image SpHair;
    public Animator idol_motion;
    char sp = '/';
}
