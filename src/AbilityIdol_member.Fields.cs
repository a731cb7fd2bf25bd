using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields AbilityIdol_member's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class AbilityIdol_member : MonoBehaviour
{
    public Text Name_t;
    string[] Name_N;
    string BasicHairID;
    string HairID;
    public Image Head;
    string NewHairID;
    string BasicCloID;
    string CloID;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    string NewCloID;
    string SpHairID;
    public Image SpHair;
    string SpCloID;
    public Image SpClo;
    long Fan_rate;
    public Image BackImg;
    char sp = '/';   // the objects are named with '/' between their parts
    public Sprite[] Check_sp;
    public Image Check;
    public GameObject RedLine;
}
