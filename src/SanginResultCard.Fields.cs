using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields SanginResultCard's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class SanginResultCard : MonoBehaviour
{
    public GameObject Result;
    public GameObject Result_r;
    public GameObject btn_exit;
    public Text content_text;
    int newInt;
    public Text tilte_text;
}
