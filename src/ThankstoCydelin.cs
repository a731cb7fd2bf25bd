/*
 * Shows a credits panel whose labels are filled in one of two languages. Start prepares the shared
 * text table, reads the title from it for the current language, then writes fixed strings into
 * each label. Exit plays the button sound and removes the panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Thanksto : MonoBehaviour
{

    void Start()
    {


        // Runs before the title lookup below, so text_controll.data is read only after this call
        // has prepared it.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Row 1285 holds the title, and the column is the language code string kept in
        // setting_controll.lang_int.
        title.text = string.Format("{0}", text_controll.data[1285][setting_controll.lang_int]);

        // The code "1" selects the first block. The next condition is its exact complement, so
        // exactly one block runs for any code, including null or empty.
        if (setting_controll.lang_int == "1")
        {
            #region 한국어
            cydelin.text = string.Format("호비시");
            chick.text = string.Format("피자마법사");
            dam.text = string.Format("이도윤");
            minsung.text = string.Format("Bluefern\n정하준님");
            eunea.text = string.Format("Owlworks\n오서연님");
            pablo.text = string.Format("Marco Ellison");
            nahyung.text = string.Format("최지우님");
            albert.text = string.Format("에드먼드");
            developer.text = string.Format("synoLix");
            woman_d.text = string.Format("여성개발자모임분들");
            por_trans.text = string.Format("포르투갈어 번역");
            special.text = string.Format("고마운 사람들");
            thai_text.text = string.Format("태국어 번역");
            #endregion
        }
        // Every code other than "1" falls back to this block, so an unknown language still gets
        // every label set.
        if (setting_controll.lang_int != "1")
        {
            #region 영어
            cydelin.text = string.Format("Cydelin");
            chick.text = string.Format("Pizza Mage");
            dam.text = string.Format("DoYun Lee");
            minsung.text = string.Format("Bluefern\nH.J Jung");
            eunea.text = string.Format("Owlworks\nS.Y Oh");
            pablo.text = string.Format("Marco Ellison");
            nahyung.text = string.Format("J.W Choi");
            albert.text = string.Format("Edmund");
            thai_text.text = string.Format("Thai Translation");
            developer.text = string.Format("synoLix");
            woman_d.text = string.Format("Women's Development Group");
            por_trans.text = string.Format("Portuguese Translation");
            special.text = string.Format("Special Thanks to");
            #endregion
        }


    }



    public void Exit()
    {

        // The sound plays first because Destroy takes effect at the end of the frame, after this
        // method returns.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Destroy(gameObject);



    }


}
