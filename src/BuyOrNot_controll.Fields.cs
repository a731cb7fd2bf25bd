using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields BuyOrNot_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class BuyOrNot_controll : MonoBehaviour
{
    public static long Amount_alone;
    public static long Amount_living;
    public Text Amount_t;
    public static int BothAmount_alone;
    public static int BothAmount_idol;
    public GameObject BothGem_Icon;
    public GameObject BothObj;
    public Text BothObj_GemAmount_t;
    public Text BothObj_PinkAmount_t;
    public GameObject BothPink_Icon;
    public static int BuyOrNot_N;
    public GameObject Icon;
    public static int MonOrGem_i;
    public Sprite[] MoneyOrGem_sp;
    public GameObject Noti;
    public GameObject Noti_r;
    public GameObject SoloObj;
    public Text content_text;
    public Text no_text;
    public Text notifi_text;
    public Text ok_text;
    public GameObject parent;
}
