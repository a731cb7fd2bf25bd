/*
 * Runs a help popup. Start sets the shared notification flag, reloads the saved language and
 * refreshes text, then SetInfo fills the title, icon and body for the entry picked by Help_N.
 * Exit_btn clears the flag and removes the popup.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class HELP : MonoBehaviour {

    // Use this for initialization
    void Start ()
    {
        // Stays true while this popup exists. Exit_btn is the only place here that sets it back to
        // false.
        Main_controll.NotificationOpened = true;
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        SetInfo();
    }

public void SetInfo()
    {
        Title_t.text = string.Format("{0}","Help");
        // Help_N indexes Icon_sp directly, so it must lie within that array's bounds.
        Icon.sprite = Icon_sp[Help_N];
            if(Help_N == 0)
            {
            TitleInfo_t.text = string.Format("{0}", "Help");
            Info_t.text = string.Format("{0}", "Help");
        }
            if (Help_N == 1)
        {
            TitleInfo_t.text = string.Format("{0}", "Help");
            Info_t.text = string.Format("{0}", "Help");
        }
        if (Help_N == 2)
        {
            TitleInfo_t.text = string.Format("{0}", "Help");
            Info_t.text = string.Format("{0}", "Help");
        }
        if (Help_N == 3)
        {
            TitleInfo_t.text = string.Format("{0}", "Help");
            Info_t.text = string.Format("{0}", "Help");
        }

    }
    public void Exit_btn()
    {
        Main_controll.NotificationOpened = false;
        Destroy(gameObject);
    }
}
