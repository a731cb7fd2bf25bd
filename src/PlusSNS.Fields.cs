using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields PlusSNS uses: the image and the sprites it picks from.
/// </summary>
public partial class PlusSNS : MonoBehaviour
{
    public Image Img;
    public Sprite[] Sp;
}
