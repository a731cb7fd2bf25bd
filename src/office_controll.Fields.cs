/*
 * Declares office_controll's state. Static int counters are shared by every instance and start at
 * 0, private component references are not serialized, and public GameObject and Text slots are
 * assigned in the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields office_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class office_controll : MonoBehaviour
{
    /// <summary>
    /// All of these statics live for the whole app domain, so every office_controll instance reads
    /// and writes the same values.
    /// </summary>
    public static int Ven_N;
    public static int Office_N;
    public static int Reco_N;
    public static int Vera_N;
    public static int Act_N;
    public static int new_of_int;
    public static int Write_N;
    public static int Comp_N;
    public GameObject scroll_list;
    public GameObject backgroundImg;
    public static int Off_N;
    /// <summary>
    /// Private and unserialized, so it stays null until code assigns it.
    /// </summary>
    set_teacher _set_teacher;
    public static int Prac_N;
    bool trophy_b;
    training_controll _training_controll;
    public GameObject Furn_Parent;
    /// <summary>
    /// Many objects below come in pairs, a name and the same name with _r, and each one is its own
    /// Inspector slot.
    /// </summary>
    public GameObject CAFE_r;
    public GameObject CAFE;
    public Text GotoCafe_t;
    public GameObject CafeteriaBtn_Obj;
    public GameObject Ven;
    public GameObject Off_obj_r;
    public GameObject Off_obj;
    public GameObject posision_obj;
    public GameObject Trophymini_P;
    public GameObject Prac_obj_r;
    public GameObject Prac_obj;
    public GameObject Reco_obj_r;
    public GameObject Reco_obj;
    public GameObject Vera_obj_r;
    public GameObject Vera_obj;
    public GameObject Act_obj_r;
    public GameObject Act_obj;
    public GameObject Write_obj_r;
    public GameObject Write_obj;
    public GameObject Comp_obj_r;
    public GameObject Comp_obj;
}
