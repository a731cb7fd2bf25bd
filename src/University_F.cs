/*
 * Runs a schedule card for a job with no assigned idol. Start loads this group's profit for the
 * job or rolls it through profit_controll_2, then shows it with localized labels. btn_choice files
 * the job into the first free slot of four week slots with the code 18, its profit, and an
 * experience value of EXP_lv + 1. Profit is kept in PlayerPrefs under profit_N_University_F_ plus
 * the group number, for groups 0 to 4 only. FixedUpdate re-enables the button once all four slots
 * are back to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class University_F : MonoBehaviour
{
    public Text title_text;
    public Text profit_text;
    public Text choice_text;
    public Text get_text;
    /// <summary>
    /// The choice button, greyed and disabled by btn_choice and re-enabled by FixedUpdate.
    /// </summary>
    public GameObject btn;
    private void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // PlayerPrefs.GetInt returns 0 for a missing key, and 0 is treated below as "not rolled
        // yet". A group number outside 0 to 4 leaves the field unchanged.
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_University_F = PlayerPrefs.GetInt("profit_N_University_F_" + 0);
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_University_F = PlayerPrefs.GetInt("profit_N_University_F_" + 1);
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_University_F = PlayerPrefs.GetInt("profit_N_University_F_" + 2);
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_University_F = PlayerPrefs.GetInt("profit_N_University_F_" + 3);
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_University_F = PlayerPrefs.GetInt("profit_N_University_F_" + 4);
        }
        // profit_controll_2 leaves its result in sche_profit_use; saving it right away keeps the
        // same figure on later visits. A roll of 0 is rolled again next time.
        if (profit_N_University_F == 0)
        {
            schedule_controll.profit_controll_2();
            profit_N_University_F = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_University_F_0", profit_N_University_F);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_University_F_1", profit_N_University_F);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_University_F_2", profit_N_University_F);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_University_F_3", profit_N_University_F);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_University_F_4", profit_N_University_F);
            }

        }
        // n0 groups thousands with no decimals in the current culture, so 8000 shows as "8,000"
        // followed by G_text.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_University_F, text_controll.G_text);

        // Labels are rows of text_controll.data, using column setting_controll.lang_int.
        title_text.text = string.Format("{0}", text_controll.data[313][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);

    }

    /// <summary>
    /// Only turns the button back on, and only when every one of the four slots is 0; nothing here
    /// turns it off.
    /// </summary>
    private void FixedUpdate()
    {
        if (schedule_controll.choice_N[0] == 0 &&
        schedule_controll.choice_N[1] == 0 &&
        schedule_controll.choice_N[2] == 0 &&
        schedule_controll.choice_N[3] == 0)
        {
            btn.GetComponent<Button>().enabled = true;
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }
    /// <summary>
    /// Plays the button sound, then takes the lowest-numbered slot whose choice_N is 0; with [18,
    /// 33, 0, 0] the job goes to slot 2. If no slot is free, nothing else happens.
    /// </summary>
    public void btn_choice()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (schedule_controll.choice_N[0] == 0)
        {
            schedule_controll.choice_N[0] = 18;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[0] = profit_N_University_F;
            // Experience is one above EXP_lv, so an EXP_lv of 2 stores 3. Like the choice code, it
            // is kept only in the schedule_controll array and is not written to PlayerPrefs here.
            schedule_controll.save_week_exp[0] = EXP_lv + 1;
            // Only the money is saved, under "save_week_money[k]_" plus the group number, for
            // groups 0 to 4.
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
            // Reached only when slot 0 is already filled; it repeats the same steps with index 1.
            schedule_controll.choice_N[1] = 18;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_University_F;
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
            // Reached only when slots 0 and 1 are filled.
            schedule_controll.choice_N[2] = 18;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_University_F;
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
            // Last slot; after it, further presses only play the sound.
            schedule_controll.choice_N[3] = 18;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_University_F;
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
