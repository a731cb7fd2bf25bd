/*
 * Offers a cinematography job on a schedule screen. Start loads or rolls its profit for the
 * current group and fills in the localized labels. Pressing the button puts code 14 into the first
 * free of four schedule slots in `schedule_controll`, along with the profit and experience.
 * FixedUpdate turns the button back on once all four slots are empty again. Unlike the beverage
 * job, no particular idol is recorded.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Cinematography : MonoBehaviour
{
    /// <summary>
    /// The profit is kept per group under keys ending in `_0` to `_4`. `PlayerPrefs.GetInt` returns
    /// 0 for a key that doesn't exist, so 0 triggers a new roll.
    /// </summary>
    private void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_Cinematography = PlayerPrefs.GetInt("profit_N_Cinematography_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_Cinematography = PlayerPrefs.GetInt("profit_N_Cinematography_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_Cinematography = PlayerPrefs.GetInt("profit_N_Cinematography_2");
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_Cinematography = PlayerPrefs.GetInt("profit_N_Cinematography_3");
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_Cinematography = PlayerPrefs.GetInt("profit_N_Cinematography_4");
        }
        // `profit_controll_2` fills `sche_profit_use`, which is read right after it. The result is
        // saved so later visits for this group show the same amount.
        if (profit_N_Cinematography == 0)
        {
            schedule_controll.profit_controll_2();
            profit_N_Cinematography = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Cinematography_0", profit_N_Cinematography);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Cinematography_1", profit_N_Cinematography);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Cinematography_2", profit_N_Cinematography);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Cinematography_3", profit_N_Cinematography);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Cinematography_4", profit_N_Cinematography);
            }
        }
        // `n0` formats with thousands separators and no decimals, for example 8000 becomes
        // "8,000", and then the currency text is appended. The labels come from fixed rows of
        // `text_controll.data` in the current language.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Cinematography, text_controll.G_text);
        title_text.text = string.Format("{0}", (string)text_controll.data[305][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);
    }
    /// <summary>
    /// Re-enables the button and restores full white only when every one of the four schedule slots
    /// is 0. While any slot is filled, the button stays as `btn_choice` left it.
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
    /// Plays the button sound, then fills the first slot whose code is 0, checking in order 0, 1,
    /// 2, 3. If all four are taken, only the sound plays.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (schedule_controll.choice_N[0] == 0)
        {
            // 14 is the code for this job. The button is disabled and tinted gray so it can't be
            // picked twice in one schedule.
            schedule_controll.choice_N[0] = 14;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[0] = profit_N_Cinematography;
            // The experience stored for the slot is one more than `EXP_lv`; for example, `EXP_lv`
            // 2 stores 3. Only the money is written to `PlayerPrefs` here, and the experience
            // stays in `save_week_exp`.
            schedule_controll.save_week_exp[0] = EXP_lv + 1;
            // The key combines the slot index and the group number, for example
            // "save_week_money[0]_3" for slot 0 of group 3. Group numbers outside 0 to 4 save
            // nothing.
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
            schedule_controll.choice_N[1] = 14;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_Cinematography;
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
            schedule_controll.choice_N[2] = 14;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_Cinematography;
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
            schedule_controll.choice_N[3] = 14;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_Cinematography;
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
