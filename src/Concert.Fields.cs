/*
 * Holds a concert screen's state. The static long points and the static ConcertMember list are
 * shared by every Concert instance and reached through the class, and the list stays null until
 * code assigns it. The NowAB and NewAB pairs, the per-skill string arrays and the idol-card
 * prefabs belong to each instance.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Concert's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Concert : MonoBehaviour
{
    string AB_Rank;
    public static long Act_p;
    public Image AllSelectBtn;
    public Sprite[] Check_sp;
    public static List<string> ConcertMember;
    public static long Dance_p;
    public static long Fan_p;
    public Text Fan_t;
    public GameObject Idol;
    string Idol_Numbers;
    public GameObject Idol_parent;
    public GameObject Idol_r;
    int NewAB_act;
    int NewAB_dance;
    int NewAB_vera;
    int NewAB_vocal;
    int NowAB_act;
    int NowAB_dance;
    int NowAB_vera;
    int NowAB_vocal;
    int Num;
    int NumofIdols;
    public static long Vera_p;
    public static long Vocal_p;
    public concert_controll _concert_controll;
    int a;
    string[] act;
    string[] dance;
    string[] fan;
    public GameObject pro_arrow;
    public GameObject pro_arrow_r;
    string[] sing;
    long spec;
    public Text spec_t;
    string[] vera;
}
