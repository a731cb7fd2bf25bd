using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields HAIR_CLO_PAC uses: the package popup's texts.
/// </summary>
public partial class HAIR_CLO_PAC : MonoBehaviour
{
    public Text Info_t;
    public Text notifi_text;
    public Text pac_Text;
    public Text sale_text;
}
