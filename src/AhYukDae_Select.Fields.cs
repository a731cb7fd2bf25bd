/*
 * Declares AhYukDae_Select's state. The public texts, images, animators and objects are references
 * that a scene or prefab fills in. The private counters and flags are set by the class's own code.
 * The host's "Object.Component.field = Object" lines reach only the public fields, because it
 * finds them with GetField and no binding flags.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields AhYukDae_Select's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class AhYukDae_Select : MonoBehaviour
{
    public GameObject[] Ah_;
    public Animator Archery_anim;
    public Text Bronze;
    /// <summary>
    /// Static: one value for every instance, which other classes read without a reference and which
    /// stays when the scene is loaded again.
    /// </summary>
    public static string Color;
    public Image[] Game_Btn;
    public Animator Hurdle_anim;
    public GameObject Idol_parent;
    public GameObject Information;
    public static string NowSelectIdol;
    int NumofIdols;
    public Animator Race_anim;
    public static string SelecetedIdol_Name;
    public Image[] SelectedIdol_Clo;
    public Image[] SelectedIdol_Hair;
    public Image[] SelectedIdol_Leg1;
    public Image[] SelectedIdol_Leg2;
    public static string SelectedIdol_Numbers;
    public static int Sports_N;
    bool Sports_b;
    public Animator Ssireum_anim;
    public Text archery_text;
    public Text competition_text;
    public GameObject[] deco;
    public Text ex_text;
    public GameObject ex_window;
    public Text field_day;
    public Text gold;
    public Text hurdles_text;
    public Text idol_dield_day_text;
    public Text idol_star_text;
    public GameObject img_archery;
    public Text logo_ex_Text;
    public Text participation;
    public Text race_etc_text;
    public Text race_text;
    public Text sliver;
    public Text ssireum_text;
    public Text talk;
    public Text talk_2;
}
