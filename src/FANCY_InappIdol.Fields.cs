/*
 * Holds one idol preview's hair and outfit numbers and IDs, name arrays, and the images and
 * objects that draw them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class FANCY_InappIdol : MonoBehaviour
{
    string[] Name;
    int hair_num;
    int clo_num;
    string[] ParentName;
    string hair_ID;
    string clo_ID;
    public GameObject Leg1;
    public GameObject Leg2;
    public Image Hair_Img;
    public GameObject Clo_Img;
}
