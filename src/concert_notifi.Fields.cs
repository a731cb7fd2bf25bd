using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields concert_notifi's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class concert_notifi : MonoBehaviour
{
    public static int concert_chcek_int;
    public GameObject m_hair;
    public GameObject m_clo;
    public GameObject m_leg1;
    public GameObject m_leg2;
    public GameObject[] btn_go;
    public Text manager_Text;
    public Text content_texxt;
    public Text go_text;
    public GameObject[] effect;
    public GameObject btn_exit;
    public static int concert_chcek_int_ending;
}
