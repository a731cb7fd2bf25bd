/*
 * Runs a chain of timed reward stages. The saved stage picks a countdown of one to nine hours, a
 * gem reward and how many lock panels to show. time_check runs once a second to tick the countdown
 * and the progress bar, and btn_click pays the reward and starts the next stage. Progress is kept
 * in PlayerPrefs under "_how_num" (stage), "time_first_check" (0 new, 1 counting, 2 claimable),
 * "fill_int" (seconds elapsed) and "event_time" (seconds left), so Start can resume where the last
 * session stopped. A stage of 9 or more removes the panel.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The code indexes _lock_panel up to 7 and time_Text up to 8, so the inspector arrays need at
/// least eight and nine entries.
/// </summary>
public class event_time_quest : MonoBehaviour
{

    /// <summary>
    /// Progress bar whose fillAmount time_check sets to elapsed seconds over total seconds.
    /// </summary>
    public Image fill_time;
    public Text up_time_text,reward_text,content_text;
    public Text[] time_Text;
    public Text time_text_real;
    /// <summary>
    /// Shows the reward for the current stage; each value matches the amount btn_click adds for
    /// that stage.
    /// </summary>
    public Text gem;

    public GameObject fx_gold;
    public GameObject more_info_window;

    public GameObject icon;

    /// <summary>
    /// Stage n turns on entries 0 to n-1, so stage 0 shows none and stage 8 shows entries 0 to 7.
    /// </summary>
    public GameObject[] _lock_panel;

    /// <summary>
    /// Only one of these is visible at a time; open and close swap them.
    /// </summary>
    public GameObject btn_open, btn_cloes;

    /// <summary>
    /// Shown while a finished countdown's reward is waiting to be claimed.
    /// </summary>
    public GameObject get_icon;
    public Button btn_get;

    /// <summary>
    /// Seconds elapsed in the current stage. It is restored from "fill_int" when resuming and reset
    /// to 0 by start_2.
    /// </summary>
    public int fill_int;
    /// <summary>
    /// Seconds left in the current stage. Stage n starts at (n+1)*3600, so stage 2 gives 10800.
    /// </summary>
    public int event_time;

    /// <summary>
    /// Loaded copy of the saved state: 0 starts a new countdown, 1 resumes one, 2 means the reward
    /// is ready.
    /// </summary>
    public int time_first_check;

    /// <summary>
    /// Current stage. Values 0 to 8 are active; 9 or more removes the object.
    /// </summary>
    public int _how_num;


    /// <summary>
    /// Sets only the saved stage to 9, so the next Start destroys the panel. The running instance's
    /// field is left as it is.
    /// </summary>
    public void _chan()
    {
        PlayerPrefs.SetInt("_how_num",9);
    }
    /// <summary>
    /// Sets only the saved stage to 5, which the next Start or start_2 reads.
    /// </summary>
    public void _chan_2() {
        PlayerPrefs.SetInt("_how_num", 5);
    }


    /// <summary>
    /// text_cont runs before the stage is loaded, so its gem text uses the field's inspector value
    /// until the branches below overwrite it.
    /// </summary>
    void Start()
    {
        text_cont();

        // The current field value is used only when the key has never been saved.
        _how_num = PlayerPrefs.GetInt("_how_num", _how_num);

        // Destroy takes effect at the end of the frame, so the rest of Start still runs for a
        // stage of 9 or more.
        if (_how_num >= 9)
        {
            Destroy(this.gameObject);
        }

        // Starts collapsed, with the info window hidden and the open button shown.
        more_info_window.SetActive(false);

        // Uses the same x of -1395 that open() sets; close() moves the panel to x -270.
        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1395, -1105,0);

        btn_open.SetActive(true);
        btn_cloes.SetActive(false);

        get_icon.SetActive(false);

        // Exactly one of three paths follows from the saved state. A value other than 0, 1 or 2
        // runs none of them and starts no timer.
        time_first_check = PlayerPrefs.GetInt("time_first_check", time_first_check);

        // New stage: the claim button is disabled with the "_22_6" sprite, the countdown comes
        // from the stage table, and the timer starts.
        if (time_first_check == 0)
        {
       
            btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");

            btn_get.GetComponent<Button>().enabled = false;

            // Each stage sets the gem label, a countdown of (stage+1) hours, and one lock panel
            // per earlier stage. For example, stage 1 gives 100, 7200 seconds and panel 0.
            if (_how_num == 0)
            {
                gem.text = string.Format("50");
                event_time = 3600;
            }
            if (_how_num == 1)
            {
                gem.text = string.Format("100");
                event_time = 7200;
                _lock_panel[0].SetActive(true);
            }

            if (_how_num == 2)
            {
                gem.text = string.Format("200");
                event_time = 10800;
                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
            }

            if (_how_num == 3)
            {
                gem.text = string.Format("400");
                event_time = 14400;

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
            }

            if (_how_num == 4)
            {
                gem.text = string.Format("800");
                event_time = 18000;

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
            }

            if (_how_num == 5)
            {
                gem.text = string.Format("1600");
                event_time = 21600;

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
            }

            if (_how_num == 6)
            {
                gem.text = string.Format("3200");
                event_time = 25200;

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
                _lock_panel[5].SetActive(true);
            }


            if (_how_num == 7)
            {
                gem.text = string.Format("6400");
                event_time = 28800;

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
                _lock_panel[5].SetActive(true);
                _lock_panel[6].SetActive(true);
            }

            if (_how_num == 8)
            {
                gem.text = string.Format("20000");
                event_time = 32400;

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
                _lock_panel[5].SetActive(true);
                _lock_panel[6].SetActive(true);
                _lock_panel[7].SetActive(true);
            }

            if (_how_num >= 9)
            {
                Destroy(this.gameObject);
            }
      

            // Calls time_check every second, and each tick saves progress.
            InvokeRepeating("time_check", 0f,1f);
        }

        // Countdown in progress: the button and panels are set up the same way, but the duration
        // and elapsed time come from the saved values instead of the stage table.
        if (time_first_check == 1) {

            btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");

            btn_get.GetComponent<Button>().enabled = false;

            if (_how_num == 0)
            {
                gem.text = string.Format("50");
               
            }
            if (_how_num == 1)
            {
                gem.text = string.Format("100");
                _lock_panel[0].SetActive(true);
            }

            if (_how_num == 2)
            {
                gem.text = string.Format("200");
          
                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
            }

            if (_how_num == 3)
            {
                gem.text = string.Format("400");
              

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
            }

            if (_how_num == 4)
            {
                gem.text = string.Format("800");
               

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
            }

            if (_how_num == 5)
            {
                gem.text = string.Format("1600");
                

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
            }

            if (_how_num == 6)
            {
                gem.text = string.Format("3200");
              

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
                _lock_panel[5].SetActive(true);
            }


            if (_how_num == 7)
            {
                gem.text = string.Format("6400");
          

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
                _lock_panel[5].SetActive(true);
                _lock_panel[6].SetActive(true);
            }

            if (_how_num == 8)
            {
                gem.text = string.Format("20000");
    

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
                _lock_panel[5].SetActive(true);
                _lock_panel[6].SetActive(true);
                _lock_panel[7].SetActive(true);
            }

            if (_how_num >= 9)
            {
                Destroy(this.gameObject);
            }

            // Restores the state the last saved tick left; a missing key yields 0.
            event_time = PlayerPrefs.GetInt("event_time");
            fill_int = PlayerPrefs.GetInt("fill_int");

            // Runs again now that _how_num has been loaded from PlayerPrefs.
            text_cont();


            InvokeRepeating("time_check", 0f, 1f);
        }

        // Countdown finished earlier: no timer starts, and the claim button is shown enabled with
        // "_22_4" so btn_click can pay out.
        if (time_first_check == 2)
        {
            text_cont();

            if (_how_num == 0)
            {
                gem.text = string.Format("50");
              
            }
            if (_how_num == 1)
            {
                gem.text = string.Format("100");
                _lock_panel[0].SetActive(true);
            }

            if (_how_num == 2)
            {
                gem.text = string.Format("200");
          
                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
            }

            if (_how_num == 3)
            {
                gem.text = string.Format("400");
               

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
            }

            if (_how_num == 4)
            {
                gem.text = string.Format("800");
           

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
            }

            if (_how_num == 5)
            {
                gem.text = string.Format("1600");
            

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
            }

            if (_how_num == 6)
            {
                gem.text = string.Format("3200");


                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
                _lock_panel[5].SetActive(true);
            }


            if (_how_num == 7)
            {
                gem.text = string.Format("6400");
               

                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
                _lock_panel[5].SetActive(true);
                _lock_panel[6].SetActive(true);
            }

            if (_how_num == 8)
            {
                gem.text = string.Format("20000");


                _lock_panel[0].SetActive(true);
                _lock_panel[1].SetActive(true);
                _lock_panel[2].SetActive(true);
                _lock_panel[3].SetActive(true);
                _lock_panel[4].SetActive(true);
                _lock_panel[5].SetActive(true);
                _lock_panel[6].SetActive(true);
                _lock_panel[7].SetActive(true);
            }

            if (_how_num >= 9)
            {
                Destroy(this.gameObject);
            }

            // Restores the saved counters; with no timer running in this state, they keep these
            // values.
            fill_int = PlayerPrefs.GetInt("fill_int");
            event_time = PlayerPrefs.GetInt("event_time");

            get_icon.SetActive(true);
            btn_get.GetComponent<Button>().enabled = true;
            btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_4");
        }
    }

    /// <summary>
    /// Refreshes the localized labels. It reads the language key from PlayerPrefs into
    /// setting_controll.lang_int, calls CustomProcess_2 on the object named Text_cont, then looks
    /// up text_controll.data rows by that key. An active object named Text_cont must exist when
    /// this runs.
    /// </summary>
    public void text_cont() {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Sets the gem label by stage; a stage outside 0 to 8 leaves it unchanged.
        if (_how_num == 0)
        {
            gem.text = string.Format("50");

        }
        if (_how_num == 1)
        {
            gem.text = string.Format("100");

        }

        if (_how_num == 2)
        {
            gem.text = string.Format("200");


        }

        if (_how_num == 3)
        {
            gem.text = string.Format("400");


        }

        if (_how_num == 4)
        {
            gem.text = string.Format("800");


        }

        if (_how_num == 5)
        {
            gem.text = string.Format("1600");


        }

        if (_how_num == 6)
        {
            gem.text = string.Format("3200");


        }


        if (_how_num == 7)
        {
            gem.text = string.Format("6400");

        }

        if (_how_num == 8)
        {
            gem.text = string.Format("20000");


        }

        // These three labels take rows 516, 1348 and 1452 of the table for the current language.
        up_time_text.text = string.Format("{0}", text_controll.data[516][setting_controll.lang_int]);
        reward_text.text = string.Format("{0}", text_controll.data[1348][setting_controll.lang_int]);
        content_text.text = string.Format("{0}", text_controll.data[1452][setting_controll.lang_int]);

        // Each of the nine labels joins row 487, a space, its 1-based index and row 785. For
        // example, entry 0 gets row 487 followed by " 1" and row 785.
        time_Text[0].text = string.Format("{0} 1{1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[785][setting_controll.lang_int]);
        time_Text[1].text = string.Format("{0} 2{1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[785][setting_controll.lang_int]);
        time_Text[2].text = string.Format("{0} 3{1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[785][setting_controll.lang_int]);
        time_Text[3].text = string.Format("{0} 4{1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[785][setting_controll.lang_int]);
        time_Text[4].text = string.Format("{0} 5{1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[785][setting_controll.lang_int]);
        time_Text[5].text = string.Format("{0} 6{1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[785][setting_controll.lang_int]);
        time_Text[6].text = string.Format("{0} 7{1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[785][setting_controll.lang_int]);
        time_Text[7].text = string.Format("{0} 8{1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[785][setting_controll.lang_int]);
        time_Text[8].text = string.Format("{0} 9{1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[785][setting_controll.lang_int]);
      
    }

    /// <summary>
    /// Called every second by InvokeRepeating. It updates the bar, moves both counters, formats the
    /// remaining time and saves the state. When the countdown reaches zero it cancels its own
    /// repeat and enables the claim button.
    /// </summary>
    public void time_check()
    {


        // A negative remaining time reloads the full duration for the saved stage, (stage+1)*3600
        // seconds.
        if (event_time < 0)
        {
            _how_num = PlayerPrefs.GetInt("_how_num", _how_num);

            if (_how_num == 0) {
                event_time = 3600;
            }

            if (_how_num == 1) {
                event_time = 7200;
            }

            if (_how_num == 2)
            {
                event_time = 10800;
            }

            if (_how_num == 3)
            {
                event_time = 14400;
            }

            if (_how_num == 4)
            {
                event_time = 18000;
            }

            if (_how_num == 5)
            {
                event_time = 21600;
            }

            if (_how_num == 6)
            {
                event_time = 25200;
            }

            if (_how_num == 7)
            {
                event_time = 28800;
            }

            if (_how_num == 8)
            {
                event_time = 32400;
            }

            // A stage of 9 or more removes the object, though the rest of this tick still runs
            // before the end of the frame.
            if (_how_num >= 9)
            {
                Destroy(this.gameObject);
            }

        }

        // Elapsed over the total (elapsed plus remaining). For example, with fill 1800 and
        // remaining 1800, fillAmount is 0.5.
        fill_time.fillAmount = (float)fill_int / (fill_int + event_time);

        // The counters move after the bar update, so the bar shows progress as of the start of
        // this second.
        fill_int++;

        event_time--;

   

        // Splits the seconds into h:mm:ss. For example, 3725 gives hour 1, minute 2 and minute_co
        // 5, so m0 is 0, m1 is 5 and the text reads 1:02:05.
        int hour = event_time / 3600;
        int minute = (event_time - hour * 3600) / 60;
        int minute_co = (event_time - hour * 3600) - minute * 60;
        int m0 = minute_co / 10;
        int m1 = minute_co % 10;

        // Minutes below 10 get a leading zero. Seconds are always two digits through m0 and m1,
        // and hours are not padded.
        if (minute >= 10)
            time_text_real.text = string.Format("{0}" +":"+minute+":"+m0+""+m1, hour);
        else
            time_text_real.text = string.Format("{0}" + ":0" + minute + ":" + m0 + "" + m1, hour);

        // At zero, state 2 is saved so a restart shows the claim button, the repeat is cancelled,
        // and btn_on enables claiming.
        if (event_time == 0)
        {
            PlayerPrefs.SetInt("time_first_check", 2);

            PlayerPrefs.SetInt("fill_int", fill_int);

            CancelInvoke("time_check");

            btn_on();
        }
        else
        {

            // Saving on each tick lets Start resume through the state-1 path after a restart.
            PlayerPrefs.SetInt("fill_int", fill_int);
            PlayerPrefs.SetInt("event_time", event_time);
            PlayerPrefs.SetInt("time_first_check",1);

            // Keeps the button disabled while time remains.
            btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");

            btn_get.GetComponent<Button>().enabled = false;
        }
    }

    /// <summary>
    /// Puts the panel into the claimable state: icon shown, button enabled and the "_22_4" sprite
    /// applied. Start's state-2 path sets up the same result directly.
    /// </summary>
    public void btn_on()
    {
        get_icon.SetActive(true);

        btn_get.GetComponent<Button>().enabled = true;

        btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_4");
    }

    /// <summary>
    /// Claim handler. It pays the reward for the current stage, advances and saves the stage, and
    /// then start_2 begins the next countdown. Objects named BGM_cont and content must exist in the
    /// scene.
    /// </summary>
    public void btn_click()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();

        get_icon.SetActive(false);

        // Resets the saved state to a new stage with no elapsed time.
        PlayerPrefs.SetInt("time_first_check", 0);

        PlayerPrefs.SetInt("fill_int", 0);
    
   
      
        // Pays the current stage's reward, which matches its gem label; for example, stage 3 adds
        // 400.
        if (_how_num == 0) {

            Money_controll.alone += 50;
        }

        if (_how_num == 1)
        {
            Money_controll.alone += 100;
        }


        if (_how_num == 2)
        {
            Money_controll.alone += 200;
        }


        if (_how_num == 3)
        {
            Money_controll.alone += 400;
        }


        if (_how_num == 4)
        {
            Money_controll.alone += 800;
        }


        if (_how_num == 5)
        {
            Money_controll.alone += 1600;
        }


        if (_how_num == 6)
        {
            Money_controll.alone += 3200;
        }

        if (_how_num == 7)
        {
            Money_controll.alone += 6400;
        }

        if (_how_num == 8)
        {
            Money_controll.alone += 20000;
        }


        // Advanced only after paying, so stage 8 becomes 9, which start_2 turns into removing the
        // panel.
        ++_how_num;
        PlayerPrefs.SetInt("_how_num", _how_num);

        // Runs after the balance has changed.
        Money_controll.G_controll();

        // Keeps the loaded prefab as a template in _child2 and spawns a copy of the gem animation
        // into _child.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gem_ani");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));

        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);

        // SetParent keeps the world transform, which can change the local scale under the new
        // parent, so the prefab's own scale is copied back.
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        start_2();
    }

 

    /// <summary>
    /// Starts the next stage after a claim. It clears the elapsed time and starts the timer, then
    /// reads the saved stage to set the duration, gem label and lock panels.
    /// </summary>
    public void start_2() {
        btn_get.GetComponent<Image>().sprite = Resources.Load<Sprite>("_22_6");

        btn_get.GetComponent<Button>().enabled = false;

        // A new stage starts with an empty bar.
        fill_int = 0;

        InvokeRepeating("time_check", 0f, 1f);

        _how_num = PlayerPrefs.GetInt("_how_num", _how_num);

        if (_how_num == 0)
        {
            gem.text = string.Format("50");
            event_time = 3600;
        }

        if (_how_num == 1)
        {
            gem.text = string.Format("100");
            event_time = 7200;

            _lock_panel[0].SetActive(true);
        }

        if (_how_num == 2)
        {
            gem.text = string.Format("200");
            event_time = 10800;

            _lock_panel[0].SetActive(true);
            _lock_panel[1].SetActive(true);
        }

        if (_how_num == 3)
        {
            gem.text = string.Format("400");
            event_time = 14400;

            _lock_panel[0].SetActive(true);
            _lock_panel[1].SetActive(true);
            _lock_panel[2].SetActive(true);
        }

        if (_how_num == 4)
        {
            gem.text = string.Format("800");
            event_time = 18000;

            _lock_panel[0].SetActive(true);
            _lock_panel[1].SetActive(true);
            _lock_panel[2].SetActive(true);
            _lock_panel[3].SetActive(true);
        }

        if (_how_num == 5)
        {
            gem.text = string.Format("1600");
            event_time = 21600;

            _lock_panel[0].SetActive(true);
            _lock_panel[1].SetActive(true);
            _lock_panel[2].SetActive(true);
            _lock_panel[3].SetActive(true);
            _lock_panel[4].SetActive(true);
        }

        if (_how_num == 6)
        {
            gem.text = string.Format("3200");
            event_time = 25200;

            _lock_panel[0].SetActive(true);
            _lock_panel[1].SetActive(true);
            _lock_panel[2].SetActive(true);
            _lock_panel[3].SetActive(true);
            _lock_panel[4].SetActive(true);
            _lock_panel[5].SetActive(true);
        }


        if (_how_num == 7)
        {
            gem.text = string.Format("6400");
            event_time = 28800;

            _lock_panel[0].SetActive(true);
            _lock_panel[1].SetActive(true);
            _lock_panel[2].SetActive(true);
            _lock_panel[3].SetActive(true);
            _lock_panel[4].SetActive(true);
            _lock_panel[5].SetActive(true);
            _lock_panel[6].SetActive(true);
        }

        if (_how_num == 8)
        {
            gem.text = string.Format("20000");
            event_time = 32400;

            _lock_panel[0].SetActive(true);
            _lock_panel[1].SetActive(true);
            _lock_panel[2].SetActive(true);
            _lock_panel[3].SetActive(true);
            _lock_panel[4].SetActive(true);
            _lock_panel[5].SetActive(true);
            _lock_panel[6].SetActive(true);
            _lock_panel[7].SetActive(true);
        }

        // Reached after stage 8 is claimed; the panel is removed.
        if (_how_num == 9)
        {
            Destroy(this.gameObject);
        }
    }

   

    /// <summary>
    /// Plays the button sound, moves the panel to x -1395 and swaps in the close button.
    /// </summary>
    public void open() {


        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1395, -1105, 0);

        btn_open.SetActive(false);
        btn_cloes.SetActive(true);
    }


    /// <summary>
    /// Plays the button sound, moves the panel to x -270 and shows the open button again.
    /// </summary>
    public void close()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        this.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-270, -1105, 0);

        btn_open.SetActive(true);
        btn_cloes.SetActive(false);
    }

    public void btn_more_info() {

        // Shows the info window that Start hides; btn_more_info_esc hides it again.
        more_info_window.SetActive(true);
    }

    public void btn_more_info_esc()
    {
        more_info_window.SetActive(false);
    }
}
