/*
 * Runs a one-time buff bundle panel that slides on and off screen. On start it deletes itself if
 * any of the three buffs is already owned. Otherwise it parks off to the left with the open button
 * and event popup showing, and fills its price and title text. Buying writes all three buff flags
 * to PlayerPrefs and removes the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public partial class cash_sell_controll : MonoBehaviour
{
    void Start()
    {
        buy_check();

        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1394  , -521, 0);
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
        
        evnet_popup.SetActive(true);
        text_cont();
        

    }

    public void buy_check()
    {
        shop_controll.BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
        shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
        shop_controll.BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");

        // Owning any one buff hides the bundle for good. Unity defers Destroy to the end of the
        // frame, so the rest of Start still runs this time.
        if (shop_controll.BUFF_PROFIT == 1 || shop_controll.BUFF_SPEED == 1 || shop_controll.BUFF_AUTO == 1)

            Destroy(this.gameObject);
    }


    public void text_cont()
    {
        //기본텍스트
        GetComponent<InApp_controller>().SetPriceText();
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Row 1262 of the text table, indexed by the stored language code string.
        text_1.text = string.Format("{0}", text_controll.data[1262][setting_controll.lang_int]);

    }


    public void open()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Opening moves x from -1394 to -249 at the same y, and close moves it back.
        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-249 , -521, 0);
        btn_open.SetActive(false);
        btn_cloes.SetActive(true);
        popup_int = 1;
        
        if (popup_int==1)
        {
             evnet_popup.SetActive(false);
        }
    }
    public void close()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1394 , -521, 0);
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);

    }
    public void btn_click()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Only PlayerPrefs are written here; the static shop_controll fields are left as they
        // were.
        PlayerPrefs.SetInt("BUFF_AUTO", 1);
        PlayerPrefs.SetInt("BUFF_SPEED", 1);
        PlayerPrefs.SetInt("BUFF_PROFIT", 1);
        Destroy(this.gameObject);
    }
    public void _Exit()
    {
        Destroy(this.gameObject);
    }

}
