using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields enter_text_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class enter_text_controll : MonoBehaviour
{
    public Text text_content;
}
