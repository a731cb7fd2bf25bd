/*
 * Holds one TrainMeImage's drawing state: hair and clothes IDs in plain, Basic, New and Sp forms
 * with their image routes, and the Image and GameObject parts they feed. It also holds a time bar
 * and private Plus…Spd integers for Dance, Vocal, Vera, Act, Write and Comp.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class TrainMeImage : MonoBehaviour
{
    public GameObject thisparent;
    public Image Time_bar;
    setIdolsinOffice _setIdolsinOffice;
    string HairID;
    string CloID;
    string SpHairID;
    string SpCloID;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public GameObject TimeBar;
    string HeadImgRoute;
    public Image me_head;
    string SpHeadImgRoute;
    public Image SpHair;
    int PlusDanceSpd;
    string CloImgRoute;
    public Image me_clo;
    public Image SpClo;
    string SpCloImgRoute;
    /// <summary>
    /// Static, so all TrainMeImage objects share one random_dance value.
    /// </summary>
    public static int random_dance;
    int PlusVocalSpd;
    public Image me_leg1;
    public Image me_leg2;
    public GameObject me_clo_obj;
    public GameObject me_arm1_obj;
    public GameObject me_arm2_obj;
    public GameObject me_leg1_obj;
    public GameObject me_leg2_obj;
    int PlusVeraSpd;
    int PlusActSpd;
    int PlusWriteSpd;
    int PlusCompSpd;
}
