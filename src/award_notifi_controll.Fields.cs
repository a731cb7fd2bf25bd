using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields award_notifi_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class award_notifi_controll : MonoBehaviour
{
    public Text content_text;
    public GameObject dont_go;
    public Text dont_go_text;
    public Text go_Text;
    public GameObject go_btn1;
    public GameObject go_btn2;
    public GameObject go_btn2_5;
    public GameObject go_btn3;
    public GameObject m_hair;
    public GameObject manager;
    public Text manager_text;
}
