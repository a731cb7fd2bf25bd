/*
 * Offers a schedule event with code 5 that brings profit and experience, with no member and no fan
 * bonus. Start loads the profit cached for the current group, or computes and caches it through
 * schedule_controll.profit_controll_1, then fills the labels. btn_choice writes the code, the
 * profit and EXP_lv + 1 into the first free one of the four weekly slots shared through
 * schedule_controll. FixedUpdate turns the button back on once all four slots are empty again. The
 * money keys are the same ones the fan meeting panel writes, so each slot's stored money comes
 * from whichever event filled it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class FcountDown : MonoBehaviour {
    void Start () 
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        
        // The cached profit key is per group, 0 to 4. Any other group number reads nothing and
        // leaves the field as it was.
        if(IdolGroup.NowGroup_N == 0)
        {
            profit_N_FcountDown = PlayerPrefs.GetInt("profit_N_FcountDown_0");
        }
        if(IdolGroup.NowGroup_N == 1)
        {
            profit_N_FcountDown = PlayerPrefs.GetInt("profit_N_FcountDown_1");
        }
        if(IdolGroup.NowGroup_N == 2)
        {
            profit_N_FcountDown = PlayerPrefs.GetInt("profit_N_FcountDown_2");
        }
        if(IdolGroup.NowGroup_N == 3)
        {
            profit_N_FcountDown = PlayerPrefs.GetInt("profit_N_FcountDown_3");
        }
        if(IdolGroup.NowGroup_N == 4)
        {
            profit_N_FcountDown = PlayerPrefs.GetInt("profit_N_FcountDown_4");
        }

        // A 0 here, also returned for a missing key, means nothing is cached yet.
        // profit_controll_1 then computes a value, which is read from sche_profit_use and stored.
        // A computed 0 is recomputed on the next Start.
        if(profit_N_FcountDown == 0)
        {
            schedule_controll.profit_controll_1();
            profit_N_FcountDown = schedule_controll.sche_profit_use;

            if(IdolGroup.NowGroup_N == 0)
            {
                PlayerPrefs.SetInt("profit_N_FcountDown_0", profit_N_FcountDown);
            }
            if(IdolGroup.NowGroup_N == 1)
            {
                PlayerPrefs.SetInt("profit_N_FcountDown_1", profit_N_FcountDown);
            }
            if(IdolGroup.NowGroup_N == 2)
            {
                PlayerPrefs.SetInt("profit_N_FcountDown_2", profit_N_FcountDown);
            }
            if(IdolGroup.NowGroup_N == 3)
            {
                PlayerPrefs.SetInt("profit_N_FcountDown_3", profit_N_FcountDown);
            }
            if(IdolGroup.NowGroup_N == 4)
            {
                PlayerPrefs.SetInt("profit_N_FcountDown_4", profit_N_FcountDown);
            }
        }

        // For example, 2500 shows as 2,500 followed by G_text under a culture that uses commas.
        profit_text.text = string.Format("{0:n0}{1}", profit_N_FcountDown, text_controll.G_text);

        // Each label takes a row of text_controll.data in the language column
        // setting_controll.lang_int.
        title_text.text = string.Format("{0}", (string)text_controll.data[297][setting_controll.lang_int]);
        get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]); //수익 획득
        choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]); //선택
    }
    /// <summary>
    /// This never disables the button. Once all four slots are 0, each physics step re-enables it
    /// and restores white, undoing the grey state set in btn_choice.
    /// </summary>
    void FixedUpdate(){
        if(schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0 ){
            btn.GetComponent<Button>().enabled = true;
            btn.GetComponent<Image>().color = new Color32(255,255,255,255);
        }
    }
    /// <summary>
    /// Fills only the first slot still at 0, in order 0 to 3. With all four taken, the click sound
    /// plays and nothing changes. Unlike the fan meeting, no fan bonus is added.
    /// </summary>
    public void btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if(schedule_controll.choice_N[0] == 0)
        {
            schedule_controll.choice_N[0] = 5;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130,130,130,255);
            schedule_controll.save_week_money[0] = profit_N_FcountDown;
            // The experience goes only to the shared in-memory array. Only the money is written to
            // PlayerPrefs below.
            schedule_controll.save_week_exp[0] = EXP_lv + 1;  //원래경험치 +1 (스케줄보드 위해)

            // For example, slot 0 of group 3 is saved as "save_week_money[0]_3". Group numbers
            // outside 0 to 4 write nothing.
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

            // While Tutorial_N is 0, filling the first slot moves the tutorial arrow to a fixed
            // local position.
            if(Tutorial_controll.Tutorial_N == 0)
            {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(676f, -326f, 0);
            }
        } else if(schedule_controll.choice_N[1] == 0) {
            schedule_controll.choice_N[1] = 5;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130,130,130,255);
            schedule_controll.save_week_money[1] = profit_N_FcountDown;
            schedule_controll.save_week_exp[1] = EXP_lv + 1;  //원래경험치 +1 (스케줄보드 위해)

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

            // Filling the second slot advances the tutorial only at step 61, through NextBtn on
            // the TUTORIAL(Clone) object.
            if(Tutorial_controll.Tutorial_N == 0)
            {
                if(TUTORIAL.Tuto_Step_N == 61)
                {
                    GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                }
            }
        } else if(schedule_controll.choice_N[2] == 0) {
            schedule_controll.choice_N[2] = 5;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130,130,130,255);
            schedule_controll.save_week_money[2] = profit_N_FcountDown;
            schedule_controll.save_week_exp[2] = EXP_lv + 1;  //원래경험치 +1 (스케줄보드 위해)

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
        } else if(schedule_controll.choice_N[3] == 0) {
            // The fourth slot is filled the same way, with no tutorial step tied to it.
            schedule_controll.choice_N[3] = 5;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130,130,130,255);
            schedule_controll.save_week_money[3] = profit_N_FcountDown;
            schedule_controll.save_week_exp[3] = EXP_lv + 1;  //원래경험치 +1 (스케줄보드 위해)

            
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
        }
    }
}
