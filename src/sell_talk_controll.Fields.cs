using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field sell_talk_controll uses: the label it writes from the text table (talk_text).
/// </summary>
public partial class sell_talk_controll : MonoBehaviour
{
    public Text talk_text;
}
