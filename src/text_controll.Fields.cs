using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields text_controll and its readers use: the currency sign set by G_text_controll, the
/// flag that the text table is loaded, the main screen's labels that change_lang fills, and the
/// two further tables the town map and the audition screens read (Awake loads the audition names).
/// </summary>
public partial class text_controll : MonoBehaviour
{
    public static string G_text;
    public static bool CallText;

    public static List<Dictionary<string, object>> data_downtown = new List<Dictionary<string, object>>();
    public static List<Dictionary<string, object>> data_produname = new List<Dictionary<string, object>>();

    public Text invest_text;
    public Text level_text;
    public Text manage_text;
    public Text casting_text;
    public Text quest_text;
    public Text producing_text;
    public Text schedule_text;
    public Text concert_text;
    public Text shop_text;
    public Text event_text;
    public Text inven_text;
    public Text HP_FULL_text;
}
