using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields gift_box_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class gift_box_controll : MonoBehaviour
{
    public GameObject[] box;
}
