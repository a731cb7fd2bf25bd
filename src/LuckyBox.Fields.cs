using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The fields LuckyBox uses: the draw, the drawn item's new style values, the new-item flags, the
/// result card, and the separator of item IDs ("mh_s_30" style).
/// </summary>
public partial class LuckyBox : MonoBehaviour
{
    public GameObject Img;
    GameObject Card;
    GameObject Card_r;

    public static int ran;
    float ran_f;
    List<int> randomSpHairNumber;

    string result_hair_cool, result_hair_cute, result_hair_pretty, result_hair_sexy;
    string result_clo_cool, result_clo_cute, result_clo_pretty, result_clo_sexy;

    int NewSHair;
    int NewSClo;

    char sp = '_';
}
