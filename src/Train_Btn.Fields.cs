using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Train_Btn's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Train_Btn : MonoBehaviour
{
    public static bool Act_Btn_b;
    public static bool Comp_Btn_b;
    public GameObject ParentObj;
    public static bool Prac_Btn_b;
    public static bool Reco_Btn_b;
    float Selected_Idol_HP;
    public static bool Vera_Btn_b;
    public static bool Write_Btn_b;
    Main_controll _Main_controll;
    training_controll _training_controll;
    public GameObject me_train;
    public GameObject me_train_parent;
    public GameObject me_train_r;
}
