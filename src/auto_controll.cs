/*
 * Shows the auto on/off toggle once the auto buff is bought, and saves the player's choice in
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class auto_controll : MonoBehaviour
{
    /*
    AUTO ONOFF 컨트롤 하기위한거임
    
    0 = ON
    1 = OFF
    */
    public static int auto_on_off;

    public Text on_off;

    /// <summary>
    /// Instance copy of the saved first-visit flag: 0 until the Click prompt has been shown once.
    /// </summary>
    public int on_off_int;

    public GameObject btn_on;
    public GameObject btn_off;

    public GameObject text_btn;

    private void Start()
    {
        shop_controll.BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
        auto_on_off = PlayerPrefs.GetInt("auto_on_off");
        on_off_int = PlayerPrefs.GetInt("on_off_int");
        
        // Without the BUFF_AUTO purchase nothing is shown or changed.
        if(shop_controll.BUFF_AUTO == 1)
        {
            text_btn.SetActive(true);
            
            if(on_off_int == 0)
            {
                // A first visit with concert check 2 shows Click with the on button and saves the
                // flag, so later visits show the saved state.
                if(concert_notifi.concert_chcek_int == 2)
                    {
                        on_off.text = string.Format("Click");
                        PlayerPrefs.SetInt("on_off_int", 1);
                        btn_on.SetActive(true);
                        btn_off.SetActive(false);
                        return;
                    }
            }
            else
            {
            // Any other concert check value leaves the label and buttons as placed in the scene.
            if(concert_notifi.concert_chcek_int == 2)
                {
                    if(auto_on_off == 0)
                    {
                        on_off.text = string.Format("ON");
                        btn_on.SetActive(true);
                        btn_off.SetActive(false);
                    }
                    if(auto_on_off == 1)
                    {
                        on_off.text = string.Format("OFF");
                        btn_on.SetActive(false);
                        btn_off.SetActive(true);
                    }
                    
                }
            }

        }
    }

    public void _btn_on()
    {
        // Both toggles save at once, so the choice survives a restart.
        auto_on_off = 0;
        on_off.text = string.Format("ON");
        PlayerPrefs.SetInt("auto_on_off",auto_on_off);
        btn_on.SetActive(true);
        btn_off.SetActive(false);
    }

    public void _btn_off()
    {
        auto_on_off = 1;
        on_off.text = string.Format("OFF");
        PlayerPrefs.SetInt("auto_on_off",auto_on_off);
        btn_on.SetActive(false);
        btn_off.SetActive(true);
    }

}
