using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields setIdolsinOffice's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class setIdolsinOffice : MonoBehaviour
{
    public static int NumofIdols;
}
