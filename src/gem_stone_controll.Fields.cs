using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields gem_stone_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class gem_stone_controll : MonoBehaviour
{
    public GameObject click_text;
}
