using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields talk_box_talk_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class talk_box_talk_controll : MonoBehaviour
{
    string BasicHairID;
    string GroupName;
    string HairID;
    public static int MC_N;
    string NewHairID;
    int NumofIdols;
    public static int Prize_N;
    string TalkingIdol_Number;
    string TalkingIdol_Number_2;
    public static float award_int;
    public static int award_select;
    bool differentNumber;
    string gender;
    public static int main_prize_img_int;
    string name_2;
    public static int prize_get_int;
    public Image talk_box_head;
    public Text talk_text;
    public static int trophy_get_int;
    public static int visible_talk_N;
}
