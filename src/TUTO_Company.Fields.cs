using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field TUTO_Company uses: the label it writes from the text table (t).
/// </summary>
public partial class TUTO_Company : MonoBehaviour
{
    public Text t;
}
