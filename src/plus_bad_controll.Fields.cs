using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields plus_bad_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class plus_bad_controll : MonoBehaviour
{
    public Text plus_text;
}

public partial class plus_money_controll : MonoBehaviour
{
    public Text plus_text;
}
