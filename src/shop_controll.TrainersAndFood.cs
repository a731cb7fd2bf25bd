/*
 * Runs the shop's purchase buttons for trainer levels and the food shop panel, all working on
 * shared static state such as Money_controll.living and Company_controll.Company_Lv. Each trainer
 * button plays a click sound and compares one job_offer_money entry with the player's money. If
 * the player can pay, it raises that trainer's level field, applies the trainer through
 * Job_offer_controller, refreshes prices with job_offer_controll, saves with
 * playerpref_set_controll and takes the price that was checked. If not, it calls notifi_1. While
 * Tutorial_controll.Tutorial_N is 0, some buttons act only at one TUTORIAL.Tuto_Step_N and the
 * food prices are zero. food_shop_controll rebuilds the beverage icon, concept and pill prices and
 * their label colours; the concept plus/minus buttons reprice one count and then copy the shown
 * prices back through food_shop_controll2.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class shop_controll : MonoBehaviour
{
    /// <summary>
    /// Buys a level of the trainer priced at job_offer_money[6] and derives office_controll.Ven_N
    /// from the new venT_lv: one step per ten levels, starting at 1 and capped at 10. Example:
    /// venT_lv going from 19 to 20 gives 20 / 10 + 1 = 3, and any level of 90 or more gives 10.
    /// </summary>
    public void btn_ven_upgade()
    {
        // The click sound plays on every press, even when the purchase is refused or the tutorial
        // step does not match.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // In tutorial mode only step 37 reacts. At any other step the press does nothing beyond
        // the sound, because the later block needs Tutorial_N to be non-zero.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 37)
        {
            // The tutorial advances before the money check, so the step moves on even when the
            // player cannot pay and gets notifi_1 instead.
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            if (job_offer_money[6] <= Money_controll.living)
            {
                var ven_price = job_offer_money[6];
                venT_lv++;
                office_controll.Ven_N = venT_lv / 10 + 1;
                if (office_controll.Ven_N > 10) { office_controll.Ven_N = 10; }
                // Ven_N is written to PlayerPrefs and read straight back, so the static field
                // holds exactly the stored value.
                PlayerPrefs.SetInt("Ven_N", office_controll.Ven_N);
                office_controll.Ven_N = PlayerPrefs.GetInt("Ven_N");
                // Prices are recomputed and state is saved before the charge. The amount taken is
                // the price that was checked, before job_offer_controll() has run.
                job_offer_controll();
                playerpref_set_controll();
                Money_controll.living -= ven_price;
                Money_controll.G_controll();
            }
            else
            {
                notifi_1();
            }
        }
        // This is the normal-play path: the same steps as the tutorial branch, without NextBtn.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (job_offer_money[6] <= Money_controll.living)
            {
                var ven_price = job_offer_money[6];
                venT_lv++;
                office_controll.Ven_N = venT_lv / 10 + 1;
                if (office_controll.Ven_N > 10) { office_controll.Ven_N = 10; }
                PlayerPrefs.SetInt("Ven_N", office_controll.Ven_N);
                office_controll.Ven_N = PlayerPrefs.GetInt("Ven_N");
                job_offer_controll();
                playerpref_set_controll();
                Money_controll.living -= ven_price;
                Money_controll.G_controll();
            }
            else
            {
                notifi_1();
            }
        }
    }
    public void btn_vocl_upgade()
    {
        Debug.Log("ppppppppp" + vocalT_lv);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Step 36 is shared with btn_dance_upgade. This button sets tutorial_vocal, which the
        // dance button requires at the same step, so vocal has to be pressed before dance.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 36)
        {
            // The arrow moves to a fixed local position and tutorial_vocal is set before the price
            // check, so the dance step unlocks even if this purchase fails. This branch does not
            // call NextBtn; the dance button does.
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(609f, -524f, 0f);
            tutorial_vocal = true;
            if (job_offer_money[0] <= Money_controll.living)
            {
                var vocal_price = job_offer_money[0];
                vocalT_lv++;
                Job_offer_controller.VocalTrainer();
                job_offer_controll();
                playerpref_set_controll();
                Money_controll.living -= vocal_price;
                Money_controll.G_controll();
            }
            else
            {
                notifi_1();
            }
        }
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (job_offer_money[0] <= Money_controll.living)
            {
                var vocal_price = job_offer_money[0];
                vocalT_lv++;
                // These logs trace vocalT_lv through each step of the purchase and change no
                // state.
                Debug.Log("pppppppddddddpp" + vocalT_lv);
                Job_offer_controller.VocalTrainer();
                Debug.Log("pppppppddddddpp" + vocalT_lv);
                job_offer_controll();
                Debug.Log("pppppppddddddpp" + vocalT_lv);
                // Outside the tutorial, the charge comes before the save here, while the tutorial
                // branch saves first. Both orders charge the price that was checked.
                Money_controll.living -= vocal_price;
                Money_controll.G_controll();
                playerpref_set_controll();
                Debug.Log("pppppppddddddpp" + vocalT_lv);
            }
            else
            {
                notifi_1();
            }
        }
        Debug.Log("pppppppddddddpp" + vocalT_lv);
    }
    public void btn_dance_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Dance acts in tutorial mode only at step 36, and only after the vocal button has set
        // tutorial_vocal. Pressed first, it does nothing but play the sound.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 36 && tutorial_vocal)
        {
            // As with the step 37 button, NextBtn runs before the price check and so advances even
            // on a failed purchase.
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            if (job_offer_money[1] <= Money_controll.living)
            {
                var dance_price = job_offer_money[1];
                danceT_lv++;
                Job_offer_controller.DanceTrainer();
                job_offer_controll();
                // In this tutorial branch money is taken before saving, while the normal branch
                // below saves first. Both take the local dance_price captured before
                // job_offer_controll recomputes the list.
                Money_controll.living -= dance_price;
                Money_controll.G_controll();
                playerpref_set_controll();
            }
            else
            {
                notifi_1();
            }
        }
        // Normal play: a dance level can be bought at any time with no tutorial_vocal requirement.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (job_offer_money[1] <= Money_controll.living)
            {
                var dance_price = job_offer_money[1];
                danceT_lv++;
                Job_offer_controller.DanceTrainer();
                job_offer_controll();
                playerpref_set_controll();
                Money_controll.living -= dance_price;
                Money_controll.G_controll();
            }
            else
            {
                notifi_1();
            }
        }
    }
    /// <summary>
    /// The trainers at indexes 2 to 5 have no tutorial step. These buttons follow one pattern,
    /// including while the tutorial runs: check the price, raise the level, apply the trainer,
    /// refresh prices, save, then charge the price that was checked.
    /// </summary>
    public void btn_enter_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (job_offer_money[2] <= Money_controll.living)
        {
            var enter_price = job_offer_money[2];
            enterT_lv++;
            Job_offer_controller.VarietyTrainer();
            job_offer_controll();
            playerpref_set_controll();
            Money_controll.living -= enter_price;
            Money_controll.G_controll();
        }
        else
        {
            notifi_1();
        }
    }
    /// <summary>
    /// Same pattern as btn_enter_upgade, using index 3, actingT_lv and
    /// Job_offer_controller.ActTrainer.
    /// </summary>
    public void btn_acting_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (job_offer_money[3] <= Money_controll.living)
        {
            var acting_price = job_offer_money[3];
            actingT_lv++;
            Job_offer_controller.ActTrainer();
            job_offer_controll();
            playerpref_set_controll();
            Money_controll.living -= acting_price;
            Money_controll.G_controll();
        }
        else
        {
            notifi_1();
        }
    }
    /// <summary>
    /// Same pattern, using index 4, lyrT_lv and Job_offer_controller.WriteTrainer.
    /// </summary>
    public void btn_lyr_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (job_offer_money[4] <= Money_controll.living)
        {
            var lyr_price = job_offer_money[4];
            lyrT_lv++;
            Job_offer_controller.WriteTrainer();
            job_offer_controll();
            playerpref_set_controll();
            Money_controll.living -= lyr_price;
            Money_controll.G_controll();
        }
        else
        {
            notifi_1();
        }
    }
    /// <summary>
    /// Same pattern, using index 5, comT_lv and Job_offer_controller.CompTrainer. Index 6 belongs
    /// to btn_ven_upgade.
    /// </summary>
    public void btn_com_upgade()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (job_offer_money[5] <= Money_controll.living)
        {
            var com_price = job_offer_money[5];
            comT_lv++;
            Job_offer_controller.CompTrainer();
            job_offer_controll();
            playerpref_set_controll();
            Money_controll.living -= com_price;
            Money_controll.G_controll();
        }
        else
        {
            notifi_1();
        }
    }
    /// <summary>
    /// Rebuilds the food shop panel from beverage_lv, Company_controll.Company_Lv, the tutorial
    /// state and Money_controll.living. All five concept counts are reset to 1, so any amount
    /// picked with the plus/minus buttons is dropped whenever this runs, including after
    /// bever_upgrade.
    /// </summary>
    public void food_shop_controll()
    {
        // Level 0 is stored back as 1, so a fresh state starts the beverage at level 1 with a next
        // price of 10,000,000 rather than 0.
        if (beverage_lv == 0) { beverage_lv = 1; }
        // The sprite is chosen per band of five levels: 1–4, 5–9 and so on up to 45–50. A level
        // above 50 matches no band and keeps the sprite already shown.
        if (beverage_lv >= 1 && beverage_lv < 5) { bever_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_76"); }
        if (beverage_lv >= 5 && beverage_lv < 10) { bever_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_77"); }
        if (beverage_lv >= 10 && beverage_lv < 15) { bever_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_78"); }
        if (beverage_lv >= 15 && beverage_lv < 20) { bever_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_79"); }
        if (beverage_lv >= 20 && beverage_lv < 25) { bever_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_80"); }
        if (beverage_lv >= 25 && beverage_lv < 30) { bever_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_81"); }
        if (beverage_lv >= 30 && beverage_lv < 35) { bever_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_82"); }
        if (beverage_lv >= 35 && beverage_lv < 40) { bever_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_83"); }
        if (beverage_lv >= 40 && beverage_lv < 45) { bever_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_84"); }
        if (beverage_lv >= 45 && beverage_lv <= 50) { bever_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_85"); }
        // The marker shows on levels 4, 9, …, 49, the last level of each band, so the next upgrade
        // moves the icon into the next band. The non-short-circuit | evaluates every comparison
        // but gives the same result as ||.
        if (beverage_lv == 4 | beverage_lv == 9 | beverage_lv == 14 | beverage_lv == 19 | beverage_lv == 24 | beverage_lv == 29 | beverage_lv == 34 | beverage_lv == 39 | beverage_lv == 44 | beverage_lv == 49)
        {
            UP_img[0].SetActive(true);
        }
        else
        {
            UP_img[0].SetActive(false);
        }
        // Counts start at 1, matching the prices set below, which are the price of one unit.
        COOL_N = 1; CUTE_N = 1; PRETTY_N = 1; SEXY_N = 1; HP_N = 1;
        COOL_T.text = string.Format("{0}", COOL_N);
        CUTE_T.text = string.Format("{0}", CUTE_N);
        PRETTY_T.text = string.Format("{0}", PRETTY_N);
        SEXY_T.text = string.Format("{0}", SEXY_N);
        HP_T.text = string.Format("{0}", HP_N);
        if (Tutorial_controll.Tutorial_N != 0)
        {
            // Outside tutorial each concept costs 10,000,000 per company level, fixed at
            // 1,000,000,000 from level 100. Example: level 5 gives 50,000,000 and level 99 gives
            // 990,000,000.
            if (Company_controll.Company_Lv >= 100)
            {
                COOL_price = 1000000000L; CUTE_price = 1000000000L; PRETTY_price = 1000000000L; SEXY_price = 1000000000L; HP_price = 1000000000L;
            }
            else
            {
                COOL_price = 10000000L * Company_controll.Company_Lv; CUTE_price = 10000000L * Company_controll.Company_Lv; PRETTY_price = 10000000L * Company_controll.Company_Lv; SEXY_price = 10000000L * Company_controll.Company_Lv; HP_price = 10000000L * Company_controll.Company_Lv;
            }
            // The beverage price grows with its level. At level 7 the next upgrade costs
            // 70,000,000.
            beverage_up_price = 10000000L * beverage_lv;
        }
        // In tutorial mode the concept and beverage prices are zero, so a purchase check of price
        // <= money passes whenever money is not negative.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            COOL_price = 0; CUTE_price = 0; PRETTY_price = 0; SEXY_price = 0; HP_price = 0;
            beverage_up_price = 0;
        }
        //힐링 베버리지 체력증가=베버리지레벨*2
        beverage_lv_hp = beverage_lv * 2;
        // concept_price holds the shown prices: slots 0–4 are the concepts, 5 is the beverage
        // upgrade, and 6 and 7 are the pill prices. The price fields are copied in here, and
        // food_shop_controll2 copies them back the other way.
        concept_price[0] = COOL_price;
        concept_price[1] = CUTE_price;
        concept_price[2] = PRETTY_price;
        concept_price[3] = SEXY_price;
        concept_price[4] = HP_price;
        // {0:n0} groups thousands and shows no decimals. text_controll.G_text is appended after
        // the number.
        concept_price_T[0].text = string.Format("{0:n0}{1}", concept_price[0], text_controll.G_text);//코스트 표시
        concept_price_T[1].text = string.Format("{0:n0}{1}", concept_price[1], text_controll.G_text);
        concept_price_T[2].text = string.Format("{0:n0}{1}", concept_price[2], text_controll.G_text);
        concept_price_T[3].text = string.Format("{0:n0}{1}", concept_price[3], text_controll.G_text);
        concept_price_T[4].text = string.Format("{0:n0}{1}", concept_price[4], text_controll.G_text);
        // At level 50 or more the upgrade button is hidden, the label reads MAX, and its animator
        // is turned off. concept_price[5] is not reassigned in that case and keeps its earlier
        // value.
        if (beverage_lv >= 50)
        {
            concept_price_T[5].text = string.Format("MAX");
            job_offer_up_btn[6].SetActive(false);
            concept_price_T[5].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
            job_offer_ani[6].GetComponent<Animator>().enabled = false;
        }
        else
        {
            concept_price[5] = beverage_up_price;
            concept_price_T[5].text = string.Format("{0:n0}{1}", beverage_up_price, text_controll.G_text);
            // An unaffordable beverage price gets the red tint with the animator off. An
            // affordable one gets black with the animator on.
            if (beverage_up_price > Money_controll.living)
            {
                concept_price_T[5].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
                job_offer_ani[6].GetComponent<Animator>().enabled = false;
            }
            else
            {
                concept_price_T[5].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
                job_offer_ani[6].GetComponent<Animator>().enabled = true;
            }
        }
        // Each concept label gets the same test: red tint when the price exceeds current money,
        // black otherwise.
        if (COOL_price > Money_controll.living)
        {
            concept_price_T[0].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
        }
        else
        {
            concept_price_T[0].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
        }
        if (CUTE_price > Money_controll.living)
        {
            concept_price_T[1].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
        }
        else
        {
            concept_price_T[1].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
        }
        if (PRETTY_price > Money_controll.living)
        {
            concept_price_T[2].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
        }
        else
        {
            concept_price_T[2].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
        }
        if (SEXY_price > Money_controll.living)
        {
            concept_price_T[3].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
        }
        else
        {
            concept_price_T[3].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
        }
        if (HP_price > Money_controll.living)
        {
            concept_price_T[4].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
        }
        else
        {
            concept_price_T[4].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
        }
        // The first pill price follows the concept formula: 10,000,000 per company level, or
        // 1,000,000,000 from level 100. It is set even in tutorial mode, where the concept prices
        // are zero.
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[6] = 1000000000;
        }
        else
        {
            concept_price[6] = Company_controll.Company_Lv * 10000000L;
        }
        concept_price_T[6].text = string.Format("{0:n0}{1}", concept_price[6], text_controll.G_text);
        pill_price = concept_price[6];

        // The second pill price is ten times the first: 100,000,000 per level, or 10,000,000,000
        // from level 100. That literal exceeds the int range, so it is a long.
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[7] = 10000000000;
        }
        else
        {
            concept_price[7] = Company_controll.Company_Lv * 100000000L;
        }
        concept_price_T[7].text = string.Format("{0:n0}{1}", concept_price[7], text_controll.G_text);
        pill_price_2 = concept_price[7];

        // Only pill label 6 gets the affordability colour; label 7 keeps whatever colour it
        // already had.
        if (concept_price[6] > Money_controll.living)
        {
            concept_price_T[6].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
        }
        else
        {
            concept_price_T[6].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
        }
        // money_text_2 runs last, after every price and label has been set.
        money_text_2();
    }
    /// <summary>
    /// Copies the shown concept prices 0–4 back into the five price fields. After a plus/minus
    /// press, COOL_price and the others then hold the total for the chosen count rather than the
    /// single-unit price.
    /// </summary>
    public void food_shop_controll2()
    {
        COOL_price = concept_price[0];
        CUTE_price = concept_price[1];
        PRETTY_price = concept_price[2];
        SEXY_price = concept_price[3];
        HP_price = concept_price[4];
    }
    /// <summary>
    /// Buys one beverage level at beverage_up_price. Unlike the trainer buttons, money is taken
    /// before the level rises, and food_shop_controll then derives the next price from the new
    /// level. Example: at level 7, 70,000,000 is taken, the level becomes 8, and the panel shows
    /// 80,000,000.
    /// </summary>
    public void bever_upgrade()
    {
        // In tutorial mode only step 41 reacts. The price there is zero, so the check passes
        // whenever money is not negative.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 41)
        {
            if (beverage_up_price <= Money_controll.living)
            {
                Money_controll.living -= beverage_up_price;
                Money_controll.G_controll();
                beverage_lv++;
                // food_shop_controll refreshes the panel and the next price, and resets the
                // concept counts to 1, before playerpref_set_controll runs.
                food_shop_controll();
                playerpref_set_controll();
                // job_offer_text_label[0] is set to MAX on every successful purchase, whatever the
                // new level is, and shop_text.change_lang is then called on the same GameObject.
                job_offer_text_label[0].text = string.Format("MAX");
                //랭귀지
                GetComponent<shop_text>().change_lang();
                // Here the tutorial advances only after a successful purchase, unlike the trainer
                // steps, where NextBtn runs first.
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            }
            else
            {
                notifi_1();
            }
        }
        // Normal play: the same purchase steps without NextBtn.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (beverage_up_price <= Money_controll.living)
            {
                Money_controll.living -= beverage_up_price;
                Money_controll.G_controll();
                beverage_lv++;
                food_shop_controll();
                playerpref_set_controll();
                job_offer_text_label[0].text = string.Format("MAX");
                //랭귀지
                GetComponent<shop_text>().change_lang();
            }
            else
            {
                notifi_1();
            }
        }
    }
    /// <summary>
    /// Raises the cool count by 10, capped at 1000, and reprices it as count × 10,000,000 × company
    /// level, with the level taken as 100 from level 100 up. It works only outside tutorial mode.
    /// Example: from the reset count of 1 at company level 3, the count becomes 11 and the price 11
    /// × 10,000,000 × 3 = 330,000,000.
    /// </summary>
    public void COOL_plus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[0] = COOL_price * 100;
            }
            else
            {
                concept_price[0] = COOL_price * Company_controll.Company_Lv;
            }
            // Starting from the reset value, counts run 1, 11, 21, … until they stop at 1000.
            COOL_N += 10;
            if (COOL_N > 1000) { COOL_N = 1000; }
            if (Company_controll.Company_Lv >= 100)
            {
                // At the 1000 cap with level 100 or more, the price is 1000 × 10,000,000 × 100 =
                // 1,000,000,000,000. The long factor keeps the product from overflowing int.
                concept_price[0] = COOL_N * 10000000L * 100;
            }
            else
            {
                concept_price[0] = COOL_N * 10000000L * Company_controll.Company_Lv;
            }
            COOL_T.text = string.Format("{0}", COOL_N);
            concept_price_T[0].text = string.Format("{0:n0}{1}", concept_price[0], text_controll.G_text);
            money_text_2();
            // The colour is checked against current money only after repricing, so it reflects the
            // new total.
            if (concept_price[0] > Money_controll.living)
            {
                concept_price_T[0].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
            }
            else
            {
                concept_price_T[0].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
            }
            // food_shop_controll2 copies all five shown prices back, so COOL_price ends as the
            // total for COOL_N.
            food_shop_controll2();
        }
    }
    /// <summary>
    /// Lowers the cool count by 10, clamped at 0. Example: 11 becomes 1, then 1 becomes −9, which
    /// is clamped to 0. After that, plus gives 10, 20, …, so counts move from values ending in 1 to
    /// multiples of 10. A count of 0 prices at 0.
    /// </summary>
    public void COOL_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[0] = COOL_price * 100;
            }
            else
            {
                concept_price[0] = COOL_price * Company_controll.Company_Lv;
            }
            COOL_N -= 10;
            if (COOL_N <= 0) { COOL_N = 0; }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[0] = COOL_N * 10000000L * 100;
            }
            else
            {
                concept_price[0] = COOL_N * 10000000L * Company_controll.Company_Lv;
            }
            COOL_T.text = string.Format("{0}", COOL_N);
            concept_price_T[0].text = string.Format("{0:n0}{1}", concept_price[0], text_controll.G_text);
            money_text_2();
            if (concept_price[0] > Money_controll.living)
            {
                concept_price_T[0].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
            }
            else
            {
                concept_price_T[0].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
            }
            food_shop_controll2();
        }
    }
    /// <summary>
    /// Same steps as COOL_plus for CUTE_N, its label and concept slot 1.
    /// </summary>
    public void CUTE_plus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[1] = CUTE_price * 100;
            }
            else
            {
                concept_price[1] = CUTE_price * Company_controll.Company_Lv;
            }

            CUTE_N += 10;
            if (CUTE_N > 1000) { CUTE_N = 1000; }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[1] = CUTE_N * 10000000L * 100;
            }
            else
            {
                concept_price[1] = CUTE_N * 10000000L * Company_controll.Company_Lv;
            }
            CUTE_T.text = string.Format("{0}", CUTE_N);
            concept_price_T[1].text = string.Format("{0:n0}{1}", concept_price[1], text_controll.G_text);
            money_text_2();
            if (concept_price[1] > Money_controll.living)
            {
                concept_price_T[1].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
            }
            else
            {
                concept_price_T[1].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
            }
            food_shop_controll2();
        }
    }
    /// <summary>
    /// Same steps as COOL_minus for CUTE_N and slot 1. A count of 0 again prices at 0.
    /// </summary>
    public void CUTE_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[1] = CUTE_price * 100;
            }
            else
            {
                concept_price[1] = CUTE_price * Company_controll.Company_Lv;
            }
            CUTE_N -= 10;
            if (CUTE_N <= 0) { CUTE_N = 0; }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[1] = CUTE_N * 10000000L * 100;
            }
            else
            {
                concept_price[1] = CUTE_N * 10000000L * Company_controll.Company_Lv;
            }
            CUTE_T.text = string.Format("{0}", CUTE_N);
            concept_price_T[1].text = string.Format("{0:n0}{1}", concept_price[1], text_controll.G_text);
            money_text_2();
            if (concept_price[1] > Money_controll.living)
            {
                concept_price_T[1].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
            }
            else
            {
                concept_price_T[1].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
            }
            food_shop_controll2();
        }
    }
    /// <summary>
    /// Same steps as COOL_plus for PRETTY_N and concept slot 2.
    /// </summary>
    public void PRETTY_plus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[2] = PRETTY_price * 100;
            }
            else
            {
                concept_price[2] = PRETTY_price * Company_controll.Company_Lv;
            }
            PRETTY_N += 10;
            if (PRETTY_N > 1000) { PRETTY_N = 1000; }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[2] = PRETTY_N * 10000000L * 100;
            }
            else
            {
                concept_price[2] = PRETTY_N * 10000000L * Company_controll.Company_Lv;
            }
            PRETTY_T.text = string.Format("{0}", PRETTY_N);
            concept_price_T[2].text = string.Format("{0:n0}{1}", concept_price[2], text_controll.G_text);
            money_text_2();
            if (concept_price[2] > Money_controll.living)
            {
                concept_price_T[2].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
            }
            else
            {
                concept_price_T[2].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
            }
            food_shop_controll2();
        }
    }
    /// <summary>
    /// Same steps as COOL_minus for PRETTY_N and slot 2.
    /// </summary>
    public void PRETTY_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[2] = PRETTY_price * 100;
            }
            else
            {
                concept_price[2] = PRETTY_price * Company_controll.Company_Lv;
            }
            PRETTY_N -= 10;
            // The test is < 0 rather than <= 0, but any result at or below zero still ends as 0,
            // as in the other minus buttons.
            if (PRETTY_N < 0) { PRETTY_N = 0; }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[2] = PRETTY_N * 10000000L * 100;
            }
            else
            {
                concept_price[2] = PRETTY_N * 10000000L * Company_controll.Company_Lv;
            }
            PRETTY_T.text = string.Format("{0}", PRETTY_N);
            concept_price_T[2].text = string.Format("{0:n0}{1}", concept_price[2], text_controll.G_text);
            money_text_2();
            if (concept_price[2] > Money_controll.living)
            {
                concept_price_T[2].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
            }
            else
            {
                concept_price_T[2].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
            }
            food_shop_controll2();
        }
    }
    /// <summary>
    /// Same steps as COOL_plus for SEXY_N and concept slot 3, including the 1000 cap and the level
    /// factor of 100 from company level 100.
    /// </summary>
    public void SEXY_plus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[3] = SEXY_price * 100;
            }
            else
            {
                concept_price[3] = SEXY_price * Company_controll.Company_Lv;
            }
            SEXY_N += 10;
            if (SEXY_N > 1000) { SEXY_N = 1000; }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[3] = SEXY_N * 10000000L * 100;
            }
            else
            {
                concept_price[3] = SEXY_N * 10000000L * Company_controll.Company_Lv;
            }
            SEXY_T.text = string.Format("{0}", SEXY_N);
            concept_price_T[3].text = string.Format("{0:n0}{1}", concept_price[3], text_controll.G_text);
            money_text_2();
            if (concept_price[3] > Money_controll.living)
            {
                concept_price_T[3].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
            }
            else
            {
                concept_price_T[3].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
            }
            food_shop_controll2();
        }
    }
    /// <summary>
    /// Same steps as COOL_minus for SEXY_N and slot 3. food_shop_controll2 then writes every shown
    /// concept price back to its field.
    /// </summary>
    public void SEXY_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[3] = SEXY_price * 100;
            }
            else
            {
                concept_price[3] = SEXY_price * Company_controll.Company_Lv;
            }
            SEXY_N -= 10;
            if (SEXY_N <= 0) { SEXY_N = 0; }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[3] = SEXY_N * 10000000L * 100;
            }
            else
            {
                concept_price[3] = SEXY_N * 10000000L * Company_controll.Company_Lv;
            }
            SEXY_T.text = string.Format("{0}", SEXY_N);
            concept_price_T[3].text = string.Format("{0:n0}{1}", concept_price[3], text_controll.G_text);
            money_text_2();
            if (concept_price[3] > Money_controll.living)
            {
                concept_price_T[3].GetComponent<Text>().color = new Color(255f, 0f, 0f, 255f);
            }
            else
            {
                concept_price_T[3].GetComponent<Text>().color = new Color(0f, 0f, 0f, 255f);
            }
            food_shop_controll2();
        }
    }
}
