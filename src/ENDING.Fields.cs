/*
 * Holds the ending screen's state: the group's name, rank and fan totals, counts of idols and
 * titles, and Text and GameObject fields for the ending, disband and gem panels. Every field is
 * per instance. AllFan and AllFanAverage are long, so fan sums past int's range fit.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields ENDING's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class ENDING : MonoBehaviour
{
    string get_BackTraineeNum;
    long AllFanAverage;
    string GroupRank;
    int Rank_i;
    public Text recontract_text;
    public Text disband_text;
    public Text MainTitle_t;
    public Text AnimmanagerTalk_t;
    public Text AnimmanagerTalk_t2;
    public Text ManagerTalk_t;
    public Text EndingobjTitle_t;
    public Text GetGem_objTitle_t;
    public Text Disband_title_t;
    public Text DisbandBtn_No_t;
    public Text DisbandBtn_Yes_t;
    public Text Content_t;
    string groupName;
    public Text Disband_t;
    public GameObject EndingTitle_obj;
    public Text EndingTitle_t;
    int GetAlone;
    public Text GetGem_btn_t;
    public GameObject GetGem_obj;
    public Text Alone_t;
    public Text Alone_content_t;
    public GameObject Disband_obj;
    int NumofIdols;
    int NumofTitle;
    public GameObject Open_EventBtn;
    public GameObject DisbandOrNotBtn_obj;
    public GameObject Finish_btn;
    /// <summary>
    /// Private, so Unity does not serialize it and it stays null until code assigns it.
    /// </summary>
    setIdolsinOffice _setIdolsinOffice;
    long AllFan;
}
