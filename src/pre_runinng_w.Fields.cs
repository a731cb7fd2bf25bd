using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields pre_runinng_w's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class pre_runinng_w : MonoBehaviour
{
    int IdolNumbers;
    int NumofIdols;
    public GameObject dj_Folder;
    public GameObject dj_Folder2;
    int fan_N;
    public GameObject[] jogong;
    int member_N;
    public GameObject motion_load;
    int ran_int;
    float randomX;
    float randomY;
    public GameObject table;
}
