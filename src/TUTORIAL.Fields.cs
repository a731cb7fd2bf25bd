/*
 * Holds the tutorial's panels, texts and buttons. Tuto_Step_N is static, so the current step is a
 * single value shared program-wide. TutorialArrow and TutorialArrow_r are static references that
 * any script can reach.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields TUTORIAL's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class TUTORIAL : MonoBehaviour
{
    public GameObject Blank;
    public Text CompanyName_t;
    public Text Entertext_t;
    public GameObject Gray_panel;
    string GroupGender;
    public Text Info_t;
    string NewGroupName;
    int NewGroup_N;
    public GameObject NextBtn_Img;
    int RandomGender;
    public GameObject SNSList;
    bool SNSListCheck;
    public GameObject ScheduleInfo;
    /// <summary>
    /// ScheduleInfo_ and ScheduleInfo_t are separate inspector arrays, and nothing here keeps their
    /// lengths equal.
    /// </summary>
    public GameObject[] ScheduleInfo_;
    public Text[] ScheduleInfo_t;
    public GameObject TUTO_MakeCompanyName;
    public GameObject TUTO_OBJ;
    public GameObject TextBtn;
    public Text TextField_t;
    public Text Title_t;
    public static int Tuto_Step_N;
    public static GameObject TutorialArrow;
    public static GameObject TutorialArrow_r;
    public GameObject moreArrow;
    public GameObject moreArrow_r;
}
