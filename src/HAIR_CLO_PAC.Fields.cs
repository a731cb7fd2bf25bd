using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields HAIR_CLO_PAC's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class HAIR_CLO_PAC : MonoBehaviour
{
    public Text sale_text;
    public Text pac_Text;
    public Text notifi_text;
    public Text Info_t;
}
