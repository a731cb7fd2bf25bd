using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields RoomMate_member's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class RoomMate_member : MonoBehaviour
{
    public Image Check;
    public Sprite[] Check_sp;
    public Image Clo;
    public Image Head;
    public Image Leg1;
    public Image Leg2;
    public Text Name_t;
    public GameObject RedLine;
    public GameObject RoomLabel;
    public static int SelectedTimes;
    public Image SpClo;
    public Image SpHair;
    string[] name_N;
}
