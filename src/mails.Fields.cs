using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields mails's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class mails : MonoBehaviour
{
    mail_text _mail_text;
    string[] Name_N;
    int mail_N;
    public Text Title_t;
}
