using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields trainee_window_text's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class trainee_window_text : MonoBehaviour
{
    public Text Feed_text;
    public Text SelectIdol_Notice_t;
    public Text acting_text;
    public Text age_text;
    public Text com_text;
    public Text dance_text;
    public Text enter_text;
    public Text expulsion_text;
    public Text fan_text;
    public Text gender_text;
    public Text lyr_Text;
    public Text name_text;
    public Text nationailty_text;
    public Text rank_text;
    public Text select;
    public Text select_idol_text;
    public Text trainee_mana_text;
    public Text vocal_text;
}
