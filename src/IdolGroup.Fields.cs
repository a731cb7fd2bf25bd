using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields IdolGroup and its readers use: the current group (saved as "NowGroup_N"), the flags
/// that a group change stops each running training, the card's group data (name "IdolGroup/0",
/// split on '/'), the fan figures behind its rank, its three top members and their thumbnails,
/// and the manage screen's parts it refreshes.
/// </summary>
public partial class IdolGroup : MonoBehaviour
{
    public static int NowGroup_N;
    public static bool ChangedNowGroup;
    public static bool ForceQuit_Prac, ForceQuit_Reco, ForceQuit_Vera, ForceQuit_Act, ForceQuit_Lyric, ForceQuit_Comp;

    char sp = '/';

    int NumofIdols;
    int NumofTitle;
    string GroupTitle_N;
    string Idol_Numbers;
    long Fan_rate;
    long fanRate;
    List<long> fanRate_list = new List<long>();
    int NumofIdolMax;
    long[] MaxFanRate;
    string[] Top3MemberN;
    string Number_0, Number_1, Number_2;

    manage_Group _manage_Group;
    manage_company _manage_company;
    manage_controll _manage_controll;
    manage_Trainee _manage_trainee;
    setIdolsinOffice _setIdolsinOffice;

    public Image BackImg;
    public Text IdolGroupName_t;
    public Text IdolTitle_t;
    public GroupThumnailImg _GroupThumnailImg_0, _GroupThumnailImg_1, _GroupThumnailImg_2;
}
