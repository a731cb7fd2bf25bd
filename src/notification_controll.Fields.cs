using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class notification_controll : MonoBehaviour
{
    public static int notifi_N;
    public Image LoadingBar;
    public Text LoadingText;
    public Text notifi_T;
    public GameObject ExitBtn;
    public GameObject loadingbar;
    public GameObject img_of;
    public Text content_text;
    public Text lv_text;
    public GameObject main_panel;
    public GameObject top_bar;
    public GameObject lv_up;
    public GameObject img_star;
    public Text notifi_title;
}
