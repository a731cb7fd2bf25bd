/*
 * Shows one solo filming job for the current idol group and lets the player put it into the next
 * free weekly schedule slot. Awake picks the idol for the job, or reloads the one already saved
 * for the group, before Start runs. Start loads or works out the job's profit, fills in the price,
 * fan bonus and translated labels, and draws the idol's hair sprite. btn_choice writes the job
 * into the first empty slot of the shared schedule_controll arrays and saves its money under a
 * per-group PlayerPrefs key. FixedUpdate turns the button back on once all four slots are empty
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Cinematography_s : MonoBehaviour
{

    public void Awake()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a group with no saved value counts as
        // 0 and GetSoloIdolN draws a new idol. Awake runs before Start, so SoloIdol_N is already
        // set when Start calls SetIdolHead.
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);
        GetSoloIdolN();
    }
    
    private void Start()
    {
        // This is called before anything is read from text_controll.data further down.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Each group from 0 to 4 has its own saved profit key. For any other group number no key
        // is read and the field keeps whatever it already held.
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_Cinematography_s = PlayerPrefs.GetInt("profit_N_Cinematography_s_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_Cinematography_s = PlayerPrefs.GetInt("profit_N_Cinematography_s_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_Cinematography_s = PlayerPrefs.GetInt("profit_N_Cinematography_s_2");
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_Cinematography_s = PlayerPrefs.GetInt("profit_N_Cinematography_s_3");
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_Cinematography_s = PlayerPrefs.GetInt("profit_N_Cinematography_s_4");
        }

        // A zero profit means no value is cached, because GetInt gives 0 for a missing key. The
        // job is then priced once and saved, so later visits in the same group show the same
        // amount. If the computed profit is itself 0, it is worked out again on every Start.
        if (profit_N_Cinematography_s == 0)
        {
            // profit_controll_2 must run first, because the result is read from sche_profit_use
            // right after it.
            schedule_controll.profit_controll_2();
            profit_N_Cinematography_s = schedule_controll.sche_profit_use;

            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Cinematography_s_0", profit_N_Cinematography_s);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Cinematography_s_1", profit_N_Cinematography_s);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Cinematography_s_2", profit_N_Cinematography_s);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Cinematography_s_3", profit_N_Cinematography_s);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Cinematography_s_4", profit_N_Cinematography_s);
            }
        }

        // n0 adds group separators and drops decimals. For example, 12345 becomes "12,345" under
        // an English culture, followed by the G_text suffix.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Cinematography_s, text_controll.G_text);

        // Same pattern as the profit: fan_buff_controll runs first, then fan_buff is read and
        // shown as a plus percentage, e.g. 5 gives "+5%".
        schedule_controll.fan_buff_controll();
        fan_result = schedule_controll.fan_buff;
        fan_T_text.text = string.Format("+{0}%", fan_result);

        // Each label is row N of text_controll.data, column lang_int, cast to string.
        title_text.text = string.Format("{0}", (string)text_controll.data[305][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", (string)text_controll.data[131][setting_controll.lang_int]);

        // This must come after Awake's GetSoloIdolN, because the hair IDs are looked up by
        // SoloIdol_N.
        SetIdolHead();
    }

    /// <summary>
    /// Sets SoloIdol_N from schedule_controll.IDolNumberslist, using the group rank to decide how
    /// many entries may be picked. The list entries are numeric strings passed to int.Parse, and
    /// the list needs at least one entry for index 0 to exist.
    /// </summary>
    public void GetSoloIdolN()
    {
        if(ScheMade == 0)
        {
            // Ranks F and D always take the first entry in the list.
            if (schedule_controll.GroupRank_str == "F")
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            else if (schedule_controll.GroupRank_str == "D")
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            else if (schedule_controll.GroupRank_str == "C")
            {
                // For rank C, one entry gives index 0. Two or more entries use Random.Range(0, 2),
                // whose int upper bound is exclusive, so the result is 0 or 1. Even with three or
                // more idols, only the first two can be picked.
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                else if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                else if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 2);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            else if (schedule_controll.GroupRank_str == "B")
            {
                // Rank B follows the same rule as C: at most the first two entries can be chosen.
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                else if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                else if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 2);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            else if (schedule_controll.GroupRank_str == "A")
            {
                // Ranks A, S, SS and P use Random.Range(0, 3) when there are three or more
                // entries, so any of the first three (index 0, 1 or 2) can be picked. With two
                // entries they use 0 or 1.
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                else if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                else if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            else if (schedule_controll.GroupRank_str == "S")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                else if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                else if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            else if (schedule_controll.GroupRank_str == "SS")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                else if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                else if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            else if (schedule_controll.GroupRank_str == "P")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                else if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0, 2);
                }
                else if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }

            // The pick is saved per group, so Awake on a later visit reloads it instead of drawing
            // again. If the rank string matches none of the branches above, SoloIdol_N is not
            // assigned here and its current value is what gets saved.
            PlayerPrefs.SetInt("Solo_Cinematopraphy_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        }
        else
        {
            // Once a schedule has been made for this group, the saved pick is reused, so the same
            // idol appears every time the screen opens.
            SoloIdol_N = PlayerPrefs.GetInt("Solo_Cinematopraphy_Numbers_" + IdolGroup.NowGroup_N);
        }
    }

    /// <summary>
    /// Reads three hair IDs for SoloIdol_N: the equipped hair and new hair from PlayerPrefs (empty
    /// string when unset), and the basic hair from MainPlayerprefs.BCD_Basic_Hair, indexed by the
    /// idol number.
    /// </summary>
    public void CheckHairCloID()
    {
        HairID = PlayerPrefs.GetString("IdolHair" + SoloIdol_N);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[SoloIdol_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + SoloIdol_N);
    }
    public void SetIdolHead()
    {
        CheckHairCloID();


        // If the equipped hair matches the basic one, the sprite comes from the Train_hair folder.
        // Otherwise it comes from Idol_Hair. Both paths add the "_b" suffix.
        if (BasicHairID == HairID)
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            // This branch builds the path from NewHairID, not HairID.
            Idol_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

    }

    /// <summary>
    /// Runs on every physics step but only ever turns the button on, never off. The button becomes
    /// usable again as soon as all four shared slots read 0.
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
    /// Fills the first empty slot of the four-slot week schedule with this job. Slots are checked
    /// in order 0 to 3. If all four are taken, only the click sound plays.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (schedule_controll.choice_N[0] == 0)
        {
            // Code 31 marks the slot as this filming job, and the chosen idol is stored beside it
            // at the same index.
            schedule_controll.choice_N[0] = 31;
            schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;
            // Disabling and greying the button blocks a second pick. FixedUpdate turns it back on
            // only after every slot is cleared.
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            // The money is copied from the profit shown in Start, so the saved amount matches the
            // displayed price.
            schedule_controll.save_week_money[0] = profit_N_Cinematography_s;

            // Saved under a key made of the slot and group, e.g. slot 0 in group 2 is
            // "save_week_money[0]_2". Group numbers outside 0 to 4 are not saved.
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
            schedule_controll.choice_N[1] = 31;
            schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_Cinematography_s;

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
            schedule_controll.choice_N[2] = 31;
            schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_Cinematography_s;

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
            schedule_controll.choice_N[3] = 31;
            schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_Cinematography_s;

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
