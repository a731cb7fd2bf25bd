/*
 * Shows the settings screen's labels in the saved language. On Start it loads the stored language
 * key into the shared static setting_controll.lang_int, then change_lang fills each UI Text from
 * rows 26 to 40 of text_controll.data using that key. change_lang is public and reads the static
 * on each call, so calling it again after the key changes relabels the screen.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class setting_text : MonoBehaviour {

	void Start () {
        // This must run before change_lang, which reads the key. It also overwrites the shared
        // static that other readers of setting_controll.lang_int see.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        change_lang ();//languages
    }

    public void change_lang()
    {
        // Each row number is fixed to one label, so reordering those table rows moves text onto
        // the wrong labels.
        setting_text1.text = string.Format("{0}", text_controll.data[26][setting_controll.lang_int]);
        soundon_text.text = string.Format("{0}", text_controll.data[27][setting_controll.lang_int]);
        soundoff_text.text = string.Format("{0}", text_controll.data[28][setting_controll.lang_int]);
        achiver_text.text = string.Format("{0}", text_controll.data[29][setting_controll.lang_int]);
        ranking_text.text = string.Format("{0}", text_controll.data[30][setting_controll.lang_int]);
        bugreport_text.text = string.Format("{0}", text_controll.data[31][setting_controll.lang_int]);
        facebook_text.text = string.Format("{0}", text_controll.data[32][setting_controll.lang_int]);
        cafe_text.text = string.Format("{0}", text_controll.data[33][setting_controll.lang_int]);
        twitter_text.text = string.Format("{0}", text_controll.data[34][setting_controll.lang_int]);
        coupon_text.text = string.Format("{0}", text_controll.data[35][setting_controll.lang_int]);
        notice_text.text = string.Format("{0}", text_controll.data[36][setting_controll.lang_int]);
        cloudsave_text.text = string.Format("{0}", text_controll.data[37][setting_controll.lang_int]);
        cloudload_text.text = string.Format("{0}", text_controll.data[38][setting_controll.lang_int]);
        language_text.text = string.Format("{0}", text_controll.data[39][setting_controll.lang_int]);
		language_text2.text = string.Format("{0}", text_controll.data[40][setting_controll.lang_int]);
    }
}
