using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields setting_text's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class setting_text : MonoBehaviour
{
    public Text achiver_text;
    public Text bugreport_text;
    public Text cafe_text;
    public Text cloudload_text;
    public Text cloudsave_text;
    public Text facebook_text;
    public Text language_text;
    public Text language_text2;
    public Text notice_text;            // read as notice_text.text in setting_text.cs (a Text field, not the notice_text class)
    public Text ranking_text;
    public Text setting_text1;
    public Text soundoff_text;
    public Text soundon_text;
    public Text twitter_text;
    public Text coupon_text;
}
