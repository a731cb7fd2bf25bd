using UnityEngine;
using UnityEngine.SceneManagement;

public class Casting_btn : MonoBehaviour {

    public UnityEngine.UI.Text t;
    // Start is called before the first frame update
    void Start() {
        // The language key has to be loaded before text_controll.CustomProcess and the lookup
        // below.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        // Entry 2 of the text table, in the current language, is the button label.
        t.text = string.Format("{0}", text_controll.data[2][setting_controll.lang_int]);
    }
}
