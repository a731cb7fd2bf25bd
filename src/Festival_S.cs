/*
 * Runs a schedule option screen that writes code 1 into the chosen slot. On start it loads or
 * rolls a per-group profit under profit_N_Festival_S_<group> and shows it with localized texts.
 * btn_choice fills the first free schedule_controll.choice_N slot, records money and EXP_lv + 1,
 * saves the money per group and disables the button until FixedUpdate sees all four slots cleared.
 * While Tutorial_controll.Tutorial_N is 0, filling slot 0 moves the tutorial arrow, and filling
 * slot 1 at tutorial step 61 advances the tutorial.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public partial class Festival_S : MonoBehaviour
{
    /// <summary>
    /// The profit is read from the key for the current group (0 to 4). Any other group number
    /// leaves the field unchanged and skips saving.
    /// </summary>
    void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        if (IdolGroup.NowGroup_N == 0) { profit_N_Festival_S = PlayerPrefs.GetInt("profit_N_Festival_S_0"); }
        if (IdolGroup.NowGroup_N == 1) { profit_N_Festival_S = PlayerPrefs.GetInt("profit_N_Festival_S_1"); }
        if (IdolGroup.NowGroup_N == 2) { profit_N_Festival_S = PlayerPrefs.GetInt("profit_N_Festival_S_2"); }
        if (IdolGroup.NowGroup_N == 3) { profit_N_Festival_S = PlayerPrefs.GetInt("profit_N_Festival_S_3"); }
        if (IdolGroup.NowGroup_N == 4) { profit_N_Festival_S = PlayerPrefs.GetInt("profit_N_Festival_S_4"); }


        // A missing key reads as 0, which triggers a new roll. The rolled value is saved at once,
        // so leaving and re-entering the screen shows the same profit.
        if (profit_N_Festival_S == 0)
        {
            schedule_controll.profit_controll_2();
            profit_N_Festival_S = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("profit_N_Festival_S_0", profit_N_Festival_S); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("profit_N_Festival_S_1", profit_N_Festival_S); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("profit_N_Festival_S_2", profit_N_Festival_S); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("profit_N_Festival_S_3", profit_N_Festival_S); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("profit_N_Festival_S_4", profit_N_Festival_S); }
        }
        // Example: a profit of 8000 displays as 8,000 followed by G_text.
        profit_text.text = $"{profit_N_Festival_S:n0}" + $"{text_controll.G_text}";

        // Row 309 gives this screen's title, in the language chosen by setting_controll.lang_int.
        title_text.text = ($"{text_controll.data[309][setting_controll.lang_int]}");
        get_text.text = ($"{text_controll.data[120][setting_controll.lang_int]}");
        choice_text.text = ($"{text_controll.data[314][setting_controll.lang_int]}");
    }

    /// <summary>
    /// The button is re-enabled only when every one of the four slots is 0, because a click
    /// disables it and nothing else here turns it back on.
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
    /// Only the first slot that is 0 is filled, in order 0 to 3. With all four filled, a click
    /// changes nothing but plays the sound.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (schedule_controll.choice_N[0] == 0)
        {
            // Code 1 marks this option in the slot. The money key for group g is
            // save_week_money[0]_g, with the brackets as literal characters.
            schedule_controll.choice_N[0] = 1;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[0] = profit_N_Festival_S;
            // Experience is stored as EXP_lv + 1 only in memory; just the money goes to
            // PlayerPrefs.
            schedule_controll.save_week_exp[0] = EXP_lv +1;
            if (IdolGroup.NowGroup_N == 0){PlayerPrefs.SetInt("save_week_money[0]_0", schedule_controll.save_week_money[0]);}
            if (IdolGroup.NowGroup_N == 1){PlayerPrefs.SetInt("save_week_money[0]_1", schedule_controll.save_week_money[0]);}
            if (IdolGroup.NowGroup_N == 2){PlayerPrefs.SetInt("save_week_money[0]_2", schedule_controll.save_week_money[0]);}
            if (IdolGroup.NowGroup_N == 3){PlayerPrefs.SetInt("save_week_money[0]_3", schedule_controll.save_week_money[0]);}
            if (IdolGroup.NowGroup_N == 4){PlayerPrefs.SetInt("save_week_money[0]_4", schedule_controll.save_week_money[0]);}
            // During the tutorial, the arrow is moved to a fixed local position after the first
            // pick.
            if (Tutorial_controll.Tutorial_N == 0) { TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(676, -326, 0); }
        }
        else if (schedule_controll.choice_N[1] == 0)
        {
            schedule_controll.choice_N[1] = 1;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_Festival_S;
            schedule_controll.save_week_exp[1] = EXP_lv + 1;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[1]_0", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[1]_1", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[1]_2", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[1]_3", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[1]_4", schedule_controll.save_week_money[1]); }
            // On the second pick, the tutorial advances only when it is exactly at step 61. This
            // relies on an active object named TUTORIAL(Clone) that carries a TUTORIAL component.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                if (TUTORIAL.Tuto_Step_N == 61) { GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn(); }
            }
        }
        else if (schedule_controll.choice_N[2] == 0)
        {
            // Experience is set before the button is greyed out here. The order does not matter,
            // since nothing in between reads it.
            schedule_controll.choice_N[2] = 1;
            schedule_controll.save_week_exp[2] = EXP_lv + 1;            
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_Festival_S;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[2]_0", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[2]_1", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[2]_2", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[2]_3", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[2]_4", schedule_controll.save_week_money[2]); }
        }
        else if (schedule_controll.choice_N[3] == 0)
        {
            // The fourth slot gets no tutorial step.
            schedule_controll.choice_N[3] = 1;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_Festival_S;
            schedule_controll.save_week_exp[3] = EXP_lv + 1;
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[3]_0", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[3]_1", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[3]_2", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[3]_3", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[3]_4", schedule_controll.save_week_money[3]); }
        }
    }
}
