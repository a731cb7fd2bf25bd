using UnityEngine;
using UnityEngine.UI;

public partial class shop_controll : MonoBehaviour
{
    /// <summary>
    /// Recomputes the trainer hire prices job_offer_money[0..6] from the trainer levels and sets
    /// each trainer's price label and button, the way real_property_controll and the *_Btn_Cont
    /// methods do for the rooms at 7..13. Index 0 vocal, 1 dance, 2 enter, 3 acting, 4 lyr, 5 com,
    /// 6 ven (the same order as money_text and the btn_*_upgade handlers).
    /// </summary>
    public void job_offer_controll()
    {
        // As real_property_controll does for the rooms (and food_shop_controll for the drink), a
        // level of 0 is lifted to 1, so a trainer costs its level-1 price before the first hire;
        // the cap of 101 is then 100 hires.
        if (vocalT_lv == 0) vocalT_lv += 1;
        if (danceT_lv == 0) danceT_lv += 1;
        if (enterT_lv == 0) enterT_lv += 1;
        if (actingT_lv == 0) actingT_lv += 1;
        if (lyrT_lv == 0) lyrT_lv += 1;
        if (comT_lv == 0) comT_lv += 1;
        if (venT_lv == 0) venT_lv += 1;

        // The price follows the room formula: the square of the effective level times the room's
        // base, with the same offsets of 10, 20, 30 and 40 for the trainers that unlock one office
        // step later each (Vera_T_lock .. Comp_T_lock). The van trainer uses the base of the
        // rooms open from the start.
        job_offer_money[0] = (long)vocalT_lv * (long)vocalT_lv * 500000L;
        job_offer_money[1] = (long)danceT_lv * (long)danceT_lv * 500000L;
        job_offer_money[2] = ((long)enterT_lv + 10L) * ((long)enterT_lv + 10L) * 1000000L;
        job_offer_money[3] = ((long)actingT_lv + 20L) * ((long)actingT_lv + 20L) * 1500000L;
        job_offer_money[4] = ((long)lyrT_lv + 30L) * ((long)lyrT_lv + 30L) * 2000000L;
        job_offer_money[5] = ((long)comT_lv + 40L) * ((long)comT_lv + 40L) * 2500000L;
        job_offer_money[6] = (long)venT_lv * (long)venT_lv * 500000L;

        // Trainer levels cap at 101 (money_text and setactive_controll). The button index equals
        // the label index for 0..5; from the drink slot (6) on, buttons and animators sit one
        // higher than their label, so the van's label 6 pairs with button and animator 7.
        Trainer_Btn_Cont(0, vocalT_lv, 0);
        Trainer_Btn_Cont(1, danceT_lv, 1);
        Trainer_Btn_Cont(2, enterT_lv, 2);
        Trainer_Btn_Cont(3, actingT_lv, 3);
        Trainer_Btn_Cont(4, lyrT_lv, 4);
        Trainer_Btn_Cont(5, comT_lv, 5);
        Trainer_Btn_Cont(6, venT_lv, 7);
    }

    void Trainer_Btn_Cont(int label, int lv, int btn)
    {
        if (lv >= 101)
        {
            job_offer_text_label[label].text = string.Format("MAX");
            job_offer_text_label[label].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            job_offer_up_btn[btn].SetActive(false);
        }
        else
        {
            job_offer_text_label[label].text = string.Format("{0:n0}", job_offer_money[label]) + text_controll.G_text;
            if (job_offer_money[label] > Money_controll.living)
            {
                job_offer_text_label[label].GetComponent<Text>().color = new Color(255, 0, 0, 255);
                job_offer_ani[btn].GetComponent<Animator>().enabled = false;
            }
            else
            {
                job_offer_text_label[label].GetComponent<Text>().color = new Color(0, 0, 0, 255);
                job_offer_ani[btn].GetComponent<Animator>().enabled = true;
            }
        }
    }
}
