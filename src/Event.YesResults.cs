/*
 * Applies the outcome of the player answering yes to an event, chosen by Event_N, to the idols'
 * saved stats, then writes that outcome into on-screen text fields. Each branch works either on
 * the single idol whose PlayerPrefs key suffix is EventNumber_st, or on each idol listed in
 * setIdolsinOffice.Idol_Numbers. It reads and rewrites keys for fan counts, passion and HP, and
 * sometimes sets one-off flags. Fan counts are stored as strings: each is grown by a multiplier
 * through float and written back after a ceiling check, while passion steps are clamped at 0 below
 * and 100 above. Localized lines come from text_controll.data, indexed by row and by
 * setting_controll.lang_int, and the percentages shown in the text are literals that mirror the
 * multipliers used in the code.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Event : MonoBehaviour {

    /// <summary>
    /// Entry point for the yes choice. Two shared calls run first, then Event_N is tested by a
    /// chain of separate if statements rather than else-if. No value appears in two conditions, so
    /// at most one block runs per call, and a value outside 0 to 95 runs none, leaving the labels
    /// as the first two calls left them. Every block reads current state from PlayerPrefs and
    /// writes the new value back, so calling this twice for one event applies the change twice; a
    /// +3% fan gain compounds to about +6.09% (1.03 × 1.03).
    /// </summary>
    public void event_Yes_Result()
    {
        // The yes-button sound plays before any state is changed, so it is heard even if a later
        // parse throws and stops the method partway.
        Yes_Btn_Sound();
        // Result() runs before the per-event branches, so any text set by the branches below is
        // written after it and takes precedence on the same labels.
        Result();
        // Events 0, 1 and 2 share one outcome: the event idol's passion is set outright to 10
        // rather than adjusted, so a previous value of 80 and a previous value of 3 both end at
        // 10.
        if (Event_N == 0 || Event_N == 1 || Event_N == 2)
        {
            // A direct overwrite needs no clamp, because 10 already lies inside the 0 to 100 range
            // that the step-based branches keep.
            PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, 10);

            // Idol_talk_t gets the idol's line from row 856. Content_t joins EventIdol_Name and
            // row 855 with no separator, so any spacing between them must come from the localized
            // row text itself.
            Idol_talk_t.text = string.Format("{0}", text_controll.data[856][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}", EventIdol_Name, string.Format("{0}", text_controll.data[855][setting_controll.lang_int]));
        }

        // Event 3 applies the same passion reset to 10 as events 0 to 2 and differs only in the
        // idol's line, which comes from row 857.
        if (Event_N == 3)
        {
            // Same overwrite as the earlier branch; passion is not read first, so the old value
            // has no effect on the result.
            PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, 10);

            Idol_talk_t.text = string.Format("{0}", text_controll.data[857][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}", EventIdol_Name, string.Format("{0}", text_controll.data[855][setting_controll.lang_int]));
        }

        // Event 4 raises the event idol's fans by 5%, shows the outcome with a blank line before
        // the closing row, and turns on the tears object for the current EventType.
        if (Event_N == 4)
        {
            // Fan counts are stored as strings. For an absent key GetString returns an empty
            // string, which float.Parse rejects with a FormatException, so the key must already
            // hold a number before this event can resolve.
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            // The count passes through float and the cast truncates toward zero: 1000 fans × 1.05f
            // gives 1050, while 15 fans × 1.03f gives about 15.45, stored as 15. Float keeps about
            // seven significant digits, so counts above 16,777,216 are held only to the nearest
            // representable float before the multiply.
            long result = (long)(float.Parse(fanofidol) * 1.05f);
            // The ceiling, 900000000000000000 (9 × 10^17), lies below long.MaxValue, so the string
            // stored by this branch can be parsed back as a long by code such as event 15.
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                // Usual path: the truncated product is written back as a plain integer string
                // without separators, for example "1050", which float.Parse and long.Parse both
                // read back.
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            string sing = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_sing");
            string dance = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_dance");
            string variety = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_variety");
            string act = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_act");
            string write = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_write");
            string comp = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_comp");

           

            // The idol's line comes from row 858. The content text puts the fan line first, using
            // row 877 (the label used wherever a fan change is reported), and then row 861 after a
            // blank line.
            Idol_talk_t.text = string.Format("{0}", text_controll.data[858][setting_controll.lang_int]);
            // " : +5%" is a literal, so a change to the 1.05f multiplier needs a matching change
            // here. With EventIdol_Name "A" and row 877 reading "B", the first line reads "AB :
            // +5%".
            Content_t.text = string.Format("{0}{1}" + " : +5%" + "\n\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[861][setting_controll.lang_int]);

            // tears is indexed by EventType, so EventType must lie within the bounds of tears
            // whenever this branch runs, otherwise the index throws before the method returns.
            tears[EventType].SetActive(true);
        }

        // Event 5 gives the same 5% fan gain and tears as event 4; only its dialogue rows, 859 and
        // 862, differ.
        if (Event_N == 5)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            // 1000 fans become 1050; because of truncation, counts below 20 gain nothing, since
            // their 5% share is under one fan.
            long result = (long)(float.Parse(fanofidol) * 1.05f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }


            // The idol's line and closing row differ from event 4, but the fan label row 877 and
            // its "+5%" literal are shared.
            Idol_talk_t.text = string.Format("{0}", text_controll.data[859][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +5%" + "\n\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[862][setting_controll.lang_int]);

            // tears is switched on after the texts are set; it is never switched off in this
            // method.
            tears[EventType].SetActive(true);
        }

        // Event 6 is group-wide: each listed idol gains 3% fans and loses 1 passion, floored at 0,
        // and the content text names GroupName instead of the event idol.
        if (Event_N == 6)
        {
            // The loop takes setIdolsinOffice.NumofIdols as the number of filled entries in
            // Idol_Numbers. With zero idols nothing is saved, but the result text is still
            // written.
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                // Each entry in Idol_Numbers is the key suffix for one idol, used exactly as
                // EventNumber_st is used in the single-idol branches.
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                // 1000 fans become 1030: the float product rounds to 1030.0 before truncation.
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }

                // PlayerPrefs.GetFloat returns 0 for a missing key, so an idol with no saved
                // passion takes the floor branch and stays at 0.
                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                // Floor at zero: 0.5 − 1 = −0.5, which is ≤ 0, so 0 is stored; 7 becomes 6.
                if ((idolpassion3 - 1) <= 0)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 0);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 - 1);
            }

            // Five placeholders: group name and fan label with +3%, then group name and row 863
            // (the label used wherever a passion loss is reported) with −1, then row 862 after a
            // blank line. GroupName appears in {0} and {2} because each line reads on its own.
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}{3}" + " : -1" + "\n\n{4}", GroupName, text_controll.data[877][setting_controll.lang_int], GroupName, text_controll.data[863][setting_controll.lang_int], text_controll.data[862][setting_controll.lang_int]);

            // The tears entry is chosen by EventType, as in the single-idol branches, even though
            // this outcome covers the whole group.
            tears[EventType].SetActive(true);
        }


        // Event 7 gives each listed idol a 1% fan gain and writes to Content_t_3 and Group_talk_t
        // instead of Content_t, so this result appears on a different pair of labels from most
        // single-idol events.
        if (Event_N == 7)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                // With 1.01f, counts below 100 cannot grow: 40 × 1.01 = 40.4, truncated back to
                // 40, while 100 becomes 101.
                long result = (long)(float.Parse(fanofidol) * 1.01f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }
            // The "+1%" literal matches the 1.01f multiplier in the loop; the closing line is row
            // 862.
            Content_t_3.text = string.Format("{0}{1}" + " : +1%" + "\n{2}", GroupName, text_controll.data[877][setting_controll.lang_int], text_controll.data[862][setting_controll.lang_int]);
            // The group's spoken line comes from row 1088, outside the block of rows used by most
            // other events.
            Group_talk_t.text = string.Format("{0}", text_controll.data[1088][setting_controll.lang_int]);
        }

        // Event 8: single idol, +3% fans, no passion change, closing line from row 864, and no
        // talk label is filled.
        if (Event_N == 8)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            // 1000 fans become 1030; counts below 34 gain nothing, since 3% of 33 is under one
            // fan.
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }
            // The "+3%" literal must follow the 1.03f multiplier if that is changed.
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[864][setting_controll.lang_int]);
        }

        // Event 9 is the only single-idol branch using 1.02f, matched by the "+2%" literal in its
        // text.
        if (Event_N == 9)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            // 1000 fans × 1.02f gives 1020; counts below 50 gain nothing after truncation.
            long result = (long)(float.Parse(fanofidol) * 1.02f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }
            // The closing row 865 is shared with event 44.
            Content_t.text = string.Format("{0}{1}" + " : +2%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[865][setting_controll.lang_int]);
        }

        // Event 10 combines a 3% fan gain with a 1-point passion loss for the event idol. The fan
        // write comes first, so a failed fan parse throws before passion is touched.
        if (Event_N == 10)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            // Same floor-at-zero rule as in the group branch: 1 − 1 = 0 stores 0, and 10 stores 9.
            float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + EventNumber_st);
            if ((idolpassion3 - 1) <= 0)
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, 0);
            else
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, idolpassion3 - 1);


            // The passion line uses row 863 with " : −1". Unlike event 6, there is only a single
            // line break before the closing row 866, not a blank line.
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}{3}" + " : -1" + "\n{4}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], EventIdol_Name, text_controll.data[863][setting_controll.lang_int], text_controll.data[866][setting_controll.lang_int]);
        }

         // Events 11 and 12 have the same effect: a single-idol 3% fan gain and the row 862
         // closing line, with no talk label changed.
         if (Event_N == 11)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            // 1000 fans become 1030; the same truncation and ceiling rules apply as in every other
            // fan step.
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            // Shares its exact text with events 12 and 16 to 19; a change to one does not affect
            // the others.
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[862][setting_controll.lang_int]);
        }

        // Event 12 repeats event 11's outcome in full.
        if (Event_N == 12)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[862][setting_controll.lang_int]);
        }

        // Event 13 scales each listed idol's passion down instead of subtracting a fixed step, so
        // higher passion loses more: 50 becomes about 48.5, while 0 or a negative value is written
        // as 0.
        if (Event_N == 13)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];

                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                if ((idolpassion3 * 0.95f) <= 0)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 0);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 * 0.97f);
            }
            // There is no fan line here: the group name is paired with the passion label row 863
            // and a percentage, then row 867 follows.
            Content_t.text = string.Format("{0}{1}" + " : -3%" + "\n{2}", GroupName, text_controll.data[863][setting_controll.lang_int], text_controll.data[867][setting_controll.lang_int]);
        }

        // Event 14 changes no saved stat; it only fills Manager_talk_t from row 869 and Content_t
        // from row 868.
        if (Event_N == 14)
        {
            Manager_talk_t.text = string.Format("{0}", text_controll.data[869][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}", text_controll.data[868][setting_controll.lang_int]);
        }

        // Event 15 branches on the idol's stored act value. At 200000 or more, fans grow by 10%
        // and the good BGM plays; below that, fans grow by 3%, tears appear and the bad BGM plays.
        if (Event_N == 15)
        {
            // Both keys are read before the branch. Act is parsed as long, so a value such as
            // "1.5" or an empty string throws before any fan change is saved.
            string GoodactsofIdol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_act");
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            // Boundary: exactly 200000 takes the 10% path, and 199999 takes the 3% path.
            if (long.Parse(GoodactsofIdol) >= 200000)
            {
                // 1000 fans × 1.1f gives 1100; counts below 10 gain nothing after truncation.
                long result = (long)(float.Parse(fanofidol) * 1.1f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
                }

                // The high path uses row 870 for the idol's line and row 873 for the fan label, in
                // place of the shared row 877.
                Idol_talk_t.text = string.Format("{0}", text_controll.data[870][setting_controll.lang_int]);
                Content_t.text = string.Format("{0}{1}" + " : +10%", EventIdol_Name, text_controll.data[873][setting_controll.lang_int]);

                // BGM_Good runs after both texts are set, and only on the high-act path.
                BGM_Good();
            }
            else
            {
                // The lower-act path uses the same 3% gain as most events: 1000 fans become 1030.
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
                }

                Idol_talk_t.text = string.Format("{0}", text_controll.data[871][setting_controll.lang_int]);
                // Rows 874 and 875 are used only on this path, so the fan label differs from the
                // shared row 877.
                Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[874][setting_controll.lang_int], text_controll.data[875][setting_controll.lang_int]);

                // Only the lower-act path of event 15 turns on tears; the high path leaves it as
                // it was.
                tears[EventType].SetActive(true);
                // BGM_Bad is called after tears is activated, mirroring the BGM_Good call on the
                // other path.
                BGM_Bad();
            }
        }

        // Events 16 to 19 each apply the standard single-idol 3% fan gain and show the row 862
        // closing line, with no talk label.
        if (Event_N == 16)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[862][setting_controll.lang_int]);
        }

        // Event 17 matches event 16 in stat change and text.
        if (Event_N == 17)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[862][setting_controll.lang_int]);
        }
        // Event 18 matches event 16 in stat change and text.
        if (Event_N == 18)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[862][setting_controll.lang_int]);
        }
        // Event 19 matches event 16 in stat change and text.
        if (Event_N == 19)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[862][setting_controll.lang_int]);
        }

        // Event 20 applies a 3% fan gain to each listed idol and reports on Group_talk_t (row 872)
        // and Content_t_3, with closing row 876.
        if (Event_N == 20)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                // Each idol is scaled from its own count: idols with 1000 and 50 fans become 1030
                // and 51.
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            Group_talk_t.text = string.Format("{0}", text_controll.data[872][setting_controll.lang_int]);

            // Content_t_3 is filled after Group_talk_t; both are plain assignments, so the order
            // does not change the result.
            Content_t_3.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", GroupName, text_controll.data[877][setting_controll.lang_int], text_controll.data[876][setting_controll.lang_int]);
        }

        // Event 21 turns on tears before the loop, so tears show even if a parse throws partway
        // through the group, after earlier idols have already been saved.
        if (Event_N == 21)
        {
            tears[EventType].SetActive(true);
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            // The text names GroupName on Content_t, followed by row 862.
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", GroupName, text_controll.data[877][setting_controll.lang_int], text_controll.data[862][setting_controll.lang_int]);
        }

        // Event 22: 3% fan gain for each listed idol, a manager line from row 878, and a content
        // text with no closing line.
        if (Event_N == 22)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

        Manager_talk_t.text = string.Format("{0}", text_controll.data[878][setting_controll.lang_int]);
        Content_t.text = string.Format("{0}{1}" + " : +3%", GroupName, text_controll.data[877][setting_controll.lang_int]);
        }

        // Event 23: 3% fan gain for each listed idol, with the idol's line from row 879 and only
        // the fan line in the content.
        if (Event_N == 23)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[879][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%", GroupName, text_controll.data[877][setting_controll.lang_int]);
        }

        // Events 24, 25 and 27 share the group loop: +3% fans and +1 passion per idol, capped at
        // 100. They differ only in which talk label is filled afterwards.
        if (Event_N == 24 || Event_N == 25 || Event_N == 27)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
                // Passion is read after that idol's fan write; the two keys are independent, so
                // the order matters only when a parse throws.
                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                // Ceiling at 100: 99.5 + 1 = 100.5, which is ≥ 100, so 100 is stored; 40 becomes
                // 41.
                if ((idolpassion3 + 1) >= 100)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 100);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 + 1);
            }

            // Events 24 and 25 fill Idol_talk_t from row 879, and event 27 fills Group_talk_t from
            // row 880; neither clears the label the other uses.
            if (Event_N == 24 || Event_N == 25)
            {
                Idol_talk_t.text = string.Format("{0}", text_controll.data[879][setting_controll.lang_int]);
            }
            if (Event_N == 27)
            {
                Group_talk_t.text = string.Format("{0}", text_controll.data[880][setting_controll.lang_int]);
            }
            // Row 889 is the label used wherever a passion gain is reported, paired here with the
            // literal " : +1".
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}{3}" + " : +1", GroupName, text_controll.data[877][setting_controll.lang_int], GroupName, text_controll.data[889][setting_controll.lang_int]);
        }

        // Event 26: a 1% fan gain for each listed idol, a manager line from row 888, and a single
        // fan line naming GroupName.
        if (Event_N == 26)
        {
            PlayerPrefs.SetInt("event_26", 1);
            int bonus = PlayerPrefs.GetInt("event_26", 0);
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                // Counts below 100 do not grow with 1.01f; 250 becomes 252 (252.5 truncated).
                long result = (long)(float.Parse(fanofidol) * 1.01f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            Manager_talk_t.text = string.Format("{0}", text_controll.data[888][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +1%", GroupName, text_controll.data[877][setting_controll.lang_int]);
        }

        // Event 28: the event idol gains 1% fans and 1 passion, capped at 100, and speaks row 880.
        if (Event_N == 28)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.01f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }


            // The passion step comes after the fan write for the same idol, using the same +1 and
            // 100-ceiling rule as the group branches.
            float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + EventNumber_st);
            if ((idolpassion3 + 1) >= 100)
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, 100);
            else
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, idolpassion3 + 1);

            Idol_talk_t.text = string.Format("{0}", text_controll.data[880][setting_controll.lang_int]);
            // Both lines name EventIdol_Name; the "+1%" and "+1" literals must track the 1.01f
            // multiplier and the +1 step.
            Content_t.text = string.Format("{0}{1}" + " : +1%" + "\n{2}{3}" + " : +1", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], EventIdol_Name, text_controll.data[889][setting_controll.lang_int]);
        }

        // Event 29 lowers each listed idol's passion by 5, floored at 0, and also rewrites that
        // idol's stored HP key; fan counts are not touched.
        if (Event_N == 29)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];

                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                // 3 − 5 = −2, so 0 is stored; 20 becomes 15.
                if ((idolpassion3 - 5) <= 0)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 0);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 - 5);

                float idolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + _Idol_Numbers);
                if ((idolHP * 0.7f) <= 0)
                    PlayerPrefs.SetFloat("Me_Idol_HP_" + _Idol_Numbers, 0);
                else
                    PlayerPrefs.SetFloat("Me_Idol_HP_" + _Idol_Numbers, idolHP * 0.97f);
            }
            // The manager's line comes from row 881; row 890 in the content is used only by this
            // event.
            Manager_talk_t.text = string.Format("{0}", text_controll.data[881][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : -5" + "\n{2}{3}" + " : -3%", GroupName, text_controll.data[863][setting_controll.lang_int], GroupName, text_controll.data[890][setting_controll.lang_int]);

        }

        // Event 30: a 1% fan gain for each listed idol, shown on Group_talk_t (row 882) and
        // Content_t_3, with closing row 905, which event 86 also uses.
        if (Event_N == 30)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.01f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            Group_talk_t.text = string.Format("{0}", text_controll.data[882][setting_controll.lang_int]);
            Content_t_3.text = string.Format("{0}{1}" + " : +1%" + "\n{2}", GroupName, text_controll.data[877][setting_controll.lang_int], text_controll.data[905][setting_controll.lang_int]);
        }

        // Event 31: the event idol gains 3% fans and 1 passion, capped at 100, and speaks row 880.
        if (Event_N == 31)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }


            float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + EventNumber_st);
            // 99.5 + 1 is capped to 100; 60 becomes 61.
            if ((idolpassion3 + 1) >= 100)
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, 100);
            else
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, idolpassion3 + 1);
            Idol_talk_t.text = string.Format("{0}", text_controll.data[880][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}{3}" + " : +1", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], EventIdol_Name, text_controll.data[889][setting_controll.lang_int]);
        }

        // Event 32: +3% fans for the event idol. The closing line reuses row 870, which also
        // serves as the idol's line on event 15's high-act path.
        if (Event_N == 32)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }
            Idol_talk_t.text = string.Format("{0}", text_controll.data[880][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[870][setting_controll.lang_int]);
        }

        // Events 33 to 36: 3% fan gain for each listed idol. Event 35 alone takes its idol line
        // from row 883; the others use row 880.
        if (Event_N == 33 || Event_N == 34 || Event_N == 35 || Event_N == 36)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            // The if/else guarantees that Idol_talk_t is written for each of the four values.
            if (Event_N == 35)
            {
                Idol_talk_t.text = string.Format("{0}", text_controll.data[883][setting_controll.lang_int]);
            }
            else
            {
                Idol_talk_t.text = string.Format("{0}", text_controll.data[880][setting_controll.lang_int]);
            }
            Content_t.text = string.Format("{0}{1}" + " : +3%", GroupName, text_controll.data[877][setting_controll.lang_int]);
        }

        // Event 37: single-idol 3% fan gain, idol line row 880, and a content text holding only
        // the fan line.
        if(Event_N == 37)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
          long  result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[880][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%", EventIdol_Name, text_controll.data[877][setting_controll.lang_int]);
        }

        // Event 38: each listed idol gains 1% fans and 1 passion, capped at 100, reported on
        // Group_talk_t (row 884) and Content_t_3.
        if (Event_N == 38)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.01f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }


                // Passion is clamped per idol: one idol at 99.5 becomes 100 while another at 20
                // becomes 21.
                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                if ((idolpassion3 + 1) >= 100)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 100);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 + 1);
            }
            Group_talk_t.text = string.Format("{0}", text_controll.data[884][setting_controll.lang_int]);
            Content_t_3.text = string.Format("{0}{1}" + " : +1%" + "\n{2}{3}" + " : +1", GroupName, text_controll.data[877][setting_controll.lang_int], GroupName, text_controll.data[889][setting_controll.lang_int]);
        }

        // Event 39 matches event 31 in stat changes but takes the idol's line from row 885.
        if (Event_N == 39)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + EventNumber_st);
            if ((idolpassion3 + 1) >= 100)
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, 100);
            else
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, idolpassion3 + 1);

            Idol_talk_t.text = string.Format("{0}", text_controll.data[885][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}{3}" + " : +1", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], EventIdol_Name, text_controll.data[889][setting_controll.lang_int]);
        }

        // Event 40 lowers each listed idol's passion by 1, floored at 0, with no fan change; the
        // idol's line comes from row 886.
        if (Event_N == 40)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];

                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                // 0.5 − 1 is floored to 0; 12 becomes 11.
                if ((idolpassion3 - 1) <= 0)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 0);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 - 1);
            }
            Idol_talk_t.text = string.Format("{0}", text_controll.data[886][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : -1", GroupName, text_controll.data[863][setting_controll.lang_int]);
        }

        // Events 41 and 42 share a 3% group fan gain. Event 41 reports on Idol_talk_t and
        // Content_t and may open topic 35; event 42 reports on Group_talk_t and Content_t_3.
        if (Event_N == 41 || Event_N == 42)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            if (Event_N == 41)
            {
                Idol_talk_t.text = string.Format("{0}", text_controll.data[887][setting_controll.lang_int]);
                Content_t.text = string.Format("{0}{1}" + " : +3%", GroupName, text_controll.data[877][setting_controll.lang_int]);

                // GetInt returns the default 0 when Topic_35 was never saved, so the first time
                // event 41 resolves, the topic is opened.
                int Topic_35_0 = PlayerPrefs.GetInt("Topic_35", 0);
                // This branch never writes Topic_35 itself, so it opens the topic again on each
                // later event-41 result until other code saves a non-zero value.
                if (Topic_35_0 == 0)
                {
                    // The topic number is assigned before InstantNewTopic is called; keep this
                    // order if that call reads NewTopic.NewTopic_N.
                    NewTopic.NewTopic_N = 35;
                    date_controll.InstantNewTopic();
                }
            }
            if (Event_N == 42)
            {
                // Row 886 is shared with event 40's idol line.
                Group_talk_t.text = string.Format("{0}", text_controll.data[886][setting_controll.lang_int]);
                Content_t_3.text = string.Format("{0}{1}" + " : +3%", GroupName, text_controll.data[877][setting_controll.lang_int]);
            }

        }

        // Event 43: each listed idol gains 1% fans and 1 passion, capped at 100, with the idol's
        // line from row 917.
        if (Event_N == 43)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.01f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                if ((idolpassion3 + 1) >= 100)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 100);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 + 1);
            }
            Idol_talk_t.text = string.Format("{0}", text_controll.data[917][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +1%" + "\n{2}{3}" + " : +1", GroupName, text_controll.data[877][setting_controll.lang_int], GroupName, text_controll.data[889][setting_controll.lang_int]);
        }


        // Event 44: each listed idol gains 3% fans and loses 5 passion, floored at 0.
        if (Event_N == 44)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                // 4 − 5 = −1, so 0 is stored; 30 becomes 25.
                if ((idolpassion3 - 5) <= 0)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 0);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 - 5);
            }
            // Three lines: the fan gain, the passion loss labelled with row 863, and closing row
            // 865, which event 9 also uses.
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}{3}" + " : -5"+ "\n{4}", GroupName, text_controll.data[877][setting_controll.lang_int], GroupName, text_controll.data[863][setting_controll.lang_int], text_controll.data[865][setting_controll.lang_int]);
        }
        // Events 45 to 50: 3% fan gain for each listed idol. Only Content_t changes; no talk label
        // is set.
        if (Event_N == 45 ||Event_N == 46|| Event_N == 47 || Event_N == 48 || Event_N == 49 || Event_N == 50)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }

            }
            Content_t.text = string.Format("{0}{1}" + " : +3%", GroupName, text_controll.data[877][setting_controll.lang_int]);
        }

        // Event 51 has the same effect and text as events 45 to 50.
        if (Event_N == 51)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }
            Content_t.text = string.Format("{0}{1}" + " : +3%", GroupName, text_controll.data[877][setting_controll.lang_int]);
        }

        // Event 52 has the same effect and text as events 45 to 50.
        if (Event_N == 52)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }
            Content_t.text = string.Format("{0}{1}" + " : +3%", GroupName, text_controll.data[877][setting_controll.lang_int]);
        }


        // Events 53 to 57 restore HP for the event idol: HP grows by a tenth of the saved maximum,
        // so HP 40 with maximum 200 becomes 60, and passion drops by 10, floored at 0.
        if (Event_N == 53 || Event_N == 54 || Event_N == 55 || Event_N == 56 || Event_N == 57)
        {
            // GetFloat returns 0 for an absent key, so with no HPmax saved the amount added is 0.
            float idolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + EventNumber_st);
            float idolHPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + EventNumber_st);
            PlayerPrefs.SetFloat("Me_Idol_HP_" + EventNumber_st, idolHP + (idolHPmax * 0.1f));

            // Once the new HP is saved, each child under setIdolsinOffice's Idol_obj_Parent is
            // refreshed. FindObjectOfType needs an active setIdolsinOffice in the scene, or the
            // Idol_obj_Parent access throws.
            foreach (Transform child in FindObjectOfType<setIdolsinOffice>().Idol_obj_Parent.transform)
            {
                // Children named exactly "PET" are skipped. Every other child must carry
                // Select_IdolInOffice, or GetComponent returns null and the call throws.
                if (child.name != "PET")
                {
                    child.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                }
            }

            // 15 − 10 = 5; 8 − 10 = −2, so 0 is stored.
            float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + EventNumber_st);
            if ((idolpassion3 - 10) <= 0)
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, 0);
            else
                PlayerPrefs.SetFloat("Me_Idol_Passion_" + EventNumber_st, idolpassion3 - 10);

            // The idol's line comes from row 892, used only by events 53 to 57.
            Idol_talk_t.text = string.Format("{0}", text_controll.data[892][setting_controll.lang_int]);
            // Row 918 labels the HP gain with the "+10%" literal matching the 0.1f factor; row 863
            // labels the passion loss, and row 919 closes.
            Content_t.text = string.Format("{0}{1}" + " : +10%" + "\n{2}{3}" + " : -10"+"\n{4}", EventIdol_Name, text_controll.data[918][setting_controll.lang_int], EventIdol_Name, text_controll.data[863][setting_controll.lang_int], text_controll.data[919][setting_controll.lang_int]);
        }
        // Events 58 to 60: single-idol 3% fan gain with the idol's line from row 893.
        if (Event_N == 58 || Event_N == 59 || Event_N == 60)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[893][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%", EventIdol_Name, text_controll.data[877][setting_controll.lang_int]);
        }

        // Events 61 to 66: single-idol 3% fan gain; the idol's line, row 884, is shared with event
        // 38's group line.
        if (Event_N == 61 || Event_N == 62 || Event_N == 63 || Event_N == 64 || Event_N == 65 || Event_N == 66)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[884][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%", EventIdol_Name, text_controll.data[877][setting_controll.lang_int]);
        }

        // Events 67 to 72: a 1% fan gain for the event idol plus a flag that each event value sets
        // under its own key.
        if (Event_N == 67 || Event_N == 68 || Event_N == 69 || Event_N == 70 || Event_N == 71 || Event_N == 72)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.01f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[920][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +1%", EventIdol_Name, text_controll.data[877][setting_controll.lang_int]);

            // Each value from 67 to 72 stores 1 under its own prefix joined to EventNumber_st, so
            // the flag belongs to one idol and one event kind. The flags are written only after
            // the fan update succeeds.
            if (Event_N == 67)
            {
                PlayerPrefs.SetInt("prac100man_" + EventNumber_st, 1);
            }
            if (Event_N == 68)
            {
                PlayerPrefs.SetInt("reco100man_" + EventNumber_st, 1);
            }
            if (Event_N == 69)
            {
                PlayerPrefs.SetInt("vera100man_" + EventNumber_st, 1);
            }
            if (Event_N == 70)
            {
                PlayerPrefs.SetInt("act100man_" + EventNumber_st, 1);
            }
            if (Event_N == 71)
            {
                PlayerPrefs.SetInt("write100man_" + EventNumber_st, 1);
            }
            if (Event_N == 72)
            {
                PlayerPrefs.SetInt("comp100man_" + EventNumber_st, 1);
            }
        }

        // Events 73 to 78 mirror 67 to 72: the same 1% gain and row 920 line, with flags under the
        // ...1man_ prefixes.
        if (Event_N == 73 || Event_N == 74 || Event_N == 75 || Event_N == 76 || Event_N == 77 || Event_N == 78)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.01f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[920][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +1%", EventIdol_Name, text_controll.data[877][setting_controll.lang_int]);

            // As in the branch above, each value writes 1 to exactly one key, after the fan
            // update.
            if (Event_N == 73)
            {
                PlayerPrefs.SetInt("prac1man_" + EventNumber_st, 1);
            }
            if (Event_N == 74)
            {
                PlayerPrefs.SetInt("reco1man_" + EventNumber_st, 1);
            }
            if (Event_N == 75)
            {
                PlayerPrefs.SetInt("vera1man_" + EventNumber_st, 1);
            }
            if (Event_N == 76)
            {
                PlayerPrefs.SetInt("act1man_" + EventNumber_st, 1);
            }
            if (Event_N == 77)
            {
                PlayerPrefs.SetInt("write1man_" + EventNumber_st, 1);
            }
            if (Event_N == 78)
            {
                PlayerPrefs.SetInt("comp1man_" + EventNumber_st, 1);
            }
        }


        // Event 79: 3% fan gain for each listed idol, plus a flag keyed by IdolGroup.NowGroup_N,
        // so it is stored per group rather than per idol.
        if (Event_N == 79)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            // The flag is written after all fan updates; if a parse throws inside the loop, the
            // flag stays unset while earlier idols keep their gains.
            PlayerPrefs.SetInt("Eventfestival_b" + IdolGroup.NowGroup_N, 1);
            Manager_talk_t.text = string.Format("{0}", text_controll.data[894][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", GroupName, text_controll.data[877][setting_controll.lang_int], text_controll.data[896][setting_controll.lang_int]);
        }

        // Event 80 matches event 79 but stores its flag under the EventVera_b prefix.
        if (Event_N == 80)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }


            // Keyed by group number, as in event 79; the text rows 894 and 896 are shared with
            // that event.
            PlayerPrefs.SetInt("EventVera_b" + IdolGroup.NowGroup_N, 1);
            Manager_talk_t.text = string.Format("{0}", text_controll.data[894][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", GroupName, text_controll.data[877][setting_controll.lang_int], text_controll.data[896][setting_controll.lang_int]);
        }

        // Event 81: single-idol 3% fan gain and a flag under EventVera_s_b keyed by
        // EventNumber_st, so it is stored per idol rather than per group as in event 80.
        if (Event_N == 81)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            PlayerPrefs.SetInt("EventVera_s_b" + EventNumber_st, 1);

            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[896][setting_controll.lang_int]);
        }

        // Event 82: single-idol 3% fan gain, idol line row 897, closing row 898.
        if (Event_N == 82)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[897][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[898][setting_controll.lang_int]);
        }

        // Event 83: single-idol 3% fan gain, idol line row 899, closing row 900.
        if (Event_N == 83)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[899][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[900][setting_controll.lang_int]);
        }

        // Event 84: single-idol 3% fan gain, idol line row 921, closing row 901.
        if (Event_N == 84)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[921][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[901][setting_controll.lang_int]);
        }


        // Event 85: single-idol 3% fan gain, idol line row 1090, closing row 903.
        if (Event_N == 85)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[1090][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[903][setting_controll.lang_int]);
        }

        // Event 86: single-idol 3% fan gain, idol line row 904, closing row 905.
        if (Event_N == 86)
        {
            string fanofidol = PlayerPrefs.GetString("Char_N_" + EventNumber_st + "_fan");
            long result = (long)(float.Parse(fanofidol) * 1.03f);
            if (result > 900000000000000000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else if (result < -10000)
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", "900000000000000000");
            }
            else
            {
                PlayerPrefs.SetString("Char_N_" + EventNumber_st + "_fan", result.ToString());
            }

            Idol_talk_t.text = string.Format("{0}", text_controll.data[904][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", EventIdol_Name, text_controll.data[877][setting_controll.lang_int], text_controll.data[905][setting_controll.lang_int]);
        }

        // Event 87: each listed idol gains 1% fans and 1 passion, capped at 100, and a per-group
        // flag is stored under EventHomMaster_b.
        if (Event_N == 87)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.01f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                if ((idolpassion3 + 1) >= 100)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 100);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 + 1);
            }

            // As with events 79 and 80, the flag is written only after the loop finishes without a
            // parse failure.
            PlayerPrefs.SetInt("EventHomMaster_b" + IdolGroup.NowGroup_N, 1);
            Manager_talk_t.text = string.Format("{0}", text_controll.data[906][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +1%" + "\n{2}{3}" + " : +1", GroupName, text_controll.data[877][setting_controll.lang_int], GroupName, text_controll.data[889][setting_controll.lang_int]);
        }


        // Events 88 and 89 give each listed idol a random fan gain of 1% to 10% and +5 passion,
        // capped at 100.
        if (Event_N == 88 || Event_N == 89)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                // UnityEngine.Random.Range with int arguments excludes the upper bound, so randol
                // is 0 to 9, each equally likely, and a new roll is made for each idol.
                int randol = UnityEngine.Random.Range(0, 10);

                // Roll n maps to randolFloat = (n+1)/100 and Resultpoint = n+1; a roll of 4 gives
                // 0.05f and 5. Both are fields rather than locals, so they keep their last values
                // after the loop.
                if (randol == 0)
                {
                    randolFloat = 0.01f;
                    Resultpoint = 1;
                }
                if (randol == 1)
                {
                    randolFloat = 0.02f;
                    Resultpoint = 2;
                }
                if (randol == 2)
                {
                    randolFloat = 0.03f;
                    Resultpoint = 3;
                }
                if (randol == 3)
                {
                    randolFloat = 0.04f;
                    Resultpoint = 4;
                }
                if (randol == 4)
                {
                    randolFloat = 0.05f;
                    Resultpoint = 5;
                }
                if (randol == 5)
                {
                    randolFloat = 0.06f;
                    Resultpoint = 6;
                }
                if (randol == 6)
                {
                    randolFloat = 0.07f;
                    Resultpoint = 7;
                }
                if (randol == 7)
                {
                    randolFloat = 0.08f;
                    Resultpoint = 8;
                }
                if (randol == 8)
                {
                    randolFloat = 0.09f;
                    Resultpoint = 9;
                }
                if (randol == 9)
                {
                    randolFloat = 0.1f;
                    Resultpoint = 10;
                }


                // With a roll of 9, 1000 fans × 1.1f gives 1100; with a roll of 0, 1000 × 1.01f
                // gives 1010.
                long result = (long)(float.Parse(fanofidol) * (1 + randolFloat));
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
                // 97 + 5 = 102, which is capped to 100; 50 becomes 55.
                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                if ((idolpassion3 + 5) >= 100)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 100);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 + 5);

                // The manager's line from row 908 is assigned on each pass, so it ends the same
                // whatever the idol count, as long as the loop runs at least once.
                Manager_talk_t.text = string.Format("{0}", text_controll.data[908][setting_controll.lang_int]);
            }
            // For event 89, row 907 replaces that line. With no listed idols, event 88 leaves
            // Manager_talk_t as it was.
            if (Event_N == 89)
            {
                Manager_talk_t.text = string.Format("{0}", text_controll.data[907][setting_controll.lang_int]);
            }
            // {2} shows Resultpoint as left by the final loop pass, so with several idols the text
            // shows the last idol's gain; rolls 2, 7 and 4 in that order show +5%.
            Content_t.text = string.Format("{0}{1}" + " : +{2}%" + "\n{3}{4}" + " : +5"+"\n{5}", GroupName, text_controll.data[877][setting_controll.lang_int], Resultpoint, GroupName, text_controll.data[889][setting_controll.lang_int], text_controll.data[909][setting_controll.lang_int]);
        }

        // Event 90 lowers each listed idol's passion by 10, floored at 0, with a manager line from
        // row 910 and closing row 911.
        if (Event_N == 90)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];

                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                // 12 − 10 = 2; exactly 10 − 10 = 0 takes the floor branch and stores 0.
                if ((idolpassion3 - 10) <= 0)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 0);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 - 10);
            }
            Manager_talk_t.text = string.Format("{0}", text_controll.data[910][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : -10"+"\n{2}", GroupName, text_controll.data[863][setting_controll.lang_int], text_controll.data[911][setting_controll.lang_int]);
        }

        // Event 91: 1% fan gain for each listed idol; the manager's line, row 910, is shared with
        // event 90.
        if (Event_N == 91)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.01f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            Manager_talk_t.text = string.Format("{0}", text_controll.data[910][setting_controll.lang_int]);
            // The closing row 912 also serves as event 92's manager line.
            Content_t.text = string.Format("{0}{1}" + " : +1%" + "\n{2}", GroupName, text_controll.data[877][setting_controll.lang_int], text_controll.data[912][setting_controll.lang_int]);
        }

        // Event 92 is the only group branch using 1.02f, matched by its "+2%" literal.
        if (Event_N == 92)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                // 1000 fans become 1020; counts below 50 gain nothing after truncation.
                long result = (long)(float.Parse(fanofidol) * 1.02f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            Manager_talk_t.text = string.Format("{0}", text_controll.data[912][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +2%" + "\n{2}", GroupName, text_controll.data[877][setting_controll.lang_int], text_controll.data[913][setting_controll.lang_int]);
        }

        // Event 93: 3% group fan gain, manager line row 909 (also the closing row of events 88 and
        // 89), closing row 914.
        if (Event_N == 93)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            Manager_talk_t.text = string.Format("{0}", text_controll.data[909][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", GroupName, text_controll.data[877][setting_controll.lang_int], text_controll.data[914][setting_controll.lang_int]);
        }

        // Event 94: 3% group fan gain, manager line row 907 (also used by event 89), closing row
        // 915.
        if (Event_N == 94)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];
                string fanofidol = PlayerPrefs.GetString("Char_N_" + _Idol_Numbers + "_fan");
                long result = (long)(float.Parse(fanofidol) * 1.03f);
                if (result > 900000000000000000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else if (result < -10000)
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", "900000000000000000");
                }
                else
                {
                    PlayerPrefs.SetString("Char_N_" + _Idol_Numbers + "_fan", result.ToString());
                }
            }

            Manager_talk_t.text = string.Format("{0}", text_controll.data[907][setting_controll.lang_int]);
            Content_t.text = string.Format("{0}{1}" + " : +3%" + "\n{2}", GroupName, text_controll.data[877][setting_controll.lang_int], text_controll.data[915][setting_controll.lang_int]);
        }

        // Event 95 lowers each listed idol's passion by 10, floored at 0, with no fan change and
        // no closing row.
        if (Event_N == 95)
        {
            for (int k = 0; k < setIdolsinOffice.NumofIdols; k++)
            {
                string _Idol_Numbers = setIdolsinOffice.Idol_Numbers[k];

                float idolpassion3 = PlayerPrefs.GetFloat("Me_Idol_Passion_" + _Idol_Numbers);
                // 25 − 10 = 15; 6 − 10 = −4, so 0 is stored.
                if ((idolpassion3 - 10) <= 0)
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, 0);
                else
                    PlayerPrefs.SetFloat("Me_Idol_Passion_" + _Idol_Numbers, idolpassion3 - 10);
            }
            Manager_talk_t.text = string.Format("{0}", text_controll.data[916][setting_controll.lang_int]);
            // Only the passion loss is reported, naming GroupName with row 863 and the literal " :
            // −10".
            Content_t.text = string.Format("{0}{1}" + " : -10", GroupName, text_controll.data[863][setting_controll.lang_int]);
        }
    }
}
