using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields norveno_contect's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class norveno_contect : MonoBehaviour
{
    int norveno_intro_check;
    public GameObject[] screen_norveno;
    public GameObject noti2_btn_0;
    public GameObject noti2_btn_1;
    public Text notice_2;
    public Text contract_text;
    public GameObject[] btn_next;
    public Text title_0;
    public Text title_1;
    public Text title_2;
    int NumofIdols;
    int member_N;
    public Text last_Text;
    List<long> IDolfan_list;
    List<string> IDolNumberslist;
    string IdolFans_str;
    long IdolFans;
    string[] numbers_;
    string[] IdolFans_;
    int IdolNumbers;
    public Text[] intro_text;
}
