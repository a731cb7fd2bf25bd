using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields GameQuit's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class GameQuit : MonoBehaviour
{
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Text Talk_t;
    public GameObject Tear;
    public Text Title_t;
    public Text Content_t;
    public Text btn_text_1;
    public Text btn_text_2;
    public Text CloudSave_T;
    public Text chusang_Text;
    public GameObject cooking_icon;
}
