using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields produ_concept_cotroll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class produ_concept_cotroll : MonoBehaviour
{
    public static string sub_concept;
    public Image Head;
    public Image Clo;
    public Image leg1;
    public Image leg2;
    string HairID;
    string CloID;
    string SpHairID;
    string SpCloID;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;
    public Image SpHair;
    public Image SpClo;
    producing_text _producing_text;
    Producing_controll _Producing_controll;
    ProducingIdol_controll _ProducingIdol_controll;
    public Text talk_text;
    public Text talk2_text;
    public Text Ok_text;
}
