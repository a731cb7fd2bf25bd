/*
 * On Start, loads the saved language key and the text table, then shows text-table entry 1 in that
 * language.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MANAGE_btn : MonoBehaviour {
    

    // Use this for initialization
    void Start () {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");// 언어설정 temp
        text_controll.CustomProcess();
        t.text = string.Format("{0}", text_controll.data[1][setting_controll.lang_int]);
    }
}
