using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields music_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class music_controll : MonoBehaviour
{
    public GameObject click_text;
    int love_check;
}
