/*
 * On start, reads the saved language key, prepares the text table and shows entries 146 and 408,
 * joined by a space, in t.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class TUTO_specialtrainee : MonoBehaviour {
    private void Start()
    {

        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        t.text = string.Format("{0} {1}", text_controll.data[146][setting_controll.lang_int],text_controll.data[408][setting_controll.lang_int]);
    }
}
