/*
 * Shows a review prompt panel. Start loads the language, blocks other events, records the panel's
 * name in Main_controll, sets TodayReview to 1 and fills the texts. Both buttons end in ExitBtn,
 * which undoes that state and destroys the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Review : MonoBehaviour {
    void Start() {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        Event_controller.NoEventTrue();
        Main_controll.GameOBJ_name = gameObject.name;
        PlayerPrefs.SetInt("TodayReview",1);
        SetText();
    }
    public void SetText() {
        Title_t.text = string.Format("{0}", text_controll.data[1280][setting_controll.lang_int]);
        Manage_t.text = string.Format("{0}", text_controll.data[1279][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}", text_controll.data[1278][setting_controll.lang_int]);
        Btn_t.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
    }
    public void OkBtn() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.caldatix.MI");
        // Review_i is set only after the store link opens, while TodayReview is set even when the
        // panel is just closed.
        PlayerPrefs.SetInt("Review_i",1);
        ExitBtn();
    }
    public void ExitBtn() {
        Event_controller.NoEventFalse();
        Main_controll.GameOBJ_name = string.Empty;
        Destroy(gameObject);
    }
}
