using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields concert_notifi_2's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class concert_notifi_2 : MonoBehaviour
{
    public Text manager_Text;
    public Text go_text_2;
    public Text content_texxt;
    public GameObject m_hair;
    public GameObject m_clo;
    public GameObject m_leg1;
    public GameObject m_leg2;
    public Text go_text;
}
