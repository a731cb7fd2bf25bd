/*
 * Holds one inventory idol card. It keeps the hair, outfit and special-item numbers and IDs the
 * idol wears now as public strings other scripts can read, plus the images for head, outfit, legs
 * and special items, and the check image with its sprites.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Inventory_member's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Inventory_member : MonoBehaviour
{
    /// <summary>
    /// Static, so both wear flags are one value shared by every Inventory_member card, not kept per
    /// card.
    /// </summary>
    public static bool AlreadyWearClo;
    public static bool AlreadyWearHair;
    string BasicCloID;
    string BasicHairID;
    public Image Check;
    public Sprite[] Check_sp;
    public Image Clo;
    string CloID;
    string HairID;
    public Image Head;
    public Image Leg1;
    public Image Leg2;
    string[] Name_N;
    public Text Name_t;
    string NewCloID;
    string NewHairID;
    public string NowWearCloID;
    public string NowWearCloN;
    public string NowWearHairID;
    public string NowWearHairN;
    public string NowWearSPCloID;
    public string NowWearSPCloN;
    public string NowWearSPHairID;
    public string NowWearSPHairN;
    public GameObject RedLine;
    public Image SpClo;
    string SpCloID;
    public Image SpHair;
    string SpHairID;
    char sp = '/';
    /// <summary>
    /// Public, so Unity serializes it and its inspector value applies when the card loads.
    /// </summary>
    public bool testWear;
}
