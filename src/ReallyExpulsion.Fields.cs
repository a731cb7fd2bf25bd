/*
 * Holds ReallyExpulsion's state. It has two sets of idol parts: Head, Clo, Leg1 and Leg2 with
 * their hair and clothes IDs, and an underscore-suffixed set that adds SpHair_ and SpClo_. It also
 * holds the trophy-delete prompt, talk texts and static selections that other scripts can set
 * before the screen runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields ReallyExpulsion's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class ReallyExpulsion : MonoBehaviour
{
    public Animator _motion;
    public Text Main_t;
    public Text Title_t;
    public static int Expulsion_N;
    string AbilityIdolName;
    /// <summary>
    /// Selected_Idol_Number and Selected_Idol_Number_2 are static, so a value written by any script
    /// stays until something overwrites it.
    /// </summary>
    public static string Selected_Idol_Number_2;
    public GameObject Manage_Scripts;
    public GameObject TraineeWindow;
    public static GameObject TrophyDeleteObj;
    int TrophyDeleteAsk_i;
    public Text iodl_talk_text;
    public Text iodl_talk_text_2;
    public GameObject TrophyDeleteAsk_obj;
    public static string Selected_Idol_Number;
    string SV_stageName;
    public Text TrophyDeleteAsk_t;
    string Name;
    public GameObject Ability_idol;
    string Group_Name;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    string BasicHairID_;
    string BasicCloID_;
    string NewHairID_;
    string NewCloID_;
    public Image Head_;
    public Image Clo_;
    public Image Leg1_;
    public Image Leg2_;
    string Stage_Name;
    public Image SpHair_;
    public Image SpClo_;
    public Text Cancle_t;
    public Text Ok_t;
    setIdolsinOffice _setIdolsinOffice;
}
