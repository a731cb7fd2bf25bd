/*
 * Loads the saved language key, calls text_controll.CustomProcess, then writes data row 2 for that
 * language to t.text.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Casting_btn : MonoBehaviour
{
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();

        t.text = string.Format("{0}", text_controll.data[2][setting_controll.lang_int]);
    }
}
