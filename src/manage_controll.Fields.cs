/*
 * Declares manage_controll's state. It holds static flags and an index shared across instances,
 * Inspector-assigned UI objects, and private component references and name strings that Unity does
 * not serialize.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields manage_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class manage_controll : MonoBehaviour
{
    /// <summary>
    /// Static fields start at 0 and false, and they keep their values across instances and scene
    /// loads.
    /// </summary>
    public static int manager_N;
    public static bool NewGroup;
    public static bool GroupOn_b;
    public GameObject group_P;
    public GameObject idol_P;
    public GameObject btn_company;
    public GameObject btn_idol;
    public GameObject btn_trainee;
    public GameObject btn_group;
    public GameObject btn_manager;
    public GameObject company_P;
    public GameObject manager_P;
    /// <summary>
    /// Private and unserialized, so this reference stays null until it is assigned at run time.
    /// </summary>
    setIdolsinOffice _setIdolsinOffice;
    public Text notice_manager_Text;
    /// <summary>
    /// Unity serializes these three arrays separately, so each length comes from the Inspector and
    /// nothing here makes the lengths match.
    /// </summary>
    public GameObject[] check_img;
    public GameObject[] manager_img;
    public GameObject[] manager_select_btn;
    Company_controll _Company_controll;
    manage_Group _manage_Group;
    public GameObject SelectLightStickObj;
    LightStick_controll _LightStick_controll;
    public GameObject hair_m;
    public GameObject clo_m;
    public GameObject leg1_m;
    public GameObject leg2_m;
    public Text iron_t;
    public Text brick_t;
    public Text apple_t;
    public Text real_name_t;
    public Text manager_content_t;
    public GameObject ChangeNameExit_Btn;
    public Text NewText;
    int Manage_Change_N;
    public Text Title_t;
    public Text LittleTitle_t;
    public Text Back_t;
    public GameObject NameChangeWin;
    public GameObject trainee_P;
    /// <summary>
    /// These strings start as null, not as empty strings.
    /// </summary>
    string NewStageName;
    string NewGroupName;
    string NewCompanyName;
    string NewFanClubName;
    string LightStick_ID;
    public Image LightStick_Img;
    public GameObject Lightstick_Exit_Btn;
    public Text LightStick_alone_t;
}
