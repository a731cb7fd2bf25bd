using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields produce_CompT's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class produce_CompT : MonoBehaviour
{
    public static long[] Budget_Comp;
    public static long[] Plus_Comp;
    public static bool Comp_T_select;
    int produce_CompT_N;
    public GameObject set_item;
    public Text Budget_t;
    public Text Point_t;
    public Image t_head;
    public Image t_clo;
    public Image leg1;
    public Image leg2;
    public Image ChckBox;
    public Sprite[] check;
    public GameObject RedLine;
    char sp = '/';                  // the teachers are named "CompT/<n>" (ProducingIdol_controll)
    string[] Name_N;
    public Text lv_text;
}
