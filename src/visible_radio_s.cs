/*
 * Shows a schedule option for one idol of the current group, with its profit, its fan bonus and
 * the idol's hair sprite, and books it into the first free one of four shared schedule slots.
 * Awake reads the group's Sche_Made_ flag and picks or reloads the idol number before Start runs,
 * so Start can draw the head with it. Start loads or computes the cached profit the same way WApp
 * does, asks schedule_controll for the fan bonus and fills the texts. btn_choice adds the fan
 * bonus to the shared total, writes code 24 and the idol number into the slot and saves the money.
 * FixedUpdate re-enables the button when all slots are empty.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class visible_radio_s : MonoBehaviour
{
  /// <summary>
  /// Awake runs before Start, so SoloIdol_N is settled here before SetIdolHead uses it at the end
  /// of Start. PlayerPrefs.GetInt yields 0 when Sche_Made_&lt;group&gt; was never written.
  /// </summary>
  public void   Awake()
  {
         ScheMade =     PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);
              GetSoloIdolN();
  }


    void Start()
    {
      // Called before the texts below read text_controll.data and text_controll.G_text.
      GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
      
             // Awake builds its keys by concatenation, but these profit keys exist only for groups
             // 0 to 4, so any other group reads and writes nothing here.
             if (IdolGroup.NowGroup_N ==   0  )
            {
              profit_N_visible_radio_s               =         PlayerPrefs.GetInt("profit_N_visible_radio_s_0");
            }
             if (IdolGroup.NowGroup_N ==   1  )
            {
              profit_N_visible_radio_s               =         PlayerPrefs.GetInt("profit_N_visible_radio_s_1");
            }
             if (IdolGroup.NowGroup_N ==   2  )
            {
              profit_N_visible_radio_s               =         PlayerPrefs.GetInt("profit_N_visible_radio_s_2");
            }
             if (IdolGroup.NowGroup_N ==   3  )
            {
              profit_N_visible_radio_s               =         PlayerPrefs.GetInt("profit_N_visible_radio_s_3");
            }
             if (IdolGroup.NowGroup_N ==   4  )
            {
              profit_N_visible_radio_s               =         PlayerPrefs.GetInt("profit_N_visible_radio_s_4");
            }
          
      // A stored 0, including a missing key, makes the code compute the profit through
      // profit_controll_1, which leaves it in sche_profit_use, and cache it for the group. A
      // nonzero cached value is reused.
      if (    profit_N_visible_radio_s   == 0   )
      {
        schedule_controll.profit_controll_1();
        profit_N_visible_radio_s    = schedule_controll.sche_profit_use;
        
             if (IdolGroup.NowGroup_N ==   0  )
            {
              PlayerPrefs.SetInt("profit_N_visible_radio_s_0", profit_N_visible_radio_s );
            }
             if (IdolGroup.NowGroup_N ==   1  )
            {
              PlayerPrefs.SetInt("profit_N_visible_radio_s_1", profit_N_visible_radio_s );
            }
             if (IdolGroup.NowGroup_N ==   2  )
            {
              PlayerPrefs.SetInt("profit_N_visible_radio_s_2", profit_N_visible_radio_s );
            }
             if (IdolGroup.NowGroup_N ==   3  )
            {
              PlayerPrefs.SetInt("profit_N_visible_radio_s_3", profit_N_visible_radio_s );
            }
             if (IdolGroup.NowGroup_N ==   4  )
            {
              PlayerPrefs.SetInt("profit_N_visible_radio_s_4", profit_N_visible_radio_s );
            }
      }
      
      
        profit_text.text = string.Format("{0:n0}{1}",      profit_N_visible_radio_s,         text_controll.G_text);

        // fan_buff_controll leaves its result in the static fan_buff, so the call must come first.
        // fan_result is shown as a percentage, so 15 gives +15%, and it is the amount btn_choice
        // later adds to total_fan_buff.
        schedule_controll.fan_buff_controll();
        fan_result  =     schedule_controll.fan_buff;
                  
        fan_T_text.text = string.Format("+{0}%",        fan_result);
        title_text.text = string.Format("{0}",        (string)text_controll.data[296][setting_controll.lang_int]);
        get_text.text = string.Format("{0}",        (string)text_controll.data[120][setting_controll.lang_int]);
        choice_text.text = string.Format("{0}",        (string)text_controll.data[314][setting_controll.lang_int]);
        fan_text.text = string.Format("{0}",        (string)text_controll.data[131][setting_controll.lang_int]);
        // Runs last, after Awake has set SoloIdol_N.
        SetIdolHead();
    }
    
        /// <summary>
        /// Picks the idol number only while ScheMade is 0 and saves it under
        /// Solo_visible_radio_Numbers_&lt;group&gt;. Otherwise it reads that saved number back, so
        /// later calls reuse the same idol. Entries of IDolNumberslist are strings and are parsed
        /// with int.Parse.
        /// </summary>
        public   void   GetSoloIdolN()
    {
      if (   ScheMade == 0 )
      {
                    // Ranks F and D always take the first idol in the list.
                    if (schedule_controll.GroupRank_str == "F")
                    {
                       SoloIdol_N  =  int.Parse(schedule_controll.IDolNumberslist[0]);
                    }  
                    if (schedule_controll.GroupRank_str == "D")
                    {
                       SoloIdol_N  =  int.Parse(schedule_controll.IDolNumberslist[0]);
                    }  
                    // Random.Range with int bounds excludes the upper bound, so ranks C and B
                    // choose index 0 or 1 even when the list has three or more entries. A
                    // one-entry list gives index 0.
                    if (schedule_controll.GroupRank_str == "C")
                    {
                      if ( schedule_controll.IDolNumberslist.Count   == 1 )
                      {
                        i  = 0;
                      }
                      if ( schedule_controll.IDolNumberslist.Count   == 2 )
                      {
                        i  = Random.Range(0, 2);
                      }
                      if ( schedule_controll.IDolNumberslist.Count   >= 3 )
                      {
                        i  = Random.Range(0, 2);
                      }
                       SoloIdol_N  =  int.Parse(schedule_controll.IDolNumberslist[i]);
                    }  
                    if (schedule_controll.GroupRank_str == "B")
                    {
                      if ( schedule_controll.IDolNumberslist.Count   == 1 )
                      {
                        i  = 0;
                      }
                      if ( schedule_controll.IDolNumberslist.Count   == 2 )
                      {
                        i  = Random.Range(0, 2);
                      }
                      if ( schedule_controll.IDolNumberslist.Count   >= 3 )
                      {
                        i  = Random.Range(0, 2);
                      }
                       SoloIdol_N  =  int.Parse(schedule_controll.IDolNumberslist[i]);
                    }  
                    // Ranks A, S, SS and P widen the draw to index 0, 1 or 2 once the list holds
                    // three or more entries; a two-entry list still draws 0 or 1.
                    if (schedule_controll.GroupRank_str == "A")
                    {
                      if ( schedule_controll.IDolNumberslist.Count   == 1 )
                      {
                        i  = 0;
                      }
                      if ( schedule_controll.IDolNumberslist.Count   == 2 )
                      {
                        i  = Random.Range(0, 2);
                      }
                      if ( schedule_controll.IDolNumberslist.Count   >= 3 )
                      {
                        i  = Random.Range(0, 3);
                      }
                       SoloIdol_N  =  int.Parse(schedule_controll.IDolNumberslist[i]);
                    }
                    if (schedule_controll.GroupRank_str == "S")
                    {
                      if ( schedule_controll.IDolNumberslist.Count   == 1 )
                      {
                        i  = 0;
                      }
                      if ( schedule_controll.IDolNumberslist.Count   == 2 )
                      {
                        i  = Random.Range(0, 2);
                      }
                      if ( schedule_controll.IDolNumberslist.Count   >= 3 )
                      {
                        i  = Random.Range(0, 3);
                      }
                       SoloIdol_N  =  int.Parse(schedule_controll.IDolNumberslist[i]);
                    }
                    if (schedule_controll.GroupRank_str == "SS")
                    {
                      if ( schedule_controll.IDolNumberslist.Count   == 1 )
                      {
                        i  = 0;
                      }
                      if ( schedule_controll.IDolNumberslist.Count   == 2 )
                      {
                        i  = Random.Range(0, 2);
                      }
                      if ( schedule_controll.IDolNumberslist.Count   >= 3 )
                      {
                        i  = Random.Range(0, 3);
                      }
                       SoloIdol_N  =  int.Parse(schedule_controll.IDolNumberslist[i]);
                    }
                    if (schedule_controll.GroupRank_str == "P")
                    {
                      if ( schedule_controll.IDolNumberslist.Count   == 1 )
                      {
                        i  = 0;
                      }
                      if ( schedule_controll.IDolNumberslist.Count   == 2 )
                      {
                        i  = Random.Range(0, 2);
                      }
                      if ( schedule_controll.IDolNumberslist.Count   >= 3 )
                      {
                        i  = Random.Range(0, 3);
                      }
                       SoloIdol_N  =  int.Parse(schedule_controll.IDolNumberslist[i]);
                    }  
                  // This runs whatever the rank branches did, so a rank string matching none of
                  // the eight cases saves the current SoloIdol_N unchanged.
                  PlayerPrefs.SetInt("Solo_visible_radio_Numbers_" + IdolGroup.NowGroup_N,         SoloIdol_N);
       }
      else
      {
        SoloIdol_N   =   PlayerPrefs.GetInt("Solo_visible_radio_Numbers_" + IdolGroup.NowGroup_N);
      }
    }
    
    		/// <summary>
    		/// Reads the idol's current hair ID and new hair ID from PlayerPrefs (an empty string
    		/// when the key is missing) and its basic hair ID from MainPlayerprefs.BCD_Basic_Hair,
    		/// all looked up by SoloIdol_N.
    		/// </summary>
    		public   void     CheckHairCloID()
		{
		    		HairID   =   	PlayerPrefs.GetString("IdolHair"  +   SoloIdol_N)   ; 
						BasicHairID   =   	MainPlayerprefs.BCD_Basic_Hair [  SoloIdol_N ]    ;
						NewHairID   =   	PlayerPrefs.GetString("NewHair"  +   SoloIdol_N)   ; 
		} 
		/// <summary>
		/// When the stored hair equals the basic hair, the sprite comes from the Train_hair folder
		/// under the basic ID; otherwise it comes from the Idol_Hair folder under NewHairID. Both
		/// paths add the _b suffix, so a matching basic ID h1 gives
		/// Character/Trains/Train_hair/h1_b.
		/// </summary>
		public   void     SetIdolHead()
		{
      CheckHairCloID();
      if (BasicHairID == HairID)
      {
                 Idol_head.sprite       =     Resources.Load<Sprite>("Character/Trains/Train_hair/"  + BasicHairID + "_b");
      }
      else
      {
                 Idol_head.sprite       =     Resources.Load<Sprite>("Character/Idols/Idol_Hair/"  +     NewHairID + "_b");
      }
		}
		
       /// <summary>
       /// Same rule as in WApp: the button turns back on and goes white only when all four slots
       /// read 0.
       /// </summary>
       void FixedUpdate()
    {
        if (    schedule_controll.choice_N [0] ==   0    && schedule_controll.choice_N [1] ==   0   && schedule_controll.choice_N [2] ==   0   && schedule_controll.choice_N [3] ==   0 )
        {
            btn.GetComponent<Button>().enabled =   true;
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        }
    }
	

	    /// <summary>
	    /// Each press fills the first free slot of four, in order. Once all four are taken the
	    /// press does nothing more than play the sound.
	    /// </summary>
	    public void     btn_choice()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // This is added only when a slot is still free, so a press with every slot full leaves
        // total_fan_buff as it is.
        if (schedule_controll.choice_N [0] == 0 || schedule_controll.choice_N [1] == 0 || schedule_controll.choice_N [2] == 0 || schedule_controll.choice_N [3] == 0)
        {
            schedule_controll.total_fan_buff         +=   fan_result;
        }
        if (schedule_controll.choice_N  [0]   == 0)
        {
            // 24 marks the slot as taken by this option, and choice_N_Idol_N records in the
            // parallel array which idol fills it.
            schedule_controll.choice_N [0] = 24;
            schedule_controll.choice_N_Idol_N [0] = SoloIdol_N;
            // The disabled Button takes no clicks until FixedUpdate sees every slot free again.
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            // Only money is saved per slot here; this option sets no save_week_exp value.
            schedule_controll.save_week_money  [0] =    profit_N_visible_radio_s;
            
            
             // The key is save_week_money[0]_<group>; groups outside 0 to 4 are not saved.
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
        }
        else if (schedule_controll.choice_N  [1]   == 0)
        {
            schedule_controll.choice_N [1] = 24;
            schedule_controll.choice_N_Idol_N [1] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money  [1] =   profit_N_visible_radio_s;
            // Concatenation gives the same key as the per-group branches, for example
            // save_week_money[1]_3 for group 3, and also saves for group numbers past 4.
            PlayerPrefs.SetInt("save_week_money[1]_" + IdolGroup.NowGroup_N,   schedule_controll.save_week_money  [1] );
        }
        else if (schedule_controll.choice_N  [2]   == 0)
        {
            schedule_controll.choice_N [2] = 24;
            schedule_controll.choice_N_Idol_N [2] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money  [2] =   profit_N_visible_radio_s;
            
            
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
            
            // In the tutorial this option moves the arrow when slot 2 is filled, whereas WApp does
            // it on slot 0.
            if (Tutorial_controll.Tutorial_N == 0)
            {
              TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(676f,-326f,0f);
            }
            
        }
        else if (schedule_controll.choice_N  [3]   == 0)
        {
            schedule_controll.choice_N [3] = 24;
            schedule_controll.choice_N_Idol_N [3] = SoloIdol_N;
            btn.GetComponent<Button>().enabled = false;
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
            schedule_controll.save_week_money  [3] =   profit_N_visible_radio_s;
            
            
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
            if (Tutorial_controll.Tutorial_N == 0)
            {
            // Filling slot 3 advances the tutorial only at step 63, through NextBtn on the
            // TUTORIAL(Clone) object.
            if (  TUTORIAL.Tuto_Step_N  == 63 )
            {
              GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            }
            }
        }
    }
}
