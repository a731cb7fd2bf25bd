using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields produ_notifi_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class produ_notifi_controll : MonoBehaviour
{
    public static int reopen;
    public Text talk2_text;
    public GameObject tears;
    public GameObject btn_selet_agian;
    public GameObject btn_lgnore;
    public GameObject btn_ok;
    public GameObject m_hair;
    public GameObject m_clo;
    public GameObject m_leg1;
    public GameObject m_leg2;
    producing_text _producing_text;
    Producing_controll _Producing_controll;
    public Text talk_text;
    public Text select_again_text;
    public Text ignore_text;
    public Text ok_text;
}
