using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields University_F's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class University_F : MonoBehaviour
{
    int EXP_lv;
    int profit_N_University_F;
}
