/*
 * Shows a costume contest purchase panel with a point balance. On start it parks at x -1091, sets
 * the title and point-exchange labels by language code, and shows the stored x_mas_point value.
 * btn spawns the HAIR_CLO_PAC_2 prefab under Money_panel, matching the prefab's own position and
 * scale. open and close slide the panel between x -452 and -1091.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class cash_sell_itempakage_2 : MonoBehaviour {

    void Start()
    {
        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1091, -966.2f, 0);
   
        //Text 설정
        if (setting_controll.lang_int == "1")
        {
            text_1.text = string.Format("코스튬 공모전 수상작 구매"); ;
            text_3.text = string.Format("포인트 교환");
        }
        // Only codes 1 and 4 get their own lines; codes 2, 3, 5, 6, 7, 8 and 9 all show the
        // English text. Any other code keeps the labels as built.
        if (setting_controll.lang_int == "2" || setting_controll.lang_int == "7" || setting_controll.lang_int == "8" || setting_controll.lang_int == "9")
        {
            text_1.text = string.Format("Purchase of Costume Contest Winner");
            text_3.text = string.Format("Point exchange");
        }
        if (setting_controll.lang_int == "3")
        {
            text_1.text = string.Format("Purchase of Costume Contest Winner");
            text_3.text = string.Format("Point exchange");
        }
        if (setting_controll.lang_int == "4")
        {
            text_1.text = string.Format("コス チューム 公募展 受賞作 購入");
            text_3.text = string.Format("ポイント 交換");
        }
        if (setting_controll.lang_int == "5")
        {
            text_1.text = string.Format("Purchase of Costume Contest Winner");
            text_3.text = string.Format("Point exchange");
        }
        if (setting_controll.lang_int == "6")
        {
            text_1.text = string.Format("Purchase of Costume Contest Winner");
            text_3.text = string.Format("Point exchange");
        }

        // The balance is shown once at start; calling x_mas_point_renew again refreshes the label.
        x_mas_point_renew();
    }


    public void btn()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/HAIR_CLO_PAC_2");
        // As in cash_sell_itempakage.btn, the loaded prefab supplies the local position and scale
        // that the instance loses when it is reparented.
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/HAIR_CLO_PAC_2"));
        Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }


    public void open()
    {
        
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-452, -966.2f, 0);
        btn_open.SetActive(false);
        btn_cloes.SetActive(true);
        //하단창 띄워짐은 닫히게 됨
        popup_int = 1;
        if (popup_int == 1)
        {
            evnet_popup.SetActive(false);
        }
    }
    public void close()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1091, -966.2f, 0);
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
    }

    public void x_mas_point_renew()
    {
        // Reloads the balance into the static event_x_mas.x_mas_point, which reads 0 if the key
        // was never saved.
        event_x_mas.x_mas_point
         = PlayerPrefs.GetInt("x_mas_point");
        point_text.text = string.Format("{0}", event_x_mas.x_mas_point);
    }



    /// <summary>
    /// Removes the panel without saving anything.
    /// </summary>
    public void _Exit()
    {
        Destroy(this.gameObject);
    }
}
