/*
 * Declares the Tuto_ResultCard_trainee component's fields: inspector-set arrays of images, labels
 * and objects, one static int array shared by every instance, and private strings and counters.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class Tuto_ResultCard_trainee : MonoBehaviour
{
    public static int[] New_I;
    public Image[] Rank_img;
    public Text content_text;
    int i;
    public GameObject[] New_Obj;
    string StageName;
    public Text[] Name_t;
    /// <summary>
    /// Each of these four id arrays starts with six null slots, so indexes 0 to 5 are valid until
    /// reassigned.
    /// </summary>
    string[] BasicHairID = new string[6];
    string[] BasicCloID = new string[6];
    string[] NewHairID = new string[6];
    string[] NewCloID = new string[6];
    public Image[] Head;
    public Image[] Clo;
    public Image[] Leg1;
    public Image[] Leg2;
    public Image[] SpHair;
    public Image[] SpClo;
    public Text title_t;
    string Fan;
    long Fan_rate;
    string Rank;
    public Text[] Rank_t;
}
