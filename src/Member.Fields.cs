using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Member's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Member : MonoBehaviour
{
    public Image BackImg;
    long Fan_rate;
    Trainee_select _Trainee_select;
    manage_Trainee _manage_trainee;
    int name_N_i;
    string BasicHairID;
    public Image Head;
    public Sprite[] Check_sp;
    public Image Check;
    string NewHairID;
    string BasicCloID;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public static int Select_limit;
    string NewCloID;
    public Image SpHair;
    public Image SpClo;
    string name_N;
    int NumofIdols;
    int Memeber_N_limit;
    public static string MemberNumber;
    manage_controll _manage_controll;
    public GameObject RedLine;
    public Text Name;
}
