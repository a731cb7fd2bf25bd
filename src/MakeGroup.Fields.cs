/*
 * Holds the group-creation screen's buttons, labels and private flags. NewGroup_N, NewGroupName
 * and SelectedGender are static, so other scripts can still read them after this object is
 * destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class MakeGroup : MonoBehaviour
{
    public static int NewGroup_N;
    bool Gender_b;
    public GameObject GirlBtn;
    public GameObject BoyBtn;
    public Text GroupName_t;
    bool GroupName_b;
    public static string NewGroupName;
    manage_company _manage_company;
    manage_Trainee _manage_Trainee;
    public Text greate_G_text;
    public Text group_gender_text;
    public Text group_name_text;
    public Text boy_text;
    public Text girl_text;
    public Text enter_name_text;
    public Text create_text;
    int NumOfSameGender;
    public static string SelectedGender;
}
