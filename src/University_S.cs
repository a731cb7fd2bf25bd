/*
 * Shows one schedule option's weekly money payout and lets the player book it into the week. Start
 * loads the payout cached for the current group, or draws a new one from schedule_controll when
 * none is stored, and then fills the labels. Each btn_choice click writes code 19 into the first
 * free slot of the four shared schedule_controll.choice_N slots. It also copies the payout and
 * EXP_lv+1 into the matching save_week arrays, saves the money under a group-suffixed key and
 * greys the button. FixedUpdate turns the button back on once all four slots read 0 again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class University_S : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// The text_controll call runs before any label is set, because the labels below read
		// text_controll.data and G_text.
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

		// Each of the five groups (NowGroup_N 0 to 4) keeps its own payout under a key ending in
		// its number. For any other group number no key is read, and the field keeps its earlier
		// value.
		if (IdolGroup.NowGroup_N == 0) {
			profit_N_University_S = PlayerPrefs.GetInt ("profit_N_University_S_0");
		}
		if (IdolGroup.NowGroup_N == 1) {
			profit_N_University_S = PlayerPrefs.GetInt ("profit_N_University_S_1");
		}
		if (IdolGroup.NowGroup_N == 2) {
			profit_N_University_S = PlayerPrefs.GetInt ("profit_N_University_S_2");
		}
		if (IdolGroup.NowGroup_N == 3) {
			profit_N_University_S = PlayerPrefs.GetInt ("profit_N_University_S_3");
		}
		if (IdolGroup.NowGroup_N == 4) {
			profit_N_University_S = PlayerPrefs.GetInt ("profit_N_University_S_4");
		}


		// PlayerPrefs.GetInt returns 0 for a missing key, so 0 means nothing is cached yet. A
		// fresh payout is then drawn and stored, so reopening this screen for the same group shows
		// the same amount.
		if (profit_N_University_S == 0) {
			schedule_controll.profit_controll_2 ();
			// profit_controll_2 leaves its result in sche_profit_use, so the call must come before
			// this read.
			profit_N_University_S = schedule_controll.sche_profit_use;

			if (IdolGroup.NowGroup_N == 0) {
				PlayerPrefs.SetInt ("profit_N_University_S_0", profit_N_University_S);
			}
			if (IdolGroup.NowGroup_N == 1) {
				PlayerPrefs.SetInt ("profit_N_University_S_1", profit_N_University_S);
			}
			if (IdolGroup.NowGroup_N == 2) {
				PlayerPrefs.SetInt ("profit_N_University_S_2", profit_N_University_S);
			}
			if (IdolGroup.NowGroup_N == 3) {
				PlayerPrefs.SetInt ("profit_N_University_S_3", profit_N_University_S);
			}
			if (IdolGroup.NowGroup_N == 4) {
				PlayerPrefs.SetInt ("profit_N_University_S_4", profit_N_University_S);
			}
		}


		// The n0 format adds group separators and drops decimals, so 12000 shows as 12,000 under
		// an English culture, followed by the G_text suffix.
		profit_text.text = string.Format ("{0:n0}{1}",
			profit_N_University_S, text_controll.G_text);
		// text_controll.data is indexed first by entry and then by setting_controll.lang_int, so
		// every label follows the chosen language.
		title_text.text = string.Format ("{0}",
			text_controll.data [312] [setting_controll.lang_int]);
		get_text.text = string.Format ("{0}",
			text_controll.data [120] [setting_controll.lang_int]);
		choice_text.text = string.Format ("{0}",
			text_controll.data [314] [setting_controll.lang_int]);
	}
	//WEEKが行われていない状態がある場合のボタン解除
	void FixedUpdate () {
		// The check runs every physics step, so the button becomes usable again as soon as other
		// code clears all four slots.
		if (schedule_controll.choice_N [0] == 0 && schedule_controll.choice_N [1] == 0 && schedule_controll.choice_N [2] == 0 && schedule_controll.choice_N [3] == 0 ) {
			btn.GetComponent<Button> ().enabled = true;
			btn.GetComponent<Image> ().color = new Color32(0xFF, 0xFF, 0xFF, 255);
		}
	}
	//行動選択
	public void btn_choice(){
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		
		// Slots are tried in order 0 to 3, and one click fills only the first slot that is still
		// 0. When all four are taken, the click only plays the sound.
		if (schedule_controll.choice_N [0] == 0) {
			// 19 is the code this option leaves in the slot. For example, choice_N {6,0,0,0}
			// becomes {6,19,0,0}.
			schedule_controll.choice_N [0] = 19;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32(130, 130, 130, 255);//薄くする
			schedule_controll.save_week_money [0] = profit_N_University_S;
			// Only the money value is written to PlayerPrefs here; the exp entry stays in memory.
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
		} 
		else if (schedule_controll.choice_N [1] == 0) {
			schedule_controll.choice_N [1] = 19;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32(130, 130, 130, 255);//薄くする
			schedule_controll.save_week_money [1] = profit_N_University_S;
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
		} 
		else if (schedule_controll.choice_N [2] == 0) {
			schedule_controll.choice_N [2] = 19;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32(130, 130, 130, 255);//薄くする
			schedule_controll.save_week_money [2] = profit_N_University_S;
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
			// These are the same steps as for slot 0, applied to the last of the four slots.
			schedule_controll.choice_N [3] = 19;
			btn.GetComponent<Button> ().enabled = false;
			btn.GetComponent<Image> ().color = new Color32(130, 130, 130, 255);//薄くする
			schedule_controll.save_week_money [3] = profit_N_University_S;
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
