/*
 * Declares Ah_Enemy_Idol's state: image and object references set from the scene, a private
 * Rigidbody and per-instance flags and counters, and static scores and a running flag that all
 * instances share.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Ah_Enemy_Idol's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Ah_Enemy_Idol : MonoBehaviour
{
    public static int AllScore;
    int ArcheryPoints;
    public GameObject Arrows;
    public Image Clo;
    string Color;
    /// <summary>
    /// One static hair id and color per stage, kept across scene reloads, apart from each
    /// instance's private Color and randomHairID.
    /// </summary>
    public static string Colorstage_1;
    public static string Colorstage_2;
    public static string Colorstage_3;
    bool DeffrentColor;
    bool DeffrentHair;
    string HairGender;
    public static string HairIDstage_1;
    public static string HairIDstage_2;
    public static string HairIDstage_3;
    public Image Head;
    public static bool Idol_en_Running;
    bool IsJumped;
    public Image Leg1;
    public Image Leg2;
    public GameObject SsireumCol;
    public GameObject Ssireum_satba;
    public GameObject Trun;
    string Type;
    AhYukDae _AhYukDae;
    AhYukDae_MeIdol _AhYukDae_MeIdol;
    public GameObject arm1;
    public GameObject bow;
    int ranHairN;
    string randomHairID;
    Rigidbody rigidbody;
    float waitTime;
}
