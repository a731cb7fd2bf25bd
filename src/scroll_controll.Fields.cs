using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field scroll_controll uses: the scroll view whose content it sizes (scrollRect).
/// </summary>
public partial class scroll_controll : MonoBehaviour
{
    ScrollRect scrollRect;
}
