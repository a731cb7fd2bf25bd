using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields dummy_idol_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class dummy_idol_controll : MonoBehaviour
{
    public GameObject clo;
    public GameObject leg1;
    public GameObject leg2;
    public GameObject head;
    public Animator motion;
}
