using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields INVENTORY_Idol's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class INVENTORY_Idol : MonoBehaviour
{
    public List<string> IDolNumberslist;
    public List<long> IDolfan_list;
    public GameObject Idol;
    long IdolFans;
    string[] IdolFans_;
    string IdolFans_str;
    string[] Idol_Numbers;
    public GameObject Idol_parent;
    public GameObject Idol_r;
    public Text Name_t;
    int NumofIdols;
    string StageName;
    ProducingIdol_controll _ProducingIdol_controll;
    string cool;
    public Text cool_t;
    string cute;
    public Text cute_t;
    int intant;
    string[] numbers_;
    string pretty;
    public Text pretty_t;
    string sexy;
    public Text sexy_t;
}
