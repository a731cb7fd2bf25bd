using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields set_teacher's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class set_teacher : MonoBehaviour
{
    public GameObject ActT_obj;
    public GameObject CompT_obj;
    public GameObject PracT_obj;
    public GameObject ReoT_obj;
    public GameObject VeraT_obj;
    public GameObject WriteT_obj;
    public GameObject act_parent;
    public GameObject comp_parent;
    public GameObject prac_parent;
    public GameObject reco_parent;
    public GameObject teacher;
    public GameObject teacher_r;
    public GameObject vera_parent;
    public GameObject write_parent;
}
