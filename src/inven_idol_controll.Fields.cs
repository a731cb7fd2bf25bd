using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields inven_idol_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class inven_idol_controll : MonoBehaviour
{
    public static int Idol_N;
    public static bool Idol_Selected;
    public Image SpHair;
    string[] Name_N;
    public Image SpClo;
    INVENTORY_Idol _INVENTORY_Idol;
    public GameObject Light;
    char sp = '/';   // the objects are named with '/' between their parts
    string[] Idol_Number;
    int This_Idol_N;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
}
