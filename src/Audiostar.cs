/*
 * Shows one schedule option with its profit and lets the player book it into the first free of
 * four weekly slots held in schedule_controll. Start loads the profit cached for the current group
 * from PlayerPrefs, or computes it through schedule_controll and caches it on first use, then
 * fills the profit and label texts. btn_choice claims a slot, greys out the button and records
 * this option's profit and experience for that slot. FixedUpdate turns the button back on once all
 * four slots read zero again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Audiostar : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Profit is cached per group under a key ending in the group index; only indices 0 to 4
        // have a branch here.
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_Audiostar = PlayerPrefs.GetInt("profit_N_Audiostar_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_Audiostar = PlayerPrefs.GetInt("profit_N_Audiostar_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_Audiostar = PlayerPrefs.GetInt("profit_N_Audiostar_2");
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_Audiostar = PlayerPrefs.GetInt("profit_N_Audiostar_3");
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_Audiostar = PlayerPrefs.GetInt("profit_N_Audiostar_4");
        }
        // PlayerPrefs.GetInt returns 0 for a missing key, so zero means nothing is cached yet. The
        // computed profit is then stored so later runs of Start show the same figure instead of
        // calling profit_controll_1 again.
        if (profit_N_Audiostar == 0)
        {
            // profit_controll_1 must run first because its result is left in
            // schedule_controll.sche_profit_use, which the next line reads.
            schedule_controll.profit_controll_1();
            profit_N_Audiostar = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Audiostar_0", profit_N_Audiostar);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Audiostar_1", profit_N_Audiostar);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Audiostar_2", profit_N_Audiostar);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Audiostar_3", profit_N_Audiostar);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Audiostar_4", profit_N_Audiostar);
            }
        }

        // The n0 format adds group separators and drops decimals, so 125000 shows as 125,000
        // (separator per current culture), followed by the G_text suffix.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Audiostar, text_controll.G_text);

        // The language key is reloaded from PlayerPrefs before it is used to index
        // text_controll.data. Each row number picks an entry and the key picks its language
        // column.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        title_text.text = string.Format("{0}", text_controll.data[299][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);
    }

    /// <summary>
    /// Runs every physics step. Once all four slots read 0 again, the button is re-enabled and
    /// restored to full white, undoing the grey set in btn_choice.
    /// </summary>
    void FixedUpdate()
    {
        if (schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0)
        {
            btn.GetComponent<Button>().enabled = true;

            Color32 visibleColor;
            visibleColor = new Color32(255, 255, 255, 255);
            btn.GetComponent<Image>().color = visibleColor;
        }
    }

    public void btn_choice()
    {
        // The click sound plays even when all four slots are already taken and nothing else
        // changes.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Slots are filled in order 0 to 3, and the else-if chain claims only the first free one
        // per click. With choice_N = {13, 0, 0, 0}, slot 1 is taken and receives this option's
        // profit and experience.
        if (schedule_controll.choice_N[0] == 0)
        {
            // This option writes 13 into the slot. The button is then disabled and greyed to
            // 130,130,130 so it cannot book a second slot until FixedUpdate finds all slots empty.
            schedule_controll.choice_N[0] = 13;
            btn.GetComponent<Button>().enabled = false;
            Color32 visibleColor;
            visibleColor = new Color32(130, 130, 130, 255);
            btn.GetComponent<Image>().color = visibleColor;
            schedule_controll.save_week_money[0] = profit_N_Audiostar;
            // Experience is stored as EXP_lv plus one; only the money, not the experience, is
            // written to PlayerPrefs below.
            schedule_controll.save_week_exp[0] = EXP_lv + 1;
            // Money is persisted per slot and group under keys such as save_week_money[0]_2 for
            // slot 0 of group 2.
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
            schedule_controll.choice_N[1] = 13;
            btn.GetComponent<Button>().enabled = false;
            Color32 visibleColor;
            visibleColor = new Color32(130, 130, 130, 255);
            btn.GetComponent<Image>().color = visibleColor;
            schedule_controll.save_week_money[1] = profit_N_Audiostar;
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
            schedule_controll.choice_N[2] = 13;
            btn.GetComponent<Button>().enabled = false;
            Color32 visibleColor;
            visibleColor = new Color32(130, 130, 130, 255);
            btn.GetComponent<Image>().color = visibleColor;
            schedule_controll.save_week_money[2] = profit_N_Audiostar;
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
            // Slot 3 is the last one checked; if it is also taken, the click changes nothing.
            schedule_controll.choice_N[3] = 13;
            btn.GetComponent<Button>().enabled = false;
            Color32 visibleColor;
            visibleColor = new Color32(130, 130, 130, 255);
            btn.GetComponent<Image>().color = visibleColor;
            schedule_controll.save_week_money[3] = profit_N_Audiostar;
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
