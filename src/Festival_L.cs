/*
 * Drives a festival schedule card. On start it loads or computes the card's earnings for the
 * current group, caches them in PlayerPrefs and fills the localized labels. Pressing it puts code
 * 15, the earnings and an experience value into the first free of four weekly slots in
 * schedule_controll and greys the button. FixedUpdate enables the button again once all four slots
 * are empty. Unlike a member card, it records no member and adds no fan bonus.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Festival_L : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

		// A 0 from GetInt, which is also the result for a missing key, means the earnings are not
		// yet computed. In that case profit_controll_2 runs, and its result from sche_profit_use
		// is saved per group. Group numbers outside 0 to 4 neither load nor save.
		if (IdolGroup.NowGroup_N == 0) {
			profit_N_Festival_L = PlayerPrefs.GetInt ("profit_N_Festival_L_0");
		}
		if (IdolGroup.NowGroup_N == 1) {
			profit_N_Festival_L = PlayerPrefs.GetInt ("profit_N_Festival_L_1");
		}
		if (IdolGroup.NowGroup_N == 2) {
			profit_N_Festival_L = PlayerPrefs.GetInt ("profit_N_Festival_L_2");
		}
		if (IdolGroup.NowGroup_N == 3) {
			profit_N_Festival_L = PlayerPrefs.GetInt ("profit_N_Festival_L_3");
		}
		if (IdolGroup.NowGroup_N == 4) {
			profit_N_Festival_L = PlayerPrefs.GetInt ("profit_N_Festival_L_4");
		}
		if (profit_N_Festival_L == 0) {
			schedule_controll.profit_controll_2 ();
			profit_N_Festival_L = schedule_controll.sche_profit_use;

			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt ("profit_N_Festival_L_0", profit_N_Festival_L);
			}
			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt ("profit_N_Festival_L_1", profit_N_Festival_L);
			}
			if (IdolGroup.NowGroup_N == 2) {
				PlayerPrefs.SetInt ("profit_N_Festival_L_2", profit_N_Festival_L);
			}
			if (IdolGroup.NowGroup_N == 3) {
				PlayerPrefs.SetInt ("profit_N_Festival_L_3", profit_N_Festival_L);
			}
			if (IdolGroup.NowGroup_N == 4) {
				PlayerPrefs.SetInt ("profit_N_Festival_L_4", profit_N_Festival_L);
			}
		}
		// Digit grouping follows the culture, e.g. 8000 shows as 8,000 in an English culture,
		// followed by the currency text G_text.
		profit_text.text = string.Format ("{0:n0}{1}", profit_N_Festival_L, text_controll.G_text);


		title_text.text = string.Format ("{0}", (string)text_controll.data [311] [setting_controll.lang_int]);
		get_text.text = string.Format ("{0}", (string)text_controll.data [120] [setting_controll.lang_int]);
		choice_text.text = string.Format ("{0}", (string)text_controll.data [314] [setting_controll.lang_int]);	
	}





	/// <summary>
	/// Re-enables the button only when every slot reads 0; with any slot filled, it stays greyed
	/// from btn_choice.
	/// </summary>
	void FixedUpdate()
	{
		if (schedule_controll.choice_N [0] == 0 && schedule_controll.choice_N [1] == 0 && schedule_controll.choice_N [2] == 0 && schedule_controll.choice_N [3] == 0) {
			btn.GetComponent<Button> ().enabled = true;
			btn.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
		}
	}

	/// <summary>
	/// Fills only the first free slot on each press; if all four are already set, only the click
	/// sound plays. Only the earnings go to PlayerPrefs, and the experience value stays in
	/// schedule_controll.save_week_exp.
	/// </summary>
	public void btn_choice()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		if (schedule_controll.choice_N [0] == 0) {
			schedule_controll.choice_N [0] = 15;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);

			schedule_controll.save_week_money [0] = profit_N_Festival_L;
			// The stored experience is one above EXP_lv, e.g. EXP_lv 0 stores 1 and EXP_lv 2
			// stores 3.
			schedule_controll.save_week_exp[0] = EXP_lv + 1;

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
			schedule_controll.choice_N [1] = 15;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);

			schedule_controll.save_week_money [1] = profit_N_Festival_L;
			schedule_controll.save_week_exp[1] = EXP_lv + 1;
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
			schedule_controll.choice_N [2] = 15;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);

			schedule_controll.save_week_money [2] = profit_N_Festival_L;
			schedule_controll.save_week_exp[2] = EXP_lv + 1;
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
			schedule_controll.choice_N [3] = 15;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);

			schedule_controll.save_week_money [3] = profit_N_Festival_L;
			schedule_controll.save_week_exp[3] = EXP_lv + 1;
			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt ("save_week_money[3]_0", schedule_controll.save_week_money [3]);
			}
			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt ("save_week_money[3]_1", schedule_controll.save_week_money [3]);
			}
			if (IdolGroup.NowGroup_N == 2) {
				// Replace swaps only the bracketed [2] and not the trailing _2, so the key becomes
				// save_week_money[3]_2, following the same slot-and-group pattern as the other
				// slot 3 keys.
				PlayerPrefs.SetInt ("save_week_money[2]_2".Replace ("[2]", "[3]"), schedule_controll.save_week_money [3]);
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
