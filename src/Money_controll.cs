/*
 * Keeps the player's main balance (living) and two integer counters (alone, idol) in static
 * fields. It loads them from PlayerPrefs, draws them into UI Text components and writes them back.
 * Start loads the values, binds the static Text references from instance fields and then calls
 * G_controll2 to draw the balance. The static G_controll does the same drawing for callers that
 * have already changed the static values, and it saves all three. Both drawers pick a number style
 * from lang_int: "1", "4", "5" and "6" split the balance into 10^4 groups with the unit words in
 * geong_s, jo_s, eok_s and man_s, and any other value uses 10^3 groups with K, M, B, T and Q.
 * G_controll writes to the static Text references that Start assigns, so it relies on Start having
 * run.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text;

public partial class Money_controll : MonoBehaviour
{
    /// <summary>
    /// Runs once when the component starts: it restores the saved values, binds the display Text
    /// fields, draws through G_controll2, advances the shared loading gauge and hides the no-money
    /// popup. The order matters because G_controll2 writes to living_P, alone_P and idol_P, which
    /// are assigned only after the values are loaded.
    /// </summary>
    void Start()
    {
        // Each of these three strings is read with an empty default, so a missing key leaves the
        // field as an empty string rather than null.
        Goolgle_SecuritySystem = PlayerPrefs.GetString("Goolgle_SecuritySystem.01.2018", string.Empty);
        IOS_SecuritySystem = PlayerPrefs.GetString("IOS_SecuritySystem.06.2018", string.Empty);
        WINDOW_SecuritySystem = PlayerPrefs.GetString("WINDOW_SecuritySystem.01.0.2015", string.Empty);

        // PlayerPrefs.GetString returns an empty string for a key that was never saved, so on a
        // first launch living_text is empty and the empty branch below runs. Storing the long
        // balance as text keeps all 64 bits, which the 32-bit SetInt could not hold.
        living_text = PlayerPrefs.GetString("living_text");
        // alone and idol are plain ints and read as 0 when their keys are missing.
        alone = PlayerPrefs.GetInt("alone");
        idol = PlayerPrefs.GetInt("idol");
        if (living_text != null)
        {
            // An empty saved string means there is no balance yet, so living starts at 0.
            if (living_text.Length == 0)
            {
                living = 0;
            }
            else
            {
                // long.Parse throws FormatException or OverflowException on text that is not a
                // valid 64-bit integer, which would stop Start before the displays and loading
                // gauge are set. The text this file saves comes from living.ToString, so it parses
                // back.
                living = long.Parse(living_text);
            }
            // Rebuilds the text from the parsed number so living_text matches living exactly, e.g.
            // "0" instead of an empty string on a first launch.
            living_text = living.ToString();
        }
        else { living = 0; }


        // Copies the instance Text references into the static fields, because the static
        // G_controll cannot reach instance fields and writes through living_P, alone_P and idol_P
        // instead.
        living_P = living_p2;
        alone_P = alone_P2;
        idol_P = idol_P2;
        // living_text is a string, and the n0 specifier has no effect on a string argument, so
        // this first draw shows the raw digits followed by text_controll.G_text; G_controll2
        // replaces it with the grouped form right after.
        living_P.text = string.Format("{0:n0}{1}", living_text, text_controll.G_text);
        alone_P.text = string.Format("{0:n0}", alone);
        idol_P.text = string.Format("{0:n0}", idol);
        text_controll.G_text_controll();
        // G_controll2 reloads alone and idol from PlayerPrefs, formats living for the current
        // language and saves living_text and alone back. It does not reload living, so it depends
        // on the parse done above.
        G_controll2();

        // Sets the shared static loading progress to 70 and asks the MainPlayerprefs component on
        // the object named Main_panel to redraw its bar. This needs an active object with that
        // exact name that carries MainPlayerprefs, since GameObject.Find returns null otherwise.
        MainPlayerprefs.LoadingGage = 70;
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();

        // The no-money popup starts hidden; set_dont_money_true is what shows it.
        dont_have_money_obj.SetActive(false);
    }
    /// <summary>
    /// Shows the no-money popup with entry 100 of text_controll.data for the current language, then
    /// schedules set_dont_money_false two seconds later. Each call schedules its own hide, so a
    /// second call within two seconds is still closed by the first call's pending hide.
    /// </summary>
    public void set_dont_money_true()
    {
        dont_have_money_obj.SetActive(true);
        // setting_controll.lang_int is a string (it is compared with "1" elsewhere in this file),
        // so the inner lookup is keyed by that string; {0} just copies the entry unchanged.
        dont_have_money_text.text = string.Format("{0}", text_controll.data[100][setting_controll.lang_int]);
        // Invoke finds the method by its name string, so renaming set_dont_money_false without
        // updating this literal stops the popup from hiding.
        Invoke("set_dont_money_false", 2f);
    }
    /// <summary>
    /// Hides the popup; the Invoke in set_dont_money_true calls it by name.
    /// </summary>
    public void set_dont_money_false()
    {
        dont_have_money_obj.SetActive(false);
    }
    /// <summary>
    /// Static drawer: takes the in-memory living, alone and idol, formats living into grouped text
    /// for the current language, writes all three to their Text fields and saves all three to
    /// PlayerPrefs. Callers change the static values first and then call this. It does not reload
    /// living from PlayerPrefs, so the in-memory value wins over anything saved.
    /// </summary>
    public static void G_controll()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // Saves alone before anything is drawn; it is saved again with the same value at the end.
        PlayerPrefs.SetInt("alone", alone);
        // The value read here is overwritten two lines down, so living_text ends up derived from
        // the in-memory living.
        living_text = PlayerPrefs.GetString("living_text");



        // This plain digit string is also the fallback: a value that matches none of the range
        // checks below keeps it as its text.
        living_text = living.ToString();

        // A negative balance gives both the no_money image and MMoney_text a colour with every
        // component at 255f, above Unity's 0 to 1 channel range, which draws as opaque white.
        // Otherwise the image becomes transparent (alpha 0) and the text black. Both lookups need
        // active objects named no_money and MMoney_text.
        if (living < 0)
        {
            GameObject.Find("no_money").GetComponent<Image>().color = new Color(255f, 255f, 255f, 255f);
            GameObject.Find("MMoney_text").GetComponent<Text>().color = new Color(255f, 255f, 255f, 255f);
        }
        else
        {
            GameObject.Find("no_money").GetComponent<Image>().color = new Color(0, 0f, 0, 0f);
            GameObject.Find("MMoney_text").GetComponent<Text>().color = new Color(0, 0f, 0, 255f);
        }






        // Languages "1", "4", "5" and "6" use 10^4 grouping. Every other lang_int value, including
        // an empty one, goes to the else branch with 10^3 grouping and K/M/B/T/Q. The single |
        // evaluates all four comparisons but gives the same result as ||.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            // Language "1" gets the Hangul unit words and "4", "5" and "6" get the CJK characters.
            // As the divisors below show, geong_s is the 10^16 unit, jo_s 10^12, eok_s 10^8 and
            // man_s 10^4.
            if (setting_controll.lang_int == "1")
            {
                geong_s = "경";
                jo_s = "조";
                eok_s = "억";
                man_s = "만";
            }
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
            {
                geong_s = "京";
                jo_s = "兆";
                eok_s = "億";
                man_s = "萬";

            }


            // living_16 keeps the part of living below 10^16, living_12 the part below 10^12,
            // living_8 below 10^8 and living_4 below 10^4. Each modulus divides the next larger
            // one, so a zero remainder forces every smaller one to zero, e.g. living_8 == 0
            // implies living_4 == 0. C# % keeps the sign of living, so for a negative balance
            // these are zero or negative.
            long living_16 = living % 10000000000000000;
            long living_12 = living % 1000000000000;
            long living_8 = living % 100000000;
            long living_4 = living % 10000;
            long living_0 = living % 1;


            // Lower bound for negatives: anything at or below -999,999,999,999,999,999 is set to
            // that value, and the clamped value is what gets saved at the end. The remainders were
            // taken before the clamp, so the lower groups shown come from the original value.
            if (living <= -999999999999999999)
            {
                living = -999999999999999999;
                // Only the leading quotient keeps its minus sign. Each lower group is multiplied
                // by -1, so the sign appears once at the front instead of in every group.
                living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 10000000000000000, geong_s, (living_16 / 1000000000000) * -1, jo_s, (living_12 / 100000000) * -1, eok_s, (living_8 / 10000) * -1, man_s);
            }
            // Within each range the ifs run in order and a later match overwrites an earlier one,
            // so the check with the most zero groups wins. For -10^16 every remainder is zero and
            // the last match, living_16 == 0, leaves just "-1" plus geong_s.
            if (-999999999999999999 < living && living <= -10000000000000000)
            {
                // When only the part below 10^4 is zero, the text stops at the man_s group.
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 10000000000000000, geong_s, (living_16 / 1000000000000) * -1, jo_s, (living_12 / 100000000) * -1, eok_s, (living_8 / 10000) * -1, man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 10000000000000000, geong_s, (living_16 / 1000000000000) * -1, jo_s, (living_12 / 100000000) * -1, eok_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 10000000000000000, geong_s, (living_16 / 1000000000000) * -1, jo_s);
                }
                if (living_16 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 10000000000000000, geong_s);
                }
                // Because a zero remainder forces the smaller ones to zero, this test comes down
                // to living_4 != 0. It is the only case that prints the last four digits.
                if (living_4 != 0 && living_8 != 0 && living_12 != 0 && living_16 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}", living / 10000000000000000, geong_s, (living_16 / 1000000000000) * -1, jo_s, (living_12 / 100000000) * -1, eok_s, (living_8 / 10000) * -1, man_s, living_4 * -1);
                }
                if (living_4 != 0 && living_8 != 0 && living_12 == 0 && living_16 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", living / 10000000000000000, geong_s, (living_12 / 100000000) * -1, eok_s, (living_8 / 10000) * -1, man_s, living_4 * -1);
                }

            }
            // Negatives from just above -10^16 to -10^12 use the same cascade with jo_s as the
            // leading unit. Example: -1,234,500,000,000 gives living / 10^12 = -1 and living_12 /
            // 10^8 = -2345, flipped to 2,345. living_8 is 0, so the last match leaves "-1" jo_s
            // "2,345" eok_s.
            if (-10000000000000000 < living && living <= -1000000000000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000000, jo_s, (living_12 / 100000000) * -1, eok_s, (living_8 / 10000) * -1, man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000, jo_s, (living_12 / 100000000) * -1, eok_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000, jo_s);
                }
                if (living_4 != 0 && living_8 != 0 && living_12 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", living / 1000000000000, jo_s, (living_12 / 100000000) * -1, eok_s, (living_8 / 10000) * -1, man_s, living_4 * -1);
                }

            }
            // Example: -123,456,789 gives living / 10^8 = -1, living_8 / 10^4 = -2345 flipped to
            // 2,345, and living_4 = -6789 flipped to 6,789. The all-nonzero case then prints "-1"
            // eok_s "2,345" man_s "6,789".
            if (-1000000000000 < living && living <= -100000000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 100000000, eok_s, (living_8 / 10000) * -1, man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", (living / 100000000), eok_s);
                }
                if (living_4 != 0 && living_8 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", living / 100000000, eok_s, (living_8 / 10000) * -1, man_s, living_4 * -1);
                }

            }
            // Negatives from -10^4 to just above -10^8 need only man_s. For example, -50,000
            // prints "-5" plus man_s, and -12,345 prints "-1" plus man_s followed by "2,345".
            if (-100000000 < living && living <= -10000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 10000, man_s);
                }
                else
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}", living / 10000, man_s, living_4 * -1);
                }
            }
            // Small negatives above -10^4 are shown whole with group separators, e.g. "-9,999".
            if (0 > living && living > -10000)
            {
                living_text = string.Format("{0:n0}", living);
            }





            // Upper bound: balances at or above 8,000,000,000,000,000,000 are set to it, below
            // long.MaxValue (9,223,372,036,854,775,807). As with the negative bound, the lower
            // groups come from remainders taken before clamping.
            if (living >= 8000000000000000000)
            {
                living = 8000000000000000000;
                living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 10000000000000000, geong_s, (living_16 / 1000000000000), jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s);
            }
            // Positive mirror of the negative cascade: same divisors and order, without the -1
            // flips because every part is already positive.
            if (8000000000000000000 > living && living >= 10000000000000000)
            {

                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 10000000000000000, geong_s, (living_16 / 1000000000000), jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 10000000000000000, geong_s, (living_16 / 1000000000000), jo_s, (living_12 / 100000000), eok_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 10000000000000000, geong_s, (living_16 / 1000000000000), jo_s);
                }
                if (living_16 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 10000000000000000, geong_s);
                }
                if (living_4 != 0 && living_8 != 0 && living_12 != 0 && living_16 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}", living / 10000000000000000, geong_s, (living_16 / 1000000000000), jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s, living_4);
                }
            }
            // Positive values from 10^12 to just below 10^16. Example: 2,000,000,000,000 has
            // living_12 == 0, so the last matching check leaves "2" plus jo_s.
            if (10000000000000000 > living && living >= 1000000000000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000000, jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000, jo_s, (living_12 / 100000000), eok_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000, jo_s);
                }
                if (living_4 != 0 && living_8 != 0 && living_12 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", living / 1000000000000, jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s, living_4);
                }
            }
            // Example: 123,456,789 gives living / 10^8 = 1, living_8 / 10^4 = 2345 and living_4 =
            // 6789, so the all-nonzero case prints "1" eok_s "2,345" man_s "6,789".
            if (1000000000000 > living && living >= 100000000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 100000000, eok_s, (living_8 / 10000), man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 100000000, eok_s);
                }
                if (living_4 != 0 && living_8 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", living / 100000000, eok_s, (living_8 / 10000), man_s, living_4);
                }
            }
            // Example: 50,000 has living_4 == 0 and prints "5" plus man_s; 12,345 prints "1" plus
            // man_s followed by "2,345".
            if (100000000 > living && living >= 10000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 10000, man_s);
                }
                else
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}", living / 10000, man_s, living_4);
                }
            }

            // Values from 0 to 9,999 are shown whole, so an empty save ends up displayed as "0".
            if (living >= 0 && living < 10000)
            {
                living_text = string.Format("{0:n0}", living);
            }
            // living_text is already a string, so {0:n0} passes it through unchanged and only
            // text_controll.G_text is appended.
            living_P.text = string.Format("{0:n0}{1}", living_text, text_controll.G_text);


        }
        else
        {
            // Western style with groups of 10^3. The unit fields take new meanings here: man_s is
            // K (10^3), eok_s M (10^6), jo_s B (10^9), geong_s T (10^12) and Quadrillion_s Q
            // (10^15).
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            Quadrillion_s = "Q";
            geong_s = "T";
            jo_s = "B";
            eok_s = "M";
            man_s = "K";

            // The moduli here are powers of 1000: living_16 keeps the part below 10^15, living_12
            // below 10^12, living_8 below 10^9, living_4 below 10^6 and livingw4 below 10^3. Each
            // still divides the next, so a zero remainder zeroes all smaller ones.
            long living_16 = living % 1000000000000000;
            long living_12 = living % 1000000000000;
            long living_8 = living % 1000000000;
            long living_4 = living % 1000000;
            long livingw4 = living % 1000;
            long living_0 = living % 1;


            // Same negative clamp as the other branch, with the leading group in Q units and the
            // lower groups flipped positive.
            if (living <= -999999999999999999)
            {
                living = -999999999999999999;
                living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s);
            }
            if (living <= -999999999999999999)
            {
                living = -999999999999999999;
                living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s);
            }
            // The cascade runs livingw4, living_4, living_8, living_12, living_16, so the last
            // zero match decides how many groups remain.
            if (-999999999999999999 < living && living <= -10000000000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s);
                }
                if (living_16 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000000, Quadrillion_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0 && living_12 != 0 && living_16 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0} {9} {10:n0}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s, livingw4 * -1);
                }


            }

            // Example: -2,500,000,000,000 gives living / 10^12 = -2 and living_12 / 10^9 = -500,
            // flipped to 500. living_8 is 0, so the last match leaves "-2T 500B".
            if (-999999999999999999 < living && -1000000000000000 < living && living <= -1000000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 1000000000000, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}  {4:n0}{5}", living / 1000000000000, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000, geong_s, (living_12 / 1000000000) * -1, jo_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000, geong_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0 && living_12 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}", living / 1000000000000, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s, livingw4 * -1);
                }

            }

            // Negatives from -10^9 to just above -10^12, with B (jo_s) as the leading unit.
            if (-999999999999999999 < living && -1000000000000000 < living && -1000000000000 < living && living <= -1000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000, jo_s, (living_8 / 1000000) * -1, eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000, jo_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", living / 1000000000, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s, livingw4 * -1);
                }

            }
            // Example: -1,500,000 gives living / 10^6 = -1, living_4 = -500,000 and livingw4 = 0.
            // Only the livingw4 check matches, so the text is "-1M 500K".
            if (-999999999999999999 < living && -1000000000000000 < living && -1000000000000 < living && -1000000000 < living && living <= -1000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", (living / 1000000), eok_s, (living_4 / 1000) * -1, man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000, eok_s);
                }
                if (livingw4 != 0 && living_4 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", living / 1000000, eok_s, (living_4 / 1000) * -1, man_s, livingw4 * -1);
                }
            }
            // Example: -1,234 gives living / 1000 = -1 and livingw4 = -234, flipped to 234, so the
            // text is "-1K 234".
            if (-999999999999999999 < living && -1000000000000000 < living && -1000000000000 < living && -1000000000 < living && -1000000 < living && living <= -1000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000, man_s);
                }
                else { living_text = string.Format("{0:n0}{1} {2:n0}", living / 1000, man_s, livingw4 * -1); }
            }
            // Negatives above -1,000 are shown whole.
            if (0 > living && living > -1000)
            {
                living_text = string.Format("{0:n0}", living);
            }



            // Upper clamp at 8 × 10^18, the same bound as the other branch.
            if (living >= 8000000000000000000)
            {
                living = 8000000000000000000;
                living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s);
            }
            // Positive values from 10^15 up to the clamp, led by Q.
            if (8000000000000000000 > living && living >= 1000000000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s, (living_12 / 1000000000), jo_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s);
                }
                if (living_16 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000000, Quadrillion_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0 && living_12 != 0 && living_16 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0} {9} {10:n0}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s, livingw4);
                }
            }
            // Positive values from 10^12 to just below 10^15, led by T.
            if (8000000000000000000 > living && 1000000000000000 > living && living >= 1000000000000)
            {
                // Writes a fixed message to the Unity console every time a balance in this range
                // is formatted.
                Debug.LogFormat("asd!@#!@#!");
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 1000000000000, geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}  {4:n0}{5}", living / 1000000000000, geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000, geong_s, (living_12 / 1000000000), jo_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000, geong_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0 && living_12 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}", living / 1000000000000, geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s, livingw4);
                }
            }
            // Example: 1,234,567,890 gives living / 10^9 = 1, living_8 / 10^6 = 234, living_4 /
            // 1000 = 567 and livingw4 = 890. All are nonzero, so the text is "1B 234M 567K 890".
            if (1000000000000 > living && living >= 1000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000, jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000, jo_s, (living_8 / 1000000), eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000, jo_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", living / 1000000000, jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s, livingw4);
                }
            }
            // Example: 3,000,000 has living_4 == 0, and that last match leaves "3M".
            if (1000000000 > living && living >= 1000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000, eok_s, (living_4 / 1000), man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000, eok_s);
                }
                if (livingw4 != 0 && living_4 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", living / 1000000, eok_s, (living_4 / 1000), man_s, livingw4);
                }
            }
            // Example: 12,345 gives "12K 345", and 5,000 gives "5K".
            if (1000000 > living && living >= 1000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000, man_s);
                }
                else
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}", living / 1000, man_s, livingw4);
                }
            }

            // Values from 0 to 999 are shown whole.
            if (living >= 0 && living < 1000)
            {
                living_text = string.Format("{0:n0}", living);
            }
            // living_text passes through {0:n0} unchanged here as well, and G_text is appended.
            living_P.text = string.Format("{0:n0}{1}", living_text, text_controll.G_text);

        }
        // alone and idol are ints shown with group separators only; they get no clamping or unit
        // grouping.
        alone_P.text = string.Format("{0:n0}", alone);
        idol_P.text = string.Format("{0:n0}", idol);
        // Saves the possibly clamped living as plain digits so Start can long.Parse it back; the
        // grouped text exists only on screen.
        living_text = living.ToString();
        PlayerPrefs.SetString("living_text", living_text);
        PlayerPrefs.SetInt("alone", alone);
        // idol is saved here; G_controll2 draws it but does not write it back.
        PlayerPrefs.SetInt("idol", idol);
    }

    /// <summary>
    /// Instance variant called from Start. It reloads alone and idol from PlayerPrefs and formats
    /// the in-memory living like G_controll, then applies two extra rules before saving living_text
    /// and alone. It reads living_text from PlayerPrefs but never parses it, so living must already
    /// hold the balance, as Start ensures.
    /// </summary>
    public void G_controll2()
    {
        // The text read here is replaced by living.ToString at the end, so it does not change what
        // is drawn.
        living_text = PlayerPrefs.GetString("living_text");
        alone = PlayerPrefs.GetInt("alone");
        idol = PlayerPrefs.GetInt("idol");

        // Same negative-balance colours as G_controll: white for both objects when living < 0,
        // otherwise a transparent image and black text.
        if (living < 0)
        {
            GameObject.Find("no_money").GetComponent<Image>().color = new Color(255f, 255f, 255f, 255f);
            GameObject.Find("MMoney_text").GetComponent<Text>().color = new Color(255f, 255f, 255f, 255f);
        }
        else
        {
            GameObject.Find("no_money").GetComponent<Image>().color = new Color(0, 0f, 0, 0f);
            GameObject.Find("MMoney_text").GetComponent<Text>().color = new Color(0, 0f, 0, 255f);
        }

        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        if (living < 0)
        {
            GameObject.Find("no_money").GetComponent<Image>().color = new Color(255f, 255f, 255f, 255f);
            GameObject.Find("MMoney_text").GetComponent<Text>().color = new Color(255f, 255f, 255f, 255f);
        }
        else
        {
            GameObject.Find("no_money").GetComponent<Image>().color = new Color(0, 0f, 0, 0f);
            GameObject.Find("MMoney_text").GetComponent<Text>().color = new Color(0, 0f, 0, 255f);
        }

        // Same language split as G_controll. Inside this block any value other than "1", that is
        // "4", "5" or "6", gets the CJK characters.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            if (setting_controll.lang_int == "1")
            {
                geong_s = "경";
                jo_s = "조";
                eok_s = "억";
                man_s = "만";
            }
            if (setting_controll.lang_int != "1")
            {
                geong_s = "京";
                jo_s = "兆";
                eok_s = "億";
                man_s = "萬";
            }


            // Same 10^4-based remainders as in G_controll, where a zero remainder also zeroes
            // every smaller one.
            long living_16 = living % 10000000000000000;
            long living_12 = living % 1000000000000;
            long living_8 = living % 100000000;
            long living_4 = living % 10000;
            long living_0 = living % 1;


            // Negative clamp as in G_controll. The clamped value is far below -1,000,000,000, so
            // the reset near the end of this block turns it into 0 before it is shown or saved.
            if (living <= -999999999999999999)
            {
                living = -999999999999999999;
                living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 10000000000000000, geong_s, (living_16 / 1000000000000) * -1, jo_s, (living_12 / 100000000) * -1, eok_s, (living_8 / 10000) * -1, man_s);
            }
            // For a positive balance from 10^16 up to the clamp this block runs first. The second
            // block with the same range further down repeats the tests without the -1 flips, so
            // its text is the one that remains.
            if (8000000000000000000 > living && living >= 10000000000000000)
            {

                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 10000000000000000, geong_s, (living_16 / 1000000000000) * -1, jo_s, (living_12 / 100000000) * -1, eok_s, (living_8 / 10000) * -1, man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 10000000000000000, geong_s, (living_16 / 1000000000000) * -1, jo_s, (living_12 / 100000000) * -1, eok_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 10000000000000000, geong_s, (living_16 / 1000000000000) * -1, jo_s);
                }
                if (living_16 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 10000000000000000, geong_s);
                }
                if (living_4 != 0 && living_8 != 0 && living_12 != 0 && living_16 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}", living / 10000000000000000, geong_s, (living_16 / 1000000000000) * -1, jo_s, (living_12 / 100000000) * -1, eok_s, (living_8 / 10000) * -1, man_s, living_4 * -1);
                }

            }
            // These negatives are all below -1,000,000,000, so the reset after the positive ranges
            // replaces this text with "0" and saves a zero balance.
            if (-10000000000000000 < living && living <= -1000000000000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000000, jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000, jo_s, (living_12 / 100000000), eok_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000, jo_s);
                }
                if (living_4 != 0 && living_8 != 0 && living_12 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", living / 1000000000000, jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s, living_4);
                }
            }
            // Only balances from -1,000,000,000 upward survive the reset below. Example:
            // -123,456,789 shows "-1" eok_s "2,345" man_s "6,789".
            if (-1000000000000 < living && living <= -100000000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 100000000, eok_s, (living_8 / 10000) * -1, man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", (living / 100000000), eok_s);
                }
                if (living_4 != 0 && living_8 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", living / 100000000, eok_s, (living_8 / 10000) * -1, man_s, living_4 * -1);
                }
            }
            // Negatives from -10^4 to just above -10^8 need only man_s, with the last four digits
            // flipped positive.
            if (-100000000 < living && living <= -10000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 10000, man_s);
                }
                else
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}", living / 10000, man_s, living_4 * -1);
                }
            }
            if (0 > living && living > -10000)
            {
                living_text = string.Format("{0:n0}", living);
            }





            // Upper clamp at 8 × 10^18, as in G_controll.
            if (living >= 8000000000000000000)
            {
                living = 8000000000000000000;
                living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 10000000000000000, geong_s, (living_16 / 1000000000000), jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s);
            }
            // Positive values from 10^16 upward; for these values this overwrites the text from
            // the earlier block with the same range.
            if (8000000000000000000 > living && living >= 10000000000000000)
            {

                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 10000000000000000, geong_s, (living_16 / 1000000000000), jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 10000000000000000, geong_s, (living_16 / 1000000000000), jo_s, (living_12 / 100000000), eok_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 10000000000000000, geong_s, (living_16 / 1000000000000), jo_s);
                }
                if (living_16 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 10000000000000000, geong_s);
                }
                if (living_4 != 0 && living_8 != 0 && living_12 != 0 && living_16 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}", living / 10000000000000000, geong_s, (living_16 / 1000000000000), jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s, living_4);
                }
            }
            // Positive values from 10^12 to just below 10^16, using the same cascade as
            // G_controll.
            if (10000000000000000 > living && living >= 1000000000000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000000, jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000, jo_s, (living_12 / 100000000), eok_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000, jo_s);
                }
                if (living_4 != 0 && living_8 != 0 && living_12 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", living / 1000000000000, jo_s, (living_12 / 100000000), eok_s, (living_8 / 10000), man_s, living_4);
                }
            }
            // Example: 300,000,000 has living_8 == 0 and ends as "3" plus eok_s.
            if (1000000000000 > living && living >= 100000000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 100000000, eok_s, (living_8 / 10000), man_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 100000000, eok_s);
                }
                if (living_4 != 0 && living_8 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", living / 100000000, eok_s, (living_8 / 10000), man_s, living_4);
                }
            }
            if (100000000 > living && living >= 10000)
            {
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 10000, man_s);
                }
                else
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}", living / 10000, man_s, living_4);
                }
            }

            // Values from 0 to 9,999 are shown whole.
            if (living >= 0 && living < 10000)
            {
                living_text = string.Format("{0:n0}", living);
            }
            // Any balance below -1,000,000,000 is reset to 0 after the range blocks have run,
            // replacing whatever text they produced, and the zero is saved at the end of the
            // method. -1,000,000,000 itself is kept.
            if (living < -1000000000)
            {
                living = 0;
                living_text = string.Format("0");
            }
            // As in G_controll, the string passes through {0:n0} unchanged and G_text is appended.
            living_P.text = string.Format("{0:n0}{1}", living_text, text_controll.G_text);
        }

        else
        {
            // Western branch, with the same unit letters and 10^3 moduli as in G_controll.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            Quadrillion_s = "Q";
            geong_s = "T";
            jo_s = "B";
            eok_s = "M";
            man_s = "K";

            long living_16 = living % 1000000000000000;
            long living_12 = living % 1000000000000;
            long living_8 = living % 1000000000;
            long living_4 = living % 1000000;
            long livingw4 = living % 1000;
            long living_0 = living % 1;



            // This negative clamp is -8 × 10^18 rather than the -999,999,999,999,999,999 used
            // elsewhere. Any value it catches is reset to 0 at the end of this branch anyway.
            if (living <= -8000000000000000000)
            {
                living = -8000000000000000000;
                living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s);
            }



            // Negatives from just above -8 × 10^18 to -10^16, in Q groups. All of them fall below
            // -1,000,000,000 and end up as 0.
            if (-8000000000000000000 < living && living <= -10000000000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s);
                }
                if (living_16 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000000, Quadrillion_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0 && living_12 != 0 && living_16 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0} {9} {10:n0}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000) * -1, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s, livingw4 * -1);
                }



            }

            // Negatives from just above -10^16 to -10^12, led by T. These are below -1,000,000,000
            // too and are reset to 0.
            if (-10000000000000000 < living && living <= -1000000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 1000000000000, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}  {4:n0}{5}", living / 1000000000000, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000, geong_s, (living_12 / 1000000000) * -1, jo_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000, geong_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0 && living_12 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}", living / 1000000000000, geong_s, (living_12 / 1000000000) * -1, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s, livingw4 * -1);
                }
            }

            // Of this range only -1,000,000,000 itself survives the reset. Every remainder is zero
            // for it, so it shows as "-1B".
            if (-1000000000000 < living && living <= -1000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000, jo_s, (living_8 / 1000000) * -1, eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000, jo_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", living / 1000000000, jo_s, (living_8 / 1000000) * -1, eok_s, (living_4 / 1000) * -1, man_s, livingw4 * -1);
                }
            }

            // Example: -1,500,000 gives "-1M 500K". livingw4 is 0 and living_4 is -500,000, so the
            // first check matches and the next two do not.
            if (-1000000000 < living && living <= -1000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", (living / 1000000), eok_s, (living_4 / 1000) * -1, man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000, eok_s);
                }
                if (livingw4 != 0 && living_4 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", living / 1000000, eok_s, (living_4 / 1000) * -1, man_s, livingw4 * -1);
                }
            }

            // Negatives from -10^6 (exclusive) to -1,000 use K, with the last three digits flipped
            // positive.
            if (-1000000 < living && living <= -1000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000, man_s);
                }
                else { living_text = string.Format("{0:n0}{1} {2:n0}", living / 1000, man_s, livingw4 * -1); }
            }
            if (0 > living && living > -1000)
            {
                living_text = string.Format("{0:n0}", living);
            }



            // Upper clamp; the positive cascades that follow mirror G_controll's western branch.
            if (living >= 8000000000000000000)
            {
                living = 8000000000000000000;
                living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s);
            }

            if (8000000000000000000 > living && living >= 1000000000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s, (living_12 / 1000000000), jo_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s);
                }
                if (living_16 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000000, Quadrillion_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0 && living_12 != 0 && living_16 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0} {9} {10:n0}", living / 1000000000000000, Quadrillion_s, (living_16 / 1000000000000), geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s, livingw4);
                }
            }
            // Example: 2,000,000,000,000 has living_12 == 0, so the last match leaves "2T".
            if (1000000000000000 > living && living >= 1000000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", living / 1000000000000, geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}  {4:n0}{5}", living / 1000000000000, geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000000, geong_s, (living_12 / 1000000000), jo_s);
                }
                if (living_12 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000000, geong_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0 && living_12 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}", living / 1000000000000, geong_s, (living_12 / 1000000000), jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s, livingw4);
                }
            }
            // Positive values from 10^9 to just below 10^12, led by B.
            if (1000000000000 > living && living >= 1000000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", living / 1000000000, jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000000, jo_s, (living_8 / 1000000), eok_s);
                }
                if (living_8 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000000, jo_s);
                }
                if (livingw4 != 0 && living_4 != 0 && living_8 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", living / 1000000000, jo_s, (living_8 / 1000000), eok_s, (living_4 / 1000), man_s, livingw4);
                }
            }
            // Positive values from 10^6 to just below 10^9, led by M.
            if (1000000000 > living && living >= 1000000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3}", living / 1000000, eok_s, (living_4 / 1000), man_s);
                }
                if (living_4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000000, eok_s);
                }
                if (livingw4 != 0 && living_4 != 0)
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", living / 1000000, eok_s, (living_4 / 1000), man_s, livingw4);
                }
            }
            // Example: 999,999 gives living / 1000 = 999 and livingw4 = 999, so the text is "999K
            // 999".
            if (1000000 > living && living >= 1000)
            {
                if (livingw4 == 0)
                {
                    living_text = string.Format("{0:n0}{1}", living / 1000, man_s);
                }
                else
                {
                    living_text = string.Format("{0:n0}{1} {2:n0}", living / 1000, man_s, livingw4);
                }
            }

            // Values from 0 to 999 are shown whole.
            if (living >= 0 && living < 1000)
            {
                living_text = string.Format("{0:n0}", living);
            }
            // Same reset as in the other branch: a balance below -1,000,000,000 becomes 0 and is
            // saved as such.
            if (living < -1000000000)
            {
                living = 0;
                living_text = string.Format("0");
            }
            // The finished string passes through unchanged, with G_text appended.
            living_P.text = string.Format("{0:n0}{1}", living_text, text_controll.G_text);

        }
        // A negative alone gets 10,000 added once before it is drawn and saved, so -300 becomes
        // 9,700. A value below -10,000 is still negative after that one addition.
        if (alone < 0)
        {
            alone += 10000;
        }
        alone_P.text = string.Format("{0:n0}", alone);
        idol_P.text = string.Format("{0:n0}", idol);
        // Saves living_text and alone. idol is drawn but not written back here; in this file
        // G_controll is the method that saves it.
        living_text = living.ToString();
        PlayerPrefs.SetString("living_text", living_text);
        PlayerPrefs.SetInt("alone", alone);

    }

}
