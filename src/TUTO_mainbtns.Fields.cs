using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field TUTO_mainbtns uses: the label it writes from the text table (t).
/// </summary>
public partial class TUTO_mainbtns : MonoBehaviour
{
    public Text t;
}
