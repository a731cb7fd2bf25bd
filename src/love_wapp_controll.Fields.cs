using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields love_wapp_controll uses: the group's member count, the icon and the talk text.
/// </summary>
public partial class love_wapp_controll : MonoBehaviour
{
    int NumofIdols;
    public GameObject icon;
    public Text talk_text;
}
