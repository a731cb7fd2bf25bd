/*
 * Runs one solo-job option on the schedule screen. On load it picks or restores the idol for the
 * job, gets the job's profit and fan bonus, shows them with localized labels, and draws that
 * idol's hair sprite. SetIdolHead in Start depends on SoloIdol_N, which Awake sets, and Unity runs
 * Awake first. Pressing the button writes the job into the first empty of four slots in
 * schedule_controll, adds the fan bonus, greys the button and saves that slot's profit per group.
 * FixedUpdate turns the button back on once all four slots are empty.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class WApp_s : MonoBehaviour
{
    public void Awake()
    {
        // A zero ScheMade makes GetSoloIdolN draw a new idol; any other value reloads the idol
        // saved under this group's key, so the pick stays the same across reloads.
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);
        GetSoloIdolN();   
    }
    private void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // GetInt returns 0 for a missing key, so 0 stands for "not computed yet". The profit is
        // then taken from schedule_controll once and saved, and later loads for this group reuse
        // it. A stored profit of 0 is worked out again on every load.
        profit_N_wapp_s = PlayerPrefs.GetInt("profit_N_wapp_s_" + IdolGroup.NowGroup_N);
        if (profit_N_wapp_s == 0)
        {
            schedule_controll.profit_controll_1();
            profit_N_wapp_s = schedule_controll.sche_profit_use;
            PlayerPrefs.SetInt("profit_N_wapp_s_" + IdolGroup.NowGroup_N, profit_N_wapp_s);
        }

        
        // The n0 format adds group separators and drops decimals, so 1234567 shows as 1,234,567
        // under an English culture, followed by text_controll.G_text.
        profit_text.text = string.Format("{0:n0}{1}",  profit_N_wapp_s, text_controll.G_text);

        // fan_buff_controll runs before fan_buff is read. The value is kept in fan_result because
        // btn_choice adds it to the schedule total.
        schedule_controll.fan_buff_controll();
        fan_result = schedule_controll.fan_buff;

        fan_T_text.text = string.Format("+{0}%", fan_result);

        #region Text Show
        // The row of text_controll.data is chosen by number and the column by
        // setting_controll.lang_int, so the labels follow the selected language.
        title_text.text = string.Format("{0}", (string)text_controll.data[308][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}", (string)text_controll.data[131][setting_controll.lang_int]);
        #endregion

        SetIdolHead();
    }

    public void GetSoloIdolN()
    {
        if (ScheMade == 0)
        {
            #region Idol Group Solo Work
            // Ranks F and D always take the first idol in the list.
            if (schedule_controll.GroupRank_str == "F")
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            if (schedule_controll.GroupRank_str == "D")
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            // Random.Range with int arguments excludes the maximum. So C and B pick index 0 or 1
            // even when three or more idols exist, and a single idol gives index 0.
            if (schedule_controll.GroupRank_str == "C" || schedule_controll.GroupRank_str == "B")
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
            // The top ranks widen the draw to index 0, 1 or 2 once the list holds three or more
            // idols.
            if (schedule_controll.GroupRank_str == "A" ||
                schedule_controll.GroupRank_str == "S" ||
                schedule_controll.GroupRank_str == "SS" ||
                schedule_controll.GroupRank_str == "P")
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
            #endregion
            // The pick is saved so that a later load with a nonzero ScheMade restores it. If
            // GroupRank_str matches none of the ranks, the previous SoloIdol_N is saved unchanged.
            PlayerPrefs.SetInt("Solo_WApp_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        }
        else
        {
            SoloIdol_N = PlayerPrefs.GetInt("Solo_WApp_Numbers_" + IdolGroup.NowGroup_N);
        }
    }

    #region Idol Head Setting
    /// <summary>
    /// Reads the current, basic and new hair ids for SoloIdol_N; SetIdolHead compares the first
    /// two.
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

        // When the current hair equals the basic one, the sprite comes from the Train_hair folder.
        // Otherwise it comes from Idol_Hair using NewHairID. Both paths append _b, and
        // Resources.Load returns null if no sprite exists there.
        if (BasicHairID == HairID)
        {
            Idol_Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Idol_Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
    }
    #endregion

    private void FixedUpdate()
    {
        // This runs every physics step. Once all four slots are 0 again, the button that
        // btn_choice disabled is re-enabled and set back to white. While any slot is filled it
        // does nothing, so the button stays grey.
        if (schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0)
        {
            btn.GetComponent<Button>().enabled = true;
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }

    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The fan bonus is added only when a free slot exists.
        if (schedule_controll.choice_N[0] == 0 || schedule_controll.choice_N[1] == 0 || schedule_controll.choice_N[2] == 0 || schedule_controll.choice_N[3] == 0)
            schedule_controll.total_fan_buff += fan_result;
        // Slots fill in order 0 to 3, and each press takes only the first empty one. Writing 20
        // makes the slot nonzero, so later checks treat it as used, and the idol number goes to
        // the same index. When all four are full, a press only plays the sound.
        if (schedule_controll.choice_N[0] == 0)
        {
            schedule_controll.choice_N[0] = 20;
            schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;

            // The button is disabled and greyed to 130 so the job cannot be added twice. Only
            // FixedUpdate undoes this, once all slots are empty.
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[0] = profit_N_wapp_s;
            // Only groups 0 to 4 get a save key. The key has the form save_week_money[slot]_group,
            // so slot 0 of group 2 is saved as save_week_money[0]_2.
            if (IdolGroup.NowGroup_N == 0) PlayerPrefs.SetInt("save_week_money[0]_0", schedule_controll.save_week_money[0]);
            if (IdolGroup.NowGroup_N == 1) PlayerPrefs.SetInt("save_week_money[0]_1", schedule_controll.save_week_money[0]);
            if (IdolGroup.NowGroup_N == 2) PlayerPrefs.SetInt("save_week_money[0]_2", schedule_controll.save_week_money[0]);
            if (IdolGroup.NowGroup_N == 3) PlayerPrefs.SetInt("save_week_money[0]_3", schedule_controll.save_week_money[0]);
            if (IdolGroup.NowGroup_N == 4) PlayerPrefs.SetInt("save_week_money[0]_4", schedule_controll.save_week_money[0]);
        }
        else if (schedule_controll.choice_N[1] == 0)
        {
            schedule_controll.choice_N[1] = 20;
            schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;

            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[1] = profit_N_wapp_s;
            if (IdolGroup.NowGroup_N == 0) PlayerPrefs.SetInt("save_week_money[1]_0", schedule_controll.save_week_money[1]);
            if (IdolGroup.NowGroup_N == 1) PlayerPrefs.SetInt("save_week_money[1]_1", schedule_controll.save_week_money[1]);
            if (IdolGroup.NowGroup_N == 2) PlayerPrefs.SetInt("save_week_money[1]_2", schedule_controll.save_week_money[1]);
            if (IdolGroup.NowGroup_N == 3) PlayerPrefs.SetInt("save_week_money[1]_3", schedule_controll.save_week_money[1]);
            if (IdolGroup.NowGroup_N == 4) PlayerPrefs.SetInt("save_week_money[1]_4", schedule_controll.save_week_money[1]);
        }
        else if (schedule_controll.choice_N[2] == 0)
        {
            schedule_controll.choice_N[2] = 20;
            schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;

            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[2] = profit_N_wapp_s;
            if (IdolGroup.NowGroup_N == 0) PlayerPrefs.SetInt("save_week_money[2]_0", schedule_controll.save_week_money[2]);
            if (IdolGroup.NowGroup_N == 1) PlayerPrefs.SetInt("save_week_money[2]_1", schedule_controll.save_week_money[2]);
            if (IdolGroup.NowGroup_N == 2) PlayerPrefs.SetInt("save_week_money[2]_2", schedule_controll.save_week_money[2]);
            if (IdolGroup.NowGroup_N == 3) PlayerPrefs.SetInt("save_week_money[2]_3", schedule_controll.save_week_money[2]);
            if (IdolGroup.NowGroup_N == 4) PlayerPrefs.SetInt("save_week_money[2]_4", schedule_controll.save_week_money[2]);

            // While Tutorial_N is 0, filling the third slot moves the tutorial arrow to a fixed
            // spot.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(676f, -326f, 0f);
            }
        }
        else if (schedule_controll.choice_N[3] == 0)
        {
            schedule_controll.choice_N[3] = 20;
            schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;

            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);

            schedule_controll.save_week_money[3] = profit_N_wapp_s;
            if (IdolGroup.NowGroup_N == 0) PlayerPrefs.SetInt("save_week_money[3]_0", schedule_controll.save_week_money[3]);
            if (IdolGroup.NowGroup_N == 1) PlayerPrefs.SetInt("save_week_money[3]_1", schedule_controll.save_week_money[3]);
            if (IdolGroup.NowGroup_N == 2) PlayerPrefs.SetInt("save_week_money[3]_2", schedule_controll.save_week_money[3]);
            if (IdolGroup.NowGroup_N == 3) PlayerPrefs.SetInt("save_week_money[3]_3", schedule_controll.save_week_money[3]);
            if (IdolGroup.NowGroup_N == 4) PlayerPrefs.SetInt("save_week_money[3]_4", schedule_controll.save_week_money[3]);

            // Filling the last slot at tutorial step 63 advances the tutorial by calling NextBtn
            // on the spawned TUTORIAL(Clone) object.
            if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 63)
            { GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn(); }
        }
    }
}
