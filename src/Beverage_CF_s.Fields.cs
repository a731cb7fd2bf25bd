/*
 * Declares Beverage_CF_s's state: public text, image and button references filled in from the
 * scene, and private counters and hair ids set by its own code.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class Beverage_CF_s : MonoBehaviour
{
    int ScheMade;
    int SoloIdol_N;
    int i;
    string HairID;
    string BasicHairID;
    string NewHairID;
    public Image Idol_head;
    public GameObject btn;
    int profit_N_Beverage_CF_s;
    public Text profit_text;
    float fan_result;
    public Text fan_T_text;
    public Text title_text;
    public Text get_text;
    public Text choice_text;
    public Text fan_text;
}
