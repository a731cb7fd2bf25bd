using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields notice_text's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class notice_text : MonoBehaviour
{
    public Text[] btn_text;
    public GameObject[] event_obj;
    public Text[] event_talk;
    public Text[] extra_text;
    public Text hait_clo_text;
    public Text notice_text2;
    public Text reopen_text;
    public Text text_col;
    public Text text_hat;
}
