using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields ResultCard_LuckyBox's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class ResultCard_LuckyBox : MonoBehaviour
{
    public GameObject Image_Gem;
    int PlusGem;
    public GameObject Result;
    public GameObject Result_r;
    public Text Text_Gem;
    public GameObject btn_exit;
    public Text content_text;
    int newInt;
    int randomGem;
    public Text tilte_text;
}
