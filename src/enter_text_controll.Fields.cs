using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field enter_text_controll uses: the label it writes from the text table (text_content).
/// </summary>
public partial class enter_text_controll : MonoBehaviour
{
    public Text text_content;
}
