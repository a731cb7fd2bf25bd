/*
 * Declares AwardCeremonyMC_s's private hair ids and count, and its scene-set button and text.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class AwardCeremonyMC_s : MonoBehaviour
{
    string BasicHairID;
    string HairID;
    string NewHairID;
    public GameObject btn;
    int SoloIdol_N;
    public Text fan_text;
}
