using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields TeacherImage's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class TeacherImage : MonoBehaviour
{
    int Act_T_dv;
    int Comp_T_dv;
    int Dance_T_dv;
    public Image Icon;
    public GameObject Icon_obj;
    public GameObject Icon_parent;
    public GameObject Icon_parent_r;
    int Vera_T_dv;
    int Vocal_T_dv;
    int Write_T_dv;
    public Image leg1;
    public Image leg2;
    public GameObject t_arm1_obj;
    public GameObject t_arm2_obj;
    public Image t_clo;
    public GameObject t_clo_obj;
    public Image t_head;
    public GameObject thisparent;
}
