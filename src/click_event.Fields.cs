using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields click_event's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class click_event : MonoBehaviour
{
    public GameObject _click_obj;
    public GameObject _img;
    int event_int;
    int ran;
}
