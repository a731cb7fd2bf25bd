using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields scroll_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class scroll_controll : MonoBehaviour
{
    public ScrollRect scrollRect;
}
