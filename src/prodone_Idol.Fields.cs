using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields prodone_Idol's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class prodone_Idol : MonoBehaviour
{
    public Image SpClo;
    string[] name_N;
    char sp = '/';                  // the cards are named "IdolMember/<slot>/<idol>" (producedone_controll)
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
