using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field probability_up_controll uses: the label it writes from the text table (up_text).
/// </summary>
public partial class probability_up_controll : MonoBehaviour
{
    public Text up_text;
}
