/*
 * Declares album_completion_controll's fields: inspector-set text, image and star slots, an
 * Event_controller reference and private int scores. The two journal fields are static, so all
 * instances and other classes share one value.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class album_completion_controll : MonoBehaviour
{
    /// <summary>
    /// These private ints start at 0 in each new instance, unlike the static journal fields.
    /// </summary>
    int Vocal_p;
    int Point_rate;
    public Image Rank_plus_img;
    public static long journal_long;
    public Image Rank_img;
    public Text[] ability_Sco_T;
    public Text album_comple_text;
    public Text topic_text;
    public Text topic_select_text;
    string GroupName;
    public Text album_Num_text;
    public Text concept_text;
    public Text concept_select_text;
    public Text critic_Text;
    public Text journal_text;
    public Text netizen_text;
    public Text fan_text;
    public Text critic_C_Text;
    public Text journal_C_text;
    public Text netizen_C_text;
    public Text fan_C_text;
    int _concetp_int;
    int _sub_concetp_int;
    int _concept_all_plus_2;
    int _concept_all_plus;
    public GameObject[] img_star;
    public static string journal_string;
    string History_st;
    public Event_controller _Event_controller;
    int Dance_p;
    int Lyric_p;
    int Comp_p;
    int Cool_p;
    int Cute_p;
    int Pretty_p;
    int Sexy_p;
    public Text[] ability_T;
}
