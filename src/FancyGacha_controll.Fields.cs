using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields FancyGacha_controll uses: the result card it makes and the prefab it copies the placement from.
/// </summary>
public partial class FancyGacha_controll : MonoBehaviour
{
    GameObject Card;
    GameObject Card_r;
}
