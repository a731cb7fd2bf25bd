using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields gift_pref's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class gift_pref : MonoBehaviour
{
    string Group_Name;
    public GameObject clo_img;
    public Text concept_n_text;
    public Text concept_text;
    public static int fan_plus_gift;
    public Text fan_talk_Text;
    public Text fanclub_name;
    string gender;
    public GameObject gift_image;
    public GameObject hai_imgr;
    public Text use_text;
}
