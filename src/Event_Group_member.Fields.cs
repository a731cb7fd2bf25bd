using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Event_Group_member's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Event_Group_member : MonoBehaviour
{
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Image SpHair;
    public Image SpClo;
}
