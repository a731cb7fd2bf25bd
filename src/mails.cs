/*
 * Each mail list node reads its slot index from the number after the underscore in its name and
 * shows that slot's title. When clicked, it stores the index in the shared SelectedMail_N and
 * refreshes the panel's details.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class mails : MonoBehaviour
{
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int"); //폰트 대입
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        _mail_text = GameObject.Find("MAIL(Clone)").GetComponent<mail_text>();
        Name_N = gameObject.name.Split('_');
        mail_N = int.Parse(Name_N[1]);
        SetText();
    }


    public void SetText()
    {
        Title_t.text = string.Format("{0}", mail_text.mail_TitleT[mail_N]);
    }


    public void mails_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        mail_text.SelectedMail_N = mail_N;
        _mail_text.SetInfoContent();

    }
}
