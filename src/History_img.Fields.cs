using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields History_img's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class History_img : MonoBehaviour
{
    public Text Info_t;
    public Image Icon;
}
