/*
 * Runs one schedule card. On load it settles which idol takes the solo job, then loads or rolls
 * this group's profit for the job. It shows the profit, a fan bonus percentage and that idol's
 * hair sprite, and lets the player file the job into the first free slot of four shared week
 * slots. Awake fixes the idol before Start needs it for the head image. Per-group values live in
 * PlayerPrefs under keys ending in IdolGroup.NowGroup_N, and only groups 0 to 4 are read or
 * written; the slot arrays on schedule_controll are what FixedUpdate watches to unlock the button.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Running_woman_s : MonoBehaviour
{
    public Text title_text;
    /// <summary>
    /// Shows the label text; the bonus number itself goes to fan_T_text.
    /// </summary>
    public Text fan_text;
    public Text profit_text;
    public Text choice_text;
    public Text get_text;
    public Text fan_T_text;
    /// <summary>
    /// The choice button, whose Button component and Image tint are toggled by btn_choice and
    /// FixedUpdate.
    /// </summary>
    public GameObject btn;
    /// <summary>
    /// Receives the hair sprite chosen in SetIdolHead.
    /// </summary>
    public Image Idol_head;
    public void Awake()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a group with no saved flag is treated
        // as not yet made and gets a fresh idol pick below. It must be read before GetSoloIdolN,
        // which branches on it.
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);
        // Awake runs before Start, so SoloIdol_N is already set when Start calls SetIdolHead.
        GetSoloIdolN();
    }
    private void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // A missing key reads as 0, and 0 doubles as "not rolled yet" for the check below. A
        // NowGroup_N outside 0 to 4 matches no branch and leaves the field as it was.
        if (IdolGroup.NowGroup_N == 0)
        {
            profit_N_Running_woman_s = PlayerPrefs.GetInt("profit_N_Running_woman_s_" + 0);
        }
        if (IdolGroup.NowGroup_N == 1)
        {
            profit_N_Running_woman_s = PlayerPrefs.GetInt("profit_N_Running_woman_s_" + 1);
        }
        if (IdolGroup.NowGroup_N == 2)
        {
            profit_N_Running_woman_s = PlayerPrefs.GetInt("profit_N_Running_woman_s_" + 2);
        }
        if (IdolGroup.NowGroup_N == 3)
        {
            profit_N_Running_woman_s = PlayerPrefs.GetInt("profit_N_Running_woman_s_" + 3);
        }
        if (IdolGroup.NowGroup_N == 4)
        {
            profit_N_Running_woman_s = PlayerPrefs.GetInt("profit_N_Running_woman_s_" + 4);
        }
        // First visit for this group: profit_controll_1 leaves its result in sche_profit_use,
        // which is copied and saved so later visits show the same figure. A roll that itself comes
        // out as 0 is rolled again on the next Start.
        if (profit_N_Running_woman_s == 0)
        {
            schedule_controll.profit_controll_1();
            profit_N_Running_woman_s = schedule_controll.sche_profit_use;
            if (IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Running_woman_s_0", profit_N_Running_woman_s);
            }
            if (IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Running_woman_s_1", profit_N_Running_woman_s);
            }
            if (IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Running_woman_s_2", profit_N_Running_woman_s);
            }
            if (IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Running_woman_s_3", profit_N_Running_woman_s);
            }
            if (IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Running_woman_s_4", profit_N_Running_woman_s);
            }

        }
        // The n0 format adds group separators and no decimals in the current culture, so 12500
        // shows as "12,500" followed by G_text.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Running_woman_s, text_controll.G_text);
        // fan_buff is read right after fan_buff_controll runs; a value of 15 shows as "+15%".
        schedule_controll.fan_buff_controll();
        fan_result = schedule_controll.fan_buff;
        fan_T_text.text = string.Format("+{0}%", fan_result);

        // Each label is a row of text_controll.data, taking the column given by
        // setting_controll.lang_int.
        title_text.text = string.Format("{0}", text_controll.data[300][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", text_controll.data[131][setting_controll.lang_int]);

        SetIdolHead();
    }
    /// <summary>
    /// With ScheMade at 0 it picks an idol number from schedule_controll.IDolNumberslist according
    /// to GroupRank_str and saves it under Solo_Running_woman_Numbers_ plus the group number;
    /// otherwise it restores that saved number. F and D always take the first entry, C and B draw
    /// from the first two, and A, S, SS and P draw from the first three when the list has three or
    /// more.
    /// </summary>
    public void GetSoloIdolN()
    {
        if (ScheMade == 0)
        {
            // List entries are strings; int.Parse throws if an entry is not a whole number.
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
                // A list with zero entries matches none of these lines, leaves i at its earlier
                // value, and the indexing below then throws.
                if(schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if(schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2); }
                // Random.Range with int bounds excludes the upper one, so (0, 2) yields 0 or 1 and
                // C draws only from the first two entries even when the list is longer.
                if(schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 2); }

                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "B")
            {
                if(schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if(schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2); }
                if(schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 2); }

                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if(schedule_controll.GroupRank_str == "A")
            {
                if(schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if(schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2);}
                // (0, 3) yields 0, 1 or 2, so with three or more idols only the first three can be
                // picked.
                if(schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 3);}

                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if(schedule_controll.GroupRank_str == "S")
            {
                if(schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if(schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2);}
                if(schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 3);}

                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "SS")
            {
                if(schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if(schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2); }
                if(schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 3); }

                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "P")
            {
                if(schedule_controll.IDolNumberslist.Count == 1) { i = 0; }
                if(schedule_controll.IDolNumberslist.Count == 2) { i = Random.Range(0, 2); }
                if(schedule_controll.IDolNumberslist.Count >= 3) { i = Random.Range(0, 3); }

                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            // A rank string matching none of the cases leaves SoloIdol_N at its previous value,
            // and that value is still saved here.
            PlayerPrefs.SetInt("Solo_Running_woman_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        }
        else
        {
            // Reads 0 if no number was ever saved for this group.
            SoloIdol_N = PlayerPrefs.GetInt("Solo_Running_woman_Numbers_" + IdolGroup.NowGroup_N);
        }
    }
    /// <summary>
    /// Loads the idol's current hair ID, its default hair from MainPlayerprefs.BCD_Basic_Hair
    /// indexed by idol number, and the stored new-hair ID, for SetIdolHead to compare.
    /// </summary>
    public void CheckHairCloID()
    {
        HairID = PlayerPrefs.GetString("IdolHair" + SoloIdol_N);

        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[SoloIdol_N];

        NewHairID = PlayerPrefs.GetString("NewHair" + SoloIdol_N);
    }
    /// <summary>
    /// When the current hair equals the default, the sprite comes from the train hair folder using
    /// BasicHairID; otherwise it comes from the idol hair folder using NewHairID rather than
    /// HairID. Both paths append "_b" to the ID.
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
    /// Runs every physics step but only ever re-enables the button, and only when all four week
    /// slots are 0. After a pick, the button stays grey until every slot has been cleared.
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
    /// Plays the button sound, then fills the first slot whose choice_N is 0, so earlier slots win:
    /// with slots [5, 0, 0, 0] the job lands in slot 1. If all four are taken, only the sound
    /// plays.
    /// </summary>
    public void btn_choice()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (schedule_controll.choice_N[0] == 0)
        {
            // Index k is used the same way across choice_N, choice_N_Idol_N and save_week_money,
            // so one slot's code, idol and money stay together.
            schedule_controll.choice_N[0] = 33;
            schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            // The grey tint of 130 marks the button as used; FixedUpdate restores full white when
            // the slots empty.
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[0] = profit_N_Running_woman_s;

            // Only the money for this slot is written to PlayerPrefs, under "save_week_money[k]_"
            // plus the group number and only for groups 0 to 4. The choice code and idol number
            // stay in memory.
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
            // Second slot, reached only when slot 0 is already taken; it follows the same steps
            // with index 1.
            schedule_controll.choice_N[1] = 33;
            schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_Running_woman_s;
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
            // Third slot, reached only when slots 0 and 1 are both taken.
            schedule_controll.choice_N[2] = 33;
            schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_Running_woman_s;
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
            // Last slot; once it is filled, further presses change nothing but still play the
            // sound.
            schedule_controll.choice_N[3] = 33;
            schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_Running_woman_s;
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
