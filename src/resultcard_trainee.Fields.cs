/*
 * Declares resultcard_trainee's Inspector references, most of them in pairs whose second name ends
 * in an underscore, such as Head and Head_. It also holds private rank, fan and name strings and a
 * long fan rate.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields resultcard_trainee's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class resultcard_trainee : MonoBehaviour
{
    public Image BackImg;
    public Image BackImg_;
    string Basic_Rank;
    public Image Clo;
    public Image Clo_;
    string Fan;
    long Fan_rate;
    public Image Head;
    public Image Head_;
    public Image Leg1;
    public Image Leg1_;
    public Image Leg2;
    public Image Leg2_;
    public Text Name_t;
    public Text Name_t_;
    /// <summary>
    /// Because OwnRank is static, one value is shared across instances, and it stays null until
    /// assigned.
    /// </summary>
    public static string OwnRank;
    string Rank;
    public Text Rank_t;
    public Text Rank_t_;
    public Image SpClo;
    public Image SpClo_;
    public Image SpHair;
    public Image SpHair_;
    string StageName;
    public Image arm1;
    public Image arm1_;
    public Image arm2;
    public Image arm2_;
    public GameObject btn_esc;
    public Text casting_comple_text;
    public Text content_text;
}
