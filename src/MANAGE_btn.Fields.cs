using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field MANAGE_btn uses: the label it writes from the text table (t).
/// </summary>
public partial class MANAGE_btn : MonoBehaviour
{
    public Text t;
}
