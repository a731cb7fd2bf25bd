using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields gem_confirm_window's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class gem_confirm_window : MonoBehaviour
{
    public Text notifi_text;
    public Text no_text;
    public Text ok_text;
    public Text content_text;
}
