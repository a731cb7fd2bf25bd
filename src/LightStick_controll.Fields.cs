using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields LightStick_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class LightStick_controll : MonoBehaviour
{
    // The ticks that OKbtn reads are the slot checks that BtnReset sets (the same images).
    Image[] CheckBox => check;
    bool Checked;
    public Text Lightstick_t;
    string ResultStick_ID;
    public Image[] Slots;
    int StickColor;
    public manage_controll _manage_controll;
    public Image[] check;
    public Sprite[] check_sp;
    public GameObject[] red_line;
    public Text selec_stick_text;
    int selected_N;
}
