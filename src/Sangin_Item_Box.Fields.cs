using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Sangin_Item_Box's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Sangin_Item_Box : MonoBehaviour
{
    public static string RandomItemName;
    public static int NewSHair;
    public static int NewSClo;
    public static bool TypeHair;
    public static int ResultHair_N;
    public static int ResultClo_N;
    string[] Name;
    string result_hair_cool;
    string result_hair_cute;
    string result_hair_pretty;
    string result_hair_sexy;
    public Image Icon_Img;
    public Sprite[] Icon_Sprite;
    int Gem_Cost;
    public GameObject[] BtnImg;
    char sp = '_';   // item IDs such as Sh_co_3 are split at '_'
    bool PinkGem;
    string result_clo_cool;
    string result_clo_cute;
    string result_clo_pretty;
    string result_clo_sexy;
    Main_controll _Main_controll;
    public GameObject Card_r;
    public GameObject Card;
    public Text[] Btn_t;
    public GameObject BuyOrNot_r;
    public GameObject BuyOrNot;
}
