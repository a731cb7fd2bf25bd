using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields FoodShop_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class FoodShop_controll : MonoBehaviour
{
    bool EatPill;
    float HPmax;
    public GameObject Idol_Parent;
    public GameObject Idol_obj;
    public GameObject Idol_obj_r;
    int NumofIdols;
    public GameObject ParentObj;
    float Passion;
    float Position_x;
    setIdolsinOffice _setIdolsinOffice;
    bool canConvert;
    string cool;
    string cute;
    int instantN;
    int number1;
    string pretty;
    int result_cool;
    int result_cute;
    int result_pretty;
    int result_sexy;
    string sexy;
}
