/*
 * A Unity panel that slides between a closed and an open position, sets its labels from the
 * language setting at startup, and shows a point total read from PlayerPrefs. Start parks the
 * panel at the closed position, fills the labels, then refreshes the points. open and close each
 * play a button sound through audio_controll on BGM_cont, move the panel and swap which of
 * btn_open and btn_cloes is active. btn clones a package prefab under Money_panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class cash_sell_itempakage_2 : MonoBehaviour
{
    public Text text_1, text_2, text_3;
    public GameObject btn_open, btn_cloes;
    public GameObject evnet_popup;

    public int popup_int;
    public Text point_text;

    // Start is called before the first frame update
    void Start()
    {
        // Starts at the same x, -1093, that close() uses.
        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1093f, -969f, 0f);
        if (setting_controll.lang_int == "1")
        {
            text_1.text = string.Format("코스튬 공모전 수상작 구매");
            text_3.text = string.Format("상세 보기");
        }
        // The single | evaluates every comparison, but the result matches ||.
        if (setting_controll.lang_int == "2" | setting_controll.lang_int == "7" | setting_controll.lang_int == "8" | setting_controll.lang_int == "9")
        {
            text_1.text = string.Format("Purchase of Costume Contest Winner");
            text_3.text = string.Format("More Detail");
        }

        if (setting_controll.lang_int == "3")
        {
            text_1.text = string.Format("Purchase of Costume Contest Winner");
            text_3.text = string.Format("More Detail");
        }

        if (setting_controll.lang_int == "4")
        {
            text_1.text = string.Format("コス チューム 公募展 受賞作 購入");
            text_3.text = string.Format("詳細 表示");
        }

        if (setting_controll.lang_int == "5")
        {
            text_1.text = string.Format("Purchase of Costume Contest Winner");
            text_3.text = string.Format("More Detail");
        }

        if (setting_controll.lang_int == "6")
        {
            text_1.text = string.Format("Purchase of Costume Contest Winner");
            text_3.text = string.Format("More Detail");
        }
        // Replaces the text_3 value set above with entry 1263 of text_controll.data for the
        // current language code.
        text_3.text = string.Format("{0}", (string)text_controll.data[1263][setting_controll.lang_int]);
        x_mas_point_renew();
    }

    public void btn()
    {
        // _child2 holds the prefab asset itself and serves only as the template for the clone's
        // position and scale.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/HAIR_CLO_PAC_2");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/HAIR_CLO_PAC_2"));
        // SetParent keeps the world position by default, so the local position and scale are
        // copied from the prefab afterwards.
        Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

    }

    public void open()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The open position differs from the closed one only in x, -452 instead of -1093.
        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-452f, -966.2f, 0f);
        btn_open.SetActive(false);
        btn_cloes.SetActive(true);

        popup_int = 1;
        if(popup_int == 1)
        {
            evnet_popup.SetActive(false);
        }
    }
    public void close()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1093f, -966.2f, 0f);

        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
    }

    public void x_mas_point_renew()
    {
        Debug.Log("??");

        // GetInt returns 0 when the key is missing, so a first run shows 0; the value is also
        // copied into the shared static field.
        event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
        point_text.text = string.Format("{0}", event_x_mas.x_mas_point);
    }

    public void _Exit()
    {
        Destroy(this.gameObject);
    }
}
