using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields MANAGE_btn's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class MANAGE_btn : MonoBehaviour
{
    public Text t;
}
