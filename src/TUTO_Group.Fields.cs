using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field TUTO_Group uses: the label it writes from the text table (t).
/// </summary>
public partial class TUTO_Group : MonoBehaviour
{
    public Text t;
}
