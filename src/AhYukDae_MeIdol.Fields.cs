using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields AhYukDae_MeIdol's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class AhYukDae_MeIdol : MonoBehaviour
{
    public static string HairID;
    public static bool Idol_Running;
    public static bool SsireumPush_b;
    AhYukDae _AhYukDae;
    Ah_Enemy_Idol _Ah_Enemy_Idol;
    bool IsJumped;
    Rigidbody rigidbody;
    public GameObject arm1;
    string BasicHairID;
    public Image Head;
    string NewHairID;
    public Image Clo;
    string SpHairID;
    public Image SpHair;
    string SpCloID;
    public Image SpClo;
    float CheckFalse_run;
    public Image Leg1;
    public Image Leg2;
}
