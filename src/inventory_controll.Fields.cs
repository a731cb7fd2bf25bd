using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields inventory_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class inventory_controll : MonoBehaviour
{
    public static int inventory_N;
    public Text inventory_text;
    public Text dressroom_text;
    public Text hair_text;
    public Text clo_text;
    public Text special_text;
    public Text spe_hair;
    public Text spe_clo;
    public Text SelectIdol_t;
    public Text Selectbtn_t;
}
