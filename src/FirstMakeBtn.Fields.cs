using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field FirstMakeBtn uses: the label it writes from the text table (create_text).
/// </summary>
public partial class FirstMakeBtn : MonoBehaviour
{
    public Text create_text;
}
