/*
 * Runs a two-hour (7200-second) countdown whose end unlocks a hair-pick reward. Start reads a
 * saved phase from "time_first_check_pickhair": 0 starts a fresh countdown, 1 resumes the saved
 * time and fill, and 2 shows the ready "GET" state straight away. time_check runs once a second
 * through InvokeRepeating, updates the bar and clock text, and saves progress on every tick. At
 * zero it stores phase 2 and calls btn_on. open and close slide the panel between two x positions,
 * btn_click spawns the selection prefab, and start_2 restarts the countdown.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Event_get_hair : MonoBehaviour
{
	void Start()
	{
        popup_text.text = string.Format("EVENT");
        // -1244 is the collapsed position; open moves the panel to -407 and close moves it back.
        transform.GetComponent<RectTransform>().localPosition = new Vector3(-1244, -626, 0);
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
        evnet_popup.SetActive(true);


        // GetInt returns 0 for a missing key, so a first run takes the fresh-countdown branch.
        time_first_check = PlayerPrefs.GetInt("time_first_check_pickhair");
        if (time_first_check == 0)
        {
            btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");
            btn_get.GetComponent<Button>().enabled = false;
            event_time = 7200;
            InvokeRepeating("time_check", 0, 1);
        }
        
        if (time_first_check == 1)
        {
            btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");
            btn_get.GetComponent<Button>().enabled = false;
            event_time = PlayerPrefs.GetInt("event_time_pickhair");
            fill_int = PlayerPrefs.GetInt("fill_int_pickhair");
            InvokeRepeating("time_check", 0, 1);
        }
        if (time_first_check == 2)
        {
            fill_int = PlayerPrefs.GetInt("fill_int_pickhair");
            event_time = PlayerPrefs.GetInt("event_time_pickhair");

            popup_text.text = string.Format("GET");
            panel.GetComponent<Image>().sprite = Resources.Load<Sprite>("_128_5");
            btn_get.GetComponent<Button>().enabled = true;
            btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_4");
            evnet_popup.SetActive(true);
        }
        text_cont();
	}

    public void text_cont()
    {
        // lang_int is a string column key; text rows 1227 and 715 are read in that language after
        // CustomProcess_2 runs.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        text_1.text = string.Format("{0} : ", (string)text_controll.data[1227][setting_controll.lang_int]);
        text_2.text = string.Format("{0}", (string)text_controll.data[715][setting_controll.lang_int]);
    }

    public void open()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        transform.GetComponent<RectTransform>().localPosition = new Vector3(-407, -626, 0);
        btn_open.SetActive(false);
        btn_cloes.SetActive(true);
        popup_int = 1;
        // popup_int was set to 1 just above, so opening the panel always hides the event popup.
        if (popup_int == 1)
        {
            evnet_popup.SetActive(false);
        }
    }

    public void close()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        transform.GetComponent<RectTransform>().localPosition = new Vector3(-1244, -626, 0);
        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
    }

    public void time_check()
    {

        // The fill is computed before the increment, so it shows the previous tick. For example,
        // fill_int 3600 gives 0.5.
        fill_time.fillAmount = (float)fill_int / (float)7200;
        fill_int++;

        event_time--;
        // Example: event_time 3725 gives h 1, m 2 and s 5, so s1 0 and s2 5, and the text reads
        // "1:02:05".
        int h = event_time / 3600;
        int m = (event_time - (h * 3600)) / 60;
        int s = event_time - (h * 3600) - (m * 60);
        int s1 = s / 10;
        int s2 = s % 10;

        if (m >= 10)
        {
            // The text is built by concatenation; it holds no placeholders, so Format returns it
            // unchanged and the "" argument is not used.
            time_text.text = string.Format(h + ":" + m + ":" + s1 + s2, "");
        }
        else
        {
            time_text.text = string.Format(h + ":0" + m + ":" + s1 + s2, "");
        }

        // At zero, phase 2 is saved, the repeating tick is cancelled, and the GET state appears.
        if (event_time == 0)
        {
            PlayerPrefs.SetInt("time_first_check_pickhair", 2);
            PlayerPrefs.SetInt("fill_int_pickhair", fill_int);
            PlayerPrefs.SetInt("event_time_pickhair", event_time);

            CancelInvoke("time_check");
            btn_on();
        }
        else
        {
            PlayerPrefs.SetInt("fill_int_pickhair", fill_int);
            PlayerPrefs.SetInt("event_time_pickhair", event_time);
            // Phase 1 is saved on every tick before zero, so a restart resumes from the stored
            // time and fill.
            PlayerPrefs.SetInt("time_first_check_pickhair", 1);
        }
    }

    public void btn_on()
    {
        popup_text.text = string.Format("GET");
        panel.GetComponent<Image>().sprite = Resources.Load<Sprite>("_128_5");
        btn_get.GetComponent<Button>().enabled = true;
        btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_4");
        evnet_popup.SetActive(true);
    }

    /// <summary>
    /// Spawns the hair-selection prefab under Money_panel.
    /// </summary>
    public void btn_click()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        evnet_popup.SetActive(false);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
   
        GameObject _child;
        // The loaded prefab asset is read only for its local position and scale. SetParent keeps
        // world position by default, so copying these values restores the prefab's own local
        // layout.
        GameObject _child2 = Resources.Load("Prefab/EVENTHAIR_SELECT") as GameObject;
        _child = Instantiate(Resources.Load("Prefab/EVENTHAIR_SELECT")) as GameObject;

        _child.transform.SetParent(GameObject.Find("Money_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
    
    }

    public void start_2()
    {
        panel.GetComponent<Image>().sprite = Resources.Load<Sprite>("_128_4");
        btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");
        btn_get.GetComponent<Button>().enabled = false;
        event_time = 7200;
        fill_int = 0;
        // Cancelling first prevents a second repeating tick, which would make the clock count down
        // twice per second.
        CancelInvoke("time_check");
        InvokeRepeating("time_check", 0, 1);
    }
}
