using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields TUTO_expulsionbtn's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class TUTO_expulsionbtn : MonoBehaviour
{
    public Text t;
}
