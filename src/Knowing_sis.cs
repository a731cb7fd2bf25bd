/*
 * Offers a fixed income choice labelled as a notice: a profit amount is kept per idol group in
 * PlayerPrefs, shown with localized labels, and written into the first free schedule slot when the
 * player picks it. Start loads or creates the profit for IdolGroup.NowGroup_N. FixedUpdate turns
 * the button back on only once all four schedule_controll.choice_N slots are 0 again. btn_choice
 * fills one slot and greys the button out. The slot index claimed in choice_N is the same index
 * written in save_week_money and save_week_exp.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Knowing_sis : MonoBehaviour
{
    void Start()
    {
        // Called first, before the labels below are filled from text_controll.data and G_text.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        //収入「お知らせ」
        if (IdolGroup.NowGroup_N == 0)
        {
            // Each group from 0 to 4 has its own key, so the profit is stored per group. A missing
            // key reads as 0 from PlayerPrefs.GetInt, and a group number outside 0 to 4 matches no
            // branch, so no key is read.
            profit_N_Knowing_sis = PlayerPrefs.GetInt("profit_N_Knowing_sis_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_Knowing_sis = PlayerPrefs.GetInt("profit_N_Knowing_sis_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_Knowing_sis = PlayerPrefs.GetInt("profit_N_Knowing_sis_2");
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_Knowing_sis = PlayerPrefs.GetInt("profit_N_Knowing_sis_3");
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_Knowing_sis = PlayerPrefs.GetInt("profit_N_Knowing_sis_4");
        }
        // 0 means no profit has been saved for this group yet, so one is generated once and saved,
        // and later visits reuse it. A stored value of 0 is handled the same way and leads to a
        // new amount.
        if (profit_N_Knowing_sis == 0)
        {
            // profit_controll_1 has to run first, because the generated amount is read from
            // sche_profit_use on the next line.
            schedule_controll.profit_controll_1();
            profit_N_Knowing_sis = schedule_controll.sche_profit_use; //かわりに
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Knowing_sis_0", profit_N_Knowing_sis);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Knowing_sis_1", profit_N_Knowing_sis);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Knowing_sis_2", profit_N_Knowing_sis);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Knowing_sis_3", profit_N_Knowing_sis);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Knowing_sis_4", profit_N_Knowing_sis);
            }
        }
        // n0 gives grouped digits with no decimals, so 12345 becomes 12,345 under a culture that
        // uses commas, followed by the G_text suffix.
        profit_text.text = string.Format("{0:n0}" + "{1}", profit_N_Knowing_sis, text_controll.G_text);

        // Each label takes one row of text_controll.data and the column for the current language
        // index setting_controll.lang_int.
        title_text.text = string.Format("{0}", (string)text_controll.data[298][setting_controll.lang_int]);
            //"お知らせ
        get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]); //"もらう";
        choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]); //'お知らせを選んで';
    }
    void FixedUpdate()
    {
        // The button is re-enabled and set back to full white only when every one of the four
        // slots is 0. While any slot is taken this does nothing, so the grey set in btn_choice
        // stays.
        if (schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0)
        {
            btn.GetComponent<Button>().enabled = true;
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            return;
        }
    }
    /// <summary>
    /// Plays the button sound, then claims the first slot from choice_N[0] to choice_N[3] that is
    /// still 0. With choice_N = {10, 0, 0, 0}, slot 1 is claimed and the array becomes {10, 10, 0,
    /// 0}. If all four slots are nonzero, only the sound plays.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (schedule_controll.choice_N[0] == 0)
        {
            // 10 marks the slot as taken, and FixedUpdate treats any nonzero value as taken.
            schedule_controll.choice_N[0] = 10;
            // Disabling the Button and greying it to 130 blocks a second click until all slots are
            // cleared again.
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            // The profit fixed in Start and EXP_lv + 1 go into the same index as the claimed slot,
            // so EXP_lv 2 records 3.
            schedule_controll.save_week_money[0] = profit_N_Knowing_sis;  //反映用
            schedule_controll.save_week_exp[0] = EXP_lv + 1;  //反映用
            // The money is saved under a key made from the slot index and the group, so slot 0 of
            // group 3 uses save_week_money[0]_3.
            if(IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("save_week_money[0]_0", schedule_controll.save_week_money[0]);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("save_week_money[0]_1", schedule_controll.save_week_money[0]);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("save_week_money[0]_2", schedule_controll.save_week_money[0]);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("save_week_money[0]_3", schedule_controll.save_week_money[0]);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("save_week_money[0]_4", schedule_controll.save_week_money[0]);
            }
        }
        else if (schedule_controll.choice_N[1] == 0)
        {
            // Same steps as slot 0, for slot 1. This branch is reached only when slot 0 is already
            // taken.
            schedule_controll.choice_N[1] = 10;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_Knowing_sis;  //反映用
            schedule_controll.save_week_exp[1] = EXP_lv + 1;  //反映用
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("save_week_money[1]_0", schedule_controll.save_week_money[1]);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("save_week_money[1]_1", schedule_controll.save_week_money[1]);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("save_week_money[1]_2", schedule_controll.save_week_money[1]);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("save_week_money[1]_3", schedule_controll.save_week_money[1]);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("save_week_money[1]_4", schedule_controll.save_week_money[1]);
            }
        }
        else if (schedule_controll.choice_N[2] == 0)
        {
            // Slot 2, reached only when slots 0 and 1 are both taken.
            schedule_controll.choice_N[2] = 10;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_Knowing_sis;  //反映用
            schedule_controll.save_week_exp[2] = EXP_lv + 1;  //反映用
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("save_week_money[2]_0", schedule_controll.save_week_money[2]);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("save_week_money[2]_1", schedule_controll.save_week_money[2]);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("save_week_money[2]_2", schedule_controll.save_week_money[2]);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("save_week_money[2]_3", schedule_controll.save_week_money[2]);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("save_week_money[2]_4", schedule_controll.save_week_money[2]);
            }
        }
        else if (schedule_controll.choice_N[3] == 0)
        {
            // Last slot. If this one is also taken, a click changes nothing except playing the
            // sound.
            schedule_controll.choice_N[3] = 10;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_Knowing_sis;  //反映用
            schedule_controll.save_week_exp[3] = EXP_lv + 1;  //反映用
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("save_week_money[3]_0", schedule_controll.save_week_money[3]);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("save_week_money[3]_1", schedule_controll.save_week_money[3]);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("save_week_money[3]_2", schedule_controll.save_week_money[3]);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("save_week_money[3]_3", schedule_controll.save_week_money[3]);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("save_week_money[3]_4", schedule_controll.save_week_money[3]);
            }
        }
    }
}
