using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields History_img uses: the history entry's icon and text.
/// </summary>
public partial class History_img : MonoBehaviour
{
    public Image Icon;
    public Text Info_t;
}
