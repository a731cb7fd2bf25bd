/*
 * Declares WApp's fields; only profit_N_wapp is static, so every WApp instance shares it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class WApp : MonoBehaviour
{
    int EXP_lv;
    public GameObject btn;
    public static int profit_N_wapp;
    public Text profit_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
}
