/*
 * Runs a city screen where a site is bought and then upgraded in stages, with the stage number
 * up_step kept in PlayerPrefs. Start loads the language and saved levels, then start_check reloads
 * up_step and the iron, brick and apple counts and draws the stage 0 purchase window or calls
 * step_1 through step_4. Purchases and upgrades save their new values to PlayerPrefs first and
 * then call start_check, which rebuilds the view from storage. A talk box cycles through five
 * lines using Invoke, and cancle_invoke stops that cycle whenever a button shows its own message.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class CITY_controll : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the screen from PlayerPrefs. up_step and the three resource fields are overwritten
    /// from storage, so any caller that changed iron_int, brick_int or apple_int must save them
    /// before calling, or the change is lost. An up_step outside 0 to 4 draws no stage window and
    /// only refreshes the resource counters.
    /// </summary>
    public void start_check() {
        up_step = PlayerPrefs.GetInt("up_step");
        iron_int = PlayerPrefs.GetInt("iron_int");
        brick_int = PlayerPrefs.GetInt("brick_int");
        apple_int = PlayerPrefs.GetInt("apple_int");

        Debug.LogFormat("{0}", up_step);

        // Stage 0 means the site is not bought yet: the purchase window shows over the base
        // sprite, and the upgrade window and the confirm dialog are hidden.
        if (up_step == 0) {
            img_office.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7");
            window_office_lv.SetActive(true);
            window_office_lv_2.SetActive(false);
            yes_or_no.SetActive(false);

            // This is the unlock gate for the purchase. btn_land_buy repeats the same condition
            // and is what actually opens the confirm dialog, so both must be changed together.
            // Example: with Office_N at 4 and every level at or above its threshold but Company_Lv
            // at 39, the locked branch runs.
            if (office_controll.Office_N >= 4 && shop_controll.officeS_lv >= 50 && shop_controll.danceS_lv >= 50 && shop_controll.vocalS_lv >= 50 && shop_controll.enterS_lv >= 40 && shop_controll.actingS_lv >= 30 && shop_controll.lyrS_lv >= 20 && Company_controll.Company_Lv >= 40)
            {
                // Unlocked look: black label, lock icon hidden, window at full white tint.
                window_office_lv_text.text = string.Format("{0}", (string)text_controll.data[1620][setting_controll.lang_int]);
                window_office_lv_text.GetComponent<Text>().color = new Color32(0, 0, 0, 255);
                window_office_lv_lock.SetActive(false);
                window_office_lv.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            }
            else
            {
                // Locked look: white label, lock icon shown, and the window tinted gray (142) so
                // it reads as disabled.
                window_office_lv_text.text = string.Format("{0}", (string)text_controll.data[1619][setting_controll.lang_int]);
                window_office_lv_text.GetComponent<Text>().color = new Color32(255, 255, 255, 255);
                window_office_lv_lock.SetActive(true);
                window_office_lv.GetComponent<Image>().color = new Color32(142, 142, 142, 255);
            }


            // The price suffix depends on the language code: codes 1, 4, 5 and 6 take the first
            // branch and every other code takes the letter set. The | operator does not
            // short-circuit, so all four comparisons run, which is harmless because they have no
            // side effects.
            if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
            {
                if (setting_controll.lang_int == "1")
                    Money_controll.geong_s = "경";
                if (setting_controll.lang_int == "1")
                    Money_controll.jo_s = "조";
                if (setting_controll.lang_int == "1")
                    Money_controll.eok_s = "억";
                if (setting_controll.lang_int == "1")
                    Money_controll.man_s = "만";
                // Codes 4, 5 and 6 share one suffix set, and code 1 gets its own just above. These
                // are static fields on Money_controll, so the new suffixes stay in effect after
                // this screen.
                if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                    Money_controll.geong_s = "京";
                if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                    Money_controll.jo_s = "兆";
                if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                    Money_controll.eok_s = "億";
                if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                    Money_controll.man_s = "萬";

                // The shown price is a literal (1 with geong_s here, 10 with Quadrillion_s below).
                // It is not computed from the 10000000000000000 that btn_land_buy_yes charges, so
                // a price change must update both places.
                money_text.text = string.Format("{0:n0}{1}", 1, Money_controll.geong_s);
            }
            else
            {
                // Only this branch assigns Quadrillion_s; the branch above leaves it at its
                // previous value.
                Money_controll.Quadrillion_s = "Q";
                Money_controll.geong_s = "T";
                Money_controll.jo_s = "B";
                Money_controll.eok_s = "M";
                Money_controll.man_s = "K";

                money_text.text = string.Format("{0:n0}{1}", 10, Money_controll.Quadrillion_s);
            }
        }

        // Exactly one stage builder runs, because none of them changes the up_step field.
        if (up_step == 1) {
            step_1();
        }

        if (up_step == 2) {
            step_2();
        }

        if (up_step == 3) {
            step_3();
        }

        if (up_step == 4) {
            step_4();
        }

        // The resource counters are refreshed for every stage, including up_step values that match
        // no branch.
        brick_t.text = string.Format("{0}", brick_int);
        iron_t.text = string.Format("{0}", iron_int);
        apple_t.text = string.Format("{0}", apple_int);
    }

    // Use this for initialization
    void Start() {
        // The language code is loaded first because every text_controll.data lookup below, and in
        // start_check, is indexed by it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        // CustomProcess_2 on the Text_cont object runs before any text lookup in this method.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        // Office count, shop levels and company level are loaded before start_check because its
        // stage 0 unlock gate reads them.
        office_controll.Office_N = PlayerPrefs.GetInt("Office_N");

        shop_controll.officeS_lv = PlayerPrefs.GetInt("officeS_lv");
        shop_controll.danceS_lv = PlayerPrefs.GetInt("danceS_lv");
        shop_controll.vocalS_lv = PlayerPrefs.GetInt("vocalS_lv");
        shop_controll.enterS_lv = PlayerPrefs.GetInt("enterS_lv");
        shop_controll.actingS_lv = PlayerPrefs.GetInt("actingS_lv");
        shop_controll.lyrS_lv = PlayerPrefs.GetInt("lyrS_lv");
        Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv");

        start_check();

        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
        // The manager sprites are picked by number, and both legs use the same "_d" clothing
        // variant. Example: manager_N 3 loads manager_hair_3, manager_clo_3 and manager_clo_3_d.
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");

        // The resource shop window starts closed; btn_buy_iron opens it.
        buy_iron_window.SetActive(false);


        preparing_text.text = string.Format("{0}", (string)text_controll.data[1628][setting_controll.lang_int]);

        // Starts the endless talk cycle, in which each step schedules the next one six seconds
        // later.
        talk_1();

        go_back_t.text = string.Format("{0}", (string)text_controll.data[1626][setting_controll.lang_int]);
        yes_t.text = string.Format("{0}", (string)text_controll.data[393][setting_controll.lang_int]);
        no_t.text = string.Format("{0}", (string)text_controll.data[394][setting_controll.lang_int]);

        // When BUFF_AD is 1 the talk box sits 280 units higher (y 1545 instead of 1265).
        if (shop_controll.BUFF_AD == 1)
            talk_box.GetComponent<RectTransform>().localPosition = new Vector3(-7f, 1545f, 0f);
        else
            talk_box.GetComponent<RectTransform>().localPosition = new Vector3(-7f, 1265f, 0f);
    }

    /// <summary>
    /// Opens the yes/no dialog only if the same gate used in start_check passes; otherwise the tap
    /// does nothing. Pending talk lines are cancelled first so the cycle cannot overwrite the
    /// prompt.
    /// </summary>
    public void btn_land_buy() {
        if (office_controll.Office_N >= 4 && shop_controll.officeS_lv >= 50 && shop_controll.danceS_lv >= 50 && shop_controll.vocalS_lv >= 50 && shop_controll.enterS_lv >= 40 && shop_controll.actingS_lv >= 30 && shop_controll.lyrS_lv >= 20 && Company_controll.Company_Lv >= 40)
        {
            yes_or_no.SetActive(true);
            cancle_invoke();
            talk_box_t.text = string.Format("{0}", (string)text_controll.data[416][setting_controll.lang_int]);
        }
    }

    /// <summary>
    /// Confirms the purchase. It needs Money_controll.living of at least 10000000000000000,
    /// subtracts that amount, shows the stage 1 screen and saves up_step as 1. The up_step field
    /// itself is refreshed from PlayerPrefs only when start_check runs. On either outcome the talk
    /// cycle restarts from talk_1 after three seconds.
    /// </summary>
    public void btn_land_buy_yes() {
        if (Money_controll.living >= 10000000000000000L) {
            Money_controll.living -= 10000000000000000L;
            // G_controll is called after every change to Money_controll.living or alone in this
            // class.
            Money_controll.G_controll();
            step_1();

            PlayerPrefs.SetInt("up_step", 1);
            talk_box_t.text = string.Format("{0}", (string)text_controll.data[1627][setting_controll.lang_int]);

            Invoke("talk_1", 3f);
        }
        else
        {
            // Not enough money: show the refusal line and leave every value unchanged.
            talk_box_t.text = string.Format("{0}", (string)text_controll.data[100][setting_controll.lang_int]);
            Invoke("talk_1", 3f);
        }
    }

    /// <summary>
    /// Builds the stage 1 upgrade window. The requirement labels read current/500, and the upgrade
    /// button works only when iron and brick are each at least 500 and living is at least
    /// 20000000000000000.
    /// </summary>
    public void step_1() {
        // Each stage moves the shared upgrade window to a different spot.
        window_office_lv_2.GetComponent<RectTransform>().localPosition = new Vector3(173.53f, -98.706f, 0f);

        img_office.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7_0");
        window_office_lv.SetActive(false);
        window_office_lv_2.SetActive(true);
        yes_or_no.SetActive(false);
        iron_text.text = string.Format("{0}/500", iron_int);
        brick_text.text = string.Format("{0}/500", brick_int);
        up_text.text = string.Format("{0}", (string)text_controll.data[58][setting_controll.lang_int]);

        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            if (setting_controll.lang_int == "1")
                Money_controll.geong_s = "경";
            if (setting_controll.lang_int == "1")
                Money_controll.jo_s = "조";
            if (setting_controll.lang_int == "1")
                Money_controll.eok_s = "억";
            if (setting_controll.lang_int == "1")
                Money_controll.man_s = "만";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.geong_s = "京";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.jo_s = "兆";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.eok_s = "億";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.man_s = "萬";

            // Shown price for this stage is 2 with geong_s or 20 with Quadrillion_s. It must be
            // kept in line with the 20000000000000000 checked below and charged in step_1_up.
            money_text_2.text = string.Format("{0:n0}{1}", 2, Money_controll.geong_s);
        }
        else
        {
            Money_controll.Quadrillion_s = "Q";
            Money_controll.geong_s = "T";
            Money_controll.jo_s = "B";
            Money_controll.eok_s = "M";
            Money_controll.man_s = "K";

            money_text_2.text = string.Format("{0:n0}{1}", 20, Money_controll.Quadrillion_s);
        }

        // Disabling the Button component blocks clicks, and the gray tint (150) shows that state.
        // step_1_up relies on this check because it subtracts without testing the amounts again.
        // Example: iron 500 and brick 499 keep the button disabled.
        if (iron_int >= 500 && brick_int >= 500 && Money_controll.living >= 20000000000000000L) {
            btn_up.GetComponent<Button>().enabled = true;
            btn_up.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        } else {
            btn_up.GetComponent<Button>().enabled = false;
            btn_up.GetComponent<Image>().color = new Color32(150, 150, 150, 255);
        }
    }

    /// <summary>
    /// Spends the cost of the current stage and advances the saved up_step. The if blocks do not
    /// cascade: only PlayerPrefs changes inside them and the up_step field stays the same, so
    /// exactly one block runs, and stage 4 spends nothing. Example: at stage 2, iron 650 and brick
    /// 600 become 50 and 0, living drops by 50000000000000000, and the saved stage becomes 3.
    /// </summary>
    public void step_1_up() {
        cancle_invoke();
        talk_box_t.text = string.Format("{0}", (string)text_controll.data[1627][setting_controll.lang_int]);

        Invoke("talk_1", 3f);

        if (up_step == 1) {
            PlayerPrefs.SetInt("up_step", 2);
            iron_int -= 500;
            brick_int -= 500;
            Money_controll.living -= 20000000000000000L;
            Money_controll.G_controll();
        }

        if (up_step == 2) {
            PlayerPrefs.SetInt("up_step", 3);
            iron_int -= 600;
            brick_int -= 600;
            Money_controll.living -= 50000000000000000L;
            Money_controll.G_controll();
        }

        if (up_step == 3) {
            PlayerPrefs.SetInt("up_step", 4);
            iron_int -= 700;
            brick_int -= 700;
            Money_controll.living -= 70000000000000000L;
            Money_controll.G_controll();
        }

        if (up_step == 4) {
        }

        // Resources are saved before start_check, which would otherwise reload the old counts and
        // undo the subtraction. start_check also reloads up_step and so shows the next stage.
        PlayerPrefs.SetInt("iron_int", iron_int);
        PlayerPrefs.SetInt("brick_int", brick_int);
        start_check();
    }

    /// <summary>
    /// Stage 2 screen, built the same way as step_1 but requiring 600 of each resource and
    /// 50000000000000000 living, shown as 5 with geong_s or 50 with Quadrillion_s.
    /// </summary>
    public void step_2() {
        window_office_lv_2.GetComponent<RectTransform>().localPosition = new Vector3(201f, 237f, 0f);

        img_office.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7_1");
        window_office_lv.SetActive(false);
        window_office_lv_2.SetActive(true);
        yes_or_no.SetActive(false);
        iron_text.text = string.Format("{0}/600", iron_int);
        brick_text.text = string.Format("{0}/600", brick_int);
        up_text.text = string.Format("{0}", (string)text_controll.data[58][setting_controll.lang_int]);

        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            if (setting_controll.lang_int == "1")
                Money_controll.geong_s = "경";
            if (setting_controll.lang_int == "1")
                Money_controll.jo_s = "조";
            if (setting_controll.lang_int == "1")
                Money_controll.eok_s = "억";
            if (setting_controll.lang_int == "1")
                Money_controll.man_s = "만";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.geong_s = "京";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.jo_s = "兆";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.eok_s = "億";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.man_s = "萬";

            money_text_2.text = string.Format("{0:n0}{1}", 5, Money_controll.geong_s);
        }
        else
        {
            Money_controll.Quadrillion_s = "Q";
            Money_controll.geong_s = "T";
            Money_controll.jo_s = "B";
            Money_controll.eok_s = "M";
            Money_controll.man_s = "K";

            money_text_2.text = string.Format("{0:n0}{1}", 50, Money_controll.Quadrillion_s);
        }


        if (iron_int >= 600 && brick_int >= 600 && Money_controll.living >= 50000000000000000L) {
            btn_up.GetComponent<Button>().enabled = true;
            btn_up.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        } else {
            btn_up.GetComponent<Button>().enabled = false;
            btn_up.GetComponent<Image>().color = new Color32(150, 150, 150, 255);
        }
    }

    /// <summary>
    /// Stage 3 screen, requiring 700 of each resource and 70000000000000000 living, shown as 7 with
    /// geong_s or 70 with Quadrillion_s.
    /// </summary>
    public void step_3() {
        window_office_lv_2.GetComponent<RectTransform>().localPosition = new Vector3(201f, 572f, 0f);

        img_office.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7_2");
        window_office_lv.SetActive(false);
        window_office_lv_2.SetActive(true);
        yes_or_no.SetActive(false);
        iron_text.text = string.Format("{0}/700", iron_int);
        brick_text.text = string.Format("{0}/700", brick_int);
        up_text.text = string.Format("{0}", (string)text_controll.data[58][setting_controll.lang_int]);

        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            if (setting_controll.lang_int == "1")
                Money_controll.geong_s = "경";
            if (setting_controll.lang_int == "1")
                Money_controll.jo_s = "조";
            if (setting_controll.lang_int == "1")
                Money_controll.eok_s = "억";
            if (setting_controll.lang_int == "1")
                Money_controll.man_s = "만";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.geong_s = "京";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.jo_s = "兆";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.eok_s = "億";
            if (setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                Money_controll.man_s = "萬";

            money_text_2.text = string.Format("{0:n0}{1}", 7, Money_controll.geong_s);
        }
        else
        {
            Money_controll.Quadrillion_s = "Q";
            Money_controll.geong_s = "T";
            Money_controll.jo_s = "B";
            Money_controll.eok_s = "M";
            Money_controll.man_s = "K";

            money_text_2.text = string.Format("{0:n0}{1}", 70, Money_controll.Quadrillion_s);
        }


        if (iron_int >= 700 && brick_int >= 700 && Money_controll.living >= 70000000000000000L) {
            btn_up.GetComponent<Button>().enabled = true;
            btn_up.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        } else {
            btn_up.GetComponent<Button>().enabled = false;
            btn_up.GetComponent<Image>().color = new Color32(150, 150, 150, 255);
        }
    }

    /// <summary>
    /// Final stage: there is no requirement window, only the finished sprite, and the back window
    /// is moved into place. The scene object named first_office is looked up by name and destroyed.
    /// </summary>
    public void step_4() {
        window_office_lv_2.SetActive(false);

        window_goback.GetComponent<RectTransform>().localPosition = new Vector3(191f, 364f);

        img_office.GetComponent<Image>().sprite = Resources.Load<Sprite>("city_7_3");
        window_office_lv.SetActive(false);
        window_office_lv_2.SetActive(false);
        yes_or_no.SetActive(false);

        Destroy(GameObject.Find("first_office"));
    }

    /// <summary>
    /// Closes the dialog and restarts the talk cycle right away, since btn_land_buy had cancelled
    /// it.
    /// </summary>
    public void btn_land_buy_no() {
        yes_or_no.SetActive(false);
        talk_1();
    }

    /// <summary>
    /// Spawns a MOVE_NOTIFI instance under Main_panel. The prefab asset is also loaded as _child2
    /// so its local position and scale can be copied onto the instance after SetParent. SetParent
    /// keeps the world position by default, which would otherwise change those local values.
    /// </summary>
    public void btn_exit() {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/MOVE_NOTIFI");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/MOVE_NOTIFI"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    public void btn_exit_2() {
        // Same as btn_exit, but it only spawns the notice once up_step is 4.
        Debug.LogFormat("{0}", up_step);

        if (up_step == 4) {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/MOVE_NOTIFI");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/MOVE_NOTIFI"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

    /// <summary>
    /// Stops every pending talk step. Each talk step schedules the next, so cancelling all five
    /// ends the cycle whichever step is pending.
    /// </summary>
    public void cancle_invoke() {
        CancelInvoke("talk_1");
        CancelInvoke("talk_2");
        CancelInvoke("talk_3");
        CancelInvoke("talk_4");
        CancelInvoke("talk_5");
    }

    /// <summary>
    /// Opens the resource shop, fills its labels, then redraws the screen.
    /// </summary>
    public void btn_buy_iron() {
        buy_iron_window.SetActive(true);
        iron_buy_text();
        start_check();
    }

    /// <summary>
    /// Adds 500 iron and 500 brick and adds 1000 to Money_controll.alone. Both counts are saved
    /// before start_check reloads them.
    /// </summary>
    public void buy_iron_brick() {
        iron_int += 500;
        brick_int += 500;

        Money_controll.alone += 1000;
        Money_controll.G_controll();
        PlayerPrefs.SetInt("iron_int", iron_int);
        PlayerPrefs.SetInt("brick_int", brick_int);
        start_check();
    }

    /// <summary>
    /// Each single-resource purchase adds 500 and saves before start_check, matching the X500 label
    /// set in iron_buy_text.
    /// </summary>
    public void buy_iron() {
        iron_int += 500;

        PlayerPrefs.SetInt("iron_int", iron_int);
        start_check();
    }

    public void buy_brick() {
        brick_int += 500;

        PlayerPrefs.SetInt("brick_int", brick_int);
        start_check();
    }

    public void buy_apple() {
        apple_int += 500;

        PlayerPrefs.SetInt("apple_int", apple_int);
        start_check();
    }

    public void btn_buy_iron_exit() {
        buy_iron_window.SetActive(false);
    }

    /// <summary>
    /// The five talk steps form a loop: each shows one line and schedules the next after six
    /// seconds, and talk_5 returns to talk_1. Invoke works by method name, so renaming any step
    /// means updating these strings and those in cancle_invoke.
    /// </summary>
    public void talk_1() {
        talk_box_t.text = string.Format("{0}", (string)text_controll.data[1656][setting_controll.lang_int]);
        Invoke("talk_2", 6f);
    }

    public void talk_2() {
        talk_box_t.text = string.Format("{0}", (string)text_controll.data[1621][setting_controll.lang_int]);
        Invoke("talk_3", 6f);
    }

    public void talk_3() {
        talk_box_t.text = string.Format("{0}", (string)text_controll.data[1622][setting_controll.lang_int]);
        Invoke("talk_4", 6f);
    }

    public void talk_4() {
        talk_box_t.text = string.Format("{0}", (string)text_controll.data[1623][setting_controll.lang_int]);
        Invoke("talk_5", 6f);
    }

    public void talk_5() {
        talk_box_t.text = string.Format("{0}", (string)text_controll.data[1624][setting_controll.lang_int]);
        Invoke("talk_1", 6f);
    }

    /// <summary>
    /// Fills the shop window labels in the current language; every entry of buy_text gets the same
    /// text.
    /// </summary>
    public void iron_buy_text() {
        cash_shop_text.text = string.Format("{0}", (string)text_controll.data[9][setting_controll.lang_int]);
        pakage_1.text = string.Format("{0}", (string)text_controll.data[1629][setting_controll.lang_int]);
        pakage_2.text = string.Format("{0}", (string)text_controll.data[1630][setting_controll.lang_int]);
        pakage_3.text = string.Format("{0}", (string)text_controll.data[1631][setting_controll.lang_int]);
        pakage_4.text = string.Format("{0}", (string)text_controll.data[1632][setting_controll.lang_int]);
        preparin_text.text = string.Format("{0}", (string)text_controll.data[772][setting_controll.lang_int]);
        Respectively_text.text = string.Format("{0} X500", (string)text_controll.data[1633][setting_controll.lang_int]);


        for (int i = 0; i < buy_text.Length; ++i) {
            buy_text[i].text = string.Format("{0}", (string)text_controll.data[17][setting_controll.lang_int]);
        }
    }
}
