using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Ah_CheeringMember's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Ah_CheeringMember : MonoBehaviour
{
    string[] Name_N;
    string HairID;
    string BasicHairID;
    string NewHairID;
    string SpHairID;
    string SpCloID;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Image SpHair;
    public Image SpClo;
}
