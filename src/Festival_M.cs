/*
 * Runs one schedule option screen. On start it loads this group's stored profit; if none is
 * stored, it takes the value schedule_controll.sche_profit_use holds after profit_controll_2 and
 * saves it. It then fills the profit, title and label texts. Clicking the button writes code 7
 * into the first empty one of the four shared schedule_controll.choice_N slots, copies the profit
 * and EXP_lv + 1 into the matching save_week arrays, saves the money under a group-suffixed key
 * and greys the button out. FixedUpdate turns the button back on only once all four slots read 0
 * again.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public partial class Festival_M : MonoBehaviour
{
    /// <summary>
    /// The profit is rolled the first time this screen starts for a group and reused after that.
    /// The key suffix is IdolGroup.NowGroup_N, so group 2 reads profit_N_Festival_M_2. A NowGroup_N
    /// outside 0 to 4 matches no branch, so the field keeps its old value and nothing is saved.
    /// </summary>
    void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        if (IdolGroup.NowGroup_N == 0) { profit_N_Festival_M = PlayerPrefs.GetInt("profit_N_Festival_M_0"); }
        if (IdolGroup.NowGroup_N == 1) { profit_N_Festival_M = PlayerPrefs.GetInt("profit_N_Festival_M_1"); }
        if (IdolGroup.NowGroup_N == 2) { profit_N_Festival_M = PlayerPrefs.GetInt("profit_N_Festival_M_2"); }
        if (IdolGroup.NowGroup_N == 3) { profit_N_Festival_M = PlayerPrefs.GetInt("profit_N_Festival_M_3"); }
        if (IdolGroup.NowGroup_N == 4) { profit_N_Festival_M = PlayerPrefs.GetInt("profit_N_Festival_M_4"); }

        
        // PlayerPrefs.GetInt yields 0 for a missing key, so 0 means not yet rolled. A stored
        // profit of exactly 0 would be rolled again on every start.
        if (profit_N_Festival_M == 0)
        {
            // This must run before sche_profit_use is read, because only the value it leaves there
            // is taken.
            schedule_controll.profit_controll_2();
            profit_N_Festival_M = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("profit_N_Festival_M_0", profit_N_Festival_M); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("profit_N_Festival_M_1", profit_N_Festival_M); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("profit_N_Festival_M_2", profit_N_Festival_M); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("profit_N_Festival_M_3", profit_N_Festival_M); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("profit_N_Festival_M_4", profit_N_Festival_M); }
        }
        // n0 adds group separators and drops decimals, so 12345 shows as 12,345 (the separator
        // depends on the current culture) followed by G_text.
        profit_text.text = $"{profit_N_Festival_M:n0}" + $"{text_controll.G_text}";

        // Each text_controll.data row is indexed by setting_controll.lang_int to pick the current
        // language's string. Row 310 is this screen's title; rows 120 and 314 are the labels the
        // other schedule screens also use.
        title_text.text = ($"{text_controll.data[310][setting_controll.lang_int]}");
        get_text.text = ($"{text_controll.data[120][setting_controll.lang_int]}");
        choice_text.text = ($"{text_controll.data[314][setting_controll.lang_int]}");
    }

    /// <summary>
    /// This only ever enables the button, never disables it. After a click the button stays grey
    /// until all four choice_N slots are back at 0.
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
    /// Slots are tried in order 0 to 3 and only the first one equal to 0 is filled. If all four are
    /// taken, the click only plays the sound. Example: for slots [1, 0, 0, 0], slot 1 becomes 7 and
    /// save_week_money[1] gets the profit.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (schedule_controll.choice_N[0] == 0)
        {
            schedule_controll.choice_N[0] = 7;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[0] = profit_N_Festival_M;
            // Experience is kept in memory only; unlike money, it is not written to PlayerPrefs
            // here.
            schedule_controll.save_week_exp[0] = EXP_lv + 1;
            // The key literally contains the brackets, e.g. save_week_money[0]_3 for slot 0 of
            // group 3, so anything reading it must build the same string.
            if (IdolGroup.NowGroup_N == 0){PlayerPrefs.SetInt("save_week_money[0]_0", schedule_controll.save_week_money[0]);}
            if (IdolGroup.NowGroup_N == 1){PlayerPrefs.SetInt("save_week_money[0]_1", schedule_controll.save_week_money[0]);}
            if (IdolGroup.NowGroup_N == 2){PlayerPrefs.SetInt("save_week_money[0]_2", schedule_controll.save_week_money[0]);}
            if (IdolGroup.NowGroup_N == 3){PlayerPrefs.SetInt("save_week_money[0]_3", schedule_controll.save_week_money[0]);}
            if (IdolGroup.NowGroup_N == 4){PlayerPrefs.SetInt("save_week_money[0]_4", schedule_controll.save_week_money[0]);}
        }
        else if (schedule_controll.choice_N[1] == 0)
        {
            schedule_controll.choice_N[1] = 7;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_Festival_M;
            schedule_controll.save_week_exp[1] = EXP_lv + 1;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[1]_0", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[1]_1", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[1]_2", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[1]_3", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[1]_4", schedule_controll.save_week_money[1]); }
        }
        else if (schedule_controll.choice_N[2] == 0)
        {
            schedule_controll.choice_N[2] = 7;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_Festival_M;
            schedule_controll.save_week_exp[2] = EXP_lv + 1;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[2]_0", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[2]_1", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[2]_2", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[2]_3", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[2]_4", schedule_controll.save_week_money[2]); }
        }
        else if (schedule_controll.choice_N[3] == 0)
        {
            // Last slot: once it is filled, further clicks find no free slot.
            schedule_controll.choice_N[3] = 7;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_Festival_M;
            schedule_controll.save_week_exp[3] = EXP_lv + 1;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[3]_0", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[3]_1", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[3]_2", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[3]_3", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[3]_4", schedule_controll.save_week_money[3]); }
        }
    }
}
