using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields ending_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class ending_controll : MonoBehaviour
{
    public Text ending_8_1;
    public Text ending_5_1;
    public Text ending_5_2;
    public Text ending_5_3;
    public GameObject[] light_stcik_18;
    int NumofIdols;
    public GameObject[] light_stcik;
    int member_N;
    float randomX;
    float randomY;
    int fan_N;
    List<long> IDolfan_list;
    List<string> IDolNumberslist;
    string IdolFans_str;
    long IdolFans;
    string[] numbers_;
    string[] IdolFans_;
    public Text ending_3_talkbox;
    public Text ending_3_name_1;
    public Text ending_3_name_2;
    public Text ending_3_not_found;
    int IdolNumbers;
    public Text ending_4_talkbox;
    public Text ending_4_name_1;
    public Text ending_4_days;
}
