/*
 * Holds an interior screen's support items. The five room strings and NumofSupport are static and
 * shared by all instances. The prefabs, parent, image and int x position belong to each instance.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class Interior_Support : MonoBehaviour
{
    public Image SupportImg;
    public static string Room3_Sup;
    public static string Room4_Sup;
    public GameObject Parent;
    public static string Room0_Sup;
    public static string Room1_Sup;
    public static string Room2_Sup;
    public static int NumofSupport;
    int i;
    public GameObject Support_obj_r;
    public GameObject Support_obj;
    int Support_obj_x;
}
