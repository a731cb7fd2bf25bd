/*
 * The static fields carry counts, tab state and selections that item cards and other screens read
 * through the class. The instance fields hold working counters, split buffers and the scene
 * objects this screen uses.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields Inventory and its readers use: the owned item counts and lists (MyHair_, MyClo_,
/// MySHair_, MySClo_), the tab and filter state the item cards read (HairPart, FirstType,
/// SecondType...), the item and idol chosen, the idol cards, the counters per style, and the
/// screen's objects. Item IDs ("mh_co_3") split on '_'; idol card names ("Idol_obj/0/12") on '/'.
/// </summary>
public partial class Inventory : MonoBehaviour
{
    public static int NumOfHair, NumOfClo, NumOfSHair, NumOfSClo;
    public static int NumofSpHair, NumofSpClo;

    /// <summary>
    /// Static, so every item card sees the one current filter. The bools start false and the
    /// strings start null until code sets them.
    /// </summary>
    public static bool HairPart, SHairPart, SpecialPart;
    public static string FirstType, SecondType;
    public static bool TutorialHair, TutorialClo;

    /// <summary>
    /// These selected IDs start null, so a reader that runs before any selection sees null, not an
    /// ID.
    /// </summary>
    public static string SelectedHair_ID, SelectedClo_ID, SelectedSpHair_ID, SelectedSpClo_ID;
    /// <summary>
    /// Static copies kept beside the per-instance SelectedIdol Hair, Clo, SpHair and SpClo numbers.
    /// </summary>
    public static string SelectedIdol_Hair_N_cancel, SelectedIdol_Clo_N_cancel;
    public static string SelectedIdol_SpHair_N_cancel, SelectedIdol_SpClo_N_cancel;

    public GameObject[] InvenIdols;
    public GameObject Inven_SelectIdol_Panel;

    /// <summary>
    /// Private references, so Unity does not serialize them and they stay null until code assigns
    /// them.
    /// </summary>
    xmlcont _xmlcont;
    Main_controll _Main_controll;
    setIdolsinOffice _setIdolsinOffice;
    ProducingIdol_controll _ProducingIdol_controll;
    Producing_controll _Producing_controll;

    /// <summary>
    /// These arrays start null and must be allocated before any element is read.
    /// </summary>
    int[] _MyHair, _MyClo, _MySpHair, _MySpClo;
    int a;
    int ArrayNum, InstantNum;
    int Hair_Numbers, Clo_Numbers, SHair_Numbers, SClo_Numbers;
    string SelectedItem_N;

    string hair_ID, clo_ID, Shair_ID, SClo_ID;
    string[] ID_split;
    char sp = '_';
    char split_ = '/';

    string GroupGender, HairGender, cloGender, CheckNowHair, CheckNowClo;
    /// <summary>
    /// Bools start false, so each of these flags begins unset.
    /// </summary>
    bool CheckFirstOnce_Hair_b, CheckFirstOnce_Clo_b, DontInstantCloFrist, getCloNumFirst, TutoCloBtnClick;

    int NumofType_cool, NumofType_cute, NumofType_pretty, NumofType_sexy;
    int NumofType_c_cool, NumofType_c_cute, NumofType_c_pretty, NumofType_c_sexy;
    int NumOfNowGenderHair, NumOfNowGenderClo;

    string[] NowCheckedIdol_Numbers;
    int AlreadyWearIdol_N;
    string IdolWear_N;
    string SelectedIdol_Hair_N, SelectedIdol_Clo_N, SelectedIdol_SpHair_N, SelectedIdol_SpClo_N;
    string SelectedIdol_HairID, SelectedIdol_CloID, SelectedIdol_SpHairID, SelectedIdol_SpCloID;

    /// <summary>
    /// The totals are long, so sums of style values over many idols do not overflow int.
    /// </summary>
    long Total_cool, Total_cute, Total_pretty, Total_sexy;
    string pro_cool, pro_cute, pro_pretty, pro_sexy;
    long Fan_rate;
    string Fan_rate_str;
    int NumofIdols;

    /// <summary>
    /// Private and not serialized, so unlike the public objects below these are never set in the
    /// inspector and stay null until code assigns them.
    /// </summary>
    GameObject Idol_obj, Idol_obj_r, proIdol_obj, proIdol_obj_r, Myobj, Myobj_r, IdolsParent;
    float Position_x, Position_y, position_x;

    /// <summary>
    /// Public fields from here down are serialized by Unity and can be assigned in the inspector.
    /// </summary>
    public GameObject Parent;
    public GameObject SelectParent;
    public GameObject scroll_list;
    public GameObject panel_img;
    public GameObject[] ConceptBtnObj;
    public GameObject Hair_New, Clo_New, Cool_New, Cute_New, Pretty_New, Sexy_New;
    public GameObject Sp_NewHair, Sp_NewClo, Special_New;

    public Image[] TypeBtn;
    public Sprite[] TypeBtnSp;
    public Image[] TitleBtn;
    public Sprite[] TitleBtn_img;
    public Image[] SpBtns;
    public Sprite[] SpBtnSprites;

    public Text[] NumofType;
    public Text Hair_Text, Clo_Text;
    public Text NumofSpHair_t, NumofSpClo_t, NumofSpItems;
    public Text Info, Info_cash, Notice_t, ResetBtnT;
}
