/*
 * Shows and books the award-ceremony MC job for the current idol group, using a profit figure
 * saved per group so it is worked out only once. Start loads that profit from PlayerPrefs, or
 * computes it through schedule_controll and saves it, then fills the labels and the idol's hair
 * portrait. btn_choice puts code 34, the idol number and the profit into the first schedule slot
 * still holding 0, and greys out the button. FixedUpdate turns the button back on only when all
 * four slots of schedule_controll.choice_N are 0 again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class AwardCeremonyMC_s : MonoBehaviour {

	//宣告物件
		//Text
	public Text profit_text;
	public Text fan_T_text;
	/// <summary>
	/// These three labels get their strings from localized rows of text_controll.data in Start, not
	/// from the scene.
	/// </summary>
	public Text title_text, get_text, choice_text;
		//Image
	public Image Idol_head;
	//宣告數值
	public int profit_N_AwardCeremonyMC_s, fan_result;


	// Use this for initialization
	void Start () {
		// This runs before any text_controll.data lookup further down in Start.
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

		//偵測處理只有1次
		if(IdolGroup.NowGroup_N == 0){
			// Each group 0 to 4 has its own key. PlayerPrefs.GetInt returns 0 for a missing key,
			// so a group with nothing saved falls through to the compute step below.
			profit_N_AwardCeremonyMC_s = PlayerPrefs.GetInt("profit_N_AwardCeremonyMC_s_0");
		}
		if(IdolGroup.NowGroup_N == 1){
			profit_N_AwardCeremonyMC_s = PlayerPrefs.GetInt("profit_N_AwardCeremonyMC_s_1");
		}
		if(IdolGroup.NowGroup_N == 2){
			profit_N_AwardCeremonyMC_s = PlayerPrefs.GetInt("profit_N_AwardCeremonyMC_s_2");
		}
		if(IdolGroup.NowGroup_N == 3){
			profit_N_AwardCeremonyMC_s = PlayerPrefs.GetInt("profit_N_AwardCeremonyMC_s_3");
		}
		if(IdolGroup.NowGroup_N == 4){
			profit_N_AwardCeremonyMC_s = PlayerPrefs.GetInt("profit_N_AwardCeremonyMC_s_4");
		}

		//將值存進Playerpref
		if(profit_N_AwardCeremonyMC_s == 0){
			// Reached when nothing is saved, and also when a saved profit is 0, so a computed 0 is
			// worked out again on every Start. For a NowGroup_N outside 0 to 4 the value is
			// computed but never saved.
			schedule_controll.profit_controll_1();
			profit_N_AwardCeremonyMC_s = schedule_controll.sche_profit_use;

			// Saves under the same per-group key read above, so the next Start for this group
			// reuses the number and skips profit_controll_1.
			if(IdolGroup.NowGroup_N == 0){
				PlayerPrefs.SetInt("profit_N_AwardCeremonyMC_s_0", profit_N_AwardCeremonyMC_s);
			}
			if(IdolGroup.NowGroup_N == 1){
				PlayerPrefs.SetInt("profit_N_AwardCeremonyMC_s_1", profit_N_AwardCeremonyMC_s);
			}
			if(IdolGroup.NowGroup_N == 2){
				PlayerPrefs.SetInt("profit_N_AwardCeremonyMC_s_2", profit_N_AwardCeremonyMC_s);
			}
			if(IdolGroup.NowGroup_N == 3){
				PlayerPrefs.SetInt("profit_N_AwardCeremonyMC_s_3", profit_N_AwardCeremonyMC_s);
			}
			if(IdolGroup.NowGroup_N == 4){
				PlayerPrefs.SetInt("profit_N_AwardCeremonyMC_s_4", profit_N_AwardCeremonyMC_s);
			}
		}

		//表格赋值
		profit_text.text = string.Format("{0:n0}{1}", profit_N_AwardCeremonyMC_s, text_controll.G_text);

		// fan_buff_controll runs first so fan_buff holds its result before it is read. The int
		// cast drops any fraction: a buff of 12.7 shows as "+12%".
		schedule_controll.fan_buff_controll();
		fan_result = (int)schedule_controll.fan_buff;
		fan_T_text.text = string.Format("+{0}%", fan_result);

		// Rows 315, 120, 314 and 131 of text_controll.data are indexed by
		// setting_controll.lang_int, so the labels follow the chosen language.
		title_text.text = string.Format("{0}", (string)text_controll.data[315][setting_controll.lang_int]);
		get_text.text = string.Format("{0}", (string)text_controll.data[120][setting_controll.lang_int]);
		choice_text.text = string.Format("{0}", (string)text_controll.data[314][setting_controll.lang_int]);
		fan_text.text = string.Format("{0}", (string)text_controll.data[131][setting_controll.lang_int]);

		// SetIdolHead also sets SoloIdol_N, which btn_choice later writes into the schedule.
		SetIdolHead();
	}	
	
	public void GetSoloIdolN(){
        // int.Parse throws if the first entry of IDolNumberslist is not a whole number.
        SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
    }

    public void CheckHairCloID(){
        // Must follow GetSoloIdolN, because the keys are built from SoloIdol_N. For idol 3 they
        // are "IdolHair3" and "NewHair3".
        HairID = PlayerPrefs.GetString("IdolHair" + SoloIdol_N);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[SoloIdol_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + SoloIdol_N);
    }

    public void SetIdolHead() {
        GetSoloIdolN();
        CheckHairCloID();
        // A saved hair equal to the basic hair loads from the Train_hair folder, and any other
        // loads NewHairID from Idol_Hair, both with the "_b" suffix. Resources.Load returns null
        // when no sprite is at that path.
        if(BasicHairID == HairID){
            Idol_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/"+ BasicHairID +"_b");
        }else{
            Idol_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/"+ NewHairID +"_b");
        }
    }

	/// <summary>
	/// Runs every physics step. It only enables and whitens the button and never disables it, so
	/// the button stays grey until another script sets all four slots back to 0.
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
	/// The click sound always plays. If all four slots are non-zero, nothing else changes.
	/// </summary>
	public void btn_choice(){
		//btn_1
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		
		// Slots are tried in order 0 to 3 and only the first one holding 0 is filled. With
		// choice_N = {11, 0, 0, 0}, slot 1 is taken.
		if(schedule_controll.choice_N[0] == 0){
			//改變通告的值
			schedule_controll.choice_N[0] = 34;
			// Records which idol goes with this slot, at the same index as the code 34.
			schedule_controll.choice_N_Idol_N[0] = SoloIdol_N;
			btn.GetComponent<Button>().enabled = false;
			// The grey tint pairs with the white tint FixedUpdate restores.
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
				//單次金額
			schedule_controll.save_week_money[0] = profit_N_AwardCeremonyMC_s;
				//金額，練舞、上課
			if(IdolGroup.NowGroup_N == 0){
				// The key has the slot index and the group number, for example
				// "save_week_money[0]_2" for slot 0 in group 2.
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
			schedule_controll.choice_N[1] = 34;
			schedule_controll.choice_N_Idol_N[1] = SoloIdol_N;
			btn.GetComponent<Button>().enabled = false;
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
				//單次金額
			schedule_controll.save_week_money[1] = profit_N_AwardCeremonyMC_s;
				//金額，練舞、上課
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
			schedule_controll.choice_N[2] = 34;
			schedule_controll.choice_N_Idol_N[2] = SoloIdol_N;
			btn.GetComponent<Button>().enabled = false;
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
				//單次金額
			schedule_controll.save_week_money[2] = profit_N_AwardCeremonyMC_s;
				//金額，練舞、上課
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
			schedule_controll.choice_N[3] = 34;
			schedule_controll.choice_N_Idol_N[3] = SoloIdol_N;
			btn.GetComponent<Button>().enabled = false;
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
				//單次金額
			schedule_controll.save_week_money[3] = profit_N_AwardCeremonyMC_s;
				//金額，練舞、上課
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
