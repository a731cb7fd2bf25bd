using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields CASTING_internetbtn uses: the internet casting button's labels.
/// </summary>
public partial class CASTING_internetbtn : MonoBehaviour
{
    public Text Price_t;
    public Text t;
}
