using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields CAFE_eat_idol's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class CAFE_eat_idol : MonoBehaviour
{
    string BasicHairID;
    string HairID;
    public Image Head;
    string NewHairID;
    public Image Plate;
    public Image SpHair;
    string SpHairID;
    public GameObject TalkingBox;
    public Text TalkingT;
    CAFETERIA _CAFETERIA;
    public GameObject arm1;
    public GameObject arm2;
    string[] name_N;
    int ranTalking;
    int ranText;
}
