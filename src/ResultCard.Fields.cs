using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields ResultCard's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class ResultCard : MonoBehaviour
{
    public Text content_text;
    int newInt;
    public GameObject btn_exit;
    public GameObject Result_r;
    public GameObject Result;
    public Text tilte_text;
}
