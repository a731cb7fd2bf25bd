using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields IdolGroupPlus uses: the purchase dialog, the prefab it copies the placement from, and the manage screen it refreshes.
/// </summary>
public partial class IdolGroupPlus : MonoBehaviour
{
    GameObject BuyOrNot;
    GameObject BuyOrNot_r;
    manage_company _manage_company;
}
