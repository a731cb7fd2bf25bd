using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields produce_DanceT's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class produce_DanceT : MonoBehaviour
{
    public static long[] Budget_Dance;
    public static long[] Plus_Dance;
    public static bool Dance_T_select;
    int produce_DanceT_N;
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
    char sp = '/';   // the objects are named with '/' between their parts
    string[] Name_N;
    public Text lv_text;
}
