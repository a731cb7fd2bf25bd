/*
 * Runs a repeating ten-minute (600-second) countdown that ends in a 25-gem reward. Start reads the
 * phase from "time_first_check_gem", using the shared keys "fill_int" and "event_time": 0 starts
 * fresh, 1 resumes, and 2 shows "GET". time_check ticks once a second, saves progress each tick,
 * and at zero saves phase 2, stops ticking and calls btn_on. Claiming resets the saved phase and
 * fill, adds 25 to Money_controll.alone, refreshes money through G_controll, plays gem_ani, and
 * restarts the countdown through start_2.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class event_get_gem : MonoBehaviour
{
	void Start()
	{
        popup_text.text = string.Format("EVENT");
        // -1394 is the collapsed position; open moves the panel to -249.
        transform.GetComponent<RectTransform>().localPosition = new Vector3(-1394, -973, 0);
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
        evnet_popup.SetActive(true);

        
        time_first_check = PlayerPrefs.GetInt("time_first_check_gem");
        if (time_first_check == 0)
        {
            btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");
            btn_get.GetComponent<Button>().enabled = false;
            event_time = 600;
            InvokeRepeating("time_check", 0, 1);
        }

        if (time_first_check == 1)
        {
            btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");
            btn_get.GetComponent<Button>().enabled = false;
            event_time = PlayerPrefs.GetInt("event_time");
            fill_int = PlayerPrefs.GetInt("fill_int");
            InvokeRepeating("time_check", 0, 1);
        }
        if (time_first_check == 2)
        {
            fill_int = PlayerPrefs.GetInt("fill_int");
            event_time = PlayerPrefs.GetInt("event_time");

            popup_text.text = string.Format("GET");
            panel.GetComponent<Image>().sprite = Resources.Load<Sprite>("_128_2");
            btn_get.GetComponent<Button>().enabled = true;
            btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_4");
            evnet_popup.SetActive(true);
        }
        text_cont();
	}

    public void text_cont()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        text_1.text = string.Format("{0} : ", (string)text_controll.data[1227][setting_controll.lang_int]);
    }

    public void open()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        transform.GetComponent<RectTransform>().localPosition = new Vector3(-249, -973, 0);
        btn_open.SetActive(false);
        btn_cloes.SetActive(true);
        popup_int = 1;
        if (popup_int == 1)
        {
            evnet_popup.SetActive(false);
        }
    }

    public void close()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        transform.GetComponent<RectTransform>().localPosition = new Vector3(-1394, -973, 0);
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
    }

    public void time_check()
    {
        // A negative time is reset to a full cycle before the tick is taken.
        if (event_time < 0)
        {
            event_time = 600;
        }

        // Casting fill_int makes the division floating-point. For example, 300 ticks gives 0.5.
        fill_time.fillAmount = (float)fill_int / 600;
        fill_int++;

        event_time--;
        // Example: event_time 599 gives m 9 and s 59, so s1 5 and s2 9, and the text reads
        // "09:59".
        int m = event_time / 60;
        int s = event_time - (m * 60);
        int s1 = s / 10;
        int s2 = s % 10;

        // Exactly at 60 the text is "1:00" with no leading zero; every other value gets "0"
        // prefixed.
        if (event_time == 60)
        {
            time_text.text = string.Format(m + ":" + s1 + s2, "");
        }
        else
        {
            time_text.text = "0" + string.Format(m + ":" + s1 + s2, "");
        }

        if (event_time == 0)
        {
            PlayerPrefs.SetInt("time_first_check_gem", 2);
            // Only the phase and fill are written at zero; the time keeps its last stored value.
            PlayerPrefs.SetInt("fill_int", fill_int);
                  
            CancelInvoke("time_check");
            btn_on();
        }
        else
        {
            PlayerPrefs.SetInt("fill_int", fill_int);
            PlayerPrefs.SetInt("event_time", event_time);
            PlayerPrefs.SetInt("time_first_check_gem", 1);
        }
    }

    public void btn_on()
    {
        popup_text.text = string.Format("GET");
        panel.GetComponent<Image>().sprite = Resources.Load<Sprite>("_128_2");
        btn_get.GetComponent<Button>().enabled = true;
        btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_4");
        evnet_popup.SetActive(true);
    }

    public void  btn_click()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        evnet_popup.SetActive(false);
   
        // Resetting the phase to 0 and the fill to 0 makes the next Start begin a fresh cycle if
        // the app closes before this one finishes.
        PlayerPrefs.SetInt("time_first_check_gem", 0);
        PlayerPrefs.SetInt("fill_int", 0);

        Money_controll.alone += 25;
        Money_controll.G_controll();
        // gem_ani is parented to "content" at a fixed local position, with its scale copied from
        // the prefab asset.
        Main_controll._child2 = Resources.Load("Prefab/gem_ani") as GameObject;
        Main_controll._child = Instantiate(Resources.Load("Prefab/gem_ani")) as GameObject;

        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-145, -234.4f, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        start_2();

    }

    public void start_2()
    {
        panel.GetComponent<Image>().sprite = Resources.Load<Sprite>("_128");
        btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");
        btn_get.GetComponent<Button>().enabled = false;
        event_time = 600;
        fill_int = 0;
        // There is no CancelInvoke here. When reached through the enabled GET button, the
        // countdown was already cancelled at zero or never started in phase 2.
        InvokeRepeating("time_check", 0, 1);
    }
}
