using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields probability_up_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class probability_up_controll : MonoBehaviour
{
    public Text up_text;
}
