/*
 * Shows the result panel of a finished concert and commits its outcome. Start reloads the concert
 * figures saved in PlayerPrefs into static fields of concert_controll and sell_motion_concert.
 * long_controll then works out the settlement and total profit, fills the value labels, and passes
 * the total to money_text for unit formatting and to avenu_check for venue progress. exit pays the
 * total into Money_controll, updates records and counters, clears the saved concert state,
 * advances the month and opens follow-up popups, then destroys the panel. Start has to run before
 * exit, because exit reuses total_profit_ong and new_total_profit from it, and both share state
 * through PlayerPrefs keys and static fields of other classes.
 */
using UnityEngine;
using UnityEngine.UI;

public class concert_result_cont : MonoBehaviour
{
    /// <summary>
    /// Heading label; change_lang fills it with a localized caption, as it does for the eight
    /// caption labels declared next.
    /// </summary>
    public Text concert_result_text;
    /// <summary>
    /// Caption labels, each set once by change_lang from an entry of text_controll.data in the
    /// current language; the values they name are written to the matching *_T labels below.
    /// </summary>
    public Text exp_Text, lovegem_Text, total_spec_Text, income_text,
                spending_text, total_profit_Text, goods_text, settle_text;


    /// <summary>
    /// Value labels paired with the captions above. long_controll writes experience, gems,
    /// spectators, income, spending, goods and settlement with plain n0 formatting, while
    /// total_profit_T is written by money_text with large-number units.
    /// </summary>
    public Text exp_T, love_gem_T, total_spec_T, income_T,
                spending_T, total_profit_T, goods_T, settle_T;

    public int exp_int, love_gem_int;
    /// <summary>
    /// Per-concert money as long values: spending_long comes from the saved budget string,
    /// lncome_long copies concert_controll.concert_income, and total_profit_ong is the final result
    /// that exit pays out and compares with the stored record.
    /// </summary>
    public long totla_spectator_long, lncome_long, spending_long, total_profit_ong;
    /// <summary>
    /// Shown with the group's saved light stick sprite, or hidden when the group has none saved.
    /// </summary>
    public GameObject light_stick;
    string LightStick_ID;

    /// <summary>
    /// Badge enabled in Start when this concert's total is strictly greater than the best total
    /// stored under new_total_profit_string.
    /// </summary>
    public GameObject new_record;
    string total_buget_string;
    /// <summary>
    /// Static progress value kept in PlayerPrefs under all_sell_check; avenu_check() raises it to
    /// one past concert_controll.avenu_check after a full house, and 13 is the highest value it
    /// writes.
    /// </summary>
    public static int all_sell_check;

    /// <summary>
    /// Hidden in Start and switched on by long_controll when the experience buff or the profit buff
    /// flag equals 1.
    /// </summary>
    public GameObject buff_img_1, buff_img_2;
    /// <summary>
    /// Best total profit so far, parsed from PlayerPrefs in Start; exit stores total_profit_ong in
    /// its place when that is strictly larger.
    /// </summary>
    long new_total_profit;
    string new_total_profit_string;
    /// <summary>
    /// Settlement amount from long_controll; it is subtracted from the total profit for idol_ratio
    /// 0 to 9 and added for idol_ratio 11.
    /// </summary>
    long settle_long;
    /// <summary>
    /// Runs the whole result calculation once. Settings and saved concert figures are loaded first
    /// because long_controll reads them, captions follow, and the record check comes last since it
    /// needs total_profit_ong.
    /// </summary>
    void Start()
    {

        GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_4();
        // lang_int is kept as a string and compared with "1", "4", "5" and "6" in money_text, so
        // it must be loaded before long_controll and change_lang run.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Records this panel's object name in a shared static; exit sets it back to an empty
        // string before the panel is destroyed.
        Main_controll.GameOBJ_name = gameObject.name;

        // Both buff icons start hidden, so an icon is visible only after long_controll finds its
        // buff active.
        buff_img_1.SetActive(false);
        buff_img_2.SetActive(false);
        // Buff flags count as active at value 1; a missing key reads as 0.
        shop_controll.BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
        shop_controll.BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");

        // If no value is saved, concert_controll.avenu_check keeps its current value, because that
        // value is passed as the default.
        concert_controll.avenu_check = PlayerPrefs.GetInt("avenu_check", concert_controll.avenu_check);



        all_sell_check = PlayerPrefs.GetInt("all_sell_check");
        // Light stick IDs are saved per group, so the key carries IdolGroup.NowGroup_N; a missing
        // key gives an empty string and hides the stick.
        LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
        if (LightStick_ID == string.Empty)
        {
            light_stick.SetActive(false);
        }
        else
        {
            light_stick.SetActive(true);
            // The ID is appended to the resource path, so an ID of 3 loads the sprite
            // Light_Stick/lightstick_3 from a Resources folder.
            light_stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
        }
        total_buget_string = PlayerPrefs.GetString("total_buget_string");
        concert_controll.concert_exp = PlayerPrefs.GetInt("concert_exp");
        concert_controll.concert_love_gem = PlayerPrefs.GetInt("concert_love_gem");
        // Goods profit is stored as a string because PlayerPrefs has no long type; an empty string
        // becomes 0, and any other text goes through long.Parse, which throws on non-numeric
        // input.
        concert_controll.goods_profit = PlayerPrefs.GetString("goods_profit");
        if (concert_controll.goods_profit == string.Empty)
        {
            sell_motion_concert.concert_sell_profit = 0;
        }
        else
        {
            sell_motion_concert.concert_sell_profit = long.Parse(concert_controll.goods_profit);
        }
        // Spending is saved the same way, as a string; empty means no spending.
        if (total_buget_string == string.Empty)
        {
            spending_long = 0;
        }
        else
        {
            spending_long = long.Parse(total_buget_string);
        }
        concert_controll.spec_real_string = PlayerPrefs.GetString("spec_real_string");

        // The capacity figure is parsed to a long and written back as its own ToString, so a saved
        // "1500" gives spec_real_int 1500 and an empty value gives 0. Later checks compare
        // concert_spectator against spec_real_int.
        if (concert_controll.spec_real_string != null)
        {

            if (concert_controll.spec_real_string.Length == 0)
            {
                concert_controll.spec_real_int = 0;
            }
            else
            {
                concert_controll.spec_real_int = long.Parse(concert_controll.spec_real_string);
            }

            concert_controll.spec_real_string = concert_controll.spec_real_int.ToString();
        }
        else
        {
            concert_controll.spec_real_int = 0;
        }
        // long_controll uses every value loaded above and fills total_profit_ong, which the record
        // check below depends on.
        long_controll();
        change_lang();

        new_record.SetActive(false);
        // Parsed like the other long values; an empty string means no record yet and gives 0.
        new_total_profit_string = PlayerPrefs.GetString("new_total_profit_string");
        if (new_total_profit_string == string.Empty)
        {
            new_total_profit = 0;
        }
        else
        {
            new_total_profit = long.Parse(new_total_profit_string);
        }
        // A total equal to the record does not count. With no saved record the best is 0, so the
        // first concert with any positive profit shows the badge.
        if (total_profit_ong > new_total_profit)
        {
            new_record.SetActive(true);
        }
    }
    /// <summary>
    /// Derives the displayed figures and total_profit_ong from the static concert values, applies
    /// the buffs, then hands over to money_text for the total label and to avenu_check for
    /// progress. Start calls it after spending_long and the buff flags are loaded.
    /// </summary>
    public void long_controll()
    {

        // Income is taken from concert_controll.concert_income as it stands in memory, not from
        // PlayerPrefs like the other figures.
        lncome_long = concert_controll.concert_income;
        if (shop_controll.BUFF_EXP == 1)
        {
            // With the experience buff the shown experience is 30 percent higher. concert_exp is
            // an int, but its product with 0.3 is a double, so the sum is formatted with n0; for
            // example 100 shows as 130. exit applies the same bonus when it adds the experience.
            exp_T.text = string.Format("{0:n0}", concert_controll.concert_exp + concert_controll.concert_exp * 0.3);
            buff_img_1.SetActive(true);
        }
        else
        {
            exp_T.text = string.Format("{0:n0}", concert_controll.concert_exp);
        }
        Debug.LogFormat("concert_controll.idol_ratio == {0}", concert_controll.idol_ratio);

        love_gem_T.text = string.Format("{0:n0}", concert_controll.concert_love_gem);
        // Money values end with text_controll.G_text. Spending is printed with a leading minus
        // sign, although spending_long itself holds a positive number.
        income_T.text = string.Format("{0:n0}{1}", lncome_long, text_controll.G_text);
        spending_T.text = string.Format("-{0:n0}{1}", spending_long, text_controll.G_text);
        goods_T.text = string.Format("{0:n0}{1}", sell_motion_concert.concert_sell_profit, text_controll.G_text);
        // Shown as spectators over spec_real_int, for example 1,200 / 1,500. avenu_check and exit
        // treat reaching or passing spec_real_int as a full house.
        total_spec_T.text = string.Format("{0:n0} / {1:n0}",  concert_controll.concert_spectator, concert_controll.spec_real_int);


        Debug.LogFormat("concert_controll.idol_ratio == {0}", 10 - concert_controll.idol_ratio);
        // idol_ratio 10 leaves nothing to settle: settle_long becomes 0 and settle_T keeps
        // whatever text it already had.
        if(10 - concert_controll.idol_ratio == 0)
        {
            settle_long = 0;
        }
        else
        {
            // The settlement base is income plus goods sales, and spending is not part of it. For
            // idol_ratio 0 to 9 the settlement is (10 - idol_ratio) tenths of the base, shown with
            // a minus sign; for 11 it is one tenth, shown with a plus sign. Any other ratio leaves
            // settle_long and settle_T unchanged.
            long total_merch_concert = sell_motion_concert.concert_sell_profit + concert_controll.concert_income;
            if (concert_controll.idol_ratio == 0)
            {
                settle_long = total_merch_concert;
                settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
            }
            if (concert_controll.idol_ratio == 1)
            {
                // The cast truncates toward zero, so a base of 1,234,567 settles 1,111,110 rather
                // than 1,111,110.3.
                settle_long = (long)(total_merch_concert * 0.9);
                settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
            }
            if (concert_controll.idol_ratio == 2)
            {
                settle_long = (long)(total_merch_concert * 0.8);
                settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
            }
            if (concert_controll.idol_ratio == 3)
            {
                // Example: a base of 2,000,000 with idol_ratio 3 settles 1,400,000, displayed as
                // -1,400,000 followed by the currency text.
                settle_long = (long)(total_merch_concert * 0.7);
                settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
            }
            if (concert_controll.idol_ratio == 4)
            {
                settle_long = (long)(total_merch_concert * 0.6);
                settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
            }
            if (concert_controll.idol_ratio == 5)
            {
                settle_long = (long)(total_merch_concert * 0.5);
                settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
            }
            if (concert_controll.idol_ratio == 6)
            {
                settle_long = (long)(total_merch_concert * 0.4);
                settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
            }
            if (concert_controll.idol_ratio == 7)
            {
                settle_long = (long)(total_merch_concert * 0.3);
                settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
            }
            if (concert_controll.idol_ratio == 8)
            {
                settle_long = (long)(total_merch_concert * 0.2);
                settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
            }
            if (concert_controll.idol_ratio == 9)
            {
                settle_long = (long)(total_merch_concert * 0.1);
                settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
            }
            if (concert_controll.idol_ratio == 11)
            {
                // For idol_ratio 11 the settlement is a gain: 10 percent of the base is shown with
                // a plus sign and added to the profit below.
                settle_long = (long)(total_merch_concert * 0.1);
                settle_T.text = string.Format("+{0:n0}{1}", settle_long, text_controll.G_text);
            }
        }
        Debug.LogFormat("sell_motion_concert.concert_sell_profit + concert_controll.concert_income == {0}", sell_motion_concert.concert_sell_profit + concert_controll.concert_income);
        Debug.LogFormat("settle_long == {0}", settle_long);
        // Total profit is income plus goods minus spending, then plus or minus the settlement.
        // Example: income 1,000,000, goods 500,000, spending 300,000 and idol_ratio 3 give a
        // settlement of 1,050,000 and a total of 150,000.
        if (concert_controll.idol_ratio == 11)
        {
            total_profit_ong = concert_controll.concert_income + sell_motion_concert.concert_sell_profit - spending_long + settle_long;
        }
        else
        {
            total_profit_ong = concert_controll.concert_income + sell_motion_concert.concert_sell_profit - spending_long - settle_long;
        }
        // The profit buff adds 30 percent of the total, truncated, to the total itself. It scales
        // losses too, so -100,000 becomes -130,000.
        if (shop_controll.BUFF_PROFIT == 1)
        {
            total_profit_ong = total_profit_ong + (long)(total_profit_ong * 0.3);
            buff_img_2.SetActive(true);
        }
        // money_text needs the final total_profit_ong, so it runs after the buff; avenu_check runs
        // last and reads only the spectator and progress values.
        money_text();
        avenu_check();
    }
    /// <summary>
    /// Advances the saved all_sell_check after a full house, where concert_spectator is at least
    /// spec_real_int. The new value is concert_controll.avenu_check plus one, and it is written
    /// only when all_sell_check is not already above avenu_check, so this method never lowers it.
    /// Example: avenu_check 4 with all_sell_check 3 gives 5, while all_sell_check 6 stays 6. Each
    /// block tests a different avenu_check value, so at most one fires per call, and values outside
    /// 1 to 13 change nothing.
    /// </summary>
    public void avenu_check()
    {
        if (concert_controll.avenu_check == 1 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 2;
            // The static field and the saved key are updated together, so Start reads the same
            // value next time.
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 2 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {

            all_sell_check = 3;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 3 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 4;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 4 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 5;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 5 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 6;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 6 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 7;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 7 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 8;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 8 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 9;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 9 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 10;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 10 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 11;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 11 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 12;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        if (concert_controll.avenu_check == 12 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 13;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }


        // At avenu_check 13 the value written is 13 rather than 14, so 13 is the highest progress
        // this method stores.
        if (concert_controll.avenu_check == 13 && concert_controll.concert_spectator >= concert_controll.spec_real_int && all_sell_check <= concert_controll.avenu_check)
        {
            all_sell_check = 13;
            PlayerPrefs.SetInt("all_sell_check", all_sell_check);
        }
    }
    /// <summary>
    /// Sets the caption labels from text_controll.data. The first index selects the caption entry
    /// and setting_controll.lang_int selects the language, so lang_int must be loaded first; Start
    /// calls this right after long_controll.
    /// </summary>
    public void change_lang()
    {
        concert_result_text.text = string.Format("{0}", text_controll.data[770][setting_controll.lang_int]);
        exp_Text.text = string.Format("{0}", text_controll.data[151][setting_controll.lang_int]);
        lovegem_Text.text = string.Format("{0}", text_controll.data[768][setting_controll.lang_int]);
        // The spectator caption joins two entries with a single space between them.
        total_spec_Text.text = string.Format("{0} {1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[769][setting_controll.lang_int]);
        income_text.text = string.Format("{0}", text_controll.data[336][setting_controll.lang_int]);
        spending_text.text = string.Format("{0}", text_controll.data[337][setting_controll.lang_int]);
        total_profit_Text.text = string.Format("{0}", text_controll.data[338][setting_controll.lang_int]);
        goods_text.text = string.Format("{0}", text_controll.data[766][setting_controll.lang_int]);
        settle_text.text = string.Format("{0}", text_controll.data[489][setting_controll.lang_int]);




    }
    /// <summary>
    /// Commits the concert result and closes the panel. It relies on total_profit_ong and
    /// new_total_profit from Start, so the order inside matters. Resources and records are applied
    /// first, then per-concert data is cleared, counters and the month advance, follow-up popups
    /// are spawned, and the panel and concert objects are destroyed last.
    /// </summary>
    public void exit()
    {
        // Plays a button sound, switches back to the main song and sets the BGM source pitch to
        // 1.1; all three steps expect an object named BGM_cont.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
        GameObject.Find("BGM_cont").GetComponent<AudioSource>().pitch = 1.1f;


        // While Tutorial_N is 0 the tutorial step is advanced, which expects a TUTORIAL(Clone)
        // object to be present.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn(); //튜토리얼
        }


        // A full house unlocks topic 24 once: NewTopic_N is set and InstantNewTopic is called only
        // while the Topic_24 key still reads 0.
        if (concert_controll.concert_spectator >= concert_controll.spec_real_int)
        {
            int score = PlayerPrefs.GetInt("Topic_24", 0);
            if (score == 0)
            {
                NewTopic.NewTopic_N = 24;
                date_controll.InstantNewTopic();
            }
        }



        // The choice of concert_time_start_2 for avenu_check 12 or 13 has to be made before
        // avenu_check is reset to 0 below. The single | on two bools evaluates both sides but
        // gives the same result as ||.
        if (concert_controll.avenu_check == 12 | concert_controll.avenu_check == 13)
        {
            GameObject.Find("Main_panel").GetComponent<Main_controll>().concert_time_start_2();
        }
        else
        {
            GameObject.Find("Main_panel").GetComponent<Main_controll>().concert_time_start();
        }

        // Reset after use so that the next concert starts with no venue value and no elapsed time.
        concert_controll.avenu_check = 0;
        concert_controll.con_time = 0;
        Main_controll.GameOBJ_name = string.Empty;

        // Uses the same strict comparison as the badge in Start, and saves the record as a string,
        // like the other long values.
        if (total_profit_ong > new_total_profit)
        {
            new_total_profit_string = total_profit_ong.ToString();
            PlayerPrefs.SetString("new_total_profit_string", new_total_profit_string);
        }



        // Love gems go into Money_controll.idol, and the final profit, including any profit buff,
        // into Money_controll.living; a negative total lowers living.
        Money_controll.idol += concert_controll.concert_love_gem;
        Money_controll.living += total_profit_ong;
        if (shop_controll.BUFF_EXP == 1)
        {
            // Company_Exp is a float here, so the buffed experience uses 0.3f: 100 experience adds
            // 130.
            Company_controll.Company_Exp += concert_controll.concert_exp + concert_controll.concert_exp * 0.3f;
        }
        else
        {
            Company_controll.Company_Exp += concert_controll.concert_exp;
        }

        PlayerPrefs.SetInt("idol", Money_controll.idol);
        PlayerPrefs.SetFloat("Company_Exp", Company_controll.Company_Exp);

        //자원증가 애니매이션
        if (concert_controll.concert_love_gem != 0)
        {
            // The prefab is loaded once as a template in _child2 and once more to instantiate.
            // SetParent keeps the world transform by default, so the template's local scale is
            // copied back after parenting. The animation is placed at a fixed local position under
            // the object named content.
            Main_controll._child2 = Resources.Load("Prefab/lovegem_ani") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("Prefab/lovegem_ani")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
            Main_controll._child.transform.localPosition = new Vector3(-510, -235.1f, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        // Same pattern for the experience animation, spawned when some experience was earned.
        if (concert_controll.concert_exp != 0)
        {
            Main_controll._child2 = Resources.Load("Prefab/exp_ani") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("Prefab/exp_ani")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
            Main_controll._child.transform.localPosition = new Vector3(-806, 925, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        canvas_controll._info_check();
        Money_controll.G_controll();
        // Clears the notification flags and the saved per-concert figures so that the next result
        // panel starts from zero.
        concert_notifi.concert_chcek_int = 0;
        PlayerPrefs.SetInt("concert_exp", 0);
        PlayerPrefs.SetInt("concert_love_gem", 0);
        PlayerPrefs.SetInt("ticket_price_int", 0);
        PlayerPrefs.SetInt("spec_real_int", 0);
        PlayerPrefs.SetInt("TotalCool", 0);
        PlayerPrefs.SetInt("TotalCute", 0);
        PlayerPrefs.SetInt("TotalPretty", 0);
        PlayerPrefs.SetInt("TotalSexy", 0);
        Concert.Fan_p = 0;
        // Resetting the static first and then saving its ToString keeps the in-memory and stored
        // goods profit in step; Start later parses the saved "0" back to 0.
        sell_motion_concert.concert_sell_profit = 0;
        concert_controll.goods_profit = sell_motion_concert.concert_sell_profit.ToString();
        PlayerPrefs.SetString("goods_profit", concert_controll.goods_profit);
        concert_notifi.concert_chcek_int_ending = 0;


        concert_controll.concert_spectator = 0;
        // The concert quest counter is read, increased by one, saved and read back. Its target
        // defaults to 10, so the counter going from 9 to 10 sets Quest_Tq and shows the quest
        // notice.
        QUEST.TQ_2_concert_pt = PlayerPrefs.GetFloat("TQ_2_concert_pt", 0);
        QUEST.TQ_2_concert_pt++;
        PlayerPrefs.SetFloat("TQ_2_concert_pt", QUEST.TQ_2_concert_pt);
        QUEST.TQ_2_concert_pt = PlayerPrefs.GetFloat("TQ_2_concert_pt", 0);
        QUEST.TQ_2_concert_max = PlayerPrefs.GetFloat("TQ_2_concert_max", 10);//10까지
        if (QUEST.TQ_2_concert_pt >= QUEST.TQ_2_concert_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1); //TQ2콘서트성공=느낌표띄우기
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }
        // Adds one pet point for every finished concert.
        int PetPoint_2 = PlayerPrefs.GetInt("PetPoint_2", 0);
        PetPoint_2++;
        PlayerPrefs.SetInt("PetPoint_2", PetPoint_2);

        ///-콘서트회차, 
        int ConcertTimes = PlayerPrefs.GetInt("ConcertTimes_" + IdolGroup.NowGroup_N, 0);
        // The concert count is kept per group. The history entry appended to CompanyHistory_st
        // starts with a newline and joins the operating period, a colon, the group name, two
        // spaces, this count and a fixed suffix; with no history yet the stored text starts from
        // ".".
        ConcertTimes++;
        PlayerPrefs.SetInt("ConcertTimes_" + IdolGroup.NowGroup_N, ConcertTimes);
        string NowGroupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        // Called right before CompanyOperatingPeriod is read into the history entry.
        manage_company.Static_CompanyOperateP_setting();
        string CompanyHistory_st = PlayerPrefs.GetString("CompanyHistory_st", ".");
        PlayerPrefs.SetString("CompanyHistory_st", CompanyHistory_st + "\n" + manage_company.CompanyOperatingPeriod + ":" + NowGroupName + "  " + ConcertTimes + "=7");

        //업적
        GPGS_controll.GPGS_Achieve_3 = PlayerPrefs.GetInt("GPGS_Achieve_3", 0);
        // The achievement counter rises with every concert; Achieve_concert is called only when it
        // lands exactly on 10, 30, 60 or 100.
        GPGS_controll.GPGS_Achieve_3++;
        PlayerPrefs.SetInt("GPGS_Achieve_3", GPGS_controll.GPGS_Achieve_3);
        if (GPGS_controll.GPGS_Achieve_3 == 10 | GPGS_controll.GPGS_Achieve_3 == 30 | GPGS_controll.GPGS_Achieve_3 == 60 | GPGS_controll.GPGS_Achieve_3 == 100)
        {
            GPGS_controll.Achieve_concert();
        }

        // One concert advances time by one month: the company month (default 1) and the current
        // group's month (default 0) are each raised by one and saved.
        manage_company.Operate_month = PlayerPrefs.GetInt("Operate_month", 1);
        date_controll.month = PlayerPrefs.GetInt("month_" + IdolGroup.NowGroup_N); //그룹월

        //날짜 + 1
        date_controll.month++;
        manage_company.Operate_month++;

        // These per-group flags go back to 0 every time the month advances.
        PlayerPrefs.SetInt("SanginApear_" + IdolGroup.NowGroup_N, 0);
        PlayerPrefs.SetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N, 0);


        PlayerPrefs.SetInt("Operate_month", manage_company.Operate_month);
        PlayerPrefs.SetInt("month_" + IdolGroup.NowGroup_N, date_controll.month);

        //날짜가 바뀌는 월급
        date_controll.date_update();
        // The date, weather and birthday updates run after the new month values are saved.
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
        date_controll.HappyBirthday();

        // At most one of these popups appears. broa_opening shows when pdu_month_int is at least
        // 1. Otherwise, at tutorial stage 1, Writer_Noti shows with Program_N 0 when Operate_month
        // is 1 after the increment, or with Program_N 1 on a 50 percent roll in other months.
        broa_opening.pdu_month_int = PlayerPrefs.GetInt("pdu_month_int");
        if (broa_opening.pdu_month_int >= 1)
        {
            Main_controll._child2 = Resources.Load("Prefab/broa_opening") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("Prefab/broa_opening")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else if (Tutorial_controll.Tutorial_N == 1)
        {
            if (manage_company.Operate_month == 1)
            {
                Writer_Noti.Program_N = 0;
                Main_controll._child2 = Resources.Load("Prefab/Writer_Noti") as GameObject;
                Main_controll._child = Instantiate(Resources.Load("Prefab/Writer_Noti")) as GameObject;
                Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            else
            {
                // Random.Range with int arguments excludes the upper bound, so results run from 0
                // to 99 and values below 50 are half of them.
                int randResult = Random.Range(0, 100);//0~99까지
                if (randResult < 50)
                {
                    Writer_Noti.Program_N = 1;
                    Main_controll._child2 = Resources.Load("Prefab/Writer_Noti") as GameObject;
                    Main_controll._child = Instantiate(Resources.Load("Prefab/Writer_Noti")) as GameObject;
                    Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
                    Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
        }

        //날짜계산하여 1년도 지났으면, 해당편성프로그램의 평가금액을 올려도 된다는 변수값 1을 올린다.
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        // produ_static_int (default 1) gains one only when Operate_month equals exactly 12 after
        // the increment, for example 1 becomes 2; it is saved again below in every case.
        if(manage_company.Operate_month == 12)
        {
            broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
            broadcasting.produ_static_int = broadcasting.produ_static_int + 1;
            PlayerPrefs.SetInt("produ_static_int", broadcasting.produ_static_int);
        }
        PlayerPrefs.SetInt("produ_static_int", broadcasting.produ_static_int);
        //총수익
        string money = PlayerPrefs.GetString("TotalProfit", "0");
        // Company-wide and per-group profit totals are kept as strings defaulting to "0" and
        // parsed with long.Parse before the concert total is added.
        string group_total_profit = PlayerPrefs.GetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, "0");

        // With the profit buff, and with income_controll.income_long minus spending_long at or
        // above 0, both totals get total_profit_ong plus 30 percent of it, truncated; for example
        // 130,000 adds 169,000. Otherwise they get total_profit_ong unchanged.
        if (shop_controll.BUFF_PROFIT == 1)
        {
            if (income_controll.income_long - spending_long >= 0)
            {
                long buff_money = total_profit_ong + (long)(total_profit_ong * 0.3);
                long bname = long.Parse(group_total_profit) + buff_money;
                PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, bname.ToString());


                long aname = long.Parse(money) + buff_money;
                PlayerPrefs.SetString("TotalProfit", aname.ToString());//콘서트 총수익
            }
            else
            {
                long buff_money = total_profit_ong;
                long bname = long.Parse(group_total_profit) + buff_money;
                PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, bname.ToString());


                long aname = long.Parse(money) + buff_money;
                PlayerPrefs.SetString("TotalProfit", aname.ToString());//콘서트 총수익
            }
        }
        else
        {
            long buff_money = total_profit_ong;
            long bname = long.Parse(group_total_profit) + buff_money;
            PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, bname.ToString());


            long aname = long.Parse(money) + buff_money;
            PlayerPrefs.SetString("TotalProfit", aname.ToString());//콘서트 총수익
        }
        //총수익

        if (concert_controll.idol_ratio != 5)//5렬을 제외한 나머지 렬정산
        {
            // Any idol_ratio other than 5 opens the CONCERT_RATIO prefab under Main_panel. Ratio 5
            // instead refreshes the office idols, clears the concert members and may show the
            // support popup.
            Main_controll._child2 = Resources.Load("Prefab/CONCERT/CONCERT_RATIO") as GameObject;
            Main_controll._child = Instantiate(Resources.Load("Prefab/CONCERT/CONCERT_RATIO")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = new Vector3(0, 17, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        if (concert_controll.idol_ratio == 5)//가운데 렬 정산
        {
            Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>().GetArray();


            ResetConcertData();


            //--피듀 기초지원금
            int A6NowDebut = PlayerPrefs.GetInt("Pdu_NowDebut");
            // A Pdu_NowDebut value from 1 to 6 shows the pdu_money_get popup and is lowered by
            // one, for example 3 becomes 2. The popup therefore appears at most as many times as
            // the starting value, and 0, negatives and values above 6 skip it.
            if(A6NowDebut <= 6 && A6NowDebut > 0)
            {
                Main_controll._child2 = Resources.Load("Prefab/pdu_money_get") as GameObject;
                Main_controll._child = Instantiate(Resources.Load("Prefab/pdu_money_get")) as GameObject;
                Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                A6NowDebut = A6NowDebut - 1;
                PlayerPrefs.SetInt("Pdu_NowDebut", A6NowDebut);
            }
        }
        PlayerPrefs.SetInt("Kmask_end", 0);
        // Destroy takes effect after the current frame, so everything above completes first. The
        // concert and confetti clones are found by name and removed along with the panel.
        Destroy(gameObject);
        Destroy(GameObject.Find("CONCERT(Clone)"));
        Destroy(GameObject.Find("Confetti(Clone)"));
    }
    /// <summary>
    /// Sets the saved member_N to 0 and empties the static Concert.ConcertMember list; exit calls
    /// this when idol_ratio is 5.
    /// </summary>
    public void ResetConcertData()
    {
        Debug.Log("ResetConcertData");
        PlayerPrefs.SetInt("member_N", 0);
        Concert.ConcertMember.Clear();
        for (int i = 0; i < Concert.ConcertMember.Count; i++)
        {
            PlayerPrefs.SetString("ConcertMemberNumber" + i, null);
        }
    }
    /// <summary>
    /// Writes total_profit_ong to total_profit_T, split into named units. Languages "1", "4", "5"
    /// and "6" use steps of 10,000 (10^4, 10^8, 10^12, 10^16), with the unit characters set first
    /// in Money_controll; every other language uses K, M, B, T and Q for 10^3 up to 10^15. Each
    /// range test picks the leading unit, and inside a range the if blocks all run in turn, so the
    /// last matching block decides the text.
    /// </summary>
    public void money_text()
    {
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // Hangul unit names for language "1"; languages "4", "5" and "6" get the character
            // forms set next.
            if (setting_controll.lang_int == "1")//한글
            {
                Money_controll.geong_s = "경";
                Money_controll.jo_s = "조";
                Money_controll.eok_s = "억";
                Money_controll.man_s = "만";
            }
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")//일본어
            {
                Money_controll.geong_s = "京";
                Money_controll.jo_s = "兆";
                Money_controll.eok_s = "億";
                Money_controll.man_s = "萬";
            }



            // Remainders below each unit. C# % keeps the sign of the dividend, so for a negative
            // total they are negative as well, which is why the negative branches multiply the
            // sub-parts by -1 to print them without a sign.
            long geong_int = total_profit_ong % 10000000000000000;
            long jo_int = total_profit_ong % 1000000000000;
            long eok_int = total_profit_ong % 100000000;
            long man_int = total_profit_ong % 10000;
            long gold_int = total_profit_ong % 1;

            // Totals at or below -999,999,999,999,999,999 are clamped to that value for display.
            if (total_profit_ong <= -999999999999999999)//∞ 이상
            {
                total_profit_ong = -999999999999999999;
                total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",
                    total_profit_ong / 10000000000000000, Money_controll.geong_s, geong_int / 1000000000000 * -1, Money_controll.jo_s, jo_int / 100000000 * -1, Money_controll.eok_s, eok_int / 10000 * -1, Money_controll.man_s);


            }


            // Any negative total turns the label red and plays the fail sound; the positive ranges
            // below play yeah instead.
            if (total_profit_ong < 0)
            {
                total_profit_T.GetComponent<Text>().color = new Color32(0xFF, 0, 0, 0xFF);
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
            }
            // Each sub-part is the remainder at one unit divided by the next unit down; for
            // example eok_int / 10000 gives the count of 10,000s inside the last 10^8.
            if (-999999999999999999 < total_profit_ong & total_profit_ong <= -10000000000000000)//경~∞
            {
                if (man_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",
            total_profit_ong / 10000000000000000, Money_controll.geong_s, geong_int / 1000000000000 * -1, Money_controll.jo_s, jo_int / 100000000 * -1, Money_controll.eok_s, eok_int / 10000 * -1, Money_controll.man_s);
                }
                if (eok_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {3:n0}{4}",
            total_profit_ong / 10000000000000000, Money_controll.geong_s, geong_int / 1000000000000 * -1, Money_controll.jo_s, jo_int / 100000000 * -1, Money_controll.eok_s);
                }
                if (jo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong / 10000000000000000, Money_controll.geong_s, geong_int / 1000000000000 * -1, Money_controll.jo_s);
                }
                if (geong_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong / 10000000000000000, Money_controll.geong_s);
                }




                if (man_int != 0 & eok_int != 0 & jo_int != 0 & geong_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}",
                    total_profit_ong / 10000000000000000, Money_controll.geong_s, geong_int / 1000000000000 * -1, Money_controll.jo_s, jo_int / 100000000 * -1, Money_controll.eok_s, eok_int / 10000 * -1, Money_controll.man_s, man_int * -1);
                }
                if (man_int != 0 & eok_int != 0 & jo_int == 0 & geong_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}",
                    total_profit_ong / 10000000000000000, Money_controll.geong_s, jo_int / 100000000 * -1, Money_controll.eok_s, eok_int / 10000 * -1, Money_controll.man_s, man_int * -1);
                }
            }



            if (-10000000000000000 < total_profit_ong & total_profit_ong <= -1000000000000)//조~경
            {
                if (man_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}",
                    total_profit_ong / 1000000000000, Money_controll.jo_s, jo_int / 100000000 * -1, Money_controll.eok_s, eok_int / 10000 * -1, Money_controll.man_s, text_controll.G_text);
                }
                if (eok_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}",
            total_profit_ong / 1000000000000, Money_controll.jo_s, jo_int / 100000000 * -1, Money_controll.eok_s, text_controll.G_text);
                }
                if (jo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong / 1000000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (man_int != 0 & eok_int != 0 & jo_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",
                    total_profit_ong / 1000000000000, Money_controll.jo_s, jo_int / 100000000 * -1, Money_controll.eok_s, eok_int / 10000 * -1, Money_controll.man_s, man_int * -1, text_controll.G_text);
                }
            }




            // Example: -123,456,789 gives a leading -1, an eok_int of -23,456,789 and a man_int of
            // -6,789, so the last block prints -1억 2,345만 6,789 followed by G_text.
            if (-1000000000000 < total_profit_ong & total_profit_ong <= -100000000)//억~조
            {
                if (man_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong / 100000000, Money_controll.eok_s, eok_int / 10000 * -1, Money_controll.man_s, text_controll.G_text);
                }
                // An eok_int of 0 implies a man_int of 0 as well, so a round value such as
                // -300,000,000 ends on this block and shows -3억.
                if (eok_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong / 100000000, Money_controll.eok_s, text_controll.G_text);
                }


                if (man_int != 0 & eok_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",
                    total_profit_ong / 100000000, Money_controll.eok_s, eok_int / 10000 * -1, Money_controll.man_s, man_int * -1, text_controll.G_text);
                }
            }



            if (-100000000 < total_profit_ong & total_profit_ong <= -10000)//만~억
            {
                if (man_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong / 10000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong / 10000, Money_controll.man_s, man_int * -1, text_controll.G_text);
                }
            }
            // Amounts smaller than 10,000 are printed whole, for example -9,999.
            if (0 > total_profit_ong & total_profit_ong > -10000)//
            {
                total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong, text_controll.G_text);
            }




            // Positive totals from 10^12 up to just under 10^16; here the remainders are positive
            // and are printed without a sign flip.
            if (total_profit_ong < 10000000000000000 & total_profit_ong >= 1000000000000)//조~경
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (man_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}",
                    total_profit_ong / 1000000000000, Money_controll.jo_s, jo_int / 100000000, Money_controll.eok_s, eok_int / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}",
                    total_profit_ong / 1000000000000, Money_controll.jo_s, jo_int / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (jo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong / 1000000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (man_int != 0 & eok_int != 0 & jo_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",
                    total_profit_ong / 1000000000000, Money_controll.jo_s, jo_int / 100000000, Money_controll.eok_s, eok_int / 10000, Money_controll.man_s, man_int, text_controll.G_text);
                }
            }

            // Example: 300,050,000 has a man_int of 0 and an eok_int of 50,000, so only the first
            // block applies and the label reads 3억 5만 plus G_text; 123,456,789 matches the last
            // block and reads 1억 2,345만 6,789.
            if (total_profit_ong < 1000000000000 & total_profit_ong >= 100000000)//억~조
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (man_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}",
                    total_profit_ong / 100000000, Money_controll.eok_s, eok_int / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}",
                    total_profit_ong / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (man_int != 0 & eok_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",
                    total_profit_ong / 100000000, Money_controll.eok_s, eok_int / 10000, Money_controll.man_s, man_int, text_controll.G_text);
                }
            }

            if (total_profit_ong < 100000000 & total_profit_ong >= 10000)//만~억
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                if (man_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}",
                    total_profit_ong / 10000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}",
                    total_profit_ong / 10000, Money_controll.man_s, man_int, text_controll.G_text);
                }
            }
            // Totals from 0 to 9,999 are printed in full, and 0 counts as a success for the sound.
            if (0 <= total_profit_ong & total_profit_ong < 10000)//0
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
                total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong, text_controll.G_text);
            }
        }



        else
        {
            // lang_int is read again from PlayerPrefs on this path.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");//언어설정


            string Q = "Q";
            string T = "T";
            string B = "B";
            string M = "M";
            string K = "K";
            string G = text_controll.G_text;

            // Remainders at 10^15, 10^12, 10^9, 10^6 and 10^3; as on the other path, they are
            // negative for a negative total.
            long quranillion_int = total_profit_ong % 1000000000000000;
            long trilion_int = total_profit_ong % 1000000000000;
            long billion_int = total_profit_ong % 1000000000;
            long million_int = total_profit_ong % 1000000;
            long kilo_int = total_profit_ong % 1000;
            long gold_int = total_profit_ong % 1;

            // The lower clamp matches the other path at -999,999,999,999,999,999.
            if (total_profit_ong <= -999999999999999999)//∞ 이상
            {
                total_profit_ong = -999999999999999999;
                total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}",
                     total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000 * -1, T, trilion_int / 1000000000 * -1, B, billion_int / 1000000 * -1, M, million_int / 1000 * -1, K);
            }
            if (-999999999999999999 < total_profit_ong & total_profit_ong <= -10000000000000000)//Q~∞
            {
                if (kilo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}",
                    total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000 * -1, T, trilion_int / 1000000000 * -1, B, billion_int / 1000000 * -1, M, million_int / 1000 * -1, K);
                }
                if (million_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",
                    total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000 * -1, T, trilion_int / 1000000000 * -1, B, billion_int / 1000000 * -1, M);
                }
                if (billion_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",
                    total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000 * -1, T, trilion_int / 1000000000 * -1, B);
                }
                if (trilion_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000 * -1, T);
                }
                if (quranillion_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong / 1000000000000000, Q);
                }
                if (kilo_int != 0 & million_int != 0 & billion_int != 0 & trilion_int != 0 & quranillion_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0} {9} {10:n0}",
                    total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000 * -1, T, trilion_int / 1000000000 * -1, B, billion_int / 1000000 * -1, M, million_int / 1000 * -1, K, kilo_int * -1);
                }
            }



            if (-1000000000000000 < total_profit_ong & total_profit_ong <= -1000000000000)//T~Q
            {
                if (kilo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}",
                    total_profit_ong / 1000000000, B, billion_int / 1000000, M, million_int / 1000, K, G);
                }
                if (million_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong / 1000000000, B, billion_int / 1000000, M, G);
                }
                if (billion_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong / 1000000000, B, text_controll.G_text);
                }
                if (kilo_int != 0 & million_int != 0 & billion_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",
                    total_profit_ong / 1000000000, B, billion_int / 1000000, M, million_int / 1000, K, kilo_int, G);
                }
            }



            if (-1000000000 < total_profit_ong & total_profit_ong <= -1000000)//M
            {
                if (kilo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong / 1000000, M, million_int / 1000 * -1, K, G);
                }
                if (million_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong / 1000000, M, text_controll.G_text);
                }
                if (kilo_int != 0 & million_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",
                    total_profit_ong / 1000000, M, million_int / 1000 * -1, K, kilo_int * -1, G);
                }
            }



            // Example: -2,500 gives -2 thousands and a kilo_int of -500, printed as -2K 500
            // followed by G.
            if (-1000000 < total_profit_ong & total_profit_ong <= -1000)//K
            {
                if (kilo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong / 1000, K, text_controll.G_text);
                }
                else
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong / 1000, K, kilo_int * -1, G);
                }
            }
            if (0 > total_profit_ong & total_profit_ong > -1000)//
            {
                total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong, text_controll.G_text);
            }




            // Positive totals at or above 8,000,000,000,000,000,000, which is close to the long
            // maximum, are clamped to that value.
            if (8000000000000000000 <= total_profit_ong)//∞ 이상
            {
                total_profit_ong = 8000000000000000000;
                total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}",
                     total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000, T, trilion_int / 1000000000, B, billion_int / 1000000, M, million_int / 1000, K);
            }
            if (total_profit_ong < 8000000000000000000 & total_profit_ong >= 1000000000000000)//Q~∞
            {
                if (kilo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}{9}",
                    total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000, T, trilion_int / 1000000000, B, billion_int / 1000000, M, million_int / 1000, K);
                }
                if (million_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",
                    total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000, T, trilion_int / 1000000000, B, billion_int / 1000000, M);
                }
                if (billion_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",
                    total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000, T, trilion_int / 1000000000, Money_controll.jo_s);
                }
                if (trilion_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000, T);
                }
                if (quranillion_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong / 1000000000000000, Q);
                }
                if (kilo_int != 0 & million_int != 0 & billion_int != 0 & trilion_int != 0 & quranillion_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0} {9} {10:n0}",
                    total_profit_ong / 1000000000000000, Q, quranillion_int / 1000000000000, T, trilion_int / 1000000000, B, billion_int / 1000000, M, million_int / 1000, K, kilo_int);
                }
            }
            // Totals from 10^15 to just under 10^16 also match the Q test above; the blocks here
            // run afterwards and set their final text.
            if (total_profit_ong < 10000000000000000 & total_profit_ong >= 1000000000000)//T~Q
            {
                if (kilo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",
                     total_profit_ong / 1000000000000, T, trilion_int / 1000000000, B, billion_int / 1000000, M, million_int / 1000, K);
                }
                if (million_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}  {4:n0}{5}",
                    total_profit_ong / 1000000000000, T, trilion_int / 1000000000, B, billion_int / 1000000, M);
                }
                if (billion_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong / 1000000000000, T, trilion_int / 1000000000, B);
                }
                if (trilion_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong / 1000000000000, T);
                }
                if (kilo_int != 0 & million_int != 0 & billion_int != 0 & trilion_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7} {8:n0}",
                    total_profit_ong / 1000000000000, T, trilion_int / 1000000000, B, billion_int / 1000000, M, million_int / 1000, K, kilo_int);
                }
            }
            // For 5,000,000,000 the billion_int is 0, which also zeroes million_int and kilo_int,
            // so the label ends on 5B.
            if (total_profit_ong < 1000000000000 & total_profit_ong >= 1000000000)//B~T
            {
                if (kilo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", total_profit_ong / 1000000000, B, billion_int / 1000000, M, million_int / 1000, K);
                }
                if (million_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong / 1000000000, B, billion_int / 1000000, M);
                }
                if (billion_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong / 1000000000, B);
                }
                if (kilo_int != 0 & million_int != 0 & billion_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}",
                    total_profit_ong / 1000000000, B, billion_int / 1000000, M, million_int / 1000, K, kilo_int);
                }
            }
            // Example: 1,234,567 has a million_int of 234,567 and a kilo_int of 567, so the last
            // block prints 1M 234K 567 followed by G.
            if (total_profit_ong < 1000000000 & total_profit_ong >= 1000000)//M
            {
                if (kilo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong / 1000000, M, million_int / 1000, K, text_controll.G_text);
                }
                if (million_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong / 1000000, M, text_controll.G_text);
                }
                if (kilo_int != 0 & million_int != 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", total_profit_ong / 1000000, M, million_int / 1000, K, kilo_int, text_controll.G_text);
                }
            }
            if (total_profit_ong < 1000000 & total_profit_ong >= 1000)
            {
                if (kilo_int == 0)
                {
                    total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong / 1000, K, text_controll.G_text);
                }
                else
                {
                    total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong / 1000, K, kilo_int, text_controll.G_text);
                }
            }
            // Totals below one thousand are printed as the whole number with the currency text.
            if (0 <= total_profit_ong & total_profit_ong < 1000)//0
            {
                total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong, text_controll.G_text);
            }
        }
        // Turns the label red for any negative total after either path; the text has already been
        // set above.
        if (total_profit_ong < 0)
        {
            total_profit_T.GetComponent<Text>().color = new Color32(0xFF, 0, 0, 0xFF);
        }
    }
}
