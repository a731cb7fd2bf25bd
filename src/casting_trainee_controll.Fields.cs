using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields casting_trainee_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class casting_trainee_controll : MonoBehaviour
{
    public Image head_img;
}
