/*
 * Fills four Text labels from text_controll.data in the language stored under "lang_int". Start
 * copies that language into setting_controll.lang_int and runs CustomProcess_2 on the Text_cont
 * object before change_lang reads the table.
 */
using UnityEngine;
using UnityEngine.UI;

public class coupon_text : MonoBehaviour
{

    public Text coupon1_text,number_text,ok_text,number_text_text;
    // Start is called before the first frame update
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // GameObject.Find returns null when no object is named Text_cont, and this line then
        // throws.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
    }


    public void change_lang()
    {
        coupon1_text.text = string.Format("{0}", text_controll.data[35][setting_controll.lang_int]);
        number_text.text = string.Format("{0}", text_controll.data[102][setting_controll.lang_int]);
        ok_text.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
        number_text_text.text = string.Format("{0}", text_controll.data[104][setting_controll.lang_int]);

    }

}
