/*
 * Declares play_gift's fields. Three static ints are shared by every instance, several private
 * strings and ints start at null or 0, and many public Text slots and two GameObject arrays are
 * assigned in the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields play_gift's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class play_gift : MonoBehaviour
{
    /// <summary>
    /// These static ints start at 0 and keep their values across instances and scene loads.
    /// </summary>
    public static int BothFriend;
    public GameObject[] Feedback;
    /// <summary>
    /// A private array that Unity does not serialize, so it is null until assigned.
    /// </summary>
    string[] IDOL_Number;
    string MyNumber;
    public static int RoomMateType;
    string StageName;
    public static int SupportN;
    public GameObject[] SupportObj;
    int SupportPoint;
    string Type_st;
    public Text content_text;
    /// <summary>
    /// Each of these Text fields is its own Inspector slot and stays null if it is left unassigned.
    /// </summary>
    public Text feedback_0_text1;
    public Text feedback_0_text2;
    public Text feedback_1_text1;
    public Text feedback_1_text2;
    public Text notifi_text;
    int plusPoint;
    public Text sup_co_0_text1;
    public Text sup_co_0_text2;
    public Text sup_co_1_text;
    public Text sup_co_2_text1;
    public Text sup_co_2_text2;
    public Text sup_co_3_text1;
    public Text sup_co_3_text2;
    public Text sup_co_4_text1;
    public Text sup_co_4_text2;
    public Text sup_co_5_text;
    public Text sup_cu_0_text;
    public Text sup_pt_0_text;
    public Text sup_pt_1_text;
    public Text sup_pt_2_text;
    public Text sup_pt_3_text;
    public Text sup_pt_4_text;
    public Text sup_pt_5_text;
    public Text sup_s_0_text;
    public Text sup_s_1_text;
    public Text sup_s_2_text;
    public Text sup_s_3_text;
    public Text sup_s_4_text1;
    public Text sup_s_4_text2;
    public Text sup_s_5_text;
    public Text up_cu_1_text;
    public Text up_cu_2_text;
    public Text up_cu_3_text;
    public Text up_cu_5_text;
}
