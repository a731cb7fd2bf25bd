/*
 * Shows a card for one solo job in the schedule screen. It picks an idol from the current group,
 * shows that idol's head sprite, the job's profit and fan bonus, and lets the player put the job
 * into one of four schedule slots. Awake picks or restores the idol before Start runs, so the head
 * sprite that Start sets matches it. The slot arrays on schedule_controll are shared state:
 * btn_choice fills the first free slot, and FixedUpdate turns the button back on once all four
 * slots are zero again. Values are saved in PlayerPrefs under keys that end in the group number, 0
 * to 4.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class first_pitch_s : MonoBehaviour
{
    /// <summary>
    /// Runs before Start, so SoloIdol_N is set before Start uses it for the head sprite and before
    /// btn_choice stores it in a slot.
    /// </summary>
    public void Awake()
    {
        // A missing key reads as 0, which GetSoloIdolN treats as "schedule not made yet" and so
        // picks a new idol.
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);
        GetSoloIdolN();
    }

    void Start()
    {
        // Calls CustomProcess_2 on the Text_cont object before any label below reads
        // text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Only groups 0 to 4 have a key; for any other group number profit_N_first_pitch_s stays
        // at whatever value it already held.
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_first_pitch_s = PlayerPrefs.GetInt("profit_N_first_pitch_s_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_first_pitch_s = PlayerPrefs.GetInt("profit_N_first_pitch_s_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_first_pitch_s = PlayerPrefs.GetInt("profit_N_first_pitch_s_2");
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_first_pitch_s = PlayerPrefs.GetInt("profit_N_first_pitch_s_3");
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_first_pitch_s = PlayerPrefs.GetInt("profit_N_first_pitch_s_4");
        }

        // A stored 0, including a key never written, means no profit has been worked out yet for
        // this group, so it is worked out once here and saved; later visits reuse the saved
        // amount.
        if (profit_N_first_pitch_s == 0)
        {
            // profit_controll_2 must run first, because its result is read back from
            // sche_profit_use on the next line.
            schedule_controll.profit_controll_2();
            profit_N_first_pitch_s = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_first_pitch_s_0", profit_N_first_pitch_s);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_first_pitch_s_1", profit_N_first_pitch_s);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_first_pitch_s_2", profit_N_first_pitch_s);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_first_pitch_s_3", profit_N_first_pitch_s);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_first_pitch_s_4", profit_N_first_pitch_s);
            }
        }
        // "n0" prints a whole number with the current culture's group separators, so 12345 shows
        // as 12,345 under a comma culture, followed by the G_text suffix.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_first_pitch_s, text_controll.G_text);
        // fan_buff_controll runs first, then fan_buff is read and shown as a percent, so a value
        // of 15 shows as "+15%".
        schedule_controll.fan_buff_controll();
        fan_result = schedule_controll.fan_buff;
        fan_T_text.text = string.Format("+{0}%", fan_result);

        // Each label is taken from a text_controll.data row, with the column chosen by
        // setting_controll.lang_int.
        title_text.text = string.Format("{0}", text_controll.data[301][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", text_controll.data[131][setting_controll.lang_int]);

        // Runs last in Start, after Awake has set SoloIdol_N.
        SetIdolHead();
    }

    /// <summary>
    /// Chooses which idol does the solo job, or restores the earlier choice, so the same idol stays
    /// on the card until the schedule is made again.
    /// </summary>
    public void GetSoloIdolN()
    {
        // ScheMade is 0 when no schedule has been made: a new idol is picked and saved. Any other
        // value reloads the saved idol.
        if (ScheMade == 0)
        {
            // Ranks F and D always take the first idol in IDolNumberslist.
            if (schedule_controll.GroupRank_str == "F") //只有一人 ID=0 ,其他只有一人也是
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            if (schedule_controll.GroupRank_str == "D") //只有一人 ID=0 ,其他只有一人也是
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }

            // Ranks C and B choose only from the first two idols: Random.Range with int bounds
            // leaves out the upper bound, so Range(0, 2) gives 0 or 1 even when the list has three
            // or more.
            if (schedule_controll.GroupRank_str == "C")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 2);
                }
                // The list holds idol numbers as strings, so the chosen entry is parsed to an int.
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }

            if (schedule_controll.GroupRank_str == "B")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 2);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }

            // Ranks A, S, SS and P choose from up to the first three idols: with three or more
            // entries Range(0, 3) gives 0, 1 or 2; with two it is 0 or 1.
            if (schedule_controll.GroupRank_str == "A")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }

            if (schedule_controll.GroupRank_str == "S")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }

            if (schedule_controll.GroupRank_str == "SS")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }

            if (schedule_controll.GroupRank_str == "P")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            // Saving the choice here is what lets a later load, once ScheMade is not 0, bring back
            // the same idol.
            PlayerPrefs.SetInt("Solo_first_pitch_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        }
        else
        {

            SoloIdol_N = PlayerPrefs.GetInt("Solo_first_pitch_Numbers_" + IdolGroup.NowGroup_N);
        }
    }

    /// <summary>
    /// Reads the idol's current hair ID, its starting hair ID from BCD_Basic_Hair, and its new hair
    /// ID, all keyed by SoloIdol_N.
    /// </summary>
    public void CheckHairCloID()
    {
        HairID = PlayerPrefs.GetString("IdolHair" + SoloIdol_N);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[SoloIdol_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + SoloIdol_N);
    }

    /// <summary>
    /// CheckHairCloID runs first, because the choice between the two sprite folders compares IDs it
    /// has just loaded.
    /// </summary>
    public void SetIdolHead()
    {
        CheckHairCloID();

        // An idol still wearing its starting hair uses the Train_hair folder; the "_b" suffix is
        // added to the ID in both paths.
        if (BasicHairID == HairID)
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }

        else
        {
            // Any other current hair loads from the Idol_Hair folder by NewHairID, not by HairID.
            Idol_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
    }

    /// <summary>
    /// Checked on every physics step: once all four slots are zero again, the button that
    /// btn_choice greyed out is turned back on and set to full white.
    /// </summary>
    void FixedUpdate()
    {
        if (schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0)
        {
            btn.GetComponent<Button>().enabled = true;
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }

    /// <summary>
    /// Puts this job into the first free slot of four. A slot is free when choice_N holds 0. If all
    /// four are taken, only the click sound plays.
    /// </summary>
    public void btn_choice()
    {
        // The click sound plays before the slot check, so it plays even when no slot is free.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (schedule_controll.choice_N[0] == 0)
        {
            // The slot is marked with 25, and the idol number is stored at the same index in
            // choice_N_Idol_N, so the two arrays stay paired by slot.
            schedule_controll.choice_N[0] = 25;
            schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;
            // Turning the button off and greying it stops a second click from filling another
            // slot; FixedUpdate undoes this only when every slot is 0.
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            // The profit shown on the card is copied into the matching save_week_money index and
            // saved under a key made of that index and the group number, for example
            // "save_week_money[0]_2" for slot 0 of group 2.
            schedule_controll.save_week_money[0] = profit_N_first_pitch_s;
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
            // Same steps as slot 0, reached only when slot 0 is already taken.
            schedule_controll.choice_N[1] = 25;
            schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_first_pitch_s;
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
            // Reached only when slots 0 and 1 are both taken.
            schedule_controll.choice_N[2] = 25;
            schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_first_pitch_s;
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
            // Last slot; if this one is taken too, none of the slot branches runs.
            schedule_controll.choice_N[3] = 25;
            schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_first_pitch_s;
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
