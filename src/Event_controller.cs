/*
 * Picks random game events and puts the event prefab on screen. Each trigger method first checks
 * the shared static NowEvent flag, and most of them also roll UnityEngine.Random. On success a
 * trigger writes the event number, type and answer mode into static fields of Event, sets NowEvent
 * to true and calls InstantEvent, which places a copy of the EVENT prefab under Money_panel.
 * RandomTimeEvent and EventFromIdol run from one-minute InvokeRepeating timers.
 * InvokeRandomTimeFromSche chooses an event and shows it three seconds later through
 * RandomTimeFromSche. Once-only events keep their flags in PlayerPrefs, and NoEventTrue and
 * NoEventFalse stop and restart the timers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The static helpers NoEventTrue and NoEventFalse look this component up on the GameObject named
/// Main_panel, so the timers they stop or restart are the ones on that object's instance.
/// </summary>
public class Event_controller : MonoBehaviour {
	/// <summary>
	/// Shared guard for every trigger below except RandomTimeFromSche: while it is true they return
	/// without starting anything. The triggers set it to true, and in this class only NoEventFalse
	/// sets it back to false.
	/// </summary>
	public static bool NowEvent = false;
	/// <summary>
	/// Scratch counter for event 7 in InvokeRandomTimeFromSche, reset to zero before each count.
	/// </summary>
	int conceptcheck = 0;
	public static int random_6 = 0; //ScheduleLineController 뮤직 방송 볼 때 //HomeSchedule TV 이벤트 때

	/// <summary>
	/// EventFromHP compares this against 1 and against half of EventHPmax. No method in this class
	/// assigns EventHP or EventHPmax.
	/// </summary>
	public static float EventHP;
	public static float EventHPmax;
	/// <summary>
	/// Chooses which of six events EventFromTraining_1 and EventFromTraining_100 start. Only the
	/// values 0 to 5 map to an event; any other value starts nothing.
	/// </summary>
	public static int Training_N = 0;
	public static int FirstPitch_event = 0;
	public static int Radio_event = 0;
	public static int Fcountdown_event = 0;
	public static int Veriaty_event = 0;
	public static int Shooting_event = 0;
	/// <summary>
	/// Holds the persisted HomeMaster flag, read again at the start of every EventFromHomeMaster
	/// call.
	/// </summary>
	int HomeMaster;

	/// <summary>
	/// Both minute timers start only when Tutorial_controll.Tutorial_N is 1. Otherwise neither runs
	/// until something calls the Invoke methods directly.
	/// </summary>
	void Start () {
		if (Tutorial_controll.Tutorial_N == 1) {
			InvokeRandomTimeEvent ();
			InvokeEventFromIdol ();
		}
	}

	/// <summary>
	/// Blocks new events, cancels the RandomTimeEvent timer and cancels any pending
	/// RandomTimeFromSche call. An event already chosen by InvokeRandomTimeFromSche but not yet
	/// shown is therefore dropped, and NowEvent stays true. The EventFromIdol timer keeps running,
	/// but it does nothing while NowEvent is true.
	/// </summary>
	public static void NoEventTrue(){
		NowEvent = true;
		Event_controller EC = GameObject.Find ("Main_panel").GetComponent<Event_controller> ();
		EC.CacleInvokeRandomTimeEvent ();
		EC.CacleInvokeRandomTimeFromSche ();
	}

	/// <summary>
	/// Reopens events. When Tutorial_N is 1 it restarts only the RandomTimeEvent timer, whose first
	/// call then comes 60 seconds later.
	/// </summary>
	public static void NoEventFalse(){
		NowEvent = false;
		if (Tutorial_controll.Tutorial_N == 1) {
			Event_controller EC = GameObject.Find ("Main_panel").GetComponent<Event_controller> ();
			EC.InvokeRandomTimeEvent ();
		}
	}

	public void CacleInvokeRandomTimeEvent(){
		CancelInvoke ("RandomTimeEvent");
	}

	/// <summary>
	/// InvokeRepeating with 60, 60 waits 60 seconds before the first call and then repeats every 60
	/// seconds. Nothing is scheduled while an event is running.
	/// </summary>
	public void InvokeRandomTimeEvent(){
		if(NowEvent == false){
			InvokeRepeating ("RandomTimeEvent", 60, 60);
		}
	}

	public void CacleInvokeEventFromIdol(){
		CancelInvoke ("EventFromIdol");
	}

	/// <summary>
	/// Same one-minute schedule as InvokeRandomTimeEvent, but for EventFromIdol.
	/// </summary>
	public void InvokeEventFromIdol(){
		if(NowEvent == false){
			InvokeRepeating ("EventFromIdol", 60, 60);
		}
	}

	/// <summary>
	/// SetNumber fills these lists with member number strings: Numberlist_20 gets members whose
	/// passion is below 20, and Numberlist_0 gets those below 1. A member below 1 appears in both
	/// lists.
	/// </summary>
	public static List<string> Numberlist_20 = new List<string>();
	public static List<string> Numberlist_0 = new List<string>();
	/// <summary>
	/// Rebuilds both lists for the current group. For each of the NumofIdols members it reads the
	/// stored member number, then that member's passion. Example: passions 0.5, 15 and 25 give
	/// Numberlist_0 one entry and Numberlist_20 two. PlayerPrefs.GetFloat returns 0 for a missing
	/// key, so a member with no stored passion lands in both lists.
	/// </summary>
	public static void SetNumber(){
		// Clearing first keeps numbers from an earlier call, or from another group, out of the
		// picks.
		Numberlist_20.Clear ();
		Numberlist_0.Clear ();
		int a = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);

		for (int i = 0; i < a; i++) {
			string GetNumbers = PlayerPrefs.GetString ("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);
			float GetPassion = PlayerPrefs.GetFloat ("Me_Idol_Passion_" + GetNumbers);
			if (GetPassion < 20.0F) {
				Numberlist_20.Add (GetNumbers);
			}
			if (GetPassion < 1.0F) {
				Numberlist_0.Add (GetNumbers);
			}
		}

	}
	//Event.Event_N 0 : 신인 개인적 일신상 이유로 탈퇴
	//Event.Event_N 1 : 선배와 사고 2
	//Event.Event_N 2 : 선배와 사고 1
	//Event.Event_N 3 : 선배와 사고 3  //주의할 것 : 1,2,3은 정도차이이니 셋 중 하나만 나올 수 있게 설정
	//Event.Event_N 4 : 뻔뻔한 거짓말쟁이
	//Event.Event_N 5 : 보약받는 신인
	public static void PassionZeroEvent(){ //ArrangeOut
		// Runs only when no event is running and the group has two or more members. One roll of 0
		// to 99 chooses the event: 0-5 gives event 0, 6-15 event 1, 16-25 event 2, 26-35 event 3,
		// 35-44 event 4, and 45-99 nothing. Each branch calls SetNumber and picks its idol from
		// Numberlist_0.
		int NumberOfIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		if (NowEvent == false) {
			int random_3 = UnityEngine.Random.Range (0, 100);
			if (NumberOfIdols > 1) {
				if (random_3 <= 5) {
					SetNumber ();
					// Random.Range with int bounds excludes the upper bound, so rd runs from 0 to
					// Count - 1. The list needs at least one entry, because int.Parse reads the
					// chosen string.
					int rd = UnityEngine.Random.Range (0, Numberlist_0.Count);
					Event.EventIdol_Number = int.Parse (Numberlist_0 [rd]);
					print ("IIIIIIII" + Event.EventIdol_Number); 
					NowEvent = true;
					Event.Event_N = 0;
					InstantEvent ();
				}
				if (random_3 > 5 && random_3 <= 15) {
					SetNumber ();
					int rd = UnityEngine.Random.Range (0, Numberlist_0.Count);
					Event.EventIdol_Number = int.Parse (Numberlist_0 [rd]);
					print ("aaaaaaa" + Event.EventIdol_Number); 
					NowEvent = true;
					Event.Event_N = 1;
					InstantEvent ();
				}
				if (random_3 > 15 && random_3 <= 25) {
					SetNumber ();
					int rd = UnityEngine.Random.Range (0, Numberlist_0.Count);
					Event.EventIdol_Number = int.Parse (Numberlist_0 [rd]);
					print ("dddddddddd" + Event.EventIdol_Number); 
					NowEvent = true;
					Event.Event_N = 2;
					InstantEvent ();
				}
				if (random_3 > 25 && random_3 <= 35) {
					SetNumber ();
					int rd = UnityEngine.Random.Range (0, Numberlist_0.Count);
					Event.EventIdol_Number = int.Parse (Numberlist_0 [rd]);
					print ("ccccccccc" + Event.EventIdol_Number); 
					// Event 3 also needs the chosen idol's stored age to be 20 or more. If the
					// check fails, Event.EventIdol_Number has already been overwritten but no
					// event starts.
					int RandomAge = PlayerPrefs.GetInt ("Me_Idol_age_" + Event.EventIdol_Number);
					if (RandomAge >= 20) {
						NowEvent = true;
						Event.Event_N = 3;
						InstantEvent ();
					}
				}
				if (random_3 >= 35 && random_3 < 45) {
					SetNumber ();
					int rd = UnityEngine.Random.Range (0, Numberlist_0.Count);
					Event.EventIdol_Number = int.Parse (Numberlist_0 [rd]);
					print ("hhhhhhh" + Event.EventIdol_Number); 
					NowEvent = true;
					Event.Event_N = 4;
					InstantEvent ();
				}
			}
		}
	}
	public static void Passion20Event(){ //ArrangeOut
		int NumberOfIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		if (NowEvent == false) {
			int random_3 = UnityEngine.Random.Range (0, 100);
			// A roll below 30 means a 30 percent chance per call, and it still needs at least two
			// members in the group.
			if (NumberOfIdols > 1 && random_3 < 30) {
				NowEvent = true;
				SetNumber ();
				// Picks from members with passion under 20. SetNumber has just rebuilt the list
				// for the current group.
				int rd = UnityEngine.Random.Range (0, Numberlist_20.Count);
				Event.EventIdol_Number = int.Parse (Numberlist_20 [rd]);
				print ("eeeeeee" + Event.EventIdol_Number); 
				Event.Event_N = 5; 
				InstantEvent ();
			}
		}
	}
	//Event.Event_N 44 : 새앨범 사주세요
	public void EventFromAlbum(){ //HomeSchedule
		int NumberOfIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		if (NowEvent == false) {
			// Range(0, 300) yields 0 to 299, so only the value 0 starts event 44: a 1 in 300
			// chance per call.
			int random_301 = UnityEngine.Random.Range (0, 300);
			if (random_301 == 0) {
				Event.EventType = 1;
				Event.YesOrNot = 0;
				NowEvent = true;
				// The pick is an index into setIdolsinOffice.Idol_Numbers, which must hold at
				// least NumofIdols entries.
				int rd = UnityEngine.Random.Range (0, NumberOfIdols);
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [rd]);
				Event.Event_N = 44; 
				InstantEvent ();
			}
		}
	}

	/// <summary>
	/// Called by the minute timer. A 0-99 roll below 30 opens a second roll of 0 to 299, and
	/// particular values of that second roll map to events. 0-4 gives event 8, each value from 5 to
	/// 23 has its own event (some with extra conditions), and 23-28 gives event 51 when member 21
	/// is in the group. Values of 29 and above start nothing. Example: first roll 12 and second
	/// roll 7 start event 11, a chance of 0.3 × 1/300 per minute.
	/// </summary>
	public void RandomTimeEvent(){
		int NumberOfIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		int random_100 = UnityEngine.Random.Range (0, 100);
		if (random_100 < 30 && NowEvent == false) {//30
			
			int random_301 = UnityEngine.Random.Range (0, 300);
			int rd = UnityEngine.Random.Range (0, NumberOfIdols); 
			// The idol is chosen before the event is, so the age and fan checks below all read
			// this same idol's stored data.
			Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [rd]);

			{
				//Event.Event_N 8 : 홍콩 팬 이벤트
				if (random_301 < 5) {
					// A second roll of 0 to 4 gives event 8, a 5 in 300 share.
					Event.EventType = 0 ;
					Event.YesOrNot = 0;
					NowEvent = true;
					Event.Event_N = 8;
					InstantEvent ();
				}
				//Event.Event_N 9 : 신인 갑자기 웅얼거림
				if (random_301 == 5) {
					// Event 9 needs the chosen idol's stored age to be 20 or more; otherwise this
					// minute starts nothing.
					int RandomAge = PlayerPrefs.GetInt ("Me_Idol_age_" + Event.EventIdol_Number);
					if (RandomAge >= 20) {
						Event.EventType = 1;
						Event.YesOrNot = 0;
						NowEvent = true;
						Event.Event_N = 9;
						InstantEvent ();
					}
				}
				//Event.Event_N 10 : 두리 응원 잘하네
				if (random_301 == 6) {
					Event.EventType = 1;
					Event.YesOrNot = 0;
					NowEvent = true;
					Event.Event_N = 10;
					InstantEvent ();
				}
				//Event.Event_N 11 : 두리 혼나는 애 모르쇠
				if (random_301 == 7) {
					Event.EventType = 1;
					Event.YesOrNot = 0;
					NowEvent = true;
					Event.Event_N = 11;
					InstantEvent ();
				}
				//Event.Event_N 12 : 팬, 마주침, 아는척했는데 모른척 지나감
				if (random_301 == 8) {
					Event.EventType = 1;
					Event.YesOrNot = 0;
					NowEvent = true;
					Event.Event_N = 12;
					InstantEvent ();
				}
				//Event.Event_N 13 : 지하실
				if (random_301 == 9) {
					Event.EventType = 0;
					Event.YesOrNot = 0;
					NowEvent = true;
					Event.Event_N = 13;
					InstantEvent ();
				}
				//Event.Event_N 14 : 통화 ScheduleLineController
				if (random_301 == 10) {
					// Fan counts are stored as strings and parsed as float. Event 14 needs at
					// least 30000 fans.
					string GetFan = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_fan");
					if (float.Parse (GetFan) >= 30000) {
						Event.EventType = 2;
						Event.YesOrNot = 0;
						NowEvent = true;
						Event.Event_N = 14;
						InstantEvent ();
					}
				}
				//Event.Event_N 15 : 갑자기 화냄
				if (random_301 == 11 && date_controll.year >= 1) {
					// Event 15 also needs date_controll.year to be at least 1.
					Event.EventType = 0;
					Event.YesOrNot = 0;
					NowEvent = true;
					Event.Event_N = 15;
					InstantEvent ();
				}
				// Values 12 to 20 map in order to events 35 to 43, all with YesOrNot 1. Values 15
				// and 19 use EventType 3 and the others use 0.
				if (random_301 == 12) {
					Event.EventType = 0;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 35;
					InstantEvent ();
				}
				if (random_301 == 13) {
					Event.EventType = 0;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 36;
					InstantEvent ();
				}
				if (random_301 == 14) {
					Event.EventType = 0;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 37;
					InstantEvent ();
				}
				if (random_301 == 15) {
					Event.EventType = 3;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 38;
					InstantEvent ();
				}
				if (random_301 == 16) {
					Event.EventType = 0;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 39;
					InstantEvent ();
				}

				if (random_301 == 17) {
					Event.EventType = 0;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 40;
					InstantEvent ();
				}
				if (random_301 == 18) {
					Event.EventType = 0;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 41;
					InstantEvent ();
				}
				if (random_301 == 19) {
					Event.EventType = 3;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 42;
					InstantEvent ();
				}
				if (random_301 == 20) {
					Event.EventType = 0;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 43;
					InstantEvent ();
				}
				// Values 21, 22 and 23 map to events 58, 59 and 60, each only when the chosen idol
				// has at least 3000000 fans.
				if (random_301 == 21) {
					string GetFan = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_fan");
					if (float.Parse (GetFan) >= 3000000) {
						Event.EventType = 0;
						Event.YesOrNot = 1;
						NowEvent = true;
						Event.Event_N = 58;
						InstantEvent ();
					}
				}
				if (random_301 == 22) {
					string GetFan = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_fan");
					if (float.Parse (GetFan) >= 3000000) {
						Event.EventType = 0;
						Event.YesOrNot = 1;
						NowEvent = true;
						Event.Event_N = 59;
						InstantEvent ();
					}
				}
			
				if (random_301 == 23) {
					string GetFan = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_fan");
					if (float.Parse (GetFan) >= 3000000) {
						Event.EventType = 0;
						Event.YesOrNot = 1;
						NowEvent = true;
						Event.Event_N = 60;
						InstantEvent ();
					}
				}
			

				//이듬 술먹고 뻗음 23-28
				for (int t = 0; t < NumberOfIdols; t++) {
					// Scans the current group's stored member numbers for the string "21". When it
					// is found and the roll is between 23 and 28, the event targets member 21
					// whatever idol was chosen above.
					string GetConcentrateNumbers = PlayerPrefs.GetString ("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + t); 
					if (GetConcentrateNumbers == "21") {
						if (random_301 >= 23 && random_301 <= 28) {
							Event.EventIdol_Number = 21;
							Event.EventType = 0;
							Event.YesOrNot = 1;
							NowEvent = true;
							Event.Event_N = 51;
							InstantEvent ();
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Cancels a pending RandomTimeFromSche call. NowEvent keeps whatever value it had.
	/// </summary>
	public void CacleInvokeRandomTimeFromSche(){
		CancelInvoke ("RandomTimeFromSche");
	}

	/// <summary>
	/// Chooses one event from a single 0-299 roll and stores its choice in Event fields. It marks
	/// NowEvent true and shows the event three seconds later through RandomTimeFromSche. Values 0-4
	/// give event 6, 5-9 event 7, and each value from 10 to 24 has its own event, some with stat or
	/// flag conditions. Values of 25 and above, or a failed condition, schedule nothing.
	/// </summary>
	public void InvokeRandomTimeFromSche(){
		int NumberOfIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		if(NowEvent == false){
			int random_301 = UnityEngine.Random.Range (0, 300);
			// This is the delay in seconds before RandomTimeFromSche runs. NowEvent is already
			// true during the gap, so no other trigger can start an event in between.
			float InvokeNumber = 3; 
			//Event.Event_N 6 : 팬 방송
			if (random_301 >= 0 && random_301 < 5) {
				// The chosen index is kept in the public static random_6, and the stored idol
				// number is read from the same index.
				random_6 = UnityEngine.Random.Range (0, NumberOfIdols); 
				NowEvent = true;
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [random_6]);
				Event.EventType = 1 ;
				Event.YesOrNot = 0;
				Event.Event_N = 6;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//Event.Event_N 7 : 신인 방송임
			if (random_301 >= 5 && random_301 < 10) {
				// Event 7 counts office idols whose cool, cute, pretty and sexy values are all 10
				// or less. The event happens only if every idol qualifies; for example, 3 idols
				// with 2 qualifying gives 2 < 3 and nothing happens.
				conceptcheck = 0;
				for (int i = 0; i < NumberOfIdols; i++) {
					string GetNumbers = setIdolsinOffice.Idol_Numbers [i]; 
					string GetCool_N = PlayerPrefs.GetString ("Char_N_" + GetNumbers + "_cool");
					string GetCute_N = PlayerPrefs.GetString ("Char_N_" + GetNumbers + "_cute");
					string GetPretti_N = PlayerPrefs.GetString ("Char_N_" + GetNumbers + "_pretty");
					string GetSexy_N = PlayerPrefs.GetString ("Char_N_" + GetNumbers + "_sexy");
					if (int.Parse (GetCool_N) <= 10 && int.Parse (GetCute_N) <= 10 && int.Parse (GetPretti_N) <= 10 && int.Parse (GetSexy_N) <= 10) {
						conceptcheck++;
					}
				}

				if (conceptcheck >= NumberOfIdols) {
					Event.EventType = 3;
					Event.YesOrNot = 0;
					NowEvent = true;
					// Event 7 always targets the first idol in Idol_Numbers.
					Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [0]);
					Event.Event_N = 7;
					Invoke ("RandomTimeFromSche", InvokeNumber);
				}

			}
			//random_301 == 10
			//Event.Event_N 20 : 음악방송
			if (random_301 == 10) {
				// Event 20 also targets the first idol in the office list. Events 22, 26, 27, 29
				// and 30 below leave EventIdol_Number unchanged.
				NowEvent = true;
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [0]);
				Event.EventType = 3;
				Event.YesOrNot = 0;
				Event.Event_N = 20;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//random_301 == 11
			//Event.Event_N 21 : 한명 궂은 날씨 파이널라운드 전에
			if (random_301 == 11) {
				NowEvent = true;
				int rd = UnityEngine.Random.Range (0, NumberOfIdols);
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [rd]);
				Event.EventType = 1 ;
				Event.YesOrNot = 0;
				Event.Event_N = 21;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//random_301 == 12
			//Event.Event_N 22 전부 : 음악방송
			if (random_301 == 12) {
				NowEvent = true;
				Event.EventType = 2 ;
				Event.YesOrNot = 1;
				Event.Event_N = 22;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//random_301 == 13
			//Event.Event_N 23 : 1캐릿 긍정
			if (random_301 == 13) {
				NowEvent = true;
				int rd = UnityEngine.Random.Range (0, NumberOfIdols);
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [rd]);
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				Event.Event_N = 23;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//random_301 == 14
			//Event.Event_N 24 퀘스트
			if (random_301 == 14) {
				NowEvent = true;
				int rd = UnityEngine.Random.Range (0, NumberOfIdols);
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [rd]);
				Event.EventType = 0;
				Event.YesOrNot = 1;
				Event.Event_N = 24;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//random_301 == 15
			//Event.Event_N 25 퀘스트 수준 1캐 긍정
			if (random_301 == 15) {
				NowEvent = true;
				int rd = UnityEngine.Random.Range (0, NumberOfIdols);
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [rd]);
				Event.EventType = 0;
				Event.YesOrNot = 1;
				Event.Event_N = 25;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			} 
			//random_301 == 16
			//Event.Event_N 26 : 한 번만
			int event_two_N = PlayerPrefs.GetInt ("event_26", 0);
			// Event 26 needs the PlayerPrefs flag event_26 to be 0 (0 when unset). This method
			// only reads the flag.
			if (random_301 == 16 && event_two_N == 0) {
				NowEvent = true;
				Event.EventType = 2;
				Event.YesOrNot = 1;
				Event.Event_N = 26;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//random_301 == 17
			//Event.Event_N 27 : 방송이벤트
			if (random_301 == 17) {
				NowEvent = true;
				Event.EventType = 3;
				Event.YesOrNot = 1;
				Event.Event_N = 27;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//random_301 == 18
			//Event.Event_N 28 : 공식파트너
			if (random_301 == 18) {
				NowEvent = true;
				int rd = UnityEngine.Random.Range (0, NumberOfIdols);
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [rd]);
				Event.EventType = 0;
				Event.YesOrNot = 1;
				Event.Event_N = 28;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//random_301 == 19
			//Event.Event_N 29 음악방송
			if (random_301 == 19) {
				NowEvent = true;
				Event.EventType = 2;
				Event.YesOrNot = 1;
				Event.Event_N = 29;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//random_301 == 20
			//Event.Event_N 30 : 팬
			if (random_301 == 20) {
				NowEvent = true;
				Event.EventType = 3;
				Event.YesOrNot = 1;
				Event.Event_N = 30;
				Invoke ("RandomTimeFromSche", InvokeNumber);
			}
			//random_301 == 21
			//Event.Event_N 31 : 예능 20
			if (random_301 == 21) {
				// Event 31 needs at least one of the chosen idol's four concept values to be 20 or
				// more. Example: cool 5, cute 22 qualifies.
				int rd = UnityEngine.Random.Range (0, NumberOfIdols);
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [rd]);
				string GetCool_N = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_cool");
				string GetCute_N = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_cute");
				string GetPretti_N = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_pretty");
				string GetSexy_N = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_sexy");

				if (int.Parse(GetCool_N) >= 20 || int.Parse(GetCute_N) >= 20 || int.Parse(GetPretti_N) >= 20 || int.Parse(GetSexy_N) >= 20) {
					NowEvent = true;
					Event.EventType = 0;
					Event.YesOrNot = 1;
					Event.Event_N = 31;
					Invoke ("RandomTimeFromSche", InvokeNumber);
				}
			}
			//random_301 == 22
			//Event.Event_N 32 : 파파라치 //개인
			if (random_301 == 22) {
				int rd = UnityEngine.Random.Range(0, NumberOfIdols);
				Event.EventIdol_Number = int.Parse(setIdolsinOffice.Idol_Numbers[rd]); 
				string GetPretti_N = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_pretty");
				// Event 32 needs the chosen idol's pretty value to be 20 or more.
				if (int.Parse (GetPretti_N) >= 20) {
					NowEvent = true;
					Event.EventType = 0;
					Event.YesOrNot = 1;
					Event.Event_N = 32;
					Invoke ("RandomTimeFromSche", InvokeNumber);
				}
			}
			//random_301 == 23
			//Event.Event_N 33 : 개인	//1만
			if (random_301 == 23) {
				int rd = UnityEngine.Random.Range (0, NumberOfIdols);
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [rd]); 
				string GetVeriaty = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_variety");
				// Variety is parsed as long. Event 33 needs at least 10000, and event 34 below
				// needs at least 50000. Neither branch sets EventType or YesOrNot;
				// RandomTimeFromSche sets both.
				if (long.Parse(GetVeriaty) >= 10000) {
					NowEvent = true;
					Event.Event_N = 33;
					Invoke ("RandomTimeFromSche", InvokeNumber);
				}
			}
			//random_301 == 24
			//Event.Event_N 34 : 소리_개인	//5만
			if (random_301 == 24) {
				int rd = UnityEngine.Random.Range (0, NumberOfIdols); 
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [rd]); 
				string GetVeriaty = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_variety");
				if (long.Parse(GetVeriaty) >= 50000) {
					NowEvent = true;
					Event.Event_N = 34;
					Invoke ("RandomTimeFromSche", InvokeNumber);
				}
			}
		}
	}

	/// <summary>
	/// Runs three seconds after InvokeRandomTimeFromSche and reads the chosen event back from
	/// Event.Event_N. It rewrites EventType and YesOrNot before calling InstantEvent, so these
	/// values, not the ones written at selection time, reach the shown event. For example, event 7
	/// is chosen with type 3 but shown with type 1. An Event_N outside 6, 7 and 20-34 shows
	/// nothing.
	/// </summary>
	public void RandomTimeFromSche(){
		// Events 6, 7 and 21 show with type 1 and YesOrNot 0, and event 20 with type 2 and
		// YesOrNot 0. Every event from 22 to 34 uses type 2 and YesOrNot 1.
		if (Event.Event_N == 6) { // ScheduleLineController, fans
			Event.EventType = 1 ;
			Event.YesOrNot = 0;
			InstantEvent ();
		}
		if (Event.Event_N == 7) {// ScheduleLineController
			Event.EventType = 1 ;
			Event.YesOrNot = 0;
			InstantEvent ();
		}
		if (Event.Event_N == 20) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 0;
			InstantEvent ();
		}
		if (Event.Event_N == 21) {// ScheduleLineController
			Event.EventType = 1 ;
			Event.YesOrNot = 0;
			InstantEvent ();
		}
		if (Event.Event_N == 22) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 23) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 24) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 25) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 26) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 27) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 28) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 29) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 30) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 31) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 32) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 33) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
		if (Event.Event_N == 34) {// ScheduleLineController
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			InstantEvent ();
		}
	}

	/// <summary>
	/// Called by the minute timer. Flags eventFromIdol_45 to _52 in PlayerPrefs let each of these
	/// idol events fire only while its flag is 0. One 0-299 roll is shared by the whole scan.
	/// Office idols are visited in list order, and the first matching rule starts its event, stores
	/// its flag as 1 and returns.
	/// </summary>
	public void EventFromIdol(){ //HomeSchedule
		int NumberOfIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		if (NowEvent == false) {
			//45 46 47 48 49 50 51 52
			int MorningCall_event_number_45 = PlayerPrefs.GetInt ("eventFromIdol_45", 0);
			// All flags are read once before the scan, so a flag set during this call is not seen
			// again within it; every branch returns right after setting one.
			int Onesidedblood_event_number_46 = PlayerPrefs.GetInt ("eventFromIdol_46", 0);
			int Idolpopularity_event_number_47 = PlayerPrefs.GetInt ("eventFromIdol_47", 0);
			int HandGetJealous_event_number = PlayerPrefs.GetInt ("eventFromIdol_48", 0);
			int Crazy_event_number = PlayerPrefs.GetInt ("eventFromIdol_49", 0);
			int OneBreak_event_number = PlayerPrefs.GetInt ("eventFromIdol_50", 0);
			int Hardwork_event_number = PlayerPrefs.GetInt ("eventFromIdol_51", 0);
			int IgSpeed_event_number = PlayerPrefs.GetInt ("eventFromIdol_52", 0);
			int twoHeadChance = 0;
			// The bands per idol number are: 0 and 2 need 0-9, 5 needs 10-19, 11 needs 20-29, 16
			// needs 30-39, 17 needs 40-49, and 21 needs 50-59. Example: a roll of 25 with member
			// 11 in the office and flag 48 at 0 starts event 48.
			int random_101 = UnityEngine.Random.Range (0, 300);
			for (int i = 0; i < NumberOfIdols; i++) {
				// This is overwritten on every step, so after a scan that starts nothing it holds
				// the last office idol's number.
				Event.EventIdol_Number = int.Parse (setIdolsinOffice.Idol_Numbers [i]);
				

				{
					//morning call
					if (Event.EventIdol_Number == 0 && MorningCall_event_number_45 == 0 && random_101 < 10) {
						// Idols 0 and 2 share the band below 10. Whichever of them comes first in
						// the office list wins, because the branch returns.
						Event.EventType = 0 ;
						Event.YesOrNot = 1;
						NowEvent = true;
						Event.Event_N = 45;
						InstantEvent ();
						// The flag is stored after InstantEvent, so the event is shown even if it
						// has fired before within this call chain.
						PlayerPrefs.SetInt ("eventFromIdol_45", 1);
						return;
					}
					//일방적 혈
					if (Event.EventIdol_Number == 2 && Onesidedblood_event_number_46 == 0 && random_101 < 10) {
						Event.EventType = 0 ;
						Event.YesOrNot = 1;
						NowEvent = true;
						Event.Event_N = 46;
						InstantEvent ();
						PlayerPrefs.SetInt ("eventFromIdol_46", 1);
						return;
					}
					//인기 부러움
					if (Event.EventIdol_Number == 5 && Idolpopularity_event_number_47 == 0 && random_101 >= 10 && random_101 < 20) {
						Event.EventType = 0 ;
						Event.YesOrNot = 1;
						NowEvent = true;
						Event.Event_N = 47;
						InstantEvent ();
						PlayerPrefs.SetInt ("eventFromIdol_47", 1);
						return;
					}
					//두리가 손장난함
					if (Event.EventIdol_Number == 11 && HandGetJealous_event_number == 0 && random_101 >= 20 && random_101 < 30) {
						Event.EventType = 0 ;
						Event.YesOrNot = 1;
						NowEvent = true;
						Event.Event_N = 48;
						InstantEvent ();
						PlayerPrefs.SetInt ("eventFromIdol_48", 1);
						return;
					}
					//신인은 미친 생각을 하나봐
					if (Event.EventIdol_Number == 16 && Crazy_event_number == 0 && random_101 >= 30 && random_101 < 40) {
						Event.EventType = 0 ;
						Event.YesOrNot = 1;
						NowEvent = true;
						Event.Event_N = 49;
						InstantEvent ();
						PlayerPrefs.SetInt ("eventFromIdol_49", 1);
						return;
					}
					//한명 쉬어 갑시다
					if (Event.EventIdol_Number == 17 && OneBreak_event_number == 0 && random_101 >= 40 && random_101 < 50) {
						Event.EventType = 0 ;
						Event.YesOrNot = 1;
						NowEvent = true;
						Event.Event_N = 50;
						InstantEvent ();
						PlayerPrefs.SetInt ("eventFromIdol_50", 1);
						return;
					}
					//일 격해지면 발생
					if (Event.EventIdol_Number == 21 && Hardwork_event_number == 0 && random_101 >= 50 && random_101 < 60) {
						Event.EventType = 1 ;
						Event.YesOrNot = 1;
						NowEvent = true;
						Event.Event_N = 51;
						InstantEvent ();
						PlayerPrefs.SetInt ("eventFromIdol_51", 1);
						return;
					}
					//빠른 성장
					if (IgSpeed_event_number == 0) {
						// twoHeadChance counts idols 15 and 17 as the scan meets them. It reaches
						// 2 only when both are in the office, and it is reset at the start of each
						// call.
						if (Event.EventIdol_Number == 15) {
							twoHeadChance++;
						}
						if (Event.EventIdol_Number == 17) {
							twoHeadChance++;
						}
						if (twoHeadChance == 2) {
							// This runs on the step that sees the second of the two and on each
							// later step of the same scan, each time with a fresh 0-99 roll below
							// 30.
							int random_100 = UnityEngine.Random.Range (0, 100);
							if (random_100 < 30) {
								Event.EventType = 1 ;
								Event.YesOrNot = 1;
								NowEvent = true;
								Event.Event_N = 52;
								InstantEvent ();
								PlayerPrefs.SetInt ("eventFromIdol_52", 1);
								return;
							}
						}
					}
	
				}
			}
		}
	}

	/// <summary>
	/// One 0-299 roll decides the event. 0-4 gives event 16 whatever Event.SNS_i is. 5 gives event
	/// 17 and 6-10 event 18, both only when SNS_i is 0. 11-15 gives event 19 only when SNS_i is 2.
	/// </summary>
	public void EventFromSNS(){ //AllMembers와 Walls
		if (NowEvent == false) {
			int random_301 = UnityEngine.Random.Range (0, 300);
				//Event.Event_N 16 : 신인인스로 진동울림
				if (random_301 < 5) {
					Event.EventType = 1;
					Event.YesOrNot = 0;
					NowEvent = true;
					Event.Event_N = 16;
					InstantEvent ();
				}
				//Event.Event_N 17 : 팬들의 추측
				if (random_301 == 5 && Event.SNS_i == 0) {
					Event.EventType = 1 ;
					Event.YesOrNot = 0;
					NowEvent = true;
					Event.Event_N = 17;
					InstantEvent ();
				}
				//Event.Event_N 18 : 팬들 응원
				if (random_301 >= 6 && random_301 <= 10 && Event.SNS_i == 0) {
					Event.EventType = 1 ;
					Event.YesOrNot = 0;
					NowEvent = true;
					Event.Event_N = 18;
					InstantEvent ();
				}
				//Event.Event_N 19 : 일상적인 SNS
				if (random_301 >= 11 && random_301 <= 15 && Event.SNS_i == 2) {
					Event.EventType = 1 ;
					Event.YesOrNot = 0;
					NowEvent = true;
					Event.Event_N = 19;
					InstantEvent ();
				}
		}
	}
	/// <summary>
	/// Checks two health thresholds in order. EventHP at or below 1 gets a 30 percent roll for
	/// event 53. If that does not start an event and EventHP is at or below half of EventHPmax, a
	/// fresh roll gives event 56 below 10 or event 57 from 10 to 29.
	/// </summary>
	public void EventFromHP(){ //fans
		if (NowEvent == false) {
			if (EventHP <= 1) {
				int random_101 = UnityEngine.Random.Range (0, 100);
				if (random_101 < 30) { 
					Event.EventType = 0;
					Event.YesOrNot = 2;
					NowEvent = true;
					Event.Event_N = 53;
					InstantEvent ();
					return;
				}
			}

			// Example: EventHPmax 100 and EventHP 1. A first roll of 40 fails the check for event
			// 53, then 1 <= 50 opens the second roll.
			if (EventHP <= EventHPmax * 0.5f) { 
				int random_101 = UnityEngine.Random.Range (0, 100);
				if (random_101 < 10) { 
					Event.EventType = 0;
					Event.YesOrNot = 2;
					NowEvent = true;
					Event.Event_N = 56;
					InstantEvent ();
					return;
				}
				if (random_101 >= 10 && random_101 < 30) { 
					Event.EventType = 0;
					Event.YesOrNot = 2;
					NowEvent = true;
					Event.Event_N = 57;
					InstantEvent ();
					return;
				}
			}
		}
	}
	public void Event_Prac(){//내가 연습했을때
		if (NowEvent == false) {
			// Only the value 0 starts event 54, a 1 in 300 chance per call. Event_Reco below uses
			// the same odds for event 55.
			int random_301 = UnityEngine.Random.Range (0, 300); 
			if (random_301 == 0) {
				Event.EventType = 0;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 54;
				InstantEvent ();
				return;
			}
		}
	}
	public void Event_Reco(){//내가 캔플녹화 완료했을때
		if (NowEvent == false) {
			int random_301 = UnityEngine.Random.Range (0, 300); 
			if (random_301 == 0) {
				Event.EventType = 0;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 55;
				InstantEvent ();
				return;
			}
		}
	}
	//BirthdayEvent
	public void EventFromBirthday(){
		// Uses the idol already held in Event.EventIdol_Number and parses that idol's fan string.
		// The fan count picks one tier and its odds; the chance is one more than the threshold,
		// because the check is <=. Tiers: 30000 gives event 61 at 51 percent, then 200000 event 62
		// at 56, 3000000 event 63 at 61, 20000000 event 64 at 66, 200000000 event 65 at 71, and
		// 2000000000 and above event 66 at 76.
		if (NowEvent == false) {
			string GetFan = PlayerPrefs.GetString ("Char_N_" + Event.EventIdol_Number + "_fan");

			//Event.Event_N 61 : 팬 3만
			if (float.Parse (GetFan) >= 30000 && float.Parse (GetFan) < 200000) {
				// Example: 250000 fans fails this tier's upper bound and falls into the 200000
				// tier, where a roll from 0 to 55 starts event 62.
				int random_101 = UnityEngine.Random.Range (0, 100);
				if (random_101 <= 50) { 
					Event.EventType = 1;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 61;
					InstantEvent (); 
				}
			}
			//Event.Event_N 62 : 팬 20만
			if (float.Parse (GetFan) >= 200000 && float.Parse (GetFan) < 3000000) {
				int random_101 = UnityEngine.Random.Range (0, 100);
				if (random_101 <= 55) {
					Event.EventType = 1;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 62;
					InstantEvent ();
				}
			}
			//Event.Event_N 63 : 팬 300만
			if (float.Parse (GetFan) >= 3000000 && float.Parse (GetFan) < 20000000) {
				int random_101 = UnityEngine.Random.Range (0, 100);
				if (random_101 <= 60) { 
					Event.EventType = 1;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 63;
					InstantEvent ();
				}
			}
			//Event.Event_N 64 : 팬 2천만
			if (float.Parse (GetFan) >= 20000000 && float.Parse (GetFan) < 200000000) {
				int random_101 = UnityEngine.Random.Range (0, 100);
				if (random_101 <= 65) { 
					Event.EventType = 1;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 64; 
					InstantEvent ();
				}
			}
			//Event.Event_N 65 : 팬 2억
			if (float.Parse (GetFan) >= 200000000 && float.Parse (GetFan) < 2000000000) {
				int random_101 = UnityEngine.Random.Range (0, 100);
				if (random_101 <= 70) { 
					Event.EventType = 1;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 65; 
					InstantEvent ();
				}
			}
			//Event.Event_N 66 : 팬 20억
			if (float.Parse (GetFan) >= 2000000000) {
				int random_101 = UnityEngine.Random.Range (0, 100);
				if (random_101 <= 75) { 
					Event.EventType = 1;
					Event.YesOrNot = 1;
					NowEvent = true;
					Event.Event_N = 66;
					InstantEvent (); 
				}
			}
		}
	}
	//집트레이닝
	public void EventFromTraining_1(){//월에 한번 (정해진 날에 Rest_ing을 고르는 경우에 사용됨)
		// Training_N 0 to 5 maps in order to events 73 to 78, with no random roll.
		// EventFromTraining_100 maps the same values to events 67 to 72.
		if (NowEvent == false) {
			if(Training_N == 0){ //Exer3rc_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 73;
				InstantEvent ();
			}
			if(Training_N == 1){ //Vocal_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 74;
				InstantEvent ();
			}
			if(Training_N == 2){ //Dance_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 75;
				InstantEvent ();
			}
			if(Training_N == 3){ //ArtLearning_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 76;
				InstantEvent ();
			}
			if(Training_N == 4){ //Styling_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 77;
				InstantEvent ();
			}
			if(Training_N == 5){ //May_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 78;
				InstantEvent ();
			}
		}
	}
	public void EventFromTraining_100(){
		if (NowEvent == false) {
			if(Training_N == 0){ //Exer3rc_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 67;
				InstantEvent ();
			}
			if(Training_N == 1){ //Vocal_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 68;
				InstantEvent ();
			}
			if(Training_N == 2){ //Dance_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 69;
				InstantEvent ();
			}
			if(Training_N == 3){ //ArtLearning_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 70;
				InstantEvent ();
			}
			if(Training_N == 4){ //Styling_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 71;
				InstantEvent ();
			}
			if(Training_N == 5){ //May_event
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 72;
				InstantEvent ();
			}
		}
	}

	//Event.Event_N 79 : 축제
	public void EventFromFestival(){
		if (NowEvent == false) {
			// Only the value 0 starts event 79, a 1 in 300 chance. EventFromFirstPitch_s,
			// EventFromRadio, EventFromFcountdown, EventFromVeraPyojung and EventFromShooting
			// below use the same odds for events 82 to 86.
			int random_301 = UnityEngine.Random.Range (0, 300);
			if (random_301 == 0) {
				Event.EventType = 2 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 79;
				InstantEvent ();
				return;
			}
		}
	}
	//Event.Event_N 80 : VeriatiEvent
	//Event.Event_N 81 : VeriatiEvent_stage
	//Event.Event_N 82 : FirstPitchEvent
	//Event.Event_N 83 : RadioEvent
	//Event.Event_N 84 : F_countdownEvent
	//Event.Event_N 85 : VeraPyojungEvent
	//Event.Event_N 86 : ShootingEvent
	public void EventFromVeriaty(){
		// No roll: event 80 starts whenever no other event is running. EventFromVeriaty_s does the
		// same for event 81, with EventType 0.
		if (NowEvent == false) {
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			NowEvent = true;
			Event.Event_N = 80; 
			InstantEvent ();
		}
	}
	public void EventFromVeriaty_s(){
		if (NowEvent == false) {
			Event.EventType = 0 ;
			Event.YesOrNot = 1;
			NowEvent = true;
			Event.Event_N = 81;
			InstantEvent ();
		}
	}
	public void EventFromFirstPitch_s(){
		if (NowEvent == false) {
			int random_301 = UnityEngine.Random.Range (0, 300);
			if (random_301 == 0) {
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 82;
				InstantEvent ();
			}
		}
	}
	public void EventFromRadio(){
		if (NowEvent == false) {
			int random_301 = UnityEngine.Random.Range (0, 300);
			if (random_301 == 0) {
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 83;
				InstantEvent ();
			}
		}
	}
	public void EventFromFcountdown(){
		if (NowEvent == false) {
			int random_301 = UnityEngine.Random.Range (0, 300);
			if (random_301 == 0) {
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 84;
				InstantEvent ();
			}
		}
	}
	public void EventFromVeraPyojung(){
		if (NowEvent == false) {
			int random_301 = UnityEngine.Random.Range (0, 300);
			if (random_301 == 0) {
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 85;
				InstantEvent ();
			}
		}
	}
	public void EventFromShooting(){
		if (NowEvent == false) {
			int random_301 = UnityEngine.Random.Range (0, 300);
			if (random_301 == 0) {
				Event.EventType = 0 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 86;
				InstantEvent ();
			}
		}
	}
	//Event.Event_N 87 : HomeMasterEvent
	public void EventFromHomeMaster(){
		// The HomeMaster flag in PlayerPrefs makes event 87 happen only once while it stays 1. A
		// roll below 30 out of 300 is a 10 percent chance per call.
		HomeMaster = PlayerPrefs.GetInt ("HomeMaster", 0);
		if (HomeMaster == 0 && NowEvent == false) {
			int random_301 = UnityEngine.Random.Range (0, 300);
			if (random_301 < 30) {
				Event.EventType = 2 ;
				Event.YesOrNot = 1;
				NowEvent = true;
				Event.Event_N = 87;
				InstantEvent ();
				// The flag is set only when the event starts, so a failed roll leaves later calls
				// free to try again.
				PlayerPrefs.SetInt ("HomeMaster", 1);
			}
		}
	}
	//Event.Event_N 88 : AlbumEvent_sp
	public void EventFromAlbum1stRanked(){
		// Like the rank methods below it, this starts its event with EventType 2 and YesOrNot 1
		// whenever NowEvent is false, with no roll. The event numbers here run from 88 to 95.
		if (NowEvent == false) {
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			NowEvent = true;
			Event.Event_N = 88; 
			InstantEvent ();
		}
	}
	//Event.Event_N 89 : AlbumEvent_II_19
	public void EventFromFirstAlbum1stRanked(){
		if (NowEvent == false) {
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			NowEvent = true;
			Event.Event_N = 89; 
			InstantEvent ();
		}
	}
	//Event.Event_N 90 : AlbumEvent_II_20
	public void EventFromOutAlbumRanked(){
		if (NowEvent == false) {
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			NowEvent = true;
			Event.Event_N = 90; 
			InstantEvent ();
		}
	}
	//Event.Event_N 91 : MusicRank100Event
	public void EventFromMSRank100(){
		if (NowEvent == false) {
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			NowEvent = true;
			Event.Event_N = 91; 
			InstantEvent ();
		}
	}
	//Event.Event_N 92 : MusicRank50Event
	public void EventFromMSRank50(){
		if (NowEvent == false) {
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			NowEvent = true;
			Event.Event_N = 92; 
			InstantEvent ();
		}
	}
	//Event.Event_N 93 : MusicRank10Event
	public void EventFromMSRank10(){
		if (NowEvent == false) {
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			NowEvent = true;
			Event.Event_N = 93; 
			InstantEvent ();
		}
	}
	//Event.Event_N 94 : MusicRank3Event
	public void EventFromMSRank3(){
		if (NowEvent == false) {
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			NowEvent = true;
			Event.Event_N = 94; 
			InstantEvent ();
		}
	}
	//Event.Event_N 95 : MusicRankOutEvent
	public void EventFromMSRankOut(){
		if (NowEvent == false) {
			Event.EventType = 2 ;
			Event.YesOrNot = 1;
			NowEvent = true;
			Event.Event_N = 95; 
			InstantEvent ();
		}
	}

	/// <summary>
	/// Creates the event object only if no active GameObject named EVENT(Clone) exists. A call
	/// while one is on screen leaves the new values in the Event fields but adds no second object.
	/// </summary>
	public static void InstantEvent(){
		if (!GameObject.Find ("EVENT(Clone)")) {
			print ("InstantEvent");
			GameObject Event;
			// The prefab asset is loaded only to read its local position and scale after
			// reparenting.
			GameObject EventObj = (GameObject)Resources.Load ("Prefab/EVENT"); //원본을 로딩
			Event = (GameObject)Instantiate(Resources.Load("Prefab/EVENT")); 
			// SetParent keeps the world position by default. The next two lines therefore restore
			// the prefab's own local position and scale under Money_panel.
			Event.transform.SetParent (GameObject.Find ("Money_panel").transform);
			Event.transform.localPosition = EventObj.transform.localPosition; //원본과 같은 위치
			Event.transform.localScale = EventObj.transform.localScale; //원본과 같은 크기 
		}
	}
}
