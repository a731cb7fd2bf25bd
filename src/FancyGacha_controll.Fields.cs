using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields FancyGacha_controll's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class FancyGacha_controll : MonoBehaviour
{
    public GameObject Card_r;
    public GameObject Card;
}
