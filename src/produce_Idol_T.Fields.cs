/*
 * Declares the state of produce_Idol_T: static fields shared by every instance and readable from
 * other classes, namely a bool flag and an int number for each of vocal, dance, lyric and comp,
 * plus static Tutorial flags; public sprite, image, text and object references set in the
 * Inspector; and private ID strings and budget and plus integers.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields produce_Idol_T's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class produce_Idol_T : MonoBehaviour
{
    /// <summary>
    /// Unity does not serialize static fields, so these flags and numbers are never set from the
    /// Inspector and start as false and 0 on each run.
    /// </summary>
    public static int SelectedIdolTeacher_dance_N;
    public static bool Idol_dance_T_Select;
    public static bool Idol_lyric_T_Select;
    public static int SelectedIdolTeacher_lyric_N;
    public static bool Idol_comp_T_Select;
    public static int SelectedIdolTeacher_comp_N;
    public static bool Idol_vocal_T_Select;
    public static int SelectedIdolTeacher_vocal_N;
    public Sprite[] check_sp;
    public Image ChckBox;
    string BasicHairID;
    string HairID;
    public Image head;
    string NewHairID;
    public GameObject RedLine;
    string BasicCloID;
    string CloID;
    public Image clo;
    public Image leg1;
    public Image leg2;
    string NewCloID;
    string SpHairID;
    public Image SpHair;
    string SpCloID;
    string[] Name_N;
    public Image SpClo;
    int Major_N_pv;
    int Budget_Idol_vocal_T;
    int Plus_Idol_vocal_T;
    int Budget_Idol_dance_T;
    int Plus_Idol_dance_T;
    int Budget_Idol_lyric_T;
    int Plus_Idol_lyric_T;
    int Budget_Idol_comp_T;
    int Plus_Idol_comp_T;
    public Sprite[] Major_sp;
    public Image Major_Icon;
    static bool Tutorial_vocal;
    static bool Tutorial_dance;
    static bool Tutorial_lyric;
    static bool Tutorial_comp;
    public Text Budget_t;
    public Text Point_t;
}
