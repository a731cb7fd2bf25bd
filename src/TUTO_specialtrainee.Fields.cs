using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field TUTO_specialtrainee uses: the label it writes from the text table (t).
/// </summary>
public partial class TUTO_specialtrainee : MonoBehaviour
{
    public Text t;
}
