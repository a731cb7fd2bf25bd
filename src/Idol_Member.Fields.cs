/*
 * Holds one group member card's fan rate, name parts, hair and outfit IDs, and the images that
 * draw the idol.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class Idol_Member : MonoBehaviour
{
    long Fan_rate;
    public Image BackImg;
    manage_Group manage_outside;
    char[] sp = { '/' };
    string[] name_N;
    public GameObject RedLine;
    int Idol_Numbers_pv_i;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Image SpHair;
    public Image SpClo;
    /// <summary>
    /// Static, so every Idol_Member card reads and writes the same value. The private
    /// Idol_Numbers_pv and Idol_Numbers_pv_i belong to each card.
    /// </summary>
    public static int Idol_N_i;
    string Idol_Numbers_pv;
    public static string Idol_Numbers;
    public Text Name;
}
