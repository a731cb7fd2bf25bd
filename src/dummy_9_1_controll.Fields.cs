using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields dummy_9_1_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class dummy_9_1_controll : MonoBehaviour
{
    public GameObject clo;
    public GameObject hair;
    public GameObject leg1;
    public GameObject leg2;
    public Animator motion;
}
