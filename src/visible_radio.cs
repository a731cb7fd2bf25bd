/*
 * Shows one schedule option's weekly money payout, lets the player book it into the week and moves
 * the tutorial along when it is active. Start restores the payout cached per group, or draws a new
 * one through schedule_controll.profit_controll_1 when none is stored, and then fills the labels.
 * Each btn_choice click writes code 6 into the first free slot of the four shared
 * schedule_controll.choice_N slots, records the payout and EXP_lv+1, saves the money per group and
 * greys the button. FixedUpdate re-enables the button once all four slots are back at 0.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class visible_radio : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// This call runs before any label is set, because the labels read text_controll.data and
		// G_text.
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

		// Each group 0 to 4 has its own cached payout key. For any other group number nothing is
		// read, and the field keeps its earlier value.
		if (IdolGroup.NowGroup_N == 0) {
			profit_N_visible_radio = PlayerPrefs.GetInt ("profit_N_visible_radio_0");
		}
		if (IdolGroup.NowGroup_N == 1) {
			profit_N_visible_radio = PlayerPrefs.GetInt ("profit_N_visible_radio_1");
		}
		if (IdolGroup.NowGroup_N == 2) {
			profit_N_visible_radio = PlayerPrefs.GetInt ("profit_N_visible_radio_2");
		}
		if (IdolGroup.NowGroup_N == 3) {
			profit_N_visible_radio = PlayerPrefs.GetInt ("profit_N_visible_radio_3");
		}
		if (IdolGroup.NowGroup_N == 4) {
			profit_N_visible_radio = PlayerPrefs.GetInt ("profit_N_visible_radio_4");
		}

		// A missing key reads as 0, so 0 triggers a new draw. The drawn value is stored so the
		// same group sees the same amount on its next visit.
		if (profit_N_visible_radio == 0) {
			schedule_controll.profit_controll_1 ();
			// profit_controll_1 places its result in sche_profit_use, so the call must come before
			// this read.
			profit_N_visible_radio = schedule_controll.sche_profit_use;

			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt ("profit_N_visible_radio_0", profit_N_visible_radio);
			}
			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt ("profit_N_visible_radio_1", profit_N_visible_radio);
			}
			if (IdolGroup.NowGroup_N == 2) {
				PlayerPrefs.SetInt ("profit_N_visible_radio_2", profit_N_visible_radio);
			}
			if (IdolGroup.NowGroup_N == 3) {
				PlayerPrefs.SetInt ("profit_N_visible_radio_3", profit_N_visible_radio);
			}
			if (IdolGroup.NowGroup_N == 4) {
				PlayerPrefs.SetInt ("profit_N_visible_radio_4", profit_N_visible_radio);
			}
		}
		// The n0 format adds thousands separators with no decimals, so 12000 becomes 12,000 under
		// an English culture, followed by the G_text suffix.
		profit_text.text = string.Format ("{0:n0}{1}",
			profit_N_visible_radio, text_controll.G_text);
		// The title comes from row 296 of the language table, while the other two labels use rows
		// 120 and 314.
		title_text.text = string.Format ("{0}",
			text_controll.data [296] [setting_controll.lang_int]);
		get_text.text = string.Format ("{0}",
			text_controll.data [120] [setting_controll.lang_int]);
		choice_text.text = string.Format ("{0}",
			text_controll.data [314] [setting_controll.lang_int]);
	}
	//WEEKが行われていない状態がある場合のボタン解除
	void FixedUpdate () {
		// This runs every physics step, so the button returns to full colour and becomes clickable
		// as soon as all four slots are cleared elsewhere.
		if (schedule_controll.choice_N [0] == 0 && schedule_controll.choice_N [1] == 0 && schedule_controll.choice_N [2] == 0 && schedule_controll.choice_N [3] == 0 ) {
			btn.GetComponent<Button> ().enabled = true;
			btn.GetComponent<Image> ().color = new Color32(0xFF, 0xFF, 0xFF, 255);
		}
	}
	//行動選択
	public void btn_choice(){
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		
		// Slots are tried in order 0 to 3, and only the first empty one is filled. With all four
		// taken, a click only plays the sound.
		if (schedule_controll.choice_N [0] == 0) {
			// 6 is the code this option leaves in the slot. For example, choice_N {0,0,0,0}
			// becomes {6,0,0,0}.
			schedule_controll.choice_N [0] = 6;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32(130, 130, 130, 255);//薄くする
			schedule_controll.save_week_money [0] = profit_N_visible_radio;
			// Only the money value is saved to PlayerPrefs below; the exp entry stays in memory.
			schedule_controll.save_week_exp [0] = EXP_lv+1;

			if(IdolGroup.NowGroup_N == 0){
				PlayerPrefs.SetInt ("save_week_money[0]_0", schedule_controll.save_week_money [0]);
			}
			if(IdolGroup.NowGroup_N == 1){
				PlayerPrefs.SetInt ("save_week_money[0]_1", schedule_controll.save_week_money [0]);
			}
			if(IdolGroup.NowGroup_N == 2){
				PlayerPrefs.SetInt ("save_week_money[0]_2", schedule_controll.save_week_money [0]);
			}
			if(IdolGroup.NowGroup_N == 3){
				PlayerPrefs.SetInt ("save_week_money[0]_3", schedule_controll.save_week_money [0]);
			}
			if(IdolGroup.NowGroup_N == 4){
				PlayerPrefs.SetInt ("save_week_money[0]_4", schedule_controll.save_week_money [0]);
			}


			//tutorialの場合は、矢印を固定移動
			if (Tutorial_controll.Tutorial_N == 0) {
				// The arrow goes to a constant local position whenever the tutorial is active and
				// this pick fills the first slot, whatever the current tutorial step is.
				TUTORIAL.TutorialArrow.transform.localPosition = new Vector3 (676, -326, 0);
			}


		} 
		else if (schedule_controll.choice_N [1] == 0) {
			schedule_controll.choice_N [1] = 6;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32(130, 130, 130, 255);//薄くする
			schedule_controll.save_week_money [1] = profit_N_visible_radio;
			schedule_controll.save_week_exp [1] = EXP_lv+1;

			if(IdolGroup.NowGroup_N == 0){
				PlayerPrefs.SetInt ("save_week_money[1]_0", schedule_controll.save_week_money [1]);
			}
			if(IdolGroup.NowGroup_N == 1){
				PlayerPrefs.SetInt ("save_week_money[1]_1", schedule_controll.save_week_money [1]);
			}
			if(IdolGroup.NowGroup_N == 2){
				PlayerPrefs.SetInt ("save_week_money[1]_2", schedule_controll.save_week_money [1]);
			}
			if(IdolGroup.NowGroup_N == 3){
				PlayerPrefs.SetInt ("save_week_money[1]_3", schedule_controll.save_week_money [1]);
			}
			if(IdolGroup.NowGroup_N == 4){
				PlayerPrefs.SetInt ("save_week_money[1]_4", schedule_controll.save_week_money [1]);
			}


			//tutorialの際は次へ進む
			if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 61) {
				// The tutorial advances only when this pick fills the second slot at step 61.
				// Picks into slots 0, 2 or 3 never call NextBtn.
				GameObject.Find ("TUTORIAL(Clone)").GetComponent<TUTORIAL> ().NextBtn ();//tutorialの際は次へ進む
			}
		} 
		else if (schedule_controll.choice_N [2] == 0) {
			schedule_controll.choice_N [2] = 6;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32(130, 130, 130, 255);//薄くする
			schedule_controll.save_week_money [2] = profit_N_visible_radio;
			schedule_controll.save_week_exp [2] = EXP_lv+1;

			if(IdolGroup.NowGroup_N == 0){
				PlayerPrefs.SetInt ("save_week_money[2]_0", schedule_controll.save_week_money [2]);
			}
			if(IdolGroup.NowGroup_N == 1){
				PlayerPrefs.SetInt ("save_week_money[2]_1", schedule_controll.save_week_money [2]);
			}
			if(IdolGroup.NowGroup_N == 2){
				PlayerPrefs.SetInt ("save_week_money[2]_2", schedule_controll.save_week_money [2]);
			}
			if(IdolGroup.NowGroup_N == 3){
				PlayerPrefs.SetInt ("save_week_money[2]_3", schedule_controll.save_week_money [2]);
			}
			if(IdolGroup.NowGroup_N == 4){
				PlayerPrefs.SetInt ("save_week_money[2]_4", schedule_controll.save_week_money [2]);
			}

		} 
		else if (schedule_controll.choice_N [3] == 0) {
			// These are the same steps for the last slot; this branch has no tutorial hook.
			schedule_controll.choice_N [3] = 6;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32(130, 130, 130, 255);//薄くする
			schedule_controll.save_week_money [3] = profit_N_visible_radio;
			schedule_controll.save_week_exp [3] = EXP_lv+1;

			if(IdolGroup.NowGroup_N == 0){
				PlayerPrefs.SetInt ("save_week_money[3]_0", schedule_controll.save_week_money [3]);
			}
			if(IdolGroup.NowGroup_N == 1){
				PlayerPrefs.SetInt ("save_week_money[3]_1", schedule_controll.save_week_money [3]);
			}
			if(IdolGroup.NowGroup_N == 2){
				PlayerPrefs.SetInt ("save_week_money[3]_2", schedule_controll.save_week_money [3]);
			}
			if(IdolGroup.NowGroup_N == 3){
				PlayerPrefs.SetInt ("save_week_money[3]_3", schedule_controll.save_week_money [3]);
			}
			if(IdolGroup.NowGroup_N == 4){
				PlayerPrefs.SetInt ("save_week_money[3]_4", schedule_controll.save_week_money [3]);
			}
		}
	}
}
