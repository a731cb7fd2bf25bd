/*
 * Runs a quest screen that reads progress counters, targets and claimed flags from PlayerPrefs,
 * shows them as text and fill bars, enables claim buttons, and pays out rewards. It has two quest
 * sets: total quests with ten rows plus a main counter, and daily quests with six rows plus a main
 * counter. Each set's Get step loads fields, its Set step draws them, and its BtnTF step reads
 * those same fields to enable buttons and save a notice flag, so they must run in that order. Row
 * claims also add one to their set's main counter. A random trainee draw and fixed hair and
 * clothing draws add new entries to saved lists or merge stats into duplicates, then open a result
 * card.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class QUEST : MonoBehaviour
{
    /// <summary>
    /// Unity calls this once when the screen object becomes active. It loads saved state, opens the
    /// total tab, and starts a once-per-second countdown to the next local midnight.
    /// </summary>
    private void Start()
    {
        // The language index is kept as a string. Every text_controll.data[...][lang_int] lookup
        // in this class uses it, and ResultIdolAdd compares it with "1" to "9".
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // This runs before change_lang and the Set steps below, which all read text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // This publishes the name of this screen object to Main_controll. ExitBtn clears it back
        // to empty.
        Main_controll.GameOBJ_name = this.gameObject.name;
        // These notice flags default to 0 when no value has been saved. SetQuest_Dq later
        // overwrites the daily one with a freshly computed value.
        Main_controll.Quest_Dq = PlayerPrefs.GetInt("Quest_Dq", 0);
        Main_controll.Quest_Rq = PlayerPrefs.GetInt("Quest_Rq", 0);
        // The screen opens on the total tab. This also loads the total data, refreshes its
        // buttons, and plays the button sound.
        this.TotalQuest_Btn();
        // Starts the QUEST_Trainee component on the same GameObject, so that component must be
        // attached to this object.
        this.GetComponent<QUEST_Trainee>().Rq_Start();
        // The daily buttons are refreshed here only when the saved daily notice flag is 1.
        // Otherwise they wait until the daily tab is opened.
        if(Main_controll.Quest_Dq == 1){ Set_Dq_BtnTF(); }
        
        // CallTime.local is refreshed here, and the countdown below is measured from it.
        CallTime.GetNetworkTime();
        // Subtracting the current time from tomorrow's midnight gives the time left today. For
        // example, 22:30:15 leaves 01:29:45, which is 5385 seconds.
        DQ_LimitTime = CallTime.local.AddDays(1.0).Date - CallTime.local;
        DQ_LimitTime_Sec = (int)DQ_LimitTime.TotalSeconds;
        
        // Fills the fixed labels in the current language.
        change_lang();
        // Clears any pending repeat of SetRemainTime on this behaviour before starting a new one.
        // The first call runs immediately and then it repeats every 1 second.
        CancelInvoke("SetRemainTime");
        InvokeRepeating("SetRemainTime",0.0f,1f);
    }
    /// <summary>
    /// Counts down one second per call and writes the time left as hours, minutes and two-digit
    /// seconds. The words between the numbers come from text entries 514, 785, 519 and 786.
    /// </summary>
    public void SetRemainTime()
    {
        // With no network, only entry 808 text is shown and DQ_LimitTime_Sec is not decremented,
        // so the countdown pauses until reachability returns.
        if(Application.internetReachability == NetworkReachability.NotReachable)
        { Dq_Timelimit_t.text = string.Format("{0}", (string)text_controll.data[808][setting_controll.lang_int]); }
        else
        {
            // The value is decremented before it is split, so the first call from Start already
            // shows one second less than the computed gap.
            DQ_LimitTime_Sec -= 1;
            // These are integer divisions. Tracing 5384 seconds: hour = 1, minute = (5384 - 3600)
            // / 60 = 29, second = 1784 - 1740 = 44.
            int hour = DQ_LimitTime_Sec / (60 * 60);
            int minute = (DQ_LimitTime_Sec - ((hour*60)*60)) / 60;
            int second = DQ_LimitTime_Sec - ((hour*60)*60) - (minute*60);
            // Seconds are split into a tens digit and a units digit so that 7 seconds shows as
            // "07". Hours and minutes are not padded.
            int second_1 = second / 10;
            int second_2 = second % 10;
            Dq_Timelimit_t.text = string.Format("{0} : {1}{2} {3}{4} {5}{6}",(string)text_controll.data[514][setting_controll.lang_int],hour,(string)text_controll.data[785][setting_controll.lang_int],minute,(string)text_controll.data[519][setting_controll.lang_int],second_1.ToString()+second_2.ToString(),(string)text_controll.data[786][setting_controll.lang_int]);
            // When the countdown reaches zero, the gap to the next midnight is computed again from
            // a fresh CallTime.local, so the timer restarts for the new day.
            if(DQ_LimitTime_Sec <= 0)
            {
                CallTime.GetNetworkTime();
                DQ_LimitTime = CallTime.local.AddDays(1.0).Date - CallTime.local;
                DQ_LimitTime_Sec = (int)DQ_LimitTime.TotalSeconds;
            }
        }
    }
    /// <summary>
    /// Switches to the total tab. The selected tab button gets sprite "_78", the other two get
    /// "_79", and only Total_P stays active.
    /// </summary>
    public void TotalQuest_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Resources.Load looks up each sprite by name on every tab switch.
        Total_Btn.sprite = Resources.Load<Sprite>("_78");
        Daily_Btn.sprite = Resources.Load<Sprite>("_79");
        Trainee_Btn.sprite = Resources.Load<Sprite>("_79");
        Total_P.SetActive(true);
        Daily_P.SetActive(false);
        Trainee_P.SetActive(false);
        
        // SetTQData must run first because Set_Tq_BtnTF compares the pt and max fields that
        // SetTQData has just reloaded.
        SetTQData();
        Set_Tq_BtnTF();
    }
    /// <summary>
    /// Switches to the daily tab in the same way as TotalQuest_Btn, then rebuilds the daily data
    /// before the daily buttons so they compare fresh values.
    /// </summary>
    public void DailyQuest_Btn()
    {
        
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Total_Btn.sprite = Resources.Load<Sprite>("_79");
        Daily_Btn.sprite = Resources.Load<Sprite>("_78");
        Trainee_Btn.sprite = Resources.Load<Sprite>("_79");
        Total_P.SetActive(false);
        Daily_P.SetActive(true);
        Trainee_P.SetActive(false);

        SetDQData();
        Set_Dq_BtnTF();
    }
    /// <summary>
    /// Switches to the trainee book tab. The book content is built only on the first visit to this
    /// tab for this screen instance.
    /// </summary>
    public void TraineeBook_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Total_Btn.sprite = Resources.Load<Sprite>("_79");
        Daily_Btn.sprite = Resources.Load<Sprite>("_79");
        Trainee_Btn.sprite = Resources.Load<Sprite>("_78");
        Total_P.SetActive(false);
        Daily_P.SetActive(false);
        Trainee_P.SetActive(true);

        // goin stays 1 after the first build, so later taps only swap sprites and panels and do
        // not call SETITEMBOOK again.
        if(goin == 0)
        {
            this.GetComponent<QUEST_ITEM>().SETITEMBOOK();
            goin = 1;
        }
    }
    /// <summary>
    /// Loads every total quest counter and target. The second argument of each call is the value
    /// used when nothing has been saved yet.
    /// </summary>
    public void GetPrefs_TQData()
    {
        TQ_0_main_pt = PlayerPrefs.GetFloat("TQ_0_main_pt",0);
        TQ_0_main_max = PlayerPrefs.GetFloat("TQ_0_main_max",10);
        TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt",0);
        TQ_1_schedule_pt = PlayerPrefs.GetFloat("TQ_1_schedule_pt",0);
        TQ_2_concert_pt = PlayerPrefs.GetFloat("TQ_2_concert_pt",0);
        TQ_3_Album_pt = PlayerPrefs.GetFloat("TQ_3_Album_pt",0);
        TQ_4_Training_pt = PlayerPrefs.GetFloat("TQ_4_Training_pt",0);
        TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt",0);
        TQ_6_companyLv_pt = PlayerPrefs.GetFloat("TQ_6_companyLv_pt",0);
        // Company income is saved as a string so it can hold a whole number larger than a float
        // keeps exactly. long.Parse throws if the stored text is not an integer.
        string TotalProfit = PlayerPrefs.GetString("TotalProfit","0");
        TQ_7_companyIncome_pt = long.Parse(TotalProfit);
        TQ_8_GameAcess_pt = PlayerPrefs.GetFloat("TQ_8_GameAcess_pt",0);
        TQ_9_adWatch_pt = PlayerPrefs.GetFloat("TQ_9_adWatch_pt",0);
        
        // Default targets are 10 for most rows, 1,000,000 for income and 5 for game access.
        // Btn_Tq_N raises them after each claim.
        TQ_0_traineePick_max = PlayerPrefs.GetFloat("TQ_0_traineePick_max",10);
        TQ_1_schedule_max = PlayerPrefs.GetFloat("TQ_1_schedule_max",10);
        TQ_2_concert_max = PlayerPrefs.GetFloat("TQ_2_concert_max",10);
        TQ_3_Album_max = PlayerPrefs.GetFloat("TQ_3_Album_max",10);
        TQ_4_Training_max = PlayerPrefs.GetFloat("TQ_4_Training_max",10);
        TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max",10);
        TQ_6_companyLv_max = PlayerPrefs.GetFloat("TQ_6_companyLv_max",10);
        TQ_7_companyIncome_max = PlayerPrefs.GetFloat("TQ_7_companyIncome_max",1000000);
        TQ_8_GameAcess_max = PlayerPrefs.GetFloat("TQ_8_GameAcess_max",5);
        TQ_9_adWatch_max = PlayerPrefs.GetFloat("TQ_9_adWatch_max",10);
    }
    /// <summary>
    /// Loads the daily counters and targets. The defaults are main 5, schedule 5, ad watch 10,
    /// lucky box 3, access 3, play time 3600 seconds and share 1.
    /// </summary>
    public void GetPrefs_DQData()
    {
        DQ_0_main_pt = PlayerPrefs.GetFloat("DQ_0_main_pt",0);
        DQ_0_main_max = PlayerPrefs.GetFloat("DQ_0_main_max",5);
        DQ_0_schedule_pt =  PlayerPrefs.GetFloat("DQ_0_schedule_pt",0);
        DQ_1_adWatch_pt =  PlayerPrefs.GetFloat("DQ_1_adWatch_pt",0);
        DQ_2_luckybox_pt =  PlayerPrefs.GetFloat("DQ_2_luckybox_pt",0);
        DQ_3_acess_pt =  PlayerPrefs.GetFloat("DQ_3_acess_pt",0);
        DQ_4_playtime_pt =  PlayerPrefs.GetFloat("DQ_4_playtime_pt",0);
        DQ_5_Share_pt =  PlayerPrefs.GetFloat("DQ_5_Share_pt",0);

        DQ_0_schedule_max = PlayerPrefs.GetFloat("DQ_0_schedule_max",5);
        DQ_1_adWatch_max = PlayerPrefs.GetFloat("DQ_1_adWatch_max",10);
        DQ_2_luckybox_max = PlayerPrefs.GetFloat("DQ_2_luckybox_max",3);
        DQ_3_acess_max = PlayerPrefs.GetFloat("DQ_3_acess_max",3);
        DQ_4_playtime_max = PlayerPrefs.GetFloat("DQ_4_playtime_max",3600);
        DQ_5_Share_max = PlayerPrefs.GetFloat("DQ_5_Share_max",1);
    }
    /// <summary>
    /// Reloads the total quest data, then writes each row's goal text, progress text and fill bar.
    /// </summary>
    public void SetTQData()
    {
        GetPrefs_TQData();

        // The main reward count starts at 1 and Btn_Tq_main adds 1 to it after each main claim.
        Tq_main_reward_Times = PlayerPrefs.GetInt("Tq_main_reward_Times",1);
        // The gem reward is 100 per main claim count, capped at 1000. For example, count 3 gives
        // 300, and count 12 gives 1200, which is lowered to 1000.
        Tq_main_reward_Gem = Tq_main_reward_Times * 100;
        if(Tq_main_reward_Gem >= 1000){Tq_main_reward_Gem = 1000;}
        // n0 prints the number with group separators and no decimals, so 1000 shows as "1,000" in
        // cultures that use commas.
        Tq_main_reward_text.text = string.Format("{0:n0}",Tq_main_reward_Gem);
        
        Tq_main_info_t.text = string.Format("{0} : {1}{2}",(string)text_controll.data[503][setting_controll.lang_int],TQ_0_main_max,(string)text_controll.data[502][setting_controll.lang_int]);
        Tq_main_bar_t.text = string.Format("{0:n0}/{1:n0}",TQ_0_main_pt,TQ_0_main_max);
        // The fill is progress divided by target. Unity clamps Image.fillAmount to the 0 to 1
        // range, so progress above the target shows a full bar.
        Tq_main_bar_img.fillAmount = TQ_0_main_pt / TQ_0_main_max;

        Tq_info_t[0].text = string.Format("{0} : {1}{2}",(string)text_controll.data[504][setting_controll.lang_int],TQ_0_traineePick_max,(string)text_controll.data[502][setting_controll.lang_int]);
        Tq_info_t[1].text = string.Format("{0} : {1}{2}",(string)text_controll.data[505][setting_controll.lang_int],TQ_1_schedule_max,(string)text_controll.data[502][setting_controll.lang_int]);
        Tq_info_t[2].text = string.Format("{0} : {1}{2}",(string)text_controll.data[506][setting_controll.lang_int],TQ_2_concert_max,(string)text_controll.data[502][setting_controll.lang_int]);
        Tq_info_t[3].text = string.Format("{0} : {1}{2}",(string)text_controll.data[507][setting_controll.lang_int],TQ_3_Album_max,(string)text_controll.data[502][setting_controll.lang_int]);
        Tq_info_t[4].text = string.Format("{0} : {1}{2}",(string)text_controll.data[508][setting_controll.lang_int],TQ_4_Training_max,(string)text_controll.data[502][setting_controll.lang_int]);
        Tq_info_t[5].text = string.Format("{0} : {1}{2}",(string)text_controll.data[509][setting_controll.lang_int],TQ_5_Fancy_max,(string)text_controll.data[502][setting_controll.lang_int]);
        // The company level row shows an "LV" prefix in place of the entry 502 suffix used by the
        // other rows.
        Tq_info_t[6].text = string.Format("{0} : LV{1}",(string)text_controll.data[510][setting_controll.lang_int],TQ_6_companyLv_max);
        // The income target uses the currency suffix in text_controll.G_text and group separators.
        // For example, 1000000 shows as "1,000,000" followed by that suffix.
        Tq_info_t[7].text = string.Format("{0} : {1:n0}{2}",(string)text_controll.data[511][setting_controll.lang_int],TQ_7_companyIncome_max,text_controll.G_text);
        Tq_info_t[8].text = string.Format("{0} : {1}{2}",(string)text_controll.data[512][setting_controll.lang_int],TQ_8_GameAcess_max,(string)text_controll.data[502][setting_controll.lang_int]);
        Tq_info_t[9].text = string.Format("{0} : {1}{2}",(string)text_controll.data[513][setting_controll.lang_int],TQ_9_adWatch_max,(string)text_controll.data[502][setting_controll.lang_int]);

        // Bar index i matches row i of Tq_info_t and Tq_Bar_t, so all three arrays need at least
        // ten elements.
        Tq_Bar_img[0].fillAmount = TQ_0_traineePick_pt / TQ_0_traineePick_max;
        Tq_Bar_img[1].fillAmount = TQ_1_schedule_pt / TQ_1_schedule_max;
        Tq_Bar_img[2].fillAmount = TQ_2_concert_pt / TQ_2_concert_max;
        Tq_Bar_img[3].fillAmount = TQ_3_Album_pt / TQ_3_Album_max;
        Tq_Bar_img[4].fillAmount = TQ_4_Training_pt / TQ_4_Training_max;
        Tq_Bar_img[5].fillAmount = TQ_5_Fancy_pt / TQ_5_Fancy_max;
        Tq_Bar_img[6].fillAmount = TQ_6_companyLv_pt / TQ_6_companyLv_max;
        Tq_Bar_img[7].fillAmount = TQ_7_companyIncome_pt / TQ_7_companyIncome_max;
        Tq_Bar_img[8].fillAmount = TQ_8_GameAcess_pt / TQ_8_GameAcess_max;
        Tq_Bar_img[9].fillAmount = TQ_9_adWatch_pt / TQ_9_adWatch_max;

        Tq_Bar_t[0].text = string.Format("{0:n0}/{1:n0}",TQ_0_traineePick_pt,TQ_0_traineePick_max);
        Tq_Bar_t[1].text =string.Format("{0:n0}/{1:n0}",TQ_1_schedule_pt,TQ_1_schedule_max);
        Tq_Bar_t[2].text = string.Format("{0:n0}/{1:n0}",TQ_2_concert_pt,TQ_2_concert_max);
        Tq_Bar_t[3].text =string.Format("{0:n0}/{1:n0}",TQ_3_Album_pt,TQ_3_Album_max);
        Tq_Bar_t[4].text =string.Format("{0:n0}/{1:n0}",TQ_4_Training_pt,TQ_4_Training_max);
        Tq_Bar_t[5].text = string.Format("{0:n0}/{1:n0}",TQ_5_Fancy_pt,TQ_5_Fancy_max);
        Tq_Bar_t[6].text =string.Format("{0:n0}/{1:n0}",TQ_6_companyLv_pt,TQ_6_companyLv_max);
        Tq_Bar_t[7].text =string.Format("{0:n0}/{1:n0}",TQ_7_companyIncome_pt,TQ_7_companyIncome_max);
        Tq_Bar_t[8].text = string.Format("{0:n0}/{1:n0}",TQ_8_GameAcess_pt,TQ_8_GameAcess_max);
        Tq_Bar_t[9].text =string.Format("{0:n0}/{1:n0}",TQ_9_adWatch_pt,TQ_9_adWatch_max);
    }
    /// <summary>
    /// Reloads the daily data, works out the main reward, and writes rows 0 to 3 and 5. Row 4 is
    /// handed to SetPlaytimeQuestData.
    /// </summary>
    public void SetDQData()
    {
        GetPrefs_DQData();
        
        // Company level defaults to 1. It is read into Company_controll here because the main
        // daily reward depends on it.
        Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv",1);
        // The reward is (level + 1) * 10, so level 1 gives exp20 and level 4 gives exp50.
        // Btn_Dq_main pays this stored amount.
        Dq_main_Reward_Amount = (Company_controll.Company_Lv+1) * 10;
        Dq_main_Reward_t.text = string.Format("exp{0:n0}",Dq_main_Reward_Amount);

        Dq_main_info_t.text = string.Format("{0} : {1}{2}",(string)text_controll.data[518][setting_controll.lang_int],DQ_0_main_max,(string)text_controll.data[502][setting_controll.lang_int]);
        // These daily counters use plain {0} formatting, not n0, so they print with default float
        // formatting.
        Dq_main_bar_t.text = string.Format("{0}/{1}",DQ_0_main_pt,DQ_0_main_max);
        Dq_main_bar_img.fillAmount = DQ_0_main_pt / DQ_0_main_max;

        Dq_info_t[0].text = string.Format("{0} : {1}{2}",(string)text_controll.data[505][setting_controll.lang_int],DQ_0_schedule_max,(string)text_controll.data[502][setting_controll.lang_int]);
        Dq_info_t[1].text = string.Format("{0} : {1}{2}",(string)text_controll.data[513][setting_controll.lang_int],DQ_1_adWatch_max,(string)text_controll.data[502][setting_controll.lang_int]);
        Dq_info_t[2].text = string.Format("{0} : {1}{2}",(string)text_controll.data[515][setting_controll.lang_int],DQ_2_luckybox_max,(string)text_controll.data[502][setting_controll.lang_int]);
        Dq_info_t[3].text = string.Format("{0} : {1}{2}",(string)text_controll.data[517][setting_controll.lang_int],DQ_3_acess_max,(string)text_controll.data[502][setting_controll.lang_int]);
        // The play time row shows a fixed 60 with entry 519 as the unit, not DQ_4_playtime_max.
        // The bar code in SetPlaytimeQuestData shows progress against 60 in the same unit.
        Dq_info_t[4].text = string.Format("{0} : {1}{2}",(string)text_controll.data[516][setting_controll.lang_int],60,(string)text_controll.data[519][setting_controll.lang_int]);
        Dq_info_t[5].text = string.Format("{0} : {1}{2}",(string)text_controll.data[1225][setting_controll.lang_int],DQ_5_Share_max,(string)text_controll.data[502][setting_controll.lang_int]);

        Dq_Bar_img[0].fillAmount = DQ_0_schedule_pt / DQ_0_schedule_max;
        Dq_Bar_img[1].fillAmount = DQ_1_adWatch_pt / DQ_1_adWatch_max;
        Dq_Bar_img[2].fillAmount = DQ_2_luckybox_pt / DQ_2_luckybox_max;
        Dq_Bar_img[3].fillAmount = DQ_3_acess_pt / DQ_3_acess_max;
        Dq_Bar_img[5].fillAmount = DQ_5_Share_pt / DQ_5_Share_max;

        Dq_Bar_t[0].text = string.Format("{0}/{1}",DQ_0_schedule_pt,DQ_0_schedule_max);
        Dq_Bar_t[1].text = string.Format("{0}/{1}",DQ_1_adWatch_pt,DQ_1_adWatch_max);
        Dq_Bar_t[2].text = string.Format("{0}/{1}",DQ_2_luckybox_pt,DQ_2_luckybox_max);
        Dq_Bar_t[3].text = string.Format("{0}/{1}",DQ_3_acess_pt,DQ_3_acess_max);
        Dq_Bar_t[5].text = string.Format("{0}/{1}",DQ_5_Share_pt,DQ_5_Share_max);

        // Play time is kept separate so it can be redrawn alone, since it is stored in seconds but
        // shown in whole minutes.
        SetPlaytimeQuestData();
    }
    /// <summary>
    /// Draws the play time bar and label from DQ_4_playtime_pt, which is in seconds, against a
    /// fixed hour.
    /// </summary>
    public void SetPlaytimeQuestData()
    {
        // The fill is seconds over 3600. For example, 1800 seconds fills half the bar.
        Dq_Bar_img[4].fillAmount = DQ_4_playtime_pt / 3600;
        // The cast to int drops partial minutes, so 1830 seconds shows as 30 out of 60 with entry
        // 519 after each number.
        Dq_Bar_t[4].text = string.Format("{0}{1}/{2}{3}",(int)(DQ_4_playtime_pt / 60),(string)text_controll.data[519][setting_controll.lang_int],60,(string)text_controll.data[519][setting_controll.lang_int]);
    }
    /// <summary>
    /// Enables each total claim button whose progress has reached its target, and records in
    /// Tq_Notice_b whether any of them did.
    /// </summary>
    public void Set_Tq_BtnTF()
    {
        // The flag is reset first so it ends true only when at least one button is enabled in this
        // pass.
        Tq_Notice_b = false;
        if(TQ_0_main_pt >= TQ_0_main_max)
        { Tq_main_Btn.interactable = true; Tq_Notice_b = true; } else { Tq_main_Btn.interactable = false; }
        if(TQ_0_traineePick_pt >= TQ_0_traineePick_max) 
        { Tq_Btn[0].interactable = true; Tq_Notice_b = true; } else { Tq_Btn[0].interactable = false; }
        if(TQ_1_schedule_pt >= TQ_1_schedule_max) 
        { Tq_Btn[1].interactable = true; Tq_Notice_b = true; } else { Tq_Btn[1].interactable = false; }
        if(TQ_2_concert_pt >= TQ_2_concert_max) 
        { Tq_Btn[2].interactable = true; Tq_Notice_b = true; } else { Tq_Btn[2].interactable = false; }
        if(TQ_3_Album_pt >= TQ_3_Album_max) 
        { Tq_Btn[3].interactable = true; Tq_Notice_b = true; } else { Tq_Btn[3].interactable = false; }
        if(TQ_5_Fancy_pt >= TQ_5_Fancy_max) 
        { Tq_Btn[5].interactable = true; Tq_Notice_b = true; } else { Tq_Btn[5].interactable = false; }
        if(TQ_6_companyLv_pt >= TQ_6_companyLv_max) 
        { Tq_Btn[6].interactable = true; Tq_Notice_b = true; } else { Tq_Btn[6].interactable = false; }
        // 9e18 sits just below the largest long, about 9.22e18, which is the type the income
        // progress is parsed into. Each income claim multiplies the target by 500: from 1,000,000
        // it goes 5e8, 2.5e11, 1.25e14, 6.25e16, and then 3.125e19, which passes this limit after
        // five claims.
        if(TQ_7_companyIncome_max <= 9e+18f)
        {
            if(TQ_7_companyIncome_pt >= TQ_7_companyIncome_max) 
            { Tq_Btn[7].interactable = true; Tq_Notice_b = true; } else { Tq_Btn[7].interactable = false; }
        }
        else
        {
            // Once the income target passes the limit, the row is locked: its button is disabled,
            // its bar is filled and grey, and entry 520 text replaces the progress and goal text.
            Tq_Btn[7].interactable = false;
            Tq_Bar_t[7].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
            Tq_Bar_img[7].fillAmount = 1;
            Tq_Bar_img[7].color = Color.gray;
            Tq_info_t[7].text = string.Format("{0} : {1}",(string)text_controll.data[511][setting_controll.lang_int],(string)text_controll.data[520][setting_controll.lang_int]);
        }
        if(TQ_9_adWatch_pt >= TQ_9_adWatch_max) 
        { Tq_Btn[9].interactable = true; Tq_Notice_b = true; } else { Tq_Btn[9].interactable = false; }
        if(TQ_8_GameAcess_pt >= TQ_8_GameAcess_max)
        { Tq_Btn[8].interactable = true; Tq_Notice_b = true; } else { Tq_Btn[8].interactable = false; }

        // The tab badge is shown when any total row can be claimed, and then the flag is saved.
        Tq_Notice.SetActive(Tq_Notice_b);
        
        SetQuest_Tq();
    }
    /// <summary>
    /// Saves the total notice flag as 1 or 0, copies it into Main_controll.Quest_Tq, and asks the
    /// main panel to refresh its quest badge.
    /// </summary>
    public void SetQuest_Tq()
    {
        if(Tq_Notice_b == true){ PlayerPrefs.SetInt("Quest_Tq",1); }
        if(Tq_Notice_b == false){ PlayerPrefs.SetInt("Quest_Tq",0);}
        Main_controll.Quest_Tq = PlayerPrefs.GetInt("Quest_Tq",0);
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
    }
    /// <summary>
    /// Rebuilds the daily buttons from the claimed flags (the _i keys, 0 = unclaimed and 1 =
    /// claimed) and from the pt and max fields last loaded by GetPrefs_DQData.
    /// </summary>
    public void Set_Dq_BtnTF()
    {
        // The claimed flags are reread on every call, so a flag that a Btn_Dq_N method has just
        // written takes effect here.
        DQ_0_main_i = PlayerPrefs.GetInt("DQ_0_main_i",0);
        DQ_0_schedule_i = PlayerPrefs.GetInt("DQ_0_schedule_i",0);
        DQ_1_adWatch_i = PlayerPrefs.GetInt("DQ_1_adWatch_i",0);
        DQ_2_luckybox_i = PlayerPrefs.GetInt("DQ_2_luckybox_i",0);
        DQ_3_acess_i = PlayerPrefs.GetInt("DQ_3_acess_i",0);
        DQ_4_playtime_i = PlayerPrefs.GetInt("DQ_4_playtime_i",0);
        DQ_5_Share_i = PlayerPrefs.GetInt("DQ_5_Share_i",0);
        Dq_Notice_b = false;

        // A claimed row is tinted grey only when its progress exactly equals its target, because
        // these checks use ==.
        if(DQ_0_schedule_max == DQ_0_schedule_pt && DQ_0_schedule_i == 1){Dq_Bar_img[0].GetComponent<Image>().color = new Color32(120,120,120,255);}
        if(DQ_1_adWatch_max == DQ_1_adWatch_pt && DQ_1_adWatch_i == 1){Dq_Bar_img[1].GetComponent<Image>().color = new Color32(120,120,120,255);}
        if(DQ_2_luckybox_pt == DQ_2_luckybox_max && DQ_2_luckybox_i == 1){Dq_Bar_img[2].GetComponent<Image>().color = new Color32(120,120,120,255);}
        if(DQ_3_acess_pt == DQ_3_acess_max && DQ_3_acess_i == 1){Dq_Bar_img[3].GetComponent<Image>().color = new Color32(120,120,120,255);}
        if(DQ_4_playtime_pt == DQ_4_playtime_max && DQ_4_playtime_i == 1){Dq_Bar_img[4].GetComponent<Image>().color = new Color32(120,120,120,255);}
        if(DQ_5_Share_pt ==DQ_5_Share_pt && DQ_5_Share_i ==1) {Dq_Bar_img[5].GetComponent<Image>().color = new Color32(120,120,120,255);}
        if(DQ_0_main_pt == DQ_0_main_max && DQ_0_main_i ==1){Dq_main_bar_img.GetComponent<Image>().color = new Color32(120,120,120,255);}

        // This counts how many of the six daily rows have been claimed.
        int sum = DQ_0_schedule_i + DQ_1_adWatch_i + DQ_2_luckybox_i + DQ_3_acess_i + DQ_4_playtime_i + DQ_5_Share_i;
        // The main daily button is enabled only if it is unclaimed and at least five of the six
        // rows are claimed. For example, claiming everything except play time gives sum 5 and
        // enables it.
        if(DQ_0_main_i == 0)
        {
            if(sum >= 5)
            { 
                Dq_main_Btn.interactable = true; Dq_Notice_b = true; 
            } else { Dq_main_Btn.interactable = false; }
        }
        else
        {
            Dq_main_Btn.interactable = false;
            Dq_main_btn_t.text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        }

        // Each unclaimed row becomes claimable once progress reaches its target. A claimed row is
        // always disabled and shows entry 520 text in its reward label.
        if(DQ_0_schedule_i == 0)
        {
            if(DQ_0_schedule_pt >= DQ_0_schedule_max) 
            { Dq_Btn[0].interactable = true; Dq_Notice_b = true; } else { Dq_Btn[0].interactable = false; }
        }
        else
        {
            Dq_Btn[0].interactable = false;
            Dq_money_t[0].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        }
        if(DQ_1_adWatch_i == 0)
        {
            if(DQ_1_adWatch_pt >= DQ_1_adWatch_max) 
            { Dq_Btn[1].interactable = true; Dq_Notice_b = true; } else { Dq_Btn[1].interactable = false; }
        }
        else
        {
            Dq_Btn[1].interactable = false;
            Dq_money_t[1].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        }
        if(DQ_2_luckybox_i == 0)
        {
            if(DQ_2_luckybox_pt >= DQ_2_luckybox_max) 
            { Dq_Btn[2].interactable = true; Dq_Notice_b = true; } else { Dq_Btn[2].interactable = false; }
        }
        else
        {
            Dq_Btn[2].interactable = false;
            Dq_money_t[2].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        }
        if(DQ_3_acess_i == 0)
        {
            if(DQ_3_acess_pt >= DQ_3_acess_max) 
            { Dq_Btn[3].interactable = true; Dq_Notice_b = true;} else { Dq_Btn[3].interactable = false; }
        }
        else
        {
            Dq_Btn[3].interactable = false;
            Dq_money_t[3].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        }
        if(DQ_4_playtime_i == 0)
        {
            if(DQ_4_playtime_pt >= DQ_4_playtime_max) 
            { Dq_Btn[4].interactable = true; Dq_Notice_b = true; } else { Dq_Btn[4].interactable = false; }
        }
        else
        {
            Dq_Btn[4].interactable = false;
            Dq_money_t[4].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        }
        if(DQ_5_Share_i == 0)
        {
            if(DQ_5_Share_pt >= DQ_5_Share_max) 
            { Dq_Btn[5].interactable = true; Dq_Notice_b = true;} else { Dq_Btn[5].interactable = false; }
        }
        else
        {
            Dq_Btn[5].interactable = false;
            Dq_money_t[5].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        }

        // The daily badge is shown if the main button or any row button was enabled in this pass.
        Dq_Notice.SetActive(Dq_Notice_b);
        
        SetQuest_Dq();
    }
    /// <summary>
    /// Saves the daily notice flag as 1 or 0, copies it into Main_controll.Quest_Dq, and refreshes
    /// the main panel's quest badge. GameObject.Find returns only active objects, so "Main_panel"
    /// must be active.
    /// </summary>
    public void SetQuest_Dq()
    {
        if(Dq_Notice_b == true){ PlayerPrefs.SetInt("Quest_Dq",1); }
        if(Dq_Notice_b == false){ PlayerPrefs.SetInt("Quest_Dq",0);}
        Main_controll.Quest_Dq = PlayerPrefs.GetInt("Quest_Dq",0);
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
    }
    /// <summary>
    /// Adds one to the total main counter, saves it, and redraws the total tab. Every Btn_Tq_N row
    /// claim calls this first.
    /// </summary>
    public void Plus_TQ_mainpt()
    {
        TQ_0_main_pt+=1;
        PlayerPrefs.SetFloat("TQ_0_main_pt",TQ_0_main_pt);
        GetPrefs_TQData();
        SetTQData();
        Set_Tq_BtnTF();
    }
    /// <summary>
    /// Pays the main total reward and raises its target by 20. Progress is not reset, so the next
    /// claim needs 20 more row claims.
    /// </summary>
    public void Btn_Tq_main()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The target is reread from prefs before it is raised, so it uses the same default 10 as
        // GetPrefs_TQData. For example, 10 becomes 30 and then 50.
        TQ_0_main_max = PlayerPrefs.GetFloat("TQ_0_main_max",10);
        PlayerPrefs.SetFloat("TQ_0_main_max",TQ_0_main_max + 20);
        // The gem amount added here is the one SetTQData computed from the reward count before
        // that count is raised below.
        Money_controll.alone += Tq_main_reward_Gem;
        Money_controll.G_controll();
        // The count goes up by one for the next claim. For example, count 1 pays 100 and the next
        // main claim pays 200.
        Tq_main_reward_Times = PlayerPrefs.GetInt("Tq_main_reward_Times",1);
        Tq_main_reward_Times += 1;
        PlayerPrefs.SetInt("Tq_main_reward_Times",Tq_main_reward_Times);
        GetPrefs_TQData();
        SetTQData();
        Set_Tq_BtnTF();
        SetQuest_Tq();

        gem_effect();
    }
    /// <summary>
    /// Draws a random trainee number, rank and sex, adds the trainee or merges it into an existing
    /// one, and then shows the result card.
    /// </summary>
    public void GetRandomTrainee()
    {
        // This float roll is split into two bands: below 30 gives rank "a", and from 30 up gives
        // rank "b".
        Probability_i = UnityEngine.Random.Range(0f, 100f);
        if(Probability_i >= 0 && Probability_i < 30)
        {
            // The integer Range excludes its upper bound, so rank "a" numbers are 110 to 129, and
            // 120 and above are "f". Rank "b" numbers are 90 to 109, and 100 and above are "f".
            // For example, a roll of 42.7 with number 104 gives rank "b", sex "f".
            gacha_controll.Result_Numbers_i = UnityEngine.Random.Range(110,130);
            gacha_controll.Result_Rank = "a";
            if(gacha_controll.Result_Numbers_i >= 120) { gacha_controll.Result_Sex = "f"; } else { gacha_controll.Result_Sex = "m"; }
        }
        if(Probability_i >= 30 && Probability_i < 100)
        {
            gacha_controll.Result_Numbers_i = UnityEngine.Random.Range(90,110);
            gacha_controll.Result_Rank = "b";
            if(gacha_controll.Result_Numbers_i >= 100) { gacha_controll.Result_Sex = "f"; } else { gacha_controll.Result_Sex = "m"; }
        }
        // CheckResult must run before the card is built so that the stored stats and GotoResult
        // are already set when the card appears.
        CheckResult();

        // The prefab is loaded once as a template and once as the instance. After reparenting, its
        // local position and scale are copied from the template. SetParent keeps world placement
        // by default, so the copy restores the prefab's own layout under Main_panel.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/ResultCard_trainee");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/ResultCard_trainee"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    /// <summary>
    /// Looks for the drawn number among saved group members and then among trainees. A match merges
    /// stats through PlusSameData. No match adds a new trainee through ResultIdolAdd.
    /// </summary>
    public void CheckResult()
    {
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        // Group counts and member numbers are read from prefs, and numbers are compared as strings
        // against the drawn number's ToString().
        if(manage_company.NumOfGroups > 0)
        {
            for(int i=0;i<manage_company.NumOfGroups;i++)
            {
                int NumOfIdols = PlayerPrefs.GetInt("NumofIdols_"+i);
                for(int j=0;j<NumOfIdols;j++)
                {
                    string temp_N = PlayerPrefs.GetString("Idol_Member_Numbers_"+i+"_"+j);
                    if(gacha_controll.Result_Numbers_i.ToString() == temp_N)
                    {
                        // A match inside a group returns at once, so the trainee scan below does
                        // not run and no new trainee is added.
                        PlusSameData();
                        gacha_controll.GotoResult = false;
                        return;
                    }
                    else
                    {
                        gacha_controll.GotoResult = true;
                    }
                }
            }
        }
        // The trainee scan uses manage_Trainee.NumofTrainees as already held in memory; this
        // method does not reload it from prefs.
        if(manage_Trainee.NumofTrainees > 0)
        {
            for(int i=0;i<manage_Trainee.NumofTrainees;i++)
            {
                string temp_T = PlayerPrefs.GetString("Trainee_Numbers_"+i);
                if(gacha_controll.Result_Numbers_i.ToString() == temp_T)
                {
                    PlusSameData();
                    gacha_controll.GotoResult = false;
                    break;
                }
                else
                {
                    gacha_controll.GotoResult = true;
                }
            }
            // GotoResult is true here only if the last trainee compared did not match, because a
            // match breaks out with it set to false.
            if(gacha_controll.GotoResult == true)
            {
                ResultIdolAdd();
            }
        }
        else
        {
            // With no trainees yet, any number not found in a group is added as new.
            ResultIdolAdd();
        } 
    }
    /// <summary>
    /// Handles a duplicate draw by adding the base stats for that number to each saved stat string.
    /// </summary>
    public void PlusSameData()
    {
        gacha_controll.GotoResult = false;
        // Stats are stored as strings under "Char_N_<number>_<stat>". For example, the sing stat
        // of number 104 is stored under "Char_N_104_sing".
        string GetPrefs_sing = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_sing");
        string GetPrefs_dance = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_dance");
        string GetPrefs_variety = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_variety");
        string GetPrefs_act = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_act");
        string GetPrefs_write = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_write");
        string GetPrefs_comp = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_comp");
        string GetPrefs_fan = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_fan");
        string GetPrefs_cool = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_cool");
        string GetPrefs_cute = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_cute");
        string GetPrefs_pretty = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_pretty");
        string GetPrefs_sexy = PlayerPrefs.GetString("Char_N_"+gacha_controll.Result_Numbers_i+"_sexy");

        // Each stat is parsed as a whole number. For example, a stored "40" plus a base value of
        // 12 is written back as "52".
        long result_sing = long.Parse(GetPrefs_sing);
        long result_dance = long.Parse(GetPrefs_dance);
        long result_variety = long.Parse(GetPrefs_variety);
        long result_act = long.Parse(GetPrefs_act);
        long result_write = long.Parse(GetPrefs_write);
        long result_comp = long.Parse(GetPrefs_comp);
        // The fan stat is read as a float and truncated toward zero before it is added, so
        // "1234.7" counts as 1234.
        float temp_fan = float.Parse(GetPrefs_fan);
        long result_fan = (long)temp_fan;
        long result_cool = long.Parse(GetPrefs_cool);
        long result_cute = long.Parse(GetPrefs_cute);
        long result_pretty = long.Parse(GetPrefs_pretty);
        long result_sexy = long.Parse(GetPrefs_sexy);

        // All stats are indexed by the drawn number, so each MainPlayerprefs.BCD_* array must be
        // longer than the highest number drawn, 129.
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_sing",(result_sing + MainPlayerprefs.BCD_sing[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_dance",(result_dance + MainPlayerprefs.BCD_dance[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_variety",(result_variety + MainPlayerprefs.BCD_variety[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_act",(result_act + MainPlayerprefs.BCD_act[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_write",(result_write + MainPlayerprefs.BCD_write[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_comp",(result_comp + MainPlayerprefs.BCD_comp[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_cool",(result_cool + MainPlayerprefs.BCD_cool[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_cute",(result_cute + MainPlayerprefs.BCD_cute[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_pretty",(result_pretty + MainPlayerprefs.BCD_pretty[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_sexy",(result_sexy + MainPlayerprefs.BCD_sexy[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_fan",(result_fan + MainPlayerprefs.BCD_fan[gacha_controll.Result_Numbers_i]).ToString());
    }

    /// <summary>
    /// Adds the drawn number as a new trainee, seeds its saved stats and profile from the
    /// MainPlayerprefs tables, and counts the first recruit of each number toward an achievement.
    /// </summary>
    public void ResultIdolAdd()
    {
        // The number is marked as collected before anything else, so SetQuest_notice can see it.
        QuestCheck();
        gacha_controll.GotoResult = true;

        // The count is raised first and the new entry is written at count - 1. For example, with 3
        // trainees the count becomes 4 and the number goes to Trainee_Numbers_3.
        manage_Trainee.NumofTrainees += 1;
        PlayerPrefs.SetInt("NumofTrainees",manage_Trainee.NumofTrainees);
        // Trainee_Numbers_* is the list that CheckResult scans, so this write makes a later draw
        // of the same number count as a duplicate.
        PlayerPrefs.SetString("Trainee_Numbers_" + (manage_Trainee.NumofTrainees-1), gacha_controll.Result_Numbers_i.ToString());
        PlayerPrefs.SetString("Trainee_Sex_" + (manage_Trainee.NumofTrainees-1), gacha_controll.Result_Sex);
        //Prefs
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_sing",MainPlayerprefs.BCD_sing[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_dance",MainPlayerprefs.BCD_dance[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_variety",MainPlayerprefs.BCD_variety[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_act",MainPlayerprefs.BCD_act[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_write",MainPlayerprefs.BCD_write[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_comp",MainPlayerprefs.BCD_comp[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_cool",MainPlayerprefs.BCD_cool[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_cute",MainPlayerprefs.BCD_cute[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_pretty",MainPlayerprefs.BCD_pretty[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_sexy",MainPlayerprefs.BCD_sexy[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_"+gacha_controll.Result_Numbers_i+"_fan",MainPlayerprefs.BCD_fan[gacha_controll.Result_Numbers_i].ToString());

        // A new trainee starts with HP, maximum HP and passion all at 100.
        PlayerPrefs.SetFloat("Me_Idol_HP_"+gacha_controll.Result_Numbers_i,100);
        PlayerPrefs.SetFloat("Me_Idol_HPmax_"+gacha_controll.Result_Numbers_i,100);
        PlayerPrefs.SetFloat("Me_Idol_Passion_"+gacha_controll.Result_Numbers_i,100);
        PlayerPrefs.SetInt("Me_Idol_age_"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_age[gacha_controll.Result_Numbers_i]);

        // The stage name is copied from the table for the current language index "1" to "9". Any
        // other index writes no stage name.
        if(setting_controll.lang_int == "1"){PlayerPrefs.SetString("Me_Idol_stagename"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_StageName_str[gacha_controll.Result_Numbers_i]);}
        if(setting_controll.lang_int == "2"){PlayerPrefs.SetString("Me_Idol_stagename"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_EngStageName_str[gacha_controll.Result_Numbers_i]);}
        if(setting_controll.lang_int == "3"){PlayerPrefs.SetString("Me_Idol_stagename"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_portStageName_str[gacha_controll.Result_Numbers_i]);}
        if(setting_controll.lang_int == "4"){PlayerPrefs.SetString("Me_Idol_stagename"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_jpStageName_str[gacha_controll.Result_Numbers_i]);}
        if(setting_controll.lang_int == "5"){PlayerPrefs.SetString("Me_Idol_stagename"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_chStageName_str[gacha_controll.Result_Numbers_i]);}
        if(setting_controll.lang_int == "6"){PlayerPrefs.SetString("Me_Idol_stagename"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_ch_bStageName_str[gacha_controll.Result_Numbers_i]);}
        if(setting_controll.lang_int == "7"){PlayerPrefs.SetString("Me_Idol_stagename"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_tlStageName_str[gacha_controll.Result_Numbers_i]);}
        if(setting_controll.lang_int == "8"){PlayerPrefs.SetString("Me_Idol_stagename"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_indStageName_str[gacha_controll.Result_Numbers_i]);}
        if(setting_controll.lang_int == "9"){PlayerPrefs.SetString("Me_Idol_stagename"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_espStageName_str[gacha_controll.Result_Numbers_i]);}

        PlayerPrefs.SetString("IdolHair"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_Basic_Hair[gacha_controll.Result_Numbers_i]);
        PlayerPrefs.SetString("IdolClo"+gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_Basic_Clo[gacha_controll.Result_Numbers_i]);
        PlayerPrefs.SetInt("SNS_have_Insta"+gacha_controll.Result_Numbers_i ,0);
        PlayerPrefs.SetInt("SNS_have_Face"+gacha_controll.Result_Numbers_i ,0);
        PlayerPrefs.SetInt("SNS_have_Twi"+gacha_controll.Result_Numbers_i ,0);
        PlayerPrefs.SetInt("SNS_have_You"+gacha_controll.Result_Numbers_i ,0);

        // GPGS_Casting_N is set to 1 for each number once counted, so GPGS_Achieve_1 grows only on
        // a number's first recruit, even if it is later added again.
        int temp_casting = PlayerPrefs.GetInt("GPGS_Casting_N"+gacha_controll.Result_Numbers_i,0);
        if(temp_casting == 0)
        {
            GPGS_controll.GPGS_Achieve_1 += 1;
            PlayerPrefs.SetInt("GPGS_Achieve_1",GPGS_controll.GPGS_Achieve_1);
            PlayerPrefs.SetInt("GPGS_Casting_N"+gacha_controll.Result_Numbers_i,1);
            GPGS_controll.Achieve_casting();
        }
    }
    /// <summary>
    /// Marks the drawn number as collected under "Quest_Idol_N_&lt;number&gt;". SetQuest_notice
    /// reads these flags.
    /// </summary>
    public void QuestCheck()
    {
        PlayerPrefs.SetInt("Quest_Idol_N_"+gacha_controll.Result_Numbers_i,1);
    }
    /// <summary>
    /// Recomputes the collection quest flag and then refreshes the main panel's quest badge.
    /// </summary>
    public void QuestCheck_Notice()
    {
        SetQuest_notice();
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
    }
    /// <summary>
    /// Checks five fixed sets of collected numbers. A set turns the Quest_Rq flag on when all its
    /// numbers are collected and its Complete_k_i is still 0.
    /// </summary>
    public void SetQuest_notice()
    {
        int D_Complete = PlayerPrefs.GetInt("Complete_0_i",0);
        int D_Quest_1 = PlayerPrefs.GetInt("Quest_Idol_N_3",0);
        int D_Quest_2 = PlayerPrefs.GetInt("Quest_Idol_N_6",0);
        int D_Quest_3 = PlayerPrefs.GetInt("Quest_Idol_N_9",0);
        int D_Quest_4 = PlayerPrefs.GetInt("Quest_Idol_N_11",0);
        // Quest_Rq is only ever set to 1 here, never back to 0, so an earlier 1 stays when no set
        // qualifies now. For example, holding 3, 6, 9 and 11 with Complete_0_i at 0 sets it.
        if(D_Complete == 0 && D_Quest_1 == 1 && D_Quest_2 == 1 && D_Quest_3 == 1 && D_Quest_4 == 1)
        {
            PlayerPrefs.SetInt("Quest_Rq",1);
        }

        int U_Complete = PlayerPrefs.GetInt("Complete_1_i",0);
        int U_Quest_1 = PlayerPrefs.GetInt("Quest_Idol_N_5",0);
        int U_Quest_2 = PlayerPrefs.GetInt("Quest_Idol_N_15",0);
        int U_Quest_3 = PlayerPrefs.GetInt("Quest_Idol_N_16",0);
        int U_Quest_4 = PlayerPrefs.GetInt("Quest_Idol_N_17",0);
        if(U_Complete == 0 && U_Quest_1 == 1 && U_Quest_2 == 1 && U_Quest_3 == 1 && U_Quest_4 ==1)
        {
            PlayerPrefs.SetInt("Quest_Rq",1);
        }

        int V_Complete = PlayerPrefs.GetInt("Complete_2_i",0);
        int V_Quest_1 = PlayerPrefs.GetInt("Quest_Idol_N_7",0);
        int V_Quest_2 = PlayerPrefs.GetInt("Quest_Idol_N_22",0);
        int V_Quest_3 = PlayerPrefs.GetInt("Quest_Idol_N_23",0);
        // This set also needs number 11, which it reads through D_Quest_4 from the first set.
        if(V_Complete == 0 && V_Quest_1 == 1 && D_Quest_4 == 1 && V_Quest_2 == 1 && V_Quest_3 == 1)
        {
            PlayerPrefs.SetInt("Quest_Rq",1);
        }

        int WE_Complete = PlayerPrefs.GetInt("Complete_3_i",0);
        int WE_Quest_1 = PlayerPrefs.GetInt("Quest_Idol_N_8",0);
        int WE_Quest_2 = PlayerPrefs.GetInt("Quest_Idol_N_12",0);
        int WE_Quest_3 = PlayerPrefs.GetInt("Quest_Idol_N_14",0);
        int WE_Quest_4 = PlayerPrefs.GetInt("Quest_Idol_N_24",0);
        if(WE_Complete == 0 && WE_Quest_1 == 1 && WE_Quest_2 == 1 && WE_Quest_3 == 1 && WE_Quest_4 == 1)
        {
            PlayerPrefs.SetInt("Quest_Rq",1);
        }
        int J_Complete = PlayerPrefs.GetInt("Complete_4_i",0);
        int J_Quest_1 = PlayerPrefs.GetInt("Quest_Idol_N_19",0);
        // This set needs number 19 together with number 3, reusing D_Quest_1 from the first set.
        if(J_Complete == 0 && D_Quest_1 == 1 && J_Quest_1 == 1)
        {
            PlayerPrefs.SetInt("Quest_Rq",1);
        }
    }
    //Fancy
    public void GatchaHair()
    {
        // ResultHairOrClo is true for a hair draw and false for a clothing draw. The hair number
        // is fixed by gender: 1 for "m" and 100 for "f". Any other gender keeps the previous
        // number.
        FancyShop.ResultHairOrClo = true;
        if(FancyShop.ProductGender == "m")
        {
            FancyShop.ResultHair_N = 1;
        }
        if(FancyShop.ProductGender == "f")
        {
            FancyShop.ResultHair_N = 100;
        }
        CheckHair();
    }
    /// <summary>
    /// Scans the saved hair list for the drawn number. A duplicate merges stats through
    /// PlusHairData; a new number is appended through ResultNewHair.
    /// </summary>
    public void CheckHair()
    {
        if(Inventory.NumOfHair > 0)
        {
            for(int i=0;i<Inventory.NumOfHair;i++)
            {   
                int temp_num = PlayerPrefs.GetInt("MyHair_"+i);
                // Hair numbers are stored as ints under MyHair_0 and upward, so the comparison is
                // numeric.
                if(temp_num == FancyShop.ResultHair_N)
                {
                    FancyShop.GotoResultHair = false;
                    PlusHairData();
                    break;
                }
                else
                {
                    FancyShop.GotoResultHair = true;
                }
                
            }
            // GotoResultHair is true here only when the last entry checked did not match, since a
            // match breaks out with it set to false.
            if(FancyShop.GotoResultHair == true)
            {
                ResultNewHair();
            }
        }
        else
        {
            // With an empty hair list, the drawn hair is always new.
            FancyShop.GotoResultHair = true;
            ResultNewHair();
        }
    }
    /// <summary>
    /// Merges a duplicate hair by adding the base hair values for the number to its four saved
    /// style stats, then shows the result card.
    /// </summary>
    public void PlusHairData()
    {
        string temp_cool = PlayerPrefs.GetString("Hair_N_"+FancyShop.ResultHair_N+"_cool");
        string temp_cute = PlayerPrefs.GetString("Hair_N_"+FancyShop.ResultHair_N+"_cute");
        string temp_pretty = PlayerPrefs.GetString("Hair_N_"+FancyShop.ResultHair_N+"_pretty");
        string temp_sexy = PlayerPrefs.GetString("Hair_N_"+FancyShop.ResultHair_N+"_sexy");

        // Each stat is parsed as an int and the value at the drawn number in the matching BHD_*
        // array is added. For example, a saved cool of "8" plus 3 becomes "11".
        int temp_int_cool = int.Parse(temp_cool) + MainPlayerprefs.BHD_cool[FancyShop.ResultHair_N];
        int temp_int_cute = int.Parse(temp_cute) + MainPlayerprefs.BHD_cute[FancyShop.ResultHair_N];
        int temp_int_pretty = int.Parse(temp_pretty) + MainPlayerprefs.BHD_pretty[FancyShop.ResultHair_N];
        int temp_int_sexy = int.Parse(temp_sexy) + MainPlayerprefs.BHD_sexy[FancyShop.ResultHair_N];

        result_hair_cool = temp_int_cool.ToString();
        result_hair_cute = temp_int_cute.ToString();
        result_hair_pretty = temp_int_pretty.ToString();
        result_hair_sexy = temp_int_sexy.ToString();

        PlayerPrefs.SetString("Hair_N_"+FancyShop.ResultHair_N+"_cool",result_hair_cool);
        PlayerPrefs.SetString("Hair_N_"+FancyShop.ResultHair_N+"_cute",result_hair_cute);
        PlayerPrefs.SetString("Hair_N_"+FancyShop.ResultHair_N+"_pretty",result_hair_pretty);
        PlayerPrefs.SetString("Hair_N_"+FancyShop.ResultHair_N+"_sexy",result_hair_sexy);

        // The merged values stay in the result_hair_* fields, where the result card can read them
        // after it opens.
        OpenWindow();
    }
    /// <summary>
    /// Reads the drawn hair's ID, takes its second token as a style code, and raises the matching
    /// new-item flag for the current gender.
    /// </summary>
    public void CheckHairType()
    {
        string itemName = PlayerPrefs.GetString("Hair_N_"+FancyShop.ResultHair_N+"_HairID");
        // The ID is split on sp, and strings[1] is then read without a length check, so the ID
        // must have at least two parts.
        string[] strings = itemName.Split(sp);

        // Codes "co", "ct", "p" and "s" each set one NewHair flag for "m" or "f". Any other code
        // sets nothing, but the card still opens.
        if(FancyShop.ProductGender == "m")
        {
            if(strings[1] == "co"){PlayerPrefs.SetInt("NewHair_Cool_m",1);NewHair_Cool_m = PlayerPrefs.GetInt("NewHair_Cool_m");}
            if(strings[1] == "ct"){PlayerPrefs.SetInt("NewHair_Cute_m",1);NewHair_Cute_m = PlayerPrefs.GetInt("NewHair_Cute_m");}
            if(strings[1] == "p"){PlayerPrefs.SetInt("NewHair_Pretty_m",1);NewHair_Pretty_m = PlayerPrefs.GetInt("NewHair_Pretty_m");}
            if(strings[1] == "s"){PlayerPrefs.SetInt("NewHair_Sexy_m",1);NewHair_Sexy_m = PlayerPrefs.GetInt("NewHair_Sexy_m");}
        }
        if(FancyShop.ProductGender == "f")
        {
            if(strings[1] == "co"){PlayerPrefs.SetInt("NewHair_Cool_f",1);NewHair_Cool_f = PlayerPrefs.GetInt("NewHair_Cool_f");}
            if(strings[1] == "ct"){PlayerPrefs.SetInt("NewHair_Cute_f",1);NewHair_Cute_f = PlayerPrefs.GetInt("NewHair_Cute_f");}
            if(strings[1] == "p"){PlayerPrefs.SetInt("NewHair_Pretty_f",1);NewHair_Pretty_f = PlayerPrefs.GetInt("NewHair_Pretty_f");}
            if(strings[1] == "s"){PlayerPrefs.SetInt("NewHair_Sexy_f",1);NewHair_Sexy_f = PlayerPrefs.GetInt("NewHair_Sexy_f");}
        }
        OpenWindow();
    }
    /// <summary>
    /// Appends a new hair at index NumOfHair, then raises and saves the count. For example, with 0
    /// hairs it writes MyHair_0 and the count becomes 1.
    /// </summary>
    public void ResultNewHair()
    {
        PlayerPrefs.SetInt("MyHair_"+Inventory.NumOfHair,FancyShop.ResultHair_N);
        Inventory.NumOfHair += 1;
        PlayerPrefs.SetInt("NumOfHair",Inventory.NumOfHair);

        // CheckHairType opens the result card, so the new path and the duplicate path both end
        // with a card.
        CheckHairType();
        SetInvenNotice();
    }
    /// <summary>
    /// Starts a clothing draw, mirroring GatchaHair.
    /// </summary>
    public void GatchaClo()
    {
        // Clothing is marked with false on the shared flag.
        FancyShop.ResultHairOrClo = false;
        if(FancyShop.ProductGender == "m")
        {
            // The clothing number is fixed by gender: 0 for "m" and 100 for "f".
            FancyShop.ResultClo_N = 0;
        }
        if(FancyShop.ProductGender == "f")
        {
            FancyShop.ResultClo_N = 100;
        }
        CheckClo();
    }
    /// <summary>
    /// Works like CheckHair but over the MyClo_* list and NumOfClo, choosing between PlusCloData
    /// and ResultNewClo.
    /// </summary>
    public void CheckClo()
    {
        if(Inventory.NumOfClo > 0)
        {
            for(int i=0;i<Inventory.NumOfClo;i++)
            {   
                int temp_num = PlayerPrefs.GetInt("MyClo_"+i);
                if(temp_num == FancyShop.ResultClo_N)
                {
                    FancyShop.GotoResultClo = false;
                    PlusCloData();
                    break;
                }
                else
                {
                    FancyShop.GotoResultClo = true;
                }
                
            }
            if(FancyShop.GotoResultClo == true)
            {
                ResultNewClo();
            }
        }
        else
        {
            FancyShop.GotoResultClo = true;
            ResultNewClo();
        }
    }
    /// <summary>
    /// Merges a duplicate clothing item by adding the BAD_* base values to its four saved style
    /// stats, keeps the results in result_clo_* fields, and opens the card.
    /// </summary>
    public void PlusCloData()
    {
        string temp_cool = PlayerPrefs.GetString("Clo_N_"+FancyShop.ResultClo_N+"_cool");
        string temp_cute = PlayerPrefs.GetString("Clo_N_"+FancyShop.ResultClo_N+"_cute");
        string temp_pretty = PlayerPrefs.GetString("Clo_N_"+FancyShop.ResultClo_N+"_pretty");
        string temp_sexy = PlayerPrefs.GetString("Clo_N_"+FancyShop.ResultClo_N+"_sexy");

        // The values are parsed and added as ints, so the saved stat strings must be whole
        // numbers.
        int temp_int_cool = int.Parse(temp_cool) + MainPlayerprefs.BAD_cool[FancyShop.ResultClo_N];
        int temp_int_cute = int.Parse(temp_cute) + MainPlayerprefs.BAD_cute[FancyShop.ResultClo_N];
        int temp_int_pretty = int.Parse(temp_pretty) + MainPlayerprefs.BAD_pretty[FancyShop.ResultClo_N];
        int temp_int_sexy = int.Parse(temp_sexy) + MainPlayerprefs.BAD_sexy[FancyShop.ResultClo_N];

        result_clo_cool = temp_int_cool.ToString();
        result_clo_cute = temp_int_cute.ToString();
        result_clo_pretty = temp_int_pretty.ToString();
        result_clo_sexy = temp_int_sexy.ToString();

        PlayerPrefs.SetString("Clo_N_"+FancyShop.ResultClo_N+"_cool",result_clo_cool);
        PlayerPrefs.SetString("Clo_N_"+FancyShop.ResultClo_N+"_cute",result_clo_cute);
        PlayerPrefs.SetString("Clo_N_"+FancyShop.ResultClo_N+"_pretty",result_clo_pretty);
        PlayerPrefs.SetString("Clo_N_"+FancyShop.ResultClo_N+"_sexy",result_clo_sexy);

        OpenWindow();
    }
    /// <summary>
    /// Does the same as CheckHairType but reads the "_CloID" key and sets the NewClo_* flags.
    /// strings[1] again needs at least two parts.
    /// </summary>
    public void CheckCloType()
    {
        string itemName = PlayerPrefs.GetString("Clo_N_"+FancyShop.ResultClo_N+"_CloID");
        string[] strings = itemName.Split(sp);

        if(FancyShop.ProductGender == "m")
        {
            if(strings[1] == "co"){PlayerPrefs.SetInt("NewClo_Cool_m",1);NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m");}
            if(strings[1] == "ct"){PlayerPrefs.SetInt("NewClo_Cute_m",1);NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m");}
            if(strings[1] == "p"){PlayerPrefs.SetInt("NewClo_Pretty_m",1);NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m");}
            if(strings[1] == "s"){PlayerPrefs.SetInt("NewClo_Sexy_m",1);NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m");}
        }
        if(FancyShop.ProductGender == "f")
        {
            if(strings[1] == "co"){PlayerPrefs.SetInt("NewClo_Cool_f",1);NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f");}
            if(strings[1] == "ct"){PlayerPrefs.SetInt("NewClo_Cute_f",1);NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f");}
            if(strings[1] == "p"){PlayerPrefs.SetInt("NewClo_Pretty_f",1);NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f");}
            if(strings[1] == "s"){PlayerPrefs.SetInt("NewClo_Sexy_f",1);NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f");}
        }
        OpenWindow();
    }
    /// <summary>
    /// Appends the clothing number at the current count, saves the raised count, then sets the type
    /// flag, which opens the card, and the inventory notice.
    /// </summary>
    public void ResultNewClo()
    {
        PlayerPrefs.SetInt("MyClo_"+Inventory.NumOfClo,FancyShop.ResultClo_N);
        Inventory.NumOfClo += 1;
        PlayerPrefs.SetInt("NumOfClo",Inventory.NumOfClo);

        CheckCloType();
        SetInvenNotice();
    }
    
    /// <summary>
    /// Turns on the inventory notice for the drawn gender, both in prefs and in FancyShop, then
    /// asks the main panel to redraw its inventory badge.
    /// </summary>
    public void SetInvenNotice()
    {
        // Only "m" and "f" set a flag, but the main panel refresh below runs for any gender.
        if(FancyShop.ProductGender == "m") 
        {
            PlayerPrefs.SetInt("InvenNotice_m",1);
            FancyShop.InvenNotice_m = PlayerPrefs.GetInt("InvenNotice_m");
        }
        if(FancyShop.ProductGender == "f") 
        {
            PlayerPrefs.SetInt("InvenNotice_f",1);
            FancyShop.InvenNotice_f = PlayerPrefs.GetInt("InvenNotice_f");
        }

        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetInvenNotice();
    }
    /// <summary>
    /// Shows the quest result card for a hair or clothing draw under Main_panel.
    /// </summary>
    public void OpenWindow()
    {
        // The prefab is loaded twice, once as a template whose local position and scale are
        // copied, because SetParent keeps world placement by default.
        GameObject HC = (GameObject)Resources.Load("Prefab/QUEST/Quest_ResultCard");
        GameObject Card = (GameObject)Instantiate(Resources.Load("Prefab/QUEST/Quest_ResultCard"));
        Card.transform.SetParent(GameObject.Find("Main_panel").transform);
        Card.transform.localPosition = HC.transform.localPosition;
        Card.transform.localScale = HC.transform.localScale;
    }

    /// <summary>
    /// Claims total row 0: adds one to the main counter, raises this row's target by 70, redraws,
    /// grants 10, and plays the gem effect.
    /// </summary>
    public void Btn_Tq_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        // The main counter goes up first. Its own refresh still sees the old target, so the later
        // SetTQData and Set_Tq_BtnTF redraw this row with the raised target and disable the
        // button.
        Plus_TQ_mainpt();
        // Progress is not reset, so targets accumulate. For example, a target of 10 becomes 80 and
        // progress must reach 80 before the next claim.
        TQ_0_traineePick_max = PlayerPrefs.GetFloat("TQ_0_traineePick_max",10);
        PlayerPrefs.SetFloat("TQ_0_traineePick_max",TQ_0_traineePick_max + 70);
        SetTQData();
        Set_Tq_BtnTF();
        SetQuest_Tq();

        Money_controll.alone += 10;
        Money_controll.G_controll();

        gem_effect();
    }
    /// <summary>
    /// Claims total row 1: main counter +1, target +30 (for example, 10 becomes 40), and 10 added
    /// to Money_controll.alone.
    /// </summary>
    public void Btn_Tq_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_TQ_mainpt();
        TQ_1_schedule_max = PlayerPrefs.GetFloat("TQ_1_schedule_max",10);
        PlayerPrefs.SetFloat("TQ_1_schedule_max",TQ_1_schedule_max + 30);
        SetTQData();
        Set_Tq_BtnTF();
        SetQuest_Tq();

        Money_controll.alone += 10;
        Money_controll.G_controll();

        gem_effect();
    }
    /// <summary>
    /// Claims total row 2, in the same way as row 1: target +30, main counter +1, and a 10 reward.
    /// </summary>
    public void Btn_Tq_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_TQ_mainpt();
        TQ_2_concert_max = PlayerPrefs.GetFloat("TQ_2_concert_max",10);
        PlayerPrefs.SetFloat("TQ_2_concert_max",TQ_2_concert_max + 30);
        SetTQData();
        Set_Tq_BtnTF();
        SetQuest_Tq();

        Money_controll.alone += 10;
        Money_controll.G_controll();

        gem_effect();
    }
    /// <summary>
    /// Claims total row 3, in the same way as row 1: target +30, main counter +1, and a 10 reward.
    /// </summary>
    public void Btn_Tq_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_TQ_mainpt();
        TQ_3_Album_max = PlayerPrefs.GetFloat("TQ_3_Album_max",10);
        PlayerPrefs.SetFloat("TQ_3_Album_max",TQ_3_Album_max + 30);
        SetTQData();
        Set_Tq_BtnTF();
        SetQuest_Tq();

        Money_controll.alone += 10;
        Money_controll.G_controll();

        gem_effect();
    }
    public void Btn_Tq_4()
    {
    }
    /// <summary>
    /// Claims total row 5: target +30 from the default of 10, main counter +1, and a 10 reward.
    /// </summary>
    public void Btn_Tq_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_TQ_mainpt();
        TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max",10);
        PlayerPrefs.SetFloat("TQ_5_Fancy_max",TQ_5_Fancy_max + 30);
        SetTQData();
        Set_Tq_BtnTF();
        SetQuest_Tq();

        Money_controll.alone += 10;
        Money_controll.G_controll();

        gem_effect();
    }
    /// <summary>
    /// Claims total row 6: main counter +1, the company level target raised by 5, and a 10 reward.
    /// </summary>
    public void Btn_Tq_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_TQ_mainpt();
        // The fallback is 10, as in GetPrefs_TQData. With no saved value, the first claim stores 15.
        TQ_6_companyLv_max = PlayerPrefs.GetFloat("TQ_6_companyLv_max",10);
        PlayerPrefs.SetFloat("TQ_6_companyLv_max",TQ_6_companyLv_max + 5);
        SetTQData();
        Set_Tq_BtnTF();
        SetQuest_Tq();

        Money_controll.alone += 10;
        Money_controll.G_controll();

        gem_effect();
    }
    /// <summary>
    /// Claims the income row. Its target is multiplied by 500 rather than increased, which locks
    /// the row in Set_Tq_BtnTF after five claims.
    /// </summary>
    public void Btn_Tq_7()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_TQ_mainpt();
        TQ_7_companyIncome_max = PlayerPrefs.GetFloat("TQ_7_companyIncome_max",1000000);
        // The target is saved as a float. Floats keep only about seven significant digits, which
        // is why the lock is tested with a coarse 9e18 limit.
        PlayerPrefs.SetFloat("TQ_7_companyIncome_max",TQ_7_companyIncome_max * 500);
        SetTQData();
        Set_Tq_BtnTF();
        SetQuest_Tq();

        Money_controll.alone += 10;
        Money_controll.G_controll();

        gem_effect();
    }
    /// <summary>
    /// Claims the game access row: target +5, so the default 5 becomes 10, plus main counter +1 and
    /// a 10 reward.
    /// </summary>
    public void Btn_Tq_8()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_TQ_mainpt();
        TQ_8_GameAcess_max = PlayerPrefs.GetFloat("TQ_8_GameAcess_max",5);
        PlayerPrefs.SetFloat("TQ_8_GameAcess_max",TQ_8_GameAcess_max + 5);
        SetTQData();
        Set_Tq_BtnTF();
        SetQuest_Tq();

        Money_controll.alone += 10;
        Money_controll.G_controll();

        gem_effect();
    }
    /// <summary>
    /// Claims the ad watch row: target +20, so the default 10 becomes 30, plus main counter +1 and
    /// a 10 reward.
    /// </summary>
    public void Btn_Tq_9()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_TQ_mainpt();
        TQ_9_adWatch_max = PlayerPrefs.GetFloat("TQ_9_adWatch_max",10);
        PlayerPrefs.SetFloat("TQ_9_adWatch_max",TQ_9_adWatch_max + 20);
        SetTQData();
        Set_Tq_BtnTF();
        SetQuest_Tq();

        Money_controll.alone += 10;
        Money_controll.G_controll();

        gem_effect();
    }
    
    /// <summary>
    /// Adds one to the daily main counter, saves it, and redraws the daily tab. Each Btn_Dq_N row
    /// claim calls this. With the default main target of 5, five row claims fill the main bar.
    /// </summary>
    public void Plus_DQ_mainpt()
    {
        DQ_0_main_pt+=1;
        PlayerPrefs.SetFloat("DQ_0_main_pt",DQ_0_main_pt);
        GetPrefs_DQData();
        SetDQData();
        Set_Dq_BtnTF();
    }
    /// <summary>
    /// Claims the main daily reward, the company experience SetDQData shows for the level. It
    /// sets the claimed flag before calling Set_Dq_BtnTF, so the button stays disabled.
    /// </summary>
    public void Btn_Dq_main()
    {
        // The grey tint is applied at once when the main bar is full, without waiting for
        // Set_Dq_BtnTF.
        if(DQ_0_main_pt >= DQ_0_main_max){Dq_main_bar_img.GetComponent<Image>().color = new Color32(120,120,120,255);}
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        // The reward is the amount SetDQData last stored for the current company level.
        Company_controll.Company_Exp += Dq_main_Reward_Amount;
        PlayerPrefs.SetFloat("Company_Exp", Company_controll.Company_Exp);
        Money_controll.G_controll();

        // Refreshes the company info panel after the experience changes.
        GameObject.Find("INFO").GetComponent<Company_controll>().SetText();
        Dq_main_btn_t.text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("DQ_0_main_i",1);
        Dq_main_Btn.interactable = false;
        Set_Dq_BtnTF();
        SetQuest_Dq();

        gem_effect();
    }
    /// <summary>
    /// Claims daily row 0: tints it if complete, adds one to the daily main counter, grants 10,
    /// marks the row claimed, and rebuilds the buttons.
    /// </summary>
    public void Btn_Dq_0()
    {
        // The tint depends on exact equality, so it is applied here only when progress equals the
        // target exactly.
        if(DQ_0_schedule_max == DQ_0_schedule_pt){Dq_Bar_img[0].GetComponent<Image>().color = new Color32(120,120,120,255);}

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        // This runs before the claimed flag is saved, so its Set_Dq_BtnTF still sees the row as
        // unclaimed and may enable it again. The steps after it disable the row and rebuild the
        // buttons.
        Plus_DQ_mainpt();
        Money_controll.alone += 10;
        Money_controll.G_controll();
        Dq_money_t[0].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        // Saving the claimed flag keeps the row disabled and labelled with entry 520 text every
        // time Set_Dq_BtnTF runs afterwards.
        PlayerPrefs.SetInt("DQ_0_schedule_i",1);
        Dq_Btn[0].interactable = false;
        // This rebuild reads the new flag, so it can also enable the main daily button once five
        // rows are claimed.
        Set_Dq_BtnTF();
        SetQuest_Dq();

        gem_effect();
    }
    /// <summary>
    /// Claims daily row 1 (ad watch) with the same steps and order as Btn_Dq_0.
    /// </summary>
    public void Btn_Dq_1()
    {
        if(DQ_1_adWatch_max == DQ_1_adWatch_pt){Dq_Bar_img[1].GetComponent<Image>().color = new Color32(120,120,120,255);}

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_DQ_mainpt();
        Money_controll.alone += 10;
        Money_controll.G_controll();
        Dq_money_t[1].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("DQ_1_adWatch_i",1);
        Dq_Btn[1].interactable = false;
        Set_Dq_BtnTF();
        SetQuest_Dq();

        gem_effect();
    }
    /// <summary>
    /// Claims daily row 2 (lucky box) with the same steps and order as Btn_Dq_0.
    /// </summary>
    public void Btn_Dq_2()
    {
        if(DQ_2_luckybox_pt == DQ_2_luckybox_max){Dq_Bar_img[2].GetComponent<Image>().color = new Color32(120,120,120,255);}

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_DQ_mainpt();
        Money_controll.alone += 10;
        Money_controll.G_controll();
        Dq_money_t[2].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("DQ_2_luckybox_i",1);
        Dq_Btn[2].interactable = false;
        Set_Dq_BtnTF();
        SetQuest_Dq();

        gem_effect();
    }
    /// <summary>
    /// Claims daily row 3 (access) with the same steps and order as Btn_Dq_0.
    /// </summary>
    public void Btn_Dq_3()
    {
        if(DQ_3_acess_pt == DQ_3_acess_max){Dq_Bar_img[3].GetComponent<Image>().color = new Color32(120,120,120,255);}

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_DQ_mainpt();
        Money_controll.alone += 10;
        Money_controll.G_controll();
        Dq_money_t[3].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("DQ_3_acess_i",1);
        Dq_Btn[3].interactable = false;
        Set_Dq_BtnTF();
        SetQuest_Dq();

        gem_effect();
    }
    /// <summary>
    /// Claims daily row 4 (play time) with the same steps. Its exact-equality tint compares seconds
    /// with DQ_4_playtime_max.
    /// </summary>
    public void Btn_Dq_4()
    {
        if(DQ_4_playtime_pt == DQ_4_playtime_max){Dq_Bar_img[4].GetComponent<Image>().color = new Color32(120,120,120,255);}

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_DQ_mainpt();
        Money_controll.alone += 10;
        Money_controll.G_controll();
        Dq_money_t[4].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("DQ_4_playtime_i",1);
        Dq_Btn[4].interactable = false;
        Set_Dq_BtnTF();
        SetQuest_Dq();

        gem_effect();
    }
    /// <summary>
    /// Claims daily row 5 (share). It adds to the main counter, grants 10, saves the claimed flag,
    /// and rebuilds the buttons in the same order as the other rows.
    /// </summary>
    public void Btn_Dq_5()
    {
        if(DQ_5_Share_pt == DQ_5_Share_pt){Dq_Bar_img[5].GetComponent<Image>().color = new Color32(120,120,120,255);}

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Plus_DQ_mainpt();
        Money_controll.alone += 10;
        Money_controll.G_controll();
        Dq_money_t[5].text = string.Format("{0}",(string)text_controll.data[520][setting_controll.lang_int]);
        PlayerPrefs.SetInt("DQ_5_Share_i",1);
        Dq_Btn[5].interactable = false;
        Set_Dq_BtnTF();
        SetQuest_Dq();

        gem_effect();
    }

    /// <summary>
    /// Closes the quest screen after handing control back to the main panel and clearing the
    /// published screen name.
    /// </summary>
    public void ExitBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The main panel is asked to run RepeatDQTime before this object, and with it the
        // countdown repeating here, is destroyed.
        GameObject.Find("Main_panel").GetComponent<Main_controll>().RepeatDQTime();
        Event_controller.NoEventFalse();
        Main_controll.GameOBJ_name = string.Empty;
        // Destroying the GameObject also destroys this component, and Unity cancels its pending
        // SetRemainTime repeats.
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Plays the gem animation after a reward by spawning the gem_ani prefab under "content" and
    /// removing it after one second.
    /// </summary>
    public void gem_effect()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gem_ani");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
        // A GameObject named "content" must be active for GameObject.Find to return it.
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        // The animation is placed at a fixed local position under "content", not at a position
        // taken from the prefab. Only the scale is copied from the prefab.
        Main_controll._child.transform.localPosition = new Vector3(-146f,-234.4f,0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        // Instantiate appends "(Clone)" to the name, so this finds a spawned gem animation by that
        // name and schedules its destruction after one second.
        Destroy(GameObject.Find("gem_ani(Clone)"),1.0f);
    }

    /// <summary>
    /// Writes the fixed labels of the screen from the text table in the current language.
    /// </summary>
    public void change_lang()
    {
        quest_text.text = string.Format("{0}",(string)text_controll.data[3][setting_controll.lang_int]);
        total_q_text.text = string.Format("{0}",(string)text_controll.data[536][setting_controll.lang_int]);
        daily_q_text.text = string.Format("{0}",(string)text_controll.data[537][setting_controll.lang_int]);
        book_text[0].text = string.Format("{0}",(string)text_controll.data[135][setting_controll.lang_int]);
        // The book labels reuse entries 171 and 172 twice, telling the pairs apart with the
        // literal suffixes "(W)" and "(M)".
        book_text[1].text = string.Format("{0}(W)",(string)text_controll.data[171][setting_controll.lang_int]);
        book_text[2].text = string.Format("{0}(M)",(string)text_controll.data[171][setting_controll.lang_int]);
        book_text[3].text = string.Format("{0}(W)",(string)text_controll.data[172][setting_controll.lang_int]);
        book_text[4].text = string.Format("{0}(M)",(string)text_controll.data[172][setting_controll.lang_int]);
        trainee_book_text.text = string.Format("{0}",(string)text_controll.data[539][setting_controll.lang_int]);
    }
    
}
