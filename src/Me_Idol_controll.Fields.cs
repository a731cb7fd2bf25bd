/*
 * Holds what one idol object needs to be drawn and to walk: hair and clothes IDs in plain, Basic,
 * New and Sp forms, and the Image parts they feed. It also holds its movement state and a
 * reference to the office script.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Me_Idol_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Me_Idol_controll : MonoBehaviour
{
    string BasicCloID;
    string BasicHairID;
    string CloID;
    string HairID;
    public bool IdolMove;
    int Idol_D_N;
    string Idol_Numbers;
    /// <summary>
    /// Me_Idol_Name_N and Me_Idol_Name_N_i are static, so every idol object shares one value. A
    /// write from any idol replaces what all the others read.
    /// </summary>
    public static string Me_Idol_Name_N;
    public static int Me_Idol_Name_N_i;
    public Image Me_clo;
    public Image Me_hair;
    public Image Me_leg1;
    public Image Me_leg2;
    string[] NameSplit;
    string NewCloID;
    string NewHairID;
    bool NowOnCollision;
    int NumofIdols;
    public Image SpClo;
    string SpCloID;
    public Image SpHair;
    string SpHairID;
    bool Stop_b;
    Idol_D _Idol_D;
    public setIdolsinOffice _setIdolsinOffice;
    public GameObject arm1;
    public GameObject arm2;
    bool changeD;
    Vector3 moveDir;
    /// <summary>
    /// This initializer runs when each object is constructed, before Awake. Every other private
    /// field here starts at null, 0 or false.
    /// </summary>
    char sp = '/';
    public GameObject Me_button;
}
