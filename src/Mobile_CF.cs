/*
 * Shows another schedule option card and lets the player assign it to one of the week's four
 * slots. Start loads the card's profit for the current group from PlayerPrefs, or computes it once
 * with schedule_controll.profit_controll_2 and saves it, then fills the localized labels.
 * btn_choice writes the option into the first free slot of schedule_controll's shared arrays and
 * greys the button, and FixedUpdate re-enables it when all slots are zero again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Mobile_CF : MonoBehaviour
{
    void Start()
    {
        // Run before any label is read from text_controll.data below.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Only groups 0 to 4 have a key; a missing key reads as 0.
        if(IdolGroup.NowGroup_N == 0){
        profit_N_Mobile_CF = PlayerPrefs.GetInt ("profit_N_Mobile_CF_0");
        }
        if(IdolGroup.NowGroup_N == 1){
        profit_N_Mobile_CF = PlayerPrefs.GetInt ("profit_N_Mobile_CF_1");
        }
        if(IdolGroup.NowGroup_N == 2){
        profit_N_Mobile_CF = PlayerPrefs.GetInt ("profit_N_Mobile_CF_2");
        }
        if(IdolGroup.NowGroup_N == 3){
        profit_N_Mobile_CF = PlayerPrefs.GetInt ("profit_N_Mobile_CF_3");
        }
        if(IdolGroup.NowGroup_N == 4){
        profit_N_Mobile_CF = PlayerPrefs.GetInt ("profit_N_Mobile_CF_4");
        }

        // Zero means no profit stored yet, so one is computed through sche_profit_use and saved,
        // keeping the figure fixed across reloads for this group.
        if(profit_N_Mobile_CF == 0){
            schedule_controll.profit_controll_2();
            profit_N_Mobile_CF = schedule_controll.sche_profit_use;

        if(IdolGroup.NowGroup_N == 0){
            PlayerPrefs.SetInt("profit_N_Mobile_CF_0", profit_N_Mobile_CF);
        }
        if(IdolGroup.NowGroup_N == 1){
            PlayerPrefs.SetInt("profit_N_Mobile_CF_1", profit_N_Mobile_CF);
        }
        if(IdolGroup.NowGroup_N == 2){
            PlayerPrefs.SetInt("profit_N_Mobile_CF_2", profit_N_Mobile_CF);
        }
        if(IdolGroup.NowGroup_N == 3){
            PlayerPrefs.SetInt("profit_N_Mobile_CF_3", profit_N_Mobile_CF);
        }
        if(IdolGroup.NowGroup_N == 4){
            PlayerPrefs.SetInt("profit_N_Mobile_CF_4", profit_N_Mobile_CF);
        }
        }

        // Formatted with grouping and no decimals, e.g. 5000 becomes "5,000", then the currency
        // text.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Mobile_CF, text_controll.G_text);
        // Strings are picked by row and by the current language column.
        title_text.text = string.Format("{0}", (string)text_controll.data[303][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);
    }
    /// <summary>
    /// Re-enables the button only when every one of the four slots reads 0; otherwise the disabled,
    /// grey state set in btn_choice remains.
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
    /// Assigns this option to the first empty slot; if none is free only the click sound plays and
    /// nothing changes.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if(schedule_controll.choice_N[0] == 0)
        {
            // 16 is this option's value in choice_N; no idol is recorded for it, unlike options
            // that write choice_N_Idol_N.
            schedule_controll.choice_N[0] = 16;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[0] = profit_N_Mobile_CF;
            // The experience value is EXP_lv plus one, e.g. 2 when EXP_lv is 1, and is only kept
            // in schedule_controll here; the PlayerPrefs writes that follow cover the money slot.
            schedule_controll.save_week_exp[0] = EXP_lv + 1;
        // Key holds the literal slot text and group, e.g. "save_week_money[0]_3" for group 3.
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
            // Same steps as slot 0, reached only when slot 0 is taken.
            schedule_controll.choice_N[1] = 16;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[1] = profit_N_Mobile_CF;
            schedule_controll.save_week_exp[1] = EXP_lv + 1;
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
            schedule_controll.choice_N[2] = 16;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[2] = profit_N_Mobile_CF;
            schedule_controll.save_week_exp[2] = EXP_lv + 1;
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
            // Last free slot, used only when slots 0 to 2 are all taken.
            schedule_controll.choice_N[3] = 16;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money[3] = profit_N_Mobile_CF;
            schedule_controll.save_week_exp[3] = EXP_lv + 1;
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
