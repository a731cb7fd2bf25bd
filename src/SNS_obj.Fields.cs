using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields SNS_obj's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class SNS_obj : MonoBehaviour
{
    public static int SNS_You_Lv;
    public Text SNS_Lv_t;
    float SNS_You_per;
    public Text SNS_info_t;
    string[] Obj_Name;
    string SNS_N_pv;
    public Image SNS_Img;
    public Text SNS_Title_t;
    public static int SNS_Insta_Lv;
    float SNS_Insta_per;
    public static int SNS_Face_Lv;
    float SNS_Face_per;
    public static int SNS_Twi_Lv;
    float SNS_Twi_per;
    public static int SNS_Number;
}
