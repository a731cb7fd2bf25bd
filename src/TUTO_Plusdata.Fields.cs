using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field TUTO_Plusdata uses: the label it writes from the text table (t).
/// </summary>
public partial class TUTO_Plusdata : MonoBehaviour
{
    public Text t;
}
