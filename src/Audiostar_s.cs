/*
 * Shows a solo schedule option for one idol of the current group and books it into the first free
 * of four weekly slots held in schedule_controll. Awake picks the idol before Start runs, either
 * by a rank-based random draw or from a pick saved earlier, so Start can load that idol's hair
 * sprite. Start reads or creates the cached profit, reads the fan bonus and fills the texts.
 * btn_choice stores the slot code, the idol number and the profit, and FixedUpdate re-enables the
 * button once all four slots read zero.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Audiostar_s : MonoBehaviour
{
    public void Awake()
    {
        // Sche_Made_ plus the group index decides whether GetSoloIdolN draws a new idol (value 0,
        // which is also what a missing key returns) or reloads the saved one. Doing this in Awake
        // ensures SoloIdol_N is set before Start calls SetIdolHead.
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);
        GetSoloIdolN();
    }

    // Start is called before the first frame update
    void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // The cached profit uses profit_N_Audiostar_s_ keys, separate from the group option's
        // keys, so the two options keep independent figures.
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_Audiostar_s = PlayerPrefs.GetInt("profit_N_Audiostar_s_0");
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_Audiostar_s = PlayerPrefs.GetInt("profit_N_Audiostar_s_1");
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_Audiostar_s = PlayerPrefs.GetInt("profit_N_Audiostar_s_2");
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_Audiostar_s = PlayerPrefs.GetInt("profit_N_Audiostar_s_3");
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_Audiostar_s = PlayerPrefs.GetInt("profit_N_Audiostar_s_4");
        }
        // A stored 0, the same value a missing key returns, triggers profit_controll_1. Its result
        // is read from sche_profit_use and written back, so the next Start reuses it.
        if (profit_N_Audiostar_s == 0)
        {
            schedule_controll.profit_controll_1();
            profit_N_Audiostar_s = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Audiostar_s_0", profit_N_Audiostar_s);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Audiostar_s_1", profit_N_Audiostar_s);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Audiostar_s_2", profit_N_Audiostar_s);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Audiostar_s_3", profit_N_Audiostar_s);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Audiostar_s_4", profit_N_Audiostar_s);
            }
        }

        // The value is formatted with group separators and no decimals, then the G_text suffix;
        // for example, 48000 shows as 48,000 followed by the suffix.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Audiostar_s, text_controll.G_text);

        // fan_buff_controll must run before fan_buff is read. A fan_buff of 15 is shown as +15%.
        schedule_controll.fan_buff_controll();
        fan_result = schedule_controll.fan_buff;
        fan_T_text.text = string.Format("+{0}%", fan_result);

        // The language key is not reloaded from PlayerPrefs here, so setting_controll.lang_int
        // must already hold it when this Start runs.
        title_text.text = string.Format("{0}", text_controll.data[299][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", text_controll.data[131][setting_controll.lang_int]);

        // Called last, after Awake has fixed SoloIdol_N, so the head shown matches the idol that
        // btn_choice will book.
        SetIdolHead();
    }
    /// <summary>
    /// Chooses which group member performs solo, with the candidate range growing with
    /// GroupRank_str. F and D take the first entry of IDolNumberslist. C and B pick index 0 or 1.
    /// A, S, SS and P pick index 0, 1 or 2 once the list has three or more entries. A one-entry
    /// list gives index 0 for every rank listed.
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
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    // Random.Range with int arguments excludes the upper bound, so (0, 2) yields 0
                    // or 1 and (0, 3) yields 0, 1 or 2. For ranks C and B, a list of three or more
                    // entries still draws only from its first two.
                    i = Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0, 2);
                }
                // List entries are strings. The parsed number keys every per-idol lookup in
                // CheckHairCloID.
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

            // The pick is saved under the group's key. On a later run with ScheMade nonzero, the
            // else branch reloads it instead of drawing again, so the same idol stays shown.
            PlayerPrefs.SetInt("Solo_Audiostar_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        }
        else
        {
            SoloIdol_N = PlayerPrefs.GetInt("Solo_Audiostar_Numbers_" + IdolGroup.NowGroup_N);
        }
    }
    /// <summary>
    /// Reads the idol's current hair ID, its basic hair from MainPlayerprefs.BCD_Basic_Hair, and
    /// its NewHair ID. SoloIdol_N must already be set because it keys all three lookups.
    /// </summary>
    public void CheckHairCloID()
    {
        HairID = PlayerPrefs.GetString("IdolHair" + SoloIdol_N);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[SoloIdol_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + SoloIdol_N);
    }

    /// <summary>
    /// If the idol still wears the basic hair, the head sprite comes from the training hair folder
    /// and is named by the basic ID. Otherwise it comes from the idol hair folder and is named by
    /// NewHairID. Both paths append _b to the ID.
    /// </summary>
    public void SetIdolHead()
    {
        CheckHairCloID();
        if (BasicHairID == HairID)
        {
            Idol_Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/"+ BasicHairID + "_b");
        }
        else
        {
            Idol_Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

    }

    /// <summary>
    /// Checked every physics step: once all four slots read 0, the button is enabled again and set
    /// back to full white.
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
        // The click sound plays first, even when every slot is already taken and the rest does
        // nothing.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Only the first free slot is filled, checked in order 0 to 3. With choice_N = {13, 30, 0,
        // 0}, slot 2 receives 30 and this idol's number.
        if (schedule_controll.choice_N[0] == 0)
        {
            // This option writes 30 into the slot. choice_N_Idol_N records the solo idol at the
            // same index, so the two arrays stay aligned slot by slot.
            schedule_controll.choice_N[0] = 30;
            schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            Color32 visibleColor;
            visibleColor = new Color32(130, 130, 130, 255);
            btn.GetComponent<Image>().color = visibleColor;
            // Only the money is recorded for this option; no save_week_exp entry is written here.
            schedule_controll.save_week_money[0] = profit_N_Audiostar_s;
            // These are the same save_week_money keys that Audiostar writes, so whichever option
            // fills a slot last sets its stored money.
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
            schedule_controll.choice_N[1] = 30;
            schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            Color32 visibleColor;
            visibleColor = new Color32(130, 130, 130, 255);
            btn.GetComponent<Image>().color = visibleColor;
            schedule_controll.save_week_money[1] = profit_N_Audiostar_s;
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
            schedule_controll.choice_N[2] = 30;
            schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            Color32 visibleColor;
            visibleColor = new Color32(130, 130, 130, 255);
            btn.GetComponent<Image>().color = visibleColor;
            schedule_controll.save_week_money[2] = profit_N_Audiostar_s;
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
            // Slot 3 is the last one checked; once it is filled, further clicks only play the
            // sound.
            schedule_controll.choice_N[3] = 30;
            schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            Color32 visibleColor;
            visibleColor = new Color32(130, 130, 130, 255);
            btn.GetComponent<Image>().color = visibleColor;
            schedule_controll.save_week_money[3] = profit_N_Audiostar_s;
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
