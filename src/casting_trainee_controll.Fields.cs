using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The field casting_trainee_controll uses: the image whose sprite it sets (head_img).
/// </summary>
public partial class casting_trainee_controll : MonoBehaviour
{
    public Image head_img;
}
