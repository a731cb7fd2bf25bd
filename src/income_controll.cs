/*
 * Shows the income total and the fan change on shared UI text. Start reads the language code, sets
 * three caption labels, copies the instance Text references into static fields, resets income_long
 * to 0 and draws it. Other code adds to income_long or bad_controll.fan_N, then calls
 * living_repeat or fan_N_repeat to redraw. The income text is split into unit groups whose size
 * depends on the language code.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Text;

public partial class income_controll : MonoBehaviour
{
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        change_lang();
        // The static redraw methods write through these copies, so they depend on Start having run
        // first.
        income_long_text = income_long_text_P;
        fan_p_m_N_text = fan_p_m_N_text_P;

        income_long = 0;

        living_repeat();
    }
    public void change_lang()
    {
        // Rows 336, 339 and 340 of text_controll.data hold the captions, each looked up by the
        // language code string.
        income_text.text = string.Format("{0}", text_controll.data[336][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", text_controll.data[339][setting_controll.lang_int]);
        hp_of_idol_text.text = string.Format("{0}", text_controll.data[340][setting_controll.lang_int]);
    }

    public static void living_repeat()
    {
            // This plain rendering is the default. It stays only when no range below matches,
            // which is the case for a negative income.
            income_long_text.text = string.Format("{0:n0}{1}", income_long, text_controll.G_text);
        // Language codes 1, 4, 5 and 6 group by powers of 10,000, with man_s for 10^4, eok_s for
        // 10^8 and jo_s for 10^12. Other codes group by 1,000 but reuse the same unit strings.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // These are the remainders below each unit. For example, 123,456,789 gives myoneok
            // 123,456,789, eok 23,456,789 and man 6,789.
            long myoneok = income_long % 1000000000000;
            long eok = income_long % 100000000; //10000x10000
            long man = income_long % (10000);
            if (income_long >= 1000000000000)
            {

                // The zero checks run in order, and later ones overwrite earlier text. A zero
                // remainder at a higher unit implies zeros below it, so the barest form wins. For
                // example, 2,000,000,000,000 has all three remainders 0 and ends as just 2 with
                // jo_s.
                if (man == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (income_long / 1000000000000), Money_controll.jo_s, (myoneok / 100000000), Money_controll.eok_s, (eok / 10000), Money_controll.man_s, text_controll.G_text);

                }
                if (eok == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (income_long / 1000000000000), Money_controll.jo_s, (myoneok / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (myoneok == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1}{2}", (income_long / 1000000000000), Money_controll.jo_s, text_controll.G_text);
                }
                if (man != 0 & eok != 0 & myoneok != 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (income_long / 1000000000000), Money_controll.jo_s, (myoneok / 100000000), Money_controll.eok_s, (eok / 10000), Money_controll.man_s, (man), text_controll.G_text);
                }
            }
            if (income_long < 1000000000000 & income_long >= 100000000)
            {

                if (man == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (income_long / 100000000), Money_controll.eok_s, (eok / 10000), Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1}{2}", (income_long / 100000000), Money_controll.eok_s, text_controll.G_text);
                }
                // For 123,456,789 no remainder is zero, so this shows 1 eok_s, 2,345 man_s, 6,789
                // and the currency text.
                if (man != 0 & eok != 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (income_long / 100000000), Money_controll.eok_s, (eok / 10000), Money_controll.man_s, (man), text_controll.G_text);
                }
            }
            if (income_long < 100000000 & income_long >= 10000)
            {

                if (man == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1}{2}", (income_long / 10000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}", (income_long / 10000), Money_controll.man_s, (man), text_controll.G_text);
                }
            }
            if (income_long >= 0 & income_long < 10000)
            {

                income_long_text.text = string.Format("{0:n0}{1}", income_long, text_controll.G_text);
            }
        }
        else
        {
            // The same scheme in thousands: shipone, bak and chun are the remainders below 10^9,
            // 10^6 and 10^3.
            long shipone = income_long % 1000000000;
            long bak = income_long % 1000000;
            long chun = income_long % 1000;
            if (income_long >= 1000000000)
            {

                if (chun == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (income_long / 1000000000), Money_controll.jo_s, (shipone / 1000000), Money_controll.eok_s, (bak / 1000), Money_controll.man_s, text_controll.G_text);

                }
                if (bak == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (income_long / 1000000000), Money_controll.jo_s, (shipone / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (shipone == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1}{2}", (income_long / 1000000000), Money_controll.jo_s, text_controll.G_text);
                }
                if (chun != 0 & bak != 0 & shipone != 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (income_long / 1000000000), Money_controll.jo_s, (shipone / 1000000), Money_controll.eok_s, (bak / 1000), Money_controll.man_s, (chun), text_controll.G_text);
                }
            }
            if (income_long < 1000000000 & income_long >= 1000000)
            {

                if (chun == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (income_long / 1000000), Money_controll.eok_s, (bak / 1000), Money_controll.man_s, text_controll.G_text);
                }
                if (bak == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1}{2}", (income_long / 1000000), Money_controll.eok_s, text_controll.G_text);
                }
                if (chun != 0 & bak != 0)
                {
                    // For example, 1,234,567 has chun 567 and bak 234,567, giving 1 eok_s, 234
                    // man_s, 567 and the currency text.
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (income_long / 1000000), Money_controll.eok_s, (bak / 1000), Money_controll.man_s, (chun), text_controll.G_text);
                }
            }
            if (income_long < 1000000 & income_long >= 1000)
            {

                if (chun == 0)
                {
                    income_long_text.text = string.Format("{0:n0}{1}{2}", (income_long / 1000), Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    income_long_text.text = string.Format("{0:n0}{1} {2:n0}{3}", (income_long / 1000), Money_controll.man_s, (chun), text_controll.G_text);
                }
            }
            if (income_long >= 0 & income_long < 1000)
            {

                income_long_text.text = string.Format("{0:n0}{1}", income_long, text_controll.G_text);
            }
        }
    }
    public static void fan_N_repeat()
    {
        // A negative change is shown in red, with its minus sign coming from n0. Zero and gains
        // are shown in black with a plus, for example +0.
        if (bad_controll.fan_N < 0)
        {
            fan_p_m_N_text.GetComponent<Text>().color = new Color32(255, 0, 0, 255);
            fan_p_m_N_text.text = string.Format("{0:n0}", bad_controll.fan_N);
        }
        else
        {
            fan_p_m_N_text.GetComponent<Text>().color = new Color32(0, 0, 0, 255);
            fan_p_m_N_text.text = string.Format("+{0:n0}", bad_controll.fan_N);
        }
    }
}
