using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields HELP's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class HELP : MonoBehaviour
{
    public static int Help_N;
    public Image Icon;
    public Sprite[] Icon_sp;
    public Text Info_t;
    public Text TitleInfo_t;
    public Text Title_t;
}
