/*
 * Builds a schedule-choice card for the current group. On wake it fixes which idol the card
 * features. On start it loads or rolls a profit figure, fetches a fan bonus percentage, fills
 * localized labels and loads that idol's hair sprite. The idol number and profit are kept in
 * PlayerPrefs keyed by IdolGroup.NowGroup_N, so reopening the card for the same group shows the
 * same values once they are set. Pressing the button writes code 32, the idol and the profit into
 * the first free of four shared schedule_controll slots and greys the button, and FixedUpdate
 * re-enables it whenever all four slots read zero again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Mobile_phone_CF_s : MonoBehaviour {

	public void Awake(){
		// ScheMade must be read before GetSoloIdolN, which rolls a new idol only when this value
		// is 0; Awake runs before Start, so SoloIdol_N is set by the time SetIdolHead uses it.
		ScheMade = PlayerPrefs.GetInt ("Sche_Made_" + IdolGroup.NowGroup_N);
		GetSoloIdolN ();
	}
	// Use this for initialization
	void Start () {
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

		// The stored profit is kept per group under keys ending in _0 to _4; a group number
		// outside 0..4 leaves the field at its current value.
		if (IdolGroup.NowGroup_N == 0) {
			profit_N_Mobile_phone_CF_s = PlayerPrefs.GetInt("profit_N_Mobile_phone_CF_s_0");
		}

		if (IdolGroup.NowGroup_N == 1) {
			profit_N_Mobile_phone_CF_s = PlayerPrefs.GetInt("profit_N_Mobile_phone_CF_s_1");
		}

		if (IdolGroup.NowGroup_N == 2) {
			profit_N_Mobile_phone_CF_s = PlayerPrefs.GetInt("profit_N_Mobile_phone_CF_s_2");
		}

		if (IdolGroup.NowGroup_N == 3) {
			profit_N_Mobile_phone_CF_s = PlayerPrefs.GetInt("profit_N_Mobile_phone_CF_s_3");
		}

		if (IdolGroup.NowGroup_N == 4) {
			profit_N_Mobile_phone_CF_s = PlayerPrefs.GetInt("profit_N_Mobile_phone_CF_s_4");
		}

		// PlayerPrefs.GetInt returns 0 for a missing key, so 0 means no profit is stored for this
		// group yet: a new value is taken from schedule_controll and saved, and later starts reuse
		// it. A rolled profit of 0 would be rolled again on the next start.
		if (profit_N_Mobile_phone_CF_s == 0) {
			
			schedule_controll.profit_controll_2 ();//利益独立
			profit_N_Mobile_phone_CF_s = schedule_controll.sche_profit_use;


			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt("profit_N_Mobile_phone_CF_s_0",profit_N_Mobile_phone_CF_s);
			}

			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt("profit_N_Mobile_phone_CF_s_1",profit_N_Mobile_phone_CF_s);
			}

			if (IdolGroup.NowGroup_N == 2) {
				PlayerPrefs.SetInt("profit_N_Mobile_phone_CF_s_2",profit_N_Mobile_phone_CF_s);
			}

			if (IdolGroup.NowGroup_N == 3) {
				PlayerPrefs.SetInt("profit_N_Mobile_phone_CF_s_3",profit_N_Mobile_phone_CF_s);
			}

			if (IdolGroup.NowGroup_N == 4) {
				PlayerPrefs.SetInt("profit_N_Mobile_phone_CF_s_4",profit_N_Mobile_phone_CF_s);
			}

		}

		// The n0 format adds group separators with no decimals, so 12345 shows as 12,345 in an
		// English culture, followed by the G_text suffix.
		profit_text.text = string.Format ("{0:n0}{1}", profit_N_Mobile_phone_CF_s, text_controll.G_text);

		// fan_buff_controll must run before fan_buff is read; the value is shown as a signed
		// percentage, so 15 gives +15%.
		schedule_controll.fan_buff_controll ();
		fan_result = schedule_controll.fan_buff;

		fan_T_text.text = string.Format ("+{0}%", fan_result);


		// Each label is a row of text_controll.data, with the column chosen by
		// setting_controll.lang_int.
		title_text.text = string.Format ("{0}", text_controll.data [303] [setting_controll.lang_int]);

		get_text.text = string.Format ("{0}", text_controll.data [120] [setting_controll.lang_int]);


		choice_text.text = string.Format ("{0}", text_controll.data [314] [setting_controll.lang_int]);
		fan_text.text = string.Format ("{0}", text_controll.data [131] [setting_controll.lang_int]);

		// Relies on SoloIdol_N, which Awake has already set.
		SetIdolHead ();

	}

	//ソロ番号の取得
	public void GetSoloIdolN(){
		// A new idol is drawn from schedule_controll.IDolNumberslist and saved under
		// Solo_Mobile_phone_Numbers_ plus the group number only when ScheMade is 0; otherwise the
		// saved number is read back. List entries are strings turned into numbers by int.Parse.
		if(ScheMade == 0){
			// Ranks F and D always take the first listed idol.
			if (schedule_controll.GroupRank_str == "F") {
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [0]);
			}

			if (schedule_controll.GroupRank_str == "D") {
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [0]);
			}

			// For C and B the draw covers only the first two entries: Random.Range with int bounds
			// excludes the upper bound, so Range(0, 2) gives 0 or 1 even when the list holds three
			// or more.
			if (schedule_controll.GroupRank_str == "C") {
				if (schedule_controll.IDolNumberslist.Count == 1) {
					i = 0;
				}

				if (schedule_controll.IDolNumberslist.Count == 2) {
					i = Random.Range (0, 2);
				}

				if (schedule_controll.IDolNumberslist.Count >= 3) {
					i = Random.Range (0, 2);
				}
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [i]);
			}

			if(schedule_controll.GroupRank_str == "B"){
				if (schedule_controll.IDolNumberslist.Count == 1) {
					i = 0;
				}

				if (schedule_controll.IDolNumberslist.Count == 2) {
					i = Random.Range (0, 2);
				}

				if (schedule_controll.IDolNumberslist.Count >= 3) {
					i = Random.Range (0, 2);
				}
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [i]);
			}

			// For A, S, SS and P, a list of three or more allows any of the first three entries,
			// since Range(0, 3) gives 0, 1 or 2; a list of two gives 0 or 1.
			if(schedule_controll.GroupRank_str == "A"){
				if (schedule_controll.IDolNumberslist.Count == 1) {
					i = 0;
				}

				if (schedule_controll.IDolNumberslist.Count == 2) {
					i = Random.Range (0, 2);
				}

				if (schedule_controll.IDolNumberslist.Count >= 3) {
					i = Random.Range (0, 3);
				}
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [i]);
			}

			if(schedule_controll.GroupRank_str == "S"){
				if (schedule_controll.IDolNumberslist.Count == 1) {
					i = 0;
				}

				if (schedule_controll.IDolNumberslist.Count == 2) {
					i = Random.Range (0, 2);
				}

				if (schedule_controll.IDolNumberslist.Count >= 3) {
					i = Random.Range (0, 3);
				}
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [i]);
			}

			if(schedule_controll.GroupRank_str == "SS"){
				if (schedule_controll.IDolNumberslist.Count == 1) {
					i = 0;
				}

				if (schedule_controll.IDolNumberslist.Count == 2) {
					i = Random.Range (0, 2);
				}

				if (schedule_controll.IDolNumberslist.Count >= 3) {
					i = Random.Range (0, 3);
				}
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [i]);
			}

			if(schedule_controll.GroupRank_str == "P"){
				if (schedule_controll.IDolNumberslist.Count == 1) {
					i = 0;
				}

				if (schedule_controll.IDolNumberslist.Count == 2) {
					i = Random.Range (0, 2);
				}

				if (schedule_controll.IDolNumberslist.Count >= 3) {
					i = Random.Range (0, 3);
				}
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [i]);
			}
			 				// A rank string matching none of the cases leaves SoloIdol_N as it
			 				// was, and that value is still saved.
			 				PlayerPrefs.SetInt ("Solo_Mobile_phone_Numbers_" + IdolGroup.NowGroup_N,SoloIdol_N);
		}else{
						 SoloIdol_N =  PlayerPrefs.GetInt ("Solo_Mobile_phone_Numbers_" + IdolGroup.NowGroup_N);
				}
	}

	//髪色ID取得
	public void CheckHairCloID(){
	// HairID is the idol's current hair and BasicHairID its default from
	// MainPlayerprefs.BCD_Basic_Hair indexed by idol number. NewHairID is the alternative id.
	// SetIdolHead compares the first two and loads a sprite by the second or the third.
	HairID = PlayerPrefs.GetString ("IdolHair" + (SoloIdol_N));
	BasicHairID = MainPlayerprefs.BCD_Basic_Hair [SoloIdol_N];
	NewHairID = PlayerPrefs.GetString ("NewHair" + (SoloIdol_N));
	}

	public void SetIdolHead(){
		CheckHairCloID ();
		
		// When the current hair equals the default, the sprite comes from the Train_hair folder
		// under the default id; otherwise it comes from the Idol_Hair folder under NewHairID. Both
		// names add the _b suffix, and Resources.Load returns null if no sprite matches.
		if(BasicHairID == HairID){
			Idol_head.sprite =  Resources.Load <Sprite>("Character/Trains/Train_hair/"+ BasicHairID + "_b");
		}else{
			Idol_head.sprite = Resources.Load <Sprite>("Character/Idols/Idol_Hair/"+ NewHairID + "_b");
		}
		
		
	}

	void FixedUpdate () {
		// Runs every physics step: once all four schedule slots are empty, the button is enabled
		// again and reset to white, undoing the grey set in btn_choice.
		if (schedule_controll.choice_N [0] == 0 && schedule_controll.choice_N [1] == 0
			&& schedule_controll.choice_N [2] == 0 && schedule_controll.choice_N [3] == 0) {
			btn.GetComponent<Button> ().enabled = true;
			btn.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
		}
	}

	public void btn_choice(){
		// The click sound plays even when all four slots are full and nothing else happens.
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		// Fills the first free slot in order 0 to 3, so with choice_N {9, 0, 0, 0} the card goes
		// into slot 1. Each slot gets code 32, the idol number and the profit, and the profit is
		// saved under save_week_money[slot]_ plus the group number.
		if (schedule_controll.choice_N [0] == 0) {
			schedule_controll.choice_N [0] = 32;
			schedule_controll.choice_N_Idol_N [0] = SoloIdol_N;
			// Disabling and greying blocks a second press; FixedUpdate restores the button only
			// when every slot is cleared.
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);
			schedule_controll.save_week_money [0] = profit_N_Mobile_phone_CF_s;

			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt ("save_week_money[0]_0", schedule_controll.save_week_money [0]);
			}

			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt ("save_week_money[0]_1", schedule_controll.save_week_money [0]);
			}

			if (IdolGroup.NowGroup_N == 2) {
				PlayerPrefs.SetInt ("save_week_money[0]_2", schedule_controll.save_week_money [0]);
			}

			if (IdolGroup.NowGroup_N == 3) {
				PlayerPrefs.SetInt ("save_week_money[0]_3", schedule_controll.save_week_money [0]);
			}

			if (IdolGroup.NowGroup_N == 4) {
				PlayerPrefs.SetInt ("save_week_money[0]_4", schedule_controll.save_week_money [0]);
			}
		} else if (schedule_controll.choice_N [1] == 0) {
			schedule_controll.choice_N [1] = 32;
			schedule_controll.choice_N_Idol_N [1] = SoloIdol_N;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);
			schedule_controll.save_week_money [1] = profit_N_Mobile_phone_CF_s;

			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt ("save_week_money[1]_0", schedule_controll.save_week_money [1]);
			}

			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt ("save_week_money[1]_1", schedule_controll.save_week_money [1]);
			}

			if (IdolGroup.NowGroup_N == 2) {
				PlayerPrefs.SetInt ("save_week_money[1]_2", schedule_controll.save_week_money [1]);
			}

			if (IdolGroup.NowGroup_N == 3) {
				PlayerPrefs.SetInt ("save_week_money[1]_3", schedule_controll.save_week_money [1]);
			}

			if (IdolGroup.NowGroup_N == 4) {
				PlayerPrefs.SetInt ("save_week_money[1]_4", schedule_controll.save_week_money [1]);
			}

		} else if (schedule_controll.choice_N [2] == 0) {
			schedule_controll.choice_N [2] = 32;
			schedule_controll.choice_N_Idol_N [2] = SoloIdol_N;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);
			schedule_controll.save_week_money [2] = profit_N_Mobile_phone_CF_s;

			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt ("save_week_money[2]_0", schedule_controll.save_week_money [2]);
			}

			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt ("save_week_money[2]_1", schedule_controll.save_week_money [2]);
			}

			if (IdolGroup.NowGroup_N == 2) {
				PlayerPrefs.SetInt ("save_week_money[2]_2", schedule_controll.save_week_money [2]);
			}

			if (IdolGroup.NowGroup_N == 3) {
				PlayerPrefs.SetInt ("save_week_money[2]_3", schedule_controll.save_week_money [2]);
			}

			if (IdolGroup.NowGroup_N == 4) {
				PlayerPrefs.SetInt ("save_week_money[2]_4", schedule_controll.save_week_money [2]);
			}
		} else if (schedule_controll.choice_N [3] == 0) {
			schedule_controll.choice_N [3] = 32;
			schedule_controll.choice_N_Idol_N [3] = SoloIdol_N;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);
			schedule_controll.save_week_money [3] = profit_N_Mobile_phone_CF_s;

			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt ("save_week_money[3]_0", schedule_controll.save_week_money [3]);
			}

			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt ("save_week_money[3]_1", schedule_controll.save_week_money [3]);
			}

			if (IdolGroup.NowGroup_N == 2) {
				PlayerPrefs.SetInt ("save_week_money[3]_2", schedule_controll.save_week_money [3]);
			}

			if (IdolGroup.NowGroup_N == 3) {
				PlayerPrefs.SetInt ("save_week_money[3]_3", schedule_controll.save_week_money [3]);
			}

			if (IdolGroup.NowGroup_N == 4) {
				PlayerPrefs.SetInt ("save_week_money[3]_4", schedule_controll.save_week_money [3]);
			}
		}
	}
}
