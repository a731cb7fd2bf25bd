/*
 * Offers a beverage commercial job for one idol of the current group on a schedule screen. Awake
 * picks the idol, either at random from the group's member list by rank or from the saved choice.
 * Start loads or rolls the job's profit and fan bonus, fills in the localized labels and draws the
 * idol's head. Pressing the button puts code 28 and the idol into the first free of four schedule
 * slots in `schedule_controll`. FixedUpdate turns the button back on once all four slots are empty
 * again.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Beverage_CF_s : MonoBehaviour
{
    /// <summary>
    /// Runs before Start, so `SoloIdol_N` is already set when Start calls SetIdolHead. `ScheMade`
    /// is read per group: 0 means no idol has been chosen yet for this schedule, and any other
    /// value means the stored one is reused.
    /// </summary>
    public void Awake()
    {
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);

        GetSoloIdolN();

    }
    /// <summary>
    /// The profit for each group is stored under its own key, ending in `_0` to `_4`. A group
    /// number outside 0 to 4 matches no branch, so the field keeps its current value.
    /// </summary>
    private void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // `PlayerPrefs.GetInt` returns 0 for a key that doesn't exist, so 0 is read below as "not
        // rolled yet".
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_Beverage_CF_s = PlayerPrefs.GetInt("profit_N_Beverage_CF_s_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_Beverage_CF_s = PlayerPrefs.GetInt("profit_N_Beverage_CF_s_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_Beverage_CF_s = PlayerPrefs.GetInt("profit_N_Beverage_CF_s_2");
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_Beverage_CF_s = PlayerPrefs.GetInt("profit_N_Beverage_CF_s_3");
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_Beverage_CF_s = PlayerPrefs.GetInt("profit_N_Beverage_CF_s_4");
        }
        // Rolls the profit once and stores it, so reopening the screen for the same group shows
        // the same amount instead of a new roll.
        if (profit_N_Beverage_CF_s == 0)
        {
            // `profit_controll_2` has to run first, because it fills `sche_profit_use`, which is
            // read on the next line.
            schedule_controll.profit_controll_2();
            profit_N_Beverage_CF_s = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Beverage_CF_s_0", profit_N_Beverage_CF_s);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Beverage_CF_s_1", profit_N_Beverage_CF_s);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Beverage_CF_s_2", profit_N_Beverage_CF_s);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Beverage_CF_s_3", profit_N_Beverage_CF_s);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Beverage_CF_s_4", profit_N_Beverage_CF_s);
            }
        }
        // `n0` adds thousands separators and no decimals, then the currency text is appended; for
        // example, 12345 shows as "12,345" followed by `G_text`.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Beverage_CF_s, text_controll.G_text);
        // `fan_buff_controll` has to run before `fan_buff` is read; the value is shown as a
        // percent bonus, for example 5 gives "+5%".
        schedule_controll.fan_buff_controll();
        fan_result = schedule_controll.fan_buff;
        fan_T_text.text = string.Format("+{0}%", fan_result);

        // Each label is a row of `text_controll.data` picked by a fixed index, and the column is
        // the current language index `lang_int`.
        title_text.text = string.Format("{0}", (string)text_controll.data[302][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", (string)text_controll.data[131][setting_controll.lang_int]);
        SetIdolHead();
    }
    /// <summary>
    /// Chooses the idol for this job. Ranks F and D always take the first member in the list. Ranks
    /// C and B pick between the first two members, even when the group has three or more. Ranks A,
    /// S, SS and P pick among the first three. `Random.Range` with ints excludes the upper bound,
    /// so `Random.Range(0, 3)` gives 0, 1 or 2.
    /// </summary>
    public void GetSoloIdolN()
    {
        if (ScheMade == 0)
        {
            if (schedule_controll.GroupRank_str == "F")
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            if (schedule_controll.GroupRank_str == "D")
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            if (schedule_controll.GroupRank_str == "C")
            {
                // With one member the index is fixed at 0. The list entries are strings, which
                // `int.Parse` turns into idol numbers.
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
            // From rank A upward, a group of three or more can draw index 2, the third member.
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
            // Saved per group, so the `else` branch can restore the same idol when `ScheMade` is
            // nonzero.
            PlayerPrefs.SetInt("Solo_Beverage_CF_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        }
        else 
        {
            // This branch only reads the idol back and doesn't roll again.
            SoloIdol_N = PlayerPrefs.GetInt("Solo_Beverage_CF_Numbers_" + IdolGroup.NowGroup_N);
        }
    }
    /// <summary>
    /// Reads three hair ids for the chosen idol: the saved current hair, the basic hair from
    /// `MainPlayerprefs.BCD_Basic_Hair` indexed by idol number, and the saved new hair.
    /// </summary>
    public void CheckHairCloID()
    {
        HairID = PlayerPrefs.GetString("IdolHair" + SoloIdol_N);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[SoloIdol_N];
        NewHairID = PlayerPrefs.GetString("NewHair"+ SoloIdol_N);
    }
    /// <summary>
    /// If the current hair equals the basic one, the sprite comes from the trainee hair folder
    /// under the basic id. Otherwise it comes from the idol hair folder under `NewHairID`. In both
    /// cases the "_b" suffix is added to the name.
    /// </summary>
    public void SetIdolHead()
    {
        CheckHairCloID();

        if (BasicHairID == HairID)
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");

        }
        else
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");

        }
    }
    /// <summary>
    /// Runs every physics step. It only re-enables the button and restores full white once all four
    /// schedule slots are 0 again. While any slot is filled, the button keeps whatever state
    /// `btn_choice` left it in.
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
    /// Plays the button sound, then fills the first slot whose code is 0. For example, if
    /// `choice_N` is {14, 0, 0, 0}, slot 1 gets 28. If all four slots are taken, only the sound
    /// plays.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (schedule_controll.choice_N[0] == 0)
        {
            // 28 is the code written for this job. The chosen idol is recorded in the parallel
            // array `choice_N_Idol_N` at the same index.
            schedule_controll.choice_N[0] = 28;
            schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;
            // Disabling the button and tinting it gray to (130, 130, 130) keeps the job from being
            // added twice, until FixedUpdate sees every slot cleared.
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            // The profit goes into the week money slot at the same index. It is then saved under a
            // key built from the slot index and the group number, for example
            // "save_week_money[0]_2" for slot 0 of group 2.
            schedule_controll.save_week_money[0] = profit_N_Beverage_CF_s;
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
            schedule_controll.choice_N[1] = 28;
            schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_Beverage_CF_s;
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
            schedule_controll.choice_N[2] = 28;
            schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_Beverage_CF_s;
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
            schedule_controll.choice_N[3] = 28;
            schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_Beverage_CF_s;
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
