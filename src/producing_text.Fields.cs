/*
 * Declares producing_text's public Text labels, some single and some in arrays, which Unity fills
 * from the Inspector, along with one static string and one private string.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields producing_text's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class producing_text : MonoBehaviour
{
    public Text album_concept_text;
    public Text album_genre_text;
    /// <summary>
    /// Because album_title_string is static, one value is shared by all instances and other classes
    /// can read it without a reference; it stays null until assigned.
    /// </summary>
    public static string album_title_string;
    public Text album_title_text;
    public Text budget_text;
    public Text clo_text;
    public Text comP_select_text;
    public Text danceP_select_text;
    public Text discount;
    public Text[] discount_text;
    public Text[] duplicate_text;
    public Text hair_text;
    public Text lyrP_select_text;
    public Text mv_filming;
    public Text[] next_text;
    public Text producing1_text;
    public Text producing_start_text;
    public Text select_album_title_text;
    public Text select_album_topic_text;
    public Text[] select_all_text;
    public Text select_idol_text;
    public Text select_text;
    public Text selectm_text;
    string stopic_string;
    public Text vocalP_select_text;
}
