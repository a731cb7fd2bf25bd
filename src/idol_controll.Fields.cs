using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields idol_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class idol_controll : MonoBehaviour
{
    public Image SpClo;
    string GroupGender;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Image SpHair;
    string con;
    public GameObject talk_box;
    public Animator idol_motion;
    public GameObject tears;
    string LightStick_ID;
    public GameObject stick;
    char sp = '/';
    string[] Idol_Number;
    public Text talk_text;
    int Idol_N;
    public GameObject TTTrophy;
    string BasicHairID;
    string BasicCloID;
    public GameObject item;
    string NewHairID;
    string NewCloID;
    public GameObject item2;
    public Image Head;
}
