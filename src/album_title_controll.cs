/*
 * Runs the album-title entry dialog. Start marks the dialog as current, fills in localized labels
 * and clears the title field. Confirming with an empty field saves a localized default title. A
 * typed title is saved only if it contains none of five separator characters; otherwise a notice
 * appears and the dialog stays open. A saved title sets title_N, refreshes the PRODUCING window
 * through producing_text.Start_1 and destroys this dialog. While the tutorial is at step 0,
 * confirming also moves the tutorial arrow and adds an edit-button hint, and btn_exit does
 * nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class album_title_controll : MonoBehaviour
{
    void Start()
    {
        Main_controll.GameOBJ_name = this.gameObject.name;

        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        change_lang();

        // Starting empty means that confirming without typing takes the default-title branch.
        title_text.text = null;
    }
    public void btn_okey()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (Tutorial_controll.Tutorial_N == 0)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(769, 370);

            // Moving Gray_panel to the first sibling of the tutorial object makes it draw behind
            // the tutorial's other children.
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            GameObject child, child2;

            GameObject parent2 = GameObject.Find("TUTORIAL(Clone)");

            child2 = (GameObject)Resources.Load("Prefab/TUTORIAL/TUTO_editBtn");
            child = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_editBtn"));
            child.transform.SetParent(parent2.transform);
            child.transform.localPosition = new Vector3(772, 249);
            child.transform.localScale = child2.transform.localScale;
        }

        if (title_text.text == string.Empty)
        {
            title_text.text = string.Format("{0}", text_controll.data[221][setting_controll.lang_int]);

            PlayerPrefs.SetString("title_text", title_text.text);

            title_check_set();
        }
        else
        {
            // Example: "My/Album" sets error_4, so Notice runs and nothing is saved.
            bool error_4 = title_text.text.Contains("/"); //slash
            bool error_5 = title_text.text.Contains("_"); //underbar
            bool error_6 = title_text.text.Contains("="); //equal
            bool error_7 = title_text.text.Contains(":"); //colon
            bool error_8 = title_text.text.Contains(","); //comma

            if (error_4 || error_5 || error_6 || error_7 || error_8)
            {
                Notice();
            }

            if (!error_4 && !error_5 && !error_6 && !error_7 && !error_8)
            {
                PlayerPrefs.SetString("title_text", title_text.text);
                title_check_set();
            }
        }

        // This is set on both the valid and the rejected path.
        Main_controll.GameOBJ_name = "PRODUCING(Clone)";
    }
    public void Notice()
    {
        notification_controll.notifi_N = 29;

        GameObject child, child2;

        GameObject parent2 = GameObject.Find("Money_panel");

        child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        child.transform.SetParent(parent2.transform);
        child.transform.localPosition = child2.transform.localPosition;
        child.transform.localScale = child2.transform.localScale;
    }
    public void title_check_set()
    {
        PlayerPrefs.SetInt("title_N", 1);

        // The PRODUCING window must exist at this point, because Start_1 is called on its
        // producing_text to show the new title.
        _producing_text = GameObject.Find("PRODUCING(Clone)").GetComponent<producing_text>();

        _producing_text.Start_1();

        // The dialog is found by its clone name rather than through this.gameObject.
        Destroy(GameObject.Find("ALBUM_TITLE(Clone)"));
    }
    public void change_lang()
    {
        album_title_text.text = string.Format("{0}", text_controll.data[217][setting_controll.lang_int]);
        title2_text.text = string.Format("{0}", text_controll.data[218][setting_controll.lang_int]);
        okey_text.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
        plz_enter_text.text = string.Format("{0}", text_controll.data[219][setting_controll.lang_int]);
    }
    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // At tutorial step 0 the exit does nothing, which leaves btn_okey as the only way to close
        // the dialog.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            PlayerPrefs.SetInt("title_N", 0);
            title_string = null;
            Main_controll.GameOBJ_name = "PRODUCING(Clone)";
            Destroy(GameObject.Find("ALBUM_TITLE(Clone)"));
        }
    }
}
