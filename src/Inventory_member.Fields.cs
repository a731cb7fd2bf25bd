using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields Inventory_member and its readers use: the idol card's number from its name
/// ("Idol_obj/0/12", split on '/'), the looks it shows, what the idol wears now (read by Inventory
/// when an item is put on or taken off), and the check mark.
/// </summary>
public partial class Inventory_member : MonoBehaviour
{
    public static bool AlreadyWearHair;
    public static bool AlreadyWearClo;

    public string[] Name_N;
    char sp = '/';

    string HairID, CloID, BasicHairID, BasicCloID, NewHairID, NewCloID, SpHairID, SpCloID;

    public string NowWearHairN, NowWearCloN, NowWearSPHairN, NowWearSPCloN;
    public string NowWearHairID, NowWearCloID, NowWearSPHairID, NowWearSPCloID;
    public bool testWear;

    public Image Check;
    public Sprite[] Check_sp;
    public GameObject RedLine;

    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Image SpHair;
    public Image SpClo;
    public Text Name_t;
}
