/*
 * Runs a three-step manager dialog that proposes a spend based on the player's saved rank, then
 * either charges it or skips it and returns to the office view. Start loads the language, the
 * manager sprites, the player's name and rank, and resets the saved bonus_point. next_1 and next_2
 * must run in that order, and each one swaps which of btn_1, btn_2 and btn_3 is visible. next_2
 * writes the rank's price into the shared pdu_event.article_price and formats it through
 * money_text_furni. btn_yes or btn_no then schedules _Exit, which deducts article_price from
 * Money_controll.living, saves progress to PlayerPrefs and destroys this popup.
 */
using UnityEngine;
using UnityEngine.UI;
public class pdu_event_3 : MonoBehaviour
{
    public Text title_text;
    public Text manager_text;
    public Text content_text;
    public Text next_text1;
    public Text next_text2;
    public Text no_text;
    public Text yes_Text;
    public Text yes_talk_box;
    public GameObject manager_talk_box;
    public GameObject btn_1;
    public GameObject btn_2;
    public GameObject btn_3;
    public GameObject m_hair;
    public GameObject m_clo;
    public GameObject m_leg1;
    public GameObject m_leg2;

    /// <summary>
    /// Both are read once in Start. rank picks the dialog rows in next_1 and the price in next_2,
    /// and name prefixes several content lines.
    /// </summary>
    private string name;
    private int rank;

    /// <summary>
    /// need_money_obj is the warning that btn_yes shows for 1.5 seconds when money is short, and
    /// need_money holds its text.
    /// </summary>
    public Text need_money;
    public GameObject need_money_obj;

    void Start()
    {
        // lang_int is a string key. It selects the column of every text_controll.data lookup and
        // the number grouping in money_text_furni.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // CustomProcess_2 on the Text_cont object runs before any of the text_controll.data
        // lookups below.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();


        // Sprite paths are built from the saved manager number. For example, manager_N 2 loads
        // manager_hair_2 and manager_clo_2, and both leg images share manager_clo_2_d.
        // Resources.Load returns null when no sprite exists at the path.
        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");




        
        // Only btn_1 is visible at first. The manager talk box stays hidden until next_1 shows it.
        btn_1.SetActive(true);
        btn_2.SetActive(false);
        btn_3.SetActive(false);
        manager_talk_box.SetActive(false);

        // Each lookup reads a fixed row in the current language. Both continue labels use the same
        // row 164.
        title_text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
        content_text.text = string.Format("{0} {1}", text_controll.data[1896][setting_controll.lang_int], text_controll.data[1899][setting_controll.lang_int]);

        next_text1.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);
        next_text2.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);
        no_text.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);




        // PlayerPrefs.GetInt returns 0 when the key is missing, and rank 0 matches no branch in
        // next_1 or next_2.
        name = PlayerPrefs.GetString("PduMyTR_Name");
        rank = PlayerPrefs.GetInt("PduMyTR_Rank");


        // btn_yes reloads bonus_point from this key, so clearing it here makes the bonus for this
        // event start from 0.
        PlayerPrefs.SetInt("bonus_point", 0);
    }

    /// <summary>
    /// This is the second step: it hides btn_1 and shows btn_2 and the manager talk box. It then
    /// sets the manager line and a content line prefixed with the player's name. Ranks 1 to 3 share
    /// one pair of rows. A rank outside 1 to 8 leaves both texts as Start set them. The ifs are
    /// separate, but at most one matches because rank holds a single value.
    /// </summary>
    public void next_1()
    {
        btn_1.SetActive(false);
        btn_2.SetActive(true);
        btn_3.SetActive(false);
        manager_talk_box.SetActive(true);

        if(rank == 8)
        {
            manager_text.text = string.Format("{0}", text_controll.data[910][setting_controll.lang_int]);
            content_text.text = string.Format("{0}{1}", name, text_controll.data[1905][setting_controll.lang_int]);
        }
        if (rank == 7)
        {
            manager_text.text = string.Format("{0}", text_controll.data[916][setting_controll.lang_int]);
            content_text.text = string.Format("{0}{1}", name, text_controll.data[1904][setting_controll.lang_int]);
        }
        if (rank == 6)
        {
            manager_text.text = string.Format("{0}", text_controll.data[913][setting_controll.lang_int]);
            content_text.text = string.Format("{0}{1}", name, text_controll.data[1903][setting_controll.lang_int]);
        }
        if (rank == 5)
        {
            manager_text.text = string.Format("{0}", text_controll.data[1053][setting_controll.lang_int]);
            content_text.text = string.Format("{0}{1}", name, text_controll.data[1902][setting_controll.lang_int]);
        }
        if (rank == 4)
        {
            manager_text.text = string.Format("{0}", text_controll.data[920][setting_controll.lang_int]);
            content_text.text = string.Format("{0}{1}", name, text_controll.data[1901][setting_controll.lang_int]);
        }
        if (rank == 3 || rank == 2 || rank == 1)
        {
            manager_text.text = string.Format("{0}", text_controll.data[835][setting_controll.lang_int]);
            content_text.text = string.Format("{0}{1}", name, text_controll.data[1900][setting_controll.lang_int]);
        }
    }
    /// <summary>
    /// This is the third step: it shows btn_3 and sets pdu_event.article_price by rank. The prices
    /// are 8: 30,000,000; 7: 70,000,000; 6: 300,000,000; 5: 700,000,000; 4 and 1 to 3:
    /// 3,000,000,000. Any other rank keeps whatever price was stored before. The price has to be
    /// set before money_text_furni runs, because that method reads it to build yes_Text.
    /// </summary>
    public void next_2()
    {
        btn_1.SetActive(false);
        btn_2.SetActive(false);
        btn_3.SetActive(true);

        if (rank == 8)
        {
            content_text.text = string.Format("{0}", text_controll.data[1911][setting_controll.lang_int]);
            pdu_event.article_price = 30000000;
        }
        if (rank == 7)
        {
            content_text.text = string.Format("{0}", text_controll.data[1910][setting_controll.lang_int]);
            pdu_event.article_price = 70000000;
        }
        if (rank == 6)
        {
            content_text.text = string.Format("{0}", text_controll.data[1909][setting_controll.lang_int]);
            pdu_event.article_price = 300000000;
        }
        if (rank == 5)
        {
            content_text.text = string.Format("{0}", text_controll.data[1908][setting_controll.lang_int]);
            pdu_event.article_price = 700000000;
        }
        if (rank == 4)
        {
            content_text.text = string.Format("{0}", text_controll.data[1907][setting_controll.lang_int]);
            // 3,000,000,000 is beyond the int range, and the long remainders in money_text_furni
            // are taken directly from article_price, so that field is a long.
            pdu_event.article_price = 3000000000;
        }
        if (rank == 3 || rank == 2 || rank == 1)
        {
            content_text.text = string.Format("{0}", text_controll.data[1906][setting_controll.lang_int]);
            pdu_event.article_price = 3000000000;
        }
        money_text_furni();

        yes_talk_box.text = string.Format("{0}", text_controll.data[1912][setting_controll.lang_int]);
    }

    /// <summary>
    /// Affordability is a plain comparison of Money_controll.living with article_price. The money
    /// itself is taken later, in _Exit. On success the bonus rises by 10000, all three buttons
    /// hide, and _Exit follows after 3 seconds. Otherwise the warning shows, and need_obj_false
    /// hides it after 1.5 seconds.
    /// </summary>
    public void btn_yes()
    {
        need_money.text = string.Format("{0}", text_controll.data[100][setting_controll.lang_int]);
        // The current static value is only the fallback here. Start stored 0 under this key, so
        // the bonus after this press is 0 + 10000 unless the key was written after Start.
        pdu_firstmeet.bonus_point = PlayerPrefs.GetInt("bonus_point", pdu_firstmeet.bonus_point);
        if (Money_controll.living >= pdu_event.article_price)
        {
            pdu_firstmeet.bonus_point = pdu_firstmeet.bonus_point + 10000;
            btn_1.SetActive(false);
            btn_2.SetActive(false);
            btn_3.SetActive(false);
            content_text.text = string.Format("{0}{1}", name, text_controll.data[1913][setting_controll.lang_int]);

            // Invoke finds the method by its name string, so this text has to match the method
            // name exactly.
            Invoke("_Exit", 3.0f);
        }
        else 
        {
            need_money_obj.SetActive(true);

            Invoke("need_obj_false", 1.5f);
        }



    }

    private void need_obj_false()
    {
        need_money_obj.SetActive(false);
    }

    /// <summary>
    /// Zeroing article_price first means the subtraction in _Exit takes nothing. Everything else in
    /// _Exit runs the same as after a purchase.
    /// </summary>
    public void btn_no()
    {
        pdu_event.article_price = 0;
        btn_1.SetActive(false);
        btn_2.SetActive(false);
        btn_3.SetActive(false);
        content_text.text = string.Format("{0} {1}", text_controll.data[1914][setting_controll.lang_int], text_controll.data[1915][setting_controll.lang_int]);
        Invoke("_Exit", 3.0f);
    }
    /// <summary>
    /// This runs 3 seconds after either answer. It deducts the price; for example, living
    /// 5,000,000,000 minus 3,000,000,000 leaves 2,000,000,000. It then calls
    /// Money_controll.G_controll, records 3 as pdu_month_int, and saves the bonus and the ranking
    /// entries. Finally it re-enables the office object and destroys the broadcasting clone and
    /// this popup.
    /// </summary>
    public void _Exit()
    {
        Money_controll.living = Money_controll.living - pdu_event.article_price;
        Money_controll.G_controll();

        broa_opening.pdu_month_int = 3;
        PlayerPrefs.SetInt("pdu_month_int", broa_opening.pdu_month_int);
        Debug.LogFormat("broa_opening.pdu_month_int =={0}", broa_opening.pdu_month_int);

        PlayerPrefs.SetInt("bonus_point", pdu_firstmeet.bonus_point);

        Main_controll.OFFICE_OBj.SetActive(true);
        // GameObject.Find only matches active objects, and broadcasting(Clone) is the name Unity
        // gives an instantiated copy by default. The check skips Destroy when no such object is
        // found.
        if (GameObject.Find("broadcasting(Clone)"))
        {
            Destroy(GameObject.Find("broadcasting(Clone)"));
        }
        // Each element is saved under its own index key, Pdu_Rank_Info_0, Pdu_Rank_Info_1 and so
        // on, one per entry in pdu_ranking.Pdu_Rank_Info.
        for (int i = 0; i < pdu_ranking.Pdu_Rank_Info.Count; i++)
        {
            PlayerPrefs.SetString("Pdu_Rank_Info_" + i, pdu_ranking.Pdu_Rank_Info[i]);
        }

        PlayerPrefs.SetInt("pdu_finish", 0);
        Destroy(this.gameObject);

    }

    /// <summary>
    /// Writes article_price into yes_Text as grouped amounts, using Money_controll's man_s, eok_s
    /// and jo_s suffixes followed by text_controll.G_text. Languages "1", "4", "5" and "6" group by
    /// 10^4, 10^8 and 10^12, and every other language groups by 10^3, 10^6 and 10^9. Ranges are
    /// tested from largest to smallest. Within a range, later ifs overwrite earlier ones, so the
    /// order of the checks decides the final text. A negative price matches no range and leaves
    /// yes_Text unchanged.
    /// </summary>
    public void money_text_furni()
    {
        if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
        {
            // Each variable is the remainder below its unit. jo / 100000000 counts eok units
            // inside that remainder, eok / 10000 counts man units, and man is what is left below
            // 10,000.
            long jo = pdu_event.article_price % 1000000000000;
            long eok = pdu_event.article_price % 100000000; 
            long man = pdu_event.article_price % 10000;
            long one = pdu_event.article_price % 1;
            // When man, eok and jo are all 0, the jo check writes last; for example,
            // 2,000,000,000,000 shows 2 with jo_s. When only man is 0, the first three-group text
            // stays.
            if (pdu_event.article_price >= 1000000000000)
            {
                if (man == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", pdu_event.article_price / 1000000000000, Money_controll.jo_s, jo / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", pdu_event.article_price / 1000000000000, Money_controll.jo_s, jo / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (jo == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1}{2}", pdu_event.article_price / 1000000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0 && jo != 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", pdu_event.article_price / 1000000000000, Money_controll.jo_s,
                        jo / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            if (pdu_event.article_price < 1000000000000 && pdu_event.article_price >= 100000000)
            {
                // For example, 3,000,000,000 has man 0 and eok 0. The first if writes 30 eok_s 0
                // man_s, and the second replaces it with 30 eok_s and G_text. 150,000,000 has man
                // 0 but eok 50,000,000, so it keeps 1 eok_s 5,000 man_s. 123,456,789 reaches the
                // last if and shows 1 eok_s 2,345 man_s 6,789.
                if (man == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", pdu_event.article_price / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1}{2}", pdu_event.article_price / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", pdu_event.article_price / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            if (pdu_event.article_price < 100000000 && pdu_event.article_price >= 10000)
            {
                // 30,000,000 lands here with man 0 and shows 3,000 followed by man_s and G_text.
                // The n0 format adds the culture's thousands separator.
                if (man == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1}{2}", pdu_event.article_price / 10000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}", pdu_event.article_price / 10000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // Amounts below 10,000 print as a plain number with G_text and no unit suffix.
            if (pdu_event.article_price >= 0 && pdu_event.article_price < 10000)
            {
                yes_Text.text = string.Format("{0:n0}{1}", pdu_event.article_price, text_controll.G_text);
            }
        }
        else
        {
            // This uses the same scheme with units of 10^3, 10^6 and 10^9. For example,
            // 3,000,000,000 has jo, eok and man all 0, so the jo check writes last and the result
            // is 3 with jo_s and G_text.
            long jo = pdu_event.article_price % 1000000000;
            long eok = pdu_event.article_price % 1000000; 
            long man = pdu_event.article_price % 1000;
            long one = pdu_event.article_price % 1;
            if (pdu_event.article_price >= 1000000000)
            {
                if (man == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", pdu_event.article_price / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, eok / 1000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", pdu_event.article_price / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (jo == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1}{2}", pdu_event.article_price / 1000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0 && jo != 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", pdu_event.article_price / 1000000000, Money_controll.jo_s,
                        jo / 1000000, Money_controll.eok_s, eok / 1000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // In this grouping, 30,000,000 has man 0 and eok 0 and shows 30 with eok_s.
            // 300,000,000 shows 300, and 700,000,000 shows 700.
            if (pdu_event.article_price < 1000000000 && pdu_event.article_price >= 1000000)
            {
                if (man == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", pdu_event.article_price / 1000000, Money_controll.eok_s, eok / 1000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1}{2}", pdu_event.article_price / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", pdu_event.article_price / 1000000, Money_controll.eok_s, eok / 1000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // Amounts from 1,000 to 999,999 show the thousands count and, when it is nonzero, the
            // leftover below 1,000. For example, 12,345 shows 12 man_s 345.
            if (pdu_event.article_price < 1000000 && pdu_event.article_price >= 1000)
            {
                if (man == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1}{2}", pdu_event.article_price / 1000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}", pdu_event.article_price / 1000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            if (pdu_event.article_price >= 0 && pdu_event.article_price < 1000)
            {
                yes_Text.text = string.Format("{0:n0}{1}", pdu_event.article_price, text_controll.G_text);
            }
        }
    }
}
