using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields GroupThumnailImg's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class GroupThumnailImg : MonoBehaviour
{
    public static string Member_Numbers;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image head;
    public Image Clo;
    public Image Leg_1;
    public Image Leg_2;
    public Image SpHair;
    public Image SpClo;
    public static int IdolGroup_N;
}
