using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Member_AhYukDae's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Member_AhYukDae : MonoBehaviour
{
    public Text Name;
    string Idol_Numbers;
    long Fan_rate;
    public Image BackImg;
    AhYukDae_Select _AhYukDae_Select;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Sprite[] check_sp;
    public Image check;
    public Image SpHair;
    public Image SpClo;
    string[] Name_N;
    public GameObject RedLine;
    string Idol_N;
}
