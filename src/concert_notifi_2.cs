/*
 * Manager warning dialog about the idol ratio, offering to close it or go ahead with the concert
 * through concert_controll.GoConcert.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public partial class concert_notifi_2 : MonoBehaviour
{
    void Start()
    {
        Debug.LogFormat("concert_controll.idol_ratio == {0}", concert_controll.idol_ratio);
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        manager_Text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
        go_text_2.text = string.Format("{0}", text_controll.data[278][setting_controll.lang_int]);
        // An idol_ratio of 11 selects one warning and 6 to 10 another; any other value leaves
        // content_texxt as it was.
        if (concert_controll.idol_ratio == 11)
        {
            content_texxt.text = string.Format("{0}", text_controll.data[1421][setting_controll.lang_int]);
        }
        if (concert_controll.idol_ratio > 5 && concert_controll.idol_ratio < 11)
        {
            content_texxt.text = string.Format("{0}", text_controll.data[1422][setting_controll.lang_int]);
        }
        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        go_text.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
    }
    public void _exit()
    {
        Destroy(gameObject);
    }
    public void _go()
    {
        // Destroy only takes effect at the end of the frame, so GoConcert still runs after it is
        // requested.
        Destroy(gameObject);
        GameObject.Find("CONCERT(Clone)").GetComponent<concert_controll>().GoConcert();
    }
}
