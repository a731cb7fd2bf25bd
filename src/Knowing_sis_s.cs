/*
 * Shows a schedule option card for one idol of the current group and lets the player put it into
 * the week's four schedule slots. Awake settles which idol the card belongs to, either picking one
 * from schedule_controll.IDolNumberslist by group rank or reloading the earlier pick, and Start
 * then loads or computes the card's profit, fills the localized labels and draws that idol's hair
 * sprite. btn_choice writes the option into the first free slot of schedule_controll's shared
 * arrays and greys the button, and FixedUpdate re-enables it once all four slots read zero again.
 * Profit, the chosen idol and slot money are kept in PlayerPrefs under keys suffixed with the
 * group number.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Knowing_sis_s : MonoBehaviour
{
    /// <summary>
    /// Runs before Start, so SoloIdol_N is already set when Start calls SetIdolHead.
    /// </summary>
    public void Awake()
    {
        // ScheMade decides whether a new idol is picked (0) or the stored pick for this group is
        // reused; a missing key reads as 0.
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);
        GetSoloIdolN();
    }
    void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Only groups 0 to 4 have a key; for any other NowGroup_N the field keeps its previous
        // value and nothing is read or written.
        if(IdolGroup.NowGroup_N == 0){
        profit_N_Knowing_sis_s = PlayerPrefs.GetInt ("profit_N_Knowing_sis_s_0");
        }
        if(IdolGroup.NowGroup_N == 1){
        profit_N_Knowing_sis_s = PlayerPrefs.GetInt ("profit_N_Knowing_sis_s_1");
        }
        if(IdolGroup.NowGroup_N == 2){
        profit_N_Knowing_sis_s = PlayerPrefs.GetInt ("profit_N_Knowing_sis_s_2");
        }
        if(IdolGroup.NowGroup_N == 3){
        profit_N_Knowing_sis_s = PlayerPrefs.GetInt ("profit_N_Knowing_sis_s_3");
        }
        if(IdolGroup.NowGroup_N == 4){
        profit_N_Knowing_sis_s = PlayerPrefs.GetInt ("profit_N_Knowing_sis_s_4");
        }

        // Zero stands for "not yet computed": profit_controll_1 leaves its result in
        // sche_profit_use, which is copied and saved, so reopening the card shows the same number
        // instead of a new one.
        if(profit_N_Knowing_sis_s == 0){
            schedule_controll.profit_controll_1();
            profit_N_Knowing_sis_s = schedule_controll.sche_profit_use;

        if(IdolGroup.NowGroup_N == 0){
            PlayerPrefs.SetInt("profit_N_Knowing_sis_s_0", profit_N_Knowing_sis_s);
        }
        if(IdolGroup.NowGroup_N == 1){
            PlayerPrefs.SetInt("profit_N_Knowing_sis_s_1", profit_N_Knowing_sis_s);
        }
        if(IdolGroup.NowGroup_N == 2){
            PlayerPrefs.SetInt("profit_N_Knowing_sis_s_2", profit_N_Knowing_sis_s);
        }
        if(IdolGroup.NowGroup_N == 3){
            PlayerPrefs.SetInt("profit_N_Knowing_sis_s_3", profit_N_Knowing_sis_s);
        }
        if(IdolGroup.NowGroup_N == 4){
            PlayerPrefs.SetInt("profit_N_Knowing_sis_s_4", profit_N_Knowing_sis_s);
        }
        }

        // n0 adds group separators and drops decimals, so 12345 becomes "12,345" under a
        // comma-grouping culture, followed by the currency text.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Knowing_sis_s, text_controll.G_text);
        schedule_controll.fan_buff_controll();
        // fan_buff_controll computes fan_buff, which is shown as a percentage, e.g. 15 becomes
        // "+15%".
        fan_result = schedule_controll.fan_buff;
        fan_T_text.text = string.Format("+{0}%", fan_result);
        // Label strings come from text_controll.data, row chosen per label and column by the
        // current language index.
        title_text.text = string.Format("{0}", (string)text_controll.data[298][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", (string)text_controll.data[131][setting_controll.lang_int]);
        SetIdolHead();
    }
    /// <summary>
    /// Chooses the idol index for this card from the group's member list and remembers it per
    /// group; when ScheMade is nonzero it only reloads the stored index.
    /// </summary>
    public void GetSoloIdolN()
    {
        if( ScheMade == 0)
        {
            // Ranks F and D always take the first listed member.
            if(schedule_controll.GroupRank_str == "F")
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            if(schedule_controll.GroupRank_str == "D")
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            // For C and B, Random.Range with int bounds excludes the upper bound, so i is 0 or 1
            // whenever the list has two or more entries.
            if(schedule_controll.GroupRank_str == "C")
            {
                if(schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if(schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0,2);
                }
                // int.Parse throws if the list entry is not numeric; with an empty list no count
                // branch runs and the index read fails.
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if(schedule_controll.GroupRank_str == "B")
            {
                if(schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if(schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0,2);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            // From rank A upward a list of three or more yields index 0, 1 or 2.
            if(schedule_controll.GroupRank_str == "A")
            {
                if(schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if(schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0,3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if(schedule_controll.GroupRank_str == "S")
            {
                if(schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if(schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0,3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if(schedule_controll.GroupRank_str == "SS")
            {
                if(schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if(schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0,3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if(schedule_controll.GroupRank_str == "P")
            {
                if(schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if(schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = Random.Range(0,3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            // Saved even when no rank branch matched, in which case the previous SoloIdol_N value
            // is stored.
            PlayerPrefs.SetInt("Solo_Knowing_sis_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        }
        else
        {
            SoloIdol_N = PlayerPrefs.GetInt("Solo_Knowing_sis_Numbers_" + IdolGroup.NowGroup_N);
        }
    }
    /// <summary>
    /// Gathers the idol's current hair ID, its default hair ID and the replacement hair ID that
    /// SetIdolHead compares.
    /// </summary>
    public void CheckHairCloID()
    {
        HairID = PlayerPrefs.GetString("IdolHair"+ SoloIdol_N);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[SoloIdol_N];

        NewHairID = PlayerPrefs.GetString("NewHair"+ SoloIdol_N);
    }
    public void SetIdolHead()
    {
        CheckHairCloID();

        // If the current hair matches the default, the sprite comes from the default hair folder,
        // otherwise from the replacement hair folder; both names end in "_b". Resources.Load
        // yields null when no asset exists at the path.
        if(BasicHairID == HairID)
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
    }
    /// <summary>
    /// The button is only re-enabled here, once every slot is cleared; a filled slot keeps it grey
    /// and inactive.
    /// </summary>
    void FixedUpdate()
    {
        if(schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0)
        {
            btn.GetComponent<Button>().enabled = true;
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }
    /// <summary>
    /// Places this option in the first empty week slot (value 0), records the idol and profit for
    /// that slot and locks the button; when all four slots are taken only the click sound plays.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if(schedule_controll.choice_N[0] == 0)
        {
            // 27 is the option's value in choice_N, and choice_N_Idol_N at the same index holds
            // the idol picked for it.
            schedule_controll.choice_N[0] = 27;
            schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            // The cached profit is stored as the slot's money and persisted per group; the key
            // contains the literal text "[0]", e.g. "save_week_money[0]_2" for group 2.
            schedule_controll.save_week_money[0] = profit_N_Knowing_sis_s;
        if(IdolGroup.NowGroup_N == 0){
            PlayerPrefs.SetInt("save_week_money[0]_0", schedule_controll.save_week_money[0]);
        }
        if(IdolGroup.NowGroup_N == 1){
            PlayerPrefs.SetInt("save_week_money[0]_1", schedule_controll.save_week_money[0]);
        }
        if(IdolGroup.NowGroup_N == 2){
            PlayerPrefs.SetInt("save_week_money[0]_2", schedule_controll.save_week_money[0]);
        }
        if(IdolGroup.NowGroup_N == 3){
            PlayerPrefs.SetInt("save_week_money[0]_3", schedule_controll.save_week_money[0]);
        }
        if(IdolGroup.NowGroup_N == 4){
            PlayerPrefs.SetInt("save_week_money[0]_4", schedule_controll.save_week_money[0]);
        }
        }
        else if(schedule_controll.choice_N[1] == 0)
        {
            // Same steps as slot 0, reached only when slot 0 is already filled.
            schedule_controll.choice_N[1] = 27;
            schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_Knowing_sis_s;
        if(IdolGroup.NowGroup_N == 0){
            PlayerPrefs.SetInt("save_week_money[1]_0", schedule_controll.save_week_money[1]);
        }
        if(IdolGroup.NowGroup_N == 1){
            PlayerPrefs.SetInt("save_week_money[1]_1", schedule_controll.save_week_money[1]);
        }
        if(IdolGroup.NowGroup_N == 2){
            PlayerPrefs.SetInt("save_week_money[1]_2", schedule_controll.save_week_money[1]);
        }
        if(IdolGroup.NowGroup_N == 3){
            PlayerPrefs.SetInt("save_week_money[1]_3", schedule_controll.save_week_money[1]);
        }
        if(IdolGroup.NowGroup_N == 4){
            PlayerPrefs.SetInt("save_week_money[1]_4", schedule_controll.save_week_money[1]);
        }
        }
        else if(schedule_controll.choice_N[2] == 0)
        {
            // Reached only when slots 0 and 1 are filled.
            schedule_controll.choice_N[2] = 27;
            schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_Knowing_sis_s;
        if(IdolGroup.NowGroup_N == 0){
            PlayerPrefs.SetInt("save_week_money[2]_0", schedule_controll.save_week_money[2]);
        }
        if(IdolGroup.NowGroup_N == 1){
            PlayerPrefs.SetInt("save_week_money[2]_1", schedule_controll.save_week_money[2]);
        }
        if(IdolGroup.NowGroup_N == 2){
            PlayerPrefs.SetInt("save_week_money[2]_2", schedule_controll.save_week_money[2]);
        }
        if(IdolGroup.NowGroup_N == 3){
            PlayerPrefs.SetInt("save_week_money[2]_3", schedule_controll.save_week_money[2]);
        }
        if(IdolGroup.NowGroup_N == 4){
            PlayerPrefs.SetInt("save_week_money[2]_4", schedule_controll.save_week_money[2]);
        }
        }
        else if(schedule_controll.choice_N[3] == 0)
        {
            // Last free slot; each slot holds at most one choice at a time.
            schedule_controll.choice_N[3] = 27;
            schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_Knowing_sis_s;
        if(IdolGroup.NowGroup_N == 0){
            PlayerPrefs.SetInt("save_week_money[3]_0", schedule_controll.save_week_money[3]);
        }
        if(IdolGroup.NowGroup_N == 1){
            PlayerPrefs.SetInt("save_week_money[3]_1", schedule_controll.save_week_money[3]);
        }
        if(IdolGroup.NowGroup_N == 2){
            PlayerPrefs.SetInt("save_week_money[3]_2", schedule_controll.save_week_money[3]);
        }
        if(IdolGroup.NowGroup_N == 3){
            PlayerPrefs.SetInt("save_week_money[3]_3", schedule_controll.save_week_money[3]);
        }
        if(IdolGroup.NowGroup_N == 4){
            PlayerPrefs.SetInt("save_week_money[3]_4", schedule_controll.save_week_money[3]);
        }
        }
    }
}
