/*
 * Runs a timed stage show in which seven teams perform in turn, then adds votes to judge scores,
 * ranks the teams, pays out bonus points and builds a sorted list of every team member. Start
 * resets the shared static counters and sets off a chain of Invoke calls. Each talk_N method
 * updates the dialogue box, lights and score labels, then schedules the next one, so the scene is
 * one fixed timeline whose steps depend on the state left by earlier steps. Members come from the
 * '/'-separated string entries in pdu_get_team.Team0 to Team6: scoring appends a fourth field to
 * them, and talk_111 adds rank and bonus points to that field. Costumes picked while the other
 * teams perform are saved in color_concept and the per-colour arrays, so the winner can be dressed
 * again at the end, and GoNext finally loads the pdu_ranking prefab.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;
using UnityEngine.SceneManagement;
using System;

public class pdu_stage3 : MonoBehaviour {
	/// <summary>
	/// Stage group shown while a team performs and hidden while the host talks; talk_111 turns it
	/// on again to show the winner's look.
	/// </summary>
	public GameObject idol_3;
	/// <summary>
	/// Only switched on in Start; panel_out below is shown briefly at talk_39 and talk_114, around
	/// the host's last lines and the scene change.
	/// </summary>
	public GameObject panel_in;
	public GameObject panel_out;
	/// <summary>
	/// The five effect objects are toggled as a group by light_on and light_off and never one at a
	/// time.
	/// </summary>
	public GameObject effect_1;
	public GameObject effect_2;
	public GameObject effect_3;
	public GameObject effect_4;
	public GameObject effect_5;

	/// <summary>
	/// Image whose tint marks the stage as lit (255 grey level) or dimmed (125) in light_on,
	/// light_off and costume_Set.
	/// </summary>
	public GameObject stage_1;
	public GameObject light_1;
	public GameObject light_2;
	/// <summary>
	/// Its sprite is picked in Start by the parity of broadcasting.produ_static_int; its Animator
	/// stays off until the player's team earns a rank bonus in talk_111.
	/// </summary>
	public GameObject bonus_point_obj;
	/// <summary>
	/// Shown while the host speaks and hidden during each performance; talk_40 also moves it to a
	/// fixed local position for the results phase.
	/// </summary>
	public GameObject roong_di_obj;
	/// <summary>
	/// Displays pdu_firstmeet.bonus_point with thousands separators; refreshed in Start,
	/// check_point and at the end of talk_111.
	/// </summary>
	public Text bonus_point_text;
	/// <summary>
	/// Receives a fixed "+N" string matching the rank bonus the player's team got, such as
	/// "+80,000" for second place.
	/// </summary>
	public Text Plus_bonusPoint_t;

	/// <summary>
	/// Label/score Text pairs for the seven slots in the order red, orange, yellow, green, blue,
	/// deep blue, purple, which match teams 0 to 6; a label in full white marks the active slot and
	/// grey (125) a dimmed one.
	/// </summary>
	public GameObject red_t;
	public GameObject oran_t;
	public GameObject yell_t;
	public GameObject gree_t;
	public GameObject blue_t;
	public GameObject deep_b_t;
	public GameObject pur_t;
	public GameObject red_sc;
	public GameObject oran_sc;
	public GameObject yell_sc;
	public GameObject gree_sc;
	public GameObject blue_sc;
	public GameObject deep_b_sc;
	public GameObject pur_sc;
	/// <summary>
	/// Running vote totals per slot. They are static, so their values outlive this component and
	/// Start must zero them; plus_vote_* raise them while another team performs and text_reset
	/// redraws them.
	/// </summary>
	public static int red_sc_int;
	public static int oran_sc_int;
	public static int yell_sc_int;
	public static int gree_sc_int;
	public static int blue_sc_int;
	public static int deep_b_sc_int;
	public static int pur_sc_int;
	/// <summary>
	/// One Text object used for three jobs: the countdown shown by timer, the step-by-step score
	/// readout in the results phase, and the final winner line.
	/// </summary>
	public GameObject limit_time;

	/// <summary>
	/// trainee_obj entries get a new Animator controller at each performance and when the timer
	/// hits zero; head, clo, leg1, leg2, sp_hair and sp_clo are read at indices 0 to 2, one slot
	/// per team member, so each needs at least three elements.
	/// </summary>
	public GameObject[] tears;
	public GameObject[] trainee_obj;
	public GameObject[] head;
	public GameObject[] clo;
	public GameObject[] leg1;
	public GameObject[] leg2;
	public GameObject[] sp_hair;
	public GameObject[] sp_clo;

	public Text info_text;

	/// <summary>
	/// The host's dialogue box; talk_box_head holds the speaker's portrait, swapped when the
	/// speaker changes in talk_35 to talk_41.
	/// </summary>
	public Text talk_box_text;
	public GameObject talk_box;
	public GameObject talk_box_head;

	/// <summary>
	/// Set in Start from the name table for the current language code; it keeps its default null
	/// when the code is not one of "1" to "9".
	/// </summary>
	string myName;
	/// <summary>
	/// The three hair IDs for the selected trainee; SetMyCostumeSet compares BasicHairID with
	/// HairID to pick which hair sprite to load.
	/// </summary>
	string BasicHairID;
	string NewHairID;
	string HairID;
	/// <summary>
	/// Static slot number, 1 to 7, of the team now on stage; color_set_0/1/2 pick the costume array
	/// by it and costume_Set writes color_concept[color - 1].
	/// </summary>
	public static int color;
	/// <summary>
	/// Team index 0 to 6 currently being staged or scored; compared with pdu_get_team.MyTeamN to
	/// decide whether the player's own team is on.
	/// </summary>
	int NowTeamN;
	/// <summary>
	/// Judge score of the team being tallied, zeroed at the start of each scoring step before being
	/// summed or copied from pdu_dressroom.MyAllPoint.
	/// </summary>
	int test_score;
	/// <summary>
	/// Kept as fields, not locals, so a member whose grade field matches none of "1" to "8" adds
	/// the values left over from the previous member.
	/// </summary>
	int ConceptPoint;
	int AbilityPoint;
	/// <summary>
	/// Ability points per grade: each list holds three options and the scoring loop picks one with
	/// a random index 0 to 2. For example grade "5" uses AbilityPoint_B and gives 90, 100 or 110;
	/// grade "1" gives 210 whatever the index.
	/// </summary>
	List<int> AbilityPoint_F = new List<int>(){0,10,20};
	List<int> AbilityPoint_D = new List<int>(){30,40,50};
	List<int> AbilityPoint_C = new List<int>(){60,70,80};
	List<int> AbilityPoint_B = new List<int>(){90,100,110};
	List<int> AbilityPoint_A = new List<int>(){120,130,140};
	List<int> AbilityPoint_S = new List<int>(){150,160,170};
	List<int> AbilityPoint_SS = new List<int>(){180,190,200};
	List<int> AbilityPoint_P = new List<int>(){210,210,210};
	/// <summary>
	/// Receives the seven final slot totals in talk_50 to talk_109; talk_110 sorts it ascending, so
	/// index 6 holds the top total and index 0 the lowest.
	/// </summary>
	public List<int>color_sco=new List<int>();

	/// <summary>
	/// Field 3 of every member entry parsed to int, sorted in descending order to drive the final
	/// ordering of All_Trainee.
	/// </summary>
	public List<int>Points = new List<int>();
	/// <summary>
	/// Member entries in descending score order, filled at the end of talk_111; the static list and
	/// the instance copy ResultPduData_ receive the same entries in the same order.
	/// </summary>
	public static List<string> ResultPduData = new List<string>();
	public List<string> ResultPduData_ = new List<string>();
	/// <summary>
	/// All 21 member entries, three per team, in team order 0 to 6, collected after the rank and
	/// bonus points have been added.
	/// </summary>
	public List<string> All_Trainee = new List<string>();

	/// <summary>
	/// Final total (votes plus judge score) of each slot, stored in the slot's talk method and
	/// matched against the sorted color_sco to find each team's rank.
	/// </summary>
	int red_p;
	int orange_p;
	int yelllow_p;
	int green_p;
	int blue_p;
	int black_p;
	int white_p;
	/// <summary>
	/// Costume concept string chosen for each slot by costume_Set, indexed by color - 1; a slot of
	/// the player's team is never written and keeps its null default.
	/// </summary>
	public string[] color_concept =  new string[7];
	/// <summary>
	/// Text entry of the top slot, set in talk_111 and spoken by the host in talk_112.
	/// </summary>
	string final_rank;
	/// <summary>
	/// True only when the player's team holds the top total; decides whether talk_111 shows the
	/// player's own outfit or the winner's saved costume.
	/// </summary>
	bool MeWin;

	/// <summary>
	/// _child is the spawned pdu_ranking instance; _child2 is the prefab asset, read only for its
	/// local position and scale.
	/// </summary>
	GameObject _child;
	GameObject _child2;

	/// <summary>
	/// clo_ran is the costume number (0 to 40) drawn for one member; costume_string is the concept
	/// part placed between "mc"/"fc" and that number in sprite paths.
	/// </summary>
	int clo_ran;
	string costume_string;

	/// <summary>
	/// Costume numbers per slot, one element per member, written by color_set_0/1/2 during
	/// costume_Set and read back by the matching win_costume_set_* method.
	/// </summary>
	public int[] red_ar = new int[3];
	public int[] oran_ar = new int[3];
	public int[] yell_ar = new int[3];
	public int[] gree_ar = new int[3];
	public int[] blue_ar = new int[3];
	public int[] blac_ar = new int[3];
	public int[] whit_ar = new int[3];

	/// <summary>
	/// Scratch field holding the split entry of the member being dressed in costume_Set and
	/// SetMyCostumeSet.
	/// </summary>
	string[] TeamInfo;


	/// <summary>
	/// Local position of the next fan spawned by fan_position; randomY keeps its last value when
	/// FanN falls outside every row range.
	/// </summary>
	public float randomX;
	public float randomY;
	public GameObject FanParent;
	/// <summary>
	/// Number of fans spawned so far; it picks the row for each new fan, and fan_plus_check stops
	/// at 71.
	/// </summary>
	int FanN;

	/// <summary>
	/// Seconds left in the current performance, set to 30 for the player's team or 10 for any other
	/// before timer starts.
	/// </summary>
	int timer_int;

	/// <summary>
	/// Static entry point so other code can refresh the bonus label; it looks up the object named
	/// "pdu_stage3", so that object must exist in the scene and carry this component.
	/// </summary>
	public static void check_point_sta(){
		GameObject.Find ("pdu_stage3").GetComponent<pdu_stage3> ().check_point ();
	}

	/// <summary>
	/// Redraws the bonus label from the shared pdu_firstmeet.bonus_point, formatted with "{0:n0}",
	/// e.g. 130000 shows as "130,000".
	/// </summary>
	public void check_point(){
		bonus_point_text.text = string.Format ("{0:n0}",pdu_firstmeet.bonus_point);
	}

	// Use this for initialization
	void Start () {
		// The vote counters are static, so values left by an earlier run of this scene are cleared
		// before any performance can add to them.
		red_sc_int = 0;
		oran_sc_int = 0;
		yell_sc_int = 0;
		gree_sc_int = 0;
		blue_sc_int = 0;
		deep_b_sc_int = 0;
		pur_sc_int = 0;
		test_score = 0;
		// Lists are cleared because color_sco must end up with exactly seven entries and the
		// result lists must start empty; ResultPduData is static and would otherwise keep earlier
		// results.
		color_sco.Clear ();
		ResultPduData.Clear ();
		ResultPduData_.Clear ();
		All_Trainee.Clear ();
		Points.Clear ();
		// The language code read here is the string used as the second index of every
		// text_controll.data lookup below, so it is loaded before any label is set.
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		GameObject.Find ("Text_cont").GetComponent<text_controll>().CustomProcess_2();

		// Both values default to 1 when missing; pdu_N == 2 selects the "mc" costume set and the
		// parity of produ_static_int selects the hair and badge sprite sets.
		broadcasting.pdu_N = PlayerPrefs.GetInt ("pdu_N",1);
		broadcasting.produ_static_int = PlayerPrefs.GetInt ("produ_static_int",1);

		// Loaded into the shared static that talk_111 increases and check_point displays; GetInt
		// returns 0 when the key is absent.
		pdu_firstmeet.bonus_point = PlayerPrefs.GetInt ("bonus_point");

		// Initial layout: countdown and stage group hidden and the intro panel shown until the
		// first performance in talk_6.
		limit_time.SetActive(false);
		idol_3.SetActive (false);
		panel_in.SetActive (true);
		panel_out.SetActive (false);
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().title_sound();


		// Slot labels use the same text entries that talk_9 to talk_30 and the results steps use
		// to name each slot.
		red_t.GetComponent<Text>().text= string.Format ("{0}",text_controll.data [1739] [setting_controll.lang_int]);
		oran_t.GetComponent<Text>().text= string.Format ("{0}",text_controll.data [1741] [setting_controll.lang_int]);
		yell_t.GetComponent<Text>().text = string.Format ("{0}", text_controll.data [1743] [setting_controll.lang_int]);
		gree_t.GetComponent<Text>().text= string.Format ("{0}",text_controll.data [1747] [setting_controll.lang_int]);
		blue_t.GetComponent<Text>().text= string.Format ("{0}",text_controll.data [1751] [setting_controll.lang_int]);
		deep_b_t.GetComponent<Text>().text= string.Format ("{0}",text_controll.data [1762] [setting_controll.lang_int]);
		pur_t.GetComponent<Text>().text= string.Format ("{0}",text_controll.data [1759] [setting_controll.lang_int]);


		// Everything starts dimmed; light_on is first called when team 0 goes on stage in talk_6.
		light_off();
		// Fans start spawning after 1 s and then every 0.2 s until fan_plus_check cancels itself
		// at 71 fans.
		InvokeRepeating ("fan_plus_check",1f,0.2f);
		bonus_point_text.text = string.Format ("{0:n0}",pdu_firstmeet.bonus_point);
		talk_box.SetActive (false);
		// The badge animation stays off until talk_111 gives the player's team a rank bonus.
		bonus_point_obj.GetComponent<Animator> ().enabled = false;
		// Even produ_static_int loads sprite "pdu_22_2", odd loads "pdu_22_1"; the same parity
		// test picks the m_ or w_ hair set in costume_Set and SetMyCostumeSet.
		if (broadcasting.produ_static_int % 2 == 0) {
			bonus_point_obj.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_22_" + 2);
		} else {
			bonus_point_obj.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_22_" + 1);
		}

		info_text.text= string.Format("{0}",text_controll.data [2133] [setting_controll.lang_int]);

		// The selected trainee number is kept as a string and parsed with int.Parse below, so the
		// stored value must be numeric or these lines throw.
		Broadcast_selectTrainee.Produ_selectTR_N=PlayerPrefs.GetString("Produ_selectTR_N");

		// The trainee number indexes MainPlayerprefs.BCD_Basic_Hair; the new and current hair IDs
		// come from PlayerPrefs keys built from the same number.
		BasicHairID = MainPlayerprefs.BCD_Basic_Hair [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)];
		NewHairID =PlayerPrefs.GetString("NewHair"+Broadcast_selectTrainee.Produ_selectTR_N);
		HairID =PlayerPrefs.GetString("IdolHair"+Broadcast_selectTrainee.Produ_selectTR_N);
		// One name table per language code "1" to "9"; the code string must match exactly, for
		// example "2" reads BCD_name_eng_str.
		if (setting_controll.lang_int == "1") {
			myName = string.Format (MainPlayerprefs.BCD_name_kr_str [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
		}
		if (setting_controll.lang_int == "2") {
			myName = string.Format (MainPlayerprefs.BCD_name_eng_str [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
		}
		if (setting_controll.lang_int == "3") {
			myName = string.Format (MainPlayerprefs.BCD_name_port_str [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
		}
		if (setting_controll.lang_int == "4") {
			myName = string.Format (MainPlayerprefs.BCD_name_jp_str [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
		}
		if (setting_controll.lang_int == "5") {
			myName = string.Format (MainPlayerprefs.BCD_name_ch_str [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
		}
		if (setting_controll.lang_int == "6") {
			myName = string.Format (MainPlayerprefs.BCD_name_ch_b_str [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
		}
		if (setting_controll.lang_int == "7") {
			myName = string.Format (MainPlayerprefs.BCD_name_tl_str [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
		}
		if (setting_controll.lang_int == "8") {
			myName = string.Format (MainPlayerprefs.BCD_name_ind_str [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
		}
		if (setting_controll.lang_int == "9") {
			myName = string.Format (MainPlayerprefs.BCD_name_esp_str [int.Parse (Broadcast_selectTrainee.Produ_selectTR_N)]);
		}

		// The host's introduction starts 3 s after setup; from here each step schedules the next,
		// so no other caller is needed to drive the scene.
		Invoke ("talk_1",3f);
	}

	/// <summary>
	/// First of five host lines (talk_1 to talk_5), each shown for 3.5 s before the next; talk_6
	/// then starts the first performance about 20.5 s after Start.
	/// </summary>
	public void talk_1(){
		talk_box.SetActive (true);
		// Fixed host portrait, reused whenever the host speaks again after the other speaker in
		// talk_36, talk_38 and talk_41.
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");
		// Dialogue lines use "{speaker} : {line}"; entry 754 fills the speaker slot and the line
		// entry changes per step (2079 to 2083 here).
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2079] [setting_controll.lang_int]);
		Invoke ("talk_2",3.5f);
	}
	/// <summary>
	/// Same pattern as talk_1 with entry 2080; the box stays open, only its text changes.
	/// </summary>
	public void talk_2(){
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2080] [setting_controll.lang_int]);
		Invoke ("talk_3",3.5f);
	}
	public void talk_3(){
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2081] [setting_controll.lang_int]);
		Invoke ("talk_4",3.5f);
	}
	public void talk_4(){
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2082] [setting_controll.lang_int]);
		Invoke ("talk_5",3.5f);
	}
	/// <summary>
	/// Last intro line; its Invoke hands control to talk_6, which starts the performance cycle.
	/// </summary>
	public void talk_5(){
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2083] [setting_controll.lang_int]);
		Invoke ("talk_6",3.5f);
	}
	/// <summary>
	/// Stages team 0 in the red slot. This and talk_10, 14, 18, 22, 26, 31 share one shape:
	/// highlight the slot, light the stage, set the dance animation, then run either the player's
	/// 30 s turn or another team's 10 s turn.
	/// </summary>
	public void talk_6(){
		// Slot labels were dimmed by light_off, so only the performing slot is lit white here.
		red_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		red_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on();
		idol_3.SetActive (true);
		limit_time.SetActive (true);
		// Every trainee_obj Animator gets the same controller, so all dancers switch moves
		// together; each performance loads a fixed controller by name.
		for (int i = 0; i < trainee_obj.Length; i++) {
			trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_11") as RuntimeAnimatorController;
		}
		// color (1 to 7) and NowTeamN (0 to 6) must be set before costume_Set, which reads both to
		// pick the team entries and the array that stores the costume numbers.
		color = 1;
		NowTeamN = 0;
		// The player's team is dressed from the dress room and gets a 30 s slot with stage_love
		// set to 1; any other team gets random outfits and automatic votes for 10 s.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			SetMyCostumeSet();
			// Shared flag read by pdu_fan_controll; this file sets it to 1 only for the player's
			// own performance and back to 0 when the timer hits zero or the next talk step begins.
			pdu_fan_controll.pdu_stage_love = 1;
			// Redraws all seven vote labels every 0.1 s during the player's turn so changes to the
			// static counters show at once.
			InvokeRepeating ("text_reset",0f,0.1f);

			// timer runs at once and then each second, so the display counts 00:30 down to 00:01;
			// talk_7 fires at 31 s, just after the count ends.
			timer_int = 30;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_7",31f);
		} else {
			// Random outfits are drawn and saved for this slot so win_costume_set_red can restore
			// them if this team wins.
			costume_Set ();
			// A random 1 to 19 votes every 0.5 s; over the 11 s before talk_7 that is roughly 22
			// calls, so about 22 to 418 votes.
			InvokeRepeating ("plus_vote_red",0f,0.5f);

			// Another team's turn is 10 s; talk_7 is scheduled one second later so the last tick
			// can show before the cut.
			timer_int = 10;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_7",11f);
		}
	}
	/// <summary>
	/// Ends the red performance. The fan flag is reset and every repeating call for this slot is
	/// cancelled first, otherwise votes and the countdown would keep running into the next team's
	/// turn.
	/// </summary>
	public void talk_7(){
		pdu_fan_controll.pdu_stage_love = 0;
		CancelInvoke ("text_reset");
		CancelInvoke ("plus_vote_red");
		CancelInvoke ("timer");
		//stage
		light_off();

		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		// Random.Range with int bounds excludes the maximum, so ranTyping is 0 to 6 and the host
		// line comes from entries 2042 to 2048.
		int ranTyping=UnityEngine.Random.Range(0,7);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2042+ranTyping] [setting_controll.lang_int]);
		Invoke ("talk_8",3.5f);
	}
	/// <summary>
	/// Hides the stage group while the host speaks the line from entry 2049, then hands on to the
	/// announcement step.
	/// </summary>
	public void talk_8(){
		idol_3.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2049] [setting_controll.lang_int]);
		Invoke ("talk_9",3.5f);
	}
	/// <summary>
	/// Announces the next slot by appending the entry that names it (1741, the same one used for
	/// oran_t) after entry 2084 and a "!".
	/// </summary>
	public void talk_9(){
		talk_box_text.text = string.Format ("{0} : {1} {2}!",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2084] [setting_controll.lang_int],text_controll.data[1741] [setting_controll.lang_int]);
		Invoke ("talk_10",3.5f);
	}
	/// <summary>
	/// Stages team 1 in the orange slot, using the same flow as talk_6 but with the sche_idol_12
	/// controller and plus_vote_oran.
	/// </summary>
	public void talk_10(){
		oran_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		oran_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on();
		idol_3.SetActive (true);
		limit_time.SetActive (true);
		for (int i = 0; i < trainee_obj.Length; i++) {
			trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_12") as RuntimeAnimatorController;
		}
		// color 2 makes color_set_* store costume numbers in oran_ar and costume_Set write
		// color_concept[1].
		color = 2;
		NowTeamN = 1;
		// When team 1 is the player's team, the 30 s branch runs and talk_11 fires after 31 s;
		// otherwise after 11 s.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			SetMyCostumeSet();
			pdu_fan_controll.pdu_stage_love = 1;
			InvokeRepeating ("text_reset",0f,0.1f);

			timer_int = 30;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_11",31f);
		} else {
			costume_Set ();
			InvokeRepeating ("plus_vote_oran",0f,0.5f);

			timer_int = 10;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_11",11f);
		}
	}
	/// <summary>
	/// Closes the orange performance: stops the orange vote calls, the label redraw and the
	/// countdown, then dims the stage before the host's random closing line.
	/// </summary>
	public void talk_11(){
		pdu_fan_controll.pdu_stage_love = 0;
		CancelInvoke ("text_reset");
		CancelInvoke ("plus_vote_oran");
		CancelInvoke ("timer");
		//stage
		light_off();

		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		// Same random closing line choice as talk_7, entries 2042 to 2048.
		int ranTyping=UnityEngine.Random.Range(0,7);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2042+ranTyping] [setting_controll.lang_int]);
		Invoke ("talk_12",3.5f);
	}
	/// <summary>
	/// Stage hidden again; the host repeats the bridge line (entry 2049) used after every
	/// performance except the last.
	/// </summary>
	public void talk_12(){
		idol_3.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2049] [setting_controll.lang_int]);
		Invoke ("talk_13",3.5f);
	}
	/// <summary>
	/// Announces the yellow slot with entry 1743, the label used for yell_t.
	/// </summary>
	public void talk_13(){
		talk_box_text.text = string.Format ("{0} : {1} {2}!",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2084] [setting_controll.lang_int],text_controll.data[1743] [setting_controll.lang_int]);
		Invoke ("talk_14",3.5f);
	}
	/// <summary>
	/// Stages team 2 in the yellow slot; it uses the same sche_idol_12 controller as the orange
	/// performance.
	/// </summary>
	public void talk_14(){
		yell_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		yell_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on();
		idol_3.SetActive (true);
		limit_time.SetActive (true);
		for (int i = 0; i < trainee_obj.Length; i++) {
			trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_12") as RuntimeAnimatorController;
		}
		// color 3 routes costume numbers into yell_ar and the concept into color_concept[2].
		color = 3;
		NowTeamN = 2;
		// The next step (talk_15) is timed to match the chosen turn length: 31 s for the player's
		// team, 11 s otherwise.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			SetMyCostumeSet();
			pdu_fan_controll.pdu_stage_love = 1;
			InvokeRepeating ("text_reset",0f,0.1f);

			timer_int = 30;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_15",31f);
		} else {
			costume_Set ();
			InvokeRepeating ("plus_vote_yell",0f,0.5f);

			timer_int = 10;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_15",11f);
		}
	}
	/// <summary>
	/// Closes the yellow performance; CancelInvoke for a method that is not running does nothing,
	/// so all three cancels are safe whichever branch ran.
	/// </summary>
	public void talk_15(){
		pdu_fan_controll.pdu_stage_love = 0;
		CancelInvoke ("text_reset");
		CancelInvoke ("plus_vote_yell");
		CancelInvoke ("timer");
		//stage
		light_off();

		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		// Random host line from entries 2042 to 2048, as in the earlier closing steps.
		int ranTyping=UnityEngine.Random.Range(0,7);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2042+ranTyping] [setting_controll.lang_int]);
		Invoke ("talk_16",3.5f);
	}
	/// <summary>
	/// Hides the stage for the bridge line before the green announcement.
	/// </summary>
	public void talk_16(){
		idol_3.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2049] [setting_controll.lang_int]);
		Invoke ("talk_17",3.5f);
	}
	/// <summary>
	/// Announces the green slot with entry 1747, the label used for gree_t.
	/// </summary>
	public void talk_17(){
		talk_box_text.text = string.Format ("{0} : {1} {2}!",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2084] [setting_controll.lang_int],text_controll.data[1747] [setting_controll.lang_int]);
		Invoke ("talk_18",3.5f);
	}
	/// <summary>
	/// Stages team 3 in the green slot and switches the dancers to the sche_idol_7 controller, used
	/// for all remaining performances.
	/// </summary>
	public void talk_18(){
		gree_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		gree_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on();
		idol_3.SetActive (true);
		limit_time.SetActive (true);
		for (int i = 0; i < trainee_obj.Length; i++) {
			trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_7") as RuntimeAnimatorController;
		}
		// color 4 routes costume numbers into gree_ar and the concept into color_concept[3].
		color = 4;
		NowTeamN = 3;
		// Team 3 gets the player's 30 s turn only when pdu_get_team.MyTeamN is 3.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			SetMyCostumeSet();
			pdu_fan_controll.pdu_stage_love = 1;
			InvokeRepeating ("text_reset",0f,0.1f);

			timer_int = 30;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_19",31f);
		} else {
			costume_Set ();
			InvokeRepeating ("plus_vote_gree",0f,0.5f);

			timer_int = 10;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_19",11f);
		}
	}
	/// <summary>
	/// Closes the green performance by stopping plus_vote_gree, text_reset and timer before the
	/// stage is dimmed.
	/// </summary>
	public void talk_19(){
		pdu_fan_controll.pdu_stage_love = 0;
		CancelInvoke ("text_reset");
		CancelInvoke ("plus_vote_gree");
		CancelInvoke ("timer");
		//stage
		light_off();

		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		// Closing line again drawn from entries 2042 to 2048.
		int ranTyping=UnityEngine.Random.Range(0,7);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2042+ranTyping] [setting_controll.lang_int]);
		Invoke ("talk_20",3.5f);
	}
	/// <summary>
	/// Bridge step with entry 2049 and the stage hidden.
	/// </summary>
	public void talk_20(){
		idol_3.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2049] [setting_controll.lang_int]);
		Invoke ("talk_21",3.5f);
	}
	/// <summary>
	/// Announces the blue slot with entry 1751, the label used for blue_t.
	/// </summary>
	public void talk_21(){
		talk_box_text.text = string.Format ("{0} : {1} {2}!",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2084] [setting_controll.lang_int],text_controll.data[1751] [setting_controll.lang_int]);
		Invoke ("talk_22",3.5f);
	}
	/// <summary>
	/// Stages team 4 in the blue slot with the same flow as the earlier performances.
	/// </summary>
	public void talk_22(){
		blue_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		blue_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on();
		idol_3.SetActive (true);
		limit_time.SetActive (true);
		for (int i = 0; i < trainee_obj.Length; i++) {
			trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_7") as RuntimeAnimatorController;
		}
		// color 5 routes costume numbers into blue_ar and the concept into color_concept[4].
		color = 5;
		NowTeamN = 4;
		// The 30 s or 10 s branch decides whether talk_23 comes after 31 s or 11 s.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			SetMyCostumeSet();
			pdu_fan_controll.pdu_stage_love = 1;
			InvokeRepeating ("text_reset",0f,0.1f);

			timer_int = 30;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_23",31f);
		} else {
			costume_Set ();
			InvokeRepeating ("plus_vote_blue",0f,0.5f);

			timer_int = 10;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_23",11f);
		}
	}
	/// <summary>
	/// Closes the blue performance; the vote method cancelled here must match the one started in
	/// talk_22.
	/// </summary>
	public void talk_23(){
		pdu_fan_controll.pdu_stage_love = 0;
		CancelInvoke ("text_reset");
		CancelInvoke ("plus_vote_blue");
		CancelInvoke ("timer");
		//stage
		light_off();

		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		// Random closing line from entries 2042 to 2048.
		int ranTyping=UnityEngine.Random.Range(0,7);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2042+ranTyping] [setting_controll.lang_int]);
		Invoke ("talk_24",3.5f);
	}
	/// <summary>
	/// Bridge line with the stage hidden, leading into the deep blue announcement.
	/// </summary>
	public void talk_24(){
		idol_3.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2049] [setting_controll.lang_int]);
		Invoke ("talk_25",3.5f);
	}
	/// <summary>
	/// Announces the deep blue slot with entry 1762, the label used for deep_b_t.
	/// </summary>
	public void talk_25(){
		talk_box_text.text = string.Format ("{0} : {1} {2}!",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2084] [setting_controll.lang_int],text_controll.data[1762] [setting_controll.lang_int]);
		Invoke ("talk_26",3.5f);
	}
	/// <summary>
	/// Stages team 5 in the deep blue slot; its closing step is talk_28, and the timeline skips
	/// from talk_26 to talk_28.
	/// </summary>
	public void talk_26(){
		deep_b_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		deep_b_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on();
		idol_3.SetActive (true);
		limit_time.SetActive (true);
		for (int i = 0; i < trainee_obj.Length; i++) {
			trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_7") as RuntimeAnimatorController;
		}
		// color 6 routes costume numbers into blac_ar and the concept into color_concept[5].
		color = 6;
		NowTeamN = 5;
		// Either branch schedules talk_28, the name that must match the next step's method.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			SetMyCostumeSet();
			pdu_fan_controll.pdu_stage_love = 1;
			InvokeRepeating ("text_reset",0f,0.1f);

			timer_int = 30;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_28",31f);
		} else {
			costume_Set ();
			InvokeRepeating ("plus_vote_blac",0f,0.5f);

			timer_int = 10;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_28",11f);
		}
	}
	/// <summary>
	/// Closes the deep blue performance by cancelling plus_vote_blac, text_reset and timer.
	/// </summary>
	public void talk_28(){
		pdu_fan_controll.pdu_stage_love = 0;
		CancelInvoke ("text_reset");
		CancelInvoke ("plus_vote_blac");
		CancelInvoke ("timer");
		//stage
		light_off();

		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		// Closing line drawn from entries 2042 to 2048.
		int ranTyping=UnityEngine.Random.Range(0,7);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2042+ranTyping] [setting_controll.lang_int]);
		Invoke ("talk_29",3.5f);
	}
	/// <summary>
	/// Bridge line with the stage hidden, leading into the purple announcement.
	/// </summary>
	public void talk_29(){
		idol_3.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2049] [setting_controll.lang_int]);
		Invoke ("talk_30",3.5f);
	}
	/// <summary>
	/// Announces the purple slot with entry 1759, the label used for pur_t.
	/// </summary>
	public void talk_30(){
		talk_box_text.text = string.Format ("{0} : {1} {2}!",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2084] [setting_controll.lang_int],text_controll.data[1759] [setting_controll.lang_int]);
		Invoke ("talk_31",3.5f);
	}
	/// <summary>
	/// Stages team 6 in the purple slot, the last performance.
	/// </summary>
	public void talk_31(){
		pur_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		pur_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		talk_box.SetActive (false);
		roong_di_obj.SetActive (false);
		light_on();
		idol_3.SetActive (true);
		limit_time.SetActive (true);
		for (int i = 0; i < trainee_obj.Length; i++) {
			trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_7") as RuntimeAnimatorController;
		}
		// color 7 routes costume numbers into whit_ar and the concept into color_concept[6].
		color = 7;
		NowTeamN = 6;
		// Team 6 gets the 30 s branch when it is the player's team; talk_32 follows in either
		// case.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			SetMyCostumeSet();
			pdu_fan_controll.pdu_stage_love = 1;
			InvokeRepeating ("text_reset",0f,0.1f);

			timer_int = 30;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_32",31f);
		} else {
			costume_Set ();
			InvokeRepeating ("plus_vote_whi",0f,0.5f);

			timer_int = 10;
			InvokeRepeating ("timer",0f,1f);

			Invoke ("talk_32",11f);
		}
	}
	/// <summary>
	/// Closes the last performance; after this no vote call or countdown is running, so the
	/// counters hold their final values for the results phase.
	/// </summary>
	public void talk_32(){
		pdu_fan_controll.pdu_stage_love = 0;
		CancelInvoke ("plus_vote_whi");
		CancelInvoke ("timer");
		CancelInvoke ("text_reset");
		//stage
		light_off();

		talk_box.SetActive (true);
		roong_di_obj.SetActive (true);
		// Closing line from entries 2042 to 2048, as after the other performances.
		int ranTyping=UnityEngine.Random.Range(0,7);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2042+ranTyping] [setting_controll.lang_int]);
		Invoke ("talk_33",3.5f);
	}
	/// <summary>
	/// From here the host lines differ from the loop (2050 onward), moving the scene from
	/// performances to results.
	/// </summary>
	public void talk_33(){
		idol_3.SetActive (false);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data[2050] [setting_controll.lang_int]);
		Invoke ("talk_34",3.5f);
	}
	/// <summary>
	/// Host line from entry 2051 before the two speakers start alternating.
	/// </summary>
	public void talk_34(){
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2051] [setting_controll.lang_int]);
		Invoke ("talk_35",3.5f);
	}
	/// <summary>
	/// The second speaker takes over: portrait icon_138 and entry 186 as the speaker label.
	/// </summary>
	public void talk_35(){
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_138");

		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [186] [setting_controll.lang_int],text_controll.data [2052] [setting_controll.lang_int]);
		Invoke ("talk_36",3.5f);
	}
	/// <summary>
	/// Back to the host portrait and speaker entry 754; talk_35 to talk_39 alternate the two
	/// speakers by swapping portrait and label together.
	/// </summary>
	public void talk_36(){
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");

		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2053] [setting_controll.lang_int]);
		Invoke ("talk_37",3.5f);
	}
	public void talk_37(){
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_138");

		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [186] [setting_controll.lang_int],text_controll.data [2054] [setting_controll.lang_int]);
		Invoke ("talk_38",3.5f);
	}
	public void talk_38(){
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");

		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2055] [setting_controll.lang_int]);
		Invoke ("talk_39",3.5f);
	}
	/// <summary>
	/// The second speaker's last line is entry 836, while panel_out is shown for 4 s until talk_40
	/// hides it.
	/// </summary>
	public void talk_39(){
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("icon_138");

		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [186] [setting_controll.lang_int],text_controll.data [836] [setting_controll.lang_int]);
		panel_out.SetActive (true);
		Invoke ("talk_40",4f);
	}
	/// <summary>
	/// Opens the results phase: clears the countdown text to "-", hides the panel and box, and
	/// moves the roong_di_obj image to a fixed spot before tallying starts 2 s later.
	/// </summary>
	public void talk_40(){

		// text_reset must not run once results are shown, or its 0.1 s redraw would overwrite the
		// final totals written into the score labels with raw vote counts.
		CancelInvoke ("text_reset");

		limit_time.GetComponent<Text>().text = string.Format ("-");
		panel_out.SetActive (false);

		roong_di_obj.GetComponent<RectTransform> ().localPosition = new Vector3 (6f, 69f, 0f);

		talk_box.SetActive (false);
		Invoke ("talk_41",2f);
	}
	/// <summary>
	/// The host announces the tally (entry 2057); talk_42 then starts counting the red slot 3.5 s
	/// later.
	/// </summary>
	public void talk_41(){
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");

		talk_box.SetActive (true);
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2057] [setting_controll.lang_int]);
		Invoke ("talk_42",3.5f);
	}
	/// <summary>
	/// Red tally, first step: names the slot and the vote part (entry 2061). Each slot then steps
	/// once a second: votes, blank, judge part, judge score, blank, sum, final total.
	/// </summary>
	public void talk_42(){
		talk_box.SetActive (false);
		limit_time.SetActive (true);
		red_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		// Left alignment is kept for the rest of the readout, replacing the layout used by the
		// countdown.
		limit_time.GetComponent<Text> ().alignment = TextAnchor.MiddleLeft;
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1739] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int]);
		Invoke ("talk_43",1f);
	}
	/// <summary>
	/// Shows the red vote count collected during the performance, e.g. 215 shows as "= 215".
	/// </summary>
	public void talk_43(){
		talk_box.SetActive (false);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1739] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],red_sc_int);
		Invoke ("talk_44",1f);
	}
	/// <summary>
	/// Blank frame between the vote figure and the judge figure.
	/// </summary>
	public void talk_44(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_45",1f);
	}
	/// <summary>
	/// Introduces the judge part of the score, entry 2085.
	/// </summary>
	public void talk_45(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1739] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_46",1f);
	}
	/// <summary>
	/// Judge score for team 0. The player's team takes pdu_dressroom.MyAllPoint as one figure; for
	/// other teams each of the three members is scored from the grade in field 0 of their entry.
	/// </summary>
	public void talk_46(){
		NowTeamN = 0;
		test_score= 0;
		// For the player's team nothing is appended to the entries; talk_111 later parses a fourth
		// field from them, so those entries must already have one.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			test_score = pdu_dressroom.MyAllPoint;

		} else {
			// Grade strings "8" (lowest) to "1" (highest) set a random concept range and an
			// ability list.
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');

				// One ability index per member, 0 to 2, used for whichever grade list matches.
				int AbilityRandom = UnityEngine.Random.Range (0, 3);

				// Example: grade "4" draws ConceptPoint from 200 to 399 and AbilityPoint of 120,
				// 130 or 140, so a member could score 250 + 130 = 380.
				if (Character_0 [0] == "8") {
					ConceptPoint = UnityEngine.Random.Range (0, 20);				
					AbilityPoint = AbilityPoint_F [AbilityRandom];
				}
				if (Character_0 [0] == "7") {
					ConceptPoint = UnityEngine.Random.Range (20, 50);	
					AbilityPoint = AbilityPoint_D [AbilityRandom];
				}
				if (Character_0 [0] == "6") {
					ConceptPoint = UnityEngine.Random.Range (50, 100);						
					AbilityPoint = AbilityPoint_C [AbilityRandom];
				}
				if (Character_0 [0] == "5") {
					ConceptPoint = UnityEngine.Random.Range (100, 200);				
					AbilityPoint = AbilityPoint_B [AbilityRandom];
				}
				if (Character_0 [0] == "4") {
					ConceptPoint = UnityEngine.Random.Range (200, 400);				
					AbilityPoint = AbilityPoint_A [AbilityRandom];
				}
				if (Character_0 [0] == "3") {
					ConceptPoint = UnityEngine.Random.Range (400, 700);					
					AbilityPoint = AbilityPoint_S [AbilityRandom];
				}
				if (Character_0 [0] == "2") {
					ConceptPoint = UnityEngine.Random.Range (700, 1500);			
					AbilityPoint = AbilityPoint_SS [AbilityRandom];
				}
				if (Character_0 [0] == "1") {
					ConceptPoint = UnityEngine.Random.Range (1500, 2500);		
					AbilityPoint = AbilityPoint_P [AbilityRandom];
				}
				// The team's judge score is the sum of the three member scores, e.g. 380 + 95 +
				// 1620 = 2095.
				test_score += ConceptPoint + AbilityPoint;
				// Appends the member's own score as a new '/' field; later steps read it as field
				// 3, so the entry is assumed to hold exactly three fields before this.
				pdu_get_team.Team0 [i] = pdu_get_team.Team0 [i] + "/" + (ConceptPoint + AbilityPoint);
			}
		}
		// Shows the judge score; test_score keeps this value until talk_50 adds it to the votes.
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1739] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],test_score);
		Invoke ("talk_47",1f);
	}
	/// <summary>
	/// Blank frame before the sum is shown.
	/// </summary>
	public void talk_47(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_48",1f);
	}
	/// <summary>
	/// Shows "votes + judge" without a number yet.
	/// </summary>
	public void talk_48(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2}",text_controll.data [1739] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_49",1f);
	}
	/// <summary>
	/// Shows the red total, e.g. 215 votes + 2095 judge = 2,310.
	/// </summary>
	public void talk_49(){

		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2} = {3:n0}",text_controll.data [1739] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],red_sc_int+test_score);
		Invoke ("talk_50",1f);
	}
	//< red 
	public void talk_50(){
		// Writes the red total into the red score label, replacing the raw vote count shown during
		// the performance.
		red_sc.GetComponent<Text>().text = string.Format ("{0:n0}",red_sc_int+test_score);
		red_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		// Each slot adds exactly one total, so color_sco holds seven values after talk_109;
		// talk_111 reads indices 0 to 6.
		color_sco.Add (red_sc_int + test_score);
		// Kept so talk_111 can tell which slot a sorted total belongs to.
		red_p = red_sc_int + test_score;
		Invoke ("talk_51",3f);
	}
	/// <summary>
	/// Moves the highlight from red to orange and starts the orange tally with the vote label.
	/// </summary>
	public void talk_51(){
		oran_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		red_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		red_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1741] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int]);
		Invoke ("talk_52",1f);
	}
	/// <summary>
	/// Shows the orange vote count; hiding the talk box again does nothing visible here, it is
	/// already hidden.
	/// </summary>
	public void talk_52(){
		talk_box.SetActive (false);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1741] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],oran_sc_int);
		Invoke ("talk_53",1f);
	}
	/// <summary>
	/// Blank frame between the orange vote and judge figures.
	/// </summary>
	public void talk_53(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_54",1f);
	}
	/// <summary>
	/// Introduces the orange judge part with entry 2085.
	/// </summary>
	public void talk_54(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1741] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_55",1f);
	}
	/// <summary>
	/// Judge score for team 1, the same grade-to-points mapping as talk_46 but reading and
	/// extending pdu_get_team.Team1.
	/// </summary>
	public void talk_55(){
		NowTeamN = 1;
		test_score= 0;
		// The player's team again skips the per-member draw and uses MyAllPoint as its judge
		// score.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			test_score = pdu_dressroom.MyAllPoint;

		} else {
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team1 [i].Split ('/');

				int AbilityRandom = UnityEngine.Random.Range (0, 3);

				// Same grade table as team 0: "8" gives concept 0 to 19, up to "1" with concept
				// 1500 to 2499.
				if (Character_0 [0] == "8") {
					ConceptPoint = UnityEngine.Random.Range (0, 20);				
					AbilityPoint = AbilityPoint_F [AbilityRandom];
				}
				if (Character_0 [0] == "7") {
					ConceptPoint = UnityEngine.Random.Range (20, 50);	
					AbilityPoint = AbilityPoint_D [AbilityRandom];
				}
				if (Character_0 [0] == "6") {
					ConceptPoint = UnityEngine.Random.Range (50, 100);						
					AbilityPoint = AbilityPoint_C [AbilityRandom];
				}
				if (Character_0 [0] == "5") {
					ConceptPoint = UnityEngine.Random.Range (100, 200);				
					AbilityPoint = AbilityPoint_B [AbilityRandom];
				}
				if (Character_0 [0] == "4") {
					ConceptPoint = UnityEngine.Random.Range (200, 400);				
					AbilityPoint = AbilityPoint_A [AbilityRandom];
				}
				if (Character_0 [0] == "3") {
					ConceptPoint = UnityEngine.Random.Range (400, 700);					
					AbilityPoint = AbilityPoint_S [AbilityRandom];
				}
				if (Character_0 [0] == "2") {
					ConceptPoint = UnityEngine.Random.Range (700, 1500);			
					AbilityPoint = AbilityPoint_SS [AbilityRandom];
				}
				if (Character_0 [0] == "1") {
					ConceptPoint = UnityEngine.Random.Range (1500, 2500);		
					AbilityPoint = AbilityPoint_P [AbilityRandom];
				}
				// Adds the member score to the team total and appends it to the member's entry as
				// field 3.
				test_score += ConceptPoint + AbilityPoint;
				pdu_get_team.Team1 [i] = pdu_get_team.Team1 [i] + "/" + (ConceptPoint + AbilityPoint);
			}
		}
		// Shows team 1's judge score.
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1741] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],test_score);
		Invoke ("talk_56",1f);
	}
	/// <summary>
	/// Blank frame before the orange sum.
	/// </summary>
	public void talk_56(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_57",1f);
	}
	/// <summary>
	/// Shows the orange "votes + judge" line without a number.
	/// </summary>
	public void talk_57(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2}",text_controll.data [1741] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_58",1f);
	}
	/// <summary>
	/// Shows the orange total, oran_sc_int plus the judge score.
	/// </summary>
	public void talk_58(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2} = {3:n0}",text_controll.data [1741] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],oran_sc_int+test_score);
		Invoke ("talk_59",1f);
	}
	//< orange 
	public void talk_59(){
		// Writes the orange total into its score label.
		oran_sc.GetComponent<Text>().text = string.Format ("{0:n0}",oran_sc_int+test_score);
		oran_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		// Second of the seven values added to color_sco.
		color_sco.Add (oran_sc_int + test_score);
		// Orange total kept for the rank matching in talk_111.
		orange_p = oran_sc_int + test_score;
		Invoke ("talk_61",3f);
	}
	/// <summary>
	/// Moves the highlight from orange to yellow and names the yellow vote part.
	/// </summary>
	public void talk_61(){
		yell_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		oran_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		oran_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1743] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int]);
		Invoke ("talk_62",1f);
	}
	/// <summary>
	/// Shows the yellow vote count.
	/// </summary>
	public void talk_62(){
		talk_box.SetActive (false);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1743] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],yell_sc_int);
		Invoke ("talk_63",1f);
	}
	/// <summary>
	/// Blank frame between the yellow figures.
	/// </summary>
	public void talk_63(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_64",1f);
	}
	/// <summary>
	/// Introduces the yellow judge part.
	/// </summary>
	public void talk_64(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1743] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_65",1f);
	}
	/// <summary>
	/// Judge score for team 2 using the same grade table, extending pdu_get_team.Team2 entries with
	/// each member's score.
	/// </summary>
	public void talk_65(){
		NowTeamN = 2;
		test_score= 0;
		// The player's team uses MyAllPoint; other teams draw per member.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			test_score = pdu_dressroom.MyAllPoint;

		} else {
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team2 [i].Split ('/');

				int AbilityRandom = UnityEngine.Random.Range (0, 3);

				// Grade checks are separate ifs rather than else-if, but the grades are distinct
				// strings so at most one matches per member.
				if (Character_0 [0] == "8") {
					ConceptPoint = UnityEngine.Random.Range (0, 20);				
					AbilityPoint = AbilityPoint_F [AbilityRandom];
				}
				if (Character_0 [0] == "7") {
					ConceptPoint = UnityEngine.Random.Range (20, 50);	
					AbilityPoint = AbilityPoint_D [AbilityRandom];
				}
				if (Character_0 [0] == "6") {
					ConceptPoint = UnityEngine.Random.Range (50, 100);						
					AbilityPoint = AbilityPoint_C [AbilityRandom];
				}
				if (Character_0 [0] == "5") {
					ConceptPoint = UnityEngine.Random.Range (100, 200);				
					AbilityPoint = AbilityPoint_B [AbilityRandom];
				}
				if (Character_0 [0] == "4") {
					ConceptPoint = UnityEngine.Random.Range (200, 400);				
					AbilityPoint = AbilityPoint_A [AbilityRandom];
				}
				if (Character_0 [0] == "3") {
					ConceptPoint = UnityEngine.Random.Range (400, 700);					
					AbilityPoint = AbilityPoint_S [AbilityRandom];
				}
				if (Character_0 [0] == "2") {
					ConceptPoint = UnityEngine.Random.Range (700, 1500);			
					AbilityPoint = AbilityPoint_SS [AbilityRandom];
				}
				if (Character_0 [0] == "1") {
					ConceptPoint = UnityEngine.Random.Range (1500, 2500);		
					AbilityPoint = AbilityPoint_P [AbilityRandom];
				}
				// Adds each member score to the total and appends it to the entry.
				test_score += ConceptPoint + AbilityPoint;
				pdu_get_team.Team2 [i] = pdu_get_team.Team2 [i] + "/" + (ConceptPoint + AbilityPoint);
			}
		}
		// Shows team 2's judge score.
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1743] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],test_score);
		Invoke ("talk_66",1f);
	}
	/// <summary>
	/// Blank frame before the yellow sum.
	/// </summary>
	public void talk_66(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_67",1f);
	}
	/// <summary>
	/// Shows the yellow "votes + judge" line.
	/// </summary>
	public void talk_67(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2}",text_controll.data [1743] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_68",1f);
	}
	/// <summary>
	/// Shows the yellow total.
	/// </summary>
	public void talk_68(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2} = {3:n0}",text_controll.data [1743] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],yell_sc_int+test_score);
		Invoke ("talk_69",1f);
	}
	//< yell
	public void talk_69(){
		// Writes the yellow total into its score label.
		yell_sc.GetComponent<Text>().text = string.Format ("{0:n0}",yell_sc_int+test_score);
		yell_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		// Third value added to color_sco.
		color_sco.Add (yell_sc_int + test_score);
		// Yellow total kept for rank matching.
		yelllow_p = yell_sc_int + test_score;
		Invoke ("talk_71",3f);
	}
	/// <summary>
	/// Moves the highlight from yellow to green and names the green vote part.
	/// </summary>
	public void talk_71(){
		gree_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		yell_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		yell_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1747] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int]);
		Invoke ("talk_72",1f);
	}
	/// <summary>
	/// Shows the green vote count.
	/// </summary>
	public void talk_72(){
		talk_box.SetActive (false);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1747] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],gree_sc_int);
		Invoke ("talk_73",1f);
	}
	/// <summary>
	/// Blank frame; the green sequence then computes the judge score one step earlier than the
	/// other slots.
	/// </summary>
	public void talk_73(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_74",1f);
	}
	/// <summary>
	/// Judge score for team 3, computed here while the readout only names the judge part; talk_75
	/// shows the number a second later.
	/// </summary>
	public void talk_74(){
		NowTeamN = 3;
		test_score= 0;
		// The player's team takes MyAllPoint directly.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			test_score = pdu_dressroom.MyAllPoint;

		} else {
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team3 [i].Split ('/');

				int AbilityRandom = UnityEngine.Random.Range (0, 3);

				// Same grade mapping, extending pdu_get_team.Team3 entries.
				if (Character_0 [0] == "8") {
					ConceptPoint = UnityEngine.Random.Range (0, 20);				
					AbilityPoint = AbilityPoint_F [AbilityRandom];
				}
				if (Character_0 [0] == "7") {
					ConceptPoint = UnityEngine.Random.Range (20, 50);	
					AbilityPoint = AbilityPoint_D [AbilityRandom];
				}
				if (Character_0 [0] == "6") {
					ConceptPoint = UnityEngine.Random.Range (50, 100);						
					AbilityPoint = AbilityPoint_C [AbilityRandom];
				}
				if (Character_0 [0] == "5") {
					ConceptPoint = UnityEngine.Random.Range (100, 200);				
					AbilityPoint = AbilityPoint_B [AbilityRandom];
				}
				if (Character_0 [0] == "4") {
					ConceptPoint = UnityEngine.Random.Range (200, 400);				
					AbilityPoint = AbilityPoint_A [AbilityRandom];
				}
				if (Character_0 [0] == "3") {
					ConceptPoint = UnityEngine.Random.Range (400, 700);					
					AbilityPoint = AbilityPoint_S [AbilityRandom];
				}
				if (Character_0 [0] == "2") {
					ConceptPoint = UnityEngine.Random.Range (700, 1500);			
					AbilityPoint = AbilityPoint_SS [AbilityRandom];
				}
				if (Character_0 [0] == "1") {
					ConceptPoint = UnityEngine.Random.Range (1500, 2500);		
					AbilityPoint = AbilityPoint_P [AbilityRandom];
				}
				// Sum and append, as in the other scoring steps.
				test_score += ConceptPoint + AbilityPoint;
				pdu_get_team.Team3 [i] = pdu_get_team.Team3 [i] + "/" + (ConceptPoint + AbilityPoint);
			}
		}
		// Shows only the label for the green judge part; the figure follows in talk_75.
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1747] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_75",1f);
	}
	/// <summary>
	/// Shows team 3's judge score computed in talk_74.
	/// </summary>
	public void talk_75(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1747] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],test_score);
		Invoke ("talk_76",1f);
	}
	/// <summary>
	/// Blank frame before the green sum.
	/// </summary>
	public void talk_76(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_77",1f);
	}
	/// <summary>
	/// Shows the green "votes + judge" line.
	/// </summary>
	public void talk_77(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2}",text_controll.data [1747] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_78",1f);
	}
	/// <summary>
	/// Shows the green total.
	/// </summary>
	public void talk_78(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2} = {3:n0}",text_controll.data [1747] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],gree_sc_int+test_score);
		Invoke ("talk_79",1f);
	}
	//< green
	public void talk_79(){
		// Writes the green total into its score label.
		gree_sc.GetComponent<Text>().text = string.Format ("{0:n0}",gree_sc_int+test_score);
		gree_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		// Fourth value added to color_sco.
		color_sco.Add (gree_sc_int + test_score);
		// Green total kept for rank matching.
		green_p = gree_sc_int + test_score;
		Invoke ("talk_81",3f);
	}
	/// <summary>
	/// Moves the highlight from green to blue and names the blue vote part.
	/// </summary>
	public void talk_81(){
		blue_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		gree_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		gree_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1751] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int]);
		Invoke ("talk_82",1f);
	}
	/// <summary>
	/// Shows the blue vote count.
	/// </summary>
	public void talk_82(){
		talk_box.SetActive (false);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1751] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],blue_sc_int);
		Invoke ("talk_83",1f);
	}
	/// <summary>
	/// Blank frame between the blue figures.
	/// </summary>
	public void talk_83(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_84",1f);
	}
	/// <summary>
	/// Introduces the blue judge part.
	/// </summary>
	public void talk_84(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1751] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_85",1f);
	}
	/// <summary>
	/// Judge score for team 4, extending pdu_get_team.Team4 entries with each member's score.
	/// </summary>
	public void talk_85(){
		NowTeamN = 4;
		test_score= 0;
		// The player's team uses MyAllPoint.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			test_score = pdu_dressroom.MyAllPoint;

		} else {
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team4 [i].Split ('/');

				int AbilityRandom = UnityEngine.Random.Range (0, 3);

				// Same grade table as the other teams.
				if (Character_0 [0] == "8") {
					ConceptPoint = UnityEngine.Random.Range (0, 20);				
					AbilityPoint = AbilityPoint_F [AbilityRandom];
				}
				if (Character_0 [0] == "7") {
					ConceptPoint = UnityEngine.Random.Range (20, 50);	
					AbilityPoint = AbilityPoint_D [AbilityRandom];
				}
				if (Character_0 [0] == "6") {
					ConceptPoint = UnityEngine.Random.Range (50, 100);						
					AbilityPoint = AbilityPoint_C [AbilityRandom];
				}
				if (Character_0 [0] == "5") {
					ConceptPoint = UnityEngine.Random.Range (100, 200);				
					AbilityPoint = AbilityPoint_B [AbilityRandom];
				}
				if (Character_0 [0] == "4") {
					ConceptPoint = UnityEngine.Random.Range (200, 400);				
					AbilityPoint = AbilityPoint_A [AbilityRandom];
				}
				if (Character_0 [0] == "3") {
					ConceptPoint = UnityEngine.Random.Range (400, 700);					
					AbilityPoint = AbilityPoint_S [AbilityRandom];
				}
				if (Character_0 [0] == "2") {
					ConceptPoint = UnityEngine.Random.Range (700, 1500);			
					AbilityPoint = AbilityPoint_SS [AbilityRandom];
				}
				if (Character_0 [0] == "1") {
					ConceptPoint = UnityEngine.Random.Range (1500, 2500);		
					AbilityPoint = AbilityPoint_P [AbilityRandom];
				}
				// Sum and append for team 4 members.
				test_score += ConceptPoint + AbilityPoint;
				pdu_get_team.Team4 [i] = pdu_get_team.Team4 [i] + "/" + (ConceptPoint + AbilityPoint);
			}
		}
		// Shows team 4's judge score.
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1751] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],test_score);
		Invoke ("talk_86",1f);
	}
	/// <summary>
	/// Blank frame before the blue sum.
	/// </summary>
	public void talk_86(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_87",1f);
	}
	/// <summary>
	/// Shows the blue "votes + judge" line.
	/// </summary>
	public void talk_87(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2}",text_controll.data [1751] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_88",1f);
	}
	/// <summary>
	/// Shows the blue total.
	/// </summary>
	public void talk_88(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2} = {3:n0}",text_controll.data [1751] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],blue_sc_int+test_score);
		Invoke ("talk_89",1f);
	}
	//< blue
	public void talk_89(){
		// Writes the blue total into its score label.
		blue_sc.GetComponent<Text>().text = string.Format ("{0:n0}",blue_sc_int+test_score);
		blue_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		// Fifth value added to color_sco.
		color_sco.Add (blue_sc_int + test_score);
		// Blue total kept for rank matching.
		blue_p = blue_sc_int + test_score;
		Invoke ("talk_91",3f);
	}
	/// <summary>
	/// Moves the highlight from blue to deep blue and names its vote part.
	/// </summary>
	public void talk_91(){
		deep_b_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		blue_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		blue_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1762] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int]);
		Invoke ("talk_92",1f);
	}
	/// <summary>
	/// Shows the deep blue vote count.
	/// </summary>
	public void talk_92(){
		talk_box.SetActive (false);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1762] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],deep_b_sc_int);
		Invoke ("talk_93",1f);
	}
	/// <summary>
	/// Blank frame between the deep blue figures.
	/// </summary>
	public void talk_93(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_94",1f);
	}
	/// <summary>
	/// Introduces the deep blue judge part.
	/// </summary>
	public void talk_94(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1762] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_95",1f);
	}
	/// <summary>
	/// Judge score for team 5, extending pdu_get_team.Team5 entries.
	/// </summary>
	public void talk_95(){
		NowTeamN = 5;
		test_score= 0;
		// The player's team uses MyAllPoint.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			test_score = pdu_dressroom.MyAllPoint;

		} else {
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team5 [i].Split ('/');

				int AbilityRandom = UnityEngine.Random.Range (0, 3);

				// Same grade table; a member with an unlisted grade reuses the previous
				// ConceptPoint and AbilityPoint.
				if (Character_0 [0] == "8") {
					ConceptPoint = UnityEngine.Random.Range (0, 20);				
					AbilityPoint = AbilityPoint_F [AbilityRandom];
				}
				if (Character_0 [0] == "7") {
					ConceptPoint = UnityEngine.Random.Range (20, 50);	
					AbilityPoint = AbilityPoint_D [AbilityRandom];
				}
				if (Character_0 [0] == "6") {
					ConceptPoint = UnityEngine.Random.Range (50, 100);						
					AbilityPoint = AbilityPoint_C [AbilityRandom];
				}
				if (Character_0 [0] == "5") {
					ConceptPoint = UnityEngine.Random.Range (100, 200);				
					AbilityPoint = AbilityPoint_B [AbilityRandom];
				}
				if (Character_0 [0] == "4") {
					ConceptPoint = UnityEngine.Random.Range (200, 400);				
					AbilityPoint = AbilityPoint_A [AbilityRandom];
				}
				if (Character_0 [0] == "3") {
					ConceptPoint = UnityEngine.Random.Range (400, 700);					
					AbilityPoint = AbilityPoint_S [AbilityRandom];
				}
				if (Character_0 [0] == "2") {
					ConceptPoint = UnityEngine.Random.Range (700, 1500);			
					AbilityPoint = AbilityPoint_SS [AbilityRandom];
				}
				if (Character_0 [0] == "1") {
					ConceptPoint = UnityEngine.Random.Range (1500, 2500);		
					AbilityPoint = AbilityPoint_P [AbilityRandom];
				}
				// Sum and append for team 5 members.
				test_score += ConceptPoint + AbilityPoint;
				pdu_get_team.Team5 [i] = pdu_get_team.Team5 [i] + "/" + (ConceptPoint + AbilityPoint);
			}
		}
		// Shows team 5's judge score.
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1762] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],test_score);
		Invoke ("talk_96",1f);
	}
	/// <summary>
	/// Blank frame before the deep blue sum.
	/// </summary>
	public void talk_96(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_97",1f);
	}
	/// <summary>
	/// Shows the deep blue "votes + judge" line.
	/// </summary>
	public void talk_97(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2}",text_controll.data [1762] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_98",1f);
	}
	/// <summary>
	/// Shows the deep blue total.
	/// </summary>
	public void talk_98(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2} = {3:n0}",text_controll.data [1762] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],deep_b_sc_int+test_score);
		Invoke ("talk_99",1f);
	}
	//< Deep-Blue
	public void talk_99(){
		// Writes the deep blue total into its score label.
		deep_b_sc.GetComponent<Text>().text = string.Format ("{0:n0}",deep_b_sc_int+test_score);
		deep_b_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		// Sixth value added to color_sco.
		color_sco.Add (deep_b_sc_int + test_score);
		// Deep blue total stored in black_p, the name matched against color_sco in talk_111.
		black_p = deep_b_sc_int + test_score;
		Invoke ("talk_101",3f);
	}
	/// <summary>
	/// Moves the highlight from deep blue to purple and names the purple vote part.
	/// </summary>
	public void talk_101(){
		pur_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		deep_b_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		deep_b_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1759] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int]);
		Invoke ("talk_102",1f);
	}
	/// <summary>
	/// Shows the purple vote count.
	/// </summary>
	public void talk_102(){
		talk_box.SetActive (false);
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1759] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],pur_sc_int);
		Invoke ("talk_103",1f);
	}
	/// <summary>
	/// Blank frame between the purple figures.
	/// </summary>
	public void talk_103(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_104",1f);
	}
	/// <summary>
	/// Introduces the purple judge part.
	/// </summary>
	public void talk_104(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1}",text_controll.data [1759] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_105",1f);
	}
	/// <summary>
	/// Judge score for team 6, extending pdu_get_team.Team6 entries; after this step every team's
	/// entries have been touched.
	/// </summary>
	public void talk_105(){
		NowTeamN = 6;
		test_score= 0;
		// The player's team uses MyAllPoint.
		if (NowTeamN == pdu_get_team.MyTeamN) {
			test_score = pdu_dressroom.MyAllPoint;

		} else {
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team6 [i].Split ('/');

				int AbilityRandom = UnityEngine.Random.Range (0, 3);

				// Same grade table as the other teams.
				if (Character_0 [0] == "8") {
					ConceptPoint = UnityEngine.Random.Range (0, 20);				
					AbilityPoint = AbilityPoint_F [AbilityRandom];
				}
				if (Character_0 [0] == "7") {
					ConceptPoint = UnityEngine.Random.Range (20, 50);	
					AbilityPoint = AbilityPoint_D [AbilityRandom];
				}
				if (Character_0 [0] == "6") {
					ConceptPoint = UnityEngine.Random.Range (50, 100);						
					AbilityPoint = AbilityPoint_C [AbilityRandom];
				}
				if (Character_0 [0] == "5") {
					ConceptPoint = UnityEngine.Random.Range (100, 200);				
					AbilityPoint = AbilityPoint_B [AbilityRandom];
				}
				if (Character_0 [0] == "4") {
					ConceptPoint = UnityEngine.Random.Range (200, 400);				
					AbilityPoint = AbilityPoint_A [AbilityRandom];
				}
				if (Character_0 [0] == "3") {
					ConceptPoint = UnityEngine.Random.Range (400, 700);					
					AbilityPoint = AbilityPoint_S [AbilityRandom];
				}
				if (Character_0 [0] == "2") {
					ConceptPoint = UnityEngine.Random.Range (700, 1500);			
					AbilityPoint = AbilityPoint_SS [AbilityRandom];
				}
				if (Character_0 [0] == "1") {
					ConceptPoint = UnityEngine.Random.Range (1500, 2500);		
					AbilityPoint = AbilityPoint_P [AbilityRandom];
				}
				// Sum and append for team 6 members.
				test_score += ConceptPoint + AbilityPoint;
				pdu_get_team.Team6 [i] = pdu_get_team.Team6 [i] + "/" + (ConceptPoint + AbilityPoint);
			}
		}
		// Shows team 6's judge score.
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} = {2:n0}",text_controll.data [1759] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],test_score);
		Invoke ("talk_106",1f);
	}
	/// <summary>
	/// Blank frame before the purple sum.
	/// </summary>
	public void talk_106(){
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_107",1f);
	}
	/// <summary>
	/// Shows the purple "votes + judge" line.
	/// </summary>
	public void talk_107(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2}",text_controll.data [1759] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int]);
		Invoke ("talk_108",1f);
	}
	/// <summary>
	/// Shows the purple total.
	/// </summary>
	public void talk_108(){
		limit_time.GetComponent<Text>().text = string.Format ("{0} {1} + {2} = {3:n0}",text_controll.data [1759] [setting_controll.lang_int],text_controll.data [2061] [setting_controll.lang_int],text_controll.data [2085] [setting_controll.lang_int],pur_sc_int+test_score);
		Invoke ("talk_109",1f);
	}
	//< Deep-Purple
	public void talk_109(){
		// Writes the purple total into its score label.
		pur_sc.GetComponent<Text>().text = string.Format ("{0:n0}",pur_sc_int+test_score);
		pur_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		// Seventh and last value added to color_sco, which talk_110 then sorts.
		color_sco.Add (pur_sc_int + test_score);
		// Purple total stored in white_p, the name matched in talk_111.
		white_p = pur_sc_int + test_score;
		Invoke ("talk_110",3f);
	}
	/// <summary>
	/// Dims the purple slot and sorts color_sco ascending, so index 6 is the top total; e.g. [2310,
	/// 540, 1900, ...] becomes [540, ..., 1900, 2310].
	/// </summary>
	public void talk_110(){
		pur_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		pur_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		// Must run before talk_111, whose rank checks assume ascending order.
		color_sco.Sort ();
		limit_time.GetComponent<Text>().text = string.Format ("");
		Invoke ("talk_111",3f);
	}
	/// <summary>
	/// Lights every slot, then ranks the teams by matching each slot total against the sorted
	/// color_sco, adds rank points to member entries, pays bonus points if the player's team
	/// placed, dresses the stage and builds the ordered result list.
	/// </summary>
	public void talk_111(){
		red_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		red_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		oran_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		oran_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		yell_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		yell_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		gree_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		gree_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		blue_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		blue_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		deep_b_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		deep_b_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		pur_t.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);
		pur_sc.GetComponent<Text> ().color = new Color32 (255, 255, 255, 255);

		roong_di_obj.SetActive (false);
		idol_3.SetActive (true);
		// Reset before the checks so only a top placing of the player's team sets it.
		MeWin = false;
		// Top slot: sets final_rank and shows "1" followed by entry 462 and the slot name. If two
		// slots tie for the top total, both match and the later check decides the text.
		if (color_sco [6] == red_p) {
			final_rank = string.Format ("{0}",text_controll.data [1739] [setting_controll.lang_int]);
			limit_time.GetComponent<Text> ().text = string.Format ("1{0} {1}",text_controll.data [462] [setting_controll.lang_int],text_controll.data [1739] [setting_controll.lang_int]);
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
				// Each entry is rebuilt from fields 0 to 3 only, with 100000 added to field 3;
				// int.Parse needs field 3 to be numeric, and any fields after it are dropped.
				pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] +"/"+(int.Parse(Character_0[3])+100000);
			}
		}
		if (color_sco [6] == orange_p) {
			final_rank = string.Format ("{0}",text_controll.data [1741] [setting_controll.lang_int]);
			limit_time.GetComponent<Text> ().text = string.Format ("1{0} {1}",text_controll.data [462] [setting_controll.lang_int],text_controll.data [1741] [setting_controll.lang_int]);
			for (int i = 0; i < 3; i++) {
				string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
				pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] +"/"+(int.Parse(Character_1[3])+100000);

			}
		}
		if (color_sco [6] == yelllow_p) {
			final_rank = string.Format ("{0}",text_controll.data [1743] [setting_controll.lang_int]);
			limit_time.GetComponent<Text> ().text = string.Format ("1{0} {1}",text_controll.data [462] [setting_controll.lang_int],text_controll.data [1743] [setting_controll.lang_int]);
			for (int i = 0; i < 3; i++) {
				string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
				pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] +"/"+(int.Parse(Character_2[3])+100000);
			}
		}
		if (color_sco [6] == green_p) {
			final_rank = string.Format ("{0}",text_controll.data [1747] [setting_controll.lang_int]);
			limit_time.GetComponent<Text> ().text = string.Format ("1{0} {1}",text_controll.data [462] [setting_controll.lang_int],text_controll.data [1747] [setting_controll.lang_int]);
			for (int i = 0; i < 3; i++) {
				string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
				pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] +"/"+(int.Parse(Character_3[3])+100000);
			}
		}
		if (color_sco [6] == blue_p) {
			final_rank = string.Format ("{0}",text_controll.data [1751] [setting_controll.lang_int]);
			limit_time.GetComponent<Text> ().text = string.Format ("1{0} {1}",text_controll.data [462] [setting_controll.lang_int],text_controll.data [1751] [setting_controll.lang_int]);
			for (int i = 0; i < 3; i++) {
				string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
				pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] +"/"+(int.Parse(Character_4[3])+100000);
			}
		}
		if (color_sco [6] == black_p) {
			final_rank = string.Format ("{0}",text_controll.data [1762] [setting_controll.lang_int]);
			limit_time.GetComponent<Text> ().text = string.Format ("1{0} {1}",text_controll.data [462] [setting_controll.lang_int],text_controll.data [1762] [setting_controll.lang_int]);
			for (int i = 0; i < 3; i++) {
				string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
				pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5 [2] +"/"+(int.Parse(Character_5[3])+100000);
			}
		}
		if (color_sco [6] == white_p) {
			final_rank = string.Format ("{0}",text_controll.data [1759] [setting_controll.lang_int]);
			limit_time.GetComponent<Text> ().text = string.Format ("1{0} {1}",text_controll.data [462] [setting_controll.lang_int],text_controll.data [1759] [setting_controll.lang_int]);
			for (int i = 0; i < 3; i++) {
				string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
				pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] +"/"+(int.Parse(Character_6[3])+100000);
			}
		}
		// Second place adds 80000; a slot whose total ties with the top one also matches here and
		// gets both 100000 and 80000.
		if (color_sco [5] == red_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
				pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] +"/"+(int.Parse(Character_0[3])+80000);
			}
		}
		if (color_sco [5] == orange_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
				pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] +"/"+(int.Parse(Character_1[3])+80000);
			}
		}
		if (color_sco [5] == yelllow_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
				pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] +"/"+(int.Parse(Character_2[3])+80000);
			}
		}
		if (color_sco [5] == green_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
				pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] +"/"+(int.Parse(Character_3[3])+80000);
			}
		}
		if (color_sco [5] == blue_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
				pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] +"/"+(int.Parse(Character_4[3])+80000);
			}
		}
		if (color_sco [5] == black_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
				pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5 [2] +"/"+(int.Parse(Character_5[3])+80000);
			}
		}
		if (color_sco [5] == white_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
				pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] +"/"+(int.Parse(Character_6[3])+80000);
			}
		}
		// Third place adds 60000 to each member's field 3.
		if (color_sco [4] == red_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
				pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] +"/"+(int.Parse(Character_0[3])+60000);
			}
		}
		if (color_sco [4] == orange_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
				pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] +"/"+(int.Parse(Character_1[3])+60000);

			}
		}
		if (color_sco [4] == yelllow_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
				pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] +"/"+(int.Parse(Character_2[3])+60000);
			}
		}
		if (color_sco [4] == green_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
				pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] +"/"+(int.Parse(Character_3[3])+60000);
			}
		}
		if (color_sco [4] == blue_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
				pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] +"/"+(int.Parse(Character_4[3])+60000);
			}
		}
		if (color_sco [4] == black_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
				pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5 [2] +"/"+(int.Parse(Character_5[3])+60000);
			}
		}
		if (color_sco [4] == white_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
				pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] +"/"+(int.Parse(Character_6[3])+60000);
			}
		}
		// Fourth place adds 40000.
		if (color_sco [3] == red_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
				pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] +"/"+(int.Parse(Character_0[3])+40000);
			}
		}
		if (color_sco [3] == orange_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
				pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] +"/"+(int.Parse(Character_1[3])+40000);
			}
		}
		if (color_sco [3] == yelllow_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
				pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] +"/"+(int.Parse(Character_2[3])+40000);
			}
		}
		if (color_sco [3] == green_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
				pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] +"/"+(int.Parse(Character_3[3])+40000);
			}
		}
		if (color_sco [3] == blue_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
				pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] +"/"+(int.Parse(Character_4[3])+40000);
			}
		}
		if (color_sco [3] == black_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
				pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5 [2] +"/"+(int.Parse(Character_5[3])+40000);
			}
		}
		if (color_sco [3] == white_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
				pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] +"/"+(int.Parse(Character_6[3])+40000);
			}
		}
		// Fifth place adds 20000; the two lowest slots (indices 1 and 0) get no rank points.
		if (color_sco [2] == red_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
				pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] +"/"+(int.Parse(Character_0[3])+20000);
			}
		}
		if (color_sco [2] == orange_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
				pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] +"/"+(int.Parse(Character_1[3])+20000);
			}
		}
		if (color_sco [2] == yelllow_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
				pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] +"/"+(int.Parse(Character_2[3])+20000);
			}
		}
		if (color_sco [2] == green_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
				pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] +"/"+(int.Parse(Character_3[3])+20000);
			}
		}
		if (color_sco [2] == blue_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
				pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] +"/"+(int.Parse(Character_4[3])+20000);
			}
		}
		if (color_sco [2] == black_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
				pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5 [2] +"/"+(int.Parse(Character_5[3])+20000);
			}
		}
		if (color_sco [2] == white_p) {
			for (int i = 0; i < 3; i++) {
				string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
				pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] +"/"+(int.Parse(Character_6[3])+20000);
			}
		}
		// Player's team is team 0. Its rank bonus raises the shared bonus_point, and the whole new
		// balance is then added to each member. Example: balance 50000 and second place gives
		// balance 130000, and each member gains 80000 rank points plus 130000.
		if (pdu_get_team.MyTeamN == 0) {
			if (color_sco [6] == red_p) {
				pdu_firstmeet.bonus_point += 100000;
				for (int i = 0; i < 3; i++) {
					string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
					// The new balance is added after the rank points from the earlier block, so a
					// member's field 3 receives both.
					pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] +"/"+(int.Parse(Character_0[3])+pdu_firstmeet.bonus_point);
					// Turning the badge Animator on marks that a bonus was paid; it is enabled
					// once per member, but the effect is the same.
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				// Fixed text shows the increment, not the new balance.
				Plus_bonusPoint_t.text = "+100,000";
				// Only a top placing sets MeWin, which makes the final stage show the player's own
				// outfit.
				MeWin = true;
			}
			if (color_sco [5] == red_p) {
				pdu_firstmeet.bonus_point += 80000;
				for (int i = 0; i < 3; i++) {
					string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
					pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] +"/"+(int.Parse(Character_0[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+80,000";
			}
			if (color_sco [4] == red_p) {
				pdu_firstmeet.bonus_point += 60000;
				for (int i = 0; i < 3; i++) {
					string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
					pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] +"/"+(int.Parse(Character_0[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+60,000";
			}
			if (color_sco [3] == red_p) {
				pdu_firstmeet.bonus_point += 40000;
				for (int i = 0; i < 3; i++) {
					string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
					pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] +"/"+(int.Parse(Character_0[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+40,000";
			}
			if (color_sco [2] == red_p) {
				pdu_firstmeet.bonus_point += 20000;
				for (int i = 0; i < 3; i++) {
					string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
					pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] +"/"+(int.Parse(Character_0[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+20,000";
			}
			// The two lowest places add nothing to bonus_point, but members whose field 2 is empty
			// still receive the current balance.
			if (color_sco [1] == red_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
					if (Character_0 [2].Length < 1) {
						pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] + "/" + (int.Parse (Character_0 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
			if (color_sco [0] == red_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_0 = pdu_get_team.Team0 [i].Split ('/');
					if (Character_0 [2].Length < 1) {
						pdu_get_team.Team0 [i] = Character_0 [0] + "/" + Character_0 [1] + "/" + Character_0 [2] + "/" + (int.Parse (Character_0 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
		}
		// Same bonus rules as for team 0, applied when the player's team is team 1 (orange slot).
		if (pdu_get_team.MyTeamN == 1) {
			if (color_sco [6] == orange_p) {
				pdu_firstmeet.bonus_point += 100000;
				for (int i = 0; i < 3; i++) {
					string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
					pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] +"/"+(int.Parse(Character_1[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;

				}
				Plus_bonusPoint_t.text = "+100,000";
				MeWin = true;
			}
			// Second place for team 1: +80000 to the balance, and the new balance goes to each
			// member.
			if (color_sco [5] == orange_p) {
				pdu_firstmeet.bonus_point += 80000;
				for (int i = 0; i < 3; i++) {
					string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
					pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] +"/"+(int.Parse(Character_1[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;

				}
				Plus_bonusPoint_t.text = "+80,000";
			}
			if (color_sco [4] == orange_p) {
				pdu_firstmeet.bonus_point += 60000;
				for (int i = 0; i < 3; i++) {
					string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
					pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] +"/"+(int.Parse(Character_1[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;

				}
				Plus_bonusPoint_t.text = "+60,000";
			}
			if (color_sco [3] == orange_p) {
				pdu_firstmeet.bonus_point += 40000;
				for (int i = 0; i < 3; i++) {
					string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
					pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] +"/"+(int.Parse(Character_1[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;

				}
				Plus_bonusPoint_t.text = "+40,000";
			}
			if (color_sco [2] == orange_p) {
				pdu_firstmeet.bonus_point += 20000;
				for (int i = 0; i < 3; i++) {
					string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
					pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] +"/"+(int.Parse(Character_1[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;

				}
				Plus_bonusPoint_t.text = "+20,000";
			}
			// Lowest two places for team 1: only members with an empty field 2 get the current
			// balance.
			if (color_sco [1] == orange_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
					if (Character_1 [2].Length < 1) {
						pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2]+ "/" + (int.Parse (Character_1 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
			if (color_sco [0] == orange_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_1 = pdu_get_team.Team1 [i].Split ('/');
					if (Character_1 [2].Length < 1) {
						pdu_get_team.Team1 [i] = Character_1 [0] + "/" + Character_1 [1] + "/" + Character_1 [2] + "/" + (int.Parse (Character_1 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
		}
		// Bonus rules for the player's team as team 2 (yellow slot), read through yelllow_p.
		if (pdu_get_team.MyTeamN == 2) {
			if (color_sco [6] == yelllow_p) {
				pdu_firstmeet.bonus_point += 100000;
				for (int i = 0; i < 3; i++) {
					string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
					pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] +"/"+(int.Parse(Character_2[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+100,000";
				MeWin = true;
			}
			// Second place for team 2: +80000 to the balance.
			if (color_sco [5] == yelllow_p) {
				pdu_firstmeet.bonus_point += 80000;
				for (int i = 0; i < 3; i++) {
					string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
					pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] +"/"+(int.Parse(Character_2[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+80,000";
			}
			if (color_sco [4] == yelllow_p) {
				pdu_firstmeet.bonus_point += 60000;
				for (int i = 0; i < 3; i++) {
					string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
					pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] +"/"+(int.Parse(Character_2[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+60,000";
			}
			if (color_sco [3] == yelllow_p) {
				pdu_firstmeet.bonus_point += 40000;
				for (int i = 0; i < 3; i++) {
					string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
					pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] +"/"+(int.Parse(Character_2[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+40,000";
			}
			if (color_sco [2] == yelllow_p) {
				pdu_firstmeet.bonus_point += 20000;
				for (int i = 0; i < 3; i++) {
					string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
					pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] +"/"+(int.Parse(Character_2[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+20,000";
			}
			// Lowest two places for team 2 touch only members with an empty field 2.
			if (color_sco [1] == yelllow_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
					if (Character_2 [2].Length < 1) {
						pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] + "/" + (int.Parse (Character_2 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
			if (color_sco [0] == yelllow_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_2 = pdu_get_team.Team2 [i].Split ('/');
					if (Character_2 [2].Length < 1) {
						pdu_get_team.Team2 [i] = Character_2 [0] + "/" + Character_2 [1] + "/" + Character_2 [2] + "/" + (int.Parse (Character_2 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
		}
		// Bonus rules for the player's team as team 3 (green slot).
		if (pdu_get_team.MyTeamN == 3) {
			if (color_sco [6] == green_p) {
				pdu_firstmeet.bonus_point += 100000;
				for (int i = 0; i < 3; i++) {
					string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
					pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] +"/"+(int.Parse(Character_3[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+100,000";
				MeWin = true;
			}
			// Second place for team 3: +80000 to the balance.
			if (color_sco [5] == green_p) {
				pdu_firstmeet.bonus_point += 80000;
				for (int i = 0; i < 3; i++) {
					string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
					pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] +"/"+(int.Parse(Character_3[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+80,000";
			}
			if (color_sco [4] == green_p) {
				pdu_firstmeet.bonus_point += 60000;
				for (int i = 0; i < 3; i++) {
					string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
					pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] +"/"+(int.Parse(Character_3[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+60,000";
			}
			if (color_sco [3] == green_p) {
				pdu_firstmeet.bonus_point += 40000;
				for (int i = 0; i < 3; i++) {
					string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
					pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] +"/"+(int.Parse(Character_3[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+40,000";
			}
			if (color_sco [2] == green_p) {
				pdu_firstmeet.bonus_point += 20000;
				for (int i = 0; i < 3; i++) {
					string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
					pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] +"/"+(int.Parse(Character_3[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+20,000";
			}
			// Lowest two places for team 3 touch only members with an empty field 2.
			if (color_sco [1] == green_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
					if (Character_3 [2].Length < 1) {
						pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] + "/" + (int.Parse (Character_3 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
			if (color_sco [0] == green_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_3 = pdu_get_team.Team3 [i].Split ('/');
					if (Character_3 [2].Length < 1) {
						pdu_get_team.Team3 [i] = Character_3 [0] + "/" + Character_3 [1] + "/" + Character_3 [2] + "/" + (int.Parse (Character_3 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
		}
		// Bonus rules for the player's team as team 4 (blue slot).
		if (pdu_get_team.MyTeamN == 4) {
			if (color_sco [6] == blue_p) {
				pdu_firstmeet.bonus_point += 100000;
				for (int i = 0; i < 3; i++) {
					string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
					pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] +"/"+(int.Parse(Character_4[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+100,000";
				MeWin = true;
			}
			// Second place for team 4: +80000 to the balance.
			if (color_sco [5] == blue_p) {
				pdu_firstmeet.bonus_point += 80000;
				for (int i = 0; i < 3; i++) {
					string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
					pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] +"/"+(int.Parse(Character_4[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+80,000";
			}
			if (color_sco [4] == blue_p) {
				pdu_firstmeet.bonus_point += 60000;
				for (int i = 0; i < 3; i++) {
					string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
					pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] +"/"+(int.Parse(Character_4[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+60,000";
			}
			if (color_sco [3] == blue_p) {
				pdu_firstmeet.bonus_point += 40000;
				for (int i = 0; i < 3; i++) {
					string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
					pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] +"/"+(int.Parse(Character_4[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+40,000";
			}
			if (color_sco [2] == blue_p) {
				pdu_firstmeet.bonus_point += 20000;
				for (int i = 0; i < 3; i++) {
					string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
					pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] +"/"+(int.Parse(Character_4[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+20,000";
			}
			// Lowest two places for team 4 touch only members with an empty field 2.
			if (color_sco [1] == blue_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
					if (Character_4 [2].Length < 1) {
						pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] + "/" + (int.Parse (Character_4 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
			if (color_sco [0] == blue_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_4 = pdu_get_team.Team4 [i].Split ('/');
					if (Character_4 [2].Length < 1) {
						pdu_get_team.Team4 [i] = Character_4 [0] + "/" + Character_4 [1] + "/" + Character_4 [2] + "/" + (int.Parse (Character_4 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
		}
		// Bonus rules for the player's team as team 5 (deep blue slot), matched through black_p.
		if (pdu_get_team.MyTeamN == 5) {
			if (color_sco [6] == black_p) {
				pdu_firstmeet.bonus_point += 100000;
				for (int i = 0; i < 3; i++) {
					string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
					pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5 [2] +"/"+(int.Parse(Character_5[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+100,000";
				MeWin = true;
			}
			// Second place for team 5: +80000 to the balance.
			if (color_sco [5] == black_p) {
				pdu_firstmeet.bonus_point += 80000;
				for (int i = 0; i < 3; i++) {
					string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
					pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5 [2] +"/"+(int.Parse(Character_5[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+80,000";
			}
			if (color_sco [4] == black_p) {
				pdu_firstmeet.bonus_point += 60000;
				for (int i = 0; i < 3; i++) {
					string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
					pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5 [2] +"/"+(int.Parse(Character_5[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+60,000";
			}
			if (color_sco [3] == black_p) {
				pdu_firstmeet.bonus_point += 40000;
				for (int i = 0; i < 3; i++) {
					string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
					pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5 [2] +"/"+(int.Parse(Character_5[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+40,000";
			}
			if (color_sco [2] == black_p) {
				pdu_firstmeet.bonus_point += 20000;
				for (int i = 0; i < 3; i++) {
					string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
					pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5 [2] +"/"+(int.Parse(Character_5[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+20,000";
			}
			// Lowest two places for team 5 touch only members with an empty field 2.
			if (color_sco [1] == black_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
					if (Character_5 [2].Length < 1) {
						pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5[2]+ "/" + (int.Parse (Character_5 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
			if (color_sco [0] == black_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_5 = pdu_get_team.Team5 [i].Split ('/');
					if (Character_5 [2].Length < 1) {
						pdu_get_team.Team5 [i] = Character_5 [0] + "/" + Character_5 [1] + "/" + Character_5[2] + "/" + (int.Parse (Character_5 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
		}
		// Bonus rules for the player's team as team 6 (purple slot), matched through white_p.
		if (pdu_get_team.MyTeamN == 6) {
			if (color_sco [6] == white_p) {
				pdu_firstmeet.bonus_point += 100000;
				for (int i = 0; i < 3; i++) {
					string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
					pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] +"/"+(int.Parse(Character_6[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+100,000";
				MeWin = true;
			}
			// Second place for team 6: +80000 to the balance.
			if (color_sco [5] == white_p) {
				pdu_firstmeet.bonus_point += 80000;
				for (int i = 0; i < 3; i++) {
					string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
					pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] +"/"+(int.Parse(Character_6[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+80,000";
			}
			if (color_sco [4] == white_p) {
				pdu_firstmeet.bonus_point += 60000;
				for (int i = 0; i < 3; i++) {
					string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
					pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] +"/"+(int.Parse(Character_6[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+60,000";
			}
			if (color_sco [3] == white_p) {
				pdu_firstmeet.bonus_point += 40000;
				for (int i = 0; i < 3; i++) {
					string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
					pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] +"/"+(int.Parse(Character_6[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+40,000";
			}
			if (color_sco [2] == white_p) {
				pdu_firstmeet.bonus_point += 20000;
				for (int i = 0; i < 3; i++) {
					string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
					pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] +"/"+(int.Parse(Character_6[3])+pdu_firstmeet.bonus_point);
					bonus_point_obj.GetComponent<Animator> ().enabled = true;
				}
				Plus_bonusPoint_t.text = "+20,000";
			}
			// Lowest two places for team 6 touch only members with an empty field 2.
			if (color_sco [1] == white_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
					if (Character_6 [2].Length < 1) {
						pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] + "/" + (int.Parse (Character_6 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
			if (color_sco [0] == white_p) {
				for (int i = 0; i < 3; i++) {
					string [] Character_6 = pdu_get_team.Team6 [i].Split ('/');
					if (Character_6 [2].Length < 1) {
						pdu_get_team.Team6 [i] = Character_6 [0] + "/" + Character_6 [1] + "/" + Character_6 [2] + "/" + (int.Parse (Character_6 [3]) + pdu_firstmeet.bonus_point);
					}
				}
			}
		}

		// The player's team wins: the stage shows its dress-room outfits; otherwise the top slot's
		// saved costumes and hair are restored.
		if (MeWin) {
			SetMyCostumeSet ();
		} else {
			// Each check pairs a win_costume_set_* method with win_hair_set for the same team
			// index, 0 for red up to 6 for purple.
			if (color_sco [6] == red_p) {
				win_costume_set_red();
				win_hair_set (0);
			}
			if (color_sco [6] == orange_p) {
				win_costume_set_oran();
				win_hair_set (1);
			}
			if (color_sco [6] == yelllow_p) {
				win_costume_set_yell();
				win_hair_set (2);
			}
			if (color_sco [6] == green_p) {
				win_costume_set_gree();
				win_hair_set (3);
			}
			if (color_sco [6] == blue_p) {
				win_costume_set_blue();
				win_hair_set (4);
			}
			if (color_sco [6] == black_p) {
				win_costume_set_blac();
				win_hair_set (5);
			}
			if (color_sco [6] == white_p) {
				win_costume_set_whi();
				win_hair_set (6);
			}
		}
			
		// Refreshes the bonus label after any payout above.
		bonus_point_text.text = string.Format ("{0:n0}",pdu_firstmeet.bonus_point);
		//=====================팀 정렬=========================================

		for (int i = 0; i < 3; i++) {
			// Gathers all 21 entries after rank and bonus points were added, so field 3 holds each
			// member's final score.
			All_Trainee.Add (pdu_get_team.Team0 [i]);
		}
		for (int i = 0; i < 3; i++) {
			All_Trainee.Add (pdu_get_team.Team1 [i]);
		}
		for (int i = 0; i < 3; i++) {
			All_Trainee.Add (pdu_get_team.Team2 [i]);
		}
		for (int i = 0; i < 3; i++) {
			All_Trainee.Add (pdu_get_team.Team3 [i]);
		}
		for (int i = 0; i < 3; i++) {
			All_Trainee.Add (pdu_get_team.Team4 [i]);
		}
		for (int i = 0; i < 3; i++) {
			All_Trainee.Add (pdu_get_team.Team5 [i]);
		}
		for (int i = 0; i < 3; i++) {
			All_Trainee.Add (pdu_get_team.Team6 [i]);
		}

		// Field 3 of each entry becomes a number in Points, in the same order as All_Trainee
		// before sorting.
		for (int i = 0; i < All_Trainee.Count; i++) {
			string [] TR = All_Trainee [i].Split ('/');
			Points.Add (int.Parse (TR [3]));
		}
		// Ascending sort then reverse gives descending order, e.g. [120400, 2310, 95] with the
		// highest score first.
		Points.Sort ();
		Points.Reverse ();

		// Flag for whether the entry being checked is already in ResultPduData; reset inside the
		// duplicate scan.
		bool sameData = false;
		// For each score, highest first, every entry whose field 3 equals it is added, so
		// ResultPduData ends in descending score order.
		for (int i = 0; i < Points.Count; i++) {
			for (int j = 0; j < All_Trainee.Count; j++) {
				string [] TR = All_Trainee [j].Split ('/');
				// Compares the number's string form with field 3 as text; this matches because
				// field 3 was written from an int without formatting.
				if (Points [i].ToString () == TR [3]) {
					if (ResultPduData.Count < 1) {
						ResultPduData.Add (All_Trainee [j]);
						ResultPduData_.Add (All_Trainee [j]);
						Debug.Log ("@@@ADDFIRST/count ==" + ResultPduData.Count);
					} else {
						// Scans the results for an identical entry string; a match sets sameData
						// and stops the scan, a full scan with no match leaves it false.
						for (int k = 0; k < ResultPduData.Count; k++) {
							if (ResultPduData [k] != All_Trainee [j]) {
								sameData = false;
							}
							if (ResultPduData [k] == All_Trainee [j]) {
								sameData = true;
								Debug.Log ("@@@SAME_DATA/same ==" + sameData);
								break;
							}
						}
						// Entries with equal scores are all added on the first pass for that
						// score, and later passes skip them as duplicates.
						if (sameData == false) {
							ResultPduData.Add (All_Trainee [j]);
							ResultPduData_.Add (All_Trainee [j]);
							Debug.Log ("@@@Different_DATA/same ==" + sameData);
						}
					}
				}
			}
		}

		// The host names the winning slot 3.5 s after the tally.
		Invoke ("talk_112",3.5f);
	}
	/// <summary>
	/// Host portrait returns and the line from entry 2058 is followed by final_rank, the top slot's
	/// name set in talk_111.
	/// </summary>
	public void talk_112(){
		talk_box_head.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_34_b");

		talk_box.SetActive (true);
		talk_box_text.text = string.Format ("{0} : {1} {2}!!",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2058] [setting_controll.lang_int],final_rank);
		Invoke ("talk_113",3.5f);
	}
	/// <summary>
	/// Host line from entry 2059, the last spoken line.
	/// </summary>
	public void talk_113(){
		talk_box_text.text = string.Format ("{0} : {1}",text_controll.data [754] [setting_controll.lang_int],text_controll.data [2059] [setting_controll.lang_int]);
		Invoke ("talk_114",3.5f);
	}
	/// <summary>
	/// Hides the box and shows panel_out; GoNext runs after 3 s and this object is destroyed after
	/// 4 s, so the ranking prefab exists before this component goes away.
	/// </summary>
	public void talk_114(){
		talk_box.SetActive (false);
		panel_out.SetActive (true);

		Debug.Log ("talk_114talk_114talk_114talk_114");

		Invoke ("GoNext", 3f);
		Destroy (gameObject, 4f);
	}

	/// <summary>
	/// Creates the pdu_ranking prefab under "dress_room_panel"; that object must exist in the scene
	/// or Find returns null and SetParent throws.
	/// </summary>
	public void GoNext(){
		Debug.Log ("GoNextGoNextGoNextGoNextGoNext");

		// The prefab asset is loaded only to read its transform values; the scene copy comes from
		// the Instantiate call below.
		_child2 = (GameObject)Resources.Load ("Prefab/pdu_ranking");
		_child = (GameObject)Instantiate (Resources.Load ("Prefab/pdu_ranking"));
		_child.name = "pdu_ranking";
		// SetParent keeps the world position by default, so the local position and scale are reset
		// from the prefab afterwards to keep its layout.
		_child.transform.SetParent (GameObject.Find ("dress_room_panel").transform);
		_child.transform.localPosition = _child2.transform.localPosition;
		_child.transform.localScale = _child2.transform.localScale;

	}

	/// <summary>
	/// Dresses the team now on stage when it is not the player's team: hair from field 1 of each
	/// entry, one random concept for the whole team, and a random costume number per member, all
	/// saved for the slot given by color.
	/// </summary>
	public void costume_Set(){
		stage_1.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
		// NowTeamN 0 to 6 picks the team array; any other value leaves TeamInfo holding the last
		// split entry.
		for (int i = 0; i < 3; i++) {
			if (NowTeamN == 0) {
				TeamInfo = pdu_get_team.Team0 [i].Split ('/');
			}
			if (NowTeamN == 1) {
				TeamInfo = pdu_get_team.Team1 [i].Split ('/');
			}
			if (NowTeamN == 2) {
				TeamInfo = pdu_get_team.Team2 [i].Split ('/');
			}
			if (NowTeamN == 3) {
				TeamInfo = pdu_get_team.Team3 [i].Split ('/');
			}
			if (NowTeamN == 4) {
				TeamInfo = pdu_get_team.Team4 [i].Split ('/');
			}
			if (NowTeamN == 5) {
				TeamInfo = pdu_get_team.Team5 [i].Split ('/');
			}
			if (NowTeamN == 6) {
				TeamInfo = pdu_get_team.Team6 [i].Split ('/');
			}
			// The hair set follows the same parity rule as Start: even loads "m_" + field 1, odd
			// loads "w_" + field 1.
			if (broadcasting.produ_static_int % 2 == 0) {
				head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + TeamInfo [1]);
			} else {
				head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + TeamInfo [1]);
			}
		}
		// Range(1,5) gives 1 to 4, one of four concept strings shared by the three members.
		int conceptRan = UnityEngine.Random.Range (1,5);
		if (conceptRan == 1) {
			costume_string = "_co_";
		}
		if (conceptRan == 2) {
			costume_string = "_ct_";
		}
		if (conceptRan == 3) {
			costume_string = "_p_";
		}
		if (conceptRan == 4) {
			costume_string = "_s_";
		}

		// Saved by slot so win_costume_set_* can rebuild the same paths later, e.g. color 3 writes
		// color_concept[2].
		color_concept [color - 1] = costume_string;

		// Range(0,41) gives 0 to 40; e.g. concept "_p_" and number 17 build "mc_p_17_a" for the
		// top and "mc_p_17_d" for both leg images.
		clo_ran = UnityEngine.Random.Range (0, 41);
		// The number is saved before the sprites are loaded, so the stored value matches the
		// costume shown for member 0.
		color_set_0 ();
		// pdu_N == 2 uses the "mc" files, any other value the "fc" files.
		if (broadcasting.pdu_N == 2) {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + clo_ran + "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + clo_ran + "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + clo_ran + "_d");
		} else {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + clo_ran + "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + clo_ran + "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + clo_ran + "_d");

		}
		// A new number for member 1, stored in slot 1 of the colour's array.
		clo_ran = UnityEngine.Random.Range (0, 41);
		color_set_1 ();
		if (broadcasting.pdu_N == 2) {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + clo_ran + "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + clo_ran + "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + clo_ran + "_d");
		} else {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + clo_ran + "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + clo_ran + "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + clo_ran + "_d");

		}
		// A new number for member 2, stored in slot 2.
		clo_ran = UnityEngine.Random.Range (0, 41);
		color_set_2 ();
		if (broadcasting.pdu_N == 2) {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + clo_ran + "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + clo_ran + "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + clo_ran + "_d");
		} else {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + clo_ran + "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + clo_ran + "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + clo_ran + "_d");

		}
		// Special hair and clothing layers are blanked with the transparent sprite and their
		// Animators stopped, so nothing from the player's outfit shows on other teams.
		for (int i = 0; i < 3; i++) {
			sp_hair [i].GetComponent<Animator> ().enabled = false;
			sp_hair [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
		}
		for (int i = 0; i < 3; i++) {
			sp_clo [i].GetComponent<Animator> ().enabled = false;
			sp_clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
		}
	}
	/// <summary>
	/// Dresses the stage with the player's team: hair per member from the team entry or the
	/// selected trainee's own hair, outfits from pdu_dressroom.CloID, and special hair and clothing
	/// layers from SpHairID and SpCloID.
	/// </summary>
	public void SetMyCostumeSet(){
		for (int i = 0; i < 3; i++) {
			// The team array is chosen by MyTeamN, not NowTeamN, so this shows the player's team
			// whoever is being tallied.
			if (pdu_get_team.MyTeamN == 0) {
				TeamInfo = pdu_get_team.Team0 [i].Split ('/');
			}
			if (pdu_get_team.MyTeamN == 1) {
				TeamInfo = pdu_get_team.Team1 [i].Split ('/');
			}
			if (pdu_get_team.MyTeamN == 2) {
				TeamInfo = pdu_get_team.Team2 [i].Split ('/');
			}
			if (pdu_get_team.MyTeamN == 3) {
				TeamInfo = pdu_get_team.Team3 [i].Split ('/');
			}
			if (pdu_get_team.MyTeamN == 4) {
				TeamInfo = pdu_get_team.Team4 [i].Split ('/');
			}
			if (pdu_get_team.MyTeamN == 5) {
				TeamInfo = pdu_get_team.Team5 [i].Split ('/');
			}
			if (pdu_get_team.MyTeamN == 6) {
				TeamInfo = pdu_get_team.Team6 [i].Split ('/');
			}
			// A field 2 longer than one character loads the pdu_hair set by field 1; an empty or
			// one-character field 2 loads the selected trainee's own hair.
			if (TeamInfo [2].Length > 1) {
				if (broadcasting.produ_static_int % 2 == 0) {
					head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + TeamInfo [1]);
				} else {
					head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + TeamInfo [1]);
				}
			} else {
				// When the current hair ID equals the basic one, the trainee's basic hair sprite
				// is used; otherwise the new hair ID from PlayerPrefs.
				if (BasicHairID == HairID) {
					//Basic
					head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
				} else {
					//New
					head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
				}	
			}
		}
		// Logs every CloID before use; the code after it reads indices 0 to 2, so CloID needs at
		// least three entries.
		for (int i = 0; i < pdu_dressroom.CloID.Length; i++) {
			Debug.Log ("pdu_dressroom.CloID[0]"+ pdu_dressroom.CloID [i]);
		}
		//서바드레스자랑
		if (pdu_dressroom.CloID [0].Length < 1) {
			// Empty CloID[0]: a default outfit chosen by parity, "mc_p_4" for even
			// produ_static_int and "fc_p_11" for odd.
			if (broadcasting.produ_static_int % 2 == 0) {
				clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ "mc_p_4_a");
				leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc_p_4_d");
				leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc_p_4_d");
			} else {
				clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ "fc_p_11_a");
				leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc_p_11_d");
				leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc_p_11_d");
			}

		} else {
			// A chosen outfit ID is used as the path stem, with "_a" for the top and "_d" for both
			// leg images.
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+  pdu_dressroom.CloID [0]+"_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + pdu_dressroom.CloID [0]+"_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + pdu_dressroom.CloID [0]+"_d");
		}
		// Same default-or-chosen rule for member 1.
		if (pdu_dressroom.CloID [1].Length < 1) {
			if (broadcasting.produ_static_int % 2 == 0) {
				clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ "mc_p_4_a");
				leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" +"mc_p_4_d");
				leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc_p_4_d");
			} else {
				clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ "fc_p_11_a");
				leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc_p_11_d");
				leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc_p_11_d");
			}
		} else {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+  pdu_dressroom.CloID [1]+"_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + pdu_dressroom.CloID [1]+"_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + pdu_dressroom.CloID [1]+"_d");
		}
		// Same rule for member 2.
		if (pdu_dressroom.CloID [2].Length < 1) {
			if (broadcasting.produ_static_int % 2 == 0) {
				clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ "mc_p_4_a");
				leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc_p_4_d");
				leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc_p_4_d");
			} else {
				clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ "fc_p_11_a");
				leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc_p_11_d");
				leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc_p_11_d");
			}

		} else {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+  pdu_dressroom.CloID [2]+"_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + pdu_dressroom.CloID [2]+"_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + pdu_dressroom.CloID [2]+"_d");
		}
		// Special hair per member: "Sh_co_3" and "Sh_p_3" play an animation controller, any other
		// ID loads its "_b" sprite, and an empty ID blanks the layer.
		for (int i = 0; i < 3; i++) {
			if (pdu_dressroom.SpHairID [i].Length > 0) {
				// The animated IDs set a controller and leave the current sprite to the Animator.
				if (pdu_dressroom.SpHairID [i] == "Sh_co_3" || pdu_dressroom.SpHairID [i] == "Sh_p_3") {
					sp_hair [i].GetComponent<Animator> ().enabled = true;
					sp_hair [i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("Character/Idols/Sp_Hair/Anim/" + pdu_dressroom.SpHairID[i]) as RuntimeAnimatorController;
				}
				// Stopping the Animator first keeps a previous animation from replacing the static
				// sprite.
				if (pdu_dressroom.SpHairID [i] != "Sh_co_3" && pdu_dressroom.SpHairID [i] != "Sh_p_3") {
					sp_hair [i].GetComponent<Animator> ().enabled = false;
					sp_hair [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/"+  pdu_dressroom.SpHairID[i] +"_b");
				}
			} else {
				// Empty ID: the layer is blanked so a costume left from an earlier team does not
				// show.
				sp_hair [i].GetComponent<Animator> ().enabled = false;
				sp_hair[i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
			}
		}
		// Special clothing per member: only "Sc_co_0" is animated; others load their "_a" sprite,
		// and an empty ID blanks the layer.
		for (int i = 0; i < 3; i++) {
			if (pdu_dressroom.SpCloID [i].Length > 0) {
				if (pdu_dressroom.SpCloID [i] == "Sc_co_0") {
					sp_clo [i].GetComponent<Animator> ().enabled = true;
					sp_clo [i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("Character/Idols/Sp_Clo/Anim/" + pdu_dressroom.SpCloID[i]) as RuntimeAnimatorController;
				} else {
					sp_clo [i].GetComponent<Animator> ().enabled = false;
					sp_clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Clo/"+  pdu_dressroom.SpCloID[i] +"_a");
				}
			} else {
				sp_clo [i].GetComponent<Animator> ().enabled = false;
				sp_clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
			}

		}
	}
	/// <summary>
	/// Stores member 0's costume number in the array of the slot given by color, 1 red up to 7
	/// purple; any other value stores nothing.
	/// </summary>
	void color_set_0(){
		if (color == 1) {
			red_ar [0] = clo_ran;
		}
		if (color == 2) {
			oran_ar [0] = clo_ran;
		}
		if (color == 3) {
			yell_ar [0] = clo_ran;
		}
		if (color == 4) {
			gree_ar [0] = clo_ran;
		}
		if (color == 5) {
			blue_ar [0] = clo_ran;
		}
		if (color == 6) {
			blac_ar [0] = clo_ran;
		}
		if (color == 7) {
			whit_ar [0] = clo_ran;
		}		
	}
	/// <summary>
	/// Same as color_set_0 but for member 1, writing index 1.
	/// </summary>
	void color_set_1(){
		if (color == 1) {
			red_ar [1] = clo_ran;
		}
		if (color == 2) {
			oran_ar [1] = clo_ran;
		}
		if (color == 3) {
			yell_ar [1] = clo_ran;
		}
		if (color == 4) {
			gree_ar [1] = clo_ran;
		}
		if (color == 5) {
			blue_ar [1] = clo_ran;
		}
		if (color == 6) {
			blac_ar [1] = clo_ran;
		}
		if (color == 7) {
			whit_ar [1] = clo_ran;
		}
	}
	/// <summary>
	/// Same as color_set_0 but for member 2, writing index 2.
	/// </summary>
	void color_set_2(){
		if (color == 1) {
			red_ar [2] = clo_ran;
		}
		if (color == 2) {
			oran_ar [2] = clo_ran;
		}
		if (color == 3) {
			yell_ar [2] = clo_ran;
		}
		if (color == 4) {
			gree_ar [2] = clo_ran;
		}
		if (color == 5) {
			blue_ar [2] = clo_ran;
		}
		if (color == 6) {
			blac_ar [2] = clo_ran;
		}
		if (color == 7) {
			whit_ar [2] = clo_ran;
		}
	}
	/// <summary>
	/// Lights the stage: starts both light animations, sets lights and stage to full tint and shows
	/// all five effects; slot labels are left to the caller.
	/// </summary>
	public void light_on(){
		light_1.GetComponent<Animator> ().enabled = true;
		light_2.GetComponent<Animator> ().enabled = true;
		light_1.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
		light_2.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
		stage_1.GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
		effect_1.SetActive (true);
		effect_2.SetActive (true);
		effect_3.SetActive (true);
		effect_4.SetActive (true);
		effect_5.SetActive (true);
	}
	/// <summary>
	/// Dims everything: all fourteen slot labels and scores to grey 125, light animations stopped,
	/// stage and lights grey, effects hidden. Callers then re-light any slot that should stand out.
	/// </summary>
	public void light_off(){
		red_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		red_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		oran_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		oran_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		yell_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		yell_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		gree_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		gree_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		blue_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		blue_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		deep_b_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		deep_b_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		pur_t.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		pur_sc.GetComponent<Text> ().color = new Color32 (125, 125, 125, 255);
		light_1.GetComponent<Animator> ().enabled = false;
		light_2.GetComponent<Animator> ().enabled = false;
		light_1.GetComponent<Image> ().color = new Color32 (125, 125, 125, 255);
		light_2.GetComponent<Image> ().color = new Color32 (125, 125, 125, 255);
		stage_1.GetComponent<Image> ().color = new Color32 (125, 125, 125, 255);
		effect_1.SetActive (false);
		effect_2.SetActive (false);
		effect_3.SetActive (false);
		effect_4.SetActive (false);
		effect_5.SetActive (false);
	}

	/// <summary>
	/// Spawns one fan prefab under FanParent at a random x from -900 to 900, in a row chosen by
	/// FanN.
	/// </summary>
	public void fan_position(){

		// The x range covers -900 to 900 local units around FanParent.
		randomX = UnityEngine.Random.Range (-900f, 900f);
		randomX = UnityEngine.Random.Range (-900f, 900f);


		// Rows step 70 units lower every ten fans: FanN 0 to 10 at -300, 11 to 20 at -370, down to
		// 51 to 70 at -650. FanN 71 matches no range and keeps the previous row.
		if (FanN >= 0 && FanN <= 10) {
			randomY = -300;
		}
		if (FanN > 10 && FanN <= 20) {
			randomY = -370;
		}
		if (FanN > 20 && FanN <= 30) {
			randomY = -440;
		}
		if (FanN > 30 && FanN <= 40) {
			randomY = -510;
		}
		if (FanN > 40 && FanN <= 50) {
			randomY = -580;
		}
		if (FanN > 50 && FanN <= 70) {
			randomY = -650;
		}


		// The prefab and its copy are held in Main_controll's static fields; the asset is loaded
		// only for its scale.
		Main_controll._child2 = (GameObject)Resources.Load ("Prefab/pdu_fan");
		Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/pdu_fan"));
		Main_controll._child.transform.SetParent (FanParent.transform);
		// Position and scale are set after SetParent, which would otherwise keep the world-space
		// values.
		Main_controll._child.transform.localPosition = new Vector3 (randomX, randomY, 0);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
	/// <summary>
	/// Each call passes through the ifs in order and can spawn several fans. From FanN 0 one call
	/// spawns five (ending at 5); from 11 it spawns four; above 40 only the last if runs and adds
	/// one per call until 71.
	/// </summary>
	public void fan_plus_check(){
		if (FanN <= 10) {
			FanN++;
			fan_position ();
		}
		if (FanN <= 20) {
			FanN++;
			fan_position ();
		}
		if (FanN <= 30) {
			FanN++;
			fan_position ();
		}
		if (FanN <= 40) {
			FanN++;
			fan_position ();
		}
		if (FanN <= 70) {
			FanN++;
			fan_position ();
		}
		// FanN reaches 71 exactly, since above 40 it rises by one per call, so the repeating call
		// stops after 71 fans.
		if (FanN == 71) {
			CancelInvoke ("fan_plus_check");
		}
	}

	/// <summary>
	/// Called once a second during a performance; it prints the value before decrementing, so a 10
	/// s turn shows 00:10 down to 00:01.
	/// </summary>
	public void timer(){
		if (timer_int >= 10) {
			// Two-digit values print as is, e.g. "00:30"; single digits get a leading zero, e.g. 5
			// shows "00:05".
			limit_time.GetComponent<Text> ().text = string.Format ("00:{0}", timer_int);
		} else {
			limit_time.GetComponent<Text> ().text = string.Format ("00:0{0}", timer_int);
		}
		timer_int--;
		// When the count reaches zero the fan flag is cleared and each dancer gets a random
		// controller.
		if (timer_int == 0) {
			pdu_fan_controll.pdu_stage_love = 0;

			timer_int = 0;
			for (int i = 0; i < trainee_obj.Length; i++) {
				// Range(0,5) gives 0 to 4, so the controller name is one of sche_idol_0 to
				// sche_idol_4.
				int ran = UnityEngine.Random.Range (0, 5);
				string name=ran.ToString();
				trainee_obj [i].GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("schedule/Animation/sche_idol_"+ name) as RuntimeAnimatorController;
			}
		}
	}
	/// <summary>
	/// Adds a random 1 to 19 votes (upper bound excluded) to the red counter and shows the raw
	/// number without separators.
	/// </summary>
	public void plus_vote_red(){
		int Ran = UnityEngine.Random.Range (1, 20);
		red_sc_int = red_sc_int + Ran;
		red_sc.GetComponent<Text>().text = string.Format ("{0}",red_sc_int);
	}
	/// <summary>
	/// Same as plus_vote_red for the orange counter.
	/// </summary>
	public void plus_vote_oran(){
		int Ran = UnityEngine.Random.Range (1, 20);
		oran_sc_int = oran_sc_int + Ran;
		oran_sc.GetComponent<Text>().text = string.Format ("{0}",oran_sc_int);
	}
	/// <summary>
	/// Same for the yellow counter.
	/// </summary>
	public void plus_vote_yell(){
		int Ran = UnityEngine.Random.Range (1, 20);
		yell_sc_int = yell_sc_int + Ran;
		yell_sc.GetComponent<Text>().text = string.Format ("{0}",yell_sc_int);
	}
	/// <summary>
	/// Same for the green counter.
	/// </summary>
	public void plus_vote_gree(){
		int Ran = UnityEngine.Random.Range (1, 20);
		gree_sc_int = gree_sc_int + Ran;
		gree_sc.GetComponent<Text>().text = string.Format ("{0}",gree_sc_int);
	}
	/// <summary>
	/// Same for the blue counter.
	/// </summary>
	public void plus_vote_blue(){
		int Ran = UnityEngine.Random.Range (1, 20);
		blue_sc_int = blue_sc_int + Ran;
		blue_sc.GetComponent<Text>().text = string.Format ("{0}",blue_sc_int);
	}
	/// <summary>
	/// Same for the deep blue counter.
	/// </summary>
	public void plus_vote_blac(){
		int Ran = UnityEngine.Random.Range (1, 20);
		deep_b_sc_int = deep_b_sc_int + Ran;
		deep_b_sc.GetComponent<Text>().text = string.Format ("{0}",deep_b_sc_int);
	}
	/// <summary>
	/// Same for the purple counter, stored in pur_sc_int.
	/// </summary>
	public void plus_vote_whi(){
		int Ran = UnityEngine.Random.Range (1, 20);
		pur_sc_int = pur_sc_int + Ran;
		pur_sc.GetComponent<Text>().text = string.Format ("{0}",pur_sc_int);
	}

	/// <summary>
	/// Redraws all seven vote labels from the static counters; it runs every 0.1 s only during the
	/// player's turn and is stopped before final totals are written into the same labels.
	/// </summary>
	public void text_reset(){
		red_sc.GetComponent<Text>().text = string.Format ("{0}",red_sc_int);
		oran_sc.GetComponent<Text>().text = string.Format ("{0}",oran_sc_int);
		yell_sc.GetComponent<Text>().text = string.Format ("{0}",yell_sc_int);
		gree_sc.GetComponent<Text>().text = string.Format ("{0}",gree_sc_int);
		blue_sc.GetComponent<Text>().text = string.Format ("{0}",blue_sc_int);
		deep_b_sc.GetComponent<Text>().text = string.Format ("{0}",deep_b_sc_int);
		pur_sc.GetComponent<Text>().text = string.Format ("{0}",pur_sc_int);
	}

	// Sets the hair sprites of the given team (0 to 6) from field 1 of each member entry.
	private void win_hair_set(int team){
		// The entry defaults to Team0 and is replaced when team is 1 to 6, so any other team value
		// shows team 0's hair.
		for (int i = 0; i < 3; i++) {
			string entry = pdu_get_team.Team0 [i];
			if (team == 1) { entry = pdu_get_team.Team1 [i]; }
			if (team == 2) { entry = pdu_get_team.Team2 [i]; }
			if (team == 3) { entry = pdu_get_team.Team3 [i]; }
			if (team == 4) { entry = pdu_get_team.Team4 [i]; }
			if (team == 5) { entry = pdu_get_team.Team5 [i]; }
			if (team == 6) { entry = pdu_get_team.Team6 [i]; }
			string [] info = entry.Split ('/');
			// Same parity rule as costume_Set: even loads the "m_" set and odd the "w_" set, keyed
			// by field 1.
			if (broadcasting.produ_static_int % 2 == 0) {
				head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/m_" + info [1]);
			} else {
				head [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("broadcasting/pdu_hair/w_" + info [1]);
			}
		}
	}

	//red
	public void win_costume_set_red(){
		// Shows the red slot's saved costumes: special layers are blanked first, then each
		// member's sprites are rebuilt from color_concept[0] and red_ar.
		for (int i = 0; i < 3; i++) {
			sp_hair [i].GetComponent<Animator> ().enabled = false;
			sp_hair [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
			sp_clo [i].GetComponent<Animator> ().enabled = false;
			sp_clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
		}
			

		// The concept saved by costume_Set for slot 1 is reused, so the restored outfit matches
		// the performance.
		costume_string = color_concept [0];
		// pdu_N == 2 picks the "mc" files as in costume_Set; member 0's path uses red_ar[0], e.g.
		// "mc_ct_8_a".
		if (broadcasting.pdu_N == 2) {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + red_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + red_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + red_ar [0]+ "_d");
		} else {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + red_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + red_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + red_ar [0]+ "_d");

		}
		// Member 1's costume rebuilt from red_ar[1].
		if (broadcasting.pdu_N == 2) {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + red_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + red_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + red_ar [1]+ "_d");
		} else {
			clo[1].GetComponent<Image>().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ "fc" + costume_string + red_ar[1]+"_a");
			leg1[1].GetComponent<Image>().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + red_ar[1]+"_d");
			leg2[1].GetComponent<Image>().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + red_ar[1]+"_d");

		}

		// Member 2's costume rebuilt from red_ar[2].
		if (broadcasting.pdu_N == 2) {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + red_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + red_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + red_ar [2]+ "_d");
		} else {
			clo[2].GetComponent<Image>().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/"+ "fc" + costume_string + red_ar[2]+"_a");
			leg1[2].GetComponent<Image>().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + red_ar[2]+"_d");
			leg2[2].GetComponent<Image>().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + red_ar[2]+"_d");

		}

	}
	//orange
	public void win_costume_set_oran(){
		// Restores the orange slot's saved costumes from color_concept[1] and oran_ar after
		// blanking the special layers.
		for (int i = 0; i < 3; i++) {
			sp_hair [i].GetComponent<Animator> ().enabled = false;
			sp_hair [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
			sp_clo [i].GetComponent<Animator> ().enabled = false;
			sp_clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
		}


		// Concept saved when team 1 performed.
		costume_string = color_concept [1];
		// Member 0's costume from oran_ar[0].
		if (broadcasting.pdu_N == 2) {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + oran_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + oran_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + oran_ar [0]+ "_d");
		} else {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + oran_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + oran_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + oran_ar [0]+ "_d");

		}
		// Member 1's costume from oran_ar[1].
		if (broadcasting.pdu_N == 2) {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + oran_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + oran_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + oran_ar [1]+ "_d");
		} else {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + oran_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + oran_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + oran_ar [1]+ "_d");

		}

		// Member 2's costume from oran_ar[2].
		if (broadcasting.pdu_N == 2) {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + oran_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + oran_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + oran_ar [2]+ "_d");
		} else {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + oran_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + oran_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + oran_ar [2]+ "_d");

		}
	}
	//yellow
	public void win_costume_set_yell(){
		// Restores the yellow slot's saved costumes from color_concept[2] and yell_ar after
		// blanking the special layers.
		for (int i = 0; i < 3; i++) {
			sp_hair [i].GetComponent<Animator> ().enabled = false;
			sp_hair [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
			sp_clo [i].GetComponent<Animator> ().enabled = false;
			sp_clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
		}

		// Concept saved when team 2 performed.
		costume_string = color_concept [2];
		// Member 0's costume from yell_ar[0].
		if (broadcasting.pdu_N == 2) {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + yell_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + yell_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + yell_ar [0]+ "_d");
		} else {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + yell_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + yell_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + yell_ar [0]+ "_d");
		}
		// Member 1's costume from yell_ar[1].
		if (broadcasting.pdu_N == 2) {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + yell_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + yell_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + yell_ar [1]+ "_d");
		} else {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + yell_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + yell_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + yell_ar [1]+ "_d");

		}

		// Member 2's costume from yell_ar[2].
		if (broadcasting.pdu_N == 2) {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + yell_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + yell_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + yell_ar [2]+ "_d");
		} else {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + yell_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + yell_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + yell_ar [2]+ "_d");

		}
	}
	//green
	public void win_costume_set_gree(){
		// Restores the green slot's saved costumes from color_concept[3] and gree_ar after
		// blanking the special layers.
		for (int i = 0; i < 3; i++) {
			sp_hair [i].GetComponent<Animator> ().enabled = false;
			sp_hair [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
			sp_clo [i].GetComponent<Animator> ().enabled = false;
			sp_clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
		}


		// Concept saved when team 3 performed.
		costume_string = color_concept [3];
		// Member 0's costume from gree_ar[0].
		if (broadcasting.pdu_N == 2) {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + gree_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + gree_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + gree_ar [0]+ "_d");
		} else {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + gree_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + gree_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + gree_ar [0]+ "_d");

		}

		// Member 1's costume from gree_ar[1].
		if (broadcasting.pdu_N == 2) {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + gree_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + gree_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + gree_ar [1]+ "_d");
		} else {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + gree_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + gree_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + gree_ar [1]+ "_d");

		}

		// Member 2's costume from gree_ar[2].
		if (broadcasting.pdu_N == 2) {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + gree_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + gree_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + gree_ar [2]+ "_d");
		} else {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + gree_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + gree_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + gree_ar [2]+ "_d");

		}
	}
	//blue
	public void win_costume_set_blue(){
		// Restores the blue slot's saved costumes from color_concept[4] and blue_ar after blanking
		// the special layers.
		for (int i = 0; i < 3; i++) {
			sp_hair [i].GetComponent<Animator> ().enabled = false;
			sp_hair [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
			sp_clo [i].GetComponent<Animator> ().enabled = false;
			sp_clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
		}


		// Concept saved when team 4 performed.
		costume_string = color_concept [4];
		// Member 0's costume from blue_ar[0].
		if (broadcasting.pdu_N == 2) {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blue_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blue_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blue_ar [0]+ "_d");
		} else {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blue_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blue_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blue_ar [0]+ "_d");

		}

		// Member 1's costume from blue_ar[1].
		if (broadcasting.pdu_N == 2) {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blue_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blue_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blue_ar [1]+ "_d");
		} else {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blue_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blue_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blue_ar [1]+ "_d");

		}

		// Member 2's costume from blue_ar[2].
		if (broadcasting.pdu_N == 2) {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blue_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blue_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blue_ar [2]+ "_d");
		} else {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blue_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blue_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blue_ar [2]+ "_d");

		}
	}
	//deep_blue
	public void win_costume_set_blac(){
		// Restores the deep blue slot's saved costumes from color_concept[5] and blac_ar after
		// blanking the special layers.
		for (int i = 0; i < 3; i++) {
			sp_hair [i].GetComponent<Animator> ().enabled = false;
			sp_hair [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
			sp_clo [i].GetComponent<Animator> ().enabled = false;
			sp_clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
		}


		// Concept saved when team 5 performed.
		costume_string = color_concept [5];
		// Member 0's costume from blac_ar[0].
		if (broadcasting.pdu_N == 2) {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blac_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blac_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blac_ar [0]+ "_d");
		} else {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blac_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blac_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blac_ar [0]+ "_d");

		}

		// Member 1's costume from blac_ar[1].
		if (broadcasting.pdu_N == 2) {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blac_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blac_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blac_ar [1]+ "_d");
		} else {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blac_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blac_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blac_ar [1]+ "_d");

		}

		// Member 2's costume from blac_ar[2].
		if (broadcasting.pdu_N == 2) {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blac_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blac_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + blac_ar [2]+ "_d");
		} else {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blac_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blac_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + blac_ar [2]+ "_d");

		}
	}

	//white
	public void win_costume_set_whi(){
		// Restores the purple slot's saved costumes from color_concept[6] and whit_ar after
		// blanking the special layers.
		for (int i = 0; i < 3; i++) {
			sp_hair [i].GetComponent<Animator> ().enabled = false;
			sp_hair [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
			sp_clo [i].GetComponent<Animator> ().enabled = false;
			sp_clo [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Transperant");
		}

		// Concept saved when team 6 performed.
		costume_string = color_concept [6];

		// Member 0's costume from whit_ar[0].
		if (broadcasting.pdu_N == 2) {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + whit_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + whit_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + whit_ar [0]+ "_d");
		} else {
			clo [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + whit_ar [0]+ "_a");
			leg1 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + whit_ar [0]+ "_d");
			leg2 [0].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + whit_ar [0]+ "_d");

		}

		// Member 1's costume from whit_ar[1].
		if (broadcasting.pdu_N == 2) {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + whit_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + whit_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + whit_ar [1]+ "_d");
		} else {
			clo [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + whit_ar [1]+ "_a");
			leg1 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + whit_ar [1]+ "_d");
			leg2 [1].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + whit_ar [1]+ "_d");

		}

		// Member 2's costume from whit_ar[2].
		if (broadcasting.pdu_N == 2) {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + whit_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + whit_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "mc" + costume_string + whit_ar [2]+ "_d");
		} else {
			clo [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + whit_ar [2]+ "_a");
			leg1 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + whit_ar [2]+ "_d");
			leg2 [2].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + "fc" + costume_string + whit_ar [2]+ "_d");

		}
	}
}
