/*
 * Shows one schedule option with its profit and lets a button press book that option into the
 * first free one of four shared schedule slots. Start reads the profit cached in PlayerPrefs for
 * the current group (0 to 4). When the stored value is 0, Start computes the profit through
 * schedule_controll and caches it, then fills the profit and label texts. btn_choice writes slot
 * code 2, the profit and an experience value into the static schedule_controll arrays, greys out
 * the button and saves the money for that slot and group. FixedUpdate turns the button back on
 * once all four slots read 0 again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class WApp : MonoBehaviour
{
    void Start()
    {
      // Called before the texts below are built from text_controll.data and text_controll.G_text.
      GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        
              // Each group index 0 to 4 has its own key, so groups keep separate profits. For any
              // other NowGroup_N nothing is read and profit_N_wapp keeps its current value.
              if (   IdolGroup.NowGroup_N   == 0 )
            {
              profit_N_wapp    =   PlayerPrefs.GetInt("profit_N_wapp_0");
            }
              if (   IdolGroup.NowGroup_N   == 1 )
            {
              profit_N_wapp    =   PlayerPrefs.GetInt("profit_N_wapp_1");
            }
              if (   IdolGroup.NowGroup_N   == 2 )
            {
              profit_N_wapp    =   PlayerPrefs.GetInt("profit_N_wapp_2");
            }
              if (   IdolGroup.NowGroup_N   == 3 )
            {
              profit_N_wapp    =   PlayerPrefs.GetInt("profit_N_wapp_3");
            }
              if (   IdolGroup.NowGroup_N   == 4 )
            {
              profit_N_wapp    =   PlayerPrefs.GetInt("profit_N_wapp_4");
            }
          
      // PlayerPrefs.GetInt returns 0 for a missing key, so 0 means no profit is cached yet:
      // profit_controll_1 computes it once, it is stored, and later starts reuse it. A computed
      // profit of 0 is stored as 0 and so is computed again on the next start.
      if (    profit_N_wapp   == 0   )
      {
        schedule_controll.profit_controll_1();
        // profit_controll_1 leaves its result in the static sche_profit_use, so the call must come
        // before this read.
        profit_N_wapp    = schedule_controll.sche_profit_use;
        
                  if (   IdolGroup.NowGroup_N   == 0 )
            {
              PlayerPrefs.SetInt("profit_N_wapp_0", profit_N_wapp );
            }
                  if (   IdolGroup.NowGroup_N   == 1 )
            {
              PlayerPrefs.SetInt("profit_N_wapp_1", profit_N_wapp );
            }
                    if (   IdolGroup.NowGroup_N   == 2 )
            {
              PlayerPrefs.SetInt("profit_N_wapp_2", profit_N_wapp );
            }
                    if (   IdolGroup.NowGroup_N   == 3 )
            {
              PlayerPrefs.SetInt("profit_N_wapp_3", profit_N_wapp );
            }
                    if (   IdolGroup.NowGroup_N   == 4 )
            {
              PlayerPrefs.SetInt("profit_N_wapp_4", profit_N_wapp );
            }
      }
      
      
        // {0:n0} adds group separators and drops decimals, so 12345 shows as 12,345 (the separator
        // follows the current culture), followed by text_controll.G_text.
        profit_text.text = string.Format("{0:n0}{1}",      profit_N_wapp,         text_controll.G_text);
        // Each label is a row of text_controll.data, with the column chosen by
        // setting_controll.lang_int, cast to string.
        title_text.text = string.Format("{0}",        (string)text_controll.data[308][setting_controll.lang_int]);
        get_text.text = string.Format("{0}",        (string)text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}",        (string)text_controll.data[314][setting_controll.lang_int]);
    }
    
    
    
       void FixedUpdate()
    {
        // The button is turned back on only when all four slots are free. This method never
        // disables it, so after a press it stays greyed out until every slot is back to 0.
        if (    schedule_controll.choice_N [0] ==   0    && schedule_controll.choice_N [1] ==   0   && schedule_controll.choice_N [2] ==   0   && schedule_controll.choice_N [3] ==   0 )
        {
            btn.GetComponent<Button>().enabled =   true;
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }
	

	    /// <summary>
	    /// Checks slots 0 to 3 in order and fills only the first whose choice_N is 0. When all four
	    /// are taken, only the click sound plays.
	    /// </summary>
	    public void     btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (schedule_controll.choice_N  [0]   == 0)
        {
            // 2 marks the slot as taken by this option; visible_radio_s writes 24 into the same
            // array, so the code tells which option holds each slot.
            schedule_controll.choice_N[0] = 2;
            // Disabling the Button component stops further clicks and the grey tint shows it;
            // FixedUpdate restores both once every slot is free.
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money  [0] =   profit_N_wapp;
            // Experience for the slot is EXP_lv + 1, so 3 becomes 4. Only the money, not this
            // value, is written to PlayerPrefs below.
            schedule_controll.save_week_exp[0] = EXP_lv +   1;
            
            
               // The key is save_week_money[slot]_group, for example save_week_money[0]_2 for
               // group 2. Groups outside 0 to 4 save nothing.
               if (IdolGroup.NowGroup_N ==   0  )
            {
                    PlayerPrefs.SetInt("save_week_money[0]_0",   schedule_controll.save_week_money  [0] );
            }
               if (IdolGroup.NowGroup_N ==   1  )
            {
                    PlayerPrefs.SetInt("save_week_money[0]_1",   schedule_controll.save_week_money  [0] );
            }
               if (IdolGroup.NowGroup_N ==   2  )
            {
                    PlayerPrefs.SetInt("save_week_money[0]_2",   schedule_controll.save_week_money  [0] );
            }
               if (IdolGroup.NowGroup_N ==   3  )
            {
                    PlayerPrefs.SetInt("save_week_money[0]_3",   schedule_controll.save_week_money  [0] );
            }
               if (IdolGroup.NowGroup_N ==   4  )
            {
                    PlayerPrefs.SetInt("save_week_money[0]_4",   schedule_controll.save_week_money  [0] );
            }
            
            // During the tutorial (Tutorial_N 0), filling slot 0 moves the tutorial arrow to a
            // fixed local position.
            if (Tutorial_controll.Tutorial_N == 0)
            {
              TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(676f,-326f,0f);
            }
            
        }
        else if (schedule_controll.choice_N  [1]   == 0)
        {
            schedule_controll.choice_N [1] = 2;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money  [1] =   profit_N_wapp;
            schedule_controll.save_week_exp[1] = EXP_lv +   1;
            
            
               if (IdolGroup.NowGroup_N ==   0  )
            {
                    PlayerPrefs.SetInt("save_week_money[1]_0",   schedule_controll.save_week_money  [1] );
            }
               if (IdolGroup.NowGroup_N ==   1  )
            {
                    PlayerPrefs.SetInt("save_week_money[1]_1",   schedule_controll.save_week_money  [1] );
            }
               if (IdolGroup.NowGroup_N ==   2  )
            {
                    PlayerPrefs.SetInt("save_week_money[1]_2",   schedule_controll.save_week_money  [1] );
            }
               if (IdolGroup.NowGroup_N ==   3  )
            {
                    PlayerPrefs.SetInt("save_week_money[1]_3",   schedule_controll.save_week_money  [1] );
            }
               if (IdolGroup.NowGroup_N ==   4  )
            {
                    PlayerPrefs.SetInt("save_week_money[1]_4",   schedule_controll.save_week_money  [1] );
            }
            
            if (Tutorial_controll.Tutorial_N == 0)
            {
            // Filling slot 1 advances the tutorial only at step 61, through NextBtn on the
            // TUTORIAL(Clone) object.
            if (  TUTORIAL.Tuto_Step_N  == 61 )
            {
              GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            }
            }
            
        }
        else if (schedule_controll.choice_N  [2]   == 0)
        {
            // Slots 2 and 3 repeat the same steps with no tutorial handling.
            schedule_controll.choice_N [2] = 2;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money  [2] =   profit_N_wapp;
            schedule_controll.save_week_exp[2] = EXP_lv +   1;
            
            
               if (IdolGroup.NowGroup_N ==   0  )
            {
                    PlayerPrefs.SetInt("save_week_money[2]_0",   schedule_controll.save_week_money  [2] );
            }
               if (IdolGroup.NowGroup_N ==   1  )
            {
                    PlayerPrefs.SetInt("save_week_money[2]_1",   schedule_controll.save_week_money  [2] );
            }
               if (IdolGroup.NowGroup_N ==   2  )
            {
                    PlayerPrefs.SetInt("save_week_money[2]_2",   schedule_controll.save_week_money  [2] );
            }
               if (IdolGroup.NowGroup_N ==   3  )
            {
                    PlayerPrefs.SetInt("save_week_money[2]_3",   schedule_controll.save_week_money  [2] );
            }
               if (IdolGroup.NowGroup_N ==   4  )
            {
                    PlayerPrefs.SetInt("save_week_money[2]_4",   schedule_controll.save_week_money  [2] );
            }
        }
        else if (schedule_controll.choice_N  [3]   == 0)
        {
            schedule_controll.choice_N [3] = 2;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money  [3] =   profit_N_wapp;
            schedule_controll.save_week_exp[3] = EXP_lv +   1;
            
            
               if (IdolGroup.NowGroup_N ==   0  )
            {
                    PlayerPrefs.SetInt("save_week_money[3]_0",   schedule_controll.save_week_money  [3] );
            }
               if (IdolGroup.NowGroup_N ==   1  )
            {
                    PlayerPrefs.SetInt("save_week_money[3]_1",   schedule_controll.save_week_money  [3] );
            }
               if (IdolGroup.NowGroup_N ==   2  )
            {
                    PlayerPrefs.SetInt("save_week_money[3]_2",   schedule_controll.save_week_money  [3] );
            }
               if (IdolGroup.NowGroup_N ==   3  )
            {
                    PlayerPrefs.SetInt("save_week_money[3]_3",   schedule_controll.save_week_money  [3] );
            }
               if (IdolGroup.NowGroup_N ==   4  )
            {
                    PlayerPrefs.SetInt("save_week_money[3]_4",   schedule_controll.save_week_money  [3] );
            }
        }
    }
}
