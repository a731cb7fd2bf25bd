using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Play_gift_Idol's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Play_gift_Idol : MonoBehaviour
{
    string BasicCloID;
    string BasicHairID;
    public static int BathroomUsingMember;
    public Image Clo;
    float FriendPoint;
    public Image Head;
    public GameObject HeadBath;
    int IDOL_N;
    string[] IDOL_Number;
    public Image Leg1;
    public Image Leg2;
    string NewCloID;
    string NewHairID;
    public static string SecondIdolStageName;
    public static int SelectedRoomN;
    public Image SpClo;
    public Image SpHair;
    public GameObject Tissue;
}
