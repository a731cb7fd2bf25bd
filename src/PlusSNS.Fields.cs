using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields PlusSNS's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class PlusSNS : MonoBehaviour
{
    public Image Img;
    public Sprite[] Sp;
}
