/*
 * Localizes the coupon screen's labels. Start loads the saved language and calls text_controll's
 * CustomProcess_2 before change_lang fills four texts from text_controll.data.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class coupon_text : MonoBehaviour
{
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
    }

    public void change_lang()
    {
        // Rows 35 and 102 to 104 of text_controll.data are read, each by the lang_int key.
        coupon1_text.text = string.Format("{0}", text_controll.data[35][setting_controll.lang_int]);
        number_text.text = string.Format("{0}", text_controll.data[102][setting_controll.lang_int]);
        ok_text.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
        number_text_text.text = string.Format("{0}", text_controll.data[104][setting_controll.lang_int]);
    }
}
