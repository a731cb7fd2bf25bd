using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields UIManager's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class UIManager : MonoBehaviour
{
    public GameObject Noti;
    public GameObject Noti_r;
    string captionParameter;
    string descriptionParameter;
    string linkParameter;
    string nameParameter;
    string pictureParameter;
    string redirectParamter;
}
