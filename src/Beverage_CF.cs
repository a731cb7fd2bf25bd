/*
 * Shows and books the beverage commercial job for the current idol group, keeping its profit per
 * group in PlayerPrefs so it is computed only once. Start reads the saved profit or gets it from
 * schedule_controll.profit_controll_2 and saves it, then fills the localized labels. btn_choice
 * writes code 11, the profit and an experience value into the first schedule slot holding 0, and
 * greys out the button. FixedUpdate turns the button back on once every slot is 0 again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Beverage_CF : MonoBehaviour {

	//宣告物件
		//Text
	public Text profit_text;
	//宣告數值
	public int profit_N_Beverage_CF;


	// Use this for initialization
	void Start () {
		// Called before the text_controll.data lookups at the end of Start.
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

		//偵測處理只有1次
		if(IdolGroup.NowGroup_N == 0){
			// A missing key reads as 0, which is the same as a saved 0, so both lead to
			// recomputation below.
			profit_N_Beverage_CF = PlayerPrefs.GetInt("profit_N_Beverage_CF_0");
		}
		if(IdolGroup.NowGroup_N == 1){
			profit_N_Beverage_CF = PlayerPrefs.GetInt("profit_N_Beverage_CF_1");
		}
		if(IdolGroup.NowGroup_N == 2){
			profit_N_Beverage_CF = PlayerPrefs.GetInt("profit_N_Beverage_CF_2");
		}
		if(IdolGroup.NowGroup_N == 3){
			profit_N_Beverage_CF = PlayerPrefs.GetInt("profit_N_Beverage_CF_3");
		}
		if(IdolGroup.NowGroup_N == 4){
			profit_N_Beverage_CF = PlayerPrefs.GetInt("profit_N_Beverage_CF_4");
		}

		//將值存進Playerpref
		if(profit_N_Beverage_CF == 0){
			// sche_profit_use is read straight after profit_controll_2, so the value from this
			// call is the one kept. Outside groups 0 to 4 it is computed but not saved.
			schedule_controll.profit_controll_2();
			profit_N_Beverage_CF = schedule_controll.sche_profit_use;

			// Writing the per-group key makes later visits for this group reuse this figure.
			if(IdolGroup.NowGroup_N == 0){
				PlayerPrefs.SetInt("profit_N_Beverage_CF_0", profit_N_Beverage_CF);
			}
			if(IdolGroup.NowGroup_N == 1){
				PlayerPrefs.SetInt("profit_N_Beverage_CF_1", profit_N_Beverage_CF);
			}
			if(IdolGroup.NowGroup_N == 2){
				PlayerPrefs.SetInt("profit_N_Beverage_CF_2", profit_N_Beverage_CF);
			}
			if(IdolGroup.NowGroup_N == 3){
				PlayerPrefs.SetInt("profit_N_Beverage_CF_3", profit_N_Beverage_CF);
			}
			if(IdolGroup.NowGroup_N == 4){
				PlayerPrefs.SetInt("profit_N_Beverage_CF_4", profit_N_Beverage_CF);
			}
		}

		
		//表格赋值
		profit_text.text = string.Format("{0:n0}{1}", profit_N_Beverage_CF, text_controll.G_text);

		// Row 302 is this job's title. Rows 120 and 314 are the same rows the award-ceremony
		// screen uses for its other two labels.
		title_text.text = string.Format("{0}", (string)text_controll.data[302][setting_controll.lang_int]);
		get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]);
		choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);

	}	
	
	/// <summary>
	/// This only re-enables the button, once all four slots of schedule_controll.choice_N read 0.
	/// </summary>
	void FixedUpdate () {
		//刷新選項
		if(schedule_controll.choice_N[0] == 0 &&
			schedule_controll.choice_N[1] == 0 &&
			schedule_controll.choice_N[2] == 0 &&
			schedule_controll.choice_N[3] == 0)
		{
			btn.GetComponent<Button>().enabled = true;
			btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
		}
	}

	/// <summary>
	/// The sound plays on every click, even when all four slots are full and nothing is booked.
	/// </summary>
	public void btn_choice(){
		//btn_1
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

		// Fills only the first of slots 0 to 3 still at 0. Unlike the MC job, no idol number is
		// stored in choice_N_Idol_N.
		if(schedule_controll.choice_N[0] == 0){
			//改變通告的值
			schedule_controll.choice_N[0] = 11;
			// The button is disabled right after booking, so one click takes at most one slot
			// until FixedUpdate sees every slot at 0.
			btn.GetComponent<Button>().enabled = false;
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
				//單次金額
			schedule_controll.save_week_money[0] = profit_N_Beverage_CF;
				//金額，練舞、上課
			schedule_controll.save_week_exp[0] = EXP_lv + 1;
			// Only the money value is written to PlayerPrefs here. The exp value stays in
			// schedule_controll.save_week_exp.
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
		}else if(schedule_controll.choice_N[1] == 0){
			//改變通告的值
			schedule_controll.choice_N[1] = 11;
			btn.GetComponent<Button>().enabled = false;
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
				//單次金額
			schedule_controll.save_week_money[1] = profit_N_Beverage_CF;
				//金額，練舞、上課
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
		}else if(schedule_controll.choice_N[2] == 0){
			//改變通告的值
			schedule_controll.choice_N[2] = 11;
			btn.GetComponent<Button>().enabled = false;
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
				//單次金額
			schedule_controll.save_week_money[2] = profit_N_Beverage_CF;
				//金額，練舞、上課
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
		}else if(schedule_controll.choice_N[3] == 0){
			//改變通告的值
			schedule_controll.choice_N[3] = 11;
			// The last slot. After it is taken, further clicks change nothing until the slots are
			// cleared.
			btn.GetComponent<Button>().enabled = false;
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
				//單次金額
			schedule_controll.save_week_money[3] = profit_N_Beverage_CF;
				//金額，練舞、上課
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
