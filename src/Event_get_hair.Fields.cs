using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Event_get_hair's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Event_get_hair : MonoBehaviour
{
    public Text time_text;
    int event_time;
    int fill_int;
    public Text popup_text;
    public GameObject panel;
    public GameObject btn_get;
    public GameObject evnet_popup;
    public GameObject btn_open;
    public GameObject btn_cloes;
    int time_first_check;
    public Text text_1;
    public Text text_2;
    int popup_int;
    public Image fill_time;
}
