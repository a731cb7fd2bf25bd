/*
 * Shows a discounted hair-and-clothing package offer that slides in and out. Start shows the event
 * popup and open button and fills both labels. btn spawns the package prefab under Money_panel,
 * and open and close move the panel between two x positions.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class cash_sell_itempakage : MonoBehaviour {

    void Start()
    {
        evnet_popup.SetActive(true);
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
    
        // text_2 comes from row 1263 of the text table, while text_1 is fixed per language code.
        // Codes 2, 3, 7, 8 and 9 get the same English line, and any unlisted code leaves text_1
        // unchanged.
        text_2.text= string.Format("{0}", text_controll.data[1263][setting_controll.lang_int]);
        if (setting_controll.lang_int=="1")
            text_1.text = string.Format("신상헤어 & 신상의상 패키지 할인판!");
        if (setting_controll.lang_int == "2" || setting_controll.lang_int == "7" || setting_controll.lang_int == "8" || setting_controll.lang_int == "9")
            text_1.text = string.Format("New Hair & New Clothing Package Discount!");
        if (setting_controll.lang_int == "3")
            text_1.text = string.Format("New Hair & New Clothing Package Discount!");
        if (setting_controll.lang_int == "4")
            text_1.text = string.Format("新しいヘア&新しい服パッケージ割引!");
        if (setting_controll.lang_int == "5")
            text_1.text = string.Format("全新发型&新装的优惠!");
        if (setting_controll.lang_int == "6")
            text_1.text = string.Format("全新髮型&新裝的優惠!");
    }


    public void btn()
    {
        // The uninstantiated prefab is kept in _child2 only to copy its local position and scale
        // onto the instance. SetParent keeps world position by default, so without this copy the
        // instance would keep its offset from the new parent.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/HAIR_CLO_PAC");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/HAIR_CLO_PAC"));
        Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    public void open()
    {
        popup_int = 1;
        if (popup_int == 1)
        {
            evnet_popup.SetActive(false);
        }
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Opening moves x to -249 and closing moves it back to -1394, both at y -317.
        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-249, -317, 0);
        btn_open.SetActive(false);
        btn_cloes.SetActive(true);
    }
    public void close()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1394, -317, 0);
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
    }


    public void _Exit()
    {
        Destroy(this.gameObject);
    }
}
