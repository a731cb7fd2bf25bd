/*
 * Holds one casting window's state: a private whole-number rate for each of eleven traits (Act,
 * Comp, Cool, Cute, Dance, Enter, Fan, Lyric, Pretty, Sexy, Vocal), each shown through its own
 * Text, rank Texts for six of them, and profile Texts. It also holds the GameObjects and Image for
 * the idol's look.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Casting_window's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Casting_window : MonoBehaviour
{
    public Text Act_rank;
    /// <summary>
    /// The rates are long, so values past the range of int still fit.
    /// </summary>
    long Act_rate;
    public Text Act_text;
    public Text Age_t;
    public Image BackImg;
    string BasicCloID;
    string BasicHairID;
    public GameObject Clo;
    public Text Comp_rank;
    long Comp_rate;
    public Text Comp_text;
    long Cool_rate;
    public Text Cool_text;
    long Cute_rate;
    public Text Cute_text;
    public Text Dance_rank;
    long Dance_rate;
    public Text Dance_text;
    public Text Enter_rank;
    long Enter_rate;
    public Text Enter_text;
    long Fan_rate;
    public Text Fan_text;
    public Text Gender_t;
    public GameObject Head;
    public GameObject Leg1;
    public GameObject Leg2;
    public Text Lyric_rank;
    long Lyric_rate;
    public Text Lyric_text;
    public Text Name_t;
    public Text National_t;
    long Pretty_rate;
    public Text Pretty_text;
    public GameObject Rank_img;
    public GameObject Rank_plus_img;
    long Sexy_rate;
    public Text Sexy_text;
    public Text Vocal_rank;
    long Vocal_rate;
    public Text Vocal_text;
}
