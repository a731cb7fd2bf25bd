/*
 * Drives the award-ceremony dialog as a three-stage flow keyed on schedule_controll_2.award_check,
 * which is saved to PlayerPrefs so a reopened dialog resumes at the same stage. Start reads the
 * language and manager settings, then shows the buttons and text for the stored stage: 0 offers
 * going or declining, 1 shows a rank-based reaction from motion_check, 2 shows a trophy-dependent
 * message. Each button handler advances the stage or closes the flow, usually destroying this
 * object; btn_go3 and the delayed decline path both spawn the SCHE_RESULT prefab under Main_panel.
 * All displayed strings come from text_controll.data, indexed by entry and language code.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class award_notifi_controll : MonoBehaviour
{


	void Start () {
		GameObject.Find ("Main Camera").GetComponent<Camera> ().backgroundColor = new Color32 (0, 0, 0, 255);

		// The language code must be loaded before any text_controll.data lookup below, since every
		// lookup indexes by it.
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

		manage_controll.manager_N = PlayerPrefs.GetInt ("manager_N");
		m_hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Manager/manager_hair_" + manage_controll.manager_N);

		// Codes 1 through 6 each pick a fixed label for the decline button; any other code leaves
		// the label as set in the scene.
		if (setting_controll.lang_int == "1")
			dont_go_text.text = string.Format ("안 갈래요");
		if (setting_controll.lang_int == "2")
			dont_go_text.text = string.Format ("Not going");
		if (setting_controll.lang_int == "3")
			dont_go_text.text = string.Format ("Não vai");
		if (setting_controll.lang_int == "4")
			dont_go_text.text = string.Format ("行きません");
		if (setting_controll.lang_int == "5")
			dont_go_text.text = string.Format ("不去吗");
		if (setting_controll.lang_int == "6")
			dont_go_text.text = string.Format ("不去嗎");




		// The current static value serves as the default, so with no saved key the in-memory stage
		// is kept.
		schedule_controll_2.award_check = PlayerPrefs.GetInt ("award_check", schedule_controll_2.award_check);

		if (schedule_controll_2.award_check == 0) {
			dont_go.SetActive (true);
			go_btn1.SetActive (true);
			go_btn2.SetActive (false);
			go_btn3.SetActive (false);
			go_btn2_5.SetActive (false);

			content_text.text = string.Format ("{0}", text_controll.data [782] [setting_controll.lang_int]);
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
		}
		// In stage 1, motion_check then sets the animator and text again from the total rank.
		if (schedule_controll_2.award_check == 1) {
			dont_go.SetActive (false);
			go_btn1.SetActive (false);
			go_btn2.SetActive (true);
			go_btn3.SetActive (false);
			go_btn2_5.SetActive (false);
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
			motion_check ();
		}
		if (schedule_controll_2.award_check == 2) {
			dont_go.SetActive (false);
			go_btn1.SetActive (false);
			go_btn2.SetActive (false);
			go_btn2_5.SetActive (true);
			go_btn3.SetActive (false);

			Destroy (GameObject.Find ("FX_WaterSplatter"));
			if (talk_box_talk_controll.trophy_get_int > 0) {
				content_text.text = string.Format ("{0}\n{1}", text_controll.data [825] [setting_controll.lang_int], text_controll.data [826] [setting_controll.lang_int]);

			} else {
				content_text.text = string.Format ("{0}", text_controll.data [829] [setting_controll.lang_int]);

			}
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
		}


		manager_text.text = string.Format ("{0}", text_controll.data [330] [setting_controll.lang_int]);
		go_Text.text = string.Format ("{0}", text_controll.data [103] [setting_controll.lang_int]);
	}

	/// <summary>
	/// Follow-up step in stage 2: shows a message that embeds the current group's saved name
	/// between two text entries, then leaves only go_btn3 visible.
	/// </summary>
	public void BTN_go_btn2_5()
	{

		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		string _GroupName = PlayerPrefs.GetString ("GroupName_" + IdolGroup.NowGroup_N);

		content_text.text = string.Format ("{0}\n{1}{2}", text_controll.data [827] [setting_controll.lang_int], _GroupName, text_controll.data [828] [setting_controll.lang_int]);
		manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;

		go_btn1.SetActive (false);
		go_btn2.SetActive (false);
		go_btn2_5.SetActive (false);
		go_btn3.SetActive (true);
	}

	/// <summary>
	/// Splits test_tatal_rank into tiers, but only two outcomes exist: below 200000 uses sche_fan_3
	/// with entry 784, 200000 and above uses sche_idol_1 with entry 783; for example 150000 falls
	/// in the third tier and gets the first outcome. A negative rank matches no tier and leaves the
	/// animator and text unchanged.
	/// </summary>
	public void motion_check()
	{
		if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000) {
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
			content_text.text = string.Format ("{0}", text_controll.data [784] [setting_controll.lang_int]);
		}
		if (1000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 30000) {
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
			content_text.text = string.Format ("{0}", text_controll.data [784] [setting_controll.lang_int]);
		}
		if (30000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 200000) {
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_fan_3") as RuntimeAnimatorController;
			content_text.text = string.Format ("{0}", text_controll.data [784] [setting_controll.lang_int]);
		}
		if (200000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 3000000) {
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_1") as RuntimeAnimatorController;
			content_text.text = string.Format ("{0}", text_controll.data [783] [setting_controll.lang_int]);
		}
		if (3000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 20000000) {
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_1") as RuntimeAnimatorController;
			content_text.text = string.Format ("{0}", text_controll.data [783] [setting_controll.lang_int]);
		}
		if (20000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 200000000) {
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_1") as RuntimeAnimatorController;
			content_text.text = string.Format ("{0}", text_controll.data [783] [setting_controll.lang_int]);
		}
		if (200000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 2000000000) {
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_1") as RuntimeAnimatorController;
			content_text.text = string.Format ("{0}", text_controll.data [783] [setting_controll.lang_int]);
		}
		if (2000000000 <= schedule_controll.test_tatal_rank) {
			manager.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_1") as RuntimeAnimatorController;
			content_text.text = string.Format ("{0}", text_controll.data [783] [setting_controll.lang_int]);
		}
	}


	/// <summary>
	/// Accepting at stage 0: records choice 34 for the current week, resets the result counters,
	/// tears down the schedule prefab through sche_notifi_controll, starts the award through
	/// pre_award_2 and saves stage 1 before closing.
	/// </summary>
	public void btn_go()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().award ();
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

        // what_week_int is 1-based here, so week 1 writes slot 0.
        schedule_controll.choice_N[schedule_controll.what_week_int - 1] = 34;
		sche_notifi_controll.suc_fail_N = 0;
		talk_box_controll.result_talk_N = 0;

		sche_notifi_controll.destory_prefab();
		schedule_controll_2.pre_award_2 ();
		schedule_controll_2.award_check = 1;
		PlayerPrefs.SetInt ("award_check", schedule_controll_2.award_check);

		Destroy (gameObject);
	}


	/// <summary>
	/// Moves to stage 2 and runs Start again on the existing pre_award clone so it rebuilds for the
	/// new stage; that clone must exist or the lookup throws.
	/// </summary>
	public void btn_go2()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		schedule_controll_2.award_check = 2;
		PlayerPrefs.SetInt ("award_check", schedule_controll_2.award_check);
		GameObject.Find ("pre_award(Clone)").GetComponent<pre_award> ().Start ();

		Destroy (gameObject);
	}

	/// <summary>
	/// Ends the flow: jumps the week counter to 5 and saves it, clears rank_award_int, opens the
	/// result screen and removes the black overlay.
	/// </summary>
	public void btn_go3()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

      	schedule_controll.what_week_int = 5;
        PlayerPrefs.SetInt ("what_week_int", schedule_controll.what_week_int);

		PlayerPrefs.SetInt ("rank_award_int", 0);
		Main_controll._child2 = Resources.Load ("Prefab/SCHE_RESULT") as GameObject;
		Main_controll._child = Instantiate (Resources.Load ("Prefab/SCHE_RESULT")) as GameObject;
		// SetParent keeps the world position by default, so the prefab asset's local position and
		// scale are copied back to lay it out as authored.
		Main_controll._child.transform.SetParent (GameObject.Find ("Main_panel").transform);
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		Destroy (GameObject.Find ("black_panel(Clone)"));

		Destroy (gameObject);

	}


	/// <summary>
	/// Declining disables both buttons so they can't be pressed again, shows a placeholder, and
	/// hands off to btn_dont_go_2 after two seconds.
	/// </summary>
	public void btn_dont_go()
	{
		Invoke ("btn_dont_go_2", 2);
		GameObject.Find ("Button_1").GetComponent<Button> ().enabled = false;
		GameObject.Find ("dontgo").GetComponent<Button> ().enabled = false;
		content_text.text = string.Format ("..........");
	}

	/// <summary>
	/// Opens the same result screen as btn_go3 but removes the SCHEDULE clone instead, and leaves
	/// the week counter and award_check untouched.
	/// </summary>
	public void btn_dont_go_2()
	{
		Main_controll._child2 = Resources.Load ("Prefab/SCHE_RESULT") as GameObject;
		Main_controll._child = Instantiate (Resources.Load ("Prefab/SCHE_RESULT")) as GameObject;
		Main_controll._child.transform.SetParent (GameObject.Find ("Main_panel").transform);
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		Destroy (GameObject.Find ("SCHEDULE(Clone)"));

		Destroy (gameObject);
	}
}
