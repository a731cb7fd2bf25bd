/*
 * Declares concert_member's fields: inspector-set images, sprites and text, private strings and
 * counters, and references to the Concert and concert_controll components.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class concert_member : MonoBehaviour
{
    public Image Check;
    public GameObject RedLine;
    public Image SpHair;
    public Image SpClo;
    int NumofIdols;
    string Fan_rate_str;
    string[] name_N;
    long Fan_rate;
    public Concert _Concert;
    /// <summary>
    /// Holds the single separator '/', as an array, the form string.Split(char[]) takes.
    /// </summary>
    char[] sp = { '/' };
    public Sprite[] Check_sp;
    int plusminus;
    string fan;
    string sing;
    string dance;
    string vera;
    string act;
    public Text Name_t;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public concert_controll _concert_controll;   // needs concert_controll (src/concert_controll.cs, written in worktrees f1/f4)
}
