using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field click_goast uses: the random pick that chooses the branch (ran).
/// </summary>
public partial class click_goast : MonoBehaviour
{
    int ran;
}
