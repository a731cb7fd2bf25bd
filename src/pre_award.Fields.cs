/*
 * Declares pre_award's state. It holds Inspector-assigned GameObjects and a Text, static strings
 * shared across instances, and private counters, offsets and strings that start at their defaults.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_award's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_award : MonoBehaviour
{
    public GameObject dummy_MC_W;
    int IdolNumbers;
    int member_N;
    string gender;
    public GameObject dummy_MC_M;
    public GameObject curtain;
    public GameObject curtain_open;
    public GameObject curtain_close;
    /// <summary>
    /// A serialized array whose length and elements come from the Inspector.
    /// </summary>
    public GameObject[] camera_man;
    int NumofIdols;
    /// <summary>
    /// randomX and randomY are both floats, so they can hold fractional offsets.
    /// </summary>
    float randomX;
    float randomY;
    int fan_N;
    public GameObject light;
    public GameObject ending_effect;
    public GameObject TTrophy;
    public GameObject ven_img;
    /// <summary>
    /// Static strings start as null and keep their value across instances, so one instance can read
    /// what another wrote.
    /// </summary>
    public static string PrizeIconName;
    string con_string;
    public GameObject panel_0;
    public GameObject panel_1;
    public GameObject MC2_face;
    public GameObject MC2_clo;
    public GameObject MC2_leg_1;
    public GameObject MC2_leg_2;
    public static string mcf_3;
    /// <summary>
    /// Private strings like these start as null because Unity does not serialize them.
    /// </summary>
    string TalkingIdol_Number;
    string nname;
    public GameObject idol_folder_set;
    public GameObject mc_talk;
    public Text mc_talk_text;
    public GameObject MC_face_M;
    public static string mcf_1;
    public GameObject MC_face_W;
    public static string mcf_2;
}
