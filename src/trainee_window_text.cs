/*
 * Fills the trainee window's labels with localized strings. Each label takes a fixed row of
 * text_controll.data and the column keyed by lang_int. Start reloads the language and runs
 * CustomProcess_2 on Text_cont before change_lang reads the table.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class trainee_window_text : MonoBehaviour
{
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // Must run before change_lang, which reads text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        change_lang();
    }

    public void change_lang()
    {
        trainee_mana_text.text = string.Format("{0}", text_controll.data[121][setting_controll.lang_int]);
        name_text.text = string.Format("{0}", text_controll.data[51][setting_controll.lang_int]);
        nationailty_text.text = string.Format("{0}", text_controll.data[122][setting_controll.lang_int]);
        age_text.text = string.Format("{0}", text_controll.data[123][setting_controll.lang_int]);
        gender_text.text = string.Format("{0}", text_controll.data[124][setting_controll.lang_int]);
        vocal_text.text = string.Format("{0}", text_controll.data[125][setting_controll.lang_int]);
        dance_text.text = string.Format("{0}", text_controll.data[126][setting_controll.lang_int]);
        enter_text.text = string.Format("{0}", text_controll.data[127][setting_controll.lang_int]);
        acting_text.text = string.Format("{0}", text_controll.data[128][setting_controll.lang_int]);
        lyr_Text.text = string.Format("{0}", text_controll.data[129][setting_controll.lang_int]);
        com_text.text = string.Format("{0}", text_controll.data[130][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", text_controll.data[131][setting_controll.lang_int]);
        // The rank label joins rows 131 and 132 with a space, reusing the fan label's text as its
        // first word.
        rank_text.text = string.Format("{0} {1}", text_controll.data[131][setting_controll.lang_int], text_controll.data[132][setting_controll.lang_int]);
        expulsion_text.text = string.Format("{0}", text_controll.data[133][setting_controll.lang_int]);

        // Only an instance named "Trainee_window(Clone)", as Instantiate names copies of that
        // prefab, fills these four extra labels; other instances never touch these fields.
        if(this.gameObject.name == "Trainee_window(Clone)")
        {
            SelectIdol_Notice_t.text = string.Format("{0}", text_controll.data[432][setting_controll.lang_int]);
            Feed_text.text = string.Format("{0}", text_controll.data[433][setting_controll.lang_int]);
            select_idol_text.text = string.Format("{0}", text_controll.data[440][setting_controll.lang_int]);

            select.text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);
        }
    }
}
