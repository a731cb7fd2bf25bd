using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields event_get_gem_2's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class event_get_gem_2 : MonoBehaviour
{
    public Image bar;
    public Text bar_Text;
    public GameObject btn_cloes;
    public GameObject btn_get;
    public GameObject btn_open;
    int click_int;
    public GameObject evnet_popup;
    public GameObject panel;
    int popup_int;
    public Text popup_text;
}
