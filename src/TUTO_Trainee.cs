/*
 * On start, reads the saved language key, prepares the text table and shows that table's entry 135
 * in t.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class TUTO_Trainee : MonoBehaviour {

	// Use this for initialization
	void Start () {

        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        t.text = string.Format("{0}", text_controll.data[135][setting_controll.lang_int]);
    }
}
