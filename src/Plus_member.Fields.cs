using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields Plus_member uses: the purchase dialog, its parent and the prefab it copies the placement from, and the group screen it refreshes.
/// </summary>
public partial class Plus_member : MonoBehaviour
{
    GameObject BuyOrNot;
    GameObject BuyOrNot_r;
    GameObject parent;
    manage_Group _manage_Group;
}
