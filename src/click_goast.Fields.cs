using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields click_goast's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class click_goast : MonoBehaviour
{
    int ran;
}
