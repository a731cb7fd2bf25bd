/*
 * Sets a title label from the localized text table. It reloads the language key from PlayerPrefs,
 * refreshes the text data, records Title_N in Title_N_pv, then picks the text row for Title_N.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Idol_Title : MonoBehaviour
{
    public void SetData()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        Title_N_pv = Title_N;

        // Title_N values 0 to 3 map to rows 472 to 475, and any other value leaves the label
        // unchanged.
        if(Title_N == 0)
        {
            Title_text.text = string.Format("{0}", string.Format("{0}", text_controll.data[472][setting_controll.lang_int]));
        }
        if(Title_N == 1)
        {
            Title_text.text = string.Format("{0}", string.Format("{0}", text_controll.data[473][setting_controll.lang_int]));
        }
        if(Title_N == 2)
        {
            Title_text.text = string.Format("{0}", string.Format("{0}", text_controll.data[474][setting_controll.lang_int]));
        }
        if(Title_N == 3)
        {
            Title_text.text = string.Format("{0}", string.Format("{0}", text_controll.data[475][setting_controll.lang_int]));
        }
    }
}
