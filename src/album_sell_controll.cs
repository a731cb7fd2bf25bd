/*
 * Runs an album's release cycle as a three-state machine. The state is kept in album_set and
 * copied to PlayerPrefs: 0 or 1 is a presale countdown of 60 ticks that gathers pre-orders, 2 is a
 * sale of 600 ticks split into four 150-tick windows, each with its own music, video and record
 * counters, and 3 is finished. Timing comes only from Invoke and InvokeRepeating, which name
 * methods by string. Each tick reschedules itself after 0.5 s in the tutorial, when the shop speed
 * buff is on or when ads_speed is set, and after 1 s otherwise. Start restores the saved state and
 * resumes the right loop, and album_sell_go moves from presale to sale. change_lang runs every
 * tick to redraw bars, timer and totals, and it takes a chart position at ticks 600, 450, 300 and
 * 150; the tier read from album_completion_controll.journal_long sets every random range, bar
 * maximum and follow-up event.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using System;
using System.Xml.XPath;

public partial class album_sell_controll : MonoBehaviour
{

    /// <summary>
    /// One presale tick. Each call lowers test_time by one and, while it was still positive,
    /// schedules the next call, so the loop ends on its own once the counter reaches 0. From the
    /// default 60 that is 60 ticks: 30 s at the 0.5 s pace or 60 s at 1 s. change_lang runs on
    /// every call to redraw the "00:ss" countdown and the totals.
    /// </summary>
    public void test_time_controll()
    {
        // A stored 0 from a presale that has already ended skips the decrement and goes straight
        // to the zero block below.
        if(test_time > 0)
        {
            test_time--;
            if(Tutorial_controll.Tutorial_N == 0)
            {
                // During the tutorial the pace is always the fast 0.5 s, whatever the buffs are.
                Invoke("test_time_controll", 0.5f);
            }

            else
            {
                // The single | is a bool OR that evaluates both sides. Both sides here are plain
                // field reads, so it gives the same result as ||. Either the shop speed buff or
                // ads_speed, which to_finish_result sets, halves the tick interval.
                if (shop_controll.BUFF_SPEED == 1 | ads_speed == 1 )
                {
                    Invoke("test_time_controll", 0.5f);
                }
                else
                {
                    Invoke("test_time_controll", 1f);
                }
            }
        }

        // Tested after the decrement, so the call that takes the counter from 1 to 0 also runs
        // this block on that same call.
        if(test_time == 0)
        {
            // TutorialNext makes sure the tutorial advances only once, even if this block runs
            // again while test_time stays at 0.
            if(Tutorial_controll.Tutorial_N == 0 && !TutorialNext)
            {
                // Sets the tutorial to step 79 and moves its gray overlay under _Album_sell as the
                // first child, so it draws behind that panel's other children. NextBtn is then
                // called to advance.
                TUTORIAL.Tuto_Step_N = 79;
                TUTORIAL cs= GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
                cs.Gray_panel.transform.SetParent(GameObject.Find("_Album_sell").transform);
                cs.Gray_panel.transform.SetAsFirstSibling();
                cs.Gray_panel.SetActive(true);
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                TutorialNext = true;
            }
          


            // Shows the sale start button. The pre-order total stays as it is until album_sell_go
            // begins the sale.
            btn_sale_GO.SetActive(true);

            // The pre-order total is saved as a decimal string because PlayerPrefs stores only
            // 32-bit ints and floats besides strings. get_data turns it back into a long with
            // long.Parse.
            pre_record_sales_text_string = pre_record_sales_text_long.ToString();
            PlayerPrefs.SetString("pre_record_sales_text_string", pre_record_sales_text_string);

          
            // Saving 0 means a restart that resumes presale (album_set_1_check of 1) reads back a
            // countdown that has already finished.
            PlayerPrefs.SetInt("test_time", test_time);

            // Saves the profit string that money_text produced last; it is not recalculated here.
            PlayerPrefs.SetString("T_total_profit_string", T_total_profit_string);
        }

        // Redraws the countdown text and the totals every tick.
        change_lang();
    }

    /// <summary>
    /// Handler for starting the sale. It plays the register sound, advances the tutorial when
    /// Tutorial_N is 0, then starts the sale. The two conditions exclude each other, so
    /// Real_album_sell_go runs exactly once per call.
    /// </summary>
    public void album_sell_go()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();

        if (Tutorial_controll.Tutorial_N == 0)
        {
            // In the tutorial the step advances first, then the sale state is set up.
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            Real_album_sell_go();
        }

        if(Tutorial_controll.Tutorial_N != 0)
        {
            Real_album_sell_go();
        }
      
       
    }
 
    /// <summary>
    /// Switches from presale to the 600-tick sale. The order matters. album_set and test_time_2 are
    /// set before change_lang, which at 600 asks Rank_controll for the first chart position based
    /// on the pre-order total. Rank_data has to run before that, because it sets the fill_max_RS
    /// that the ratio uses. The presale tick is cancelled before the sale loop is scheduled, so the
    /// two countdowns never run together.
    /// </summary>
    public void Real_album_sell_go()
    {
        if (Tutorial_controll.Tutorial_N == 0)
        {
            // Moves the tutorial's gray overlay under _Album_sell and makes it the first child, so
            // it draws behind that panel's content.
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("_Album_sell").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
        }
        // Saving album_set 2 lets Start resume the sale loop after a restart.
        album_set = 2;
        PlayerPrefs.SetInt("album_set", album_set);

        // The sale lasts 600 ticks: 5 min at 0.5 s per tick or 10 min at 1 s.
        test_time_2 = 600;

        text_check();
        // Reloads journal_long and the bar maxima. music_source_sell, youtuboo_sell and
        // get_pre_order_2 pick their tier from journal_long.
        Rank_data();
        change_lang();

        // Shows the sale notice after one second; notice_setting hides it again 1.5 s after that.
        Invoke("notice_setting", 1f);

        // Removes any pending presale tick, so test_time_controll cannot fire again once the sale
        // has started.
        CancelInvoke("test_time_controll");
        // The first sale tick and the first music and video increments use one shared delay. After
        // that, test_time_controll_2 reschedules all three together.
        if (shop_controll.BUFF_SPEED == 1 | ads_speed == 1)
        {
            Invoke("test_time_controll_2", 0.5f);
            Invoke("youtuboo_sell", 0.5f);
            Invoke("music_source_sell", 0.5f);
        }
        else
        {

            Invoke("test_time_controll_2", 1f);
            Invoke("youtuboo_sell", 1f);
            Invoke("music_source_sell", 1f);
        }



        // Hides the start button so the sale cannot be started a second time.
        btn_sale_GO.SetActive(false);

        Debug.LogFormat("NowEvent == {0}",Event_controller.NowEvent);
        // Clears the shared event flag before a follow-up event is chosen below.
        Event_controller.NowEvent = false;

        // Outside the tutorial, the album's tier letter chooses which Event_controller call
        // follows the launch. AlbumRank holds the letter last written by get_pre_order or
        // music_source_sell. A value that matches none of the letters below makes no event call.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller _cs = GameObject.Find("Main_panel").GetComponent<Event_controller>();
            // Tracing the comparisons as written: F and D reach EventFromMSRank100, C and B reach
            // EventFromMSRank50, A and S reach EventFromMSRank10, and SS reaches EventFromMSRank3.
            // A higher tier leads to the call with the smaller number in its name.
            if (AlbumRank == "F")
            {
                int event_roll = 0;

                if (event_roll < 1)
                {
                    _cs.EventFromMSRank100();
                }

                else
                {
                    _cs.EventFromMSRankOut();
                }
            }


            if (AlbumRank == "D")
            {
                int event_roll = 0;
                if (event_roll < 5)
                {
                    _cs.EventFromMSRank100();
                }
                else
                {
                    _cs.EventFromMSRankOut();
                }
            }

            if (AlbumRank == "C")
            {
                int event_roll = 0;
                if (event_roll < 10)
                {
                    _cs.EventFromMSRank50();
                }
                else
                {
                    _cs.EventFromMSRank100();
                }
            }


            if (AlbumRank == "B")
            {
                
                        
                int event_roll = 0;
                if (event_roll < 15)
                {
                    _cs.EventFromMSRank50();
                }
                else
                {
                    _cs.EventFromMSRank100();
                }
            }

            if (AlbumRank == "A")
            {
                
                int event_roll = 0;

                if (event_roll < 15)
                {
                    _cs.EventFromMSRank10();
                }
                else
                {
                    _cs.EventFromMSRank50();
                }
            }
            if (AlbumRank == "S")
            {
                int event_roll = 0;

                if (event_roll < 30)
                {
                    _cs.EventFromMSRank10();
                }
                else
                {
                    _cs.EventFromMSRank50();
                }
            }
            if (AlbumRank == "SS")
            {
                int event_roll = 0;

                if (event_roll < 40)
                {
                    _cs.EventFromMSRank3();
                }
                else
                {
                    _cs.EventFromMSRank10();
                }
            }
            // P has no comparison and calls EventFromMSRank3 directly.
            if (AlbumRank == "P")
            {
                _cs.EventFromMSRank3();
            }

        }
    
    }



    /// <summary>
    /// One sale tick. It lowers test_time_2 and schedules itself, one youtuboo_sell and one
    /// music_source_sell with the same delay. It then redraws through change_lang, so each tick
    /// brings one music increment and one video increment for the current window. Reaching 0 ends
    /// the sale: album_set becomes 3, the counters are saved and the end button appears.
    /// </summary>
    public void test_time_controll_2()
    {
        // While ticks remain, the next tick and both sales increments are scheduled together.
        if (test_time_2 > 0)
        {
            test_time_2--;

            // The pace is checked again on every tick, so turning on the speed buff or calling
            // to_finish_result during a sale speeds up the ticks that are left.
            if(shop_controll.BUFF_SPEED == 1 | ads_speed == 1)
            {
                Invoke("test_time_controll_2", 0.5f);
                Invoke("youtuboo_sell", 0.5f);
                Invoke("music_source_sell", 0.5f);
            }
            else
            {
                Invoke("test_time_controll_2", 1f);
                Invoke("youtuboo_sell", 1f);
                Invoke("music_source_sell", 1f);
            }
           

            // change_lang also takes the chart positions at 450, 300 and 150 as test_time_2
            // reaches them.
            change_lang();
        }

        // Also runs on the call that brings the counter from 1 to 0.
        if(test_time_2 <= 0)
        {
            // Stops the repeating fan spawner that Start set up with InvokeRepeating.
            CancelInvoke("fan_spwan_upstair");
           
            // album_set 3 is the finished state. Once saved, the next Start shows the end button
            // and schedules no loops.
            album_set = 3;
            PlayerPrefs.SetInt("album_set", album_set);

            change_lang();

            // Writes all twelve window counters, plus test_time_2 (now 0), so the final numbers
            // survive a restart.
            save_point();

            btn_sale_end.SetActive(true);

            // notice_setting sees album_set 3 and hides the notice instead of showing it.
            Invoke("notice_setting", 1f);
        }
    }


    /// <summary>
    /// Restores the buff level and every counter from PlayerPrefs, then redraws the bars and chart
    /// labels. Each long counter is stored as a string. PlayerPrefs.GetString returns an empty
    /// string for a missing key, and that counts as 0; any other value goes through long.Parse.
    /// text_check runs first so the labels are set for the current state and language.
    /// </summary>
    public void get_data()
    {
        text_check();

        // Turns the saved pro_buff float into the integer divisor that every increment formula
        // uses. 0 gives 1, 0.5 gives 5, -0.5 gives -5 and 0.2 gives 2. Any other stored value
        // leaves pro_buff_int as it was.
        Producing_controll.pro_buff = PlayerPrefs.GetFloat("pro_buff");
        if (Producing_controll.pro_buff == 0f)
        {
            pro_buff_int = 1;
        }
        if (Producing_controll.pro_buff == 0.5f)
        {

            pro_buff_int = 5;
        }
        if (Producing_controll.pro_buff == -0.5f)
        {
            pro_buff_int = -5;
        }
        if (Producing_controll.pro_buff == 0.2f)
        {
            pro_buff_int = 2;
        }

        // Chart positions fit in PlayerPrefs ints. 0 means that window has not been ranked yet,
        // and both rank_attack_text and change_lang depend on that.
        album_ranking_text_long = PlayerPrefs.GetInt("album_ranking_text_long");
        album_ranking_text_long_2 = PlayerPrefs.GetInt("album_ranking_text_long_2");
        album_ranking_text_long_3 = PlayerPrefs.GetInt("album_ranking_text_long_3");
        album_ranking_text_long_4 = PlayerPrefs.GetInt("album_ranking_text_long_4");

        // The pre-order total gathered during presale.
        pre_record_sales_text_string = PlayerPrefs.GetString("pre_record_sales_text_string");

        // Empty means the key was never written. long.Parse would throw on an empty string, so the
        // total becomes 0 instead.
        if (pre_record_sales_text_string == string.Empty)
        {
            pre_record_sales_text_long = 0;
        }
        else
        {
            // long.Parse throws on text that is not a whole number. These keys should therefore
            // only be written from long values, as save_point and test_time_controll do.
            pre_record_sales_text_long = long.Parse(pre_record_sales_text_string);
        }

        // record_sales_* hold the record sales of sale windows 1 to 4, which get_pre_order_2
        // fills.
        record_sales_string_long = PlayerPrefs.GetString("record_sales_string_long");

        if (record_sales_string_long == string.Empty)
        {
            record_sales_text_long = 0;
        }
        else
        {
            record_sales_text_long = long.Parse(record_sales_string_long);
        }

        record_sales_string_long_2 = PlayerPrefs.GetString("record_sales_string_long_2");

        if (record_sales_string_long_2 == string.Empty)
        {
            record_sales_text_long_2 = 0;
        }
        else
        {
            record_sales_text_long_2 = long.Parse(record_sales_string_long_2);
        }

        record_sales_string_long_3 = PlayerPrefs.GetString("record_sales_string_long_3");

        if (record_sales_string_long_3 == string.Empty)
        {
            record_sales_text_long_3 = 0;
        }
        else
        {
            record_sales_text_long_3 = long.Parse(record_sales_string_long_3);
        }

        record_sales_string_long_4 = PlayerPrefs.GetString("record_sales_string_long_4");

        if (record_sales_string_long_4 == string.Empty)
        {
            record_sales_text_long_4 = 0;
        }
        else
        {
            record_sales_text_long_4 = long.Parse(record_sales_string_long_4);
        }

        // Music_sales_* hold each window's music count, which music_source_sell fills.
        Music_sales_string_long = PlayerPrefs.GetString("Music_sales_string_long");

        if (Music_sales_string_long == string.Empty)
        {
            Music_sales_text_long = 0;
        }
        else
        {
            Music_sales_text_long = long.Parse(Music_sales_string_long);
        }

        Music_sales_string_long_2 = PlayerPrefs.GetString("Music_sales_string_long_2");

        if (Music_sales_string_long_2 == string.Empty)
        {
            Music_sales_text_long_2 = 0;
        }
        else
        {
            Music_sales_text_long_2 = long.Parse(Music_sales_string_long_2);
        }

        Music_sales_string_long_3 = PlayerPrefs.GetString("Music_sales_string_long_3");

        if (Music_sales_string_long_3 == string.Empty)
        {
            Music_sales_text_long_3 = 0;
        }
        else
        {
            Music_sales_text_long_3 = long.Parse(Music_sales_string_long_3);
        }

        Music_sales_string_long_4 = PlayerPrefs.GetString("Music_sales_string_long_4");

        if (Music_sales_string_long_4 == string.Empty)
        {
            Music_sales_text_long_4 = 0;
        }
        else
        {
            Music_sales_text_long_4 = long.Parse(Music_sales_string_long_4);
        }

        // yotube_view_* hold each window's video count, which youtuboo_sell fills.
        yotube_view_string_long = PlayerPrefs.GetString("yotube_view_string_long");

        if (yotube_view_string_long == string.Empty)
        {
            yotube_view_text_long = 0;
        }
        else
        {
            yotube_view_text_long = long.Parse(yotube_view_string_long);
        }

        yotube_view_string_long_2 = PlayerPrefs.GetString("yotube_view_string_long_2");

        if (yotube_view_string_long_2 == string.Empty)
        {
            yotube_view_text_long_2 = 0;
        }
        else
        {
            yotube_view_text_long_2 = long.Parse(yotube_view_string_long_2);
        }

        yotube_view_string_long_3 = PlayerPrefs.GetString("yotube_view_string_long_3");

        if (yotube_view_string_long_3 == string.Empty)
        {
            yotube_view_text_long_3 = 0;
        }
        else
        {
            yotube_view_text_long_3 = long.Parse(yotube_view_string_long_3);
        }

        yotube_view_string_long_4 = PlayerPrefs.GetString("yotube_view_string_long_4");

        if (yotube_view_string_long_4 == string.Empty)
        {
            yotube_view_text_long_4 = 0;
        }
        else
        {
            yotube_view_text_long_4 = long.Parse(yotube_view_string_long_4);
        }

        // Index i of MS_img, YV_img and RS_img belongs to sale window i + 1. Each bar divides its
        // counter by the tier maximum that Rank_data chose.
        MS_img[0].fillAmount = Music_sales_text_long / fill_max_MS;
        YV_img[0].fillAmount = yotube_view_text_long / fill_max_YV;
        RS_img[0].fillAmount = record_sales_text_long / fill_max_RS;

        // pre_RS_img shows the presale total against the same record maximum as the windows, and
        // keeps showing it during the sale and after it.
        pre_RS_img.fillAmount = pre_record_sales_text_long / fill_max_RS;

        MS_img[1].fillAmount = Music_sales_text_long_2 / fill_max_MS;
        YV_img[1].fillAmount = yotube_view_text_long_2 / fill_max_YV;
        RS_img[1].fillAmount = record_sales_text_long_2 / fill_max_RS;

        MS_img[2].fillAmount = Music_sales_text_long_3 / fill_max_MS;
        YV_img[2].fillAmount = yotube_view_text_long_3 / fill_max_YV;
        RS_img[2].fillAmount = record_sales_text_long_3 / fill_max_RS;

        MS_img[3].fillAmount = Music_sales_text_long_4 / fill_max_MS;
        YV_img[3].fillAmount = yotube_view_text_long_4 / fill_max_YV;
        RS_img[3].fillAmount = record_sales_text_long_4 / fill_max_RS;

        // Redraws the chart labels now that all four rankings have been loaded.
        rank_attack_text();
    }

    /// <summary>
    /// Rebuilds the four chart labels from the stored rankings. Every label is reset to "-" first.
    /// Then each nonzero ranking writes its number followed by text entry 462, or text entry 485
    /// alone when the ranking is above 100. album_ranking_text_T gets each of these in turn, so it
    /// ends up showing the latest window that has a ranking. For example, rankings 12, 30, 0, 0
    /// leave it showing 30 with the suffix.
    /// </summary>
    public void rank_attack_text()
    {

        for (int i = 0; i < Rank_attack.Length; i++ )
        {
            Rank_attack[i].text = string.Format("-");
        }

        album_ranking_text_T.text = string.Format("-");


        // Zero marks a window that has not been ranked yet, so its label stays "-".
        if (album_ranking_text_long != 0)
        {
            Rank_attack[0].text = string.Format("{0}{1}", album_ranking_text_long, text_controll.data[462][setting_controll.lang_int]);
            album_ranking_text_T.text = string.Format("{0}{1}", album_ranking_text_long, text_controll.data[462][setting_controll.lang_int]);

            // Rankings from 101 to 199 come from Rank_controll's lowest band and are shown with
            // entry 485 instead of a number. A ranking of exactly 100 still shows as a number.
            if (album_ranking_text_long > 100)
            {
                Rank_attack[0].text = string.Format("{0}", text_controll.data[485][setting_controll.lang_int]);
                album_ranking_text_T.text = string.Format("{0}", text_controll.data[485][setting_controll.lang_int]);
            }
        }

        if (album_ranking_text_long_2 != 0)
        {
            Rank_attack[1].text = string.Format("{0}{1}", album_ranking_text_long_2, text_controll.data[462][setting_controll.lang_int]);
            album_ranking_text_T.text = string.Format("{0}{1}", album_ranking_text_long_2, text_controll.data[462][setting_controll.lang_int]);

            if (album_ranking_text_long_2 > 100)
            {
                Rank_attack[1].text = string.Format("{0}", text_controll.data[485][setting_controll.lang_int]);
                album_ranking_text_T.text = string.Format("{0}", text_controll.data[485][setting_controll.lang_int]);
            }
        }
        if (album_ranking_text_long_3 != 0)
        {
            Rank_attack[2].text = string.Format("{0}{1}", album_ranking_text_long_3, text_controll.data[462][setting_controll.lang_int]);
            album_ranking_text_T.text = string.Format("{0}{1}", album_ranking_text_long_3, text_controll.data[462][setting_controll.lang_int]);

            if (album_ranking_text_long_3 > 100)
            {
                Rank_attack[2].text = string.Format("{0}", text_controll.data[485][setting_controll.lang_int]);
                album_ranking_text_T.text = string.Format("{0}", text_controll.data[485][setting_controll.lang_int]);
            }
        }
        if (album_ranking_text_long_4 != 0)
        {
            Rank_attack[3].text = string.Format("{0}{1}", album_ranking_text_long_4, text_controll.data[462][setting_controll.lang_int]);
            album_ranking_text_T.text = string.Format("{0}{1}", album_ranking_text_long_4, text_controll.data[462][setting_controll.lang_int]);

            if (album_ranking_text_long_4 > 100)
            {
                Rank_attack[3].text = string.Format("{0}", text_controll.data[485][setting_controll.lang_int]);
                album_ranking_text_T.text = string.Format("{0}", text_controll.data[485][setting_controll.lang_int]);
            }
        }
    }
    /// <summary>
    /// Reloads journal_long and chooses the bar maxima from it. The record maximum is 50,000 in
    /// every tier. The music and video maxima grow with the tier, and the video maximum is always
    /// half the music one. For example, journal_long 20,000 falls in (14,400, 38,400], which gives
    /// 4,500,000 and 2,250,000. A journal_long of 0 or less matches no range, so fill_max_MS and
    /// fill_max_YV keep whatever values they held before.
    /// </summary>
    public void Rank_data()
    {
        album_completion_controll.journal_string = PlayerPrefs.GetString("journal_string");

        if (album_completion_controll.journal_string == string.Empty)
        {
            album_completion_controll.journal_long = 0;
        }
        else
        {
            // Refreshed here from PlayerPrefs. The sales and fan methods read this static value
            // rather than PlayerPrefs.
            album_completion_controll.journal_long = long.Parse(album_completion_controll.journal_string);
        }

        // The record maximum is the same for every tier.
        fill_max_RS = 50000;
        if (album_completion_controll.journal_long > 0 && album_completion_controll.journal_long <= 1600)
        {
            fill_max_MS = 450000;
            fill_max_YV = 225000;
        }
        if (album_completion_controll.journal_long > 1600 && album_completion_controll.journal_long <= 6400)
        {
            fill_max_MS = 750000;
            fill_max_YV = 375000;
        }
        // 6,400 passes both this test and the one before. This block runs later, so 6,400 ends
        // with 1,500,000 and 750,000.
        if (album_completion_controll.journal_long >= 6400 && album_completion_controll.journal_long <= 14400)
        {
            fill_max_MS = 1500000;
            fill_max_YV = 750000;
        }
        if (album_completion_controll.journal_long > 14400 && album_completion_controll.journal_long <= 38400)
        {
            fill_max_MS = 4500000;
            fill_max_YV = 2250000;
        }
        if (album_completion_controll.journal_long > 38400 && album_completion_controll.journal_long <= 96000)
        {
            fill_max_MS = 7500000;
            fill_max_YV = 3750000;
        }
        if (album_completion_controll.journal_long > 96000 && album_completion_controll.journal_long <= 230400)
        {
            fill_max_MS = 15000000;
            fill_max_YV = 7500000;
        }
        if (album_completion_controll.journal_long > 230400 && album_completion_controll.journal_long <= 614400)
        {
            fill_max_MS = 75000000;
            fill_max_YV = 37500000;
        }
        // Above 614,400 all albums share the largest maxima.
        if (album_completion_controll.journal_long > 614400)
        {
            fill_max_MS = 150000000;
            fill_max_YV = 75000000;
        }

    }
    /// <summary>
    /// Marks that presale has been started once. A later Start then resumes from the saved
    /// test_time instead of starting again at 60.
    /// </summary>
    public void album_set_check()
    {
        album_set_1_check = 1;
        PlayerPrefs.SetInt("album_set_1_check", album_set_1_check);
    }


    // Use this for initialization
    public void Start()
    {
        // The language is restored first because text_check, change_lang and rank_attack_text all
        // look up text_controll.data by setting_controll.lang_int.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // get_data runs before Rank_data here, so its first bar fills use whatever maxima the
        // fields held at the time. The album_set 2 and 3 paths below call get_data again after
        // Rank_data has set them.
        get_data();
        Rank_data();

        // album_set decides which loop resumes below; album_set_1_check tells a first presale
        // entry apart from a resumed one.
        album_set = PlayerPrefs.GetInt("album_set");
        album_set_1_check = PlayerPrefs.GetInt("album_set_1_check");

        // BUFF_SPEED is read before any tick is scheduled because it sets the first delay.
        shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");


        // 0 (nothing saved yet) and 1 both mean presale. All bars and chart labels start empty
        // because presale has no window data yet.
        if (album_set == 1|album_set == 0)
        {
            // Default length. When resuming, the saved countdown replaces it below.
            test_time = 60;

            album_ranking_text_T.text = string.Format("-");
            for (int i = 0; i < Rank_attack.Length; i++)
            {
                Rank_attack[i].text = string.Format("-");
            }

            for (int i = 0; i < MS_img.Length; i++)
            {
                MS_img[i].fillAmount = 0;
            }

            for (int i = 0; i < YV_img.Length; i++)
            {
                YV_img[i].fillAmount = 0;
            }

            for (int i = 0; i < RS_img.Length; i++)
            {
                RS_img[i].fillAmount = 0;
            }

            // Resuming presale: the saved countdown continues and the first tick fires at once.
            // Both branches schedule the same immediate call.
            if (album_set_1_check == 1)
            {
                test_time = PlayerPrefs.GetInt("test_time");



                if(shop_controll.BUFF_SPEED == 1 | ads_speed ==1)
                {
                    Debug.LogFormat("!!");

                    Invoke("test_time_controll", 0f);
                }
                else
                {
                    Debug.LogFormat("!!");
                    Invoke("test_time_controll", 0f);
                }


               
                
            }
            // First entry into presale. album_set_check records that it has started, so a restart
            // resumes, and then the 60-tick countdown begins.
            if (album_set_1_check == 0)
            {
                test_time = 60;
               


                change_lang();
                album_set_check();

                if (Tutorial_controll.Tutorial_N == 0)
                {
                    Debug.LogFormat("!!");
                    // In the tutorial the presale ticks every 0.5 s from the first tick on.
                    Invoke("test_time_controll", 0.5f);
                }
                else
                {
                    if (shop_controll.BUFF_SPEED == 1 | ads_speed == 1)
                    {
                        Invoke("test_time_controll", 0.5f);
                    }
                    else
                    {
                        Debug.LogFormat("!!");
                        Invoke("test_time_controll", 1f);
                    }
                }
            }
        }

        // Resuming a sale. test_time_2 comes from the last save_point, which runs at each
        // checkpoint and at the end. The restart therefore continues with time and counters taken
        // from the same save.
        if (album_set == 2)
        {
            test_time_2 = PlayerPrefs.GetInt("test_time_2");
            change_lang();
            get_data();


            // In the tutorial the sale always ticks every 0.5 s.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                Invoke("test_time_controll_2", 0.5f);
                Invoke("youtuboo_sell", 0.5f);
                Invoke("music_source_sell", 0.5f);
            }
            else
            {
                if (shop_controll.BUFF_SPEED == 1 | ads_speed == 1)
                {
                    Debug.LogFormat("!");
                    Invoke("test_time_controll_2", 0.5f);
                    Invoke("youtuboo_sell", 0.5f);
                    Invoke("music_source_sell", 0.5f);
                }
                else
                {
                    Invoke("test_time_controll_2", 1f);
                    Invoke("youtuboo_sell", 1f);
                    Invoke("music_source_sell", 1f);
                }
            }
        }

        // Finished sale: no tick loop is scheduled, the end button is shown and the saved totals
        // are drawn.
        if (album_set == 3)
        {
            // Hides the notice, which in this state is never shown again.
            notice_sell.SetActive(false);
            change_lang();
            btn_sale_end.SetActive(true);
            get_data();
        }
        else
        {
            // Every state except 3 gets the fan animation and the sales-panel layout.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                // In the tutorial, fans spawn every 0.3 s after a 1 s delay.
                InvokeRepeating("fan_spwan_upstair", 1, 0.3f);
                Invoke("notice_setting", 1f);
            }
            else
            {

                // Outside the tutorial the spawn period follows BUFF_SPEED alone; ads_speed does
                // not change it here.
                if(shop_controll.BUFF_SPEED == 1)
                {
                    InvokeRepeating("fan_spwan_upstair", 0.5f, 0.5f);
                }
                else
                {
                    InvokeRepeating("fan_spwan_upstair", 1f, 1f);
                }

               
                // Turns off the Button component on the object named producing.
                GameObject.Find("producing").GetComponent<Button>().enabled = false;
                // Starts in the collapsed layout that btn_1 also produces.
                btn_up_down[1].SetActive(false);
                btn_up_down[0].SetActive(true);

                btn_sale_end.SetActive(false);
                btn_sale_GO.SetActive(false);

                notice_sell.SetActive(false);

                // The panel sits about 277 units higher when BUFF_AD is nonzero. btn_1 and btn_2
                // use the same offset.
                if (shop_controll.BUFF_AD == 0)
                {
                    panel.GetComponent<RectTransform>().localPosition = new Vector3(-1.1765f, -151f, 0f);
                    sell_people_ing.GetComponent<RectTransform>().localPosition = new Vector3(0f, 629.5f, 0f);
                }
                else
                {
                    panel.GetComponent<RectTransform>().localPosition = new Vector3(-1.1765f, 125.86f, 0f);
                    sell_people_ing.GetComponent<RectTransform>().localPosition = new Vector3(0f, 629.5f, 0f);
                }


                shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");


                setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
                GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
                Invoke("notice_setting", 1f);

                // Starts the endless four-step arrow animation.
                ing_controll();

                // Draws the chart labels for whatever rankings get_data loaded.
                rank_attack_text();
            }
        }
    }

    /// <summary>
    /// Sets the headline and notice texts for the current state, plus the fixed labels, in the
    /// current language. Only states 1, 2 and 3 change the headline; any other value leaves it as
    /// it was. It also sets buff_check to repeat every 3 s, starting at once.
    /// </summary>
    public void text_check()
    {
        // Read from PlayerPrefs rather than taken from the field. Callers save album_set before
        // they reach this, so the value read is the state they just set.
        album_set = PlayerPrefs.GetInt("album_set");

        // State 1 is presale: headline entry 467 and notice entry 468.
        if (album_set == 1)
        {
            selling_text.text = string.Format("{0}", text_controll.data[467][setting_controll.lang_int]);
            sell_notice_text.text = string.Format("{0}", text_controll.data[468][setting_controll.lang_int]);
        }
        // State 2 is the sale: headline entry 464 and notice entry 470.
        if (album_set == 2)
        {
            sell_notice_text.text = string.Format("{0}", text_controll.data[470][setting_controll.lang_int]);
            selling_text.text = string.Format("{0}", text_controll.data[464][setting_controll.lang_int]);
        }
        // State 3 changes only the headline; the notice text keeps its previous value.
        if (album_set == 3)
        {
            selling_text.text = string.Format("{0}", text_controll.data[466][setting_controll.lang_int]);
        }

        // These labels are the same in every state.
        album_ranking_text.text = string.Format("{0}", text_controll.data[456][setting_controll.lang_int]);
        Music_sales_text.text = string.Format("{0}", text_controll.data[457][setting_controll.lang_int]);
        record_sales_text.text = string.Format("{0}", text_controll.data[458][setting_controll.lang_int]);
        yotube_view_text.text = string.Format("{0}", text_controll.data[459][setting_controll.lang_int]);
        to_finish_text.text = string.Format("{0}", text_controll.data[1357][setting_controll.lang_int]);

        sale_end_text.text = string.Format("{0}", text_controll.data[465][setting_controll.lang_int]);
        sale_GO_text.text = string.Format("{0}", text_controll.data[469][setting_controll.lang_int]);


        InvokeRepeating("buff_check", 0f, 3f);
    }

    /// <summary>
    /// Shows the timed finish button only while BUFF_SPEED is 1. The ads finish button is hidden in
    /// both cases.
    /// </summary>
    public void buff_check()
    {
        if(shop_controll.BUFF_SPEED == 1)
        {
            btn_to_finish_ads.SetActive(false);
            btn_to_finish_time.SetActive(true);
        }
        else
        {
            btn_to_finish_ads.SetActive(false);
            btn_to_finish_time.SetActive(false);
        }
    }

    /// <summary>
    /// Adds one random music-sales increment to the counter of the window that test_time_2 is in.
    /// The tier comes from journal_long, and its letter is written to AlbumRank even outside the
    /// sale. Ranges use Unity's integer Random.Range, which leaves out the upper bound, so the F
    /// tier's first window draws 1,000 to 2,999. Nothing is added unless album_set is 2, and a
    /// journal_long of 0 matches no tier.
    /// </summary>
    public void music_source_sell()
    {
        if (album_completion_controll.journal_long > 0 && album_completion_controll.journal_long <= 1600)
        {
            AlbumRank = "F";
            // Only the increments need state 2. The letter above is written in any state, so a
            // call during presale updates AlbumRank and nothing else.
            if (album_set == 2)
            {
                // Window 1 covers 600 to 451, window 2 covers 450 to 301, window 3 covers 300 to
                // 151 and window 4 covers 150 to 0. Any value from 0 to 600 falls in exactly one
                // window.
                if (test_time_2 <= 600 && test_time_2 > 450)
                {
                    long Music_sales_add = UnityEngine.Random.Range(1000, 3000);
                    // Buff formula used by every increment: add plus add / pro_buff_int, with the
                    // whole add taken away again when pro_buff_int is 1. For an add of 2,000:
                    // divisor 1 gives 2,000 + 2,000 - 2,000 = 2,000; 2 gives 3,000; 5 gives 2,400;
                    // and -5 gives 1,600. Integer division cuts off the remainder, so 1,999 at
                    // divisor 5 gives 1,999 + 399 = 2,398.
                    Music_sales_text_long += Music_sales_add + Music_sales_add/pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long -= Music_sales_add;
                    }
                }
                if (test_time_2 <= 450 && test_time_2 > 300)
                {
                    long Music_sales_add_2 = UnityEngine.Random.Range(700, 2000);
                    Music_sales_text_long_2 += Music_sales_add_2 + Music_sales_add_2 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_2 -= Music_sales_add_2;
                    }
                }
                if (test_time_2 <= 300 && test_time_2 > 150)
                {
                    long Music_sales_add_3 = UnityEngine.Random.Range(500, 1000);
                    Music_sales_text_long_3 += Music_sales_add_3 + Music_sales_add_3 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_3 -= Music_sales_add_3;
                    }
                }
                if (test_time_2 <= 150 && test_time_2 >= 0)
                {
                    long Music_sales_add_4 = UnityEngine.Random.Range(300, 500);
                    Music_sales_text_long_4 += Music_sales_add_4 + Music_sales_add_4 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_4 -= Music_sales_add_4;
                    }
                }

            }


        }
        if (album_completion_controll.journal_long > 1600 && album_completion_controll.journal_long <= 6400)
        {
            AlbumRank = "D";
            if (album_set == 2)
            {

                if (test_time_2 <= 600 && test_time_2 > 450)
                {
                    // D tier: from 3,000-4,999 per tick in window 1 down to 500-1,499 in window 4.
                    long Music_sales_add = UnityEngine.Random.Range(3000, 5000);
                    Music_sales_text_long += Music_sales_add + Music_sales_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long -= Music_sales_add;
                    }
                }
                if (test_time_2 <= 450 && test_time_2 > 300)
                {
                    long Music_sales_add_2 = UnityEngine.Random.Range(2000, 4000);
                    Music_sales_text_long_2 += Music_sales_add_2 + Music_sales_add_2 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_2 -= Music_sales_add_2;
                    }
                }
                if (test_time_2 <= 300 && test_time_2 > 150)
                {
                    long Music_sales_add_3 = UnityEngine.Random.Range(1000, 3000);
                    Music_sales_text_long_3 += Music_sales_add_3 + Music_sales_add_3 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_3 -= Music_sales_add_3;
                    }
                }
                if (test_time_2 <= 150 && test_time_2 >= 0)
                {
                    long Music_sales_add_4 = UnityEngine.Random.Range(500, 1500);
                    Music_sales_text_long_4 += Music_sales_add_4 + Music_sales_add_4 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_4 -= Music_sales_add_4;
                    }
                }

            }

        }
        if (album_completion_controll.journal_long >= 6400 && album_completion_controll.journal_long <= 14400)
        {
            AlbumRank = "C";
            if (album_set == 2)
            {

                if (test_time_2 <= 600 && test_time_2 > 450)
                {
                    // C tier: from 5,000-9,999 in window 1 down to 1,000-2,999 in window 4.
                    long Music_sales_add = UnityEngine.Random.Range(5000, 10000);
                    Music_sales_text_long += Music_sales_add + Music_sales_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long -= Music_sales_add;
                    }
                }
                if (test_time_2 <= 450 && test_time_2 > 300)
                {
                    long Music_sales_add_2 = UnityEngine.Random.Range(3000, 6000);
                    Music_sales_text_long_2 += Music_sales_add_2 + Music_sales_add_2 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_2 -= Music_sales_add_2;
                    }
                }
                if (test_time_2 <= 300 && test_time_2 > 150)
                {
                    long Music_sales_add_3 = UnityEngine.Random.Range(2000, 4000);
                    Music_sales_text_long_3 += Music_sales_add_3 + Music_sales_add_3 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_3 -= Music_sales_add_3;
                    }
                }
                if (test_time_2 <= 150 && test_time_2 >= 0)
                {
                    long Music_sales_add_4 = UnityEngine.Random.Range(1000, 3000);
                    Music_sales_text_long_4 += Music_sales_add_4 + Music_sales_add_4 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_4 -= Music_sales_add_4;
                    }
                }

            }

        }
        if (album_completion_controll.journal_long > 14400 && album_completion_controll.journal_long <= 38400)
        {
            AlbumRank = "B";
            if (album_set == 2)
            {

                if (test_time_2 <= 600 && test_time_2 > 450)
                {
                    long Music_sales_add = UnityEngine.Random.Range(10000, 30000);
                    Music_sales_text_long += Music_sales_add + Music_sales_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long -= Music_sales_add;
                    }
                }
                if (test_time_2 <= 450 && test_time_2 > 300)
                {
                    long Music_sales_add_2 = UnityEngine.Random.Range(7000, 20000);
                    Music_sales_text_long_2 += Music_sales_add_2 + Music_sales_add_2 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_2 -= Music_sales_add_2;
                    }
                }
                if (test_time_2 <= 300 && test_time_2 > 150)
                {
                    long Music_sales_add_3 = UnityEngine.Random.Range(5000, 10000);
                    Music_sales_text_long_3 += Music_sales_add_3 + Music_sales_add_3 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_3 -= Music_sales_add_3;
                    }
                }
                if (test_time_2 <= 150 && test_time_2 >= 0)
                {
                    long Music_sales_add_4 = UnityEngine.Random.Range(2000, 7000);
                    Music_sales_text_long_4 += Music_sales_add_4 + Music_sales_add_4 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_4 -= Music_sales_add_4;
                    }
                }

            }

        }
        if (album_completion_controll.journal_long > 38400 && album_completion_controll.journal_long <= 96000)
        {
            AlbumRank = "A";
            if (album_set == 2)
            {

                if (test_time_2 <= 600 && test_time_2 > 450)
                {
                    // A tier: from 30,000-49,999 in window 1 down to 5,000-14,999 in window 4.
                    // Each later window draws less, so the early windows carry most of the total.
                    long Music_sales_add = UnityEngine.Random.Range(30000, 50000);
                    Music_sales_text_long += Music_sales_add + Music_sales_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long -= Music_sales_add;
                    }
                }
                if (test_time_2 <= 450 && test_time_2 > 300)
                {
                    long Music_sales_add_2 = UnityEngine.Random.Range(20000, 40000);
                    Music_sales_text_long_2 += Music_sales_add_2 + Music_sales_add_2 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_2 -= Music_sales_add_2;
                    }
                }
                if (test_time_2 <= 300 && test_time_2 > 150)
                {
                    long Music_sales_add_3 = UnityEngine.Random.Range(10000, 30000);
                    Music_sales_text_long_3 += Music_sales_add_3 + Music_sales_add_3 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_3 -= Music_sales_add_3;
                    }
                }
                if (test_time_2 <= 150 && test_time_2 >= 0)
                {
                    long Music_sales_add_4 = UnityEngine.Random.Range(5000, 15000);
                    Music_sales_text_long_4 += Music_sales_add_4 + Music_sales_add_4 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_4 -= Music_sales_add_4;
                    }
                }
            }

        }
        if (album_completion_controll.journal_long > 96000 && album_completion_controll.journal_long <= 230400)
        {
            AlbumRank = "S";
            if (album_set == 2)
            {

                if (test_time_2 <= 600 && test_time_2 > 450)
                {
                    // S tier: from 50,000-99,999 in window 1 down to 20,000-39,999 in window 4.
                    long Music_sales_add = UnityEngine.Random.Range(50000, 100000);
                    Music_sales_text_long += Music_sales_add + Music_sales_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long -= Music_sales_add;
                    }
                }
                if (test_time_2 <= 450 && test_time_2 > 300)
                {
                    long Music_sales_add_2 = UnityEngine.Random.Range(40000, 80000);
                    Music_sales_text_long_2 += Music_sales_add_2 + Music_sales_add_2 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_2 -= Music_sales_add_2;
                    }
                }
                if (test_time_2 <= 300 && test_time_2 > 150)
                {
                    long Music_sales_add_3 = UnityEngine.Random.Range(30000, 60000);
                    Music_sales_text_long_3 += Music_sales_add_3 + Music_sales_add_3 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_3 -= Music_sales_add_3;
                    }
                }
                if (test_time_2 <= 150 && test_time_2 >= 0)
                {
                    long Music_sales_add_4 = UnityEngine.Random.Range(20000, 40000);
                    Music_sales_text_long_4 += Music_sales_add_4 + Music_sales_add_4 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_4 -= Music_sales_add_4;
                    }
                }
            }

        }
        if (album_completion_controll.journal_long > 230400 && album_completion_controll.journal_long <= 614400)
        {
            AlbumRank = "SS";
            if (album_set == 2)
            {

                if (test_time_2 <= 600 && test_time_2 > 450)
                {
                    // SS tier has the widest spread: 100,000 to 499,999 per tick in window 1.
                    long Music_sales_add = UnityEngine.Random.Range(100000, 500000);
                    Music_sales_text_long += Music_sales_add + Music_sales_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long -= Music_sales_add;
                    }
                }
                if (test_time_2 <= 450 && test_time_2 > 300)
                {
                    long Music_sales_add_2 = UnityEngine.Random.Range(70000, 300000);
                    Music_sales_text_long_2 += Music_sales_add_2 + Music_sales_add_2 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_2 -= Music_sales_add_2;
                    }
                }
                if (test_time_2 <= 300 && test_time_2 > 150)
                {
                    long Music_sales_add_3 = UnityEngine.Random.Range(50000, 100000);
                    Music_sales_text_long_3 += Music_sales_add_3 + Music_sales_add_3 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_3 -= Music_sales_add_3;
                    }
                }
                if (test_time_2 <= 150 && test_time_2 >= 0)
                {
                    long Music_sales_add_4 = UnityEngine.Random.Range(30000, 50000);
                    Music_sales_text_long_4 += Music_sales_add_4 + Music_sales_add_4 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_4 -= Music_sales_add_4;
                    }
                }
            }

        }
        if (album_completion_controll.journal_long > 614400)
        {
            // P covers every journal_long above 614,400, including the higher bands that
            // fan_spwan_upstair tells apart.
            AlbumRank = "P";
            if (album_set == 2)
            {
               

                if (test_time_2 <= 600 && test_time_2 > 450)
                {
                    // P tier: from 500,000-999,999 in window 1 down to 150,000-399,999 in window
                    // 4.
                    long Music_sales_add = UnityEngine.Random.Range(500000, 1000000);
                    Music_sales_text_long += Music_sales_add + Music_sales_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long -= Music_sales_add;
                    }
                }
                if (test_time_2 <= 450 && test_time_2 > 300)
                {
                    long Music_sales_add_2 = UnityEngine.Random.Range(400000, 800000);
                    Music_sales_text_long_2 += Music_sales_add_2 + Music_sales_add_2 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_2 -= Music_sales_add_2;
                    }
                }
                if (test_time_2 <= 300 && test_time_2 > 150)
                {
                    long Music_sales_add_3 = UnityEngine.Random.Range(300000, 600000);
                    Music_sales_text_long_3 += Music_sales_add_3 + Music_sales_add_3 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_3 -= Music_sales_add_3;
                    }
                }
                if (test_time_2 <= 150 && test_time_2 >= 0)
                {
                    long Music_sales_add_4 = UnityEngine.Random.Range(150000, 400000);
                    Music_sales_text_long_4 += Music_sales_add_4 + Music_sales_add_4 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        Music_sales_text_long_4 -= Music_sales_add_4;
                    }
                }
            }

        }
    }

    /// <summary>
    /// Works the same way as music_source_sell, but for video views: one random add per tick into
    /// the current window's counter, scaled by the pro_buff_int formula. Unlike music_source_sell
    /// it does not write AlbumRank. From the D tier up, the album_set 2 test is part of the tier
    /// condition rather than a nested check. At journal_long 0 no block matches and nothing is
    /// added.
    /// </summary>
    public void youtuboo_sell()
    {
        if (album_completion_controll.journal_long > 0 && album_completion_controll.journal_long <= 1600)
        {
            if (album_set == 2)
            {
                if (test_time_2 <= 600 && test_time_2 > 450)
                {
                    // F tier: 1,000 to 3,999 views per tick in window 1.
                    long yotube_view_text_add = UnityEngine.Random.Range(1000, 4000);
                    yotube_view_text_long += yotube_view_text_add + yotube_view_text_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        yotube_view_text_long -= yotube_view_text_add;
                    }
                }
                if (test_time_2 <= 450 && test_time_2 > 300)
                {
                    long yotube_view_text_add_2 = UnityEngine.Random.Range(800, 3000);
                    yotube_view_text_long_2 += yotube_view_text_add_2 + yotube_view_text_add_2 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        yotube_view_text_long_2 -= yotube_view_text_add_2;
                    }
                }
                if (test_time_2 <= 300 && test_time_2 > 150)
                {
                    long yotube_view_text_add_3 = UnityEngine.Random.Range(800, 3000);
                    yotube_view_text_long_3 += yotube_view_text_add_3 + yotube_view_text_add_3 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        yotube_view_text_long_3 -= yotube_view_text_add_3;
                    }
                }
                if (test_time_2 <= 150 && test_time_2 >= 0)
                {
                    long yotube_view_text_add_4 = UnityEngine.Random.Range(400, 2000);
                    yotube_view_text_long_4 += yotube_view_text_add_4 + yotube_view_text_add_4 / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        yotube_view_text_long_4 -= yotube_view_text_add_4;
                    }
                }
            }


        }
        // From this tier on, windows 2 and 3 draw from the same range, for example 2,000 to 5,999
        // for D. Window 1 draws more and window 4 less.
        if (album_completion_controll.journal_long > 1600 && album_completion_controll.journal_long <= 6400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long yotube_view_text_add = UnityEngine.Random.Range(4000, 8000);
                yotube_view_text_long += yotube_view_text_add + yotube_view_text_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long -= yotube_view_text_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long yotube_view_text_add_2 = UnityEngine.Random.Range(2000, 6000);
                yotube_view_text_long_2 += yotube_view_text_add_2 + yotube_view_text_add_2 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_2 -= yotube_view_text_add_2;
                }
            }
            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long yotube_view_text_add_3 = UnityEngine.Random.Range(2000, 6000);
                yotube_view_text_long_3 += yotube_view_text_add_3 + yotube_view_text_add_3 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_3 -= yotube_view_text_add_3;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long yotube_view_text_add_4 = UnityEngine.Random.Range(1000, 4000);
                yotube_view_text_long_4 += yotube_view_text_add_4 + yotube_view_text_add_4 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_4 -= yotube_view_text_add_4;
                }
            }
        }
        if (album_completion_controll.journal_long >= 6400 && album_completion_controll.journal_long <= 14400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long yotube_view_text_add = UnityEngine.Random.Range(8000, 12000);
                yotube_view_text_long += yotube_view_text_add + yotube_view_text_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long -= yotube_view_text_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long yotube_view_text_add_2 = UnityEngine.Random.Range(4000, 6000);
                yotube_view_text_long_2 += yotube_view_text_add_2 + yotube_view_text_add_2 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_2 -= yotube_view_text_add_2;
                }
            }
            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long yotube_view_text_add_3 = UnityEngine.Random.Range(4000, 6000);
                yotube_view_text_long_3 += yotube_view_text_add_3 + yotube_view_text_add_3 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_3 -= yotube_view_text_add_3;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long yotube_view_text_add_4 = UnityEngine.Random.Range(2000, 4000);
                yotube_view_text_long_4 += yotube_view_text_add_4 + yotube_view_text_add_4 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_4 -= yotube_view_text_add_4;
                }
            }
        }
        if (album_completion_controll.journal_long > 14400 && album_completion_controll.journal_long <= 38400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long yotube_view_text_add = UnityEngine.Random.Range(12000, 16000);
                yotube_view_text_long += yotube_view_text_add + yotube_view_text_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long -= yotube_view_text_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long yotube_view_text_add_2 = UnityEngine.Random.Range(8000, 12000);
                yotube_view_text_long_2 += yotube_view_text_add_2 + yotube_view_text_add_2 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_2 -= yotube_view_text_add_2;
                }
            }
            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long yotube_view_text_add_3 = UnityEngine.Random.Range(8000, 12000);
                yotube_view_text_long_3 += yotube_view_text_add_3 + yotube_view_text_add_3 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_3 -= yotube_view_text_add_3;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long yotube_view_text_add_4 = UnityEngine.Random.Range(4000, 6000);
                yotube_view_text_long_4 += yotube_view_text_add_4 + yotube_view_text_add_4 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_4 -= yotube_view_text_add_4;
                }
            }
        }
        if (album_completion_controll.journal_long > 38400 && album_completion_controll.journal_long <= 96000 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                // A tier: window 1 draws 20,000 to 39,999 views and window 4 draws 6,000 to
                // 19,999.
                long yotube_view_text_add = UnityEngine.Random.Range(20000, 40000);
                yotube_view_text_long += yotube_view_text_add + yotube_view_text_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long -= yotube_view_text_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long yotube_view_text_add_2 = UnityEngine.Random.Range(14000, 30000);
                yotube_view_text_long_2 += yotube_view_text_add_2 + yotube_view_text_add_2 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_2 -= yotube_view_text_add_2;
                }
            }
            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long yotube_view_text_add_3 = UnityEngine.Random.Range(14000, 30000);
                yotube_view_text_long_3 += yotube_view_text_add_3 + yotube_view_text_add_3 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_3 -= yotube_view_text_add_3;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long yotube_view_text_add_4 = UnityEngine.Random.Range(6000, 20000);
                yotube_view_text_long_4 += yotube_view_text_add_4 + yotube_view_text_add_4 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_4 -= yotube_view_text_add_4;
                }
            }
        }
        if (album_completion_controll.journal_long > 96000 && album_completion_controll.journal_long <= 230400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long yotube_view_text_add = UnityEngine.Random.Range(40000, 80000);
                yotube_view_text_long += yotube_view_text_add + yotube_view_text_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long -= yotube_view_text_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long yotube_view_text_add_2 = UnityEngine.Random.Range(30000, 40000);
                yotube_view_text_long_2 += yotube_view_text_add_2 + yotube_view_text_add_2 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_2 -= yotube_view_text_add_2;
                }
            }
            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long yotube_view_text_add_3 = UnityEngine.Random.Range(30000, 40000);
                yotube_view_text_long_3 += yotube_view_text_add_3 + yotube_view_text_add_3 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_3 -= yotube_view_text_add_3;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long yotube_view_text_add_4 = UnityEngine.Random.Range(20000, 30000);
                yotube_view_text_long_4 += yotube_view_text_add_4 + yotube_view_text_add_4 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_4 -= yotube_view_text_add_4;
                }
            }
        }
        if (album_completion_controll.journal_long > 230400 && album_completion_controll.journal_long <= 614400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long yotube_view_text_add = UnityEngine.Random.Range(60000, 100000);
                yotube_view_text_long += yotube_view_text_add + yotube_view_text_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long -= yotube_view_text_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long yotube_view_text_add_2 = UnityEngine.Random.Range(40000, 80000);
                yotube_view_text_long_2 += yotube_view_text_add_2 + yotube_view_text_add_2 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_2 -= yotube_view_text_add_2;
                }
            }
            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long yotube_view_text_add_3 = UnityEngine.Random.Range(40000, 80000);
                yotube_view_text_long_3 += yotube_view_text_add_3 + yotube_view_text_add_3 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_3 -= yotube_view_text_add_3;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long yotube_view_text_add_4 = UnityEngine.Random.Range(20000, 50000);
                yotube_view_text_long_4 += yotube_view_text_add_4 + yotube_view_text_add_4 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_4 -= yotube_view_text_add_4;
                }
            }
        }
        if (album_completion_controll.journal_long > 614400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                // P tier: window 1 draws 100,000 to 199,999 views per tick.
                long yotube_view_text_add = UnityEngine.Random.Range(100000, 200000);
                yotube_view_text_long += yotube_view_text_add + yotube_view_text_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long -= yotube_view_text_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long yotube_view_text_add_2 = UnityEngine.Random.Range(80000, 160000);
                yotube_view_text_long_2 += yotube_view_text_add_2 + yotube_view_text_add_2 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_2 -= yotube_view_text_add_2;
                }
            }
            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long yotube_view_text_add_3 = UnityEngine.Random.Range(80000, 160000);
                yotube_view_text_long_3 += yotube_view_text_add_3 + yotube_view_text_add_3 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_3 -= yotube_view_text_add_3;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long yotube_view_text_add_4 = UnityEngine.Random.Range(40000, 100000);
                yotube_view_text_long_4 += yotube_view_text_add_4 + yotube_view_text_add_4 / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    yotube_view_text_long_4 -= yotube_view_text_add_4;
                }
            }
        }
    }


    /// <summary>
    /// Collapses the sales panel. It swaps the up and down buttons and moves the panel and
    /// sell_people_ing to their lower positions. First it passes the press on to an open
    /// concert_sell screen, and it plays the click sound only when no COMPANY_LOGO object exists.
    /// During the tutorial only the passing on and the sound take place.
    /// </summary>
    public void btn_1()
    {
        // GameObject.Find returns null when nothing matches, and a null Unity object tests as
        // false, so this runs only while a concert sale screen exists.
        if(GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().btn_1();
        }
        if (GameObject.Find("COMPANY_LOGO"))
        {
        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
           
        }

       


        // Outside the tutorial only; during the tutorial the panel stays where it is.
        if(Tutorial_controll.Tutorial_N != 0)
        {
            btn_up_down[1].SetActive(false);
            btn_up_down[0].SetActive(true);

            if (shop_controll.BUFF_AD == 0)
            {
                // Collapsed heights: the panel at -151, or 125.86 when BUFF_AD is nonzero;
                // sell_people_ing at 629.5 either way.
                panel.GetComponent<RectTransform>().localPosition = new Vector3(-1.1765f, -151f, 0f);
                sell_people_ing.GetComponent<RectTransform>().localPosition = new Vector3(0f, 629.5f, 0f);
            }
            else
            {
                panel.GetComponent<RectTransform>().localPosition = new Vector3(-1.1765f, 125.86f, 0f);
                sell_people_ing.GetComponent<RectTransform>().localPosition = new Vector3(0f, 629.5f, 0f);
            }
        }

        
    }
    /// <summary>
    /// Expands the sales panel to its upper positions. In the tutorial it responds only at step 86,
    /// where it also advances the tutorial; outside the tutorial it always expands.
    /// </summary>
    public void btn_2()
    {
        if (GameObject.Find("COMPANY_LOGO"))
        {
        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        }

        if (Tutorial_controll.Tutorial_N == 0)
        {
            if(TUTORIAL.Tuto_Step_N == 86)
            {
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                btn_up_down[1].SetActive(true);
                btn_up_down[0].SetActive(false);

                // Expanded heights: the panel at 913, or 1,190.75 when BUFF_AD is nonzero;
                // sell_people_ing at 1,580 either way.
                if (shop_controll.BUFF_AD == 0)
                {
                    panel.GetComponent<RectTransform>().localPosition = new Vector3(-1.1765f, 913f, 0f);
                    sell_people_ing.GetComponent<RectTransform>().localPosition = new Vector3(0f, 1580f, 0f);
                }
                else
                {
                    panel.GetComponent<RectTransform>().localPosition = new Vector3(-1.1765f, 1190.75f, 0f);
                    sell_people_ing.GetComponent<RectTransform>().localPosition = new Vector3(0f, 1580f, 0f);
                }
            }

        }

        if (Tutorial_controll.Tutorial_N != 0)
        {
            btn_up_down[1].SetActive(true);
            btn_up_down[0].SetActive(false);

            if (shop_controll.BUFF_AD == 0)
            {
                panel.GetComponent<RectTransform>().localPosition = new Vector3(-1.1765f, 913f, 0f);
                sell_people_ing.GetComponent<RectTransform>().localPosition = new Vector3(0f, 1580f, 0f);
            }
            else
            {
                panel.GetComponent<RectTransform>().localPosition = new Vector3(-1.1765f, 1190.75f, 0f);
                sell_people_ing.GetComponent<RectTransform>().localPosition = new Vector3(0f, 1580f, 0f);
            }
        }
    }
    /// <summary>
    /// Takes a chart position for the window that just closed, on the tick where the next window
    /// opens. 600 ranks the presale total, 450 ranks window 1's record sales, 300 window 2's and
    /// 150 window 3's. The counter's share of fill_max_RS picks a band, and a random value inside
    /// that band becomes the position. A share of 1 or more gives position 1, and from 0.95 down to
    /// 0.35 each 0.05 step moves the band about five places lower. change_lang calls this only
    /// while that window's stored ranking is still 0.
    /// </summary>
    public void Rank_controll()
    {
        if (test_time_2 == 600)
        {

            // Example: a presale total at 0.82 of fill_max_RS falls in the band from 0.8 up to
            // 0.85. The ranking is then Random.Range(15, 20), which is one of 15 to 19.
            if (pre_record_sales_text_long / fill_max_RS >= 1)
            {
                album_ranking_text_long = 1;
            }
            if (pre_record_sales_text_long / fill_max_RS < 1 && pre_record_sales_text_long / fill_max_RS >= 0.95)
            {
                int rank_range = UnityEngine.Random.Range(2, 5);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.95 && pre_record_sales_text_long / fill_max_RS >= 0.90)
            {
                int rank_range = UnityEngine.Random.Range(5, 10);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.90 && pre_record_sales_text_long / fill_max_RS >= 0.85)
            {
                int rank_range = UnityEngine.Random.Range(10, 15);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.85 && pre_record_sales_text_long / fill_max_RS >= 0.8)
            {
                int rank_range = UnityEngine.Random.Range(15, 20);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.8 && pre_record_sales_text_long / fill_max_RS >= 0.75)
            {
                int rank_range = UnityEngine.Random.Range(20, 25);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.75 && pre_record_sales_text_long / fill_max_RS >= 0.70)
            {
                int rank_range = UnityEngine.Random.Range(25, 30);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.70 && pre_record_sales_text_long / fill_max_RS >= 0.65)
            {
                int rank_range = UnityEngine.Random.Range(30, 35);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.65 && pre_record_sales_text_long / fill_max_RS >= 0.60)
            {
                int rank_range = UnityEngine.Random.Range(35, 40);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.60 && pre_record_sales_text_long / fill_max_RS >= 0.55)
            {
                int rank_range = UnityEngine.Random.Range(40, 45);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.55 && pre_record_sales_text_long / fill_max_RS >= 0.50)
            {
                int rank_range = UnityEngine.Random.Range(45, 50);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.50 && pre_record_sales_text_long / fill_max_RS >= 0.45)
            {
                int rank_range = UnityEngine.Random.Range(50, 55);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.45 && pre_record_sales_text_long / fill_max_RS >= 0.40)
            {
                int rank_range = UnityEngine.Random.Range(55, 60);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.40 && pre_record_sales_text_long / fill_max_RS >= 0.35)
            {
                int rank_range = UnityEngine.Random.Range(60, 65);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.35 && pre_record_sales_text_long / fill_max_RS >= 0.30)
            {
                int rank_range = UnityEngine.Random.Range(65, 70);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.30 && pre_record_sales_text_long / fill_max_RS >= 0.35)
            {
                int rank_range = UnityEngine.Random.Range(70, 75);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.35 && pre_record_sales_text_long / fill_max_RS >= 0.30)
            {
                int rank_range = UnityEngine.Random.Range(80, 85);
                album_ranking_text_long = rank_range;
            }
            if (pre_record_sales_text_long / fill_max_RS < 0.30 && pre_record_sales_text_long / fill_max_RS >= 0.25)
            {
                int rank_range = UnityEngine.Random.Range(85, 100);
                album_ranking_text_long = rank_range;
            }
            // Below a quarter of the maximum the ranking is 100 to 199, and anything above 100 is
            // shown as OUT.
            if (pre_record_sales_text_long / fill_max_RS < 0.25 && pre_record_sales_text_long / fill_max_RS >= 0f)
            {
                int rank_range = UnityEngine.Random.Range(100, 200);
                album_ranking_text_long = rank_range;
            }
            // change_lang overwrites this text right after the call returns and adds text entry
            // 462 after the number.
            if(album_ranking_text_long > 100)
            {
                Rank_attack[0].text = string.Format("OUT");
                album_ranking_text_T.text = string.Format("OUT");
            }
            else
            {
                Rank_attack[0].text = string.Format("{0}", album_ranking_text_long);
                album_ranking_text_T.text = string.Format("{0}", album_ranking_text_long);
            }
                
            // Saved so a restart can redraw this position through get_data and rank_attack_text.
            // The nonzero value also makes change_lang skip this checkpoint from then on.
            PlayerPrefs.SetInt("album_ranking_text_long", album_ranking_text_long);

            canvas_controll._info_check();
        }

        // Second checkpoint: window 1's record sales decide album_ranking_text_long_2.
        if (test_time_2 == 450)
        {

            if (record_sales_text_long / fill_max_RS >= 1)
            {
                album_ranking_text_long_2 = 1;
            }
            if (record_sales_text_long / fill_max_RS < 1 && record_sales_text_long / fill_max_RS >= 0.95)
            {
                int rank_range = UnityEngine.Random.Range(2, 5);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.95 && record_sales_text_long / fill_max_RS >= 0.90)
            {
                int rank_range = UnityEngine.Random.Range(5, 10);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.90 && record_sales_text_long / fill_max_RS >= 0.85)
            {
                int rank_range = UnityEngine.Random.Range(10, 15);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.85 && record_sales_text_long / fill_max_RS >= 0.8)
            {
                int rank_range = UnityEngine.Random.Range(15, 20);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.8 && record_sales_text_long / fill_max_RS >= 0.75)
            {
                int rank_range = UnityEngine.Random.Range(20, 25);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.75 && record_sales_text_long / fill_max_RS >= 0.70)
            {
                int rank_range = UnityEngine.Random.Range(25, 30);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.70 && record_sales_text_long / fill_max_RS >= 0.65)
            {
                int rank_range = UnityEngine.Random.Range(30, 35);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.65 && record_sales_text_long / fill_max_RS >= 0.60)
            {
                int rank_range = UnityEngine.Random.Range(35, 40);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.60 && record_sales_text_long / fill_max_RS >= 0.55)
            {
                int rank_range = UnityEngine.Random.Range(40, 45);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.55 && record_sales_text_long / fill_max_RS >= 0.50)
            {
                int rank_range = UnityEngine.Random.Range(45, 50);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.50 && record_sales_text_long / fill_max_RS >= 0.45)
            {
                int rank_range = UnityEngine.Random.Range(50, 55);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.45 && record_sales_text_long / fill_max_RS >= 0.40)
            {
                int rank_range = UnityEngine.Random.Range(55, 60);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.40 && record_sales_text_long / fill_max_RS >= 0.35)
            {
                int rank_range = UnityEngine.Random.Range(60, 65);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.35 && record_sales_text_long / fill_max_RS >= 0.30)
            {
                int rank_range = UnityEngine.Random.Range(65, 70);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.30 && record_sales_text_long / fill_max_RS >= 0.35)
            {
                int rank_range = UnityEngine.Random.Range(70, 75);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.35 && record_sales_text_long / fill_max_RS >= 0.30)
            {
                int rank_range = UnityEngine.Random.Range(80, 85);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.30 && record_sales_text_long / fill_max_RS >= 0.25)
            {
                int rank_range = UnityEngine.Random.Range(85, 100);
                album_ranking_text_long_2 = rank_range;
            }
            if (record_sales_text_long / fill_max_RS < 0.25 && record_sales_text_long / fill_max_RS >= 0f)
            {
                int rank_range = UnityEngine.Random.Range(100, 200);
                album_ranking_text_long_2 = rank_range;
            }
            
            // Saves all counters at this checkpoint. change_lang makes a second save_point after
            // this method returns.
            save_point();
            if (album_ranking_text_long_2 > 100)
            {
                Rank_attack[1].text = string.Format("OUT");
                album_ranking_text_T.text = string.Format("OUT");
            }
            else
            {
                Rank_attack[1].text = string.Format("{0}", album_ranking_text_long);
                album_ranking_text_T.text = string.Format("{0}", album_ranking_text_long);
            }
                
            PlayerPrefs.SetInt("album_ranking_text_long_2", album_ranking_text_long_2);

            canvas_controll._info_check();
        }

        // Third checkpoint: window 2's record sales decide album_ranking_text_long_3.
        if (test_time_2 == 300)
        {

            if (record_sales_text_long_2 / fill_max_RS >= 1)
            {
                album_ranking_text_long_3 = 1;
            }
            if (record_sales_text_long_2 / fill_max_RS < 1 && record_sales_text_long_2 / fill_max_RS >= 0.95)
            {
                int rank_range = UnityEngine.Random.Range(2, 5);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.95 && record_sales_text_long_2 / fill_max_RS >= 0.90)
            {
                int rank_range = UnityEngine.Random.Range(5, 10);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.90 && record_sales_text_long_2 / fill_max_RS >= 0.85)
            {
                int rank_range = UnityEngine.Random.Range(10, 15);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.85 && record_sales_text_long_2 / fill_max_RS >= 0.8)
            {
                int rank_range = UnityEngine.Random.Range(15, 20);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.8 && record_sales_text_long_2 / fill_max_RS >= 0.75)
            {
                int rank_range = UnityEngine.Random.Range(20, 25);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.75 && record_sales_text_long_2 / fill_max_RS >= 0.70)
            {
                int rank_range = UnityEngine.Random.Range(25, 30);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.70 && record_sales_text_long_2 / fill_max_RS >= 0.65)
            {
                int rank_range = UnityEngine.Random.Range(30, 35);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.65 && record_sales_text_long_2 / fill_max_RS >= 0.60)
            {
                int rank_range = UnityEngine.Random.Range(35, 40);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.60 && record_sales_text_long_2 / fill_max_RS >= 0.55)
            {
                int rank_range = UnityEngine.Random.Range(40, 45);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.55 && record_sales_text_long_2 / fill_max_RS >= 0.50)
            {
                int rank_range = UnityEngine.Random.Range(45, 50);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.50 && record_sales_text_long_2 / fill_max_RS >= 0.45)
            {
                int rank_range = UnityEngine.Random.Range(50, 55);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.45 && record_sales_text_long_2 / fill_max_RS >= 0.40)
            {
                int rank_range = UnityEngine.Random.Range(55, 60);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.40 && record_sales_text_long_2 / fill_max_RS >= 0.35)
            {
                int rank_range = UnityEngine.Random.Range(60, 65);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.35 && record_sales_text_long_2 / fill_max_RS >= 0.30)
            {
                int rank_range = UnityEngine.Random.Range(65, 70);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.30 && record_sales_text_long_2 / fill_max_RS >= 0.35)
            {
                int rank_range = UnityEngine.Random.Range(70, 75);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.35 && record_sales_text_long_2 / fill_max_RS >= 0.30)
            {
                int rank_range = UnityEngine.Random.Range(80, 85);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.30 && record_sales_text_long_2 / fill_max_RS >= 0.25)
            {
                int rank_range = UnityEngine.Random.Range(85, 100);
                album_ranking_text_long_3 = rank_range;
            }
            if (record_sales_text_long_2 / fill_max_RS < 0.25 && record_sales_text_long_2 / fill_max_RS >= 0f)
            {
                int rank_range = UnityEngine.Random.Range(100, 200);
                album_ranking_text_long_3 = rank_range;
            }
            if (album_ranking_text_long_3 > 100)
            {
                Rank_attack[2].text = string.Format("OUT");
                album_ranking_text_T.text = string.Format("OUT");
            }
            else
            {
                Rank_attack[2].text = string.Format("{0}", album_ranking_text_long);
                album_ranking_text_T.text = string.Format("{0}", album_ranking_text_long);
            }
                
            PlayerPrefs.SetInt("album_ranking_text_long_3", album_ranking_text_long_3);

            canvas_controll._info_check();
        }

        // Fourth checkpoint: window 3's record sales decide album_ranking_text_long_4. Window 4's
        // record sales are never ranked, but they still count in all_RS and in profit.
        if (test_time_2 == 150)
        {

            if (record_sales_text_long_3 / fill_max_RS >= 1)
            {
                album_ranking_text_long_4 = 1;
            }
            if (record_sales_text_long_3 / fill_max_RS < 1 && record_sales_text_long_3 / fill_max_RS >= 0.95)
            {
                int rank_range = UnityEngine.Random.Range(2, 5);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.95 && record_sales_text_long_3 / fill_max_RS >= 0.90)
            {
                int rank_range = UnityEngine.Random.Range(5, 10);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.90 && record_sales_text_long_3 / fill_max_RS >= 0.85)
            {
                int rank_range = UnityEngine.Random.Range(10, 15);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.85 && record_sales_text_long_3 / fill_max_RS >= 0.8)
            {
                int rank_range = UnityEngine.Random.Range(15, 20);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.8 && record_sales_text_long_3 / fill_max_RS >= 0.75)
            {
                int rank_range = UnityEngine.Random.Range(20, 25);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.75 && record_sales_text_long_3 / fill_max_RS >= 0.70)
            {
                int rank_range = UnityEngine.Random.Range(25, 30);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.70 && record_sales_text_long_3 / fill_max_RS >= 0.65)
            {
                int rank_range = UnityEngine.Random.Range(30, 35);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.65 && record_sales_text_long_3 / fill_max_RS >= 0.60)
            {
                int rank_range = UnityEngine.Random.Range(35, 40);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.60 && record_sales_text_long_3 / fill_max_RS >= 0.55)
            {
                int rank_range = UnityEngine.Random.Range(40, 45);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.55 && record_sales_text_long_3 / fill_max_RS >= 0.50)
            {
                int rank_range = UnityEngine.Random.Range(45, 50);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.50 && record_sales_text_long_3 / fill_max_RS >= 0.45)
            {
                int rank_range = UnityEngine.Random.Range(50, 55);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.45 && record_sales_text_long_3 / fill_max_RS >= 0.40)
            {
                int rank_range = UnityEngine.Random.Range(55, 60);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.40 && record_sales_text_long_3 / fill_max_RS >= 0.35)
            {
                int rank_range = UnityEngine.Random.Range(60, 65);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.35 && record_sales_text_long_3 / fill_max_RS >= 0.30)
            {
                int rank_range = UnityEngine.Random.Range(65, 70);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.30 && record_sales_text_long_3 / fill_max_RS >= 0.35)
            {
                int rank_range = UnityEngine.Random.Range(70, 75);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.35 && record_sales_text_long_3 / fill_max_RS >= 0.30)
            {
                int rank_range = UnityEngine.Random.Range(80, 85);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.30 && record_sales_text_long_3 / fill_max_RS >= 0.25)
            {
                int rank_range = UnityEngine.Random.Range(85, 100);
                album_ranking_text_long_4 = rank_range;
            }
            if (record_sales_text_long_3 / fill_max_RS < 0.25 && record_sales_text_long_3 / fill_max_RS >= 0f)
            {
                int rank_range = UnityEngine.Random.Range(100, 200);
                album_ranking_text_long_4 = rank_range;
            }
            if (album_ranking_text_long_4 > 100)
            {
                Rank_attack[3].text = string.Format("OUT");
                album_ranking_text_T.text = string.Format("OUT");
            }
            else
            {
                Rank_attack[3].text = string.Format("{0}", album_ranking_text_long);
                album_ranking_text_T.text = string.Format("{0}", album_ranking_text_long);
            }

            PlayerPrefs.SetInt("album_ranking_text_long_4", album_ranking_text_long_4);

            canvas_controll._info_check();
        }
    }

    /// <summary>
    /// Redraw shared by both countdowns, run every tick. In presale it shows "00:ss" and the
    /// pre-order bar. During the sale it shows "mm:ss" and fills only the current window's bars. At
    /// the checkpoint ticks 600, 450, 300 and 150 it asks Rank_controll for a chart position if
    /// that window has none yet. It then adds up all windows into all_MS, all_YV and all_RS, writes
    /// the total labels and recomputes T_total_profit for money_text.
    /// </summary>
    public void change_lang()
    {
        RS_2 = pre_record_sales_text_long + record_sales_text_long;

        if (album_set == 1)
        {
            pre_RS_img.fillAmount = pre_record_sales_text_long / fill_max_RS;

            // test_time counts down from 60: 45 shows as "00:45" and 7 as "00:07".
            if (test_time >= 10)
            {
                sale_ing_text.text = string.Format("00:{0}", test_time);
            }
            else
            {
                sale_ing_text.text = string.Format("00:0{0}", test_time);
            }
            // Keeps PlayerPrefs at the presale state while the countdown runs.
            PlayerPrefs.SetInt("album_set", 1);
        }

        if (album_set == 2)
        {
            // Splits the ticks into minutes and seconds. 575 gives 9 minutes and 35 seconds, shown
            // as "09:35" with the leading 0 added below; 600 gives "10:00" without it. second_ten
            // and second_one keep the seconds at two digits, so 483 shows as "08:03".
            int set_minute = test_time_2 / 60;

            int set_second = test_time_2 - set_minute * 60;
            int second_ten = set_second / 10;
            int second_one = set_second % 10;

            if(test_time_2 == 600)
            {
                sale_ing_text.text = string.Format(set_minute + ":" + second_ten + second_one);
            }
            else
            { 
                sale_ing_text.text = "0" + string.Format(set_minute + ":" + second_ten + second_one);
            }

            // Only the current window's bars are refreshed. Earlier windows keep the fill they had
            // when their window ended.
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                
                MS_img[0].fillAmount = Music_sales_text_long / fill_max_MS;
                YV_img[0].fillAmount = yotube_view_text_long / fill_max_YV;
                RS_img[0].fillAmount = record_sales_text_long / fill_max_RS;

                // A checkpoint tick. A nonzero stored ranking means this checkpoint was already
                // handled. Returning here also skips the totals and profit labels below for this
                // tick.
                if(test_time_2 == 600 )
                {
                    if(album_ranking_text_long != 0)
                    {
                        return;
                    }

                    // Rank_controll ranks the window before this one, save_point stores the
                    // counters, and then the label is written again with the language suffix.
                    Rank_controll();

                    save_point();

                    if(album_ranking_text_long > 100)
                    {
                        Rank_attack[0].text = string.Format("OUT");
                        album_ranking_text_T.text = string.Format("OUT");
                    }
                    else
                    {
                        Rank_attack[0].text = string.Format("{0}{1}", album_ranking_text_long, text_controll.data[462][setting_controll.lang_int]);
                        album_ranking_text_T.text = string.Format("{0}{1}", album_ranking_text_long, text_controll.data[462][setting_controll.lang_int]);
                    }
                }
                
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                
                MS_img[1].fillAmount = Music_sales_text_long_2 / fill_max_MS;
                YV_img[1].fillAmount = yotube_view_text_long_2 / fill_max_YV;
                RS_img[1].fillAmount = record_sales_text_long_2 / fill_max_RS;

                if (test_time_2 == 450)
                {
                    if (album_ranking_text_long_2 != 0)
                    {
                        return;
                    }

                    Rank_controll();


                    save_point();

                    if (album_ranking_text_long_2 > 100)
                    {
                        Rank_attack[1].text = string.Format("OUT");
                        album_ranking_text_T.text = string.Format("OUT");
                    }
                    else
                    {
                        Rank_attack[1].text = string.Format("{0}{1}", album_ranking_text_long_2, text_controll.data[462][setting_controll.lang_int]);
                        album_ranking_text_T.text = string.Format("{0}{1}", album_ranking_text_long_2, text_controll.data[462][setting_controll.lang_int]);
                    }
                }
                
            }

            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                
                MS_img[2].fillAmount = Music_sales_text_long_3 / fill_max_MS;
                YV_img[2].fillAmount = yotube_view_text_long_3 / fill_max_YV;
                RS_img[2].fillAmount = record_sales_text_long_3 / fill_max_RS;


                if (test_time_2 == 300)
                {
                    if (album_ranking_text_long_3 != 0)
                    {
                        return;
                    }

                    Rank_controll();


                    save_point();

                    if (album_ranking_text_long_3 > 100)
                    {
                        Rank_attack[2].text = string.Format("OUT");
                        album_ranking_text_T.text = string.Format("OUT");
                    }
                    else
                    {
                        Rank_attack[2].text = string.Format("{0}{1}", album_ranking_text_long_3, text_controll.data[462][setting_controll.lang_int]);
                        album_ranking_text_T.text = string.Format("{0}{1}", album_ranking_text_long_3, text_controll.data[462][setting_controll.lang_int]);
                    }
                }
                
            }
            
            // Window 4 has no checkpoint after 150; its counters only feed the sums below.
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                
                MS_img[3].fillAmount = Music_sales_text_long_4 / fill_max_MS;
                YV_img[3].fillAmount = yotube_view_text_long_4 / fill_max_YV;
                RS_img[3].fillAmount = record_sales_text_long_4 / fill_max_RS;

                if (test_time_2 == 150)
                {
                    if (album_ranking_text_long_4 != 0)
                    {
                        return;
                    }

                    Rank_controll();

                    save_point();


                    if (album_ranking_text_long_4 > 100)
                    {
                        Rank_attack[3].text = string.Format("OUT");
                        album_ranking_text_T.text = string.Format("OUT");
                    }
                    else
                    {
                        Rank_attack[3].text = string.Format("{0}{1}", album_ranking_text_long_4, text_controll.data[462][setting_controll.lang_int]);
                        album_ranking_text_T.text = string.Format("{0}{1}", album_ranking_text_long_4, text_controll.data[462][setting_controll.lang_int]);
                    }
                }
                
            }
        }

        // Totals across all four windows; the record total also includes the presale total.
        all_MS = Music_sales_text_long + Music_sales_text_long_2 + Music_sales_text_long_3 + Music_sales_text_long_4;
        all_YV = yotube_view_text_long + yotube_view_text_long_2 + yotube_view_text_long_3 + yotube_view_text_long_4;
        all_RS = pre_record_sales_text_long + record_sales_text_long + record_sales_text_long_2 + record_sales_text_long_3 + record_sales_text_long_4;

        // In the finished state, text_check refreshes the finished headline.
        if (album_set == 3)
        {
            text_check();
        }

        Music_sales_text_T.text = string.Format("{0:n0}{1}", all_MS, text_controll.data[463][setting_controll.lang_int]);

        record_sales_text_T.text = string.Format("{0:n0}{1}", all_RS, text_controll.data[461][setting_controll.lang_int]);

        yotube_view_text_T.text = string.Format("{0:n0}{1}", all_YV, text_controll.data[463][setting_controll.lang_int]);

        // Written here with the profit from the previous call. money_text then overwrites it with
        // the new value whenever the total is not negative.
        total_profit_T.text = string.Format("{0:n0}{1}", T_total_profit, text_controll.G_text);
        // Profit is 2 per music sale, 5,000 per record and 5 per video view. For example, 10,000
        // music sales, 100 records and 20,000 views give 20,000 + 500,000 + 100,000 = 620,000.
        T_total_profit = (long)(all_MS * 2) + (long)(all_RS * 5000) + (long)(all_YV * 5);
        money_text();
    }

    /// <summary>
    /// Saves the twelve window counters as decimal strings, along with test_time_2 and the profit
    /// string, under the keys that get_data reads back. The presale total is not part of this;
    /// test_time_controll writes it when presale ends.
    /// </summary>
    public void save_point()
    {
        Music_sales_string_long = Music_sales_text_long.ToString();
        PlayerPrefs.SetString("Music_sales_string_long", Music_sales_string_long);
        yotube_view_string_long = yotube_view_text_long.ToString();
        PlayerPrefs.SetString("yotube_view_string_long", yotube_view_string_long);
        record_sales_string_long = record_sales_text_long.ToString();
        PlayerPrefs.SetString("record_sales_string_long", record_sales_string_long);

        Music_sales_string_long_2 = Music_sales_text_long_2.ToString();
        PlayerPrefs.SetString("Music_sales_string_long_2", Music_sales_string_long_2);
        yotube_view_string_long_2 = yotube_view_text_long_2.ToString();
        PlayerPrefs.SetString("yotube_view_string_long_2", yotube_view_string_long_2);
        record_sales_string_long_2 = record_sales_text_long_2.ToString();
        PlayerPrefs.SetString("record_sales_string_long_2", record_sales_string_long_2);

        Music_sales_string_long_3 = Music_sales_text_long_3.ToString();
        PlayerPrefs.SetString("Music_sales_string_long_3", Music_sales_string_long_3);
        yotube_view_string_long_3 = yotube_view_text_long_3.ToString();
        PlayerPrefs.SetString("yotube_view_string_long_3", yotube_view_string_long_3);
        record_sales_string_long_3 = record_sales_text_long_3.ToString();
        PlayerPrefs.SetString("record_sales_string_long_3", record_sales_string_long_3);

        Music_sales_string_long_4 = Music_sales_text_long_4.ToString();
        PlayerPrefs.SetString("Music_sales_string_long_4", Music_sales_string_long_4);
        yotube_view_string_long_4 = yotube_view_text_long_4.ToString();
        PlayerPrefs.SetString("yotube_view_string_long_4", yotube_view_string_long_4);
        record_sales_string_long_4 = record_sales_text_long_4.ToString();
        PlayerPrefs.SetString("record_sales_string_long_4", record_sales_string_long_4);

        // test_time_2 is saved together with the counters, so a resume starts from the tick those
        // counters belong to.
        PlayerPrefs.SetInt("test_time_2", test_time_2);
        PlayerPrefs.SetString("T_total_profit_string", T_total_profit_string);
    }

    /// <summary>
    /// First step of a four-step arrow animation that repeats every 2 s. The steps are: all three
    /// arrows on, then all off, then only the first, then the first two, and back here through
    /// Invoke. album_set chooses the presale colour, the sale colour, or all hidden once finished.
    /// Each step names the next by string, so renaming ing_controll, ing_controll_1, ing_controll_2
    /// or ing_controll_3 stops the cycle without any compile error.
    /// </summary>
    public void ing_controll()
    {
        if (album_set == 1)
        {
            for (int i = 0; i < arrow.Length; i++)
            {
                arrow[i].GetComponent<Image>().color = new Color(255f, 0f, 0f, 255f);
            }
            arrow[0].SetActive(true);
            arrow[1].SetActive(true);
            arrow[2].SetActive(true);
        }
        if (album_set == 2)
        {
            for (int i = 0; i < arrow.Length; i++)
            {
                arrow[i].GetComponent<Image>().color = new Color(0f, 255f, 2f, 255f);
            }
            arrow[0].SetActive(true);
            arrow[1].SetActive(true);
            arrow[2].SetActive(true);
        }
        if (album_set == 3)
        {
            arrow[0].SetActive(false);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
        }

        Invoke("ing_controll_1", 0.5f);
    }

    /// <summary>
    /// Second step: all arrows hidden for 0.5 s.
    /// </summary>
    public void ing_controll_1()
    {
        if (album_set == 1)
        {
            for (int i = 0; i < arrow.Length; i++)
            {
                arrow[i].GetComponent<Image>().color = new Color(255f, 0f, 0f, 255f);
            }
            arrow[0].SetActive(false);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
        }
        if (album_set == 2)
        {
            for (int i = 0; i < arrow.Length; i++)
            {
                arrow[i].GetComponent<Image>().color = new Color(0f, 255f, 2f, 255f);
            }
            arrow[0].SetActive(false);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
        }
        if (album_set == 3)
        {
            arrow[0].SetActive(false);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
        }

        Invoke("ing_controll_2", 0.5f);
    }

    /// <summary>
    /// Third step: only arrow 0 is visible.
    /// </summary>
    public void ing_controll_2()
    {
        if (album_set == 1)
        {
            for (int i = 0; i < arrow.Length; i++)
            {
                arrow[i].GetComponent<Image>().color = new Color(255f, 0f, 0f, 255f);
            }
            arrow[0].SetActive(true);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
        }
        if (album_set == 2)
        {
            for (int i = 0; i < arrow.Length; i++)
            {
                arrow[i].GetComponent<Image>().color = new Color(0f, 255f, 2f, 255f);
            }
            arrow[0].SetActive(true);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
        }
        if (album_set == 3)
        {
            arrow[0].SetActive(false);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
        }

        Invoke("ing_controll_3", 0.5f);
    }

    /// <summary>
    /// Fourth step: arrows 0 and 1 are visible, then the cycle starts again with ing_controll.
    /// </summary>
    public void ing_controll_3()
    {
        if (album_set == 1)
        {
            for (int i = 0; i < arrow.Length; i++)
            {
                arrow[i].GetComponent<Image>().color = new Color(255f, 0f, 0f, 255f);
            }
            arrow[0].SetActive(true);
            arrow[1].SetActive(true);
            arrow[2].SetActive(false);
        }
        if (album_set == 2)
        {
            for (int i = 0; i < arrow.Length; i++)
            {
                arrow[i].GetComponent<Image>().color = new Color(0f, 255f, 2f, 255f);
            }
            arrow[0].SetActive(true);
            arrow[1].SetActive(true);
            arrow[2].SetActive(false);
        }
        if (album_set == 3)
        {
            arrow[0].SetActive(false);
            arrow[1].SetActive(false);
            arrow[2].SetActive(false);
        }

        Invoke("ing_controll", 0.5f);
    }

    /// <summary>
    /// Flashes the sell notice for 1.5 s, or hides it once the album is finished. The delayed call
    /// names notice_settign_2 by string, so that spelling has to match the method below exactly.
    /// </summary>
    public void notice_setting()
    {
        if(album_set == 3)
        {
            notice_sell.SetActive(false);
        }
        else
        {
            notice_sell.SetActive(true);

            Invoke("notice_settign_2", 1.5f);
        }
        
    }

    /// <summary>
    /// Hides the notice that notice_setting showed.
    /// </summary>
    public void notice_settign_2()
    {
        notice_sell.SetActive(false);
    }

    /// <summary>
    /// Called repeatedly through the InvokeRepeating set up in Start. When sell_people_ing sits
    /// exactly at (0, 1174, 0), it rolls for a sale: a pre-order through get_pre_order in presale,
    /// or a record sale through get_pre_order_2 during the sale. At any other position it turns the
    /// motion flag on instead and, depending on the tier, may spawn one falling fan object through
    /// fan_drop_2.
    /// </summary>
    public void fan_spwan_upstair()
    {
        // Once presale has counted down to 0, neither rolls nor spawns happen.
        if(album_set == 1)
        {
            if(test_time == 0)
            {
                return;
            }
        }

        if (album_set == 2)
        {
            if (test_time_2 == 0)
            {
                return;
            }
        }

        // Vector3 == allows Unity's small tolerance, so only that position, give or take rounding,
        // leads to the sale roll.
        if (sell_people_ing.GetComponent<RectTransform>().localPosition == new Vector3(0f, 1174f, 0f))
        {
            sell_motion_controll_2.motion_set = false;
            // Random.Range(1, 101) gives 1 to 100. With pro_buff_int 1 the test is roll + 2 > 80,
            // true for 79 to 100, so 22 in 100. With 5 it is roll + 10 > 80, true for 71 to 100,
            // so 30 in 100. With -5 only 91 to 100 pass, so 10 in 100.
            int fan_add = UnityEngine.Random.Range(1, 101);

            if (fan_add + pro_buff_int * 2 > 80)
            {
                if (album_set == 1)
                {
                    get_pre_order();
                }
                if (album_set == 2)
                {
                    get_pre_order_2();
                }
            }

            return;
        }

        // motion_set is a shared static on sell_motion_controll_2. It is false on the sale-roll
        // path above and true on this fan-drop path.
        sell_motion_controll_2.motion_set = true;
        // Higher tiers lower the cut and weight the buff more, so drops become more frequent.
        // Below 14,400, roll + 2 times pro_buff_int has to exceed 80. Above 1,728,000, roll + 20
        // times pro_buff_int only has to exceed 5, which with pro_buff_int 1 is always true.
        if (album_completion_controll.journal_long >= 0 && album_completion_controll.journal_long <= 14400)
        {
            int fan_drop = UnityEngine.Random.Range(1, 101);

            if (fan_drop + pro_buff_int * 2 > 80)
            {
                fan_drop_2();
            }
        }
        if (album_completion_controll.journal_long > 14400 && album_completion_controll.journal_long <= 38400)
        {
            int fan_drop = UnityEngine.Random.Range(1, 101);

            if (fan_drop + pro_buff_int * 2 > 60)
            {
                fan_drop_2();
            }
        }
        if (album_completion_controll.journal_long > 38400 && album_completion_controll.journal_long <= 96000)
        {
            int fan_drop = UnityEngine.Random.Range(1, 101);

            if (fan_drop + pro_buff_int * 2 > 50)
            {
                fan_drop_2();
            }
        }
        if (album_completion_controll.journal_long > 96000 && album_completion_controll.journal_long <= 230400)
        {
            int fan_drop = UnityEngine.Random.Range(1, 101);

            if (fan_drop + pro_buff_int * 2 > 40)
            {
                fan_drop_2();
            }
        }
        if (album_completion_controll.journal_long > 230400 && album_completion_controll.journal_long <= 614400)
        {
            int fan_drop = UnityEngine.Random.Range(1, 101);

            // From SS on, the buff weight rises to 3, and then to 5, 10 and 20 in the higher
            // tiers.
            if (fan_drop + pro_buff_int * 3 > 30)
            {
                fan_drop_2();
            }
        }

        // These bands above 614,400 appear only here; the sales methods treat every value above
        // 614,400 as P.
        if (album_completion_controll.journal_long > 614400 && album_completion_controll.journal_long <= 864000)
        {
            int fan_drop = UnityEngine.Random.Range(1, 101);

            if (fan_drop + pro_buff_int * 5 > 20)
            {
                fan_drop_2();
            }
        }

        if (album_completion_controll.journal_long > 864000 && album_completion_controll.journal_long <= 1728000)
        {
            int fan_drop = UnityEngine.Random.Range(1, 101);

            if (fan_drop + pro_buff_int * 10 > 10)
            {
                fan_drop_2();
            }
        }

        if (album_completion_controll.journal_long > 1728000)
        {
            int fan_drop = UnityEngine.Random.Range(1, 101);

            if (fan_drop + pro_buff_int * 20 > 5)
            {
                fan_drop_2();
            }
        }
    }

    /// <summary>
    /// Spawns one sell_motion_2 prefab under Down_fan_f. The prefab is loaded once as a template
    /// for its scale and once more for Instantiate. SetParent keeps the world position, so
    /// localPosition and localScale are set afterwards to place the clone at (1096, 461) with the
    /// prefab's own scale. Main_controll._child and _child2 are shared statics that each later
    /// spawn overwrites.
    /// </summary>
    public void fan_drop_2()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion_2");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion_2"));
        Main_controll._child.transform.SetParent(GameObject.Find("Down_fan_f").transform);
        Main_controll._child.transform.localPosition = new Vector3(1096f, 461f, 0f);
        Main_controll._child.transform.localRotation = new Quaternion(0f, 180f, 0f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Opens the PRODU_RESULT screen on Main_panel, except during the tutorial. Position is reset
    /// to the parent's origin and scale is copied from the prefab after parenting.
    /// </summary>
    public void sell_end()
    {
        if(Tutorial_controll.Tutorial_N != 0)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/PRODU_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/PRODU_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = new Vector3(0f, 0f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

    /// <summary>
    /// Adds one pre-order batch to pre_record_sales_text_long during presale. The tier from
    /// journal_long picks the range and is written to AlbumRank, which Real_album_sell_go later
    /// reads to choose the launch event. widen_sales is 1, so the batch is just the buff formula
    /// applied to the draw. Unlike in the music and video methods, the F tier here includes
    /// journal_long 0.
    /// </summary>
    public void get_pre_order()
    {
        long widen_sales = 1;

            if (album_completion_controll.journal_long >= 0 && album_completion_controll.journal_long <= 1600 )
            {
                AlbumRank = "F";
                // AlbumRank is set even when album_set is not 1; only the add itself is limited to
                // presale.
                if (album_set == 1)
                {
                    long pre_add = UnityEngine.Random.Range(20, 200);
                    // Example: with pro_buff_int 2 and a draw of 150, pre-orders grow by 150 + 75
                    // = 225; with pro_buff_int 5, by 150 + 30 = 180.
                    pre_record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        pre_record_sales_text_long -= pre_add;
                    }
                }
            }
            if (album_completion_controll.journal_long > 1600 && album_completion_controll.journal_long <= 6400)
            {
                AlbumRank = "D";
                if (album_set == 1)
                {
                    long pre_add = UnityEngine.Random.Range(100, 1000);
                    pre_record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        pre_record_sales_text_long -= pre_add;
                    }
                }
            }
            if (album_completion_controll.journal_long >= 6400 && album_completion_controll.journal_long <= 14400)
            {
                AlbumRank = "C";
                if (album_set == 1)
                {
                    long pre_add = UnityEngine.Random.Range(200, 2000);
                    pre_record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        pre_record_sales_text_long -= pre_add;
                    }
                }
            }
            if (album_completion_controll.journal_long > 14400 && album_completion_controll.journal_long <= 38400)
            {
                AlbumRank = "B";
                if (album_set == 1)
                {
                    long pre_add = UnityEngine.Random.Range(400, 2400);
                    pre_record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        pre_record_sales_text_long -= pre_add;
                    }
                }
            }
            if (album_completion_controll.journal_long > 38400 && album_completion_controll.journal_long <= 96000)
            {
                AlbumRank = "A";
                if (album_set == 1)
                {
                    long pre_add = UnityEngine.Random.Range(800, 2400);
                    pre_record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        pre_record_sales_text_long -= pre_add;
                    }
                }
            }
            if (album_completion_controll.journal_long > 96000 && album_completion_controll.journal_long <= 230400)
            {
                AlbumRank = "S";
                if (album_set == 1)
                {
                    long pre_add = UnityEngine.Random.Range(1200, 3200);
                    pre_record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        pre_record_sales_text_long -= pre_add;
                    }
                }
            }
            if (album_completion_controll.journal_long > 230400 && album_completion_controll.journal_long <= 614400)
            {
                AlbumRank = "SS";
                if (album_set == 1)
                {
                    long pre_add = UnityEngine.Random.Range(1600, 3600);
                    pre_record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        pre_record_sales_text_long -= pre_add;
                    }
                }
            }
            // Above 614,400 each presale batch draws 2,000 to 3,999 before the buff.
            if (album_completion_controll.journal_long > 614400)
            {
                AlbumRank = "P";

                
                    if (album_set == 1)
                    {
                        long pre_add = UnityEngine.Random.Range(2000, 4000);
                        pre_record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                        if (pro_buff_int == 1)
                        {
                            pre_record_sales_text_long -= pre_add;
                        }
                    }
                
            }
    }

    /// <summary>
    /// The sale-period version of get_pre_order. Each successful roll in fan_spwan_upstair adds one
    /// record-sales batch to the counter of the window that test_time_2 is in. Ranges shrink from
    /// window 1 to window 4; for the F tier they are 10-99, 5-49, 3-29 and 1-9. These counters feed
    /// the next checkpoint's chart position in Rank_controll and count 5,000 each toward profit.
    /// </summary>
    public void get_pre_order_2()
    {
        
        long widen_sales = 1;


        // The F tier here starts at 0. So an album with journal_long 0 still sells records during
        // the sale but gains no music sales or views.
        if (album_completion_controll.journal_long >= 0 && album_completion_controll.journal_long <= 1600 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long pre_add = UnityEngine.Random.Range(10, 100);
                record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long -= pre_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long pre_add = UnityEngine.Random.Range(5, 50);
                record_sales_text_long_2 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_2 -= pre_add;
                }
            }
            
            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long pre_add = UnityEngine.Random.Range(3, 30);
                record_sales_text_long_3 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_3 -= pre_add;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                // Small draws gain little from the buff. At pro_buff_int 5 a draw of 9 gives 9 + 1
                // = 10, while a draw of 4 gives 4, because 4 / 5 is 0 in integer division.
                long pre_add = UnityEngine.Random.Range(1, 10);
                record_sales_text_long_4 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_4 -= pre_add;
                }
            }
        }
        if (album_completion_controll.journal_long > 1600 && album_completion_controll.journal_long <= 6400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long pre_add = UnityEngine.Random.Range(50, 500);
                record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long -= pre_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long pre_add = UnityEngine.Random.Range(25, 250);
                record_sales_text_long_2 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_2 -= pre_add;
                }
            }

            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long pre_add = UnityEngine.Random.Range(15, 150);
                record_sales_text_long_3 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_3 -= pre_add;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long pre_add = UnityEngine.Random.Range(10, 100);
                record_sales_text_long_4 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_4 -= pre_add;
                }
            }
        }
        if (album_completion_controll.journal_long >= 6400 && album_completion_controll.journal_long <= 14400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long pre_add = UnityEngine.Random.Range(100, 1000);
                record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long -= pre_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long pre_add = UnityEngine.Random.Range(50, 500);
                record_sales_text_long_2 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_2 -= pre_add;
                }
            }

            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long pre_add = UnityEngine.Random.Range(25, 250);
                record_sales_text_long_3 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_3 -= pre_add;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long pre_add = UnityEngine.Random.Range(15, 150);
                record_sales_text_long_4 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_4 -= pre_add;
                }
            }
        }
        if (album_completion_controll.journal_long > 14400 && album_completion_controll.journal_long <= 38400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long pre_add = UnityEngine.Random.Range(200, 1200);
                record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long -= pre_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long pre_add = UnityEngine.Random.Range(100, 1000);
                record_sales_text_long_2 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_2 -= pre_add;
                }
            }

            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long pre_add = UnityEngine.Random.Range(50, 500);
                record_sales_text_long_3 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_3 -= pre_add;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long pre_add = UnityEngine.Random.Range(25, 250);
                record_sales_text_long_4 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_4 -= pre_add;
                }
            }
        }
        if (album_completion_controll.journal_long > 38400 && album_completion_controll.journal_long <= 96000 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long pre_add = UnityEngine.Random.Range(400, 1400);
                record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long -= pre_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long pre_add = UnityEngine.Random.Range(200, 1200);
                record_sales_text_long_2 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_2 -= pre_add;
                }
            }

            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long pre_add = UnityEngine.Random.Range(100, 1000);
                record_sales_text_long_3 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_3 -= pre_add;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long pre_add = UnityEngine.Random.Range(50, 500);
                record_sales_text_long_4 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_4 -= pre_add;
                }
            }
        }
        if (album_completion_controll.journal_long > 96000 && album_completion_controll.journal_long <= 230400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long pre_add = UnityEngine.Random.Range(600, 1600);
                record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long -= pre_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long pre_add = UnityEngine.Random.Range(400, 1400);
                record_sales_text_long_2 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_2 -= pre_add;
                }
            }



            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long pre_add = UnityEngine.Random.Range(200, 1200);
                record_sales_text_long_3 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_3 -= pre_add;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long pre_add = UnityEngine.Random.Range(100, 1000);
                record_sales_text_long_4 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_4 -= pre_add;
                }
            }
        }
        if (album_completion_controll.journal_long > 230400 && album_completion_controll.journal_long <= 614400 && album_set == 2)
        {
            if (test_time_2 <= 600 && test_time_2 > 450)
            {
                long pre_add = UnityEngine.Random.Range(800, 1800);
                record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long -= pre_add;
                }
            }
            if (test_time_2 <= 450 && test_time_2 > 300)
            {
                long pre_add = UnityEngine.Random.Range(600, 1600);
                record_sales_text_long_2 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_2 -= pre_add;
                }
            }

            if (test_time_2 <= 300 && test_time_2 > 150)
            {
                long pre_add = UnityEngine.Random.Range(400, 1400);
                record_sales_text_long_3 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_3 -= pre_add;
                }
            }
            if (test_time_2 <= 150 && test_time_2 >= 0)
            {
                long pre_add = UnityEngine.Random.Range(200, 1200);
                record_sales_text_long_4 += pre_add * widen_sales + pre_add / pro_buff_int;
                if (pro_buff_int == 1)
                {
                    record_sales_text_long_4 -= pre_add;
                }
            }
        }
        // Above 614,400 the record ranges are 1,000-1,999 in window 1 down to 200-499 in window 4.
        if(album_completion_controll.journal_long > 614400 && album_set == 2)
        { 
            if (test_time_2 <= 600 && test_time_2 > 450)
                {
                    long pre_add = UnityEngine.Random.Range(1000, 2000);
                    record_sales_text_long += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        record_sales_text_long -= pre_add;
                    }
                }
                if (test_time_2 <= 450 && test_time_2 > 300)
                {
                    long pre_add = UnityEngine.Random.Range(800, 1500);
                    record_sales_text_long_2 += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        record_sales_text_long_2 -= pre_add;
                    }
                }

                if (test_time_2 <= 300 && test_time_2 > 150)
                {
                    long pre_add = UnityEngine.Random.Range(400, 1000);
                    record_sales_text_long_3 += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        record_sales_text_long_3 -= pre_add;
                    }
                }
                if (test_time_2 <= 150 && test_time_2 >= 0)
                {
                    long pre_add = UnityEngine.Random.Range(200, 500);
                    record_sales_text_long_4 += pre_add * widen_sales + pre_add / pro_buff_int;
                    if (pro_buff_int == 1)
                    {
                        record_sales_text_long_4 -= pre_add;
                    }
                }
        }
    }

    /// <summary>
    /// Formats T_total_profit into total_profit_T. It splits the number into groups marked by
    /// Money_controll.jo_s, eok_s and man_s, followed by text_controll.G_text. Languages "1", "4",
    /// "5" and "6" group by powers of ten thousand (10^4, 10^8, 10^12); every other language groups
    /// by powers of a thousand. At the end the number is stored in T_total_profit_string for
    /// saving.
    /// </summary>
    public void money_text()
    {
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // jo, eok and man are the remainders below each group size. Each group's value is that
            // remainder divided by the next smaller size. Example for 123,456,789: eok is
            // 23,456,789 and man is 6,789, so the 10^8 branch prints 1, eok_s, 2,345, man_s and
            // 6,789, followed by G_text.
            long jo = T_total_profit % 1000000000000;
            long eok = T_total_profit % 100000000;
            long man = T_total_profit % 10000;
            long il = T_total_profit % 1;




            if (T_total_profit >= 1000000000000)
            {

                // The zero checks run one after another and each match overwrites the text, so
                // when several groups are empty the last matching check decides. The four-group
                // form is used only when no group is zero.
                if (man == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", T_total_profit / 1000000000000, Money_controll.jo_s, jo / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", T_total_profit / 1000000000000, Money_controll.jo_s, jo / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (jo == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", T_total_profit / 1000000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0 && jo != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", T_total_profit / 1000000000000, Money_controll.jo_s, jo / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // Between 10^8 and 10^12 the top group is T_total_profit / 10^8, and eok / 10^4 gives
            // the middle group.
            if (T_total_profit < 1000000000000 && T_total_profit >= 100000000)
            {
                if (man == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", T_total_profit / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", T_total_profit / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", T_total_profit / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            if (T_total_profit < 100000000 && T_total_profit >= 10000)
            {
                // Between 10,000 and 99,999,999: 50,000 prints 5 followed by man_s, and 52,300
                // prints 5, man_s, then 2,300.
                if (man == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", T_total_profit / 10000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", T_total_profit / 10000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // Totals below 10,000 print as plain digits with group separators. A negative total
            // matches no branch and leaves the text written earlier.
            if (T_total_profit >= 0 && T_total_profit < 10000)
            {
                total_profit_T.text = string.Format("{0:n0}{1}", T_total_profit, text_controll.G_text);
            }
        }
        else
        {
            // The same layout with thousand-based groups. For example, 1,234,567 gives eok 234,567
            // and man 567, printed as 1, eok_s, 234, man_s, 567.
            long jo = T_total_profit % 1000000000;
            long eok = T_total_profit % 1000000;
            long man = T_total_profit % 1000;
            long il = T_total_profit % 1;

            if (T_total_profit >= 1000000000)
            {

                if (man == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", T_total_profit / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, eok / 1000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", T_total_profit / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (jo == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", T_total_profit / 1000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0 && jo != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", T_total_profit / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, eok / 1000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            if (T_total_profit < 1000000000 && T_total_profit >= 1000000)
            {
                if (man == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", T_total_profit / 1000000, Money_controll.eok_s, eok / 1000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", T_total_profit / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", T_total_profit / 1000000, Money_controll.eok_s, eok / 1000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            if (T_total_profit < 1000000 && T_total_profit >= 1000)
            {
                if (man == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", T_total_profit / 1000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", T_total_profit / 1000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            if (T_total_profit >= 0 && T_total_profit < 1000)
            {
                total_profit_T.text = string.Format("{0:n0}{1}", T_total_profit, text_controll.G_text);
            }
        }
       
        // Kept as a string because save_point and test_time_controll write it with
        // PlayerPrefs.SetString.
        T_total_profit_string = T_total_profit.ToString();

    }

    /// <summary>
    /// Outside the tutorial, sets the shared notifi_N to 28 and then instantiates the NOTIFICATION
    /// prefab on Main_panel. The prefab's local position and scale are copied onto the clone after
    /// parenting.
    /// </summary>
    public void btn_to_finish()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            notification_controll.notifi_N = 28;
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

    /// <summary>
    /// Sets ads_speed to 1. Every later pace check in the presale and sale loops treats this like
    /// the speed buff, so their ticks then come every 0.5 s. The fan spawn period in Start does not
    /// look at it.
    /// </summary>
    public void to_finish_result()
    {
        ads_speed = 1;
    }

}
