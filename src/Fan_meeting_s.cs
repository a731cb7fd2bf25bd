/*
 * Offers a fan meeting for one group member as a choice for the weekly schedule. Awake picks that
 * member, either by a random roll based on group rank or from the pick saved for the current
 * group. Start, which Unity calls after Awake, uses that member to load the hair sprite. It then
 * loads or computes and caches the meeting's profit, computes the fan bonus and fills the labels.
 * btn_choice writes event code 21, the member and the profit into the first free one of the four
 * slots shared through schedule_controll. FixedUpdate turns the button back on once all four slots
 * are empty again.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;


public partial class Fan_meeting_s : MonoBehaviour {
    /// <summary>
    /// Unity runs this before Start, so SoloIdol_N is settled before SetIdolHead reads it.
    /// </summary>
    public void Awake()
    {
        // ScheMade must be read before GetSoloIdolN, which uses it to choose between rolling a new
        // member and reusing the saved one. A missing key reads as 0, so a group with no flag yet
        // rolls.
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);

        GetSoloIdolN();
    }
    void Start () {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        SetIdolHead();
        
        // Groups 0 to 4 each have their own cached profit key. For any other group number none of
        // these branches runs, and the field keeps its current value.
        if(IdolGroup.NowGroup_N == 0)
        {
            profit_N_Fan_meeting_s = PlayerPrefs.GetInt("profit_N_Fan_meeting_s_0");
        }
        if(IdolGroup.NowGroup_N == 1)
        {
            profit_N_Fan_meeting_s = PlayerPrefs.GetInt("profit_N_Fan_meeting_s_1");
        }
        if(IdolGroup.NowGroup_N == 2)
        {
            profit_N_Fan_meeting_s = PlayerPrefs.GetInt("profit_N_Fan_meeting_s_2");
        }
        if(IdolGroup.NowGroup_N == 3)
        {
            profit_N_Fan_meeting_s = PlayerPrefs.GetInt("profit_N_Fan_meeting_s_3");
        }
        if(IdolGroup.NowGroup_N == 4)
        {
            profit_N_Fan_meeting_s = PlayerPrefs.GetInt("profit_N_Fan_meeting_s_4");
        }

        // A stored 0 means no profit is cached yet; PlayerPrefs also returns 0 for a missing key.
        // In that case a value is computed through profit_controll_2, read back from
        // sche_profit_use and saved under the same per-group key for later visits. A computed
        // profit of 0 can't be told apart from a missing one, so it is computed again on the next
        // Start.
        if(profit_N_Fan_meeting_s == 0)
        {
            schedule_controll.profit_controll_2();
            profit_N_Fan_meeting_s = schedule_controll.sche_profit_use;

            if(IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_Fan_meeting_s_0", profit_N_Fan_meeting_s);
            }
            if(IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_Fan_meeting_s_1", profit_N_Fan_meeting_s);
            }
            if(IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_Fan_meeting_s_2", profit_N_Fan_meeting_s);
            }
            if(IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_Fan_meeting_s_3", profit_N_Fan_meeting_s);
            }
            if(IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_Fan_meeting_s_4", profit_N_Fan_meeting_s);
            }
        }

        // n0 groups thousands by the current culture and shows no decimals. For example, 12345
        // shows as 12,345 under a culture that uses commas, followed by the G_text suffix.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_Fan_meeting_s, text_controll.G_text);

        // fan_buff_controll fills schedule_controll.fan_buff. That value is kept in fan_result so
        // btn_choice adds the same amount to total_fan_buff. Unlike the profit, it is not cached
        // and is computed on every Start.
        schedule_controll.fan_buff_controll();
        fan_result = schedule_controll.fan_buff;
        // For example, a fan_result of 15 shows as +15%.
        fan_T_text.text = string.Format("+{0}%", fan_result);

        // Each label takes a row of text_controll.data and the language column chosen by
        // setting_controll.lang_int.
        title_text.text = string.Format("{0}", (string)text_controll.data[307][setting_controll.lang_int]); //팬미팅 스케줄 이벤트
        get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]); //수익 획득
        choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]); //선택
        fan_text.text = string.Format("{0}", (string)text_controll.data[131][setting_controll.lang_int]); //팬 +
    }

    /// <summary>
    /// Picks the member from schedule_controll.IDolNumberslist, whose entries are parsed as
    /// integers. Ranks F and D always take the first entry. C and B roll Random.Range(0,2), whose
    /// upper bound is excluded, so only index 0 or 1 comes up even with three or more members. A,
    /// S, SS and P roll among the first three once there are at least three members. For a rank
    /// outside these eight, SoloIdol_N is left unchanged.
    /// </summary>
    public void GetSoloIdolN()
    {
        // A zero flag rolls a new pick and stores it under "Solo_Fan_meeting_Numbers_" plus the
        // group number. Otherwise the stored pick is reused, so reopening the panel shows the same
        // member.
        if(ScheMade == 0)
        {
            if(schedule_controll.GroupRank_str == "F")
            {
                    SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            if(schedule_controll.GroupRank_str == "D")
            {
                    SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            if(schedule_controll.GroupRank_str == "C")
            {
                if(schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if(schedule_controll.IDolNumberslist.Count == 2)
                {
                    // Range(0,2) yields 0 or 1.
                    i = UnityEngine.Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0,2);
                }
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
                    i = UnityEngine.Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0,2);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if(schedule_controll.GroupRank_str == "A")
            {
                if(schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if(schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = UnityEngine.Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    // Range(0,3) yields 0, 1 or 2. For example, with five members the entries at
                    // index 3 and 4 are never picked.
                    i = UnityEngine.Random.Range(0,3);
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
                    i = UnityEngine.Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0,3);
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
                    i = UnityEngine.Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0,3);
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
                    i = UnityEngine.Random.Range(0,2);
                }
                if(schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0,3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }

            // This save runs after every branch above. If no rank matched, the earlier SoloIdol_N
            // is what gets stored.
            PlayerPrefs.SetInt("Solo_Fan_meeting_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        } else {
            SoloIdol_N = PlayerPrefs.GetInt("Solo_Fan_meeting_Numbers_" + IdolGroup.NowGroup_N);
        }
    }

    /// <summary>
    /// Reads three hair IDs for SoloIdol_N: the stored current hair, the member's basic hair from
    /// MainPlayerprefs.BCD_Basic_Hair, and the stored new hair. SoloIdol_N must already be set and
    /// be a valid index into BCD_Basic_Hair.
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
        // If the current hair equals the basic one, the sprite comes from the training hair folder
        // by basic ID. Otherwise it comes from the idol hair folder using NewHairID, not HairID.
        // Both paths add the "_b" suffix.
        if(BasicHairID == HairID)
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/"+ BasicHairID + "_b");
        }
        else {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/"+ NewHairID + "_b");
        }
        
    }
    /// <summary>
    /// This only ever re-enables the button and restores full white; btn_choice is what disables
    /// it. Each physics step checks whether all four slots are back at 0 and, if so, makes the
    /// button usable again.
    /// </summary>
    void FixedUpdate(){
        if(schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0 ){
            btn.GetComponent<Button>().enabled = true;
            btn.GetComponent<Image>().color = new Color32(255,255,255,255);
        }
    }

    /// <summary>
    /// Fills the first empty of the four weekly slots with event code 21 and this member, then
    /// saves the profit for that slot under a key per slot and per group. When all four slots are
    /// taken, the sound still plays, but no fan bonus is added and no slot changes.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The bonus is added before the slot check, and only when a slot is free.
        if(schedule_controll.choice_N[0] == 0 || schedule_controll.choice_N[1] == 0 || schedule_controll.choice_N[2] == 0 || schedule_controll.choice_N[3] == 0)
            schedule_controll.total_fan_buff += fan_result;
        // Slots fill in order 0 to 3, and one click fills only the first free one. For example,
        // with slots 0 and 1 taken, this click writes slot 2. Each branch greys the button to
        // 130,130,130 and disables it, so the event can't be picked twice until FixedUpdate sees
        // all slots empty.
        if(schedule_controll.choice_N[0] == 0)
        {
            schedule_controll.choice_N[0] = 21;
            // choice_N_Idol_N holds the member at the same index as its event code in choice_N.
            schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130,130,130,255);
            schedule_controll.save_week_money[0] = profit_N_Fan_meeting_s;

            // The key combines slot and group; for example, slot 1 of group 2 is stored as
            // "save_week_money[1]_2". A group number outside 0 to 4 sets the in-memory slot but
            // writes nothing.
            if(IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("save_week_money[0]_0", schedule_controll.save_week_money[0]);
            }
            if(IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("save_week_money[0]_1", schedule_controll.save_week_money[0]);
            }
            if(IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("save_week_money[0]_2", schedule_controll.save_week_money[0]);
            }
            if(IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("save_week_money[0]_3", schedule_controll.save_week_money[0]);
            }
            if(IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("save_week_money[0]_4", schedule_controll.save_week_money[0]);
            }
        } else if(schedule_controll.choice_N[1] == 0) {
            schedule_controll.choice_N[1] = 21;
            schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130,130,130,255);
            schedule_controll.save_week_money[1] = profit_N_Fan_meeting_s;

            if(IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("save_week_money[1]_0", schedule_controll.save_week_money[1]);
            }
            if(IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("save_week_money[1]_1", schedule_controll.save_week_money[1]);
            }
            if(IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("save_week_money[1]_2", schedule_controll.save_week_money[1]);
            }
            if(IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("save_week_money[1]_3", schedule_controll.save_week_money[1]);
            }
            if(IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("save_week_money[1]_4", schedule_controll.save_week_money[1]);
            }
        } else if(schedule_controll.choice_N[2] == 0) {
            schedule_controll.choice_N[2] = 21;
            schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130,130,130,255);
            schedule_controll.save_week_money[2] = profit_N_Fan_meeting_s;

            if(IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("save_week_money[2]_0", schedule_controll.save_week_money[2]);
            }
            if(IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("save_week_money[2]_1", schedule_controll.save_week_money[2]);
            }
            if(IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("save_week_money[2]_2", schedule_controll.save_week_money[2]);
            }
            if(IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("save_week_money[2]_3", schedule_controll.save_week_money[2]);
            }
            if(IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("save_week_money[2]_4", schedule_controll.save_week_money[2]);
            }

            // While Tutorial_controll.Tutorial_N is 0, filling the third slot moves the tutorial
            // arrow to a fixed local position.
            if(Tutorial_controll.Tutorial_N == 0)
            {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(676f, -326f, 0);
            }
        } else if(schedule_controll.choice_N[3] == 0) {
            schedule_controll.choice_N[3] = 21;
            schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130,130,130,255);
            schedule_controll.save_week_money[3] = profit_N_Fan_meeting_s;

            if(IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("save_week_money[3]_0", schedule_controll.save_week_money[3]);
            }
            if(IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("save_week_money[3]_1", schedule_controll.save_week_money[3]);
            }
            if(IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("save_week_money[3]_2", schedule_controll.save_week_money[3]);
            }
            if(IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("save_week_money[3]_3", schedule_controll.save_week_money[3]);
            }
            if(IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("save_week_money[3]_4", schedule_controll.save_week_money[3]);
            }

            // Filling the fourth slot advances the tutorial only at step 63. It does so by finding
            // the spawned TUTORIAL(Clone) object and calling its NextBtn.
            if(Tutorial_controll.Tutorial_N == 0)
            {
                if(TUTORIAL.Tuto_Step_N == 63)
                {
                    GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                }
            }
        }
    }
}
