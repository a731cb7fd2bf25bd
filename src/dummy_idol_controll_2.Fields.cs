using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields dummy_idol_controll_2's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class dummy_idol_controll_2 : MonoBehaviour
{
    public static int idol_N;
    public static int random_dummy;
}
