using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field TUTO_Trainee uses: the label it writes from the text table (t).
/// </summary>
public partial class TUTO_Trainee : MonoBehaviour
{
    public Text t;
}
