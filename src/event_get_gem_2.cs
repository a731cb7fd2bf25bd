/*
 * Runs a click-collection event that rewards 100 gems after 50 clicks. A click_event prefab spawns
 * at a random spot on event_panel 10 seconds after start and then every 30 seconds. Each
 * plus_click raises the saved "click_int" toward 50 and redraws the bar and "n/50" text. At 50 the
 * spawning stops and GET is enabled. btn_click pays out, plays gem_ani and calls start_2, which
 * zeroes the count and restarts spawning.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class event_get_gem_2 : MonoBehaviour
{
	void Start()
	{
        popup_text.text = string.Format("EVENT");
        click_int = PlayerPrefs.GetInt("click_int");
        
        // 50 clicks fill the bar. For example, 20 gives 0.4 and the text "20/50".
        bar.fillAmount = (float)click_int / 50;
        bar_Text.text = string.Format("{0}/50" , click_int);
        // The panel is located by its instantiated clone name, so it must exist under the name
        // "event_get_gem_2(Clone)".
        GameObject.Find("event_get_gem_2(Clone)").GetComponent<RectTransform>().localPosition = new Vector3(-1394, -776, 0);
        btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");
        btn_get.GetComponent<Button>().enabled = false;
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
        evnet_popup.SetActive(true);
        InvokeRepeating("time_check", 10, 30);

        // A saved count of 50 or more is clamped and shows GET immediately on start.
        if (click_int >= 50)
        {
            click_int = 50;
            btn_on();
        }
        text_cont();
	}

    public void text_cont()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
    }

    public void open()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        transform.GetComponent<RectTransform>().localPosition = new Vector3(-249, -776, 0);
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
        transform.GetComponent<RectTransform>().localPosition = new Vector3(-1394, -776, 0);
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
    }

    public void time_check()
    {
        Main_controll._child2 = Resources.Load("Prefab/click_event") as GameObject;
        Main_controll._child = Instantiate(Resources.Load("Prefab/click_event")) as GameObject;

        Main_controll._child.transform.SetParent(GameObject.Find("event_panel").transform);
        // The random range sets the spawn's local position inside event_panel: x within ±830, y
        // from -1576 to 1230.
        float x = Random.Range(-830f, 830f);
        float y = Random.Range(-1576f, 1230f);
        Main_controll._child.transform.localPosition = new Vector3(x, y, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    public void plus_click()
    {
        click_int++;
        // Reaching 50 clamps the count, stops spawning and enables GET. Below 50 only the bar and
        // text change.
        if (click_int >= 50)
        {
            click_int = 50;
            bar.fillAmount = (float)click_int / 50;
            bar_Text.text = string.Format("{0}/50", click_int);
            CancelInvoke("time_check");
            btn_on();
        }
        else
        {
            bar.fillAmount = (float)click_int / 50;
            bar_Text.text = string.Format("{0}/50", click_int);
        }
        // The count is saved on every call, so progress survives a restart.
        PlayerPrefs.SetInt("click_int", click_int);
    }

    public void btn_on()
    {
        popup_text.text = string.Format("GET");
        panel.GetComponent<Image>().sprite = Resources.Load<Sprite>("_128_1");
        btn_get.GetComponent<Button>().enabled = true;
        btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_4");
        evnet_popup.SetActive(true);
    }

    public void btn_click()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        evnet_popup.SetActive(false);
       
        Money_controll.alone += 100;
        Money_controll.G_controll();
        Main_controll._child2 = Resources.Load("Prefab/gem_ani") as GameObject;
        Main_controll._child = Instantiate(Resources.Load("Prefab/gem_ani")) as GameObject;

        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-145, -234.4f, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        start_2();
    }

    public void start_2()
    {
        
        // Spawning restarts with the same 10-second delay and 30-second interval as in Start.
        InvokeRepeating("time_check", 10, 30);
        panel.GetComponent<Image>().sprite = Resources.Load<Sprite>("_128");
        btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");
        btn_get.GetComponent<Button>().enabled = false;
        PlayerPrefs.SetInt("click_int", 0);
        // Writing 0 and reading it back leaves click_int at 0, so the bar and text show "0/50".
        click_int = PlayerPrefs.GetInt("click_int");

        bar.fillAmount = (float)click_int / 50;
        bar_Text.text = string.Format("{0}/50", click_int);
    }
}
