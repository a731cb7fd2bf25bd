/*
 * Shows an auto option and lets the player switch it on or off, once the BUFF_AUTO purchase flag
 * is 1. Start restores the label and which button is visible from PlayerPrefs, but only when
 * concert_notifi.concert_chcek_int is 2. The two handlers save auto_on_off, where 0 means ON and 1
 * means OFF.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class auto_controll : MonoBehaviour
{
    void Start()
    {
        shop_controll.BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
        auto_on_off = PlayerPrefs.GetInt("auto_on_off");
        on_off_int = PlayerPrefs.GetInt("on_off_int");

        if (shop_controll.BUFF_AUTO == 1) // shop 에서 저 구입 했을 때
        {
            text_btn.SetActive(true);

            // On first use (on_off_int 0) the label reads "Click" and the ON button shows. Storing
            // 1 makes later starts use the saved auto_on_off. If concert_chcek_int is not 2, only
            // text_btn is activated and both buttons keep their scene state.
            if (on_off_int == 0)
            {
                if (concert_notifi.concert_chcek_int == 2)
                {
                    on_off.text = string.Format("Click");
                    PlayerPrefs.SetInt("on_off_int", 1);
                    btn_on.SetActive(true);
                    btn_off.SetActive(false);
                }
            }
            else if (concert_notifi.concert_chcek_int == 2)
            {

                if (auto_on_off == 0)
                {
                    on_off.text = string.Format("ON");
                    btn_on.SetActive(true);
                    btn_off.SetActive(false);
                }
                if (auto_on_off == 1)
                {
                    on_off.text = string.Format("OFF");
                    btn_on.SetActive(false);
                    btn_off.SetActive(true);
                }
            }
        }
    }
    public void _btn_on()
    {
        // Zero is the ON value, the same one Start checks.
        auto_on_off = 0;
        on_off.text = string.Format("ON");
        PlayerPrefs.SetInt("auto_on_off", auto_on_off);

        btn_on.SetActive(true);
        btn_off.SetActive(false);
    }
    public void _btn_off()
    {
        auto_on_off = 1;
        on_off.text = string.Format("OFF");
        PlayerPrefs.SetInt("auto_on_off", auto_on_off);

        btn_on.SetActive(false);
        btn_off.SetActive(true);
    }
}
