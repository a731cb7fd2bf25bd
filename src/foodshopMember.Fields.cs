using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields foodshopMember's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class foodshopMember : MonoBehaviour
{
    public Image BackImg;
    string BasicCloID;
    string BasicHairID;
    public Image Check;
    public Sprite[] Check_sp;
    public Image Clo;
    long Fan_rate;
    public static string FoodSelectedIdol_N;
    public Image Head;
    public Image Leg1;
    public Image Leg2;
    public Text Name;
    string[] Name_N;
    string NewCloID;
    string NewHairID;
    public GameObject RedLine;
    public static bool Selected;
    public Image SpClo;
    public Image SpHair;
    char sp = '/';
}
