/*
 * Shows an ad popup whose message comes from the shared language table and starts a video ad when
 * its button is pressed. AdsResult_10 flags the spawned event object, runs its yes handler, then
 * destroys the popup.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class NOTIFICATION_AD : MonoBehaviour
{
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();

        //ADS식 광고창
        if (NOTIFICATION_AD_N == 0)
        {
            Content_t.text = string.Format("{0}", text_controll.data[1226][setting_controll.lang_int]);
        }
    }

    public void AD_btn()
    {
        UnityAds_controller.VideoADs_N = 10;
        UnityAds_controller.ShowAds();
    }

    public void AdsResult_10()
    {
        //버튼 광고 밸류
        if (NOTIFICATION_AD_N == 0)
        {
            _Event = GameObject.Find("EVENT(Clone)").GetComponent<Event>();
            // Set first so the flag is already true when event_Yes_Result runs.
            Event.Calculate_AD = true;
            _Event.event_Yes_Result();
        }

        Exit_Btn();
    }

    public void Exit_Btn()
    {
        Destroy(this.gameObject);
    }
}
