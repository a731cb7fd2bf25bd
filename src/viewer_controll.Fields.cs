using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields viewer_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class viewer_controll : MonoBehaviour
{
    public static int viewer_N;
    public Text viewer_text;
    public Text viewer_N_text;
}
