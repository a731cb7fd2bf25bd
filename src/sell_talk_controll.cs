/*
 * Fills a speech bubble with one random localized line, then lets it remove itself after two
 * seconds. It reloads the language setting and calls text_controll.CustomProcess_2 before reading
 * any line. The pool depends on the scene: when an object named "pre_award(Clone)" exists it picks
 * from four lines, otherwise from twelve.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class sell_talk_controll : MonoBehaviour
{
    void Start()
    {
        // This overwrites the shared static with the saved value, which then serves as the column
        // key for every lookup below.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        // This is called before the data lookups below read text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Destruction is only scheduled here, so the text below is still set and shown for two
        // seconds.
        Destroy(gameObject, 2.0f);

        // Find only looks for an object with exactly this name, clone suffix included.
        if (GameObject.Find("pre_award(Clone)"))
        {
            // r is 0 to 3 and selects row 835 + r, e.g. r 2 reads row 837.
            int r = UnityEngine.Random.Range(0, 4);

            if (r == 0) { talk_text.text = string.Format("{0}", text_controll.data[835][setting_controll.lang_int]); }
            if (r == 1) { talk_text.text = string.Format("{0}", text_controll.data[836][setting_controll.lang_int]); }
            if (r == 2) { talk_text.text = string.Format("{0}", text_controll.data[837][setting_controll.lang_int]); }
            if (r == 3) { talk_text.text = string.Format("{0}", text_controll.data[838][setting_controll.lang_int]); }
        }
        else
        {
            // r is 0 to 11 and selects row 568 + r, e.g. r 5 reads row 573.
            int r = UnityEngine.Random.Range(0, 12);

            if (r == 0) { talk_text.text = string.Format("{0}", text_controll.data[568][setting_controll.lang_int]); }
            if (r == 1) { talk_text.text = string.Format("{0}", text_controll.data[569][setting_controll.lang_int]); }
            if (r == 2) { talk_text.text = string.Format("{0}", text_controll.data[570][setting_controll.lang_int]); }
            if (r == 3) { talk_text.text = string.Format("{0}", text_controll.data[571][setting_controll.lang_int]); }
            if (r == 4) { talk_text.text = string.Format("{0}", text_controll.data[572][setting_controll.lang_int]); }
            if (r == 5) { talk_text.text = string.Format("{0}", text_controll.data[573][setting_controll.lang_int]); }
            if (r == 6) { talk_text.text = string.Format("{0}", text_controll.data[574][setting_controll.lang_int]); }
            if (r == 7) { talk_text.text = string.Format("{0}", text_controll.data[575][setting_controll.lang_int]); }
            if (r == 8) { talk_text.text = string.Format("{0}", text_controll.data[576][setting_controll.lang_int]); }
            if (r == 9) { talk_text.text = string.Format("{0}", text_controll.data[577][setting_controll.lang_int]); }
            if (r == 10) { talk_text.text = string.Format("{0}", text_controll.data[578][setting_controll.lang_int]); }
            if (r == 11) { talk_text.text = string.Format("{0}", text_controll.data[579][setting_controll.lang_int]); }
        }       
    }
}
