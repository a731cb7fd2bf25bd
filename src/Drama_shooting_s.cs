/*
 * Runs one schedule option card for a solo drama shoot for the current group. Awake picks which
 * idol stars. It either draws from schedule_controll.IDolNumberslist by group rank or reuses the
 * number saved once a schedule has been made. Start then loads or computes a per-group profit,
 * fills the localized labels and fan bonus, and shows that idol's head. btn_choice writes code 29,
 * the idol and the profit into the first free of four shared schedule slots and greys the button.
 * FixedUpdate re-enables the button once every slot is back to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Drama_shooting_s : MonoBehaviour
{
    /// <summary>
    /// Awake runs before Start, so SoloIdol_N is settled before Start calls SetIdolHead, which
    /// indexes hair data with it.
    /// </summary>
    public void Awake()
    {
        // A stored 0, which is also what GetInt returns for a missing key, means no schedule is
        // made yet for this group, so GetSoloIdolN draws a fresh idol instead of reading the saved
        // one.
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);
        GetSoloIdolN();
    }

    void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // The profit is cached under one key per group index 0 to 4; for any other index none of
        // these branches run and the field keeps its current value.
        if (IdolGroup.NowGroup_N == 0) { profit_N_Drama_shooting_s = PlayerPrefs.GetInt("profit_N_Drama_shooting_s_0"); }
        if (IdolGroup.NowGroup_N == 1) { profit_N_Drama_shooting_s = PlayerPrefs.GetInt("profit_N_Drama_shooting_s_1"); }
        if (IdolGroup.NowGroup_N == 2) { profit_N_Drama_shooting_s = PlayerPrefs.GetInt("profit_N_Drama_shooting_s_2"); }
        if (IdolGroup.NowGroup_N == 3) { profit_N_Drama_shooting_s = PlayerPrefs.GetInt("profit_N_Drama_shooting_s_3"); }
        if (IdolGroup.NowGroup_N == 4) { profit_N_Drama_shooting_s = PlayerPrefs.GetInt("profit_N_Drama_shooting_s_4"); }

        // Zero counts as not yet computed, so profit_controll_2 runs once and its result is saved,
        // and later openings show the same figure. A profit that truly came out as 0 would be
        // recomputed on every Start.
        if (profit_N_Drama_shooting_s == 0)
        {
            schedule_controll.profit_controll_2();
            profit_N_Drama_shooting_s = schedule_controll.sche_profit_use;

            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("profit_N_Drama_shooting_s_0", profit_N_Drama_shooting_s); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("profit_N_Drama_shooting_s_1", profit_N_Drama_shooting_s); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("profit_N_Drama_shooting_s_2", profit_N_Drama_shooting_s); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("profit_N_Drama_shooting_s_3", profit_N_Drama_shooting_s); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("profit_N_Drama_shooting_s_4", profit_N_Drama_shooting_s); }
        }
        // n0 inserts group separators with no decimals, so 1234567 shows as 1,234,567 (separator
        // per current culture) followed by G_text.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Drama_shooting_s, text_controll.G_text);


        // fan_buff is read only after fan_buff_controll has refreshed it; a value of 15 shows as
        // +15%.
        schedule_controll.fan_buff_controll();
        fan_result = schedule_controll.fan_buff;
        fan_T_text.text = string.Format("+{0}%", fan_result);

        // The row picks the phrase in text_controll.data and setting_controll.lang_int picks the
        // language column.
        title_text.text = string.Format("{0}", text_controll.data[304][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);

        choice_text.text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);

        fan_text.text = string.Format("{0}", text_controll.data[131][setting_controll.lang_int]);

        SetIdolHead();
    }

    /// <summary>
    /// The group rank string decides how many leading list entries are eligible: F and D take entry
    /// 0, C and B the first two, A, S, SS and P the first three. The pick is saved per group so
    /// later loads reuse it.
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
                // Random.Range with int bounds excludes the upper bound, so Range(0, 2) yields 0
                // or 1. Even with five idols listed, C only draws from the first two.
                if (schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 2); }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "B")
            {
                if (schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 2); }

                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "A")
            {
                // Example: four idols at rank A give Range(0, 3), so index 0, 1 or 2; the fourth
                // idol is never drawn.
                if (schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 3); }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "S")
            {
                if (schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 3); }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "SS")
            {
                if (schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 3); }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "P")
            {
                if (schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 3); }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            // Saved even when GroupRank_str matched none of the ranks above, in which case
            // SoloIdol_N keeps its earlier value.
            PlayerPrefs.SetInt("Solo_Drama_shooting_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        }
        else
        {
            // Reopening the card after the schedule was made shows the same idol rather than a new
            // random one.
            SoloIdol_N = PlayerPrefs.GetInt("Solo_Drama_shooting_Numbers_" + IdolGroup.NowGroup_N);
        }
    }

    /// <summary>
    /// SetIdolHead compares the current hair id with the basic one from
    /// MainPlayerprefs.BCD_Basic_Hair; NewHairID supplies the sprite when they differ.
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
        // The two conditions are complementary, so exactly one load runs. Basic hair loads from
        // Train_hair by the basic id; otherwise Idol_Hair loads by NewHairID, not HairID. Both use
        // the _b variant.
        if (BasicHairID == HairID)
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        if (BasicHairID != HairID)
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
    }

    /// <summary>
    /// Polls each physics step and only ever re-enables the button, so a greyed button stays greyed
    /// until all four slots are cleared.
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
    /// The else-if chain fills only the first slot whose choice_N is 0, scanning 0 to 3. If all
    /// four are taken, the press only plays the click sound.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (schedule_controll.choice_N[0] == 0)
        {
            schedule_controll.choice_N[0] = 29;
            schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;

            // Disabling the Button and tinting it to 130 grey stops this card from taking a second
            // slot.
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[0] = profit_N_Drama_shooting_s;

            // The key combines slot index and group index, for groups 0 to 4.
            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[0]_0", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[0]_1", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[0]_2", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[0]_3", schedule_controll.save_week_money[0]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[0]_4", schedule_controll.save_week_money[0]); }
        }
        else if (schedule_controll.choice_N[1] == 0)
        {
            schedule_controll.choice_N[1] = 29;
            schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;

            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[1] = profit_N_Drama_shooting_s;

            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[1]_0", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[1]_1", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[1]_2", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[1]_3", schedule_controll.save_week_money[1]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[1]_4", schedule_controll.save_week_money[1]); }
        }
        else if (schedule_controll.choice_N[2] == 0)
        {
            schedule_controll.choice_N[2] = 29;
            schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;

            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[2] = profit_N_Drama_shooting_s;

            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[2]_0", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[2]_1", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[2]_2", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[2]_3", schedule_controll.save_week_money[2]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[2]_4", schedule_controll.save_week_money[2]); }
        }
        else if (schedule_controll.choice_N[3] == 0)
        {
            schedule_controll.choice_N[3] = 29;
            schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;

            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[3] = profit_N_Drama_shooting_s;

            if (IdolGroup.NowGroup_N == 0) { PlayerPrefs.SetInt("save_week_money[3]_0", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 1) { PlayerPrefs.SetInt("save_week_money[3]_1", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 2) { PlayerPrefs.SetInt("save_week_money[3]_2", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 3) { PlayerPrefs.SetInt("save_week_money[3]_3", schedule_controll.save_week_money[3]); }
            if (IdolGroup.NowGroup_N == 4) { PlayerPrefs.SetInt("save_week_money[3]_4", schedule_controll.save_week_money[3]); }
        }
    }


}
