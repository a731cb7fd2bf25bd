using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields notification_controll and its readers use: which notice to show (set by the caller
/// before the NOTIFICATION prefab is made), the notice's texts and parts, and the progress bar the
/// cloud save and load fill.
/// </summary>
public partial class notification_controll : MonoBehaviour
{
    public static int notifi_N;

    public Text notifi_T;
    public Text notifi_title;
    public Text content_text;
    public Text lv_text;
    public Text LoadingText;
    public Image LoadingBar;

    public GameObject ExitBtn;
    public GameObject img_of;
    public GameObject img_star;
    public GameObject loadingbar;
    public GameObject lv_up;
    public GameObject main_panel;
    public GameObject top_bar;
}
