/*
 * Runs a screen with two tabs. The first holds three timed build slots, and each costs 200 idol to
 * start and counts down from 600. The second holds two ad upgrade tracks that spend iron and brick
 * to unlock ad buttons and choose among them. Nearly all state lives in PlayerPrefs, and methods
 * re-read keys into the public static fields before acting, so the statics mirror storage rather
 * than own it. Start restores the bought slots, opens the first tab and resumes a one-second
 * InvokeRepeating tick for slots saved as running. The ad tab is rebuilt from storage by
 * ads_btn_Set1 each time it opens, and upgrades and selections save first, then call the
 * CITY(Clone) object's CITY_controll.
 */
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// The inspector must give ads_btn at least six entries (0–2 for the es track, 3–5 for the ab
/// track) and up_btn_ at least two (es, then ab), because ads_btn_Set1 indexes them with no bounds
/// checks.
/// </summary>
public class artrium_controll : MonoBehaviour{

	public GameObject plus_slot_1;
	public GameObject plus_slot_2;

	public GameObject btn_1;
	public GameObject btn_2;

	public GameObject window_1;
	public GameObject window_2;

	public Text content_text1;
	public Text content_text2;
	public Text content_text3;

	public Text title_Text;

	public Text lightstick_Text;
	public Text outsidead_Text;

	public Text complete_1_Text;
	public Text complete_2_Text;
	public Text complete_3_Text;

	public Text buy_text;

	public GameObject btn_dev1;
	public GameObject btn_dev2;
	public GameObject btn_dev3;

	public GameObject btn_done1;
	public GameObject btn_done2;
	public GameObject btn_done3;

	public Image dev_1_bar;
	public Image dev_2_bar;
	public Image dev_3_bar;

	/// <summary>
	/// Seconds left on each slot's run, shown as m:ss. A run starts at 600. The tick treats a
	/// stored -1 as finished, while Start treats any negative value as finished.
	/// </summary>
	public static int dev_time1;
	public static int dev_time2;
	public static int dev_time3;

	public Text dev_time_text1;
	public Text dev_time_text2;
	public Text dev_time_text3;

	/// <summary>
	/// Stored as 1 when a run starts and set back to 0 by the matching done method. Start uses it
	/// to tell a running slot from an idle one.
	/// </summary>
	public static int check_dev_time1;
	public static int check_dev_time2;
	public static int check_dev_time3;


	/// <summary>
	/// Progress toward 600 that drives each bar as value/600, so 150 gives fillAmount 0.25.
	/// </summary>
	public static int dev_fill_int1;
	public static int dev_fill_int2;
	public static int dev_fill_int3;

	public GameObject notice;

	public Text[] choice;
	public Text[] up_btn;
	public Text out_ads_text;
	public Text adballon_text;

	public GameObject[] ads_btn;
	public GameObject[] up_btn_;

	/// <summary>
	/// Upgrade level of each ad track, from 0 to 3. Level n shows n of that track's three ad
	/// buttons.
	/// </summary>
	public static int es_int;
	public static int ab_int;
	public GameObject mat_notice_Text;

	public GameObject es_mask;
	public GameObject ab_mask;

	public Text es_mat_text1;
	public Text es_mat_text2;
	public Text ab_mat_text1;
	public Text ab_mat_text2;

	/// <summary>
	/// The chosen ad button of each track, 1 to 3 by position, or 0 when none is chosen.
	/// </summary>
	public static int es_set_int;
	public static int ab_set_int;

	/// <summary>
	/// Extra slots bought so far, from 0 to 2. step_check hides one plus button for each step.
	/// </summary>
	public static int art_step_int;
	void Start () {

		// The language key is read as a string and used as the second index into
		// text_controll.data for every label below, so it must be set before any lookup.
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");

		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();
		
		// Passing the current static as the default keeps the in-memory amount when no idol key
		// has been saved yet.
		Money_controll.idol = PlayerPrefs.GetInt ("idol", Money_controll.idol);

		// Each label is a row of the shared text table chosen by the language key. The three
		// content labels share one row, and so do the three completion labels.
		title_Text.text = string.Format("{0}",(string)text_controll.data[2223 ][setting_controll.lang_int]);

		content_text1.text = string.Format("{0}",(string)text_controll.data[2228 ][setting_controll.lang_int]);
		content_text2.text = string.Format("{0}",(string)text_controll.data[2228 ][setting_controll.lang_int]);
		content_text3.text = string.Format("{0}",(string)text_controll.data[2228 ][setting_controll.lang_int]);

		lightstick_Text.text = string.Format("{0}",(string)text_controll.data[148 ][setting_controll.lang_int]);
		outsidead_Text.text = string.Format("{0}",(string)text_controll.data[2231 ][setting_controll.lang_int]);



		complete_1_Text.text = string.Format("{0}",(string)text_controll.data[520 ][setting_controll.lang_int]);
		complete_2_Text.text = string.Format("{0}",(string)text_controll.data[520 ][setting_controll.lang_int]);
		complete_3_Text.text = string.Format("{0}",(string)text_controll.data[520 ][setting_controll.lang_int]);

		buy_text.text = string.Format("{0}",(string)text_controll.data[416 ][setting_controll.lang_int]);

		// The not-enough-materials notice starts hidden. The upgrade methods show it for one
		// second at a time.
		mat_notice_Text.SetActive (false);


        // Hides the plus buttons already bought and opens the first tab before the timers are
        // restored, so the first tab is what shows on entry.
        step_check();
		go_btn_1();

		// Restores each slot from storage. Keys that were never written read as 0, which falls
		// into the idle branch below (time 0, flag 0).
		dev_time1 = PlayerPrefs.GetInt ("dev_time1");
		dev_fill_int1 = PlayerPrefs.GetInt ("dev_fill_int1");
		check_dev_time1 = PlayerPrefs.GetInt ("check_dev_time1");

		dev_time2 = PlayerPrefs.GetInt ("dev_time2");
		dev_fill_int2 = PlayerPrefs.GetInt ("dev_fill_int2");
		check_dev_time2 = PlayerPrefs.GetInt ("check_dev_time2");


		dev_time3 = PlayerPrefs.GetInt ("dev_time3");
		dev_fill_int3 = PlayerPrefs.GetInt ("dev_fill_int3");
		check_dev_time3 = PlayerPrefs.GetInt ("check_dev_time3");

		// Bars get the saved progress at once, so they show the right fill before the first tick
		// runs.
		dev_1_bar.fillAmount = dev_fill_int1 / 600f;
		dev_2_bar.fillAmount = dev_fill_int2 / 600f;
		dev_3_bar.fillAmount = dev_fill_int3 / 600f;

		// Each slot has three outcomes. Time >= 0 with flag 1 resumes the tick and greys the
		// button. Time >= 0 with flag 0 is idle and can be started. A negative time shows the done
		// button so the result can be collected. For example, saved time 240 with flag 1 resumes
		// and shows 04:00 on the first tick.
		if (dev_time1 >= 0) {
			if (check_dev_time1 == 1) {
				btn_dev1.SetActive (true);
				btn_done1.SetActive (false);
				re_open_repeat_dev_1 ();
			} else {
				btn_dev1.SetActive (true);
				btn_done1.SetActive (false);
			}
		} else {
			
			dev_time1 = 0;
			CancelInvoke ("dev1_time");
			btn_dev1.SetActive (false);
			btn_done1.SetActive (true);
		
		}
		if (dev_time2 >= 0) {
			if (check_dev_time2 == 1) {
				btn_dev2.SetActive (true);
				btn_done2.SetActive (false);
				re_open_repeat_dev_2 ();
			} else {
				btn_dev2.SetActive (true);
				btn_done2.SetActive (false);
			}
		} else {
			
			dev_time2 = 0;
			CancelInvoke ("dev2_time");
			btn_dev2.SetActive (false);
			btn_done2.SetActive (true);
		
		}
		if (dev_time3 >= 0) {
			if (check_dev_time3 == 1) {
				btn_dev3.SetActive (true);
				btn_done3.SetActive (false);
				re_open_repeat_dev_3 ();
			} else {
				btn_dev3.SetActive (true);
				btn_done3.SetActive (false);
			}
		} else {
			
			dev_time3 = 0;
			CancelInvoke ("dev3_time");
			btn_dev3.SetActive (false);
			btn_done3.SetActive (true);
		
		}
	}

	/// <summary>
	/// Reads the stored step fresh on every call, so it also re-syncs the plus buttons after
	/// notice_ok. It never shows a hidden button again, and values above 2 hide nothing.
	/// </summary>
	void step_check(){
		art_step_int = PlayerPrefs.GetInt ("art_step_int");


		if (art_step_int == 0) {
			

		}
		if (art_step_int == 1) {
			plus_slot_1.SetActive (false);

		}
		if (art_step_int == 2) {
			plus_slot_2.SetActive (false);
			plus_slot_1.SetActive (false);

		}

	}

	/// <summary>
	/// Switches tabs: the active tab button gets sprite "_34" and the other gets "_35_5", the same
	/// pair that marks the chosen ad button.
	/// </summary>
	public void go_btn_1(){//라이트스틱 창

		btn_1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
		btn_2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		window_1.SetActive (true);
		window_2.SetActive (false);
	}

	/// <summary>
	/// Opening the ad tab always rebuilds it from storage through ads_btn_Set1, so stored changes
	/// appear on each visit.
	/// </summary>
	public void go_btn_2(){//외부광고 창

		btn_1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		btn_2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
		window_1.SetActive (false);
		window_2.SetActive (true);

		ads_btn_Set1 ();
	}

	/// <summary>
	/// Starting a run costs 200 idol; with less, only the click sound plays. On success it starts
	/// canvas_controll's artrium_time_repeat_1 and this object's own one-second tick. It also greys
	/// and disables the button so the run can't be started twice, and saves the running flag that
	/// Start checks on return.
	/// </summary>
	public void btn_dev_1(){
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		if (Money_controll.idol >= 200) {
			
			GameObject.Find ("Canvas").GetComponent<canvas_controll> ().artrium_time_repeat_1 ();
			InvokeRepeating("dev1_time", 0.0f, 1.0f);
			Money_controll.idol -= 200;
			Money_controll.G_controll ();
			btn_dev1.GetComponent<Image> ().color = new Color32 (125, 125, 125, 255);
			btn_dev1.GetComponent<Button> ().enabled = false;
			// Only the in-memory value is set to 600. The tick replaces it with the stored
			// dev_time1 every second, and this method never writes that key.
			dev_time1 = 600;
			PlayerPrefs.SetInt ("check_dev_time1", 1);

		} 

		else {

		}
	}

	/// <summary>
	/// Slot 2 version of btn_dev_1, with its own tick, keys and artrium_time_repeat_2.
	/// </summary>
	public void btn_dev_2(){
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		if (Money_controll.idol >= 200) {
			
			GameObject.Find ("Canvas").GetComponent<canvas_controll> ().artrium_time_repeat_2 ();
			InvokeRepeating("dev2_time", 0.0f, 1.0f);
			Money_controll.idol -= 200;
			Money_controll.G_controll ();
			btn_dev2.GetComponent<Image> ().color = new Color32 (125, 125, 125, 255);
			btn_dev2.GetComponent<Button> ().enabled = false;
			dev_time2 = 600;
			PlayerPrefs.SetInt ("check_dev_time2", 1);
		} 

		else {

		}
	}


	/// <summary>
	/// Slot 3 version of btn_dev_1, with its own tick, keys and artrium_time_repeat_3.
	/// </summary>
	public void btn_dev_3(){
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		if (Money_controll.idol >= 200) {
			
			GameObject.Find ("Canvas").GetComponent<canvas_controll> ().artrium_time_repeat_3 ();
			InvokeRepeating("dev3_time", 0.0f, 1.0f);
			Money_controll.idol -= 200;
			Money_controll.G_controll ();
			btn_dev3.GetComponent<Image> ().color = new Color32 (125, 125, 125, 255);
			btn_dev3.GetComponent<Button> ().enabled = false;
			dev_time3 = 600;
			PlayerPrefs.SetInt ("check_dev_time3", 1);
		} 

		else {

		}
	}
	/// <summary>
	/// Start uses this to resume a slot saved as running. It restarts the tick and greys the button
	/// without charging idol or changing stored values.
	/// </summary>
	public void re_open_repeat_dev_1(){

		InvokeRepeating("dev1_time", 0.0f, 1.0f);
		btn_dev1.GetComponent<Image> ().color = new Color32 (125, 125, 125, 255);
		btn_dev1.GetComponent<Button> ().enabled = false;
	}

	public void re_open_repeat_dev_2(){
		
		InvokeRepeating("dev2_time", 0.0f, 1.0f);
		btn_dev2.GetComponent<Image> ().color = new Color32 (125, 125, 125, 255);
		btn_dev2.GetComponent<Button> ().enabled = false;
	}

	public void re_open_repeat_dev_3(){
		
		InvokeRepeating("dev3_time", 0.0f, 1.0f);
		btn_dev3.GetComponent<Image> ().color = new Color32 (125, 125, 125, 255);
		btn_dev3.GetComponent<Button> ().enabled = false;
	}

	/// <summary>
	/// Per-second tick for slot 1. It only reads the stored countdown and progress and never
	/// decrements them, so the display follows whatever is in storage. A stored -1 stops this tick
	/// and swaps in the done button.
	/// </summary>
	public void dev1_time(){
		dev_time1 = PlayerPrefs.GetInt ("dev_time1");
		dev_fill_int1 = PlayerPrefs.GetInt ("dev_fill_int1");
		if (dev_time1 == -1) {
			dev_time1 = 0;
			CancelInvoke ("dev1_time");
			btn_dev1.SetActive (false);
			btn_done1.SetActive (true);
		} else {
			// Splits the seconds into minutes, tens and units: 125 gives minute 2 and seconds 5,
			// so the digits are 0 and 5.
			int minute = dev_time1 / 60;
			int seconds = dev_time1 - (60 * minute);
			int d_seconds = seconds / 10; 
			int n_seconds = seconds % 10;

			// 600 is drawn as "10:00". Every other value gets a leading "0", so 125 shows as
			// "02:05" and 59 as "00:59".
			if (dev_time1 == 600) {
				dev_time_text1.text = string.Format(minute.ToString ()+":"+d_seconds.ToString()+n_seconds.ToString());
			} else {
				dev_time_text1.text = "0"+ string.Format (minute.ToString ()+":"+d_seconds.ToString()+n_seconds.ToString());
			}
			dev_1_bar.fillAmount = dev_fill_int1 /600f;
		}

		
	}
	/// <summary>
	/// Slot 2 version of dev1_time, with the same -1 end value and the same formatting.
	/// </summary>
	public void dev2_time(){
		dev_time2 = PlayerPrefs.GetInt ("dev_time2");
		dev_fill_int2 = PlayerPrefs.GetInt ("dev_fill_int2");
		if (dev_time2 == -1) {
			dev_time2 = 0;
			CancelInvoke ("dev2_time");
			btn_dev2.SetActive (false);
			btn_done2.SetActive (true);
		} else {
			int minute = dev_time2 / 60;
			int seconds = dev_time2 - (60 * minute);
			int d_seconds = seconds / 10; 
			int n_seconds = seconds % 10;

			if (dev_time2 == 600) {
				dev_time_text2.text = string.Format (minute.ToString ()+":"+d_seconds.ToString()+n_seconds.ToString());
			} else {
				dev_time_text2.text = "0"+ string.Format (minute.ToString ()+":"+d_seconds.ToString()+n_seconds.ToString());
			}
			dev_2_bar.fillAmount = dev_fill_int2 /600f;
		}
	}

	/// <summary>
	/// Slot 3 version of dev1_time, with the same -1 end value and the same formatting.
	/// </summary>
	public void dev3_time(){
		dev_time3 = PlayerPrefs.GetInt ("dev_time3");
		dev_fill_int3 = PlayerPrefs.GetInt ("dev_fill_int3");
		if (dev_time3 == -1) {
			dev_time3 = 0;
			CancelInvoke ("dev3_time");
			btn_dev3.SetActive (false);
			btn_done3.SetActive (true);
		} else{

			int minute = dev_time3 / 60;
			int seconds = dev_time3 - (60 * minute);
			int d_seconds = seconds / 10; 
			int n_seconds = seconds % 10;

			if (dev_time3 == 600) {
				dev_time_text3.text = string.Format (minute.ToString ()+":"+d_seconds.ToString()+n_seconds.ToString());
			} else {
				dev_time_text3.text = "0"+ string.Format (minute.ToString ()+":"+d_seconds.ToString()+n_seconds.ToString());
			}
			dev_3_bar.fillAmount = dev_fill_int3 /600f;
		}
	}

	/// <summary>
	/// Collects slot 1. It clears the flag, countdown and progress in storage, reads them back (all
	/// 0) into the statics and empties the bar. It then re-enables and whitens the start button and
	/// spawns a light_result prefab under the object named "content".
	/// </summary>
	public void dev_1_done(){
		PlayerPrefs.SetInt ("check_dev_time1", 0);
		PlayerPrefs.SetInt ("dev_time1", 0);
		PlayerPrefs.SetInt ("dev_fill_int1", 0);

		dev_time1 = 600;
		dev_time1 = PlayerPrefs.GetInt ("dev_time1");
		dev_fill_int1 = PlayerPrefs.GetInt ("dev_fill_int1");
		check_dev_time1 = PlayerPrefs.GetInt ("check_dev_time1");
		dev_1_bar.fillAmount = dev_fill_int1 /600f;
		btn_dev1.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
		btn_dev1.GetComponent<Button> ().enabled = true;

		// _child2 keeps the prefab asset only as the source of its authored local position and
		// scale. SetParent keeps the world position by default, so both values are copied back
		// onto the clone, which _child holds.
		Main_controll._child2 = (GameObject)Resources.Load ("Prefab/light_result");
		Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/light_result"));
		Main_controll._child.transform.SetParent (GameObject.Find ("content").transform);
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


		// The start button comes back and the done button goes away, so the slot is ready for a
		// new run.
		btn_dev1.SetActive (true);
		btn_done1.SetActive (false);
	}

	/// <summary>
	/// Collects slot 2 with the same steps and prefab as dev_1_done.
	/// </summary>
	public void dev_2_done(){
		PlayerPrefs.SetInt ("check_dev_time2", 0);
		PlayerPrefs.SetInt ("dev_time2", 0);
		PlayerPrefs.SetInt ("dev_fill_int2", 0);

		dev_time2 = 600;
		dev_time2 = PlayerPrefs.GetInt ("dev_time2");
		dev_fill_int2 = PlayerPrefs.GetInt ("dev_fill_int2");
		check_dev_time2 = PlayerPrefs.GetInt ("check_dev_time2");
		dev_2_bar.fillAmount = dev_fill_int2 /600f;
		btn_dev2.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
		btn_dev2.GetComponent<Button> ().enabled = true;


		Main_controll._child2 = (GameObject)Resources.Load ("Prefab/light_result");
		Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/light_result"));
		Main_controll._child.transform.SetParent (GameObject.Find ("content").transform);
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		btn_dev2.SetActive (true);
		btn_done2.SetActive (false);
	}
	/// <summary>
	/// Collects slot 3 with the same steps and prefab as dev_1_done.
	/// </summary>
	public void dev_3_done(){
		PlayerPrefs.SetInt ("check_dev_time3", 0);
		PlayerPrefs.SetInt ("dev_time3", 0);
		PlayerPrefs.SetInt ("dev_fill_int3", 0);

		dev_time3 = 600;
		dev_time3 = PlayerPrefs.GetInt ("dev_time3");
		dev_fill_int3 = PlayerPrefs.GetInt ("dev_fill_int3");
		check_dev_time3 = PlayerPrefs.GetInt ("check_dev_time3");
		dev_3_bar.fillAmount = dev_fill_int3 /600f;
		btn_dev3.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
		btn_dev3.GetComponent<Button> ().enabled = true;

		Main_controll._child2 = (GameObject)Resources.Load ("Prefab/light_result");
		Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/light_result"));
		Main_controll._child.transform.SetParent (GameObject.Find ("content").transform);
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		btn_dev3.SetActive (true);
		btn_done3.SetActive (false);
	}

	/// <summary>
	/// Only opens the confirmation dialog; notice_ok does the charge.
	/// </summary>
	public void btn_plus_slot_1(){

		notice.SetActive (true);
	}

	/// <summary>
	/// Rebuilds the ad tab from storage. It reloads both levels, both selections and the iron and
	/// brick counts into the statics and fills the labels. It then hides every upgrade and ad
	/// button and shows again what the stored levels allow.
	/// </summary>
	public void ads_btn_Set1(){
		es_int = PlayerPrefs.GetInt ("es_int");
		ab_int = PlayerPrefs.GetInt ("ab_int");

		es_set_int = PlayerPrefs.GetInt ("es_set_int");
		ab_set_int = PlayerPrefs.GetInt ("ab_set_int");
	// These overwrite CITY_controll's static counts with the stored values, so any in-memory
	// change that was not saved is replaced here.
	CITY_controll.iron_int = PlayerPrefs.GetInt ("iron_int");
	CITY_controll.brick_int = PlayerPrefs.GetInt ("brick_int");
		mat_notice_Text.GetComponent<Text>().text = string.Format("{0}",(string)text_controll.data[2234 ][setting_controll.lang_int]);
		// Every entry of choice and up_btn gets the same text row, so these arrays can be any
		// length.
		for (int j = 0; j < choice.Length; ++j) {
			choice[j].text = string.Format("{0}",(string)text_controll.data[314 ][setting_controll.lang_int]);
		}
		for (int m = 0; m < up_btn.Length; ++m) {
			up_btn[m].text = string.Format("{0}",(string)text_controll.data[58 ][setting_controll.lang_int]);
		}

		// Everything is hidden first, so each level branch below only has to turn on what that
		// level allows.
		for (int k = 0; k < up_btn_.Length; ++k) {
			up_btn_[k].SetActive (false);
		}

		for (int i = 0; i < ads_btn.Length; ++i) {
			ads_btn[i].SetActive (false);
		}


		out_ads_text.text = string.Format("{0}",(string)text_controll.data[2232 ][setting_controll.lang_int]);
		adballon_text.text = string.Format("{0}",(string)text_controll.data[2233 ][setting_controll.lang_int]);


		//산성
		if (es_int == 0) {
			// At es level 0 only the upgrade button shows, and the cost is 1000 iron and 1000
			// brick. Each count turns red while below the cost: 800/1000 is red and 1200/1000 is
			// white.
			up_btn_ [0].SetActive (true);

			es_mat_text1.text = string.Format("{0}/1000", CITY_controll.iron_int);
			es_mat_text2.text = string.Format("{0}/1000", CITY_controll.brick_int);

			if (CITY_controll.iron_int < 1000) {
				es_mat_text1.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				es_mat_text1.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}

			if (CITY_controll.brick_int < 1000) {
				es_mat_text2.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				es_mat_text2.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}
		}
		//산성1
		if (es_int == 1) {

			// Level 1 shows one ad button and moves the upgrade button and mask one step right
			// (mask x 493). The next cost is 1500 of each material.
			up_btn_ [0].SetActive (true);
			up_btn_ [0].GetComponent<RectTransform> ().localPosition = new Vector3 (-1, -255, 0);
			es_mask.GetComponent<RectTransform>().localPosition = new Vector3 (493, 0, 0);
			ads_btn [0].SetActive (true);

			es_mat_text1.text = string.Format("{0}/1500", CITY_controll.iron_int);
			es_mat_text2.text = string.Format("{0}/1500", CITY_controll.brick_int);

			if (CITY_controll.iron_int < 1500) {
				es_mat_text1.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				es_mat_text1.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}

			if (CITY_controll.brick_int < 1500) {
				es_mat_text2.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				es_mat_text2.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}
		}
		//산성2
		if (es_int == 2) {

			// Level 2 shows two ad buttons and puts the mask at x 988. The next cost is 2000 of
			// each material.
			up_btn_ [0].SetActive (true);
			up_btn_ [0].GetComponent<RectTransform> ().localPosition = new Vector3 (494, -255, 0);
			es_mask.GetComponent<RectTransform>().localPosition = new Vector3 (988, 0, 0);

			ads_btn [0].SetActive (true);
			ads_btn [1].SetActive (true);
			es_mat_text1.text = string.Format("{0}/2000", CITY_controll.iron_int);
			es_mat_text2.text = string.Format("{0}/2000", CITY_controll.brick_int);

			if (CITY_controll.iron_int < 2000) {
				es_mat_text1.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);
			
			} else {
				es_mat_text1.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
				
			}

			if (CITY_controll.brick_int < 2000) {
				es_mat_text2.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				es_mat_text2.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}
		}
		// Level 3 is the top. The upgrade button and mask are hidden, all three es ad buttons show
		// and no cost is drawn.
		if (es_int == 3) {
			up_btn_ [0].SetActive (false);

			es_mask.SetActive (false);

			ads_btn [0].SetActive (true);
			ads_btn [1].SetActive (true);
			ads_btn [2].SetActive (true);

		}
		// Highlights the chosen es ad, while 0 leaves all three plain. Sprites are set even on
		// buttons hidden above.
		if (es_set_int == 0) {
			ads_btn [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		}
		if (es_set_int == 1) {
			ads_btn [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
			ads_btn [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		}
		if (es_set_int == 2) {
			ads_btn [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
			ads_btn [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		}
		if (es_set_int == 3) {
			ads_btn [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
		}

		// The ab track mirrors the es track on ads_btn 3–5 and up_btn_[1], with costs of 3000,
		// 6000 and 10000 of each material.
		if (ab_int == 0) {
			up_btn_ [1].SetActive (true);

			ab_mat_text1.text = string.Format("{0}/3000", CITY_controll.iron_int);
			ab_mat_text2.text = string.Format("{0}/3000", CITY_controll.brick_int);

			if (CITY_controll.iron_int < 3000) {
				ab_mat_text1.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				ab_mat_text1.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}

			if (CITY_controll.brick_int < 3000) {
				ab_mat_text2.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				ab_mat_text2.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}
		}
		if (ab_int == 1) {

			up_btn_ [1].SetActive (true);
			up_btn_ [1].GetComponent<RectTransform> ().localPosition = new Vector3 (-1, -255, 0);
			ab_mask.GetComponent<RectTransform>().localPosition = new Vector3 (493, 0, 0);
			ads_btn [3].SetActive (true);

			ab_mat_text1.text = string.Format("{0}/6000", CITY_controll.iron_int);
			ab_mat_text2.text = string.Format("{0}/6000", CITY_controll.brick_int);

			if (CITY_controll.iron_int < 6000) {
				ab_mat_text1.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				ab_mat_text1.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}

			if (CITY_controll.brick_int < 6000) {
				ab_mat_text2.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				ab_mat_text2.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}
		}
		if (ab_int == 2) {

			up_btn_ [1].SetActive (true);
			up_btn_ [1].GetComponent<RectTransform> ().localPosition = new Vector3 (494, -255, 0);
			ab_mask.GetComponent<RectTransform>().localPosition = new Vector3 (988, 0, 0);

			ads_btn [4].SetActive (true);
			ads_btn [3].SetActive (true);

			ab_mat_text1.text = string.Format("{0}/10000", CITY_controll.iron_int);
			ab_mat_text2.text = string.Format("{0}/10000", CITY_controll.brick_int);

			if (CITY_controll.iron_int < 10000) {
				ab_mat_text1.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				ab_mat_text1.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}

			if (CITY_controll.brick_int < 10000) {
				ab_mat_text2.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

			} else {
				ab_mat_text2.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

			}
		}
		// The top ab level hides its upgrade button and mask and shows all three ab ad buttons.
		if (ab_int == 3) {
			up_btn_ [1].SetActive (false);

			ab_mask.SetActive (false);

			ads_btn [5].SetActive (true);
			ads_btn [4].SetActive (true);
			ads_btn [3].SetActive (true);

		}
		// Highlights the chosen ab ad in the same way as the es block above.
		if (ab_set_int == 0) {
			ads_btn [3].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [4].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [5].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		}
		if (ab_set_int == 1) {
			ads_btn [3].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
			ads_btn [4].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [5].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		}
		if (ab_set_int == 2) {
			ads_btn [3].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [4].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
			ads_btn [5].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		}
		if (ab_set_int == 3) {
			ads_btn [3].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [4].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
			ads_btn [5].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
		}

	}

	/// <summary>
	/// Runs one second after a failed upgrade to hide the notice again.
	/// </summary>
	void text_invoke(){
		mat_notice_Text.SetActive (false);
	}
	/// <summary>
	/// Raises the es track by one level. The level is re-read from storage and not changed inside
	/// the branches, so later ifs never also fire and one click moves at most one level. Iron and
	/// brick must both reach the cost. At level 0 with 1200 iron and 900 brick it fails and shows
	/// the notice for one second.
	/// </summary>
	public void es_up_btn(){
		es_int = PlayerPrefs.GetInt ("es_int");

		Debug.LogFormat ("es_int == {0}", es_int);
		if (es_int == 0) {

			if (CITY_controll.iron_int >= 1000 && CITY_controll.brick_int >= 1000) {
				
				// Both counts are deducted and saved before the view moves. The view is then
				// updated in place with the next cost, 1500, instead of through ads_btn_Set1.
				CITY_controll.iron_int -= 1000;
				CITY_controll.brick_int -= 1000;

				PlayerPrefs.SetInt ("iron_int", CITY_controll.iron_int);
				PlayerPrefs.SetInt ("brick_int", CITY_controll.brick_int);

				up_btn_ [0].GetComponent<RectTransform> ().localPosition = new Vector3 (-1, -255, 0);
				es_mask.GetComponent<RectTransform> ().localPosition = new Vector3 (493, 0, 0);

				es_mat_text1.text = string.Format("{0}/1500", CITY_controll.iron_int);
				es_mat_text2.text = string.Format("{0}/1500", CITY_controll.brick_int);

				if (CITY_controll.iron_int < 1500) {
					es_mat_text1.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

				} else {
					es_mat_text1.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

				}

				if (CITY_controll.brick_int < 1500) {
					es_mat_text2.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

				} else {
					es_mat_text2.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

				}

					// The next ad button appears only after payment. The new level is saved last,
					// right before CITY_controll.start_check runs.
					ads_btn [0].SetActive (true);
					PlayerPrefs.SetInt ("es_int", 1);
					GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().start_check ();
					
			} else {
				
				mat_notice_Text.SetActive (true);
				Invoke ("text_invoke", 1);
			}
		}
		if (es_int == 1) {

			if (CITY_controll.iron_int >= 1500 && CITY_controll.brick_int >= 1500) {
				
				CITY_controll.iron_int -= 1500;
				CITY_controll.brick_int -= 1500;

				PlayerPrefs.SetInt ("iron_int", CITY_controll.iron_int);
				PlayerPrefs.SetInt ("brick_int", CITY_controll.brick_int);

				up_btn_ [0].GetComponent<RectTransform> ().localPosition = new Vector3 (494, -255, 0);
				es_mask.GetComponent<RectTransform> ().localPosition = new Vector3 (987, 0, 0);

				es_mat_text1.text = string.Format("{0}/2000", CITY_controll.iron_int);
				es_mat_text2.text = string.Format("{0}/2000", CITY_controll.brick_int);

				if (CITY_controll.iron_int < 2000) {
					es_mat_text1.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

				} else {
					es_mat_text1.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

				}

				if (CITY_controll.brick_int < 2000) {
					es_mat_text2.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

				} else {
					es_mat_text2.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

				}
					ads_btn [1].SetActive (true);
					PlayerPrefs.SetInt ("es_int", 2);
					GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().start_check ();
			} else {
				
				mat_notice_Text.SetActive (true);
				Invoke ("text_invoke", 1);
			}
		}
		// The final upgrade hides the upgrade button and mask and unlocks the third ad button. At
		// level 3 no branch matches, so a click does nothing.
		if (es_int == 2) {

			if (CITY_controll.iron_int >= 2000 && CITY_controll.brick_int >= 2000) {
				CITY_controll.iron_int -= 2000;
				CITY_controll.brick_int -= 2000;

				PlayerPrefs.SetInt ("iron_int", CITY_controll.iron_int);
				PlayerPrefs.SetInt ("brick_int", CITY_controll.brick_int);
				up_btn_ [0].SetActive (false);

				es_mask.SetActive (false);

				ads_btn [2].SetActive (true);
				PlayerPrefs.SetInt ("es_int", 3);
				GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().start_check ();
			} else {
				
				mat_notice_Text.SetActive (true);
				Invoke ("text_invoke", 1);
			}
		}
	}

	/// <summary>
	/// Saves the choice, highlights button 0 and clears the other two, then calls
	/// CITY_controll.artrium_es_set. The other two es_set methods differ only in index.
	/// </summary>
	public void es_set_btn_1(){
		PlayerPrefs.SetInt ("es_set_int", 1);
		ads_btn [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
		ads_btn [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		ads_btn [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().artrium_es_set ();
	}
	public void es_set_btn_2(){
		PlayerPrefs.SetInt ("es_set_int", 2);
		ads_btn [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
		ads_btn [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		ads_btn [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().artrium_es_set ();
	}
	public void es_set_btn_3(){
		PlayerPrefs.SetInt ("es_set_int", 3);
		ads_btn [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
		ads_btn [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		ads_btn [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().artrium_es_set ();
	}
	/// <summary>
	/// Same flow as es_up_btn for the ab track, with costs of 3000, 6000 and 10000 and ad buttons 3
	/// to 5.
	/// </summary>
	public void ab_up_btn(){
		ab_int = PlayerPrefs.GetInt ("ab_int");

		Debug.LogFormat ("ab_int == {0}", ab_int);
		if (ab_int == 0) {

			if (CITY_controll.iron_int >= 3000 && CITY_controll.brick_int >= 3000) {
				
				CITY_controll.iron_int -= 3000;
				CITY_controll.brick_int -= 3000;

				PlayerPrefs.SetInt ("iron_int", CITY_controll.iron_int);
				PlayerPrefs.SetInt ("brick_int", CITY_controll.brick_int);

				up_btn_ [1].GetComponent<RectTransform> ().localPosition = new Vector3 (-1, -255, 0);
				ab_mask.GetComponent<RectTransform> ().localPosition = new Vector3 (493, 0, 0);

				ab_mat_text1.text = string.Format("{0}/6000", CITY_controll.iron_int);
				ab_mat_text2.text = string.Format("{0}/6000", CITY_controll.brick_int);

				if (CITY_controll.iron_int < 6000) {
					ab_mat_text1.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

				} else {
					ab_mat_text1.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

				}

				if (CITY_controll.brick_int < 6000) {
					ab_mat_text2.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

				} else {
					ab_mat_text2.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

				}

					ads_btn [3].SetActive (true);
					PlayerPrefs.SetInt ("ab_int", 1);
					GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().start_check ();
					
			} else {
				
				mat_notice_Text.SetActive (true);
				Invoke ("text_invoke", 1);
			}
		}
		if (ab_int == 1) {

			if (CITY_controll.iron_int >= 6000 && CITY_controll.brick_int >= 6000) {
				
				CITY_controll.iron_int -= 6000;
				CITY_controll.brick_int -= 6000;

				PlayerPrefs.SetInt ("iron_int", CITY_controll.iron_int);
				PlayerPrefs.SetInt ("brick_int", CITY_controll.brick_int);

				up_btn_ [1].GetComponent<RectTransform> ().localPosition = new Vector3 (494, -255, 0);
				ab_mask.GetComponent<RectTransform> ().localPosition = new Vector3 (988, 0, 0);

				ab_mat_text1.text = string.Format("{0}/10000", CITY_controll.iron_int);
				ab_mat_text2.text = string.Format("{0}/10000", CITY_controll.brick_int);

				if (CITY_controll.iron_int < 10000) {
					ab_mat_text1.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

				} else {
					ab_mat_text1.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

				}

				if (CITY_controll.brick_int < 10000) {
					ab_mat_text2.GetComponent<Text> ().color = new Color32 (255, 0, 0, 255);

				} else {
					ab_mat_text2.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

				}

					ads_btn [4].SetActive (true);
					PlayerPrefs.SetInt ("ab_int", 2);
					GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().start_check ();
			} else {
				
				mat_notice_Text.SetActive (true);
				Invoke ("text_invoke", 1);
			}
		}
		if (ab_int == 2) {

			if (CITY_controll.iron_int >= 10000 && CITY_controll.brick_int >= 10000) {
				CITY_controll.iron_int -= 10000;
				CITY_controll.brick_int -= 10000;

				PlayerPrefs.SetInt ("iron_int", CITY_controll.iron_int);
				PlayerPrefs.SetInt ("brick_int", CITY_controll.brick_int);
				up_btn_ [1].SetActive (false);

				ab_mask.SetActive (false);

				ads_btn [5].SetActive (true);
				PlayerPrefs.SetInt ("ab_int", 3);
				GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().start_check ();
			} else {
				
				mat_notice_Text.SetActive (true);
				Invoke ("text_invoke", 1);
			}
		}
	}

	/// <summary>
	/// Choosing an ab ad also resets the stored ran_Gem value to 0 and calls artrium_ab_set.
	/// start_ab_time is called only when no object named "ballon" is found in the scene.
	/// </summary>
	public void ab_set_btn_1(){
		PlayerPrefs.SetInt ("ran_Gem", 0);
		PlayerPrefs.SetInt ("ab_set_int", 1);
		ads_btn [3].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
		ads_btn [4].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		ads_btn [5].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		if (GameObject.Find ("ballon")) {
			Debug.LogFormat ("??");
			GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().artrium_ab_set ();
		} else {
			
			GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().artrium_ab_set ();
			GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().start_ab_time ();

		}
	}
	/// <summary>
	/// Same as ab_set_btn_1 for ad button 4.
	/// </summary>
	public void ab_set_btn_2(){
		PlayerPrefs.SetInt ("ran_Gem", 0);
		PlayerPrefs.SetInt ("ab_set_int", 2);
		ads_btn [4].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
		ads_btn [3].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		ads_btn [5].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		if (GameObject.Find ("ballon")) {
			GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().artrium_ab_set ();
		} else {

			GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().artrium_ab_set ();
			GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().start_ab_time ();
		}
	}
	/// <summary>
	/// Same as ab_set_btn_1 for ad button 5.
	/// </summary>
	public void ab_set_btn_3(){
		PlayerPrefs.SetInt ("ran_Gem", 0);
		PlayerPrefs.SetInt ("ab_set_int", 3);
		ads_btn [5].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_34");
		ads_btn [4].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		ads_btn [3].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("_35_5");
		if (GameObject.Find ("ballon")) {
			GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().artrium_ab_set ();
		} else {

			GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().artrium_ab_set ();
			GameObject.Find ("CITY(Clone)").GetComponent<CITY_controll> ().start_ab_time ();
		}
	}

	/// <summary>
	/// Buying a slot costs 5000 idol. The step is read into art_step_int once and not updated
	/// between the two checks, so one purchase advances at most one step: 0 goes to 1 and hides
	/// plus_slot_1, and 1 goes to 2 and hides plus_slot_2. Without enough idol nothing is charged.
	/// Either way step_check re-syncs the buttons and the dialog closes.
	/// </summary>
	public void notice_ok(){
		if (Money_controll.idol >= 5000) {
			Debug.LogFormat ("!!!!");
			art_step_int = PlayerPrefs.GetInt ("art_step_int");
			Debug.LogFormat ("art_step_int == {0}",art_step_int);
			if (art_step_int == 0) {
				plus_slot_1.SetActive (false);
				PlayerPrefs.SetInt ("art_step_int", 1);
			}
			if (art_step_int == 1) {
				plus_slot_2.SetActive (false);
				PlayerPrefs.SetInt ("art_step_int", 2);
			}


			// Every change to idol in this class is followed by Money_controll.G_controll.
			Money_controll.idol -= 5000;

			Money_controll.G_controll ();
		}
		else {
			Debug.LogFormat ("???");
		
		}
		step_check ();
		notice.SetActive (false);

	}
	public void notice_exit(){
		notice.SetActive (false);
	}
    /// <summary>
    /// Removes the whole screen object. Invokes scheduled by this component, such as the slot
    /// ticks, end with it.
    /// </summary>
    public void _Exit()
    {
       
        Destroy(this.gameObject);
   
    }


}
