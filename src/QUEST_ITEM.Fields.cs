/*
 * Holds QUEST_ITEM's item slots for sixteen combinations of gender (W, M), part (HAIR, CLO) and
 * style (COOL, CUTE, PRETTY, SEXY). Each combination has an inspector-set Image array, a private
 * List<string> of IDs and a parent GameObject whose name ends in _P. Five notice objects and two
 * five-entry position tables complete it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields QUEST_ITEM's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class QUEST_ITEM : MonoBehaviour
{
    /// <summary>
    /// Each Image array's length is whatever the inspector assigns. Nothing here ties that length
    /// to the count of the matching _ID list.
    /// </summary>
    public Image[] W_CLO_PRETTY;
    public string[] SP_CLO;                 // separator of the clothes sprite names: set in the inspector (value unknown)
    /// <summary>
    /// None of the _ID lists has an initializer, so each stays null until code assigns a new list.
    /// Calling Add or Count before then throws NullReferenceException.
    /// </summary>
    List<string> W_CLO_PRETTY_ID;
    public Image[] W_CLO_SEXY;
    List<string> W_CLO_SEXY_ID;
    public Image[] M_CLO_COOL;
    List<string> M_CLO_COOL_ID;
    public Image[] M_CLO_CUTE;
    List<string> M_CLO_CUTE_ID;
    public Image[] M_CLO_PRETTY;
    List<string> M_CLO_PRETTY_ID;
    public Image[] M_CLO_SEXY;
    List<string> M_CLO_SEXY_ID;
    public Image[] W_HAIR_COOL;
    public Image[] W_HAIR_CUTE;
    public Image[] W_HAIR_PRETTY;
    public Image[] W_HAIR_SEXY;
    public Image[] M_HAIR_COOL;
    public Image[] M_HAIR_CUTE;
    public Image[] M_HAIR_PRETTY;
    public Image[] M_HAIR_SEXY;
    public Image[] W_CLO_COOL;
    public Image[] W_CLO_CUTE;
    int NumOfHair;
    int NumOfClo;
    List<string> W_HAIR_COOL_ID;
    int QUESTGEM_place_N;
    string QUESTGEM_item_st;
    List<string> W_HAIR_CUTE_ID;
    List<string> W_HAIR_PRETTY_ID;
    /// <summary>
    /// Allocated with five entries, all 0, when the object is constructed. Valid indexes run from 0
    /// to 4, and index 5 throws IndexOutOfRangeException.
    /// </summary>
    float[] PositionX = new float[5];
    List<string> W_HAIR_SEXY_ID;
    List<string> M_HAIR_COOL_ID;
    List<string> M_HAIR_CUTE_ID;
    /// <summary>
    /// Same five-entry size as PositionX, also starting as zeros.
    /// </summary>
    float[] PositionY = new float[5];
    List<string> M_HAIR_PRETTY_ID;
    List<string> M_HAIR_SEXY_ID;
    List<string> W_CLO_COOL_ID;
    List<string> W_CLO_CUTE_ID;
    public GameObject W_HAIR_COOL_P;
    public GameObject W_HAIR_CUTE_P;
    public GameObject W_HAIR_PRETTY_P;
    public GameObject W_HAIR_SEXY_P;
    public GameObject M_HAIR_COOL_P;
    public GameObject M_HAIR_CUTE_P;
    public GameObject M_HAIR_PRETTY_P;
    public GameObject M_HAIR_SEXY_P;
    public GameObject W_CLO_COOL_P;
    public GameObject W_CLO_CUTE_P;
    public GameObject W_CLO_PRETTY_P;
    public GameObject W_CLO_SEXY_P;
    public GameObject M_CLO_COOL_P;
    public GameObject M_CLO_CUTE_P;
    public GameObject M_CLO_PRETTY_P;
    public GameObject M_CLO_SEXY_P;
    public GameObject Notice_WC;
    public GameObject Notice_Trainee;
    public GameObject Notice_MC;
    public GameObject Notice_WH;
    public GameObject Notice_MH;
    public string[] SP_HAIR;                // separator of the hair sprite names: set in the inspector (value unknown)
}
