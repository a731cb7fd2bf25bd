/*
 * Shows a running job as a schedule option with a per-group cached profit, and lets the player add
 * it to the first free slot of the four-slot weekly plan. Start loads or creates the profit for
 * the current group and fills the localized labels. btn_choice writes the option code, the money
 * and an experience value into the shared schedule_controll arrays at the same slot index. The
 * button greys out after use, and FixedUpdate enables it again only when all four choice_N entries
 * are zero. No idol number is recorded for the slot.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Running_w : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Each group index from 0 to 4 reads its own key, e.g. group 0 reads
        // "profit_N_Running_w_0". A missing key reads as 0.
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_Running_w = PlayerPrefs.GetInt("profit_N_Running_w_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_Running_w  = PlayerPrefs.GetInt("profit_N_Running_w_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_Running_w  = PlayerPrefs.GetInt("profit_N_Running_w_2");
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_Running_w  = PlayerPrefs.GetInt("profit_N_Running_w_3");
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_Running_w  = PlayerPrefs.GetInt("profit_N_Running_w_4");
        }
        // A zero profit means none is stored yet. A value is then drawn from profit_controll_1
        // through sche_profit_use and cached under the group's key, so the shown amount stays the
        // same across loads.
        if (profit_N_Running_w == 0)
        {
            schedule_controll.profit_controll_1();
            profit_N_Running_w = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Running_w_0", profit_N_Running_w);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Running_w_1", profit_N_Running_w);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Running_w_2", profit_N_Running_w);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Running_w_3", profit_N_Running_w);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Running_w_4", profit_N_Running_w);
            }
        }
        // {0:n0} prints a whole number with group separators, e.g. 8000 as "8,000", followed by
        // the G_text suffix.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Running_w, text_controll.G_text);

        // Only the profit and three labels are filled here; no fan bonus or portrait is shown. The
        // column of text_controll.data is chosen by setting_controll.lang_int.
        title_text.text = string.Format("{0}", text_controll.data[300][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);
    }
    /// <summary>
    /// Re-enables the button and resets its white tint once all four weekly slots read 0. Only
    /// btn_choice disables it.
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
    /// Checks choice_N slots 0 to 3 in order and fills only the first one that is 0. When all four
    /// are set, only the click sound plays.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (schedule_controll.choice_N[0] == 0)
        {
            schedule_controll.choice_N[0] = 17;//選議案
            // The button is disabled and greyed to 130,130,130, so the option cannot be taken
            // twice until the slots clear.
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            // Money and experience go to the same slot index as the option code. save_week_exp
            // holds EXP_lv plus one, e.g. EXP_lv 2 stores 3. It is kept only in the static array;
            // only the money is written to PlayerPrefs.
            schedule_controll.save_week_money[0] = profit_N_Running_w;
            schedule_controll.save_week_exp[0] = EXP_lv + 1;
            // The key is per slot and group, e.g. slot 0 in group 3 is "save_week_money[0]_3". The
            // brackets are literal characters.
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
        else if(schedule_controll.choice_N[1] == 0)
        {
            // Reached only when slot 0 is already filled. It repeats the same steps with index 1.
            schedule_controll.choice_N[1] = 17;//選議案
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[1] = profit_N_Running_w;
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
            schedule_controll.choice_N[2] = 17;//選議案
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[2] = profit_N_Running_w;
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
            // This is the last free slot. If it is also non-zero, the click changes nothing.
            schedule_controll.choice_N[3] = 17;//選議案
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[3] = profit_N_Running_w;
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
