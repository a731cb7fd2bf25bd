using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields GotoLiving's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class GotoLiving : MonoBehaviour
{
    int min;
    int sec;
    int a;
    public Text Time_t;
    public static int gift_int;
}
