using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Quest_ResultCard's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Quest_ResultCard : MonoBehaviour
{
    int newInt;
    public GameObject btn_exit;
    public Text content_text;
    public GameObject Result_r;
    public GameObject Result;
    public Text tilte_text;
}
