using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields idol_controll_2's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class idol_controll_2 : MonoBehaviour
{
    public Image SpClo;
    public Animator idol_motion;
    char sp = '/';
    string[] Idol_Number;
    int Idol_N;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Image SpHair;
}
