using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields Sangin_Item_Box and its readers use: the drawn special item (shared with LuckyBox,
/// SanginResultCard and Inventory), the box's price and currency, its name parts ("Hair/0"), the
/// result card and the purchase dialog, and the separator of item IDs ("Sh_co_3" style).
/// </summary>
public partial class Sangin_Item_Box : MonoBehaviour
{
    public static int ResultHair_N;
    public static int ResultClo_N;
    public static bool TypeHair;
    public static int NewSHair;
    public static int NewSClo;
    public static string RandomItemName;

    int Gem_Cost;
    bool PinkGem;
    string[] Name;

    string result_hair_cool, result_hair_cute, result_hair_pretty, result_hair_sexy;
    string result_clo_cool, result_clo_cute, result_clo_pretty, result_clo_sexy;

    char sp = '_';

    Main_controll _Main_controll;
    GameObject Card, Card_r;
    GameObject BuyOrNot, BuyOrNot_r;

    public GameObject[] BtnImg;
    public Text[] Btn_t;
    public Image Icon_Img;
    public Sprite[] Icon_Sprite;
}
