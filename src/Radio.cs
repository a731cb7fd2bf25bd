/*
 * Builds the radio schedule card for the current group. On start it loads or rolls a profit figure
 * and shows it with localized labels. On press it places code 9 into the first free of four shared
 * schedule_controll slots. The profit is kept in PlayerPrefs per group number, so the card keeps
 * the same value once it is set. Unlike Mobile_phone_CF_s it records no idol and no fan bonus, but
 * it writes an experience value EXP_lv + 1 for the chosen slot, which is kept only in memory.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Radio : MonoBehaviour {

	// Use this for initialization
	void Start () {
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

		// Keys end in the group number 0..4; any other group leaves profit_N_Radio at its current
		// value.
		if (IdolGroup.NowGroup_N == 0) {
						profit_N_Radio = PlayerPrefs.GetInt ("profit_N_Radio_0");
		}

		if (IdolGroup.NowGroup_N == 1) {
			profit_N_Radio = PlayerPrefs.GetInt("profit_N_Radio_1");
		}

		if (IdolGroup.NowGroup_N == 2) {
			profit_N_Radio = PlayerPrefs.GetInt("profit_N_Radio_2");
		}

		if (IdolGroup.NowGroup_N == 3) {
			profit_N_Radio = PlayerPrefs.GetInt("profit_N_Radio_3");
		}

		if (IdolGroup.NowGroup_N == 4) {
			profit_N_Radio = PlayerPrefs.GetInt("profit_N_Radio_4");
		}

			// A result of 0 means nothing is stored yet for this group, since GetInt defaults to
			// 0. A profit is then taken from profit_controll_1 through sche_profit_use and saved,
			// and later starts reuse it.
			if (profit_N_Radio == 0) {
			
				schedule_controll.profit_controll_1 ();//利益独立
				profit_N_Radio = schedule_controll.sche_profit_use;


			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt("profit_N_Radio_0",profit_N_Radio);
			}

			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt("profit_N_Radio_1",profit_N_Radio);
			}

			if (IdolGroup.NowGroup_N == 2) {
				PlayerPrefs.SetInt("profit_N_Radio_2",profit_N_Radio);
			}

			if (IdolGroup.NowGroup_N == 3) {
				PlayerPrefs.SetInt("profit_N_Radio_3",profit_N_Radio);
			}

			if (IdolGroup.NowGroup_N == 4) {
				PlayerPrefs.SetInt("profit_N_Radio_4",profit_N_Radio);
			}

			}

		// Shown with group separators and no decimals, then the G_text suffix.
		profit_text.text = string.Format ("{0:n0}{1}", profit_N_Radio, text_controll.G_text);


		// Label rows of text_controll.data, with the column chosen by setting_controll.lang_int;
		// rows 120 and 314 are the same ones Mobile_phone_CF_s uses.
		title_text.text = string.Format ("{0}", text_controll.data [295] [setting_controll.lang_int]);
		
		get_text.text = string.Format ("{0}", text_controll.data [120] [setting_controll.lang_int]);
		
		
		choice_text.text = string.Format ("{0}", text_controll.data [314] [setting_controll.lang_int]);


	}
	

	void FixedUpdate () {
		// The button is enabled and whitened only once all four slots are back to 0, undoing the
		// grey set in btn_choice.
		if (schedule_controll.choice_N [0] == 0 && schedule_controll.choice_N [1] == 0 && schedule_controll.choice_N [2] == 0 && schedule_controll.choice_N[3] == 0) {
			btn.GetComponent<Button>().enabled = true;
			btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
		}
	}

	public void btn_choice(){
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		// Takes the first free slot from 0 to 3, so choice_N {32, 9, 0, 0} puts this card into
		// slot 2. If all four are taken, only the click sound plays.
		if (schedule_controll.choice_N [0] == 0) {
			schedule_controll.choice_N[0]=9;
			btn.GetComponent<Button>().enabled = false;
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
			schedule_controll.save_week_money [0] = profit_N_Radio;
			// The experience value is stored in memory only, unlike save_week_money, which is also
			// written to PlayerPrefs below; EXP_lv 2 stores 3.
			schedule_controll.save_week_exp [0] = EXP_lv + 1;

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
			schedule_controll.choice_N[1]=9;
			btn.GetComponent<Button>().enabled = false;
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
			schedule_controll.save_week_money [1] = profit_N_Radio;
			schedule_controll.save_week_exp [1] = EXP_lv + 1;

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
			schedule_controll.choice_N[2]=9;
			btn.GetComponent<Button>().enabled = false;
			btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);
			schedule_controll.save_week_money [2] = profit_N_Radio;
			schedule_controll.save_week_exp [2] = EXP_lv + 1;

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
			schedule_controll.choice_N [3] = 9;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);
			schedule_controll.save_week_money [3] = profit_N_Radio;
			schedule_controll.save_week_exp [3] = EXP_lv + 1;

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
