using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field gem_stone_controll uses: the object it shows or hides (click_text).
/// </summary>
public partial class gem_stone_controll : MonoBehaviour
{
    public GameObject click_text;
}
