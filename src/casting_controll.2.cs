/*
 * Drives a casting screen where the player pays in-game money to draw trainees through five paid
 * casting types plus an ad-funded draw. Each button handler checks the price held in CastingPrice
 * against Money_controll.living and the free room in the trainee roster, records the chosen type
 * in casting_N, opens a progress window and calls SetResult. SetResult schedules DoGacha, which
 * deducts the price and runs the matching gacha_controll draw once or six times, and schedules a
 * result window after the same delay. The _10continu flag switches every price, capacity check,
 * label and draw count between single and six-draw mode. While Tutorial_controll.Tutorial_N is 0,
 * most handlers do nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Text;

public partial class casting_controll : MonoBehaviour
{
    /// <summary>
    /// Reads saved settings into shared static fields, then builds the price labels and colours.
    /// lang_int must be loaded before SetCastingPrice_t, because every label is chosen by that
    /// language code.
    /// </summary>
    public void Start()
    {
        // Roster capacity falls back to 30 when no value has been saved.
        manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);

        // The net effect is that con_on ends up hidden. If it started inactive, activating it
        // first lets its Awake/OnEnable run once.
        con_on.SetActive(true);
        con_on.SetActive(false);
        // The speed icon shows only when the saved BUFF_SPEED is exactly 1, the same test
        // SetResult uses to pick the short delays.
        shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
        if ( shop_controll.BUFF_SPEED == 1 )
        {
            speed_icon.SetActive(true);
        }
        else
        {
            speed_icon.SetActive(false);
        }

        // Records this screen's object name as the active one. CastingByAds later replaces it with
        // "Ads", and btn_exit clears it.
        Main_controll.GameOBJ_name = gameObject.name;
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();

        // casting_N 0 matches none of the branches in DoGacha, so a stray scheduled call before
        // any button press would do nothing.
        casting_N = 0;

        // Requires a gacha_controll on the same GameObject; every draw goes through this
        // reference.
        _gacha_controll = GetComponent<gacha_controll>();

        // Labels are set before colours so both reflect the current _10continu price table.
        SetCastingPrice_t();
        SetPrice_Color();

        window.SetActive(false);

        if (setting_controll.lang_int == "1")
        {
            ChangeIdol_t.text = "SS랭크연습생 새로고침";
        }
        else
        {
            ChangeIdol_t.text = "Refresh SSrank trainee";
        }
        
        // Starts a forced garbage collection now and every 30 seconds for as long as this
        // component is enabled.
        InvokeRepeating("c_g_", 0, 30);
    }

    public void Btn_INFO()
    {
        Probability_Obj.SetActive(true);
    }

    public void Btn_Exit_INFO()
    {
        Probability_Obj.SetActive(false);
    }

    /// <summary>
    /// Called by name from the InvokeRepeating in Start, so renaming it would silently stop the
    /// repeat.
    /// </summary>
    public void c_g_()
    {
        System.GC.Collect();
    }

    public void window_open()
    {
        window.SetActive(true);
        // The gem text is always set to the fixed string "10,000" rather than to a computed value.
        gem_text.text = string.Format("10,000");
    }

    public void window_close()
    {
        window.SetActive(false);
    }

    /// <summary>
    /// Fills the five price labels for the current language and mode, then slots 5 onwards from the
    /// text_controll.data table. Code "1" uses Korean unit words, "4" uses Japanese yen units, and
    /// "2", "3", "7", "8" and "9" use comma-grouped digits followed by G_text. Any other code
    /// leaves labels 0 to 4 unchanged.
    /// </summary>
    public void SetCastingPrice_t()
    {
        if (setting_controll.lang_int == "1")
        {
            // In six-draw mode each label is exactly six times the single price, e.g. 5,000,000
            // becomes 30,000,000 and 100,000,000,000 becomes 600,000,000,000. The text must match
            // the values set in _10_times_on and _10_times_off.
            if (_10continu == 1)
            {
                CastingPrice_t[0].text = string.Format("3000만원");
                CastingPrice_t[1].text = string.Format("6억원");
                CastingPrice_t[2].text = string.Format("30억원");
                CastingPrice_t[3].text = string.Format("60억원");
                CastingPrice_t[4].text = string.Format("6000억원");
            }
            else
            {
                CastingPrice_t[0].text = string.Format("500만원");
                CastingPrice_t[1].text = string.Format("1억원");
                CastingPrice_t[2].text = string.Format("5억원");
                CastingPrice_t[3].text = string.Format("10억원");
                CastingPrice_t[4].text = string.Format("1000억원");
            }
        }
        if (setting_controll.lang_int == "4")
        {
            if (_10continu == 1)
            {
                CastingPrice_t[0].text = string.Format("3000万円");
                CastingPrice_t[1].text = string.Format("6億円");
                CastingPrice_t[2].text = string.Format("30億円");
                CastingPrice_t[3].text = string.Format("60億円");
                CastingPrice_t[4].text = string.Format("6000億円");
            }
            else
            {
                CastingPrice_t[0].text = string.Format("500万円");
                CastingPrice_t[1].text = string.Format("1億円");
                CastingPrice_t[2].text = string.Format("5億円");
                CastingPrice_t[3].text = string.Format("10億円");
                CastingPrice_t[4].text = string.Format("1000億円");
            }
        }
        if (setting_controll.lang_int == "2" || setting_controll.lang_int == "3" || setting_controll.lang_int == "7" || setting_controll.lang_int == "8" || setting_controll.lang_int == "9")
        {
            if (_10continu == 1)
            {
                CastingPrice_t[0].text = string.Format("30,000,000{0}", text_controll.G_text);
                CastingPrice_t[1].text = string.Format("600,000,000{0}", text_controll.G_text);
                CastingPrice_t[2].text = string.Format("3,000,000,000{0}", text_controll.G_text);
                CastingPrice_t[3].text = string.Format("6,000,000,000{0}", text_controll.G_text);
                CastingPrice_t[4].text = string.Format("600,000,000,000{0}", text_controll.G_text);
            }
            else
            {
                CastingPrice_t[0].text = string.Format("5,000,000{0}", text_controll.G_text);
                CastingPrice_t[1].text = string.Format("100,000,000{0}", text_controll.G_text);
                CastingPrice_t[2].text = string.Format("500,000,000{0}", text_controll.G_text);
                CastingPrice_t[3].text = string.Format("1,000,000,000{0}", text_controll.G_text);
                CastingPrice_t[4].text = string.Format("100,000,000,000{0}", text_controll.G_text);
            }
        }
        // The data entries are looked up by numeric id and then by the language code string, so an
        // unknown code or id fails here whatever branch ran above.
        CastingPrice_t[5].text = string.Format("{0}", text_controll.data[513][setting_controll.lang_int]);

        text_10_csting.text = string.Format("{0}", text_controll.data[1423][setting_controll.lang_int]);

        notifi_Text.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);
    }

    /// <summary>
    /// Colours each of the five price labels black when living money covers the matching
    /// CastingPrice and red otherwise. Because it reads CastingPrice, it must run after the mode
    /// toggles change prices. It also runs before DoGacha deducts money, so right after a button
    /// press it still shows the pre-payment state.
    /// </summary>
    public void SetPrice_Color()
    {
        if (Money_controll.living >= CastingPrice[0])
        {
            CastingPrice_t[0].color = Color.black;
        }
        else
        {
            CastingPrice_t[0].color = Color.red;
        }
        if (Money_controll.living >= CastingPrice[1])
        {
            CastingPrice_t[1].color = Color.black;
        }
        else
        {
            CastingPrice_t[1].color = Color.red;
        }
        if (Money_controll.living >= CastingPrice[2])
        {
            CastingPrice_t[2].color = Color.black;
        }
        else
        {
            CastingPrice_t[2].color = Color.red;
        }
        if (Money_controll.living >= CastingPrice[3])
        {
            CastingPrice_t[3].color = Color.black;
        }
        else
        {
            CastingPrice_t[3].color = Color.red;
        }
        if (Money_controll.living >= CastingPrice[4])
        {
            CastingPrice_t[4].color = Color.black;
        }
        else
        {
            CastingPrice_t[4].color = Color.red;
        }
    }

    /// <summary>
    /// Shows the notification prefab with notifi_N 1, the case used when money is short. notifi_N
    /// is set before Instantiate so it is already in place when the clone's scripts start.
    /// </summary>
    public void notifi_1()
    {
        notification_controll.notifi_N = 1;
        // The prefab is loaded once as a template and instantiated separately. SetParent keeps the
        // world position by default, so the template's local position and scale are copied back to
        // restore the intended layout under Main_panel.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Switches to six-draw mode, but only outside the tutorial. Each price becomes six times its
    /// single value, e.g. 5,000,000 × 6 = 30,000,000, and DoGacha still deducts it once for six
    /// draws.
    /// </summary>
    public void _10_times_on()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            _10continu = 1;
            // These literals are long because 3,000,000,000 and above exceed int range.
            CastingPrice[0] = 30000000L;
            CastingPrice[1] = 600000000L;
            CastingPrice[2] = 3000000000L;
            CastingPrice[3] = 6000000000L;
            CastingPrice[4] = 600000000000L;
            // Colour is refreshed before the text, and the on/off toggle visuals are swapped to
            // show the active mode.
            SetPrice_Color();
            SetCastingPrice_t();
            con_on.SetActive(true);
            con_off.SetActive(false);
        }
    }

    /// <summary>
    /// Restores the single-draw price table and toggle visuals; the values must stay in step with
    /// the single-draw labels in SetCastingPrice_t.
    /// </summary>
    public void _10_times_off()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            _10continu = 0;
            CastingPrice[0] = 5000000L;
            CastingPrice[1] = 100000000L;
            CastingPrice[2] = 500000000L;
            CastingPrice[3] = 1000000000L;
            CastingPrice[4] = 100000000000L;
            SetPrice_Color();
            SetCastingPrice_t();
            con_on.SetActive(false);
            con_off.SetActive(true);
        }
    }

    public void _10_esc()
    {
        _10_window.SetActive(false);
    }
    
    /// <summary>
    /// Unlike the other casting buttons, this one also runs during the tutorial. In that case it
    /// hides the tutorial arrow, advances the tutorial and performs one immediate draw before the
    /// usual checks.
    /// </summary>
    public void InternetCasting()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // The trainee count is reloaded from PlayerPrefs on every press, so the capacity check
        // uses the saved count rather than a possibly stale static value.
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);

        // Only the cheapest price, CastingPrice[0], is compared; when it is not covered the
        // shortage notification is shown instead.
        if (CastingPrice[0] <= Money_controll.living)
        {
            if (_10continu == 0)
            {
                // This immediate draw does not go through DoGacha, so no money is deducted for it
                // here.
                if (Tutorial_controll.Tutorial_N == 0)
                {
                    TUTORIAL.TutorialArrow.SetActive(false);
                    GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                    _gacha_controll.Gacha_InternetCasting();
                }

                // Single mode needs at least one free slot. Only an exactly full roster triggers
                // CannotCasting; a count above the cap matches neither branch.
                if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
                {
                    casting_N = 1;

                    get_casting_window();
                    SetPrice_Color();

                    SetResult();
                }
                else if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
                {
                    CannotCasting();
                }
            }
            // This is a separate if rather than else, so it is evaluated after the single-mode
            // block using the same _10continu value.
            if (_10continu == 1)
            {
                // Six-draw mode needs six free slots. For example, with 25 trainees and a cap of
                // 30, 25 + 6 = 31 > 30, so CannotCasting runs; with 24 trainees, 30 ≤ 30 allows
                // the draw.
                if (manage_Trainee.NumofTrainees + 6 <= manage_Trainee.TraineeMaxint)
                {
                    casting_N = 1;

                    get_casting_window();
                    SetPrice_Color();

                    SetResult();
                }
                else if (manage_Trainee.NumofTrainees + 6 > manage_Trainee.TraineeMaxint)
                {
                    CannotCasting();
                }
            }
        }
        else
        {
            notifi_1();
        }
    }

    /// <summary>
    /// Same flow as InternetCasting with casting_N 2 and price slot 1, but it does nothing during
    /// the tutorial. Here the single-mode refusal uses &gt;=, so an over-full roster is also
    /// refused.
    /// </summary>
    public void StreetCasitng()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            // Logs the price in effect, which differs by mode, before the money check.
            Debug.LogFormat("CastingPrice[1] == {0}", CastingPrice[1]);

            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);

            if (CastingPrice[1] <= Money_controll.living)
            {
                if (_10continu == 0)
                {
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
                    {
                        casting_N = 2;

                        get_casting_window();
                        SetPrice_Color();

                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees >= manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
                if (_10continu == 1)
                {
                    if (manage_Trainee.NumofTrainees + 6 <= manage_Trainee.TraineeMaxint)
                    {
                        casting_N = 2;

                        get_casting_window();
                        SetPrice_Color();

                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees + 6 > manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
            }
            else
            {
                notifi_1();
            }
        }
    }

    /// <summary>
    /// Runs one street draw right away and opens the progress window. It does not check price or
    /// capacity, does not deduct money and does not schedule a result window.
    /// </summary>
    public void StreetCasitng_2()
    {
        _gacha_controll.Gacha_StreetCasitng();
        get_casting_window();
    }

    /// <summary>
    /// Same flow with casting_N 3 and price slot 2. It also bumps the saved audition_1 counter when
    /// the draw is accepted.
    /// </summary>
    public void DomesticAuditon()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);

            if (CastingPrice[2] <= Money_controll.living)
            {
                if (_10continu == 0)
                {
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
                    {
                        casting_N = 3;

                        get_casting_window();

                        // The counter is read from PlayerPrefs, incremented and written back, so
                        // it persists across sessions. In six-draw mode it grows by 6, one per
                        // draw.
                        casting_ing_controll.audition_1 = PlayerPrefs.GetInt("audition_1");
                        casting_ing_controll.audition_1++;
                        PlayerPrefs.SetInt("audition_1", casting_ing_controll.audition_1);

                        SetPrice_Color();

                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
                if (_10continu == 1)
                {
                    if (manage_Trainee.NumofTrainees + 6 <= manage_Trainee.TraineeMaxint)
                    {
                        casting_N = 3;

                        get_casting_window();

                        // For example, a saved value of 10 becomes 16 after one six-draw audition.
                        casting_ing_controll.audition_1 = PlayerPrefs.GetInt("audition_1");
                        casting_ing_controll.audition_1 += 6;
                        PlayerPrefs.SetInt("audition_1", casting_ing_controll.audition_1);

                        SetPrice_Color();

                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees + 6 > manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }

            }
            else
            {
                notifi_1();
            }
        }
    }

    /// <summary>
    /// Mirrors DomesticAuditon with casting_N 4 and price slot 3, tracking accepted overseas
    /// auditions in the saved audition_2 counter in the same way.
    /// </summary>
    public void OverseasAuditon()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);

            if (CastingPrice[3] <= Money_controll.living)
            {
                if (_10continu == 0)
                {
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
                    {
                        casting_N = 4;

                        get_casting_window();

                        casting_ing_controll.audition_2 = PlayerPrefs.GetInt("audition_2");
                        casting_ing_controll.audition_2++;
                        PlayerPrefs.SetInt("audition_2", casting_ing_controll.audition_2);

                        SetPrice_Color();

                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
                if (_10continu == 1)
                {
                    if (manage_Trainee.NumofTrainees + 6 <= manage_Trainee.TraineeMaxint)
                    {
                        casting_N = 4;

                        get_casting_window();

                        casting_ing_controll.audition_2 = PlayerPrefs.GetInt("audition_2");
                        casting_ing_controll.audition_2 += 6;
                        PlayerPrefs.SetInt("audition_2", casting_ing_controll.audition_2);

                        SetPrice_Color();

                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees + 6 > manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
            }
            else
            {
                notifi_1();
            }
        }
    }

    /// <summary>
    /// Same flow as the other paid types with casting_N 5, using the most expensive slot,
    /// CastingPrice[4].
    /// </summary>
    public void TraineeScout()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);

            if (CastingPrice[4] <= Money_controll.living)
            {
                if (_10continu == 0)
                {
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
                    {
                        casting_N = 5;

                        get_casting_window();
                        SetPrice_Color();

                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
                if (_10continu == 1)
                {
                    if (manage_Trainee.NumofTrainees + 6 <= manage_Trainee.TraineeMaxint)
                    {
                        casting_N = 5;

                        get_casting_window();
                        SetPrice_Color();

                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees + 6 > manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
            }
            else
            {
                notifi_1();
            }
        }
    }

    /// <summary>
    /// Ad-funded draw with no price check and no money deducted. It ignores _10continu and needs
    /// only one free slot. The draw itself happens later, when the ad flow calls
    /// CastingByAds_Result_ST.
    /// </summary>
    public void CastingByAds()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);

            if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
            {
                casting_N = 6;
                // VideoADs_N is set before ShowAds, presumably so the ad controller can tell which
                // reward to grant.
                UnityAds_controller.VideoADs_N = 1;
                UnityAds_controller.ShowAds();
                // Marks "Ads" as the active object name while the ad plays, replacing the name set
                // in Start.
                Main_controll.GameOBJ_name = "Ads";

                // SetResult is not called here, and it skips casting_N 6 anyway, so no delayed
                // draw is scheduled.
                SetPrice_Color();
            }
            else if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
            {
                CannotCasting();
            }
        }
    }

    /// <summary>
    /// Static entry point for code without a reference to this component. It finds the live screen
    /// by its instantiated name "CASTING(Clone)", so it fails if that object is absent or renamed.
    /// </summary>
    public static void CastingByAds_Result_ST()
    {
        GameObject.Find("CASTING(Clone)").GetComponent<casting_controll>().CastingByAds_Result();
    }

    /// <summary>
    /// Completes the ad draw: one draw and an immediate result card, with no delay and no money
    /// deducted, only outside the tutorial.
    /// </summary>
    public void CastingByAds_Result()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            casting_N = 6;

            // casting_N is set to 6 again so later checks see the ad type even if another value
            // was set meanwhile.
            _gacha_controll.Gacha_CastingByAds();

            Main_controll._child2 = (GameObject)Resources.Load("Prefab/ResultCard_trainee");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/ResultCard_trainee"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

    /// <summary>
    /// Schedules the draw and the result window with the same delay, chosen from the speed buff and
    /// the mode. casting_N 6 (ads) and tutorial mode schedule nothing.
    /// </summary>
    public void SetResult()
    {
        // Only the paid types 1 to 5 reach the timed path; ads are handled synchronously in
        // CastingByAds_Result.
        if (casting_N < 6)
        {
            if (Tutorial_controll.Tutorial_N != 0)
            {
                shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
                // With the buff, a single draw waits 3 s; without it, 9 s. Six-draw mode
                // multiplies the wait instead: 3 s becomes 9 s with the buff.
                if (shop_controll.BUFF_SPEED == 1)
                {
                    if (_10continu == 0)
                    {
                        Invoke("DoGacha", 3f);
                        Invoke("SetResultWindow", 3f);
                    }
                    else if (_10continu == 1)
                    {
                        // Both calls are string-based Invokes, so the method names must not
                        // change. casting_N and _10continu are read when DoGacha fires, not when
                        // it is scheduled.
                        Invoke("DoGacha", 9f);
                        Invoke("SetResultWindow_Continuous", 9f);
                    }
                }
                else
                {
                    if (_10continu == 0)
                    {
                        Invoke("DoGacha", 9f);
                        Invoke("SetResultWindow", 9f);
                    }
                    else if (_10continu == 1)
                    {
                        // Without the buff, six-draw mode waits 9 s × 6 = 54 s.
                        Invoke("DoGacha", 54f);
                        Invoke("SetResultWindow_Continuous", 54f);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows the roster-full notification (notifi_N 11). It uses the Noti and Noti_r fields instead
    /// of Main_controll's shared child fields, with the same template-copy layout steps.
    /// </summary>
    public void CannotCasting()
    {
        notification_controll.notifi_N = 11;
        Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        Noti.transform.SetParent(GameObject.Find("Main_panel").transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }

    /// <summary>
    /// Runs when the delay set by SetResult expires. It subtracts the price for casting_N from
    /// living money, refreshes the money display through G_controll, then calls the matching gacha
    /// method once, or six times in six-draw mode. Price slot index is casting_N − 1, and the
    /// mapping to gacha methods must stay aligned with the button handlers.
    /// </summary>
    public void DoGacha()
    {
        if (casting_N == 1)
        {
            // The whole CastingPrice value is deducted once. In six-draw mode that value is
            // already six times the single price, e.g. 30,000,000 for six internet draws.
            Money_controll.living -= CastingPrice[0];
            Money_controll.G_controll();

            if (_10continu == 0)
            {
                _gacha_controll.Gacha_InternetCasting();
            }

            if (_10continu == 1)
            {
                // ContinuousN is a shared field reset to 0 each time; the loop runs exactly six
                // draws, 0 through 5.
                ContinuousN = 0;
                while (ContinuousN < 6)
                {
                    _gacha_controll.Gacha_InternetCasting();
                    ContinuousN += 1;
                }
            }
        }
        if (casting_N == 2)
        {
            Money_controll.living -= CastingPrice[1];
            Money_controll.G_controll();

            if (_10continu == 0)
            {
                _gacha_controll.Gacha_StreetCasitng();
            }
            if (_10continu == 1)
            {
                ContinuousN = 0;
                while (ContinuousN < 6)
                {
                    _gacha_controll.Gacha_StreetCasitng();
                    ContinuousN += 1;
                }
            }
        }
        if (casting_N == 3)
        {
            Money_controll.living -= CastingPrice[2];
            Money_controll.G_controll();

            if (_10continu == 0)
            {
                _gacha_controll.Gacha_DomesticAuditon();
            }
            if (_10continu == 1)
            {
                ContinuousN = 0;
                while (ContinuousN < 6)
                {
                    _gacha_controll.Gacha_DomesticAuditon();
                    ContinuousN += 1;
                }
            }
        }
        if (casting_N == 4)
        {
            Money_controll.living -= CastingPrice[3];
            Money_controll.G_controll();

            if (_10continu == 0)
            {
                _gacha_controll.Gacha_OverseasAuditon();
            }
            if (_10continu == 1)
            {
                ContinuousN = 0;
                while (ContinuousN < 6)
                {
                    _gacha_controll.Gacha_OverseasAuditon();
                    ContinuousN += 1;
                }
            }
        }
        if (casting_N == 5)
        {
            Money_controll.living -= CastingPrice[4];
            Money_controll.G_controll();

            if (_10continu == 0)
            {
                _gacha_controll.Gacha_TraineeScout();
            }
            if (_10continu == 1)
            {
                ContinuousN = 0;
                while (ContinuousN < 6)
                {
                    _gacha_controll.Gacha_TraineeScout();
                    ContinuousN += 1;
                }
            }
        }
    }

    /// <summary>
    /// Opens the standard result card using the same template-copy layout as the other windows. It
    /// is scheduled alongside DoGacha for single draws.
    /// </summary>
    public void SetResultWindow()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/ResultCard_trainee");
        Main_controll._child = (GameObject) Instantiate(Resources.Load("Prefab/ResultCard_trainee"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// The six-draw result uses the prefab under Prefab/TUTORIAL rather than the standard result
    /// card.
    /// </summary>
    public void SetResultWindow_Continuous()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/TUTORIAL/Tuto_ResultCard_trainee");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/Tuto_ResultCard_trainee"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Opens the CASTING_ING progress window. Callers invoke it before SetResult, so the window
    /// appears immediately while the draw waits for its delay.
    /// </summary>
    public void get_casting_window()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/CASTING_ING");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/CASTING_ING"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        // Only in the tutorial is an existing Gray_panel moved into the new window. Becoming first
        // sibling makes it draw behind the window's other UI children.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (GameObject.Find("Gray_panel"))
            {
                // Unity adds "(Clone)" to instantiated names, so the window is found by that name.
                // This assumes only one such clone exists.
                GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("CASTING_ING(Clone)").transform);
                GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            }
        }
    }

    /// <summary>
    /// Close button. It is ignored while the probability panel is open, so closing that panel takes
    /// priority.
    /// </summary>
    public void btn_exit()
    {
        if (!Probability_Obj.activeInHierarchy)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
            // Six-draw mode is reset on exit, but the CastingPrice table keeps whatever values
            // were last set.
            _10continu = 0;

            // Outside the tutorial, it clears the active object name set in Start and destroys the
            // screen found by its clone name.
            if (Tutorial_controll.Tutorial_N != 0)
            {
                Event_controller.NoEventFalse();

                Main_controll.GameOBJ_name = string.Empty;
                Destroy(GameObject.Find("CASTING(Clone)"));
            }
        }
    }
}
