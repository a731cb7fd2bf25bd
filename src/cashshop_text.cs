/*
 * Fills the cash-shop screen's labels from the shared localized table text_controll.data, indexed
 * first by row number and then by the language code string held in setting_controll.lang_int.
 * Start reloads that code from PlayerPrefs, runs CustomProcess_2 on the "Text_cont" object's
 * text_controll component, and then calls change_lang, which reads the table. change_lang fills
 * the fixed labels, writes six preset prices into money_price and then calls money_text_2.
 * money_text_2 turns each price into a label with amount units chosen by language. change_lang_ENG
 * is a separate path that reads the "English" column directly and leaves the prices untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class cashshop_text : MonoBehaviour {
    public UnityEngine.UI.Text cashshop_text1;
    public UnityEngine.UI.Text moneyPurchase_text;
    public UnityEngine.UI.Text GamstonePurchase_text;
    public UnityEngine.UI.Text pinkGamstonePurchase_text;
    public UnityEngine.UI.Text gamemoney_1;
    public UnityEngine.UI.Text gamemoney_2;
    public UnityEngine.UI.Text gamemoney_3;
    public UnityEngine.UI.Text gamemoney_4;
    public UnityEngine.UI.Text gamemoney_5;
    public UnityEngine.UI.Text gamemoney_6;
    public UnityEngine.UI.Text gamstonesation1_text;
    public UnityEngine.UI.Text gamstonesation2_text;
    public UnityEngine.UI.Text gamstonesation3_text;
    public UnityEngine.UI.Text gamstaone_1;
    public UnityEngine.UI.Text gamstaone_2;
    public UnityEngine.UI.Text gamstaone_3;
    public UnityEngine.UI.Text gamstaone_4;
    public UnityEngine.UI.Text gamstaone_5;
    public UnityEngine.UI.Text pinkstone_1;
    public UnityEngine.UI.Text pinkstone_2;
    public UnityEngine.UI.Text pinkstone_3;
    public UnityEngine.UI.Text pinkstone_4;
    public UnityEngine.UI.Text pinkstone_5;
    /// <summary>
    /// Every entry gets the same row-17 string, so any number of buy buttons can be wired here.
    /// </summary>
    public UnityEngine.UI.Text[] buy_text;

    /// <summary>
    /// Overwritten in change_lang before every money_text_2 call, so values set in the inspector do
    /// not survive Start.
    /// </summary>
    public long[] money_price = new long[6];
    /// <summary>
    /// Indexed by the same i as money_price in money_text_2, so it needs at least as many entries
    /// as money_price, each assigned in the inspector, or the label writes throw.
    /// </summary>
    public UnityEngine.UI.Text[] money_price_text = new UnityEngine.UI.Text[6];

    /// <summary>
    /// The language code is stored as a string. The text_controll component on "Text_cont" must
    /// process its data before change_lang reads text_controll.data, and the order here guarantees
    /// that.
    /// </summary>
    void Start() {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
    }
    /// <summary>
    /// Reads every row through the current setting_controll.lang_int. A code missing from a row's
    /// lookup fails here rather than falling back to another language.
    /// </summary>
    public void change_lang() {
        for (int i = 0; i < buy_text.Length; i++) {
            buy_text[i].text = string.Format("{0}", text_controll.data[17][setting_controll.lang_int]);
        }
        cashshop_text1.text = string.Format("{0}", text_controll.data[9][setting_controll.lang_int]);
        moneyPurchase_text.text = string.Format("{0}", text_controll.data[10][setting_controll.lang_int]);
        // Joins two table rows with a space, row 768 and then the row-17 buy text.
        pinkGamstonePurchase_text.text = string.Format("{0} {1}", text_controll.data[768][setting_controll.lang_int], text_controll.data[17][setting_controll.lang_int]);
        GamstonePurchase_text.text = string.Format("{0}", text_controll.data[11][setting_controll.lang_int]);
        gamstonesation2_text.text = string.Format("{0}", text_controll.data[19][setting_controll.lang_int]);
        gamstonesation3_text.text = string.Format("{0}", text_controll.data[18][setting_controll.lang_int]);
        gamstaone_1.text = string.Format("{0}", text_controll.data[21][setting_controll.lang_int]);
        gamstaone_2.text = string.Format("{0}", text_controll.data[22][setting_controll.lang_int]);
        gamstaone_3.text = string.Format("{0}", text_controll.data[23][setting_controll.lang_int]);
        gamstaone_4.text = string.Format("{0}", text_controll.data[24][setting_controll.lang_int]);
        gamstaone_5.text = string.Format("{0}", text_controll.data[25][setting_controll.lang_int]);
        // The pink-stone labels reuse row 768 and append a fixed amount written in the code. Those
        // amounts are not localized or digit-grouped.
        pinkstone_1.text = string.Format("{0} 500", text_controll.data[768][setting_controll.lang_int]);
        pinkstone_2.text = string.Format("{0} 1000", text_controll.data[768][setting_controll.lang_int]);
        pinkstone_3.text = string.Format("{0} 2000", text_controll.data[768][setting_controll.lang_int]);
        pinkstone_4.text = string.Format("{0} 10000", text_controll.data[768][setting_controll.lang_int]);
        pinkstone_5.text = string.Format("{0} 20000", text_controll.data[768][setting_controll.lang_int]);

        // The prices are set here rather than read from elsewhere, so changing a price means
        // editing these six lines. The array's default length is six, matching these writes.
        money_price[0] = 5000000;
        money_price[1] = 10000000;
        money_price[2] = 20000000;
        money_price[3] = 50000000;
        money_price[4] = 100000000;
        money_price[5] = 1000000000;

        // Must come after the prices are assigned, because money_text_2 formats whatever
        // money_price holds at the moment of the call.
        money_text_2();
    }
    /// <summary>
    /// Uses the literal "English" key and does not consult setting_controll.lang_int. It covers
    /// gamemoney_1 to gamemoney_5 and gamstonesation1_text, which change_lang does not set. It
    /// takes some rows from different table indexes than change_lang, and it does not rebuild the
    /// price labels.
    /// </summary>
    public void change_lang_ENG () {
        for (int i = 0; i < buy_text.Length; i++) {
            buy_text[i].text = string.Format("{0}", text_controll.data[17]["English"]);
        }
        cashshop_text1.text = string.Format("{0}", text_controll.data[9]["English"]);
        moneyPurchase_text.text = string.Format("{0}", text_controll.data[10]["English"]);
        GamstonePurchase_text.text = string.Format("{0}", text_controll.data[11]["English"]);
        gamemoney_1.text = string.Format("{0}", text_controll.data[12]["English"]);
        gamemoney_2.text = string.Format("{0}", text_controll.data[13]["English"]);
        gamemoney_3.text = string.Format("{0}", text_controll.data[14]["English"]);
        gamemoney_4.text = string.Format("{0}", text_controll.data[15]["English"]);
        gamemoney_5.text = string.Format("{0}", text_controll.data[16]["English"]);
        gamstonesation1_text.text = string.Format("{0}", text_controll.data[18]["English"]);
        gamstonesation2_text.text = string.Format("{0}", text_controll.data[19]["English"]);
        gamstonesation3_text.text = string.Format("{0}", text_controll.data[20]["English"]);
        gamstaone_1.text = string.Format("{0}", text_controll.data[21]["English"]);
        gamstaone_2.text = string.Format("{0}", text_controll.data[22]["English"]);
        gamstaone_3.text = string.Format("{0}", text_controll.data[23]["English"]);
        gamstaone_4.text = string.Format("{0}", text_controll.data[24]["English"]);
        gamstaone_5.text = string.Format("{0}", text_controll.data[25]["English"]);
    }
    /// <summary>
    /// Each price label is built as row 12, the amount split into unit groups with the suffixes
    /// jo_s, eok_s and man_s, and then text_controll.G_text. Within one range, later if-blocks
    /// overwrite what earlier ones wrote, so the last matching case decides the label.
    /// </summary>
    public void money_text_2() {
        for (int i = 0; i < money_price.Length; i++) {
            for (int j = 0; j < money_price_text.Length; j++) {
                // Codes "1", "4", "5" and "6" group the amount in powers of 10,000. Every other
                // code groups it in powers of 1,000. The non-short-circuit | gives the same result
                // as || here.
                if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6") {
                    long temp_num = Money_controll.living % 1000000000000;
                    long temp_dan = money_price[i] % 100000000;
                    // temp_dan is the remainder below 10^8 and temp_zo the remainder below 10^4.
                    // They decide which lower unit groups are non-zero and therefore shown.
                    long temp_zo = money_price[i] % 10000;

                    // None of the preset prices reach 10^12, so for them this block never runs.
                    if (money_price[i] >= 1000000000000) {
                        if (temp_zo == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6}{7}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000000, Money_controll.jo_s, temp_num / 100000000, Money_controll.eok_s, temp_dan / 10000, Money_controll.man_s, text_controll.G_text);
                        }
                        if (temp_dan == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}{5}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000000, Money_controll.jo_s, temp_num / 100000000, Money_controll.eok_s, text_controll.G_text);
                        }
                        if (temp_num == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000000, Money_controll.jo_s, text_controll.G_text);
                        }
                        if (temp_zo != 0 && temp_dan != 0 && temp_num != 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6} {7:n0}{8}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000000, Money_controll.jo_s, temp_num / 100000000, Money_controll.eok_s, temp_dan / 10000, Money_controll.man_s, temp_zo, text_controll.G_text);
                        }
                    }
                    // Here 1000000000 % 10^8 is 0, so the temp_dan block overwrites the first one
                    // and the label ends as "10" followed by eok_s. For 100000000 the same path
                    // gives "1" and eok_s.
                    if (money_price[i] < 1000000000000 && money_price[i] >= 100000000) {
                        if (temp_zo == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}{5}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 100000000, Money_controll.eok_s, temp_dan / 10000, Money_controll.man_s, text_controll.G_text);
                        }
                        if (temp_dan == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 100000000, Money_controll.eok_s, text_controll.G_text);
                        }
                        if (temp_zo != 0 && temp_dan != 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 100000000, Money_controll.eok_s, temp_dan / 10000, Money_controll.man_s, temp_zo, text_controll.G_text);
                        }
                    }
                    // For 5000000, temp_zo is 5000000 % 10000 = 0, so the label is 500 followed by
                    // man_s. For 20000000 it is 2,000 with group separators, because the n0 format
                    // uses the current culture.
                    if (money_price[i] < 100000000 && money_price[i] >= 10000) {
                        if (temp_zo == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 10000, Money_controll.man_s, text_controll.G_text);
                        }
                        else {
                            // The leftover below 10,000 is appended after man_s as a plain grouped
                            // number.
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 10000, Money_controll.man_s, temp_zo, text_controll.G_text);
                        }
                    }
                    // Amounts under 10,000 are shown whole with no unit suffix. Negative prices
                    // match no range, and their label keeps its earlier text.
                    if (money_price[i] >= 0 && money_price[i] < 10000) {
                        money_price_text[i].text = string.Format("{0} {1:n0}{2}", text_controll.data[12][setting_controll.lang_int], money_price[i], text_controll.G_text);
                    }
                }
                else {
                    // Same three remainders as the other branch, but at 10^9, 10^6 and 10^3. The
                    // same suffix fields now stand for thousand-based groups.
                    long temp_num = money_price[i] % 1000000000L;
                    long temp_dan = money_price[i] % 1000000;
                    long temp_zo = money_price[i] % 1000L;

                    // 1000000000 gives temp_num = 0, so the last overwrite leaves "1" followed by
                    // jo_s.
                    if (money_price[i] >= 1000000000) {
                        if (temp_zo == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6}{7}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000, Money_controll.jo_s, temp_num / 1000000, Money_controll.eok_s, temp_dan / 1000, Money_controll.man_s, text_controll.G_text);
                        }
                        if (temp_dan == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}{5}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000, Money_controll.jo_s, temp_num / 1000000, Money_controll.eok_s, text_controll.G_text);
                        }
                        if (temp_num == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000, Money_controll.jo_s, text_controll.G_text);
                        }
                        if (temp_zo != 0 && temp_dan != 0 && temp_num != 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6} {7:n0}{8}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000, Money_controll.jo_s, temp_num / 1000000, Money_controll.eok_s, temp_dan / 1000, Money_controll.man_s, temp_zo, text_controll.G_text);
                        }
                    }
                    // For 5000000, temp_zo and temp_dan are both 0, and the second block
                    // overwrites the first, giving "5" and eok_s. 10000000 gives "10" and 50000000
                    // gives "50" the same way.
                    if (money_price[i] < 1000000000 && money_price[i] >= 1000000) {
                        if (temp_zo == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}{5}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000, Money_controll.eok_s, temp_dan / 1000, Money_controll.man_s, text_controll.G_text);
                        }
                        if (temp_dan == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000, Money_controll.eok_s, text_controll.G_text);
                        }
                        if (temp_zo != 0 && temp_dan != 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000, Money_controll.eok_s, temp_dan / 1000, Money_controll.man_s, temp_zo, text_controll.G_text);
                        }
                    }
                    // Amounts from 1,000 to 999,999 are shown in units of 1,000 with man_s. Any
                    // remainder below 1,000 is appended after it.
                    if (money_price[i] < 1000000 && money_price[i] >= 1000) {
                        if (temp_zo == 0) {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000, Money_controll.man_s, text_controll.G_text);
                        }
                        else {
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000, Money_controll.man_s, temp_zo, text_controll.G_text);
                        }
                    }
                    // Unlike every other case, this format leaves out the row-12 prefix and prints
                    // only the grouped amount and G_text.
                    if (money_price[i] >= 0 && money_price[i] < 1000) {
                        money_price_text[i].text = string.Format("{0:n0}{1}", money_price[i], text_controll.G_text);
                    }
                }
            }
        }
    }
}
