using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field TUTO_expulsionbtn uses: the label it writes from the text table (t).
/// </summary>
public partial class TUTO_expulsionbtn : MonoBehaviour
{
    public Text t;
}
