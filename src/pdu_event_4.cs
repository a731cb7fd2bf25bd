/*
 * Runs the same three-step manager dialog as pdu_event_3, with higher prices and its own
 * end-of-event saves. Start loads the language, the manager sprites and the player's name and
 * rank, and it zeroes the static pdu_firstmeet.bonus_point directly instead of the saved key.
 * next_1 and next_2 must run in that order; next_2 stores the rank's price in the shared
 * pdu_event.article_price and formats it with money_text_furni. btn_yes or btn_no schedules _Exit,
 * which charges the price, records 4 as pdu_month_int, copies 13 result entries into PlayerPrefs
 * and destroys the popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class pdu_event_4 : MonoBehaviour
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
    /// Both are loaded in Start. rank picks the dialog rows and the price, and name prefixes the
    /// content lines.
    /// </summary>
    private string name;
    private int rank;

    public Text need_money;
    public GameObject need_money_obj;
    void Start()
    {
        // The string language key chosen here indexes every text_controll.data lookup and picks
        // the digit grouping in money_text_furni.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // This call on the Text_cont object comes before every text_controll.data lookup that
        // follows.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();


        // The saved manager number picks the sprites; for example, 5 loads manager_hair_5,
        // manager_clo_5 and, for both legs, manager_clo_5_d.
        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");





        // The dialog opens with only btn_1 shown, and the manager talk box stays hidden until
        // next_1.
        btn_1.SetActive(true);
        btn_2.SetActive(false);
        btn_3.SetActive(false);
        manager_talk_box.SetActive(false);

        title_text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
        content_text.text = string.Format("{0} {1}", text_controll.data[1896][setting_controll.lang_int], text_controll.data[1899][setting_controll.lang_int]);

        next_text1.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);
        next_text2.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);
        no_text.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);



        // A missing rank key reads as 0, which no branch below handles, so the dialog texts and
        // price stay unchanged.
        name = PlayerPrefs.GetString("PduMyTR_Name");
        rank = PlayerPrefs.GetInt("PduMyTR_Rank");


        // The static value is cleared here and btn_yes adds to it directly, so a successful
        // purchase ends with 10000 unless the value is changed between Start and _Exit.
        pdu_firstmeet.bonus_point = 0;
    }

    /// <summary>
    /// This step hides btn_1 and shows btn_2 and the manager talk box. It then writes the manager
    /// line and a name-prefixed content line chosen by rank. Ranks 1 to 3 share rows 835 and 1900,
    /// and ranks outside 1 to 8 change nothing.
    /// </summary>
    public void next_1()
    {
        btn_1.SetActive(false);
        btn_2.SetActive(true);
        btn_3.SetActive(false);
        manager_talk_box.SetActive(true);

        if (rank == 8)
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
    /// This step shows btn_3 and sets the price by rank. The prices are 8: 50,000,000; 7:
    /// 100,000,000; 6: 500,000,000; 5: 1,000,000,000; 4 and 1 to 3: 5,000,000,000. Any other rank
    /// keeps the previous article_price, since the ifs have no default. money_text_furni has to run
    /// after the price is set because it formats that value.
    /// </summary>
    public void next_2()
    {
        btn_1.SetActive(false);
        btn_2.SetActive(false);
        btn_3.SetActive(true);

        if (rank == 8)
        {
            content_text.text = string.Format("{0}", text_controll.data[1911][setting_controll.lang_int]);
            pdu_event.article_price = 50000000;
        }
        if (rank == 7)
        {
            content_text.text = string.Format("{0}", text_controll.data[1910][setting_controll.lang_int]);
            pdu_event.article_price = 100000000;
        }
        if (rank == 6)
        {
            content_text.text = string.Format("{0}", text_controll.data[1909][setting_controll.lang_int]);
            pdu_event.article_price = 500000000;
        }
        if (rank == 5)
        {
            content_text.text = string.Format("{0}", text_controll.data[1908][setting_controll.lang_int]);
            pdu_event.article_price = 1000000000;
        }
        if (rank == 4)
        {
            content_text.text = string.Format("{0}", text_controll.data[1907][setting_controll.lang_int]);
            // 5,000,000,000 does not fit in an int. Rank 4 and ranks 1 to 3 pay the same amount.
            pdu_event.article_price = 5000000000;
        }
        if (rank == 3 || rank == 2 || rank == 1)
        {
            content_text.text = string.Format("{0}", text_controll.data[1906][setting_controll.lang_int]);
            pdu_event.article_price = 5000000000;
        }
        money_text_furni();

        yes_talk_box.text = string.Format("{0}", text_controll.data[1912][setting_controll.lang_int]);
    }

    /// <summary>
    /// Only checks that Money_controll.living covers article_price. The deduction happens in _Exit
    /// 3 seconds later. When money is short, nothing is scheduled except hiding the warning after
    /// 1.5 seconds, so the player can try again.
    /// </summary>
    public void btn_yes()
    {
        need_money.text = string.Format("{0}", text_controll.data[100][setting_controll.lang_int]);
        if (Money_controll.living >= pdu_event.article_price)
        {
            // The bonus is added to the static field Start zeroed; _Exit is what writes it to
            // PlayerPrefs.
            pdu_firstmeet.bonus_point = pdu_firstmeet.bonus_point + 10000;
            btn_1.SetActive(false);
            btn_2.SetActive(false);
            btn_3.SetActive(false);
            content_text.text = string.Format("{0}{1}", name, text_controll.data[1913][setting_controll.lang_int]);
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
    /// Setting the price to 0 before scheduling _Exit makes its subtraction a no-op, so declining
    /// costs nothing but still ends the event.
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
    /// This runs 3 seconds after either answer. It subtracts article_price from living; for
    /// example, 6,000,000,000 minus 5,000,000,000 leaves 1,000,000,000. It then calls G_controll,
    /// saves 4 as pdu_month_int along with the bonus, shows the office object and removes the
    /// broadcasting clone. Last, it copies results into PlayerPrefs and destroys this popup.
    /// </summary>
    public void _Exit()
    {
        Money_controll.living = Money_controll.living - pdu_event.article_price;
        Money_controll.G_controll();

        broa_opening.pdu_month_int = 4;
        PlayerPrefs.SetInt("pdu_month_int", broa_opening.pdu_month_int);
        Debug.LogFormat("broa_opening.pdu_month_int =={0}", broa_opening.pdu_month_int);

        PlayerPrefs.SetInt("bonus_point", pdu_firstmeet.bonus_point);

        Main_controll.OFFICE_OBj.SetActive(true);
        // The object is looked up by name and destroyed only when an active one is found.
        if (GameObject.Find("broadcasting(Clone)"))
        {
            Destroy(GameObject.Find("broadcasting(Clone)"));
        }
        PlayerPrefs.SetInt("pdu_finish", 0);
        // The count is fixed at 13, so pdu_stage3.ResultPduData must have entries for indices 0 to
        // 12. They are saved under Pdu_Rank_Info_0 through Pdu_Rank_Info_12.
        for (int i = 0; i < 13; i++)
        {
            PlayerPrefs.SetString("Pdu_Rank_Info_" + i, pdu_stage3.ResultPduData[i]);
        }
        Destroy(this.gameObject);

    }




    /// <summary>
    /// Builds the price text in yes_Text from article_price. Languages "1", "4", "5" and "6" split
    /// it into 10^4, 10^8 and 10^12 groups, and all others into 10^3, 10^6 and 10^9 groups. The
    /// ranges are checked from the top down. Inside a range, each later matching if overwrites
    /// yes_Text, so a zero remainder shortens the text to the largest nonzero unit.
    /// </summary>
    public void money_text_furni()
    {
        if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
        {
            // These are the remainders below each unit, and the divisions in the format calls turn
            // them into counts of the next smaller unit.
            long jo = pdu_event.article_price % 1000000000000;
            long eok = pdu_event.article_price % 100000000;
            long man = pdu_event.article_price % 10000;
            long one = pdu_event.article_price % 1;
            // With every remainder 0 the jo check writes last; for example, 3,000,000,000,000
            // gives 3 with jo_s. The four-group text appears only when man, eok and jo are all
            // nonzero.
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
            // The prices from 100,000,000 up land here with man and eok both 0, so the eok check
            // wins. 100,000,000 shows 1 eok_s, 500,000,000 shows 5, 1,000,000,000 shows 10 and
            // 5,000,000,000 shows 50.
            if (pdu_event.article_price < 1000000000000 && pdu_event.article_price >= 100000000)
            {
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
            // 50,000,000 falls here with man 0 and shows 5,000 followed by man_s and G_text.
            if (pdu_event.article_price < 100000000 && pdu_event.article_price >= 10000)
            {
                if (man == 0)
                {
                    yes_Text.text = string.Format("{0:n0}{1}{2}", pdu_event.article_price / 10000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}", pdu_event.article_price / 10000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // Amounts below 10,000 are printed as a plain number followed by G_text.
            if (pdu_event.article_price >= 0 && pdu_event.article_price < 10000)
            {
                yes_Text.text = string.Format("{0:n0}{1}", pdu_event.article_price, text_controll.G_text);
            }
        }
        else
        {
            // In this grouping, 1,000,000,000 and 5,000,000,000 have jo 0, so the jo check writes
            // last and they show 1 and 5 with jo_s.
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
            // 50,000,000 has eok 50,000,000 % 1,000,000 = 0, so it shows 50 eok_s. In the same
            // way, 100,000,000 shows 100 and 500,000,000 shows 500.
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
            // When the remainder below 1,000 is nonzero, both parts are shown; for example, 4,250
            // shows 4 man_s 250.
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
            // Anything from 0 to 999 prints as the number itself with G_text.
            if (pdu_event.article_price >= 0 && pdu_event.article_price < 1000)
            {
                yes_Text.text = string.Format("{0:n0}{1}", pdu_event.article_price, text_controll.G_text);
            }
        }
    }
}
