/*
 * Declares the state Main_controll keeps for the main screen: UI objects linked in the inspector,
 * private counters and flags, and static fields. Any script can read or write the static fields as
 * Main_controll.Name without holding a reference to the screen. Static fields belong to the type
 * rather than to an object. They keep their values across scene loads, and they read 0, false or
 * null until some code assigns them. Public non-static fields are filled in separately for each
 * object in the inspector.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Main_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Main_controll : MonoBehaviour
{
    public Image AllHPItemImg;
    public static int AllHP_Price;
    public Text AllHpPlus_t;
    public GameObject All_HPBtn_obj;
    public static bool CashShopOpen;
    bool ChangeTipText;
    public static string GameOBJ_name;
    bool GotoLiving_b;
    public GameObject HPBtn_obj;
    bool HPCheck;
    public Image HpItemImg;
    public Text HpPlus_t;
    float IdolHP;
    float Idol_HPmax;
    public GameObject InventoryNotice;
    public static float LackAllHP;
    public GameObject MailNotice;
    public GameObject Notice;
    public Text Notice_t;
    public static bool NotificationOpened;
    int NumofIdols;
    public static GameObject OFFICE_OBj;
    public GameObject ParentObj;
    public static int PetPoint_9;
    public GameObject ProducingBtn;
    public Text ProducingTime_t;
    int Producing_Sec;
    public GameObject QuestNotice;
    public static int Quest_Dq;
    public static int Quest_Rq;
    public static int Quest_Tq;
    public static string SelectHPIdol_N;
    public GameObject TipText;
    /// <summary>
    /// Static and private, so all Main_controll objects share this one reference, but only
    /// Main_controll's own code can reach it.
    /// </summary>
    static Main_controll _Main_controll2;
    public static GameObject _child;
    public static GameObject _child2;
    int bever_price;
    public Text bever_price_text;
    public GameObject btn_concert;
    public static int company_lv;
    public Text concert_cool_time;
    public GameObject fac_btn;
    public GameObject logo_page;
    public static int notice_int;
    public GameObject producing_CD;
    public GameObject scroll_tip;
    int time_int;
    public GameObject tiw_btn;
    public Text version_text;
}
