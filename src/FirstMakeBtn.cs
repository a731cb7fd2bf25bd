/*
 * Sets the button label from localized text entry 353 for the saved language. MakeGroup moves the
 * tutorial's gray panel to Main_panel and this button under MANAGE, opens group creation, then
 * advances the tutorial. FirstMakeBtnOn opens trainee selection and destroys the button.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class FirstMakeBtn : MonoBehaviour
{
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        create_text.text = string.Format("{0}", text_controll.data[353][setting_controll.lang_int]);
    }

    public void MakeGroup()
    {
        GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().Gray_panel.transform.SetParent(GameObject.Find("Main_panel").transform);

        this.transform.SetParent(GameObject.Find("MANAGE(Clone)").transform);

        Main_controll.open_MakeGroup();

        GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        
    }

    public void FirstMakeBtnOn()
    {
        Main_controll.open_trainee_select();
        UnityEngine.Object.Destroy(this.gameObject);

    }

}
