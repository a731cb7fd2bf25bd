/*
 * Declares Audiostar's button, its texts and two private counters that its code keeps.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class Audiostar : MonoBehaviour
{
    public GameObject btn;
    int profit_N_Audiostar;
    int EXP_lv;
    public Text profit_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
}
