using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields casting_trainee_controll2's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class casting_trainee_controll2 : MonoBehaviour
{
    public GameObject leg_2;
    public GameObject head;
    public GameObject clo;
    public GameObject leg_1;
    public Animator speed;
}
