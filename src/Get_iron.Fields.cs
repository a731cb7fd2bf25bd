using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Get_iron's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Get_iron : MonoBehaviour
{
    public Text apple_t;
    public Text brick_t;
    public Text iron_t;
    public static int sche_apple;
    public static int sche_brick;
    public static int sche_iron;
}
