using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields NOTIFICATION_AD uses: the popup's text, which ad notice it is (0 unless a caller sets it), and the event screen it answers.
/// </summary>
public partial class NOTIFICATION_AD : MonoBehaviour
{
    public static int NOTIFICATION_AD_N;
    public Text Content_t;
    Event _Event;
}
