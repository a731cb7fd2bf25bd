/*
 * Drives a settings panel: it builds the panel's state on Start, and its public handlers switch
 * sound, weather, language and account features. Player choices are kept in PlayerPrefs and in the
 * static fields sound_int and lang_int, which other scripts read. Popups are cloned from Resources
 * prefabs and parented under this object, so they close together with it. A language switch writes
 * the code, relabels this panel through change_lang, and re-text any open sale or event windows
 * that can be found by clone name. It then reloads language-dependent data through
 * CallLanguage_Prefs. The reset flow wipes all PlayerPrefs except the shop buff flags that are
 * set, then quits.
 */
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;


public partial class setting_controll : MonoBehaviour
{
    /// <summary>
    /// Unity entry point: it lays out which buttons are visible, finds the Main_panel components,
    /// loads the saved sound and weather choices, then relabels everything for the current
    /// language.
    /// </summary>
    public void Start()
    {
        // The cloud save/load window starts closed; ios_window_save and ios_window_load open it in
        // one of its two modes.
        this.ios_window.SetActive(false);
        // Every switch button is hidden first and then only the first two are shown again, so
        // btn_switch must hold at least two elements or the index below throws.
        for (int i = 0; i < this.btn_switch.Length; i++)
        {
            this.btn_switch[i].SetActive(false);
        }
        this.btn_switch[0].SetActive(true);
        this.btn_switch[1].SetActive(true);

        this.could_btn1.SetActive(true);
        this.could_btn2.SetActive(true);
        this.could_btn3.SetActive(false);
        this.Login_btn.SetActive(true);

        // Builds the caution banner from text row 1381 in the current language, with three
        // exclamation marks on each side. lang_int here is whatever the static field already
        // holds; the saved value is read back from PlayerPrefs only further down.
        this.Caution_T.text = string.Format("!!!{0}!!!", (string)text_controll.data[1381][lang_int]);

        // Code "1" shows the community button and the promo text in Korean; every other code hides
        // that button and uses the English promo text.
        if (lang_int == "1")
        {
            this.cafe_btn.SetActive(true);
            this.ads_text.text = string.Format("사장님들!!\n>> 자취생키우기 <<\n다운받아 보세요!!");
        }
        else
        {
            this.cafe_btn.SetActive(false);
            this.ads_text.text = string.Format("Boss!!\n>> LivingAlone <<\nDownLoad Now!!");
        }

        // Codes "5" and "6" hide the three social buttons. btn_lang_ch_g and btn_lang_ch_b hide
        // them the same way, and btn_lang_tai shows them again.
        if (lang_int == "5" | lang_int == "6")
        {
            this.fac_btn.SetActive(false);
            this.ins_btn.SetActive(false);
            this.twi_btn.SetActive(false);
        }

        // Other scripts can see through this static name which panel is open; btn_exit sets it
        // back to empty.
        Main_controll.GameOBJ_name = this.gameObject.name;
        // Kept as the parent for every popup the handlers below create.
        this._parent = this.gameObject;
        // Both components must sit on an object named Main_panel. CallLanguage_Prefs uses them
        // later, so they are cached here once instead of being looked up on each language change.
        this._MainPlayerprefs = GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>();
        this._xmlcont = GameObject.Find("Main_panel").GetComponent<xmlcont>();
        this.obj_lang.SetActive(false);
        string a = Application.systemLanguage.ToString();
        // With no saved key, GetString returns an empty string. money_word_check then falls to its
        // last branch, and change_lang looks up text rows with that empty key.
        lang_int = PlayerPrefs.GetString("lang_int");
        // Sound is restored before any text is set. A missing sound_int key reads as 0, so a new
        // install starts with sound on.
        this.sound_check();
        // The order of these steps matters. Text data is processed first, then the lang_panel
        // fonts are swapped, then change_lang fills every label from the processed data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        this.setting_font_controll();
        this.change_lang();
        this.Version_t.text = string.Format("V{0}", Application.version);

        // A missing key gives 0. The mapping matches the handlers: 0 shows _12_on and hides
        // _12_off, and 1 does the reverse, as weather_on and weather_off also do.
        date_controll.weather_on_off = PlayerPrefs.GetInt("weather_on_off", 0);
        if (date_controll.weather_on_off == 0)
        {
            this._12_on.SetActive(true);
            this._12_off.SetActive(false);
        }
        else
        {
            this._12_on.SetActive(false);
            this._12_off.SetActive(true);
        }

    }

    /// <summary>
    /// Applies the saved sound choice by calling the same handler a button press would. Only 0 and
    /// 1 are acted on; any other stored value leaves the sound objects and volumes unchanged.
    /// </summary>
    public void sound_check()
    {
        sound_int = PlayerPrefs.GetInt("sound_int");
        if (sound_int == 0)
        {
            this.btn_Sound_on();
        }
        if (sound_int == 1)
        {
            this.btn_Sound_off();
        }
    }

    /// <summary>
    /// Opens a store page after the click sound. Language "1" gets one listing and every other code
    /// gets the other.
    /// </summary>
    public void cooking()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (lang_int == "1")
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.app_kr");
        }
        else
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.app_en&hl");
        }
    }

    /// <summary>
    /// Stores 1 in both the static flag and PlayerPrefs before asking date_controll to refresh.
    /// That way weather_controll reads the new value, and the value survives a restart.
    /// </summary>
    public void weather_on()
    {
        date_controll.weather_on_off = 1;
        PlayerPrefs.SetInt("weather_on_off", date_controll.weather_on_off);
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
        this._12_on.SetActive(false);
        this._12_off.SetActive(true);
    }


    /// <summary>
    /// The counterpart of weather_on: it stores 0, refreshes through date_controll and swaps the
    /// two toggle objects back.
    /// </summary>
    public void weather_off()
    {
        date_controll.weather_on_off = 0;
        PlayerPrefs.SetInt("weather_on_off", date_controll.weather_on_off);
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();

        this._12_on.SetActive(true);
        this._12_off.SetActive(false);
    }

    /// <summary>
    /// Plays the click sound, then opens the external community page in the system browser.
    /// </summary>
    public void cafe_on()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Application.OpenURL("https://cafe.naver.com/examplestudio?iframe_url=/ArticleList.nhn%3Fsearch.clubid=00000000%26search.menuid=10%26search.boardtype=L#");
    }

    /// <summary>
    /// Sets both volume 1 and mute false on all four AudioSources. Any source not named BGM_cont,
    /// Effect_sound, Extra_sound or Extra_sound_2 is left alone. A missing object makes Find return
    /// null, and the GetComponent call then throws.
    /// </summary>
    public void btn_Sound_on()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        this.obj_soundon.SetActive(true);
        this.obj_soundoff.SetActive(false);
        GameObject.Find("BGM_cont").GetComponent<AudioSource>().volume = 1;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().volume = 1;
        GameObject.Find("Extra_sound").GetComponent<AudioSource>().volume = 1;
        GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().volume = 1;
        GameObject.Find("BGM_cont").GetComponent<AudioSource>().mute = false;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().mute = false;
        GameObject.Find("Extra_sound").GetComponent<AudioSource>().mute = false;
        GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().mute = false;
        // The static value and the PlayerPrefs copy are written together, so sound_check on the
        // next Start restores this state.
        sound_int = 0;
        PlayerPrefs.SetInt("sound_int", 0);
    }

    /// <summary>
    /// Mirrors btn_Sound_on with mute true and volume 0. Unlike the other handlers it plays no
    /// click sound, so sound_check can call it on Start without making a noise.
    /// </summary>
    public void btn_Sound_off()
    {
        this.obj_soundon.SetActive(false);
        this.obj_soundoff.SetActive(true);
        GameObject.Find("BGM_cont").GetComponent<AudioSource>().mute = true;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().mute = true;
        GameObject.Find("Extra_sound").GetComponent<AudioSource>().mute = true;
        GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().mute = true;
        GameObject.Find("BGM_cont").GetComponent<AudioSource>().volume = 0;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().volume = 0;
        GameObject.Find("Extra_sound").GetComponent<AudioSource>().volume = 0;
        GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().volume = 0;
        sound_int = 1;
        PlayerPrefs.SetInt("sound_int", 1);
    }

    /// <summary>
    /// Only the click sound is played here.
    /// </summary>
    public void btn_Achiver()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    }

    /// <summary>
    /// Only the click sound is played here as well.
    /// </summary>
    public void btn_Ranking()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
    }

    /// <summary>
    /// Sets the static notification code to 24, then opens the NOTIFICATION prefab. The code is set
    /// before Instantiate, so any script on the new instance that reads it when it is created
    /// already sees 24.
    /// </summary>
    public void btn_BugReport()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        notification_controll.notifi_N = 24;
        // _child2 keeps the prefab asset itself and not a clone. Its local position and scale are
        // copied onto the clone after the reparent.
        this._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        this._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        // _parent is this settings object (set in Start), so the popups created with it sit under
        // SETTING(Clone) and close with it.
        this._child.transform.SetParent(this._parent.transform);
        // SetParent with the default worldPositionStays keeps the world pose, which changes the
        // local values. Copying the prefab's local position and scale puts the clone back where
        // the prefab was laid out.
        this._child.transform.localPosition = this._child2.transform.localPosition;
        this._child.transform.localScale = this._child2.transform.localScale;
    }

    /// <summary>
    /// Opens the chat link directly and plays no click sound.
    /// </summary>
    public void GotoKakao()
    {
        Application.OpenURL("https://open.kakao.com/o/exampleChat");
    }

    /// <summary>
    /// Each of these three social handlers plays the click sound, then opens one external page.
    /// </summary>
    public void btn_Facebook()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Application.OpenURL("https://www.facebook.com/examplestudio/");
    }

    public void btn_Insta()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Application.OpenURL("https://www.instagram.com/examplestudio/");
    }

    public void btn_Twitter()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Application.OpenURL("https://twitter.com/examplestudio");
    }

    /// <summary>
    /// Opens the COUPON popup under this panel, using the same load, reparent and copy-transform
    /// pattern as the bug report popup.
    /// </summary>
    public void btn_Counpon()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        this._child2 = (GameObject)Resources.Load("Prefab/COUPON");
        this._child = (GameObject)Instantiate(Resources.Load("Prefab/COUPON"));
        this._child.transform.SetParent(this._parent.transform);
        this._child.transform.localPosition = this._child2.transform.localPosition;
        this._child.transform.localScale = this._child2.transform.localScale;
    }

    /// <summary>
    /// Same pattern, but with locals instead of _child/_child2, so the fields keep pointing at the
    /// last popup made through them.
    /// </summary>
    public void btn_ThnaksTo()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        GameObject gameObject = (GameObject)Resources.Load("Prefab/THANKSTO");
        GameObject gameObject2 = (GameObject)Instantiate(Resources.Load("Prefab/THANKSTO"));
        gameObject2.transform.SetParent(this._parent.transform);
        gameObject2.transform.localPosition = gameObject.transform.localPosition;
        gameObject2.transform.localScale = gameObject.transform.localScale;
    }

    /// <summary>
    /// Raises the static Attend_Setting flag before the ATTENDANCE popup is created, so that popup
    /// can tell it was opened from settings.
    /// </summary>
    public void btn_Attendance()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Attend_Setting = true;
        this._child2 = (GameObject)Resources.Load("Prefab/ATTENDANCE");
        this._child = (GameObject)Instantiate(Resources.Load("Prefab/ATTENDANCE"));
        this._child.transform.SetParent(this._parent.transform);
        this._child.transform.localPosition = this._child2.transform.localPosition;
        this._child.transform.localScale = this._child2.transform.localScale;
    }

    /// <summary>
    /// Opens the NOTICE popup with the shared load, reparent and copy-transform steps.
    /// </summary>
    public void btn_Notice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        this._child2 = (GameObject)Resources.Load("Prefab/NOTICE");
        this._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTICE"));
        this._child.transform.SetParent(this._parent.transform);
        this._child.transform.localPosition = this._child2.transform.localPosition;
        this._child.transform.localScale = this._child2.transform.localScale;
    }


    /// <summary>
    /// Asks the social platform to sign the user in. The lambda runs when authentication finishes,
    /// and only on success does it activate the Play Games platform. Either way, a notification
    /// with code 40 (success) or 41 (failure) is shown.
    /// </summary>
    public void btn_LogIn()
    {
        Social.localUser.Authenticate(delegate (bool success)
        {
            if (success)
            {
                PlayGamesPlatform.Activate();
                notification_controll.notifi_N = 40;
                Notification();

            }
            else
            {
                notification_controll.notifi_N = 41;
                Notification();
            }
        });
    }

    /// <summary>
    /// Creates a NOTIFICATION popup that shows whatever notifi_N holds when it is called, so
    /// callers set the code first. It parents under gameObject, which is the same object Start
    /// stores in _parent.
    /// </summary>
    public void Notification()
    {

        GameObject _notification;
        GameObject _childa = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _notification = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _notification.transform.SetParent(gameObject.transform);
        _notification.transform.localPosition = _childa.transform.localPosition;
        _notification.transform.localScale = _childa.transform.localScale;
    }

    /// <summary>
    /// Opens the language list and swaps the toggle so that the close button is the one visible.
    /// </summary>
    public void btn_Language_on()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        this.obj_lang.SetActive(true);
        this.obj_langon.SetActive(false);
        this.obj_langoff.SetActive(true);
    }

    /// <summary>
    /// Closes the language list and shows the open button again; this is the reverse of
    /// btn_Language_on.
    /// </summary>
    public void btn_Language_off()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        this.obj_lang.SetActive(false);
        this.obj_langon.SetActive(true);
        this.obj_langoff.SetActive(false);
    }

    /// <summary>
    /// Each language button follows the same sequence: set the money unit words, click, save the
    /// code, relabel this panel, refresh canvases and text data, then swap fonts. After that it
    /// re-text any open windows and reloads the language data. The code is saved to PlayerPrefs
    /// right away, so Start picks it up on the next launch.
    /// </summary>
    public void btn_lang_korean()
    {
        this.money_word_check();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        lang_int = "1";
        PlayerPrefs.SetString("lang_int", lang_int);
        this.change_lang();
        canvas_controll.loop_check();
        // Codes "1" and "2" use the static CustomProcess; codes "4" to "7" call CustomProcess_2 on
        // the Text_cont instance.
        text_controll.CustomProcess();
        this.setting_font_controll();
        // This lookup has no null guard, unlike the three below it. It relies on an
        // Album_sell(Clone) object existing whenever ProducingNow is 3.
        if (Producing_controll.ProducingNow == 3)
        {
            GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().text_check();
        }
        // Each optional window is looked up by its clone name, and is relabelled only if it is
        // open.
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().lang();
        }
        if (GameObject.Find("event_get_gem(Clone)"))
        {
            GameObject.Find("event_get_gem(Clone)").GetComponent<event_get_gem>().text_cont();
        }
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().text_cont();
        }


        // For "1" and "2" the tip text is refreshed before CallLanguage_Prefs. The other language
        // handlers call it after.
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetTipTextString();

        this.CallLanguage_Prefs();


    }

    /// <summary>
    /// Reloads the XML data and writes then reads the national info, in that order, so the read
    /// sees the values just set. If the Topic_14 pref was never set (default 0), new topic 14 is
    /// raised. While the tutorial is at step 0, the tutorial prefab is rebuilt for the new
    /// language.
    /// </summary>
    public void CallLanguage_Prefs()
    {
        this._xmlcont.LoadFile();
        this._MainPlayerprefs.SetNationalInfo();
        this._MainPlayerprefs.GetNationalInfo();
        int @int = PlayerPrefs.GetInt("Topic_14", 0);
        if (@int == 0)
        {
            NewTopic.NewTopic_N = 14;
            date_controll.InstantNewTopic();
        }
        if (Tutorial_controll.Tutorial_N == 0)
        {
            // When Tutorial_N is 0, an object named TUTORIAL(Clone) must be present; otherwise
            // Find returns null and the call throws.
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().SetPrafab();
        }
    }


    /// <summary>
    /// Same sequence as btn_lang_korean with code "2".
    /// </summary>
    public void btn_lang_English()
    {
        this.money_word_check();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        lang_int = "2";
        PlayerPrefs.SetString("lang_int", lang_int);
        this.change_lang();
        canvas_controll.loop_check();
        text_controll.CustomProcess();
        this.setting_font_controll();
        if (Producing_controll.ProducingNow == 3)
        {
            GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().text_check();
        }
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().lang();
        }
        if (GameObject.Find("event_get_gem(Clone)"))
        {
            GameObject.Find("event_get_gem(Clone)").GetComponent<event_get_gem>().text_cont();
        }
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().text_cont();
        }


        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetTipTextString();

        this.CallLanguage_Prefs();
    }

    /// <summary>
    /// Code "3". From here on, CallLanguage_Prefs runs before SetTipTextString.
    /// </summary>
    public void btn_lang_Portuguese()
    {
        this.money_word_check();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        lang_int = "3";
        PlayerPrefs.SetString("lang_int", lang_int);
        this.change_lang();
        canvas_controll.loop_check();
        text_controll.CustomProcess();
        this.setting_font_controll();
        if (Producing_controll.ProducingNow == 3)
        {
            GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().text_check();
        }
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().lang();
        }
        if (GameObject.Find("event_get_gem(Clone)"))
        {
            GameObject.Find("event_get_gem(Clone)").GetComponent<event_get_gem>().text_cont();
        }
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().text_cont();
        }

        this.CallLanguage_Prefs();
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetTipTextString();
    }

    /// <summary>
    /// Code "4". This one refreshes text through the Text_cont instance rather than the static
    /// CustomProcess.
    /// </summary>
    public void btn_lang_japaness()
    {
        this.money_word_check();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        lang_int = "4";
        PlayerPrefs.SetString("lang_int", lang_int);
        this.change_lang();
        canvas_controll.loop_check();
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        this.setting_font_controll();
        if (Producing_controll.ProducingNow == 3)
        {
            GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().text_check();
        }
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().lang();
        }
        if (GameObject.Find("event_get_gem(Clone)"))
        {
            GameObject.Find("event_get_gem(Clone)").GetComponent<event_get_gem>().text_cont();
        }
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().text_cont();
        }

        this.CallLanguage_Prefs();
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetTipTextString();
    }

    /// <summary>
    /// Code "5". The three social buttons are hidden first, the same way Start does for this code.
    /// </summary>
    public void btn_lang_ch_g()
    {
        this.fac_btn.SetActive(false);
        this.ins_btn.SetActive(false);
        this.twi_btn.SetActive(false);

        this.money_word_check();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        lang_int = "5";
        PlayerPrefs.SetString("lang_int", lang_int);
        this.change_lang();
        canvas_controll.loop_check();
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        this.setting_font_controll();
        if (Producing_controll.ProducingNow == 3)
        {
            GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().text_check();
        }
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().lang();
        }
        if (GameObject.Find("event_get_gem(Clone)"))
        {
            GameObject.Find("event_get_gem(Clone)").GetComponent<event_get_gem>().text_cont();
        }
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().text_cont();
        }

        this.CallLanguage_Prefs();
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetTipTextString();
    }

    /// <summary>
    /// Code "6", with the same hidden social buttons as code "5".
    /// </summary>
    public void btn_lang_ch_b()
    {
        this.fac_btn.SetActive(false);
        this.ins_btn.SetActive(false);
        this.twi_btn.SetActive(false);

        this.money_word_check();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        lang_int = "6";
        PlayerPrefs.SetString("lang_int", lang_int);
        this.change_lang();
        canvas_controll.loop_check();
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        this.setting_font_controll();
        if (Producing_controll.ProducingNow == 3)
        {
            GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().text_check();
        }
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().lang();
        }
        if (GameObject.Find("event_get_gem(Clone)"))
        {
            GameObject.Find("event_get_gem(Clone)").GetComponent<event_get_gem>().text_cont();
        }
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().text_cont();
        }

        this.CallLanguage_Prefs();
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetTipTextString();
    }

    /// <summary>
    /// Code "7" turns the three social buttons back on, so they reappear after a switch away from
    /// "5" or "6". Languages "1" to "4" do not touch them.
    /// </summary>
    public void btn_lang_tai()
    {
        this.fac_btn.SetActive(true);
        this.ins_btn.SetActive(true);
        this.twi_btn.SetActive(true);
        this.money_word_check();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        lang_int = "7";
        PlayerPrefs.SetString("lang_int", lang_int);
        this.change_lang();
        canvas_controll.loop_check();
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        this.setting_font_controll();
        if (Producing_controll.ProducingNow == 3)
        {
            GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().text_check();
        }
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().lang();
        }
        if (GameObject.Find("event_get_gem(Clone)"))
        {
            GameObject.Find("event_get_gem(Clone)").GetComponent<event_get_gem>().text_cont();
        }
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().text_cont();
        }

        this.CallLanguage_Prefs();
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetTipTextString();
    }
    /// <summary>
    /// Opens the cloud window in save mode: the save button is shown and the load button hidden.
    /// The explanation joins text rows 1446 and 1447 with a newline. The extra community button and
    /// its label appear only for language "1".
    /// </summary>
    public void ios_window_save()
    {
        this.explain_cloud.text = string.Format("{0}\n{1}",
            (string)text_controll.data[1446][lang_int], (string)text_controll.data[1447][lang_int]);

        this.ios_window.SetActive(true);
        this.btn_save_true.SetActive(true);
        this.btn_load_true.SetActive(false);

        if (lang_int == "1")
        {
            this.btn_korea_cafe.SetActive(true);
            this.korea_cafe_text.text = string.Format("{0}",
                (string)text_controll.data[1263][lang_int]);
        }
        else
        {
            this.btn_korea_cafe.SetActive(false);
        }
    }

    /// <summary>
    /// Plays the click sound, then opens the external help post.
    /// </summary>
    public void cafe_go()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Application.OpenURL("https://blog.naver.com/examplestudio/000000000000");
    }

    /// <summary>
    /// Closes the window two seconds after a save is pressed. Invoke looks the method up by its
    /// name string, so renaming ios_window_esc silently stops the auto-close.
    /// </summary>
    public void ios_window_save_btn()
    {
        Invoke("ios_window_esc", 2f);
    }

    /// <summary>
    /// Opens the same window in load mode, which is the reverse of ios_window_save. It fills the
    /// notice and button labels from text rows 99 and 103.
    /// </summary>
    public void ios_window_load()
    {
        this.ios_window.SetActive(true);

        this.btn_save_true.SetActive(false);
        this.btn_load_true.SetActive(true);//load 버튼 켜기
        this.notification_text.text = string.Format("{0}",
             (string)text_controll.data[99][lang_int]);
        this.load_text.text = string.Format("{0}",
             (string)text_controll.data[103][lang_int]);
    }

    /// <summary>
    /// Hands the load to the GPGS_controll component, which must be on this same GameObject.
    /// </summary>
    public void ios_window_load_btn()
    {
        base.GetComponent<GPGS_controll>().icloud_Load();
    }

    public void ios_window_esc()
    {
        this.ios_window.SetActive(false);
    }

    /// <summary>
    /// Fills every label from text_controll.data, indexed first by row and then by the lang_int
    /// code, and each value is cast to string. Rows 29 and 30 are used twice: for the general
    /// labels and for their iOS copies. The weather labels append a fixed ON/OFF to row 1722. It
    /// finishes by passing the change on to the setting_text component on this object.
    /// </summary>
    public void change_lang()
    {
        this.weather_on_t.text = string.Format("{0} ON",
            (string)text_controll.data[1722][lang_int]);
        this.weather_off_t.text = string.Format("{0} OFF",
            (string)text_controll.data[1722][lang_int]);
        this.setting_text1.text = string.Format("{0}",
            (string)text_controll.data[26][lang_int]);
        this.soundon_text.text = string.Format("{0}",
            (string)text_controll.data[27][lang_int]);
        this.soundoff_text.text = string.Format("{0}",
            (string)text_controll.data[28][lang_int]);
        this.achiver_text.text = string.Format("{0}",
            (string)text_controll.data[29][lang_int]);
        this.ranking_text.text = string.Format("{0}",
            (string)text_controll.data[30][lang_int]);
        this.bugreport_text.text = string.Format("{0}",
            (string)text_controll.data[31][lang_int]);
        this.facebook_text.text = string.Format("{0}",
            (string)text_controll.data[32][lang_int]);
        this.cafe_text.text = string.Format("{0}",
            (string)text_controll.data[33][lang_int]);
        this.twitter_text.text = string.Format("{0}",
            (string)text_controll.data[34][lang_int]);
        this.coupon_text.text = string.Format("{0}",
            (string)text_controll.data[35][lang_int]);
        this.notice_text.text = string.Format("{0}",
            (string)text_controll.data[36][lang_int]);
        this.cloudsave_text.text = string.Format("{0}",
            (string)text_controll.data[37][lang_int]);
        this.cloudload_text.text = string.Format("{0}",
            (string)text_controll.data[38][lang_int]);
        this.language_text.text = string.Format("{0}",
            (string)text_controll.data[39][lang_int]);
        this.language_text2.text = string.Format("{0}",
            (string)text_controll.data[40][lang_int]);
        this.cafe2_text.text = string.Format("{0}",
            (string)text_controll.data[1373][lang_int]);
        this.achive_ios_text.text = string.Format("{0}",
            (string)text_controll.data[29][lang_int]);
        this.leader_ios_text.text = string.Format("{0}",
            (string)text_controll.data[30][lang_int]);
        this.howtoclioud_text.text = string.Format("{0}",
            (string)text_controll.data[1445][lang_int]);
        base.GetComponent<setting_text>().change_lang();
    }

    /// <summary>
    /// Sets the three unit suffixes that Money_controll uses for large amounts. Code "1" has its
    /// own set; "4", "5" and "6" share a second set. Any other value, including an empty or null
    /// code, gets B, M and K. For example, "7" fails the first two tests and matches the last one.
    /// </summary>
    public void money_word_check()
    {
        if (lang_int == "1")
        {
            Money_controll.jo_s = "조";
            Money_controll.eok_s = "억";
            Money_controll.man_s = "만";
        }
        if (lang_int == "4" | lang_int == "5" | lang_int == "6")
        {
            Money_controll.jo_s = "兆";
            Money_controll.eok_s = "億";
            Money_controll.man_s = "萬";
        }
        if (lang_int != "1" && lang_int != "4" && lang_int != "5" && lang_int != "6")
        {
            Money_controll.jo_s = "B";
            Money_controll.eok_s = "M";
            Money_controll.man_s = "K";
        }
    }

    /// <summary>
    /// Loads the ARIALNB font from Resources and assigns it to every Text under each direct child
    /// of lang_panel. Inactive children are included because of the true argument. A Text on
    /// lang_panel itself is not reached, because only its children are walked.
    /// </summary>
    public void setting_font_controll()
    {
        Canvas[] array = Object.FindObjectsOfType<Canvas>();
        Font font = Resources.Load<Font>("ARIALNB");
        foreach (Transform transform in GameObject.Find("lang_panel").transform)
        {
            Text[] componentsInChildren = transform.GetComponentsInChildren<Text>(true);
            foreach (Text text in componentsInChildren)
            {
                text.font = font;
            }
        }
    }

    /// <summary>
    /// Plays the click sound, clears the event flag, and clears the open-panel name that Start set.
    /// It then destroys the panel by its clone name SETTING(Clone), so it only works when this
    /// panel was created from that prefab.
    /// </summary>
    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Event_controller.NoEventFalse();

        Main_controll.GameOBJ_name = string.Empty;
        Object.Destroy(GameObject.Find("SETTING(Clone)"));
    }

    /// <summary>
    /// The first step of a two-step reset confirmation. It opens the reset window with the first
    /// warning (row 1433) and shows btn_go_1 while hiding btn_go_2.
    /// </summary>
    public void window_data_reset()
    {
        this.window_reset.SetActive(true);
        this.manager_text.text = string.Format("{0}",
            (string)text_controll.data[330][lang_int]);
        this.conten_Text.text = string.Format("{0}",
            (string)text_controll.data[1433][lang_int]);
        this.go_text.text = string.Format("{0}",
            (string)text_controll.data[103][lang_int]);
        this.btn_go_1.SetActive(true);
        this.btn_go_2.SetActive(false);
    }

    /// <summary>
    /// The second step: it replaces the warning with row 1434 and swaps in btn_go_2, so the player
    /// has to confirm twice.
    /// </summary>
    public void btn_next_go()
    {
        this.conten_Text.text = string.Format("{0}",
            (string)text_controll.data[1434][lang_int]);
        this.btn_go_1.SetActive(false);
        this.btn_go_2.SetActive(true);
    }

    /// <summary>
    /// Reads the shop buff flags from PlayerPrefs into shop_controll, then wipes all prefs and
    /// writes back only the flags that were 1. The branches cover all 32 combinations of 0 and 1
    /// for AUTO, EXP, PROFIT, SPEED and AD, and each one requires the full pattern. Because the
    /// static fields are not changed after the wipe, exactly one branch runs. For example, AUTO=1
    /// and SPEED=1 with the rest 0 matches only the AUTO plus SPEED branch: everything is deleted,
    /// then those two keys are set back to 1. If any flag holds a value other than 0 or 1, no
    /// branch matches and nothing is deleted.
    /// </summary>
    public void btn_real_reset()
    {
        shop_controll.BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
        shop_controll.BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
        shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
        shop_controll.BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
        shop_controll.BUFF_HP = PlayerPrefs.GetInt("BUFF_HP");
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
        {
            // With no buffs set, the wipe is complete, including lang_int, sound_int and
            // weather_on_off, so the next launch starts with their defaults.
            PlayerPrefs.DeleteAll();
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_EXP", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            shop_controll.BUFF_SPEED = 1;
            PlayerPrefs.SetInt("BUFF_SPEED", shop_controll.BUFF_SPEED);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }

        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_EXP", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }




        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }



        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 0)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 0 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 0 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 0 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_EXP", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 0
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
        }
        if (shop_controll.BUFF_AUTO == 1 && shop_controll.BUFF_EXP == 1
            && shop_controll.BUFF_PROFIT == 1 && shop_controll.BUFF_SPEED == 1 && shop_controll.BUFF_AD == 1)
        {
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("BUFF_PROFIT", 1);
            PlayerPrefs.SetInt("BUFF_AUTO", 1);
            PlayerPrefs.SetInt("BUFF_SPEED", 1);
            PlayerPrefs.SetInt("BUFF_AD", 1);
            PlayerPrefs.SetInt("BUFF_EXP", 1);
        }

        // Quits right after the wipe, so the next launch rebuilds all state from the reduced
        // prefs.
        Application.Quit();
    }

    /// <summary>
    /// Hides the reset window without resetting; the confirmation text is rebuilt the next time
    /// window_data_reset runs.
    /// </summary>
    public void esc_reset_window()
    {
        this.window_reset.SetActive(false);
    }

    public SettingGraph _SettingGraph;
    /// <summary>
    /// Found on Main_panel in Start; CallLanguage_Prefs writes and then reads the national info
    /// through it.
    /// </summary>
    public MainPlayerprefs _MainPlayerprefs;

    /// <summary>
    /// Also found on Main_panel in Start; CallLanguage_Prefs reloads its file after a language
    /// change.
    /// </summary>
    public xmlcont _xmlcont;

    /// <summary>
    /// The language list panel: hidden in Start, and toggled by btn_Language_on and
    /// btn_Language_off.
    /// </summary>
    public GameObject obj_lang;

    /// <summary>
    /// The sound toggles: exactly one is active after either sound handler runs.
    /// </summary>
    public GameObject obj_soundon;

    public GameObject obj_soundoff;

    /// <summary>
    /// The language open/close toggles, swapped by the two language list handlers.
    /// </summary>
    public GameObject obj_langon;
    public GameObject obj_langoff;

    /// <summary>
    /// Start hides every entry here and then shows only indexes 0 and 1.
    /// </summary>
    public GameObject[] btn_switch;

    public GameObject could_btn1;
    public GameObject could_btn2;
    public GameObject could_btn3;
    public GameObject Login_btn;

    /// <summary>
    /// The weather toggle pair: _12_on is active when weather_on_off is 0, and _12_off is active
    /// when it is 1.
    /// </summary>
    public GameObject _12_on;
    public GameObject _12_off;

    /// <summary>
    /// Hidden for language codes "5" and "6" and shown again by btn_lang_tai.
    /// </summary>
    public GameObject fac_btn;
    public GameObject ins_btn;
    public GameObject twi_btn;

    /// <summary>
    /// Set to this GameObject in Start; it is the parent of the popups made by the button handlers.
    /// </summary>
    private GameObject _parent;

    /// <summary>
    /// The last popup clone made by the bug report, coupon, attendance or notice handlers; it is
    /// overwritten on each call.
    /// </summary>
    private GameObject _child;

    /// <summary>
    /// The prefab asset that the last popup was cloned from, kept so its local position and scale
    /// can be copied onto the clone.
    /// </summary>
    private GameObject _child2;

    public Text setting_text1;
    public Text leader_ios_text;
    public Text soundon_text;
    public Text soundoff_text;
    public Text achiver_text;
    public Text ranking_text;
    public Text bugreport_text;
    public Text facebook_text;
    public Text cafe_text;
    public Text cafe2_text;
    public Text twitter_text;
    public Text coupon_text;
    public Text notice_text;
    public Text cloudsave_text;
    public Text cloudload_text;
    public Text language_text;
    public Text language_text2;
    public Text howtoclioud_text;
    public Text achive_ios_text;
    public Text Version_t;
    public Text Caution_T;
    public Text ads_text;

    public Text weather_on_t;
    public Text weather_off_t;

    public Text manager_text;
    public Text conten_Text;
    public Text go_text;

    /// <summary>
    /// 0 means sound on and 1 means off. It is mirrored in the sound_int pref and restored through
    /// sound_check.
    /// </summary>
    public static int sound_int;
    /// <summary>
    /// The language code as a string, "1" to "7" as set by the language buttons. It is used as the
    /// column key into text_controll.data and is mirrored in the lang_int pref.
    /// </summary>
    public static string lang_int;

    /// <summary>
    /// The cloud save/load window; the save and load button pair selects which mode it is in.
    /// </summary>
    public GameObject ios_window;

    public Text korea_cafe_text;
    public Text save_text;
    public Text load_text;
    public Text notification_text;
    public Text explain_cloud;
    public GameObject btn_save_true;
    public GameObject btn_load_true;
    public GameObject btn_korea_cafe;
    public GameObject cafe_btn;

    /// <summary>
    /// The reset confirmation window, opened by window_data_reset and closed by esc_reset_window.
    /// </summary>
    public GameObject window_reset;

    /// <summary>
    /// The two confirm buttons: btn_go_1 is active for the first step and btn_go_2 after
    /// btn_next_go.
    /// </summary>
    public GameObject btn_go_1;
    public GameObject btn_go_2;
}
