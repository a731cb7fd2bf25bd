using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields RandomShop and its readers use: the special items drawn for the shop (their numbers
/// as strings, read by Product_SpHair and Product_SpClo), the draw state, and the screen's objects.
/// </summary>
public partial class RandomShop : MonoBehaviour
{
    public static string[] RanHairN;
    public static string[] RanCloN;
    public static bool GotoResultSHair;
    public static bool GotoResultSClo;
    public static int S_InvenNotice;

    int NumOfRanHair;
    int NumOfRanClo;
    bool OtherHairN;
    bool OtherCloN;
    int RadomNumofItem;
    string ran;
    string ran1;

    public GameObject[] RandomShop_obj;
    public GameObject Hair_parent;
    public Text Title_1_t;
    public Text Talk_1_t;
    public Text Title_2_t;
    public Text Talk_2_t;
}
