/*
 * Drives one selectable schedule card. On wake it fixes which group member the card features. On
 * start it shows that member's hair sprite, the earnings and fan bonus the card gives, and the
 * localized labels. The chosen member and the earnings are kept in PlayerPrefs, keyed by the
 * current group number, so reopening the card reuses them instead of rolling again. Pressing the
 * card adds the fan bonus and fills one of four weekly slots in schedule_controll, and FixedUpdate
 * re-enables the button once every slot is empty again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class FcountDwon_s : MonoBehaviour
{
	public void Awake()
	{
        // ScheMade is read before GetSoloIdolN runs because it decides whether a new member is
        // drawn or the saved one is reused; a missing key reads as 0, so a group with no saved
        // value draws.
        ScheMade = PlayerPrefs.GetInt("Sche_Made_" + IdolGroup.NowGroup_N);
        // Runs in Awake so SoloIdol_N is set before Start calls SetIdolHead, which builds
        // PlayerPrefs keys from it.
        GetSoloIdolN();
	}

	// Use this for initialization
	void Start ()
	{
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

		// A stored value of 0, which GetInt also returns for a missing key, counts as not yet
		// computed. Group numbers outside 0 to 4 match no branch, so the field keeps its previous
		// value and nothing is saved.
		if (IdolGroup.NowGroup_N == 0) {
			profit_N_FcountDwon_s = PlayerPrefs.GetInt ("profit_N_FcountDwon_s_0");
		}
		if (IdolGroup.NowGroup_N == 1) {
			profit_N_FcountDwon_s = PlayerPrefs.GetInt ("profit_N_FcountDwon_s_1");
		}
		if (IdolGroup.NowGroup_N == 2) {
			profit_N_FcountDwon_s = PlayerPrefs.GetInt ("profit_N_FcountDwon_s_2");
		}
		if (IdolGroup.NowGroup_N == 3) {
			profit_N_FcountDwon_s = PlayerPrefs.GetInt ("profit_N_FcountDwon_s_3");
		}
		if (IdolGroup.NowGroup_N == 4) {
			profit_N_FcountDwon_s = PlayerPrefs.GetInt ("profit_N_FcountDwon_s_4");
		}
		if (profit_N_FcountDwon_s == 0) {
			// profit_controll_1 leaves its result in schedule_controll.sche_profit_use, and saving
			// it makes later visits show the same figure; a computed 0 is recomputed on every
			// Start.
			schedule_controll.profit_controll_1 ();
			profit_N_FcountDwon_s = schedule_controll.sche_profit_use;

			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt ("profit_N_FcountDwon_s_0", profit_N_FcountDwon_s);
			}
			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt ("profit_N_FcountDwon_s_1", profit_N_FcountDwon_s);
			}
			if (IdolGroup.NowGroup_N == 2) {
				PlayerPrefs.SetInt ("profit_N_FcountDwon_s_2", profit_N_FcountDwon_s);
			}
			if (IdolGroup.NowGroup_N == 3) {
				PlayerPrefs.SetInt ("profit_N_FcountDwon_s_3", profit_N_FcountDwon_s);
			}
			if (IdolGroup.NowGroup_N == 4) {
				PlayerPrefs.SetInt ("profit_N_FcountDwon_s_4", profit_N_FcountDwon_s);
			}
		}
		// {0:n0} adds digit grouping for the current culture, e.g. 12500 shows as 12,500 in an
		// English culture, followed by G_text.
		profit_text.text = string.Format ("{0:n0}{1}", profit_N_FcountDwon_s, text_controll.G_text);

		// fan_result keeps the percentage shown here so that btn_choice adds the same number to
		// total_fan_buff; unlike the earnings, it is not stored and is recalculated on each Start.
		schedule_controll.fan_buff_controll ();
		fan_result = schedule_controll.fan_buff;
		fan_T_text.text = string.Format ("+{0}%", fan_result);



		// Each label is looked up in text_controll.data by row and by the language column
		// lang_int; the title joins two rows.
		title_text.text = string.Format ("{0}", (string)text_controll.data [297] [setting_controll.lang_int] + (string)text_controll.data [316] [setting_controll.lang_int]);
		get_text.text = string.Format ("{0}", (string)text_controll.data [120] [setting_controll.lang_int]);
		choice_text.text = string.Format ("{0}", (string)text_controll.data [314] [setting_controll.lang_int]);
		fan_text.text = string.Format ("{0}", (string)text_controll.data [131] [setting_controll.lang_int]);



		SetIdolHead ();
	}


	/// <summary>
	/// Draws a member number from IDolNumberslist, whose entries are parsed as integers, and saves
	/// it for the group. If ScheMade is nonzero, it reloads the saved number instead. A rank
	/// outside the listed ones leaves SoloIdol_N unchanged, and that value is still saved.
	/// </summary>
	public void GetSoloIdolN()
	{
		if (ScheMade == 0) {
			// Ranks F and D always take the first entry, whatever the list length.
			if (schedule_controll.GroupRank_str == "F") {
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [0]);
			}
			if (schedule_controll.GroupRank_str == "D") {
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [0]);
			}
			if (schedule_controll.GroupRank_str == "C") {
				if (schedule_controll.IDolNumberslist.Count == 1) {
					i = 0;
				}
				if (schedule_controll.IDolNumberslist.Count == 2) {
					i = Random.Range (0, 2);
				}
				// For C and B, integer Random.Range excludes its upper bound, so a list of two or
				// more entries yields index 0 or 1, e.g. five entries still give i in {0, 1}.
				if (schedule_controll.IDolNumberslist.Count >= 3) {
					i = Random.Range (0, 2);
				}
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [i]);
			}
			if (schedule_controll.GroupRank_str == "B") {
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
			if (schedule_controll.GroupRank_str == "A") {
				if (schedule_controll.IDolNumberslist.Count == 1) {
					i = 0;
				}
				if (schedule_controll.IDolNumberslist.Count == 2) {
					i = Random.Range (0, 2);
				}
				if (schedule_controll.IDolNumberslist.Count >= 3) {
					// From rank A upward, a list of three or more lets the third entry be drawn
					// too: Random.Range(0, 3) yields 0, 1 or 2.
					i = Random.Range (0, 3);
				}
				SoloIdol_N = int.Parse (schedule_controll.IDolNumberslist [i]);
			}
			if (schedule_controll.GroupRank_str == "S") {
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
			if (schedule_controll.GroupRank_str == "SS") {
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
			if (schedule_controll.GroupRank_str == "P") {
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

			// This saved number is what the else branch reloads on later Awakes once ScheMade is
			// nonzero.
			PlayerPrefs.SetInt ("Solo_FcountDown_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);

		} else {
			SoloIdol_N = PlayerPrefs.GetInt ("Solo_FcountDown_Numbers_" + IdolGroup.NowGroup_N);
		}
	}

    /// <summary>
    /// SoloIdol_N must be a valid index into MainPlayerprefs.BCD_Basic_Hair, because the default
    /// hair ID is read from it directly.
    /// </summary>
    public void CheckHairCloID()
    {

        HairID = PlayerPrefs.GetString("IdolHair" + SoloIdol_N);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[SoloIdol_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + SoloIdol_N);

    }

	/// <summary>
	/// Uses the training-hair sprite when the current hair equals the default, otherwise the
	/// idol-hair sprite named by NewHairID. Both paths append _b, and Resources.Load gives null
	/// when no asset has that path.
	/// </summary>
	public void SetIdolHead()
	{
        CheckHairCloID();


        if (BasicHairID == HairID)
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");

        }
        else
        {
            Idol_head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");

        }
    }


	/// <summary>
	/// Polls every physics step and restores the button to enabled and full white only when all
	/// four slots read 0. While any slot holds a value, the button stays as btn_choice left it.
	/// </summary>
	void FixedUpdate()
	{
		if (schedule_controll.choice_N [0] == 0 && schedule_controll.choice_N [1] == 0 && schedule_controll.choice_N [2] == 0 && schedule_controll.choice_N [3] == 0) {
			btn.GetComponent<Button> ().enabled = true;
			btn.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
		}
	}

	/// <summary>
	/// Fills the first empty weekly slot with code 23, records the member and stored earnings, and
	/// greys the button. If all four slots are full, nothing but the sound takes
	/// effect.
	/// </summary>
	public void btn_choice()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		// The fan bonus is added only when a slot is free.
		if (schedule_controll.choice_N [0] == 0 || schedule_controll.choice_N [1] == 0 || schedule_controll.choice_N [2] == 0 || schedule_controll.choice_N [3] == 0) {
			schedule_controll.total_fan_buff += fan_result;
		}


		// The else-if chain fills only the first free slot on each press, e.g. with slots 0 and 1
		// taken, a press writes slot 2.
		if (schedule_controll.choice_N [0] == 0) {
			schedule_controll.choice_N [0] = 23;

			schedule_controll.choice_N_Idol_N [0] = SoloIdol_N;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);

			// The key names slot and group, e.g. slot 0 in group 3 is stored as
			// save_week_money[0]_3.
			schedule_controll.save_week_money [0] = profit_N_FcountDwon_s;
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
			schedule_controll.choice_N [1] = 23;

			schedule_controll.choice_N_Idol_N [1] = SoloIdol_N;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);

			schedule_controll.save_week_money [1] = profit_N_FcountDwon_s;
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
			schedule_controll.choice_N [2] = 23;

			schedule_controll.choice_N_Idol_N [2] = SoloIdol_N;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);

			schedule_controll.save_week_money [2] = profit_N_FcountDwon_s;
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

			// In tutorial state 0, filling the third slot moves the tutorial arrow to a fixed
			// local position.
			if (Tutorial_controll.Tutorial_N == 0) {
				TUTORIAL.TutorialArrow.transform.localPosition = new Vector3 (676f, -326f,  0f);
			}

		} else if (schedule_controll.choice_N [3] == 0) {
			schedule_controll.choice_N [3] = 23;

			schedule_controll.choice_N_Idol_N [3] = SoloIdol_N;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32 (130, 130, 130, 255);

			schedule_controll.save_week_money [3] = profit_N_FcountDwon_s;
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

			// Filling the fourth slot advances the tutorial only at step 63, reaching it through
			// the scene object TUTORIAL(Clone).
			if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 63) {
				GameObject.Find ("TUTORIAL(Clone)").GetComponent<TUTORIAL> ().NextBtn ();
			}

		}

	}
}
