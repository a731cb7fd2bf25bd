using UnityEngine;

public partial class TUTO_expulsionbtn : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Language must be loaded before the text table is read.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");//언어셋팅
        text_controll.CustomProcess();//가져온 언어 셋팅

        // Shows text row 392 in the chosen language.
        t.text = string.Format("{0}", text_controll.data[392][setting_controll.lang_int]);//하차시키기
    }
}
