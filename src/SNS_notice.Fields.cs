using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields SNS_notice's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class SNS_notice : MonoBehaviour
{
    int ArrayN;
    public static int GetAmount;
    string GetConcept;
    public static int GetConcept_n;
    bool GoUP;
    public Image Icon_Img;
    public Sprite[] Icon_sp;
    public static int Idol_Number;
    string Idol_StageName;
    string[] Name;
    float Position_Y;
    public static int SNS_N;
    int UpTimes;
    public Event_controller _Event_controller;
    public Main_controll _Main_controll;
    public SNS_controll _SNS_controll;
    public Text content_t;
}
