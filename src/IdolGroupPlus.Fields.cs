using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields IdolGroupPlus's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class IdolGroupPlus : MonoBehaviour
{
    public GameObject BuyOrNot;
    public GameObject BuyOrNot_r;
    public manage_company _manage_company;
}
