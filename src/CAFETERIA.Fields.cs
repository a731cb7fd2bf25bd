using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields CAFETERIA's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class CAFETERIA : MonoBehaviour
{
    public GameObject scroll_list;
    bool Buffet_TimeTerm;
    public static GameObject NowBufetIdol;
    List<int> AllGroupMemberN = new List<int>();
    int NumofGroup;
    int NumofIdols;
    public List<int> NowEatingMemberN = new List<int>();
    int RanN;
    bool CheckSameN;
    public GameObject EAT_member;
    public bool[] Table0 = new bool[6];
    public Vector3[] Table0_P = new Vector3[6];   // seat positions: set in the inspector
    bool CheckBool;
    public bool[] Table1 = new bool[6];        // read by Select_IdolInOffice
    public Vector3[] Table1_P = new Vector3[6];   // seat positions: set in the inspector
    public bool[] Table2 = new bool[6];
    public Vector3[] Table2_P = new Vector3[6];   // seat positions: set in the inspector
    public GameObject Ven;
    public bool[] Table3 = new bool[6];
    public Vector3[] Table3_P = new Vector3[6];   // seat positions: set in the inspector
    public bool[] Table4 = new bool[6];
    public Vector3[] Table4_P = new Vector3[6];   // seat positions: set in the inspector
    public bool[] Table5 = new bool[6];
    public Vector3[] Table5_P = new Vector3[6];   // seat positions: set in the inspector
    public Text GotoOffice_t;
    public GameObject CAMERAteam;
    public Text CAMERAteamText;
}
