/*
 * Runs a schedule option screen that also has a stop check for a timed scene. Start, FixedUpdate
 * and btn_choice load or roll a per-group profit, display it, and record code 8 with its money and
 * experience in the first free schedule_controll.choice_N slot. fan_check acts when the current
 * week's slot holds a code below 20 and schedule_controll.AllMemberHP has dropped to 0 or less. It
 * then cancels the pending fan_Spawn_1 to fan_Spawn_7 calls and its own, and queues paper_destory
 * one second later. CancelInvoke by name only stops calls scheduled with Invoke or InvokeRepeating
 * on this same component.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public partial class first_pitch : MonoBehaviour
{
    /// <summary>
    /// what_week_int is treated as 1-based: week 1 reads choice_N[0] and week 4 reads choice_N[3].
    /// A value of 0 or above the array length would index outside choice_N.
    /// </summary>
    public void fan_check()
    {
        // Codes below 20 pass, including the 1, 7 and 8 written by the option buttons. Higher
        // codes make the check do nothing even at zero HP.
        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
        {
            // Zero and negative totals both count as exhausted, so an HP that overshoots below 0
            // still stops the scene.
            if (schedule_controll.AllMemberHP <= 0)
            {
                // Every spawn method is cancelled by name, so none of the seven keeps firing after
                // HP runs out.
                CancelInvoke("fan_Spawn_1");
                CancelInvoke("fan_Spawn_2");
                CancelInvoke("fan_Spawn_3");
                CancelInvoke("fan_Spawn_4");
                CancelInvoke("fan_Spawn_5");
                CancelInvoke("fan_Spawn_6");
                CancelInvoke("fan_Spawn_7");
                // Cancelling fan_check itself stops any repeating schedule of it, so paper_destory
                // is queued once rather than on every later check.
                CancelInvoke("fan_check");
                // The one-second delay lets the spawn cancellation take effect before
                // paper_destory runs.
                Invoke("paper_destory", 1f);
            }
        }
    }

    /// <summary>
    /// CustomProcess_2 on Text_cont is called before text_controll.data and G_text are read below.
    /// </summary>
    void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // The key for group g is profit_N_first_pitch_g. A group number outside 0 to 4 loads
        // nothing.
        if (IdolGroup.NowGroup_N == 0) { profit_N_first_pitch = PlayerPrefs.GetInt("profit_N_first_pitch_0"); }
        if (IdolGroup.NowGroup_N == 1) { profit_N_first_pitch = PlayerPrefs.GetInt("profit_N_first_pitch_1"); }
        if (IdolGroup.NowGroup_N == 2) { profit_N_first_pitch = PlayerPrefs.GetInt("profit_N_first_pitch_2"); }
        if (IdolGroup.NowGroup_N == 3) { profit_N_first_pitch = PlayerPrefs.GetInt("profit_N_first_pitch_3"); }
        if (IdolGroup.NowGroup_N == 4) { profit_N_first_pitch = PlayerPrefs.GetInt("profit_N_first_pitch_4"); }


        // 0 means no profit is stored yet, since GetInt returns 0 for a missing key. The value
        // left in sche_profit_use by profit_controll_2 is then used and saved for this group.
        if (profit_N_first_pitch == 0)
        {
            schedule_controll.profit_controll_2();
            profit_N_first_pitch = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("profit_N_first_pitch_0", profit_N_first_pitch); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("profit_N_first_pitch_1", profit_N_first_pitch); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("profit_N_first_pitch_2", profit_N_first_pitch); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("profit_N_first_pitch_3", profit_N_first_pitch); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("profit_N_first_pitch_4", profit_N_first_pitch); }
        }
        // Example: a profit of 1500 is shown as 1,500 followed by G_text.
        profit_text.text = $"{profit_N_first_pitch:n0}" + $"{text_controll.G_text}";

        // Row 301 supplies this screen's title; rows 120 and 314 are the same labels used by the
        // other option screens.
        title_text.text = ($"{text_controll.data[301][setting_controll.lang_int]}");
        get_text.text = ($"{text_controll.data[120][setting_controll.lang_int]}");
        choice_text.text = ($"{text_controll.data[314][setting_controll.lang_int]}");
    }

    /// <summary>
    /// The button comes back to full white only once all four choice_N slots are 0. It stays grey
    /// for as long as any slot is still filled.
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
    /// Example: for slots [8, 1, 0, 0], only choice_N[2] is set to 8, and save_week_money[2] and
    /// save_week_exp[2] get this screen's values.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (schedule_controll.choice_N[0] == 0)
        {
            // Code 8 marks this option. fan_check later treats any code below 20, this one
            // included, as eligible for the HP stop.
            schedule_controll.choice_N[0] = 8;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[0] = profit_N_first_pitch;
            schedule_controll.save_week_exp[0] = EXP_lv + 1;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[0]_0", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[0]_1", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[0]_2", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[0]_3", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[0]_4", schedule_controll.save_week_money[0]); }
        }
        else if (schedule_controll.choice_N[1] == 0)
        {
            // Slot 1 is reached only when slot 0 already holds a non-zero code.
            schedule_controll.choice_N[1] = 8;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_first_pitch;
            schedule_controll.save_week_exp[1] = EXP_lv + 1;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[1]_0", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[1]_1", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[1]_2", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[1]_3", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[1]_4", schedule_controll.save_week_money[1]); }
        }
        else if (schedule_controll.choice_N[2] == 0)
        {
            // Slot 2 follows the same steps, saving money under save_week_money[2]_g for group g.
            schedule_controll.choice_N[2] = 8;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_first_pitch;
            schedule_controll.save_week_exp[2] = EXP_lv + 1;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[2]_0", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[2]_1", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[2]_2", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[2]_3", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[2]_4", schedule_controll.save_week_money[2]); }
        }
        else if (schedule_controll.choice_N[3] == 0)
        {
            // This is the final slot; with it filled, no branch matches and later clicks record
            // nothing.
            schedule_controll.choice_N[3] = 8;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_first_pitch;
            schedule_controll.save_week_exp[3] = EXP_lv + 1;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[3]_0", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[3]_1", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[3]_2", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[3]_3", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[3]_4", schedule_controll.save_week_money[3]); }
        }
    }
}
