/*
 * Shows a drama shooting job and lets the player put it into the first free slot of the shared
 * four-slot week schedule. Start reads the profit cached for the current group, or works it out
 * through schedule_controll and saves it, then shows it with the translated labels. btn_choice
 * stores slot code 12, the money and an experience value in the schedule_controll arrays, and
 * saves the money per group. FixedUpdate turns the button back on once every slot is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Drama_shooting : MonoBehaviour
{
    private void Start()
    {
        // This is called before the labels below read text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Only groups 0 to 4 have a profit key. For other group numbers the field is not loaded
        // here.
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_Drama_shooting = PlayerPrefs.GetInt("profit_N_Drama_shooting_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_Drama_shooting = PlayerPrefs.GetInt("profit_N_Drama_shooting_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_Drama_shooting = PlayerPrefs.GetInt("profit_N_Drama_shooting_2");
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_Drama_shooting = PlayerPrefs.GetInt("profit_N_Drama_shooting_3");
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_Drama_shooting = PlayerPrefs.GetInt("profit_N_Drama_shooting_4");
        }

        // Zero means nothing is cached yet, since GetInt returns 0 for a missing key. The profit
        // is then computed once and stored so it stays the same on later visits. A computed value
        // of 0 would be recomputed each time.
        if (profit_N_Drama_shooting == 0)
        {
            // sche_profit_use is read only after profit_controll_2 has run, so this order matters.
            schedule_controll.profit_controll_2();
            profit_N_Drama_shooting = schedule_controll.sche_profit_use;

            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Drama_shooting_0", profit_N_Drama_shooting);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Drama_shooting_1", profit_N_Drama_shooting);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Drama_shooting_2", profit_N_Drama_shooting);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Drama_shooting_3", profit_N_Drama_shooting);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Drama_shooting_4", profit_N_Drama_shooting);
            }
        }

        // Shows the profit with group separators and no decimals, e.g. 8000 becomes "8,000" under
        // an English culture, then adds the G_text suffix.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Drama_shooting, text_controll.G_text);

        // Labels come from text_controll.data rows, indexed by the current language column. Row
        // 304 is this screen's title.
        title_text.text = string.Format("{0}", (string)text_controll.data[304][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);

    }

    /// <summary>
    /// Re-enables the button on every physics step once all four shared slots hold 0. Disabling is
    /// done only in btn_choice.
    /// </summary>
    private void FixedUpdate()
    {
        if (schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0)
        {
            btn.GetComponent<Button>().enabled = true;
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }

    /// <summary>
    /// Checks slots 0 to 3 in order and takes the first empty one. If none are empty, only the
    /// click sound plays.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (schedule_controll.choice_N[0] == 0)
        {
            // Code 12 marks the slot as drama shooting.
            schedule_controll.choice_N[0] = 12;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[0] = profit_N_Drama_shooting;
            // The experience stored is one more than EXP_lv. Only the money below is written to
            // PlayerPrefs; this value stays in the in-memory array.
            schedule_controll.save_week_exp[0] = EXP_lv + 1;

            // The key joins the slot and group, e.g. slot 0 in group 3 is "save_week_money[0]_3".
            if (IdolGroup.NowGroup_N == 0)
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
            // Slot 1 is filled the same way as slot 0, but only when slot 0 is already taken.
            schedule_controll.choice_N[1] = 12;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_Drama_shooting;
            schedule_controll.save_week_exp[1] = EXP_lv + 1;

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
            // Slot 2 is used only when slots 0 and 1 are both taken.
            schedule_controll.choice_N[2] = 12;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_Drama_shooting;
            schedule_controll.save_week_exp[2] = EXP_lv + 1;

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
            // The last slot. Once it is filled, further clicks change nothing until the slots are
            // cleared elsewhere.
            schedule_controll.choice_N[3] = 12;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_Drama_shooting;
            // Same rule as the other slots: EXP_lv plus one, e.g. 2 is stored as 3.
            schedule_controll.save_week_exp[3] = EXP_lv + 1;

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
