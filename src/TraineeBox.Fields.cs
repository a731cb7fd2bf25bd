using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields TraineeBox's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class TraineeBox : MonoBehaviour
{
    public static string ThisTraineeNumbers;
    string[] Name_N;
    char sp = '/';   // the objects are named with '/' between their parts
    public static string ThisBoxname;
    string ThisTraineeNumbers_arrayN;
    string SpecialIdol_Numbers;
    public bool Selected;
    public Image RedCheck;
    public GameObject DeleteLine;
    string[] name_N_pv;
    public Text Name_t;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    string Fan_rate_str;
    long Fan_rate;
    public GameObject Special_Img;
    public GameObject RedLine;
}
