/*
 * Runs one festival performance scene. On start it decides how many idol figures to show, lays
 * them out in two rows, and starts a timed chain of fan-spawning stages. Each stage, fan_Spawn_1
 * through fan_Spawn_7, adds fans through fan_position and then either ends the show or hands over
 * to the next stage, depending on the counter fan_N and schedule_controll.test_tatal_rank. When a
 * stage ends or the group's HP runs out, paper_destory picks the outcome and next_sche opens the
 * following panel. Every delay is scaled by (1 - speed_buff_f), and much of the state lives in
 * static fields of other classes.
 */
using UnityEngine;

public partial class pre_festival_m : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The member count is saved per group, so the key ends in the current group number.
		NumofIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);

		GameObject.Find ("talk_box").GetComponent<talk_box_controll> ().start_2 ();


		// Called before BUFF_HP is tested below and before the spawn timers read speed_buff_f.
		schedule_controll.buff_check ();
		
		if (shop_controll.BUFF_HP == 0) {
			
			GameObject.Find("bodygaurd").SetActive(false);
		
		}

		// A solo schedule shows one figure, whatever the group size; otherwise every saved member
		// appears.
		if (schedule_controll_2.solo_check == 1) {
			member_N = 1;
		} else {
			member_N = NumofIdols;
		}
		// Adds to a running total kept on sche_result_controll rather than overwriting it.
		sche_result_controll.sche_member_N += member_N;

		// Refreshed from PlayerPrefs here because the solo idol lookup and the week-1 test below
		// both depend on it.
		schedule_controll.what_week_int = PlayerPrefs.GetInt ("what_week_int");



		// The first fan tick comes at 1.0 * (1 - speed_buff_f) seconds, so with no buff the idols,
		// spawned after 0.1 s, are in place well before any fans.
		fan_Spwan_open ();
		Invoke ("idol_spwan", 0.1f);


		// The HP bar on the schedule object is set up only in week 1.
		if (schedule_controll.what_week_int == 1) {
			
			GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
		
		}




	}

	/// <summary>
	/// Builds the idol figures from one prefab. Members one to five go into Idol_folder and members
	/// six to ten into Idol_folder_2, using entries 0 to 9 of IDolNumberslist. Each child is named
	/// "sche_idol_1/" plus its idol number. For member_N above 10 only ten figures are made; for
	/// zero or less none are.
	/// </summary>
	public void idol_spwan(){

		// Folder offsets centre the row. Odd counts leave the front folder at x 0 and even counts
		// shift it to 106. For six or more, only Idol_folder_2 is moved here, and Idol_folder
		// keeps its scene position.
		if (member_N == 1 | member_N == 3 | member_N == 5){
			GameObject.Find ("Idol_folder").GetComponent<Transform>().localPosition = new Vector3 (0.0f, 201.0f, 0.0f);
		}
		if (member_N == 2 | member_N == 4) {
			GameObject.Find ("Idol_folder").GetComponent<Transform>().localPosition = new Vector3 (106.0f, 201.0f, 0.0f);
		}
		// For the back row, parity is the reverse of member_N's: 7 means two back figures, so the
		// offset is 106, while 6 means one back figure, so x stays 0.
		if (member_N == 7 | member_N == 9) {
			GameObject.Find ("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3 (106.0f, 201.0f, 0.0f);
		}
		if (member_N == 6 | member_N == 8 | member_N == 10) {
			GameObject.Find ("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3 (0.0f, 201.0f, 0.0f);
		}

		// The back row is filled first. Each nested level adds one more figure, so member_N 8
		// creates figures for list entries 5, 6 and 7.
		if (member_N >= 6) {
			Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_idol_1");
			// _child2 holds the unparented prefab asset, so its scale can be copied onto the
			// instance after SetParent.
			Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_idol_1")) as GameObject;            

			// int.Parse throws a FormatException if this list entry is not a plain integer.
			IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);


			Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

			Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);

			// Back-row x positions alternate around the centre: -2, then -190, 176, -373 and 346
			// for the 6th to 10th members, all at y -24.
			Main_controll._child.transform.localPosition = new Vector3 (-2.0f, -24.0f, 0.0f);

			// SetParent keeps the world transform by default, which changes the local scale, so
			// the prefab's own local scale is written back.
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


			if ( member_N >= 7){

				Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_idol_1");
				Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_idol_1")) as GameObject;


				IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);


				Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

				Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);

				Main_controll._child.transform.localPosition = new Vector3 (-190.0f, -24.0f, 0.0f);

				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;



				if ( member_N >= 8){

					Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_idol_1");
					Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_idol_1")) as GameObject;


					IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);


					Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

					Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);

					Main_controll._child.transform.localPosition = new Vector3 (176.0f, -24.0f, 0.0f);

					Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;




					if ( member_N >= 9){

						Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_idol_1");
						Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_idol_1")) as GameObject;


						IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);


						Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

						Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);

						Main_controll._child.transform.localPosition = new Vector3 (-373.0f, -24.0f, 0.0f);

						Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;



						if ( member_N >= 10){

							Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_idol_1");
							Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_idol_1")) as GameObject;


							IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);


							Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

							Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);

							Main_controll._child.transform.localPosition = new Vector3 (346.0f, -24.0f, 0.0f);

							Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;





						}





					}



				}
			}
		}
		// Front row at y -163, with x going -7, -228, 213, -435, 438, so each added member
		// alternates left and right of the centre.
		if (member_N >= 1) {
			Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_idol_1");
			Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_idol_1")) as GameObject;

			// A solo schedule names its single figure after the idol chosen for this week (index
			// what_week_int - 1) instead of the first list entry.
			if (schedule_controll_2.solo_check == 1) {
				Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N [schedule_controll.what_week_int - 1];
			} else {

				IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);

				Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

			}
			Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);

			Main_controll._child.transform.localPosition = new Vector3 (-7.0f, -163.0f, 0.0f);

			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


			if ( member_N >= 2){
				
				Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_idol_1");
				Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_idol_1")) as GameObject;


				IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);

				Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

				Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);

				Main_controll._child.transform.localPosition = new Vector3 (-228.0f, -163.0f, 0.0f);

				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;




				if ( member_N >= 3){
					
					Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_idol_1");
					Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_idol_1")) as GameObject;

					IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);


					Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

					Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);

					Main_controll._child.transform.localPosition = new Vector3 (213.0f, -163.0f, 0.0f);

					Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;



				
					if ( member_N >= 4){

						Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_idol_1");
						Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_idol_1")) as GameObject;

						IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
					
						Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
					
						Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);

						Main_controll._child.transform.localPosition = new Vector3 (-435.0f, -163.0f, 0.0f);

						Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;



					
						if ( member_N >= 5){

							Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_idol_1");
							Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_idol_1")) as GameObject;


							IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);


							Main_controll._child.name = "sche_idol_1/" + IdolNumbers;

							Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);

							Main_controll._child.transform.localPosition = new Vector3 (438.0f, -163.0f, 0.0f);

							Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;



						
						}




					}

				
				}
			}
		}

	}

	/// <summary>
	/// Spawns at most one fan at (randomX, randomY), which the calling stage must set first. fan_N
	/// is incremented whether or not a fan appears, so it counts attempts, not fans.
	/// </summary>
	public void fan_position(){

		// Range(int, int) excludes the upper bound, so values are 0 to 4: one attempt in five
		// places nothing.
		int fan_rate = UnityEngine.Random.Range (0, 5);

		if (fan_rate == 0) {
			
			fan_N++;
			return;
		
		}


		// Below rank 500, sche_fan_2 is the likely prefab (values 2 to 6, five chances in seven)
		// and sche_fan_1 gets two in seven.
		if (schedule_controll.test_tatal_rank < 500) {
			int fan_rate_2 = UnityEngine.Random.Range (0, 7);

			if ( fan_rate_2 == 0 | fan_rate_2 == 1 ){
				Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_fan_1");
				Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_fan_1")) as GameObject;
				Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

				Main_controll._child.transform.localPosition = new Vector3 (randomX, randomY, 0.0f);

				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

			}


			if ( fan_rate_2 == 2 | fan_rate_2 == 3 | fan_rate_2 == 4 | fan_rate_2 == 5 | fan_rate_2 == 6 ){
				Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_fan_2");
				Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_fan_2")) as GameObject;
				Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

				Main_controll._child.transform.localPosition = new Vector3 (randomX, randomY, 0.0f);

				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

			}

		
		}

		// From rank 500 up to 10000 the odds flip: sche_fan_1 for 0 to 4 (five in seven),
		// sche_fan_2 for 5 or 6.
		if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank< 10000) {

			int fan_rate_2 = UnityEngine.Random.Range (0, 7);

			if ( fan_rate_2 == 0 | fan_rate_2 == 1 |fan_rate_2 == 2 |fan_rate_2 == 3 |fan_rate_2 == 4 ){
				Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_fan_1");
				Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_fan_1")) as GameObject;
				Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

				Main_controll._child.transform.localPosition = new Vector3 (randomX, randomY, 0.0f);

				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

			}


			if ( fan_rate_2 == 5 | fan_rate_2 == 6 ){
				Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_fan_2");
				Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_fan_2")) as GameObject;
				Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

				Main_controll._child.transform.localPosition = new Vector3 (randomX, randomY, 0.0f);

				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			}

		}


		// At rank 10000 and above, every fan uses sche_fan_1.
		if (10000 <= schedule_controll.test_tatal_rank) {

			Main_controll._child2 = (GameObject) Resources.Load ("schedule/prefab/sche_fan_1");
			Main_controll._child = Instantiate (Resources.Load ("schedule/prefab/sche_fan_1")) as GameObject;
			Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);

			Main_controll._child.transform.localPosition = new Vector3 (randomX, randomY, 0.0f);

			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}


		fan_N++;
	}

	public void fan_Spwan_open(){
		// With speed_buff_f 0.2, the first call comes after 0.8 s and then every 0.4 s. This is
		// the only stage driven by InvokeRepeating; later stages reschedule themselves with
		// Invoke.
		InvokeRepeating ("fan_Spawn_1", 1.0f - (1.0f * schedule_controll.speed_buff_f), 0.5f - (0.5f * schedule_controll.speed_buff_f));
	}


	/// <summary>
	/// First stage, at row y -200. The fan_N limit is checked before HP, so a stage that has
	/// reached its count ends normally even if HP is also gone.
	/// </summary>
	public void fan_Spawn_1(){

		// randomX is drawn even on calls that return early; only the spawning path uses it.
		randomX = UnityEngine.Random.Range (-875.0f, 875.0f);


		// If fan_N starts at zero, this allows eight attempts (fan_N 0 to 7) before the stage
		// ends.
		if (fan_N > 7) {
		
			// 펜이 못늘어나는 조건
		
			if (schedule_controll.test_tatal_rank < 500) {
				//500명

				CancelInvoke ("fan_Spawn_1");

				// A low-rank show ends after this stage, with a longer wait (12 s unbuffed) before
				// the result than later stages use.
				Invoke ("paper_destory", 12.0f - (12.0f * schedule_controll.speed_buff_f));
			
			
			}
		
			// At rank 500 or more the show continues. fan_N is not reset, so the next stage's
			// limit counts on from here.
			if (schedule_controll.test_tatal_rank >= 500) {

				CancelInvoke ("fan_Spawn_1");

				Invoke ("fan_Spawn_2", 0.5f - (0.5f * schedule_controll.speed_buff_f));




			}



			return;
		
		}


		// Once combined HP is zero or less, every stage timer is cancelled, whichever is running,
		// and the result follows after 5 s unbuffed.
		if (schedule_controll.AllMemberHP <= 0.0f) {

			CancelInvoke ("fan_Spawn_1");
			CancelInvoke ("fan_Spawn_2");
			CancelInvoke ("fan_Spawn_3");
			CancelInvoke ("fan_Spawn_4");
			CancelInvoke ("fan_Spawn_5");
			CancelInvoke ("fan_Spawn_6");
			CancelInvoke ("fan_Spawn_7");

			Invoke ("paper_destory", 5.0f - (5.0f * schedule_controll.speed_buff_f));

			return;

		}


		// Each stage uses its own row, further down: -200, -270, -340, -410, -480, -550, -600.
		randomY = -200.0f;

		fan_position ();


	
	}


	/// <summary>
	/// Second stage. It continues while fan_N is 8 to 14, so seven attempts if entered at 8, every
	/// 0.5 s unbuffed.
	/// </summary>
	public void fan_Spawn_2(){

		randomX = UnityEngine.Random.Range (-875.0f, 875.0f);


		if (fan_N > 14) {

			// Ranks 500 to 9999 end here. Ranks of 10000 or more go on to stage three.
			if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank< 10000) {
			

				CancelInvoke ("fan_Spawn_2");

				Invoke ("paper_destory", 9.0f - (9.0f * schedule_controll.speed_buff_f));


			}


			if (schedule_controll.test_tatal_rank >= 10000) {

				CancelInvoke ("fan_Spawn_2");

				Invoke ("fan_Spawn_3", 0.5f - (0.5f * schedule_controll.speed_buff_f));



			}

			return;

		}


		if (schedule_controll.AllMemberHP <= 0.0f) {

			CancelInvoke ("fan_Spawn_1");
			CancelInvoke ("fan_Spawn_2");
			CancelInvoke ("fan_Spawn_3");
			CancelInvoke ("fan_Spawn_4");
			CancelInvoke ("fan_Spawn_5");
			CancelInvoke ("fan_Spawn_6");
			CancelInvoke ("fan_Spawn_7");

			Invoke ("paper_destory", 5.0f - (5.0f * schedule_controll.speed_buff_f));
		
			return;
		
		}





		randomY = -270.0f;

		fan_position ();

		// Reschedules itself once per call; removing this line would stop the stage after a single
		// fan.
		Invoke ("fan_Spawn_2", 0.5f - (0.5f * schedule_controll.speed_buff_f));

	}



	/// <summary>
	/// Third stage, every 0.4 s unbuffed, until fan_N passes 29.
	/// </summary>
	public void fan_Spawn_3(){

		randomX = UnityEngine.Random.Range (-875.0f, 875.0f);


		if (fan_N > 29) {

			// Ranks 10000 to 99999 end here with a 6 s unbuffed wait. Ranks of 100000 or more go
			// on to stage four.
			if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank< 100000) {

				CancelInvoke ("fan_Spawn_3");

				Invoke ("paper_destory", 6.0f - (6.0f * schedule_controll.speed_buff_f));


				}


			if (schedule_controll.test_tatal_rank >= 100000) {

				CancelInvoke ("fan_Spawn_3");


				Invoke ("fan_Spawn_4", 0.4f - (0.4f * schedule_controll.speed_buff_f));


				}

			return;

		}


		if (schedule_controll.AllMemberHP <= 0.0f) {

			CancelInvoke ("fan_Spawn_1");
			CancelInvoke ("fan_Spawn_2");
			CancelInvoke ("fan_Spawn_3");
			CancelInvoke ("fan_Spawn_4");
			CancelInvoke ("fan_Spawn_5");
			CancelInvoke ("fan_Spawn_6");
			CancelInvoke ("fan_Spawn_7");

			Invoke ("paper_destory", 5.0f - (5.0f * schedule_controll.speed_buff_f));

			return;

		}

		randomY = -340.0f;

		fan_position ();



		Invoke ("fan_Spawn_3", 0.4f - (0.4f * schedule_controll.speed_buff_f));


	

	}


	/// <summary>
	/// Fourth stage, every 0.3 s unbuffed, until fan_N passes 39.
	/// </summary>
	public void fan_Spawn_4(){


		randomX = UnityEngine.Random.Range (-875.0f, 875.0f);


		if (fan_N > 39) {


			// Ranks from 100000 to below 1000000 end here. Ranks of 1000000 or more continue.
			if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank< 1000000) {

				CancelInvoke ("fan_Spawn_4");

				Invoke ("paper_destory", 3.0f - (3.0f * schedule_controll.speed_buff_f));


			}


			if (schedule_controll.test_tatal_rank >= 1000000) {

				CancelInvoke ("fan_Spawn_4");


				Invoke ("fan_Spawn_5", 0.3f - (0.3f * schedule_controll.speed_buff_f));


			}

			return;

		}


		if (schedule_controll.AllMemberHP <= 0.0f) {

			CancelInvoke ("fan_Spawn_1");
			CancelInvoke ("fan_Spawn_2");
			CancelInvoke ("fan_Spawn_3");
			CancelInvoke ("fan_Spawn_4");
			CancelInvoke ("fan_Spawn_5");
			CancelInvoke ("fan_Spawn_6");
			CancelInvoke ("fan_Spawn_7");

			Invoke ("paper_destory", 5.0f - (5.0f * schedule_controll.speed_buff_f));
		
			return;

		}




		randomY = -410.0f;

		fan_position ();

		Invoke ("fan_Spawn_4", 0.3f - (0.3f * schedule_controll.speed_buff_f));

	}






	/// <summary>
	/// Fifth stage, every 0.2 s unbuffed, until fan_N passes 49. It ends for ranks below 10000000
	/// and continues for higher ones.
	/// </summary>
	public void fan_Spawn_5(){

		randomX = UnityEngine.Random.Range (-875.0f, 875.0f);


		if (fan_N > 49) {


			if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank< 10000000) {

				CancelInvoke ("fan_Spawn_5");

				Invoke ("paper_destory", 3.0f - (3.0f * schedule_controll.speed_buff_f));


			}


			if (schedule_controll.test_tatal_rank >= 10000000) {

				CancelInvoke ("fan_Spawn_5");


				Invoke ("fan_Spawn_6", 0.2f - (0.2f * schedule_controll.speed_buff_f));


			}

			return;

		}


		if (schedule_controll.AllMemberHP <= 0.0f) {

			CancelInvoke ("fan_Spawn_1");
			CancelInvoke ("fan_Spawn_2");
			CancelInvoke ("fan_Spawn_3");
			CancelInvoke ("fan_Spawn_4");
			CancelInvoke ("fan_Spawn_5");
			CancelInvoke ("fan_Spawn_6");
			CancelInvoke ("fan_Spawn_7");

			Invoke ("paper_destory", 5.0f - (5.0f * schedule_controll.speed_buff_f));

			return;

		}




		randomY = -480.0f;

		fan_position ();

		Invoke ("fan_Spawn_5", 0.2f - (0.2f * schedule_controll.speed_buff_f));

	}



	/// <summary>
	/// Sixth stage, every 0.1 s unbuffed, until fan_N passes 59. Ranks of 100000000 or more move on
	/// to the last stage.
	/// </summary>
	public void fan_Spawn_6(){

		randomX = UnityEngine.Random.Range (-875.0f, 875.0f);


		if (fan_N > 59) {

			if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank< 100000000) {

				CancelInvoke ("fan_Spawn_6");

				Invoke ("paper_destory", 3.0f - (3.0f * schedule_controll.speed_buff_f));



			}


			if (schedule_controll.test_tatal_rank >= 100000000) {

				CancelInvoke ("fan_Spawn_6");


				Invoke ("fan_Spawn_7", 0.1f - (0.1f * schedule_controll.speed_buff_f));


			}

			return;

		}


		if (schedule_controll.AllMemberHP <= 0.0f) {
			
			CancelInvoke ("fan_Spawn_1");
			CancelInvoke ("fan_Spawn_2");
			CancelInvoke ("fan_Spawn_3");
			CancelInvoke ("fan_Spawn_4");
			CancelInvoke ("fan_Spawn_5");
			CancelInvoke ("fan_Spawn_6");
			CancelInvoke ("fan_Spawn_7");

			Invoke ("paper_destory", 5.0f - (5.0f * schedule_controll.speed_buff_f));

			return;

		}

		randomY = -550.0f;

		fan_position ();

		Invoke ("fan_Spawn_6", 0.1f - (0.1f * schedule_controll.speed_buff_f));

	}




	/// <summary>
	/// Final stage. It has no rank test and always ends once fan_N passes 69.
	/// </summary>
	public void fan_Spawn_7(){

		// Cancels any pending fan_check invocation on this component.
		CancelInvoke ("fan_check");

		randomX = UnityEngine.Random.Range (-875.0f, 875.0f);


		if (fan_N > 69) {


			CancelInvoke ("fan_Spawn_7");

			Invoke ("paper_destory", 3.0f - (3.0f * schedule_controll.speed_buff_f));


			return;

		}


		if (schedule_controll.AllMemberHP <= 0.0f) {

			CancelInvoke ("fan_Spawn_1");
			CancelInvoke ("fan_Spawn_2");
			CancelInvoke ("fan_Spawn_3");
			CancelInvoke ("fan_Spawn_4");
			CancelInvoke ("fan_Spawn_5");
			CancelInvoke ("fan_Spawn_6");
			CancelInvoke ("fan_Spawn_7");

			Invoke ("paper_destory", 5.0f - (5.0f * schedule_controll.speed_buff_f));

			return;

		}

		randomY = -600.0f;

		fan_position ();

		Invoke ("fan_Spawn_7", 0.1f - (0.1f * schedule_controll.speed_buff_f));

	}





	/// <summary>
	/// Ends the show. It sets a shared flag, switches every idol to the sche_idol_6 animation, then
	/// picks one outcome. It reports that outcome to schedule_controll_2 and
	/// sche_notifi_controll.suc_fail_N, going by the calls paired with each value: 1 for great
	/// success, 2 for success, 3 for fail. Fans get the sche_fan_1 or sche_fan_3 animation to
	/// match.
	/// </summary>
	public void paper_destory(){

		schedule_controll.paper_destory_int = 1;




		// Both idol folders are walked, so figures in both rows switch animation.
		foreach (Transform child in GameObject.Find("Idol_folder").transform){
		
			child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_idol_6");
		
		}



		foreach (Transform child in GameObject.Find("Idol_folder_2").transform){

			child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_idol_6");

		}



		// 주간 스케줄 종료 확률
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP == 0.0f) {

			// Forced fail: HP exactly 0 while this week's choice_N value is below 20. It returns
			// early so the passion checks below cannot also report a result.
			sche_notifi_controll.suc_fail_N = 3;

			schedule_controll_2.fail_B ();
			schedule_controll_2.earn_money_controll_fail ();


			foreach (Transform child in GameObject.Find("Down_fan").transform){

				child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> (null);
				child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_fan_3");

			}


			Invoke ("next_sche", 7.0f - (7.0f * schedule_controll.speed_buff_f));
			return;
		}

		// Passion 80 or more always succeeds. Range(0, 10) above 2 (seven in ten) gives a plain
		// success; 0 to 2 (three in ten) gives a great success.
		if (schedule_controll.sche_average_passion >= 80.0f) {

			int get_fan_rank_rate = UnityEngine.Random.Range (0, 10);


			if (get_fan_rank_rate > 2) {

				sche_notifi_controll.suc_fail_N = 2;

				schedule_controll_2.success_B ();
				schedule_controll_2.earn_money_controll_suc ();

				foreach (Transform child in GameObject.Find("Down_fan").transform){

					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> (null);
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_fan_1");


				}
			} else {

				sche_notifi_controll.suc_fail_N = 1;

				schedule_controll_2.big_hit_N_B ();
				schedule_controll_2.earn_money_controll_great_suc();


				foreach (Transform child in GameObject.Find("Down_fan").transform){

					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> (null);
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_fan_1");


				}


			}


		}






		// Passion from 20 up to below 80 fails seven times in ten and succeeds three times in ten.
		if (schedule_controll.sche_average_passion < 80.0f && schedule_controll.sche_average_passion >= 20.0f) {

			int get_fan_rank_rate = UnityEngine.Random.Range (0, 10);

			if (get_fan_rank_rate > 2) {

				sche_notifi_controll.suc_fail_N = 3;

				schedule_controll_2.fail_B ();
				schedule_controll_2.earn_money_controll_fail ();

				foreach (Transform child in GameObject.Find("Down_fan").transform){

					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> (null);
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_fan_3");


				}
			} else {

				sche_notifi_controll.suc_fail_N = 2;

				schedule_controll_2.success_B ();
				schedule_controll_2.earn_money_controll_suc ();

				foreach (Transform child in GameObject.Find("Down_fan").transform){

					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> (null);
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_fan_1");


				}


			}

		}


		// Passion below 20 always fails.
		if (schedule_controll.sche_average_passion < 20.0f) {

			sche_notifi_controll.suc_fail_N = 3;

			schedule_controll_2.fail_B ();
			schedule_controll_2.earn_money_controll_fail ();


			foreach (Transform child in GameObject.Find("Down_fan").transform){

				child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> (null);
				child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("schedule/Animation/sche_fan_3");


			}


		}



		// The panel opens after 7 s unbuffed, giving the fan and idol animations time to play.
		Invoke ("next_sche", 7.0f - (7.0f * schedule_controll.speed_buff_f));




	}




	/// <summary>
	/// Updates a per-group festival counter, then opens the results panel in week 5 or the
	/// notification panel in other weeks, parented under Main_panel.
	/// </summary>
	public void next_sche(){
		int Eventfestival_number = PlayerPrefs.GetInt ("Eventfestival" + IdolGroup.NowGroup_N, 0);
		int Eventfestival_b = PlayerPrefs.GetInt ("Eventfestival_b" + IdolGroup.NowGroup_N, 0);


		// The counter grows only while the per-group Eventfestival_b flag is 0, and stops at 100:
		// a stored 99 becomes 100, and from then on it no longer changes.
		if (Eventfestival_b == 0 && Eventfestival_number < 100) {

			Eventfestival_number++;

			PlayerPrefs.SetInt ("Eventfestival" + IdolGroup.NowGroup_N, Eventfestival_number);

		
		}




			// Week read again from PlayerPrefs, so a value saved since Start is used here.
			schedule_controll.what_week_int = PlayerPrefs.GetInt ("what_week_int");


			if (schedule_controll.what_week_int == 5) {

				Main_controll._child2 = (GameObject)Resources.Load ("Prefab/SCHE_RESULT");
				Main_controll._child = Instantiate (Resources.Load ("Prefab/SCHE_RESULT")) as GameObject;

				Main_controll._child.transform.SetParent (GameObject.Find ("Main_panel").transform);

				// Both the position and the scale come from the prefab asset, because SetParent
				// leaves the instance with world-based local values.
				Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;

				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

			} else {
		
				Main_controll._child2 = (GameObject) Resources.Load ("Prefab/SCHE_NOTIFI");
				Main_controll._child = Instantiate (Resources.Load ("Prefab/SCHE_NOTIFI")) as GameObject;

				Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);

				Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;

				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}

	}






}
