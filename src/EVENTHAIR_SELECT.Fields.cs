using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields EVENTHAIR_SELECT uses: the chosen event hair and outfit and their new style values,
/// the new-item flags of each gender and style, the notice, the screen's texts, and the separator
/// of item IDs ("mh_s_30" style).
/// </summary>
public partial class EVENTHAIR_SELECT : MonoBehaviour
{
    int ResultHair_N;
    int ResultClo_N;
    string ProductGender;
    bool GotoResultHair;
    bool GotoResultClo;

    string result_hair_cool, result_hair_cute, result_hair_pretty, result_hair_sexy;
    string result_clo_cool, result_clo_cute, result_clo_pretty, result_clo_sexy;

    int NewHair_Cool_m, NewHair_Cute_m, NewHair_Pretty_m, NewHair_Sexy_m;
    int NewHair_Cool_f, NewHair_Cute_f, NewHair_Pretty_f, NewHair_Sexy_f;
    int NewClo_Cool_m, NewClo_Cute_m, NewClo_Pretty_m, NewClo_Sexy_m;
    int NewClo_Cool_f, NewClo_Cute_f, NewClo_Pretty_f, NewClo_Sexy_f;
    int InvenNotice_m, InvenNotice_f;

    GameObject Noti;
    GameObject Noti_r;

    public Text Title;
    public Text Info_t;

    char sp = '_';
}
