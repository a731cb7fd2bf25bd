/*
 * Runs one schedule option card for a fan meeting for the current group. Start loads or computes a
 * per-group profit, caches it in PlayerPrefs and fills the localized labels. btn_choice puts code
 * 3, the profit and an exp value into the first free of four shared schedule slots and greys the
 * button. While Tutorial_N is 0, it also steps the tutorial along. FixedUpdate re-enables the
 * button once every slot is back to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public partial class Fan_meeting : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // One cached profit per group index 0 to 4; for any other index the field keeps its
        // current value.
        if (IdolGroup.NowGroup_N == 0) { profit_N_Fan_meeting = PlayerPrefs.GetInt("profit_N_Fan_meeting_0"); }
        if (IdolGroup.NowGroup_N == 1) { profit_N_Fan_meeting = PlayerPrefs.GetInt("profit_N_Fan_meeting_1"); }
        if (IdolGroup.NowGroup_N == 2) { profit_N_Fan_meeting = PlayerPrefs.GetInt("profit_N_Fan_meeting_2"); }
        if (IdolGroup.NowGroup_N == 3) { profit_N_Fan_meeting = PlayerPrefs.GetInt("profit_N_Fan_meeting_3"); }
        if (IdolGroup.NowGroup_N == 4) { profit_N_Fan_meeting = PlayerPrefs.GetInt("profit_N_Fan_meeting_4"); }

        // Zero counts as not yet computed, so profit_controll_1 runs once and the result is saved,
        // and later openings for this group show the same figure. A true profit of 0 would be
        // recomputed each Start.
        if (profit_N_Fan_meeting == 0)
        {
            schedule_controll.profit_controll_1();
            profit_N_Fan_meeting = schedule_controll.sche_profit_use;

            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("profit_N_Fan_meeting_0", profit_N_Fan_meeting); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("profit_N_Fan_meeting_1", profit_N_Fan_meeting); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("profit_N_Fan_meeting_2", profit_N_Fan_meeting); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("profit_N_Fan_meeting_3", profit_N_Fan_meeting); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("profit_N_Fan_meeting_4", profit_N_Fan_meeting); }
        }

        // n0 inserts group separators without decimals, so 25000 shows as 25,000 followed by
        // G_text.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Fan_meeting, text_controll.G_text);

        title_text.text = string.Format("{0}", text_controll.data[307][setting_controll.lang_int]);

        get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);

        choice_text.text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);
    }

    private void FixedUpdate()
    {
        // Only ever re-enables the button; once greyed by btn_choice it stays greyed until all
        // four slots read 0 again.
        if (schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0)
        {
            btn.GetComponent<Button>().enabled = true;
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }

    /// <summary>
    /// The else-if chain fills only the first free slot, 0 to 3, with code 3. No idol number is
    /// recorded for this schedule. With all slots taken, the press only plays the click sound.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (schedule_controll.choice_N[0] == 0)
        {
            schedule_controll.choice_N[0] = 3;

            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[0] = profit_N_Fan_meeting;
            // The slot's exp is EXP_lv + 1, so an EXP_lv of 2 stores 3. Only the money value is
            // written to PlayerPrefs here.
            schedule_controll.save_week_exp[0] = (EXP_lv + 1);

            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[0]_0", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[0]_1", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[0]_2", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[0]_3", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[0]_4", schedule_controll.save_week_money[0]); }

            // During the tutorial, picking this card into the first slot moves the tutorial arrow
            // to a fixed local position.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(676, -326, 0);
            }
        }
        else if (schedule_controll.choice_N[1] == 0)
        {
            schedule_controll.choice_N[1] = 3;

            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[1] = profit_N_Fan_meeting;
            schedule_controll.save_week_exp[1] = (EXP_lv + 1);

            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[1]_0", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[1]_1", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[1]_2", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[1]_3", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[1]_4", schedule_controll.save_week_money[1]); }


            // When this card lands in the second slot at tutorial step 61, the tutorial advances
            // through NextBtn on the object named TUTORIAL(Clone).
            if (Tutorial_controll.Tutorial_N == 0)
            {
                if (TUTORIAL.Tuto_Step_N == 61)
                {
                    GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                }
            }
        }
        else if (schedule_controll.choice_N[2] == 0)
        {
            // Slots 2 and 3 have no tutorial handling.
            schedule_controll.choice_N[2] = 3;

            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[2] = profit_N_Fan_meeting;
            schedule_controll.save_week_exp[2] = (EXP_lv + 1);

            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[2]_0", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[2]_1", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[2]_2", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[2]_3", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[2]_4", schedule_controll.save_week_money[2]); }
        }
        else if (schedule_controll.choice_N[3] == 0)
        {
            schedule_controll.choice_N[3] = 3;

            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[3] = profit_N_Fan_meeting;
            schedule_controll.save_week_exp[3] = (EXP_lv + 1);

            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[3]_0", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[3]_1", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[3]_2", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[3]_3", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[3]_4", schedule_controll.save_week_money[3]); }
        }
    }
}
