using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields IdolGroup's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class IdolGroup : MonoBehaviour
{
    public static int NowGroup_N;
    public static bool ChangedNowGroup;
    long Fan_rate;
    public Image BackImg;
    manage_Group _manage_Group;
    manage_Trainee _manage_trainee;
    manage_company _manage_company;
    setIdolsinOffice _setIdolsinOffice;
    manage_controll _manage_controll;
    char sp = '/';   // the cards are named "IdolGroup/" + number (manage_company)
    public static bool ForceQuit_Prac;
    public static bool ForceQuit_Reco;
    public static bool ForceQuit_Vera;
    public static bool ForceQuit_Act;
    public static bool ForceQuit_Lyric;
    public static bool ForceQuit_Comp;
    int NumofIdols;
    string Idol_Numbers;
    long fanRate;
    List<long> fanRate_list = new List<long>();
    public GroupThumnailImg _GroupThumnailImg_0;
    public GroupThumnailImg _GroupThumnailImg_1;
    public GroupThumnailImg _GroupThumnailImg_2;
    int NumofIdolMax;
    long[] MaxFanRate;
    string[] Top3MemberN;
    string Number_0;
    string Number_1;
    string Number_2;
    int NumofTitle;
    public Text IdolTitle_t;
    string GroupTitle_N;
    public Text IdolGroupName_t;
}
