/*
 * Fills the cash-shop labels with strings from text_controll.data, picked by a row number and the
 * language key held as a string in setting_controll.lang_int, and writes the six money prices as
 * text split into unit groups. Start restores the key from PlayerPrefs, calls CustomProcess_2 on
 * the text_controll component of the object named Text_cont, then calls change_lang. change_lang
 * sets the labels, refills money_price and ends by calling money_text_2, which turns each price
 * into money_price_text. change_lang_ENG reads the English column instead, writes a partly
 * different set of labels and leaves the prices untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class cashshop_text : MonoBehaviour
{
    void Start()
    {
        // The key is set first because every lookup in change_lang and money_text_2 indexes data
        // with setting_controll.lang_int.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // GameObject.Find returns null when no active object is named Text_cont, and the
        // GetComponent call then throws, so no shop text is filled. CustomProcess_2 runs before
        // change_lang reads text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        change_lang();
    }

    /// <summary>
    /// Writes every label from the current language column, then resets money_price to its six
    /// fixed amounts and formats them; calling it again after lang_int changes rewrites the shop in
    /// the new language.
    /// </summary>
    public void change_lang()
    {
        // Each buy button gets the same row 17 text; an empty buy_text array skips the loop.
        for (int a = 0; a < buy_text.Length; a++)
            buy_text[a].text = string.Format("{0}", text_controll.data[17][setting_controll.lang_int]); // 구입

        cashshop_text1.text = string.Format("{0}", text_controll.data[9][setting_controll.lang_int]);             // 현금 상점
        moneyPurchase_text.text = string.Format("{0}", text_controll.data[10][setting_controll.lang_int]);     // 돈 구입
        // Joins the row 768 and row 17 texts with a space into one label.
        pinkGamstonePurchase_text.text = string.Format("{0} {1}", text_controll.data[768][setting_controll.lang_int], text_controll.data[17][setting_controll.lang_int]);     // 핑크 잼스톤 구입
        GamstonePurchase_text.text = string.Format("{0}", text_controll.data[11][setting_controll.lang_int]); // 잼 스톤 구입

        gamstonesation2_text.text = string.Format("{0}", text_controll.data[19][setting_controll.lang_int]); // 돈판매 
        gamstonesation3_text.text = string.Format("{0}", text_controll.data[18][setting_controll.lang_int]); // 방판매 

        gamstaone_1.text = string.Format("{0}", text_controll.data[21][setting_controll.lang_int]);  // 소형포션 잼스톤 가격
        gamstaone_2.text = string.Format("{0}", text_controll.data[22][setting_controll.lang_int]);  // 중형포션 잼스톤 가격
        gamstaone_3.text = string.Format("{0}", text_controll.data[23][setting_controll.lang_int]);  // 대형포션 잼스톤 가격
        gamstaone_4.text = string.Format("{0}", text_controll.data[24][setting_controll.lang_int]);  // 자동차 잼스톤 가격
        gamstaone_5.text = string.Format("{0}", text_controll.data[25][setting_controll.lang_int]);  // 4륜차 잼스톤 가격

        // The pack size is a literal appended after the row 768 text, so it is neither taken from
        // data nor digit-grouped; pinkstone_4 ends in 10000, not 10,000.
        pinkstone_1.text = string.Format("{0} 500", text_controll.data[768][setting_controll.lang_int]);  // 핑크 잼스톤 500개 가격
        pinkstone_2.text = string.Format("{0} 1000", text_controll.data[768][setting_controll.lang_int]);  // 핑크 잼스톤 1000개 가격
        pinkstone_3.text = string.Format("{0} 2000", text_controll.data[768][setting_controll.lang_int]);  // 핑크 잼스톤 2000개 가격
        pinkstone_4.text = string.Format("{0} 10000", text_controll.data[768][setting_controll.lang_int]);  // 핑크 잼스톤 10000개 가격
        pinkstone_5.text = string.Format("{0} 20000", text_controll.data[768][setting_controll.lang_int]);  // 핑크 잼스톤 20000개 가격

        // These amounts are reassigned on every call and are what money_text_2 formats; they run
        // from 5,000,000 up to 1,000,000,000, which decides which ranges in money_text_2 are
        // reached.
        money_price[0] = 5000000;       // 현금
        money_price[1] = 10000000;      // 현금
        money_price[2] = 20000000;      // 현금
        money_price[3] = 50000000;      // 현금
        money_price[4] = 100000000;     // 현금
        money_price[5] = 1000000000;    // 현금

        // Must come after the assignments above, since it reads money_price.
        money_text_2();         // 각국 화폐 변환
    }

    /// <summary>
    /// Uses the English column whatever lang_int holds and does not touch the pink gemstone labels,
    /// money_price or money_price_text. gamemoney_1 to gamemoney_5 get rows 12 to 16, and the three
    /// gemstone-sale labels take rows 18, 19 and 20 in order, whereas change_lang gives rows 19 and
    /// 18 to labels 2 and 3.
    /// </summary>
    public void change_lang_ENG()
    {
        for (int a = 0; a < buy_text.Length; a++)
            buy_text[a].text = string.Format("{0}", text_controll.data[17]["English"]);         // 구입

        cashshop_text1.text = string.Format("{0}", text_controll.data[9]["English"]);       // 현금 상점
        moneyPurchase_text.text = string.Format("{0}", text_controll.data[10]["English"]);  // 돈 구입
        GamstonePurchase_text.text = string.Format("{0}", text_controll.data[11]["English"]);      // 잼 스톤 구입

        gamemoney_1.text = string.Format("{0}", text_controll.data[12]["English"]);         // 100만원값
        gamemoney_2.text = string.Format("{0}", text_controll.data[13]["English"]);         // 500만원값
        gamemoney_3.text = string.Format("{0}", text_controll.data[14]["English"]);         // 1000만원값
        gamemoney_4.text = string.Format("{0}", text_controll.data[15]["English"]);         // 5000만원값
        gamemoney_5.text = string.Format("{0}", text_controll.data[16]["English"]);         // 1억원값

        gamstonesation1_text.text = string.Format("{0}", text_controll.data[18]["English"]);        // 잼스톤 소모 방판매
        gamstonesation2_text.text = string.Format("{0}", text_controll.data[19]["English"]);        // 잼스톤 소모 돈판매
        gamstonesation3_text.text = string.Format("{0}", text_controll.data[20]["English"]);        // 잼스톤 소모

        gamstaone_1.text = string.Format("{0}", text_controll.data[21]["English"]);
        gamstaone_2.text = string.Format("{0}", text_controll.data[22]["English"]);
        gamstaone_3.text = string.Format("{0}", text_controll.data[23]["English"]);
        gamstaone_4.text = string.Format("{0}", text_controll.data[24]["English"]);
        gamstaone_5.text = string.Format("{0}", text_controll.data[25]["English"]);
    }

    /// <summary>
    /// Turns each money_price entry into the money_price_text element at the same index, so a
    /// non-empty money_price_text needs at least six elements or indexing throws
    /// IndexOutOfRangeException. The unit split depends on the language key: four keys count in
    /// powers of 10,000, all others in powers of 1,000.
    /// </summary>
    public void money_text_2()
    {
        for (int i = 0; i < money_price.Length; i++)
        {
            for (int a = 0; a < money_price_text.Length; a++)
            {
                // Keys "1", "4", "5" and "6" take the 10,000-based split below; the
                // non-short-circuit | gives the same result as || here.
                if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                {
                    long q5 = Money_controll.living % 1000000000000;
                    // q6 is the part of the price below 100,000,000 and q7 the part below 10,000;
                    // q6 / 10000 gives the middle group.
                    long q6 = money_price[i] % 100000000;
                    long q7 = money_price[i] % 10000;
                    long q8 = money_price[i] % 1;

                    // Not reached by the amounts change_lang sets, all below 10^12. Within each
                    // range the checks run in sequence with no else, so a later match overwrites
                    // the text of an earlier one.
                    if (money_price[i] >= 1000000000000)
                    {
                        if (q7 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6}{7}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000000, Money_controll.jo_s, q5 / 100000000, Money_controll.eok_s, q6 / 10000, Money_controll.man_s, text_controll.G_text);          // 1조, 1억

                        if (q6 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}{5}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000000, Money_controll.jo_s, q5 / 100000000, Money_controll.eok_s, text_controll.G_text);          // 1조, 1억

                        if (q5 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000000, Money_controll.jo_s, text_controll.G_text);          // 1조, 1억

                        if (q7 != 0 && q6 != 0 && q5 != 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6} {7:n0}{8}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000000, Money_controll.jo_s, q5 / 100000000, Money_controll.eok_s,
                                q6 / 10000, Money_controll.man_s, q7, text_controll.G_text);          // 1조, 1억
                    }

                    // For 1,000,000,000: q7 is 0, so the first check writes row 12 text, 10 with
                    // eok_s, then 0 with man_s; q6 is also 0, so the second overwrites it with
                    // just 10, eok_s and G_text.
                    if (money_price[i] < 1000000000000 && money_price[i] >= 100000000)
                    {
                        if (q7 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}{5}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 100000000, Money_controll.eok_s, q6 / 10000, Money_controll.man_s, text_controll.G_text);          // 1조, 1억

                        if (q6 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 100000000, Money_controll.eok_s, text_controll.G_text);          // 1조, 1억

                        if (q7 != 0 && q6 != 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 100000000, Money_controll.eok_s, q6 / 10000, Money_controll.man_s, q7, text_controll.G_text);          // 1조, 1억
                    }

                    // For 5,000,000, q7 is 0, giving row 12 text, then 500 with man_s and G_text;
                    // 50,000,000 gives 5,000, using the group separator of the current culture
                    // from the n0 format.
                    if (money_price[i] < 100000000 && money_price[i] >= 10000)
                    {
                        if (q7 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 10000, Money_controll.man_s, text_controll.G_text);
                        else
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 10000, Money_controll.man_s, q7, text_controll.G_text);
                    }

                    // Amounts under 10,000 keep the row 12 text but get no unit suffix.
                    if (money_price[i] >= 0 && money_price[i] < 10000)
                    {
                        money_price_text[i].text = string.Format("{0} {1:n0}{2}", text_controll.data[12][setting_controll.lang_int], money_price[i], text_controll.G_text);
                    }
                }
                else
                {
                    // Thousand-based split: q1 is the part below 1,000,000,000, q2 below 1,000,000
                    // and q3 below 1,000; here jo_s, eok_s and man_s label the 10^9, 10^6 and 10^3
                    // groups.
                    long q1 = money_price[i] % 1000000000;
                    long q2 = money_price[i] % 1000000;
                    long q3 = money_price[i] % 1000;
                    long q4 = money_price[i] % 1;

                    // For 1,000,000,000, q3, q2 and q1 are all 0, so three checks fire in turn and
                    // the last leaves row 12 text, 1, jo_s and G_text.
                    if (money_price[i] >= 1000000000)
                    {
                        if (q3 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6}{7}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000, Money_controll.jo_s, q1 / 1000000, Money_controll.eok_s, q2 / 1000,
                                Money_controll.man_s, text_controll.G_text);          // 1조, 1억

                        if (q2 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}{5}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000, Money_controll.jo_s, q1 / 1000000, Money_controll.eok_s,
                                text_controll.G_text);          // 1조, 1억

                        if (q1 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000, Money_controll.jo_s, text_controll.G_text);          // 1조, 1억

                        if (q3 != 0 && q2 != 0 && q1 != 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6} {7:n0}{8}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000000, Money_controll.jo_s, q1 / 1000000, Money_controll.eok_s, q2 / 1000,
                                Money_controll.man_s, q3, text_controll.G_text);          // 1조, 1억
                    }

                    // For 5,000,000: q3 is 0, writing 5 with eok_s and 0 with man_s, then q2 is 0
                    // and that is overwritten by 5 with eok_s; 20,000,000 ends as 20 with eok_s.
                    if (money_price[i] < 1000000000 && money_price[i] >= 1000000)
                    {
                        if (q3 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}{5}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000, Money_controll.eok_s, q2 / 1000, Money_controll.man_s,
                                text_controll.G_text);          // 1조, 1억

                        if (q2 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000, Money_controll.eok_s, text_controll.G_text);          // 1조, 1억

                        if (q3 != 0 && q2 != 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4} {5:n0}{6}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000000, Money_controll.eok_s, q2 / 1000, Money_controll.man_s, q3,
                                text_controll.G_text);          // 1조, 1억
                    }

                    // A value such as 250,500 would show 250 with man_s followed by 500.
                    if (money_price[i] < 1000000 && money_price[i] >= 1000)
                    {
                        if (q3 == 0)
                            money_price_text[i].text = string.Format("{0} {1:n0}{2}{3}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000, Money_controll.man_s, text_controll.G_text);
                        else
                            money_price_text[i].text = string.Format("{0} {1:n0}{2} {3:n0}{4}", text_controll.data[12][setting_controll.lang_int], money_price[i] / 1000, Money_controll.man_s, q3, text_controll.G_text);
                    }

                    // Unlike the other branches this text has no row 12 prefix, only the number
                    // and G_text.
                    if (money_price[i] >= 0 && money_price[i] < 1000)
                    {
                        money_price_text[i].text = string.Format("{0:n0}{1}", money_price[i], text_controll.G_text);
                    }
                }
            }
        }
    }

    public Text cashshop_text1;     // 캐시샵 타이틀

    public Text moneyPurchase_text; // 몬스터돈 구입
    /// <summary>
    /// Every element receives row 17 in both language methods.
    /// </summary>
    public Text[] buy_text; // 구입

    public Text GamstonePurchase_text;       // 잼스톤 구입
    public Text pinkGamstonePurchase_text;   // 핑크잼스톤 구입

    public Text gamemoney_text;    // 몬스터돈

    /// <summary>
    /// Written only by change_lang_ENG, from rows 12 to 16.
    /// </summary>
    public Text gamemoney_1;    // 게임머니 가격
    public Text gamemoney_2;    // 게임머니 가격
    public Text gamemoney_3;    // 게임머니 가격
    public Text gamemoney_4;    // 게임머니 가격
    public Text gamemoney_5;    // 게임머니 가격
    public Text gamemoney_6;    // 게임머니 가격

    /// <summary>
    /// Element i shows money_price[i], so the order set in the inspector decides which label gets
    /// which amount.
    /// </summary>
    public Text[] money_price_text;    // 가격

    /// <summary>
    /// Their row numbers differ between change_lang and change_lang_ENG, and change_lang leaves
    /// gamstonesation1_text unchanged.
    /// </summary>
    public Text gamstonesation1_text; // 잼톤 소모
    public Text gamstonesation2_text; // 잼톤 소모
    public Text gamstonesation3_text; // 잼톤 소모

    /// <summary>
    /// Filled from rows 21 to 25 in both language methods.
    /// </summary>
    public Text gamstaone_1;    // 잼스톤 가격
    public Text gamstaone_2;    // 잼스톤 가격
    public Text gamstaone_3;    // 잼스톤 가격
    public Text gamstaone_4;    // 잼스톤 가격
    public Text gamstaone_5;    // 잼스톤 가격

    /// <summary>
    /// Set only by change_lang, as row 768 text plus a fixed pack size.
    /// </summary>
    public Text pinkstone_1;    // 핑크 잼스톤 가격
    public Text pinkstone_2;    // 핑크 잼스톤 가격
    public Text pinkstone_3;    // 핑크 잼스톤 가격
    public Text pinkstone_4;    // 핑크 잼스톤 가격
    public Text pinkstone_5;    // 핑크 잼스톤 가격

    /// <summary>
    /// Six amounts, all zero until change_lang fills them; kept as long so amounts up to and past
    /// the 10^12 range money_text_2 checks still fit.
    /// </summary>
    public long[] money_price = new long[6];    // 돈 실제 가격
}
