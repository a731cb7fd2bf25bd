using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields mail_text's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class mail_text : MonoBehaviour
{
    public static int[] GemAmount;
    public Text Gem_t;
    public static string[] Info_content;
    int InstantTimes;
    public static int[] MailOwnNumber;
    public GameObject MailsParent;
    public static bool NoAwards;
    public static int NumofMails;
    public static int SelectedMail_N;
    int Tq_main_reward_Times;
    public Text get_text;
    public Text info_t;
    public Text mail2_text;
    public static string[] mail_TitleT;
}
