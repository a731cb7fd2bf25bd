/*
 * Runs the food and buff shop buttons. The stepper methods change how many units of each of five
 * foods are ordered, store a new price in concept_price, and colour its label red when the price
 * exceeds Money_controll.living. The btn_ methods open food_shop_panel for one food only when the
 * price last stored for it is within that money, and they record the choice in FoodType. Prices
 * scale with Company_controll.Company_Lv, counted as at most 100. The four concept foods respond
 * only outside the tutorial, or at tutorial step 40. Buff flags are saved in PlayerPrefs, and
 * buff_shop_controll greys out the buttons for buffs already owned.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public partial class shop_controll : MonoBehaviour
{
    /// <summary>
    /// Raises the HP order by 10 units, capped at 1000, and reprices it at 10,000,000 per unit
    /// times the company level. Example: HP_N goes from 30 to 40 at level 5, so the price is 40 ×
    /// 10,000,000 × 5 = 2,000,000,000. The 10000000L literal makes the product a long, so values
    /// above the int range do not wrap.
    /// </summary>
    public void HP_plus()
    {
        // Plays the shared button sound first. The BGM_cont object is looked up by name on every
        // press.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // This first price uses HP_price, not the amount. The assignment further down replaces it
        // once HP_N is updated.
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_price * 100L;
        }
        else
        {
            concept_price[4] = HP_price * Company_controll.Company_Lv;
        }
        HP_N += 10;
        // The 1000 ceiling is the same for every food stepper in this file. A press at 1000 leaves
        // the amount at 1000.
        if (HP_N > 1000)
        {
            HP_N = 1000;
        }
        // A level above 100 counts as 100, so the largest possible price is 1000 × 10,000,000 ×
        // 100 = 1,000,000,000,000, which still fits in a long.
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_N * 10000000L * 100L;
        }
        else
        {
            concept_price[4] = HP_N * 10000000L * Company_controll.Company_Lv;
        }
        // The amount label shows units, not money.
        HP_T.text = string.Format("{0}", HP_N);
        // {0:n0} groups the thousands by the current culture and shows no decimals.
        // text_controll.G_text is appended after the number.
        concept_price_T[4].text = string.Format("{0:n0}{1}", concept_price[4], text_controll.G_text);
        money_text_2();
        // The test is strictly greater. A price exactly equal to the money on hand stays black,
        // which matches the <= test the btn_ methods use to let the panel open.
        if (concept_price[4] > Money_controll.living)
        {
            // Red marks a price the player cannot pay yet.
            concept_price_T[4].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        else
        {
            concept_price_T[4].GetComponent<Text>().color = new Color(0f, 0, 0, 255);
        }
        // Runs last, after the new price and colour are already in place.
        food_shop_controll2();
    }
    /// <summary>
    /// Mirror of HP_plus. It lowers the order by 10 and floors it at 0. At 0 units the stored price
    /// becomes 0.
    /// </summary>
    public void HP_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_price * 100L;
        }
        else
        {
            concept_price[4] = HP_price * Company_controll.Company_Lv;
        }
        HP_N -= 10;
        // <= 0 catches an exact zero as well as a negative result. For example, 5 − 10 = −5
        // becomes 0.
        if (HP_N <= 0)
        {
            HP_N = 0;
        }
        if (Company_controll.Company_Lv >= 100)
        {
            // The new HP_N is used here, so a decrease lowers the shown price straight away. For
            // example, 40 → 30 at level 100 gives 30 × 10,000,000 × 100 = 30,000,000,000.
            concept_price[4] = HP_N * 10000000L * 100L;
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
            concept_price_T[4].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        else
        {
            concept_price_T[4].GetComponent<Text>().color = new Color(0f, 0, 0, 255);
        }
        food_shop_controll2();
    }
    /// <summary>
    /// Steps the COOL order by 100 instead of 10, using slot 0 of concept_price and
    /// concept_price_T. The cap is still 1000, so 950 becomes 1000, not 1050.
    /// </summary>
    public void all_COOL_plus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // While Tutorial_controll.Tutorial_N is 0, the press only plays the sound. The amount,
        // price and labels stay as they are.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[0] = COOL_price * 100L;
            }
            else
            {
                concept_price[0] = COOL_price * Company_controll.Company_Lv;
            }
            COOL_N += 100;
            if (COOL_N > 1000)
            {
                COOL_N = 1000;
            }
            if (Company_controll.Company_Lv >= 100)
            {
                // Same pricing rule as HP: amount × 10,000,000 × the level, with the level capped
                // at 100.
                concept_price[0] = COOL_N * 10000000L * 100L;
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
                concept_price_T[0].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            }
            else
            {
                // Opaque black for an affordable price.
                concept_price_T[0].GetComponent<Text>().color = new Color(0, 0, 0, 255);
            }
            food_shop_controll2();
        }
    }
    /// <summary>
    /// Lowers COOL by 100 with a floor of 0, so 50 becomes 0. It has the same tutorial gate as
    /// all_COOL_plus.
    /// </summary>
    public void all_COOL_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[0] = COOL_price * 100L;
            }
            else
            {
                concept_price[0] = COOL_price * Company_controll.Company_Lv;
            }
            COOL_N -= 100;
            // Any result at or below zero settles at 0. The price computed next is then 0.
            if (COOL_N <= 0)
            {
                COOL_N = 0;
            }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[0] = COOL_N * 10000000L * 100L;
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
    /// Large step for CUTE, which uses slot 1 of the price and label arrays. It follows the same
    /// +100, cap 1000 and tutorial-gate rules as COOL.
    /// </summary>
    public void all_CUTE_plus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[1] = CUTE_price * 100L;
            }
            else
            {
                concept_price[1] = CUTE_price * Company_controll.Company_Lv;
            }
            // At 1000 a further press leaves CUTE_N at 1000, so the price is recomputed to the
            // same value.
            CUTE_N += 100;
            if (CUTE_N > 1000)
            {
                CUTE_N = 1000;
            }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[1] = CUTE_N * 10000000L * 100L;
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
    /// Large decrease for CUTE in slot 1, floored at 0.
    /// </summary>
    public void all_CUTE_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[1] = CUTE_price * 100L;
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
                concept_price[1] = CUTE_N * 10000000L * 100L;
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
    /// Large step for PRETTY, which uses slot 2 of the price and label arrays.
    /// </summary>
    public void all_PRETTY_plus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[2] = PRETTY_price * 100L;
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
                concept_price[2] = PRETTY_N * 10000000L * 100L;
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
    /// Large decrease for PRETTY in slot 2, floored at 0 and gated by the tutorial.
    /// </summary>
    public void all_PRETTY_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[2] = PRETTY_price * 100L;
            }
            else
            {
                concept_price[2] = PRETTY_price * Company_controll.Company_Lv;
            }
            PRETTY_N -= 100;
            // < 0 here differs from the <= 0 used elsewhere. Both keep an exact 0 and turn any
            // negative result into 0, so the outcome is the same.
            if (PRETTY_N < 0)
            {
                PRETTY_N = 0;
            }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[2] = PRETTY_N * 10000000L * 100L;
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
    /// Large step for SEXY, which uses slot 3 of the price and label arrays.
    /// </summary>
    public void all_SEXY_plus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[3] = SEXY_price * 100L;
            }
            else
            {
                concept_price[3] = SEXY_price * Company_controll.Company_Lv;
            }
            // From 0, ten presses reach the 1000 cap.
            SEXY_N += 100;
            if (SEXY_N > 1000)
            {
                SEXY_N = 1000;
            }
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[3] = SEXY_N * 10000000L * 100L;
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
    /// Large decrease for SEXY in slot 3, floored at 0.
    /// </summary>
    public void all_SEXY_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Company_controll.Company_Lv >= 100)
            {
                concept_price[3] = SEXY_price * 100L;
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
                concept_price[3] = SEXY_N * 10000000L * 100L;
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
    /// Large HP step of +100 per press. Unlike the four concept foods, HP has no tutorial check, so
    /// it works during the tutorial too.
    /// </summary>
    public void all_HP_plus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_price * 100L;
        }
        else
        {
            concept_price[4] = HP_price * Company_controll.Company_Lv;
        }
        // The 100 step can skip past values reached by the 10 step. For example, 930 + 100 is
        // clamped to 1000.
        HP_N += 100;
        if (HP_N > 1000)
        {
            HP_N = 1000;
        }
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_N * 10000000L * 100L;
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
            concept_price_T[4].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        else
        {
            concept_price_T[4].GetComponent<Text>().color = new Color(0, 0, 0, 255);
        }
        food_shop_controll2();
    }
    /// <summary>
    /// Large HP decrease of 100, floored at 0. Like the other HP controls it has no tutorial check.
    /// </summary>
    public void all_HP_minus()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Company_controll.Company_Lv >= 100)
        {
            concept_price[4] = HP_price * 100L;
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
            concept_price[4] = HP_N * 10000000L * 100L;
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
            concept_price_T[4].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        else
        {
            concept_price_T[4].GetComponent<Text>().color = new Color(0, 0, 0, 255);
        }
        food_shop_controll2();
    }
    /// <summary>
    /// Opens the purchase panel for COOL (FoodType 0) if concept_price[0] is within
    /// Money_controll.living; otherwise it calls notifi_1. During the tutorial (Tutorial_N 0) it
    /// acts only at step 40; at any other tutorial step the press just plays the sound.
    /// </summary>
    public void btn_COOL()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N == 40)
            {
                // Moves the tutorial arrow to a fixed local position as part of step 40.
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-566, 686, 0);
                // Checks whichever price the steppers last stored. At 0 units that price is 0,
                // which passes whenever living is not negative.
                if (concept_price[0] <= Money_controll.living)
                {
                    // Stores the panel name in Main_controll.GameOBJ_name before activating the
                    // panel.
                    Main_controll.GameOBJ_name = "food_shop_panel";
                    food_shop_panel.SetActive(true);
                    // The panel shows the amount chosen with the steppers, not the price.
                    food_shop_text.text = string.Format("{0}", COOL_N);
                    food_shop_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_72");
                    // FoodType tells later code which food the panel is for: 0 COOL, 1 CUTE, 2
                    // PRETTY, 3 SEXY, 4 HP, 5 and 6 the two pills.
                    FoodType = 0;
                }
                else
                {
                    notifi_1();
                }
                // Runs whether or not the panel opened. It switches on the tutorial's gray
                // overlay, finds it by name, moves it under food_shop_panel and makes it the first
                // child. As the first child it draws behind the panel's other children, since
                // later UI siblings render on top.
                TUTORIAL Gray_off = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
                Gray_off.Gray_panel.SetActive(true);
                GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("food_shop_panel").transform);
                GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            }
        }
        // Checked separately rather than as an else. Outside the tutorial it runs the same
        // open-or-notify logic without the arrow or the overlay.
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
    /// CUTE version of btn_COOL. It uses slot 1, the icon_71 sprite and FoodType 1, and at step 40
    /// it moves the arrow to the same spot as COOL.
    /// </summary>
    public void btn_CUTE()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N == 40)
            {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-566, 686, 0);
                if (concept_price[1] <= Money_controll.living)
                {
                    // From here on it matches the COOL panel setup, except for the amount, the
                    // sprite and the type.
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
                TUTORIAL Gray_off = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
                Gray_off.Gray_panel.SetActive(true);
                GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("food_shop_panel").transform);
                GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            }
        }
        // Outside the tutorial the panel opens whenever concept_price[1] ≤ living.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if(concept_price[1] <= Money_controll.living)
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
    /// PRETTY version using slot 2, icon_75 and FoodType 2. Unlike COOL and CUTE, its tutorial
    /// branch does not move the arrow.
    /// </summary>
    public void btn_PRETTY()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N == 40)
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
                // Reparents the overlay into the food panel, as in btn_COOL.
                TUTORIAL Gray_off = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
                Gray_off.Gray_panel.SetActive(true);
                GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("food_shop_panel").transform);
                GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            }
        }
        // Outside the tutorial it has the same affordability gate as the other foods.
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
    /// SEXY version using slot 3, icon_73 and FoodType 3. Its tutorial branch also leaves the arrow
    /// where it is.
    /// </summary>
    public void btn_SEXY()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0)
        {
            if (TUTORIAL.Tuto_Step_N == 40)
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
                // At tutorial step 40 this gray-overlay handling runs whether the panel opened or
                // notifi_1 was called.
                TUTORIAL Gray_off = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
                Gray_off.Gray_panel.SetActive(true);
                GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("food_shop_panel").transform);
                GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            }
        }
        // Normal path outside the tutorial.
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
    /// Opens the HP panel (FoodType 4) whenever concept_price[4] is within living, at any tutorial
    /// step.
    /// </summary>
    public void btn_HP()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (concept_price[4] <= Money_controll.living)
        {
            Main_controll.GameOBJ_name = "food_shop_panel";
            food_shop_panel.SetActive(true);
            // Shows HP_N, set by HP_plus, HP_minus and the all_HP steppers.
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
    /// Opens the panel for the first pill (FoodType 5). It hides FoodImage and does not set
    /// food_shop_text. The affordability test reads concept_price[6] as it stands; only after the
    /// test passes is that slot set to pill_price.
    /// </summary>
    public void btn_pill()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (concept_price[6] <= Money_controll.living)
        {
            concept_price[6] = pill_price;
            Main_controll.GameOBJ_name = "food_shop_panel";
            food_shop_panel.SetActive(true);
            // Hides the food picture because no sprite is loaded for the pill.
            FoodImage.SetActive(false);
            FoodType = 5;
        }
        else
        {
            notifi_1();
        }
    }

    /// <summary>
    /// Second pill version of btn_pill, using slot 7, pill_price_2 and FoodType 6.
    /// </summary>
    public void btn_pill_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (concept_price[7] <= Money_controll.living)
        {
            // Same order as btn_pill: the check comes first, then the slot is set to pill_price_2.
            concept_price[7] = pill_price_2;
            Main_controll.GameOBJ_name = "food_shop_panel";
            food_shop_panel.SetActive(true);
            FoodImage.SetActive(false);
            FoodType = 6;
        }
        else
        {
            notifi_1();
        }
    }

    /// <summary>
    /// Rebuilds the buff button states from PlayerPrefs. A missing key reads as 0, so that buff
    /// counts as not owned. It only disables and greys buttons and never re-enables one, so a
    /// button greyed earlier stays that way here.
    /// </summary>
    public void buff_shop_controll()
    {
        // Reads every flag on each call, so the buttons follow the saved state, not only the
        // fields in memory.
        BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
        BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
        BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
        BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
        BUFF_HP = PlayerPrefs.GetInt("BUFF_HP");
        BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        // The single | operator evaluates every comparison. BUFF_HP is not in the test, so owning
        // only the HP buff leaves all_btn usable.
        if (BUFF_EXP == 1 | BUFF_PROFIT == 1 | BUFF_SPEED == 1 | BUFF_AUTO == 1 | BUFF_AD == 1)
        {
            // Disabling the Button component stops clicks but keeps the object visible. The
            // 120,120,120 tint shows it as unavailable.
            all_btn.GetComponent<Button>().enabled = false;
            all_btn.GetComponent<Image>().color = new Color32(120, 120, 120, 255);
        }

        // buff_btn index map: 0 HP, 1 AUTO, 2 SPEED, 3 EXP, 4 PROFIT, 5 AD.
        if (BUFF_EXP == 1)
        {
            buff_btn[3].GetComponent<Button>().enabled = false;
            buff_btn[3].GetComponent<Image>().color = new Color32(120, 120, 120, 255);
        }
        if (BUFF_PROFIT == 1)
        {
            buff_btn[4].GetComponent<Button>().enabled = false;
            buff_btn[4].GetComponent<Image>().color = new Color32(120, 120, 120, 255);
        }
        if (BUFF_SPEED == 1)
        {
            buff_btn[2].GetComponent<Button>().enabled = false;
            buff_btn[2].GetComponent<Image>().color = new Color32(120, 120, 120, 255);
        }
        if (BUFF_AUTO == 1)
        {
            buff_btn[1].GetComponent<Button>().enabled = false;
            buff_btn[1].GetComponent<Image>().color = new Color32(120, 120, 120, 255);
        }
        if (BUFF_HP == 1)
        {
            buff_btn[0].GetComponent<Button>().enabled = false;
            buff_btn[0].GetComponent<Image>().color = new Color32(120, 120, 120, 255);
        }
        if (BUFF_AD == 1)
        {
            buff_btn[5].GetComponent<Button>().enabled = false;
            buff_btn[5].GetComponent<Image>().color = new Color32(120, 120, 120, 255);
        }
    }

    /// <summary>
    /// Marks the EXP buff as owned and saves it at once. It then reapplies the button states, so
    /// buff_btn[3] and all_btn grey out on the same press.
    /// </summary>
    public void btn_buff_exp()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        BUFF_EXP = 1;
        // The flag is written to PlayerPrefs before buff_shop_controll reads it back, so the
        // refresh sees the new value.
        PlayerPrefs.SetInt("BUFF_EXP", BUFF_EXP);
        buff_shop_controll();
    }

    /// <summary>
    /// Marks the PROFIT buff as owned, saves it and refreshes the buttons the same way as
    /// btn_buff_exp. It also tells an open cash sale view to recheck its purchase state.
    /// </summary>
    public void btn_buff_profit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        BUFF_PROFIT = 1;
        PlayerPrefs.SetInt("BUFF_PROFIT", BUFF_PROFIT);
        buff_shop_controll();
        // GameObject.Find returns null when no active cash_sell(Clone) exists, and a Unity object
        // tests false when null. So buy_check runs only when that object is present.
        if (GameObject.Find("cash_sell(Clone)"))
        {
            GameObject.Find("cash_sell(Clone)").GetComponent<cash_sell_controll>().buy_check();
        }
    }
}
