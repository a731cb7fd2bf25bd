using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field plus_bad_controll uses: the label it writes from the text table (plus_text).
/// </summary>
public partial class plus_bad_controll : MonoBehaviour
{
    public Text plus_text;
}
