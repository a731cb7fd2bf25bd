/*
 * Sets a label from the text table for the stored language code, then writes a price label whose
 * wording depends on that code.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class CASTING_internetbtn : MonoBehaviour
{
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        t.text = string.Format("{0}", (string)text_controll.data[45][setting_controll.lang_int]);

        // Language codes outside 1, 4, 2, 3, 7, 8 and 9 match no branch, so Price_t keeps its
        // existing text.
        if (setting_controll.lang_int == "1")
        {
            Price_t.text = string.Format("{0}", "500만원");
        }
        if (setting_controll.lang_int == "4")
        {
            Price_t.text = string.Format("{0}", "500万円");
        }
        if (setting_controll.lang_int == "2" ||
        setting_controll.lang_int == "3" ||
        setting_controll.lang_int == "7" ||
        setting_controll.lang_int == "8" ||
        setting_controll.lang_int == "9")
        {
            Price_t.text = string.Format("{0}{1}", "5,000,000", text_controll.G_text);
        }
    }
}
