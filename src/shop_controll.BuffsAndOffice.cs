/*
 * Handles shop purchases for persistent buffs, a payment priced by company level, and the upgrade
 * path for the office and six training buildings. Each buff button sets a flag field to 1, saves
 * it under the same PlayerPrefs key, then refreshes the shop through buff_shop_controll and any
 * open sale popup, which it finds by clone name. A building purchase goes through
 * btn_officeR_upgade: it charges job_offer_money[7], raises officeS_lv, calls CheckOfficeLevel to
 * promote the office tier, saves and reloads the prefs, and ends with real_property_controll.
 * real_property_controll must run after any level change, because it rebuilds job_offer_money, the
 * training_controll times and the MAX states.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;

public partial class shop_controll : MonoBehaviour
{
    //부스트
    public void btn_buff_speed()
    {
        // The button handlers play the click sound before any check, so a refused purchase still
        // clicks.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // The flag is set and saved before buff_check runs, and the reductions below use the
        // speed_buff_f value that is current after that call.
        BUFF_SPEED = 1;
        PlayerPrefs.SetInt("BUFF_SPEED", BUFF_SPEED);
        schedule_controll.buff_check();
        // Each training time loses the fraction speed_buff_f of its current value; with a fraction
        // of 0.2, for example, 4.5 becomes 4.5 − 0.9 = 3.6. This acts on the value in memory, and
        // real_property_controll later rebuilds the times from their base formulas before applying
        // the fraction again.
        training_controll.PracTrain_time -= training_controll.PracTrain_time * schedule_controll.speed_buff_f;
        training_controll.RecoTrain_time -= training_controll.RecoTrain_time * schedule_controll.speed_buff_f;
        training_controll.VeraTrain_time -= training_controll.VeraTrain_time * schedule_controll.speed_buff_f;
        training_controll.ActTrain_time -= training_controll.ActTrain_time * schedule_controll.speed_buff_f;
        training_controll.WriteTrain_time -= training_controll.WriteTrain_time * schedule_controll.speed_buff_f;
        training_controll.CompTrain_time -= training_controll.CompTrain_time * schedule_controll.speed_buff_f;
        buff_shop_controll();
        // GameObject.Find yields null when no active object has that name, and the bool conversion
        // then skips the block, so the popup refresh only happens while a cash sale popup is open.
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().buy_check();
        }
    }
    public void btn_buff_auto()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Only the flag and its pref change; no other values are recalculated on this purchase.
        BUFF_AUTO = 1;
        PlayerPrefs.SetInt("BUFF_AUTO", BUFF_AUTO);
        buff_shop_controll();
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().buy_check();
        }
    }
    public void btn_buff_HP()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // This item is paid with alone rather than living. This method only checks for a balance
        // of 5000 and opens the confirm window; the money is taken in btn_buy_body.
        if (5000 <= Money_controll.alone)
        {
            gem_confirm_window.SetActive(true);
            // All confirm buttons are hidden and then only index 5 is shown, so the shared window
            // offers just this item's action, with the price as text.
            for (int i = 0; i < btn_ok.Length; i++)
            {
                btn_ok[i].SetActive(false);
            }
            btn_ok[5].SetActive(true);
            gem_text.text = string.Format("5000");
        }
        else
        {

            // With too little balance the user is notified and the window stays closed.
            notifi_2();
            return;
        }
    }
    /// <summary>
    /// Precondition: this is reached from the window that btn_buff_HP opens only when alone is at
    /// least 5000; this method does not check the balance again before deducting.
    /// </summary>
    public void btn_buy_body()
    {
        Money_controll.alone = Money_controll.alone - 5000;
        Money_controll.G_controll();

        BUFF_HP = 1;
        PlayerPrefs.SetInt("BUFF_HP", BUFF_HP);
        buff_shop_controll();
        // Closing the window and clearing pop_up_check ends the confirm flow.
        gem_confirm_window.SetActive(false);
        pop_up_check = 0;
    }
    public void btn_buff_AD()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        BUFF_AD = 1;
        PlayerPrefs.SetInt("BUFF_AD", BUFF_AD);

        // The flag must already be saved at this point, as the note in btn_buff_all requires for
        // the banner removal.
        GameObject.Find("PlugInCONT").GetComponent<PlugIn_controller>().Destroy_BannerAds();

        // Start is called again by hand so canvas_controll re-runs its start-up work with the ad
        // flag now set.
        GameObject.Find("Canvas").GetComponent<canvas_controll>().Start();
        if (GameObject.Find("Concert_sell(Clone)")) //콘서트 판매 중에 구매했을 시 대비
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().btn_2();
        }
        buff_shop_controll();
    }
    /// <summary>
    /// Grants five buffs at once (EXP, PROFIT, SPEED, AUTO and AD; HP is not among them) and then
    /// repeats the AD purchase's UI steps. Unlike btn_buff_speed, it does not rescale the training
    /// times here.
    /// </summary>
    public void btn_buff_all()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        BUFF_EXP = 1;
        PlayerPrefs.SetInt("BUFF_EXP", BUFF_EXP);
        BUFF_PROFIT = 1;
        PlayerPrefs.SetInt("BUFF_PROFIT", BUFF_PROFIT);
        BUFF_SPEED = 1;
        PlayerPrefs.SetInt("BUFF_SPEED", BUFF_SPEED);
        BUFF_AUTO = 1;
        PlayerPrefs.SetInt("BUFF_AUTO", BUFF_AUTO);
        BUFF_AD = 1;
        PlayerPrefs.SetInt("BUFF_AD", BUFF_AD);
        GameObject.Find("PlugInCONT").GetComponent<PlugIn_controller>().Destroy_BannerAds(); // PlugIn_controller에서 GetInt해오기에 Destory 보다 addsSkip이 먼저 되어야함
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().buy_check();
        }

        GameObject.Find("Canvas").GetComponent<canvas_controll>().Start();
        if (GameObject.Find("Concert_sell(Clone)")) //콘서트 판매 중에 구매했을 시 대비
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().btn_2();
        }
        buff_shop_controll();
    }


    //몸값
    public void btn_body()
    {
        // This purchase is paid with living, not alone.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // This checks and charges company level * 1,000,000, e.g. level 3 charges
        // 3,000,000.
        if (Main_controll.company_lv * 1000000 <= Money_controll.living)
        {
            // concept_price[6] is overwritten with the current price on each successful call, and
            // the label is updated only then; on failure nothing changes except the notification.
            concept_price[6] = Main_controll.company_lv * 1000000;
            Money_controll.living = Money_controll.living - concept_price[6];
            Money_controll.G_controll();
            // {0:n0} inserts group separators, so 3000000 shows as 3,000,000, followed by the
            // G_text suffix.
            concept_price_T[6].text = string.Format("{0:n0}{1}", concept_price[6], text_controll.G_text);
        }
        else
        {
            notifi_1();
            return;
        }
    }

    //부동산 업그레이드
    public void real_property_controll()
    {
        // Levels are treated as at least 1, so a fresh save with level 0 shows LV.1 and gets the
        // level-1 bonuses and prices. The raised values stay in the fields.
        if (officeS_lv == 0) officeS_lv += 1;
        if (vocalS_lv == 0) vocalS_lv += 1;
        if (danceS_lv == 0) danceS_lv += 1;
        if (enterS_lv == 0) enterS_lv += 1;
        if (actingS_lv == 0) actingS_lv += 1;
        if (lyrS_lv == 0) lyrS_lv += 1;
        if (comS_lv == 0) comS_lv += 1;

        // Saved unlock states are reapplied before the labels are drawn.
        Start_SetLock();

        officeS_lv_text.text = string.Format("LV.{0}", officeS_lv);
        vocalS_lv_text.text = string.Format("LV.{0}", vocalS_lv);
        danceS_lv_text.text = string.Format("LV.{0}", danceS_lv);
        enterS_lv_text.text = string.Format("LV.{0}", enterS_lv);
        actingS_lv_text.text = string.Format("LV.{0}", actingS_lv);
        lyrS_lv_text.text = string.Format("LV.{0}", lyrS_lv);
        comS_lv_text.text = string.Format("LV.{0}", comS_lv);

        // Bonus percents: office gives 0.1% per level, vocal and dance give 1% per level, and the
        // later buildings add a fixed offset (+10, +20, +30, +40) to their level. For example,
        // enterS_lv 5 gives 15% and comS_lv 20 gives 60%.
        float office_up = officeS_lv * 0.1f;
        float vocal_up = vocalS_lv;
        float dance_up = danceS_lv;
        float enter_up = enterS_lv + 10;
        float acting_up = actingS_lv + 20;
        float lyric_up = lyrS_lv + 30;
        float compose_up = comS_lv + 40;

        officeS_EXP_text.text = string.Format("+{0}%", office_up);
        vocalS_EXP_text.text = string.Format("+{0}%", vocal_up);
        danceS_EXP_text.text = string.Format("+{0}%", dance_up);
        enterS_EXP_text.text = string.Format("+{0}%", enter_up);
        actingS_EXP_text.text = string.Format("+{0}%", acting_up);
        lyrS_EXP_text.text = string.Format("+{0}%", lyric_up);
        comS_EXP_text.text = string.Format("+{0}%", compose_up);

        // Each base training time is 5 minus its percent of 5: dance level 20 gives 5 − 5·0.20 =
        // 4, and enterS_lv 1 gives 11%, so 4.45. Dance feeds PracTrain and vocal feeds RecoTrain.
        // At their MAX levels (60, 60, 50, 40, 30 and 20 for dance, vocal, enter, acting, lyric
        // and compose) every building reaches 60%, which gives 2.
        PlayerPrefs.SetFloat("PlusOfficeS_hp", office_up);
        PlayerPrefs.SetFloat("PracTrain_time", 5f - 5f * (dance_up / 100f));
        PlayerPrefs.SetFloat("RecoTrain_time", 5f - 5f * (vocal_up / 100f));
        PlayerPrefs.SetFloat("VeraTrain_time", 5f - 5f * (enter_up / 100f));
        PlayerPrefs.SetFloat("ActTrain_time", 5f - 5f * (acting_up / 100f));
        PlayerPrefs.SetFloat("WriteTrain_time", 5f - 5f * (lyric_up / 100f));
        PlayerPrefs.SetFloat("CompTrain_time", 5f - 5f * (compose_up / 100f));

        // The times are read back from the prefs just written, so memory and storage hold the same
        // base value, without the buff, before the speed buff is applied.
        training_controll.PracTrain_time = PlayerPrefs.GetFloat("PracTrain_time");
        training_controll.RecoTrain_time = PlayerPrefs.GetFloat("RecoTrain_time");
        training_controll.VeraTrain_time = PlayerPrefs.GetFloat("VeraTrain_time");
        training_controll.ActTrain_time = PlayerPrefs.GetFloat("ActTrain_time");
        training_controll.WriteTrain_time = PlayerPrefs.GetFloat("WriteTrain_time");
        training_controll.CompTrain_time = PlayerPrefs.GetFloat("CompTrain_time");

        // buff_check runs before the scaling, in the same order as btn_buff_speed. Because the
        // base was rebuilt above, the buff is applied once to a fresh value.
        schedule_controll.buff_check();

        training_controll.PracTrain_time -= training_controll.PracTrain_time * schedule_controll.speed_buff_f;
        training_controll.RecoTrain_time -= training_controll.RecoTrain_time * schedule_controll.speed_buff_f;
        training_controll.VeraTrain_time -= training_controll.VeraTrain_time * schedule_controll.speed_buff_f;
        training_controll.ActTrain_time -= training_controll.ActTrain_time * schedule_controll.speed_buff_f;
        training_controll.WriteTrain_time -= training_controll.WriteTrain_time * schedule_controll.speed_buff_f;
        training_controll.CompTrain_time -= training_controll.CompTrain_time * schedule_controll.speed_buff_f;

        // Next-upgrade prices grow with the square of the offset level and are computed in long to
        // keep large products in range. officeS_lv 3 costs 3·3·500000 = 4,500,000, and enterS_lv 5
        // costs 15·15·1000000 = 225,000,000. Indices 7 to 13 follow office, vocal, dance, enter,
        // acting, lyric and compose.
        job_offer_money[7] = (long)officeS_lv * (long)officeS_lv * 500000L;
        job_offer_money[8] = (long)vocalS_lv * (long)vocalS_lv * 500000L;
        job_offer_money[9] = (long)danceS_lv * (long)danceS_lv * 500000L;
        job_offer_money[10] = ((long)enterS_lv + 10L) * ((long)enterS_lv + 10L) * 1000000L;
        job_offer_money[11] = ((long)actingS_lv + 20L) * ((long)actingS_lv + 20L) * 1500000L;
        job_offer_money[12] = ((long)lyrS_lv + 30L) * ((long)lyrS_lv + 30L) * 2000000L;
        job_offer_money[13] = ((long)comS_lv + 40L) * ((long)comS_lv + 40L) * 2500000L;

        //맥스
        if (officeS_lv >= 60)
        {
            // At the cap, the level label and price label 7 show MAX and upgrade button 8 is
            // hidden. For every building the button index is one above the label index. Below the
            // cap, the building's *_Btn_Cont handler manages the button.
            officeS_lv_text.text = string.Format("MAX", officeS_lv);
            job_offer_text_label[7].text = string.Format("MAX");
            job_offer_text_label[7].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            job_offer_up_btn[8].SetActive(false);
        }
        else
        {
            Office_Btn_Cont();
        }
        if (vocalS_lv >= 60)
        {
            vocalS_lv_text.text = string.Format("MAX", vocalS_lv);
            job_offer_text_label[8].text = string.Format("MAX");
            job_offer_text_label[8].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            job_offer_up_btn[9].SetActive(false);
        }
        else
        {
            Vocal_Btn_Cont();
        }
        if (danceS_lv >= 60)
        {
            danceS_lv_text.text = string.Format("MAX", danceS_lv);
            job_offer_text_label[9].text = string.Format("MAX");
            job_offer_text_label[9].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            job_offer_up_btn[10].SetActive(false);
        }
        else
        {
            Dance_Btn_Cont();
        }
        // Caps differ per building: 60 for office, vocal and dance, then 50, 40, 30 and 20. For
        // every building except office, this is the level where its bonus reaches 60%.
        if (enterS_lv >= 50)
        {
            enterS_lv_text.text = string.Format("MAX", enterS_lv);
            job_offer_text_label[10].text = string.Format("MAX");
            job_offer_text_label[10].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            job_offer_up_btn[11].SetActive(false);
        }
        else
        {
            Enter_Btn_Cont();
        }
        if (actingS_lv >= 40)
        {
            actingS_lv_text.text = string.Format("MAX", actingS_lv);
            job_offer_text_label[11].text = string.Format("MAX");
            job_offer_text_label[11].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            job_offer_up_btn[12].SetActive(false);
        }
        else
        {
            Act_Btn_Cont();
        }
        if (lyrS_lv >= 30)
        {
            lyrS_lv_text.text = string.Format("MAX", lyrS_lv);
            job_offer_text_label[12].text = string.Format("MAX");
            job_offer_text_label[12].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            job_offer_up_btn[13].SetActive(false);
        }
        else
        {
            Lyric_Btn_Cont();
        }
        if (comS_lv >= 20)
        {
            comS_lv_text.text = string.Format("MAX", comS_lv);
            job_offer_text_label[13].text = string.Format("MAX");
            job_offer_text_label[13].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            job_offer_up_btn[14].SetActive(false);
        }
        else
        {
            Comp_Btn_Cont();
        }

        // The shop text buttons are refreshed last, after prices and MAX states are settled.
        _shop_text.RealProperty_Up_Btn();
    }
    /// <summary>
    /// Only hides lock overlays whose saved flag is 1. A flag of 0, or a missing key (GetInt
    /// defaults to 0), leaves the overlay as it is, so nothing is re-locked here.
    /// </summary>
    public void Start_SetLock()
    {
        Lock_vera = PlayerPrefs.GetInt("Lock_vera");
        Lock_act = PlayerPrefs.GetInt("Lock_act");
        Lock_write = PlayerPrefs.GetInt("Lock_write");
        Lock_comp = PlayerPrefs.GetInt("Lock_comp");

        if (Lock_vera == 1)
        {
            Vera_lock.SetActive(false);
        }
        if (Lock_act == 1)
        {
            Act_lock.SetActive(false);
        }
        if (Lock_write == 1)
        {
            Write_lock.SetActive(false);
        }
        if (Lock_comp == 1)
        {
            Comp_lock.SetActive(false);
        }
    }

    /// <summary>
    /// Promotes the office tier Office_N by one when all of the current tier's thresholds are met.
    /// Tier k, from 0 to 4, needs office, vocal and dance at 10(k+1), each later unlocked building
    /// 10 below the one before, and Company_Lv at 10(k+1) capped at 40. Tier 4 also needs
    /// CITY_controll.up_step to be 4. The checks are separate ifs in rising order, and each reads
    /// values that the block before it may have just changed.
    /// </summary>
    public void CheckOfficeLevel()
    {
        if (office_controll.Office_N == 0 && officeS_lv >= 10 && danceS_lv >= 10 && vocalS_lv >= 10 && Company_controll.Company_Lv >= 10)
        {
            Vera_lock.SetActive(false);
            // The unlock is saved so that Start_SetLock restores it on later runs.
            PlayerPrefs.SetInt("Lock_vera", 1);

            office_controll.Office_N += 1;

            // The *_N prefs of every building open at the new tier are set to 1. This matches the
            // within-tier value that btn_officeR_upgade computes for office as officeS_lv −
            // Office_N·10.
            PlayerPrefs.SetInt("Office_N", office_controll.Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);

            // Promotion grants a free level to each building in the requirement, so the new tier
            // starts at 1 within it. For example, office level 10 at tier 0 becomes 11, and 11 −
            // 1·10 = 1.
            officeS_lv += 1;
            vocalS_lv += 1;
            danceS_lv += 1;

            PlayerPrefs.SetInt("officeS_lv", officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", danceS_lv);

            // If the office scene is showing, the new layout is drawn at once and the moving
            // objects are placed again; otherwise a level-up notification is shown instead.
            if (Main_controll.OFFICE_OBj.activeInHierarchy == true)
            {
                _office_controll.SetOfficeImage();
                HouseUpgade();

                //집 사이즈 업그레이드 후 걷는 중인 연습생 재 위치
                if (GameObject.Find("GotoLiving(Clone)"))
                {
                    // The animator is turned off so the object stays at the position set next.
                    // Each tier uses its own pair of positions.
                    GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                    GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-1082, -737, 0);
                }
                if (GameObject.Find("LuckyBox(Clone)"))
                {
                    GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                    GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(502, -965, 0);
                }
            }
            else
            {
                LvUpNotification();
            }
        }
        if (office_controll.Office_N == 1 && officeS_lv >= 20 && danceS_lv >= 20 && vocalS_lv >= 20 && enterS_lv >= 10 && Company_controll.Company_Lv >= 20)
        {
            Vera_lock.SetActive(false);
            Act_lock.SetActive(false);
            PlayerPrefs.SetInt("Lock_act", 1);

            office_controll.Office_N += 1;
            PlayerPrefs.SetInt("Office_N", office_controll.Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);

            officeS_lv += 1;
            vocalS_lv += 1;
            danceS_lv += 1;
            enterS_lv += 1;

            PlayerPrefs.SetInt("officeS_lv", officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", enterS_lv);

            if (Main_controll.OFFICE_OBj.activeInHierarchy == true)
            {
                _office_controll.SetOfficeImage();
                HouseUpgade();

                //집 사이즈 업그레이드 후 걷는 중인 연습생 재 위치
                if (GameObject.Find("GotoLiving(Clone)"))
                {
                    GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                    GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-914, -1152, 0);
                }
                if (GameObject.Find("LuckyBox(Clone)"))
                {
                    GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                    GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(334, -763, 0);
                }
            }
            else
            {
                LvUpNotification();
            }
        }
        if (office_controll.Office_N == 2 && officeS_lv >= 30 && danceS_lv >= 30 && vocalS_lv >= 30 && enterS_lv >= 20 && actingS_lv >= 10 && Company_controll.Company_Lv >= 30)
        {
            Vera_lock.SetActive(false);
            Act_lock.SetActive(false);
            Write_lock.SetActive(false);
            PlayerPrefs.SetInt("Lock_write", 1);

            office_controll.Office_N += 1;
            PlayerPrefs.SetInt("Office_N", office_controll.Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            PlayerPrefs.SetInt("Act_N", 1);

            officeS_lv += 1;
            vocalS_lv += 1;
            danceS_lv += 1;
            enterS_lv += 1;
            actingS_lv += 1;

            PlayerPrefs.SetInt("officeS_lv", officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", enterS_lv);
            PlayerPrefs.SetInt("actingS_lv", actingS_lv);

            if (Main_controll.OFFICE_OBj.activeInHierarchy == true)
            {
                _office_controll.SetOfficeImage();
                HouseUpgade();

                //집 사이즈 업그레이드 후 걷는 중인 연습생 재 위치
                if (GameObject.Find("GotoLiving(Clone)"))
                {
                    GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                    GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(611, -1105, 0);
                }
                if (GameObject.Find("LuckyBox(Clone)"))
                {
                    GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                    GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(335, -895, 0);
                }
            }
            else
            {
                LvUpNotification();
            }
        }
        if (office_controll.Office_N == 3 && officeS_lv >= 40 && danceS_lv >= 40 && vocalS_lv >= 40 && enterS_lv >= 30 && actingS_lv >= 20 && lyrS_lv >= 10 && Company_controll.Company_Lv >= 40)
        {
            Vera_lock.SetActive(false);
            Act_lock.SetActive(false);
            Write_lock.SetActive(false);
            Comp_lock.SetActive(false);
            PlayerPrefs.SetInt("Lock_comp", 1);

            office_controll.Office_N += 1;
            PlayerPrefs.SetInt("Office_N", office_controll.Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            PlayerPrefs.SetInt("Act_N", 1);
            PlayerPrefs.SetInt("Write_N", 1);

            officeS_lv += 1;
            vocalS_lv += 1;
            danceS_lv += 1;
            enterS_lv += 1;
            actingS_lv += 1;
            lyrS_lv += 1;

            PlayerPrefs.SetInt("officeS_lv", officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", enterS_lv);
            PlayerPrefs.SetInt("actingS_lv", actingS_lv);
            PlayerPrefs.SetInt("lyrS_lv", lyrS_lv);

            if (Main_controll.OFFICE_OBj.activeInHierarchy == true)
            {
                HouseUpgade();
                _office_controll.SetOfficeImage();

                //집 사이즈 업그레이드 후 걷는 중인 연습생 재 위치
                if (GameObject.Find("GotoLiving(Clone)"))
                {
                    GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                    GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-237, -811, 0);
                }
                if (GameObject.Find("LuckyBox(Clone)"))
                {
                    GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                    GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(-83, -1096, 0);
                }
            }
            else
            {
                LvUpNotification();
            }

        }
        // up_step is refreshed from the prefs (default 0) just before the final tier's check, the
        // only check that depends on it.
        CITY_controll.up_step = PlayerPrefs.GetInt("up_step", 0);
        if (office_controll.Office_N == 4 && officeS_lv >= 50 && danceS_lv >= 50 && vocalS_lv >= 50 && enterS_lv >= 40 && actingS_lv >= 30 && lyrS_lv >= 20 && comS_lv >= 10 && Company_controll.Company_Lv >= 40 && CITY_controll.up_step == 4)
        {
            Vera_lock.SetActive(false);
            Act_lock.SetActive(false);
            Write_lock.SetActive(false);
            Comp_lock.SetActive(false);

            office_controll.Office_N += 1;
            PlayerPrefs.SetInt("Office_N", office_controll.Office_N);
            PlayerPrefs.SetInt("Off_N", 1);
            PlayerPrefs.SetInt("Reco_N", 1);
            PlayerPrefs.SetInt("Prac_N", 1);
            PlayerPrefs.SetInt("Vera_N", 1);
            PlayerPrefs.SetInt("Act_N", 1);
            PlayerPrefs.SetInt("Write_N", 1);
            PlayerPrefs.SetInt("Comp_N", 1);

            officeS_lv += 1;
            vocalS_lv += 1;
            danceS_lv += 1;
            enterS_lv += 1;
            actingS_lv += 1;
            lyrS_lv += 1;

            PlayerPrefs.SetInt("officeS_lv", officeS_lv);
            PlayerPrefs.SetInt("vocalS_lv", vocalS_lv);
            PlayerPrefs.SetInt("danceS_lv", danceS_lv);
            PlayerPrefs.SetInt("enterS_lv", enterS_lv);
            PlayerPrefs.SetInt("actingS_lv", actingS_lv);
            PlayerPrefs.SetInt("lyrS_lv", lyrS_lv);
            PlayerPrefs.SetInt("comS_lv", comS_lv);

            if (Main_controll.OFFICE_OBj.activeInHierarchy == true)
            {
                HouseUpgade();
                _office_controll.SetOfficeImage();

                //집 사이즈 업그레이드 후 걷는 중인 연습생 재 위치
                if (GameObject.Find("GotoLiving(Clone)"))
                {
                    GameObject.Find("GotoLiving(Clone)").GetComponent<Animator>().enabled = false;
                    // These are the same positions as in the tier 3 promotion.
                    GameObject.Find("GotoLiving(Clone)").transform.localPosition = new Vector3(-237, -811, 0);
                }
                if (GameObject.Find("LuckyBox(Clone)"))
                {
                    GameObject.Find("LuckyBox(Clone)").GetComponent<Animator>().enabled = false;
                    GameObject.Find("LuckyBox(Clone)").transform.localPosition = new Vector3(-83, -1096, 0);
                }
            }
            else
            {
                LvUpNotification();
            }
        }

        // The per-building counters are reloaded from the prefs so office_controll matches what
        // the promotion blocks saved. When no promotion happened, the stored values come back
        // unchanged.
        office_controll.Off_N = PlayerPrefs.GetInt("Off_N");
        office_controll.Reco_N = PlayerPrefs.GetInt("Reco_N");
        office_controll.Prac_N = PlayerPrefs.GetInt("Prac_N");
        office_controll.Vera_N = PlayerPrefs.GetInt("Vera_N");
        office_controll.Act_N = PlayerPrefs.GetInt("Act_N");
        office_controll.Write_N = PlayerPrefs.GetInt("Write_N");
    }

    /// <summary>
    /// Buys one office level. The purchase logic runs in two cases: at tutorial step 48 while
    /// Tutorial_N is 0, and whenever Tutorial_N is not 0. When Tutorial_N is 0 at any other step,
    /// only the click sound plays.
    /// </summary>
    public void btn_officeR_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 48)
        {
            // The tutorial branch sets the lobby flag and moves the guide arrow even if the
            // purchase below is refused.
            Tutorial_lobby = true;
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(602f, 28f, 0f);

            // Office can rise at most 10 levels per tier; at Office_N 1, for example, purchases
            // stop at level 20 until CheckOfficeLevel promotes.
            if (officeS_lv >= (office_controll.Office_N + 1) * 10)
            {
                Main_controll.notifi_12();
                return;
            }
            // The price is job_offer_money[7], set for the current level by the last
            // real_property_controll run; at level 3, for example, this pays 4,500,000 for level
            // 4.
            if (job_offer_money[7] <= Money_controll.living)
            {
                Money_controll.living = Money_controll.living - job_offer_money[7];
                Money_controll.G_controll();

                officeS_lv += 1;
                // This is the within-tier level: officeS_lv 14 at Office_N 1 gives Off_N 4.
                office_controll.Off_N = officeS_lv - (office_controll.Office_N * 10);
                PlayerPrefs.SetInt("Off_N", office_controll.Off_N);
                office_controll.Off_N = PlayerPrefs.GetInt("Off_N");

                CheckOfficeLevel(); // 사무소 레벨 체크해서 사무소 업뎃
                playerpref_set_controll();
                playerpref_get_controll();
                real_property_controll();

                OfficeUpgrade_offi_b = true;
                OfficeUpgrade_b = true;
            }
            else
            {
                notifi_1();
            }
            // The money label refreshes whether or not the purchase went through.
            money_text();
        }

        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (officeS_lv >= (office_controll.Office_N + 1) * 10)
            {
                Main_controll.notifi_12();
                return;
            }
            if (job_offer_money[7] <= Money_controll.living)
            {
                Money_controll.living = Money_controll.living - job_offer_money[7];
                Money_controll.G_controll();

                officeS_lv += 1;
                office_controll.Off_N = officeS_lv - (office_controll.Office_N * 10);
                PlayerPrefs.SetInt("Off_N", office_controll.Off_N);
                office_controll.Off_N = PlayerPrefs.GetInt("Off_N");

                CheckOfficeLevel(); // 사무소 레벨 체크해서 사무소 업뎃
                // The order matters: promotion comes first, then the prefs are saved and reloaded,
                // then real_property_controll runs so prices, times and MAX states use the final
                // levels.
                playerpref_set_controll();
                playerpref_get_controll();
                real_property_controll();

                OfficeUpgrade_offi_b = true;
                OfficeUpgrade_b = true;

                // Only this path refreshes the idols shown in the office after an upgrade.
                _setIdolsinOffice.GetArray();
            }
            else
            {
                notifi_1();
            }
            money_text();
        }
    }
}
