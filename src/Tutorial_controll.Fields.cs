using UnityEngine;

/// <summary>
/// The fields Tutorial_controll and its readers use: the tutorial step (0 until the tutorial is
/// done, saved as "Tutorial_N"), whether the story was shown, and the panel the tutorial text goes
/// under.
/// </summary>
public partial class Tutorial_controll : MonoBehaviour
{
    public static int Tutorial_N;
    public static bool Story_b;

    public GameObject Money_penel;
}
