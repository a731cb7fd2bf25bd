/*
 * Shows one solo radio job as a schedule option for the current group and lets the player put it
 * into the first free slot of a four-slot weekly plan. Awake picks or reloads the featured idol
 * before Start runs, so Start can fill the profit text, fan bonus, localized labels and the idol's
 * hair sprite from that choice. The profit is cached per group in PlayerPrefs and reused until the
 * stored value is zero. The choice button greys out after use, and FixedUpdate turns it back on
 * only once all four entries in schedule_controll.choice_N are zero again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Radio_s : MonoBehaviour
{
    public void Awake()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a group with no stored flag counts as
        // 0 and GetSoloIdolN draws a new idol. The key is built by concatenation, e.g. group 3
        // reads "Sche_Made_3".
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);
        // This runs in Awake so that SoloIdol_N is set before Start calls SetIdolHead, which uses
        // it as a key and an array index.
        GetSoloIdolN();
    }
    // Start is called before the first frame update
    void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Reads the cached profit for the current group. Each group index from 0 to 4 has its own
        // key, e.g. group 1 reads "profit_N_Radio_s_1". Any other index leaves profit_N_Radio_s
        // unchanged.
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_Radio_s = PlayerPrefs.GetInt("profit_N_Radio_s_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_Radio_s = PlayerPrefs.GetInt("profit_N_Radio_s_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_Radio_s = PlayerPrefs.GetInt("profit_N_Radio_s_2");
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_Radio_s = PlayerPrefs.GetInt("profit_N_Radio_s_3");
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_Radio_s = PlayerPrefs.GetInt("profit_N_Radio_s_4");
        }
        // Zero means no profit is stored yet for this group, because missing keys read as 0. A new
        // value is taken from schedule_controll and saved under the same per-group key, so later
        // loads reuse it instead of recomputing.
        if (profit_N_Radio_s == 0)
        {
            schedule_controll.profit_controll_1();
            // sche_profit_use is read right after profit_controll_1, so that call has to stay
            // ahead of this line.
            profit_N_Radio_s = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Radio_s_0", profit_N_Radio_s);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Radio_s_1", profit_N_Radio_s);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Radio_s_2", profit_N_Radio_s);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Radio_s_3", profit_N_Radio_s);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Radio_s_4", profit_N_Radio_s);
            }
        }
        // {0:n0} adds group separators and no decimals in the current culture, so 12345 shows as
        // "12,345" followed by the G_text suffix.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Radio_s, text_controll.G_text);
        // fan_buff is read only after fan_buff_controll runs. It is shown with a plus and a
        // percent sign, e.g. 15 becomes "+15%".
        schedule_controll.fan_buff_controll();
        fan_result = schedule_controll.fan_buff;
        fan_T_text.text = string.Format("+{0}%", fan_result);

        // Each label comes from a row of text_controll.data, and setting_controll.lang_int picks
        // the column, so a language switch only changes which column is read.
        title_text.text = string.Format("{0}", text_controll.data[295][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", text_controll.data[131][setting_controll.lang_int]);

        SetIdolHead();
    }

    /// <summary>
    /// Picks which member of the group is featured. On a fresh schedule (ScheMade 0) the pick
    /// depends on GroupRank_str and on how many entries IDolNumberslist holds, and it is saved per
    /// group. Otherwise the saved number is reloaded, so the same idol appears again.
    /// </summary>
    public void GetSoloIdolN()
    {
        if (ScheMade == 0)
        {
            // Ranks F and D always take the first listed idol.
            if (schedule_controll.GroupRank_str == "F") { SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]); }
            if (schedule_controll.GroupRank_str == "D") { SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]); }
            // Random.Range with int arguments excludes the upper bound, so Range(0, 2) gives 0 or
            // 1. At ranks C and B only the first two entries can be chosen, even with three or
            // more idols. With one idol the index is 0.
            if (schedule_controll.GroupRank_str == "C")
            {
                if (schedule_controll.IDolNumberslist.Count == 1){ i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2){ i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3){ i = Random.Range(0, 2); }
                // The list holds numbers as strings, so each pick is parsed to an int before it is
                // used as an idol number.
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "B")
            {
                if (schedule_controll.IDolNumberslist.Count == 1){ i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2){ i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3){ i = Random.Range(0, 2); }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            // From rank A up, three or more idols widen the pick to index 0, 1 or 2 through
            // Range(0, 3). Two idols still give 0 or 1.
            if (schedule_controll.GroupRank_str == "A")
            {
                if (schedule_controll.IDolNumberslist.Count == 1){ i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2){ i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3){ i = Random.Range(0, 3); }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "S")
            {
                if (schedule_controll.IDolNumberslist.Count == 1){ i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2){ i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3){ i = Random.Range(0, 3); }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "SS")
            {
                if (schedule_controll.IDolNumberslist.Count == 1){ i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2){ i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3){ i = Random.Range(0, 3); }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "P")
            {
                if (schedule_controll.IDolNumberslist.Count == 1){ i = 0; }
                if (schedule_controll.IDolNumberslist.Count == 2){ i = Random.Range(0, 2); }
                if (schedule_controll.IDolNumberslist.Count >= 3){ i = Random.Range(0, 3); }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            // Saved per group, e.g. group 2 writes "Solo_Radio_Numbers_2", so the else branch can
            // restore the idol on later loads.
            PlayerPrefs.SetInt("Solo_Radio_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        }
        else
        {
            SoloIdol_N = PlayerPrefs.GetInt("Solo_Radio_Numbers_" + IdolGroup.NowGroup_N);
        }
    }

    /// <summary>
    /// Gathers three hair ids for SoloIdol_N: the one stored as current, the default from
    /// MainPlayerprefs.BCD_Basic_Hair, and the stored new hair. SoloIdol_N must already be set,
    /// because it is part of each key and also the array index.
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
        // Matching strings mean the idol still wears the default hair, so the sprite comes from
        // the Train_hair folder. Otherwise the new hair id is loaded from Idol_Hair. Both paths
        // append "_b", e.g. default id "h01" loads "Character/Trains/Train_hair/h01_b".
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
    /// Polled every physics step. Once all four weekly slots are back to 0, the button is
    /// re-enabled and its tint is reset to white. This method never disables the button; btn_choice
    /// does that.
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
    /// Checks slots 0 to 3 of choice_N in order and fills the first one that is still 0 with this
    /// option's code. If all four are taken, only the click sound plays. The same slot index is
    /// used for the idol number and the saved money.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (schedule_controll.choice_N[0] == 0)
        {
            schedule_controll.choice_N[0] = 26;//選議案
            // Records which idol this slot is for, at the same index as the option code.
            schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;
            // Disabling the Button and greying it to 130,130,130 stops this option from being
            // added twice. FixedUpdate restores it after the slots clear.
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            // The profit is kept in the static array and also written per slot and group, e.g.
            // slot 0 in group 4 goes to the key "save_week_money[0]_4". The brackets are literal
            // characters in the key.
            schedule_controll.save_week_money[0] = profit_N_Radio_s;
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
            schedule_controll.choice_N[1] = 26;//選議案
            schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[1] = profit_N_Radio_s;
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
            // Slot 2 is filled only when slots 0 and 1 are both taken. Its keys use [2].
            schedule_controll.choice_N[2] = 26;//選議案
            schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[2] = profit_N_Radio_s;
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
            // This is the last slot. When it is also non-zero, the click does nothing beyond the
            // sound.
            schedule_controll.choice_N[3] = 26;//選議案
            schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[3] = profit_N_Radio_s;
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
