using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields Main_controll and its readers use: the name of the open screen and the open-state
/// flags other screens check, the office object, the shared slots for an instantiated object and
/// its prefab (_child, _child2), the HP drink for the chosen idol and for all idols, the quest,
/// mail and inventory marks, the producing and concert timers, and the main screen's objects.
/// </summary>
public partial class Main_controll : MonoBehaviour
{
    public static string GameOBJ_name;
    public static bool CashShopOpen;
    public static bool NotificationOpened;
    public static GameObject OFFICE_OBj;
    public static GameObject _child;
    public static GameObject _child2;

    public static string SelectHPIdol_N;
    public static float LackAllHP;
    public static int AllHP_Price;
    public static int PetPoint_9;
    public static int Quest_Tq, Quest_Dq, Quest_Rq;
    public static int company_lv;
    public static int notice_int;

    static Main_controll _Main_controll2;
    float IdolHP, Idol_HPmax;
    bool HPCheck, ChangeTipText, GotoLiving_b;
    int NumofIdols;
    int Producing_Sec;
    int time_int;
    int bever_price;
    GameObject ParentObj;

    public GameObject HPBtn_obj, All_HPBtn_obj;
    public Image HpItemImg, AllHPItemImg;
    public Text HpPlus_t, AllHpPlus_t;
    public Text bever_price_text;

    public GameObject InventoryNotice, MailNotice, QuestNotice;
    public Text Notice;
    public Text Notice_t;
    public GameObject TipText;
    public GameObject scroll_tip;

    public GameObject ProducingBtn;
    public Text ProducingTime_t;
    public GameObject producing_CD;
    public Text concert_cool_time;
    public GameObject btn_concert;

    public GameObject fac_btn, tiw_btn;
    public GameObject logo_page;
    public Text version_text;
}
