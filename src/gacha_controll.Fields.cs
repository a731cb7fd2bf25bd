using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields gacha_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class gacha_controll : MonoBehaviour
{
    public static bool GetSSRANK;
    public int[] tutoTainee0 = new int[4];   // inspector values unknown; indexed by TT0 (0 to 3)
    public int[] tutoTainee1 = new int[4];   // inspector values unknown; indexed by TT1 (0 to 3)
    public int[] tutoTainee2 = new int[4];   // inspector values unknown; indexed by TT2 (0 to 3)
    public int[] tutoTainee3 = new int[4];   // inspector values unknown; indexed by TT3 (0 to 3)
    public int[] tutoTainee4 = new int[6];   // inspector values unknown; indexed by TT4 (0 to 5)
    public int[] tutoTainee5 = new int[5];   // inspector values unknown; indexed by TT5 (0 to 4)
}
