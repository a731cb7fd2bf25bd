/*
 * Drives the shop's quantity steppers and buy buttons for six items, each tied to a fixed slot in
 * concept_price and a counter field: COOL 0, CUTE 1, PRETTY 2, SEXY 3, HP 4 and AGE 7, while the
 * pill button reads slot 6. Each stepper clamps its counter, reprices the slot as counter ×
 * 10,000,000 × the company level capped at 100, rewrites the count and price labels, colours the
 * price against Money_controll.living and finally calls food_shop_controll2. Each buy button
 * compares the stored slot price with Money_controll.living and either opens food_shop_panel with
 * the matching count, icon and FoodType, or calls notifi_1 instead. The buy buttons never
 * recompute a price themselves; they test whatever value the last stepper call left in
 * concept_price. Apart from the HP steppers and the HP and pill buttons, every handler skips its
 * work while Tutorial_controll.Tutorial_N is 0, except that the COOL, CUTE, PRETTY and SEXY
 * buttons also act at tutorial step 40.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using Stores;

public partial class shop_controll : MonoBehaviour
{
    /// <summary>
    /// Lowers HP_N by 10, floored at 0, and reprices slot 4. Unlike most steppers it has no
    /// tutorial check. Example: HP_N 30 at Company_Lv 5 becomes 20, and the price becomes 20 ×
    /// 10,000,000 × 5 = 1,000,000,000.
    /// </summary>
    public void HP_minus()
    {
        // btn_1 is called on the audio_controll found on the BGM_cont object at every press. It
        // runs before any gate, so it fires even when the rest of a handler is skipped.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_price * 100;
        }
        else
        {
            concept_price[4] = HP_price * Company_controll.Company_Lv;
        }


        // HP_N is clamped after the subtraction, so 5 becomes 0 rather than -5.
        HP_N -= 10;
        if (HP_N <= 0)
        {
            HP_N = 0;
        }

        // The level multiplier is capped at 100, so Company_Lv 150 prices exactly like level 100.
        // The L suffix makes the product 64-bit; the largest case, 1000 × 10,000,000 × 100 =
        // 10^12, would overflow a 32-bit int.
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_N * 10000000L * 100;
        }
        else
        {
            concept_price[4] = HP_N * 10000000L * Company_controll.Company_Lv;
        }

        // The count label shows the clamped value, so it always matches the value used in the
        // price.
        HP_T.text = string.Format("{0}", HP_N);
        // The n0 format inserts group separators and drops decimals, then G_text is appended. For
        // example, 1000000000 is shown as 1,000,000,000 followed by that suffix.
        concept_price_T[4].text = string.Format("{0:n0}{1}", concept_price[4], text_controll.G_text);


        money_text_2();
        // Only a price strictly above living colours the label red. An equal price keeps it black,
        // which matches the <= test the buy buttons use to allow a purchase.
        if (concept_price[4] > Money_controll.living)
        {
            //만약에 없으면
            concept_price_T[4].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        else
        {
            concept_price_T[4].GetComponent<Text>().color = new Color(0, 0, 0, 255);
        }
        // food_shop_controll2 runs after the counter, price and labels have all been updated.
        food_shop_controll2();
    }

    /// <summary>
    /// Raises AGE_N by 1, capped at 100, and reprices slot 7 with the same level-capped formula as
    /// the other steppers.
    /// </summary>
    public void AGE_plus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // While Tutorial_controll.Tutorial_N is 0, nothing after the btn_1 call happens. The
        // count, price and labels keep their previous values.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[7] = Age_price * 100;
            }
            else
            {
                concept_price[7] = Age_price * Company_controll.Company_Lv;
            }


            AGE_N++;
            // AGE caps at 100, not at the 1000 used by the four stat counters and HP. At the cap,
            // 100 + 1 stays 100.
            if (AGE_N > 100)
            {
                AGE_N = 100;
            }

            // At AGE_N 100 and level 100 the price reaches 100 × 10,000,000 × 100 =
            // 100,000,000,000.
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[7] = AGE_N * 10000000L * 100;
            }
            else
            {
                concept_price[7] = AGE_N * 10000000L * Company_controll.Company_Lv;
            }

            AGE_T.text = string.Format("{0}", AGE_N);
            concept_price_T[7].text = string.Format("{0:n0}{1}", concept_price[7], text_controll.G_text);



            money_text_2();
            if (concept_price[7] > Money_controll.living)
            {
                //만약에 없으면
                concept_price_T[7].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            }
            else
            {
                concept_price_T[7].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();
        }

    }

    /// <summary>
    /// Lowers AGE_N by 1, floored at 0, and reprices slot 7. At 0 the price is 0, which passes any
    /// affordability check against a non-negative living.
    /// </summary>
    public void AGE_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[7] = Age_price * 100;
            }
            else
            {
                concept_price[7] = Age_price * Company_controll.Company_Lv;
            }


            // The floor keeps AGE_N from going negative, so the price can never be below zero.
            AGE_N--;
            if (AGE_N <= 0)
            {
                AGE_N = 0;
            }

            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[7] = AGE_N * 10000000L * 100;
            }
            else
            {
                concept_price[7] = AGE_N * 10000000L * Company_controll.Company_Lv;
            }

            AGE_T.text = string.Format("{0}", AGE_N);
            concept_price_T[7].text = string.Format("{0:n0}{1}", concept_price[7], text_controll.G_text);


            money_text_2();
            if (concept_price[7] > Money_controll.living)
            {
                //만약에 없으면
                concept_price_T[7].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            }
            else
            {
                concept_price_T[7].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();
        }

    }

    /// <summary>
    /// Steps COOL_N up by 100 toward the cap of 1000. Example: 950 becomes 1050 and is clamped to
    /// 1000; at level 3 the price is then 1000 × 10,000,000 × 3 = 30,000,000,000.
    /// </summary>
    public void all_COOL_plus()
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


            // The step of 100 combined with the cap of 1000 gives at most ten presses from 0 to
            // full.
            COOL_N += 100;
            if (COOL_N > 1000)
            {
                COOL_N = 1000;
            }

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
                //만약에 없으면
                concept_price_T[0].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            }
            else
            {
                concept_price_T[0].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();
        }

    }

    /// <summary>
    /// Steps COOL_N down by 100, floored at 0, so 50 becomes 0 rather than -50.
    /// </summary>
    public void all_COOL_minus()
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


            COOL_N -= 100;
            if (COOL_N <= 0)
            {
                COOL_N = 0;
            }

            if (Company_controll.Company_Lv >= 100)
            {
                // With COOL_N at 0 the price is 0 at any level.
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
                //만약에 없으면
                concept_price_T[0].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            }
            else
            {
                concept_price_T[0].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();
        }

    }

    /// <summary>
    /// Applies the COOL stepper pattern to CUTE_N, writing slot 1 and CUTE_T, with the same step of
    /// 100 and the same cap of 1000.
    /// </summary>
    public void all_CUTE_plus()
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


            CUTE_N += 100;
            if (CUTE_N > 1000)
            {
                CUTE_N = 1000;
            }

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
            // This compares slot 1 only. The label of each item is coloured independently of the
            // others.
            if (concept_price[1] > Money_controll.living)
            {
                //만약에 없으면
                concept_price_T[1].GetComponent<Text>().color = new Color(255, 0, 0, 255);

            }
            else
            {
                concept_price_T[1].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();

        }

    }

    /// <summary>
    /// Steps CUTE_N down by 100, floored at 0, and reprices slot 1 from the new count.
    /// </summary>
    public void all_CUTE_minus()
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


            CUTE_N -= 100;
            if (CUTE_N <= 0)
            {
                CUTE_N = 0;
            }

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
                //만약에 없으면
                concept_price_T[1].GetComponent<Text>().color = new Color(255, 0, 0, 255);

            }
            else
            {
                concept_price_T[1].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();

        }

    }

    /// <summary>
    /// Applies the stepper pattern to PRETTY_N, writing slot 2 and PRETTY_T, stepping by 100 up to
    /// 1000.
    /// </summary>
    public void all_PRETTY_plus()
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


            PRETTY_N += 100;
            if (PRETTY_N > 1000)
            {
                PRETTY_N = 1000;
            }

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
                //만약에 없으면
                concept_price_T[2].GetComponent<Text>().color = new Color(255, 0, 0, 255);

            }
            else
            {
                concept_price_T[2].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();

        }

    }

    /// <summary>
    /// Steps PRETTY_N down by 100 and reprices slot 2 from the clamped count.
    /// </summary>
    public void all_PRETTY_minus()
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


            PRETTY_N -= 100;
            // The < 0 test behaves the same as the <= 0 test used elsewhere, because a value of
            // exactly 0 needs no change.
            if (PRETTY_N < 0)
            {
                PRETTY_N = 0;
            }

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
                //만약에 없으면
                concept_price_T[2].GetComponent<Text>().color = new Color(255, 0, 0, 255);

            }
            else
            {
                concept_price_T[2].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();

        }

    }

    /// <summary>
    /// Applies the stepper pattern to SEXY_N, writing slot 3 and SEXY_T, stepping by 100 up to
    /// 1000.
    /// </summary>
    public void all_SEXY_plus()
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


            SEXY_N += 100;
            if (SEXY_N > 1000)
            {
                SEXY_N = 1000;
            }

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
                //만약에 없으면
                concept_price_T[3].GetComponent<Text>().color = new Color(255, 0, 0, 255);

            }
            else
            {
                concept_price_T[3].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();

        }

    }

    /// <summary>
    /// Steps SEXY_N down by 100, floored at 0, and reprices slot 3.
    /// </summary>
    public void all_SEXY_minus()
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

            SEXY_N -= 100;
            if (SEXY_N <= 0)
            {
                SEXY_N = 0;
            }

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
                //만약에 없으면
                concept_price_T[3].GetComponent<Text>().color = new Color(255, 0, 0, 255);

            }
            else
            {
                concept_price_T[3].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();

        }

    }

    /// <summary>
    /// Steps HP_N up by 100, capped at 1000, with no tutorial check. The coarse HP step is 100 and
    /// the fine step in HP_minus is 10.
    /// </summary>
    public void all_HP_plus()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_price * 100;
        }
        else
        {
            concept_price[4] = HP_price * Company_controll.Company_Lv;
        }

        // For example, 980 + 100 = 1080 is clamped to 1000, so the price is bounded by 1000 ×
        // 10,000,000 × 100.
        HP_N += 100;
        if (HP_N > 1000)
        {
            HP_N = 1000;
        }

        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_N * 10000000L * 100;
        }
        else
        {
            concept_price[4] = HP_N * 10000000L * Company_controll.Company_Lv;
        }

        HP_T.text = string.Format("{0}", HP_N);
        concept_price_T[4].text = string.Format("{0:n0}{1}", concept_price[4], text_controll.G_text);


        money_text_2();
        if (concept_price[4] > Money_controll.living)
        {
            //만약에 없으면
            concept_price_T[4].GetComponent<Text>().color = new Color(255, 0, 0, 255);

        }
        else
        {
            concept_price_T[4].GetComponent<Text>().color = new Color(0, 0, 0, 255);
        }
        food_shop_controll2();

    }

    /// <summary>
    /// Steps HP_N down by 100, floored at 0, with no tutorial check.
    /// </summary>
    public void all_HP_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_price * 100;
        }
        else
        {
            concept_price[4] = HP_price * Company_controll.Company_Lv;
        }


        HP_N -= 100;
        if (HP_N <= 0)
        {
            HP_N = 0;
        }

        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_N * 10000000L * 100;
        }
        else
        {
            concept_price[4] = HP_N * 10000000L * Company_controll.Company_Lv;
        }

        HP_T.text = string.Format("{0}", HP_N);
        concept_price_T[4].text = string.Format("{0:n0}{1}", concept_price[4], text_controll.G_text);


        money_text_2();
        if (concept_price[4] > Money_controll.living)
        {
            //만약에 없으면
            concept_price_T[4].GetComponent<Text>().color = new Color(255, 0, 0, 255);

        }
        else
        {
            concept_price_T[4].GetComponent<Text>().color = new Color(0, 0, 0, 255);
        }
        food_shop_controll2();

    }

    /// <summary>
    /// Coarse AGE step of 10, capped at 100. Example: 95 becomes 105 and is clamped to 100.
    /// </summary>
    public void all_AGE_plus()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[7] = Age_price * 100;
            }
            else
            {
                concept_price[7] = Age_price * Company_controll.Company_Lv;
            }

            AGE_N += 10;
            if (AGE_N > 100)
            {
                AGE_N = 100;
            }

            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[7] = AGE_N * 10000000L * 100;
            }
            else
            {
                concept_price[7] = AGE_N * 10000000L * Company_controll.Company_Lv;
            }

            AGE_T.text = string.Format("{0}", AGE_N);
            concept_price_T[7].text = string.Format("{0:n0}{1}", concept_price[7], text_controll.G_text);


            money_text_2();
            if (concept_price[7] > Money_controll.living)
            {
                //만약에 없으면
                concept_price_T[7].GetComponent<Text>().color = new Color(255, 0, 0, 255);

            }
            else
            {
                concept_price_T[7].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();

        }

    }

    /// <summary>
    /// Coarse AGE step down by 10, floored at 0. For example, 7 becomes 0 and the slot 7 price
    /// becomes 0.
    /// </summary>
    public void all_AGE_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {

            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[7] = Age_price * 100;
            }
            else
            {
                concept_price[7] = Age_price * Company_controll.Company_Lv;
            }


            AGE_N -= 10;
            if (AGE_N <= 0)
            {
                AGE_N = 0;
            }

            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[7] = AGE_N * 10000000L * 100;
            }
            else
            {
                concept_price[7] = AGE_N * 10000000L * Company_controll.Company_Lv;
            }

            AGE_T.text = string.Format("{0}", AGE_N);
            concept_price_T[7].text = string.Format("{0:n0}{1}", concept_price[7], text_controll.G_text);


            money_text_2();
            if (concept_price[7] > Money_controll.living)
            {
                //만약에 없으면
                concept_price_T[7].GetComponent<Text>().color = new Color(255, 0, 0, 255);

            }
            else
            {
                concept_price_T[7].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();

        }

    }

    /// <summary>
    /// Buy button for COOL. If concept_price[0] is within living, it opens food_shop_panel with
    /// COOL_N, the icon_72 sprite and FoodType 0; otherwise it calls notifi_1. Its two branches
    /// exclude each other: one handles tutorial step 40 while Tutorial_N is 0, the other handles
    /// Tutorial_N other than 0. At any other tutorial step only btn_1 runs.
    /// </summary>
    public void btn_COOL()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 40)
        {
            // The tutorial arrow moves to a fixed local position before the price check. It moves
            // whether or not the purchase is affordable.
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-566f, 686f, 0);
            if (concept_price[0] <= Money_controll.living)
            {
                // Records the opened panel's name in the shared static Main_controll.GameOBJ_name.
                Main_controll.GameOBJ_name = "food_shop_panel";
                food_shop_panel.SetActive(true);
                food_shop_text.text = string.Format("{0}", COOL_N);
                // Resources.Load finds the sprite by name under a Resources folder and returns
                // null if no asset matches.
                food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_72");
                // FoodType records which item the panel was opened for; COOL is 0.
                FoodType = 0;
            }
            else
            {
                notifi_1();

            }

            // Activates the tutorial's gray panel, reparents it under food_shop_panel and makes it
            // the first sibling, so it draws beneath that panel's other children. GameObject.Find
            // returns only active objects, so this step relies on food_shop_panel having been
            // activated just above.
            TUTORIAL a = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
            a.Gray_panel.SetActive(true);
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("food_shop_panel").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
        }

        // Normal-play branch. It repeats the purchase steps without the arrow or the gray-panel
        // handling.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (concept_price[0] <= Money_controll.living)
            {
                Main_controll.GameOBJ_name = "food_shop_panel";

                food_shop_panel.SetActive(true);


                food_shop_text.text = string.Format("{0}", COOL_N);
                food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_72");
                FoodType = 0;
            }
            else
            {
                notifi_1();

            }
        }


    }

    /// <summary>
    /// Buy button for CUTE. It follows the COOL pattern with slot 1, CUTE_N, the icon_71 sprite and
    /// FoodType 1, and it also moves the tutorial arrow at step 40.
    /// </summary>
    public void btn_CUTE()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 40)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-566f, 686f, 0);
            if (concept_price[1] <= Money_controll.living)
            {
                Main_controll.GameOBJ_name = "food_shop_panel";

                food_shop_panel.SetActive(true);


                food_shop_text.text = string.Format("{0}", CUTE_N);
                food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_71");
                FoodType = 1;
            }
            else
            {
                notifi_1();

            }
            // Same gray-panel reparenting as in btn_COOL, relying on food_shop_panel being active
            // when it is looked up by name.
            TUTORIAL a = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
            a.Gray_panel.SetActive(true);
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("food_shop_panel").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
        }

        // Outside the tutorial, only the affordability test decides between opening the panel and
        // calling notifi_1.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (concept_price[1] <= Money_controll.living)
            {
                Main_controll.GameOBJ_name = "food_shop_panel";

                food_shop_panel.SetActive(true);

                food_shop_text.text = string.Format("{0}", CUTE_N);
                food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_71");
                FoodType = 1;
            }
            else
            {
                notifi_1();
            }
        }


    }

    /// <summary>
    /// Buy button for PRETTY, using slot 2, PRETTY_N, the icon_75 sprite and FoodType 2. Unlike
    /// COOL and CUTE, its tutorial branch leaves the arrow where it is.
    /// </summary>
    public void btn_PRETTY()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 40)
        {
            if (concept_price[2] <= Money_controll.living)
            {
                Main_controll.GameOBJ_name = "food_shop_panel";

                food_shop_panel.SetActive(true);



                food_shop_text.text = string.Format("{0}", PRETTY_N);
                food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_75");
                FoodType = 2;
            }
            else
            {
                notifi_1();
            }
            // Attaches the gray panel under food_shop_panel, as in the other tutorial branches.
            TUTORIAL a = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
            a.Gray_panel.SetActive(true);
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("food_shop_panel").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
        }


        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (concept_price[2] <= Money_controll.living)
            {
                Main_controll.GameOBJ_name = "food_shop_panel";

                food_shop_panel.SetActive(true);

                food_shop_text.text = string.Format("{0}", PRETTY_N);
                food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_75");
                FoodType = 2;
            }
            else
            {
                notifi_1();
            }
        }


    }

    /// <summary>
    /// Buy button for SEXY, using slot 3, SEXY_N, the icon_73 sprite and FoodType 3. Like PRETTY,
    /// it does not move the tutorial arrow.
    /// </summary>
    public void btn_SEXY()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 40)
        {
            if (concept_price[3] <= Money_controll.living)
            {
                Main_controll.GameOBJ_name = "food_shop_panel";

                food_shop_panel.SetActive(true);

                food_shop_text.text = string.Format("{0}", SEXY_N);
                food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_73");
                FoodType = 3;
            }
            else
            {
                notifi_1();
            }

            // Gray-panel handling identical to the other stat buttons at tutorial step 40.
            TUTORIAL a = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
            a.Gray_panel.SetActive(true);
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("food_shop_panel").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
        }

        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (concept_price[3] <= Money_controll.living)
            {
                Main_controll.GameOBJ_name = "food_shop_panel";

                food_shop_panel.SetActive(true);

                food_shop_text.text = string.Format("{0}", SEXY_N);
                food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_73");
                FoodType = 3;
            }
            else
            {
                notifi_1();
            }

        }


    }

    /// <summary>
    /// Buy button for HP, using slot 4, HP_N, the icon_74 sprite and FoodType 4. It has no tutorial
    /// branch, so it acts in every tutorial state.
    /// </summary>
    public void btn_HP()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (concept_price[4] <= Money_controll.living)
        {
            Main_controll.GameOBJ_name = "food_shop_panel";

            food_shop_panel.SetActive(true);

            food_shop_text.text = string.Format("{0}", HP_N);
            food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_74");
            FoodType = 4;
        }
        else
        {
            notifi_1();

        }
    }

    /// <summary>
    /// Pill button. It tests slot 6 against living, then sets slot 6 to the flat pill_price, so
    /// this price is scaled by neither a count nor the level. It hides FoodImage, leaves
    /// food_shop_text and the icon untouched, and sets FoodType 5. It has no tutorial check.
    /// </summary>
    public void btn_pill()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (concept_price[6] <= Money_controll.living)
        {
            // This assignment happens only on the affordable path. A press that ends in notifi_1
            // leaves slot 6 unchanged.
            concept_price[6] = pill_price;
            Main_controll.GameOBJ_name = "food_shop_panel";

            food_shop_panel.SetActive(true);
            FoodImage.SetActive(false);
            FoodType = 5;
        }
        else
        {
            notifi_1();
        }
    }

    /// <summary>
    /// AGE buy button, gated on the tutorial. It reads slot 7 but sets FoodType 6, so from the pill
    /// onward FoodType no longer equals the concept_price index (the pill uses slot 6 with FoodType
    /// 5).
    /// </summary>
    public void btn_pill_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();



        if (Tutorial_controll.Tutorial_N != 0)
        {

            if (concept_price[7] <= Money_controll.living)
            {
                Main_controll.GameOBJ_name = "food_shop_panel";

                food_shop_panel.SetActive(true);

                // The panel shows AGE_N as last set by the AGE steppers, with the icon_88_1
                // sprite.
                food_shop_text.text = string.Format("{0}", AGE_N);
                food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_88_1");
                FoodType = 6;
            }
            else
            {
                notifi_1();
            }
        }


    }


}
