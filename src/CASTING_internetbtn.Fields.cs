using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields CASTING_internetbtn's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class CASTING_internetbtn : MonoBehaviour
{
    public Text Price_t;
    public Text t;
}
