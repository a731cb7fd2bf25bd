using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field gift_box_controll uses: the boxes whose sprites it sets (box).
/// </summary>
public partial class gift_box_controll : MonoBehaviour
{
    public GameObject[] box;
}
