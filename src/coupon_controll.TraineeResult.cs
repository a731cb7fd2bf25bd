/*
 * Handles the outcome of a draw. It bumps a persisted quest counter, then checks whether the drawn
 * character number already belongs to a group member or a trainee. A repeat adds the character's
 * base stats onto the stored ones through PlusSameData and CalculRank. A new character is
 * registered as a trainee through ResultIdolAdd and QuestCheck. State is shared through static
 * fields on other classes, mainly gacha_controll.Result_Numbers_i and GotoResult, and through
 * PlayerPrefs keys suffixed with the character number. CannotCasting separately shows a
 * notification prefab.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Sprites;
using UnityEngine.EventSystems;
using UnityEngine.Networking;

public partial class coupon_controll : MonoBehaviour {

	/// <summary>
	/// Expects gacha_controll.Result_Numbers_i to be set already. Each call adds one to the stored
	/// point count. The quest flag and notice are triggered on every call once points reach the
	/// max, not only on the first crossing.
	/// </summary>
	public void CheckResult(){

		QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat ("TQ_0_traineePick_pt", 0);
		QUEST.TQ_0_traineePick_pt = QUEST.TQ_0_traineePick_pt + 1;
		PlayerPrefs.SetFloat ("TQ_0_traineePick_pt", QUEST.TQ_0_traineePick_pt);

		// Re-reads the value just written; the max defaults to 10, so with no stored max the tenth
		// call gives 10 >= 10.
		QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat ("TQ_0_traineePick_pt", 0);
		QUEST.TQ_0_traineePick_max = PlayerPrefs.GetFloat ("TQ_0_traineePick_max", 10);

		if (QUEST.TQ_0_traineePick_pt >= QUEST.TQ_0_traineePick_max) {
			PlayerPrefs.SetInt ("Quest_Tq",1);
			GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
		}


		IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
		// Group m keeps its member count under "NumofIdols_m" and its members under
		// "Idol_Member_Numbers_m_i".
		manage_company.NumOfGroups = PlayerPrefs.GetInt ("NumOfGroups");

		if (manage_company.NumOfGroups > 0) {
			for (int m = 0; m < manage_company.NumOfGroups; m++) {
				int k = PlayerPrefs.GetInt ("NumofIdols_" + m);
				for (int i = 0; i < k; i++) {
					string Char_N = PlayerPrefs.GetString ("Idol_Member_Numbers_" + m + "_" + i);

					// The comparison is on strings, so 7 matches a stored "7". On a match the
					// stats are merged and the method returns before the trainee scan and before
					// ResultIdolAdd can run.
					if (gacha_controll.Result_Numbers_i.ToString() == Char_N) {
							PlusSameData ();
							gacha_controll.GotoResult = false;
							return;
					} else {
							// Every mismatch overwrites GotoResult, so after a full scan it is
							// true whenever at least one comparison ran without a match.
							gacha_controll.GotoResult = true;
					}
				} 
				// GROUP 끝 
			
			}
		}

		
		// Trainees form a flat list at indices 0 to NumofTrainees-1 under "Trainee_Numbers_i",
		// checked with the same string comparison. ResultIdolAdd relies on this loaded count.
		manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees",0); 

		if (manage_Trainee.NumofTrainees > 0) {
			
					int k = manage_Trainee.NumofTrainees; 
					for (int i = 0; i < k; i++) {

						string Trainee_N = PlayerPrefs.GetString ("Trainee_Numbers_" + i);
						if (gacha_controll.Result_Numbers_i.ToString() == Trainee_N) {
							PlusSameData ();
							gacha_controll.GotoResult = false;
							return;
						} else {
							gacha_controll.GotoResult = true;
						}
						
					}
		}

		// With zero trainees the loop does not run, so GotoResult is forced true here; otherwise a
		// scan with no match has already left it true.
		if(manage_Trainee.NumofTrainees == 0) {
			gacha_controll.GotoResult = true;
			
		}


		if (gacha_controll.GotoResult) {
			ResultIdolAdd ();
		}
		
	}

	/// <summary>
	/// Reads the seven stored stat strings for the drawn character and adds that character's base
	/// values from the MainPlayerprefs.BCD_ arrays. A missing key comes back from GetString as an
	/// empty string, which Int64.Parse rejects with an exception.
	/// </summary>
	public void PlusSameData(){

		gacha_controll.GotoResult = false;

		string Char_Status_0 = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sing");
		string Char_Status_1 = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_dance");
		string Char_Status_2 = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_variety");
		string Char_Status_3 = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_act");
		string Char_Status_4 = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_write");
		string Char_Status_5 = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_comp");
		string Char_Status_6 = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan");

		Int64 Char_Status_0_i = Int64.Parse(Char_Status_0);
		Int64 Char_Status_1_i = Int64.Parse(Char_Status_1);
		Int64 Char_Status_2_i = Int64.Parse(Char_Status_2);
		Int64 Char_Status_3_i = Int64.Parse(Char_Status_3);
		Int64 Char_Status_4_i = Int64.Parse(Char_Status_4);
		Int64 Char_Status_5_i = Int64.Parse(Char_Status_5);
		// The fan value is parsed as a float into the field fan_f because CalculRank reads that
		// field; the cast truncates, so "1234.9" becomes 1234.
		fan_f = float.Parse(Char_Status_6);
		Int64 Char_Status_6_i = (Int64)fan_f;

		// The rank is taken from the fan total before this draw's gain is added below, so it
		// reflects the previous count.
		CalculRank ();

		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sing",(Char_Status_0_i + MainPlayerprefs.BCD_sing[gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_dance",(Char_Status_1_i + MainPlayerprefs.BCD_dance [gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_variety",(Char_Status_2_i + MainPlayerprefs.BCD_variety [gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_act",(Char_Status_3_i + MainPlayerprefs.BCD_act [gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_write",(Char_Status_4_i + MainPlayerprefs.BCD_write [gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_comp",(Char_Status_5_i + MainPlayerprefs.BCD_comp [gacha_controll.Result_Numbers_i]).ToString());
		// Fans are written back as a whole number, e.g. 1234 plus a base of 50 is stored as
		// "1284".
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan",(Char_Status_6_i + MainPlayerprefs.BCD_fan [gacha_controll.Result_Numbers_i]).ToString());



	}

	/// <summary>
	/// Maps the truncated fan_f onto a letter rank in resultcard_trainee.OwnRank using half-open
	/// bands [low, high). A negative value matches no branch, leaving OwnRank unchanged.
	/// </summary>
	public void CalculRank(){

		Int64 fantrain = (Int64)fan_f; 

		if (fantrain < 1000) {
			if (fantrain >= 0 && fantrain < 100) {
				resultcard_trainee.OwnRank = "F-";
			}
			if (fantrain >= 100 && fantrain < 500) {
				resultcard_trainee.OwnRank = "F";
			}
			if (fantrain >= 500 && fantrain < 1000) {
				resultcard_trainee.OwnRank = "F+";
			}
		}

		// For example, 7500 passes the outer 1000 to 30000 check and the inner 5000 to 10000
		// check, giving "D".
		if (fantrain >= 1000 && fantrain < 30*1000) {
			if (fantrain >= 1000 && fantrain < 5*1000) {
				resultcard_trainee.OwnRank = "D-";
			}
			if (fantrain >= 5*1000 && fantrain < 10*1000) {
				resultcard_trainee.OwnRank = "D";
			}
			if (fantrain >= 10*1000 && fantrain < 30*1000) {
				resultcard_trainee.OwnRank = "D+";
			}
		}

		if (fantrain >= 30*1000 && fantrain < 200*1000) {
			if (fantrain >= 30*1000 && fantrain < 50*1000) {
				resultcard_trainee.OwnRank = "C-";
			}
			if (fantrain >= 50*1000 && fantrain < 100*1000) {
				resultcard_trainee.OwnRank = "C";
			}
			if (fantrain >= 100*1000 && fantrain < 200*1000) {
				resultcard_trainee.OwnRank = "C+";
			}
		}

		if (fantrain >= 200*1000 && fantrain < 3*1000*1000) {
			if (fantrain >= 200*1000 && fantrain < 500*1000) {
				resultcard_trainee.OwnRank = "B-";
			}
			if (fantrain >= 500*1000 && fantrain < 1*1000*1000) {
				resultcard_trainee.OwnRank = "B";
			}
			if (fantrain >= 1*1000*1000 && fantrain < 3*1000*1000) {
				resultcard_trainee.OwnRank = "B+";
			}
		}

		if (fantrain >= 3*1000*1000 && fantrain < 20*1000*1000) {
			if (fantrain >= 3*1000*1000 && fantrain < 5*1000*1000) {
				resultcard_trainee.OwnRank = "A-";
			}
			if (fantrain >= 5*1000*1000 && fantrain < 10*1000*1000) {
				resultcard_trainee.OwnRank = "A";
			}
			if (fantrain >= 10*1000*1000 && fantrain < 20*1000*1000) {
				resultcard_trainee.OwnRank = "A+";
			}
		}

		if (fantrain >= 20*1000*1000 && fantrain < 200*1000*1000) {
			if (fantrain >= 20*1000*1000 && fantrain < 50*1000*1000) {
				resultcard_trainee.OwnRank = "S-";
			}
			if (fantrain >= 50*1000*1000 && fantrain < 100*1000*1000) {
				resultcard_trainee.OwnRank = "S";
			}
			if (fantrain >= 100*1000*1000 && fantrain < 200*1000*1000) {
				resultcard_trainee.OwnRank = "S+";
			}
		}

		// The 2L makes the product long arithmetic, since two billion exceeds the int range; one
		// billion still fits in an int.
		if (fantrain >= 200*1000*1000 && fantrain < 2L*1000*1000*1000) {
			if (fantrain >= 200*1000*1000 && fantrain < 500*1000*1000) {
				resultcard_trainee.OwnRank = "SS-";
			}
			if (fantrain >= 500*1000*1000 && fantrain < 1*1000*1000*1000) {
				resultcard_trainee.OwnRank = "SS";
			}
			if (fantrain >= 1*1000*1000*1000 && fantrain < 2L*1000*1000*1000) {
				resultcard_trainee.OwnRank = "SS+";
			}
		}

		if (fantrain >= 2L*1000*1000*1000) {
			if (fantrain >= 2L*1000*1000*1000 && fantrain < 5L*1000*1000*1000) {
				resultcard_trainee.OwnRank = "P-";
			}
			if (fantrain >= 5L*1000*1000*1000 && fantrain < 10L*1000*1000*1000) {
				resultcard_trainee.OwnRank = "P";
			}
			// There is no upper bound, so any count of ten billion or more is "P+".
			if (fantrain >= 10L*1000*1000*1000) {
				resultcard_trainee.OwnRank = "P+";
			}
		}
	}


	/// <summary>
	/// Appends the character as a new trainee. With 3 trainees the count becomes 4 and the entry is
	/// written at index 3. It seeds the stats from the base arrays, sets HP, max HP and passion to
	/// 100, and stores age and default hair and clothes. It clears the special and numbered look
	/// keys and zeroes the SNS and event flags.
	/// </summary>
	public void ResultIdolAdd () {

		QuestCheck (); // 캐스팅이면 퀘스트 

			gacha_controll.GotoResult = true;

			// Relies on NumofTrainees having been loaded from PlayerPrefs in CheckResult just
			// before.
			manage_Trainee.NumofTrainees = manage_Trainee.NumofTrainees+1;
			PlayerPrefs.SetInt("NumofTrainees",manage_Trainee.NumofTrainees);


			PlayerPrefs.SetString("Trainee_Numbers_" + (manage_Trainee.NumofTrainees-1),gacha_controll.Result_Numbers_i.ToString());
			PlayerPrefs.SetString("Trainee_Sex_" + (manage_Trainee.NumofTrainees-1),gacha_controll.Result_Sex);

				PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sing",MainPlayerprefs.BCD_sing [gacha_controll.Result_Numbers_i].ToString());
                PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_dance",MainPlayerprefs.BCD_dance [gacha_controll.Result_Numbers_i].ToString());
                PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_variety",MainPlayerprefs.BCD_variety [gacha_controll.Result_Numbers_i].ToString());
                PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_act",MainPlayerprefs.BCD_act [gacha_controll.Result_Numbers_i].ToString());
                PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_write",MainPlayerprefs.BCD_write [gacha_controll.Result_Numbers_i].ToString());
                PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_comp",MainPlayerprefs.BCD_comp [gacha_controll.Result_Numbers_i].ToString());
                PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan",MainPlayerprefs.BCD_fan [gacha_controll.Result_Numbers_i].ToString());


			PlayerPrefs.SetFloat("Me_Idol_HP_" + (gacha_controll.Result_Numbers_i),100);
			PlayerPrefs.SetFloat("Me_Idol_HPmax_" + (gacha_controll.Result_Numbers_i),100);
			PlayerPrefs.SetFloat("Me_Idol_Passion_" + (gacha_controll.Result_Numbers_i),100);


			PlayerPrefs.SetInt("Me_Idol_age_" + gacha_controll.Result_Numbers_i,MainPlayerprefs.BCD_age [gacha_controll.Result_Numbers_i]);
			PlayerPrefs.SetString("IdolSpHair" + (gacha_controll.Result_Numbers_i),null);
			PlayerPrefs.SetString("IdolSpClo" + (gacha_controll.Result_Numbers_i),null);
			PlayerPrefs.SetString("IdolHair" + (gacha_controll.Result_Numbers_i),MainPlayerprefs.BCD_Basic_Hair [gacha_controll.Result_Numbers_i]);
			PlayerPrefs.SetString("IdolClo" + (gacha_controll.Result_Numbers_i),MainPlayerprefs.BCD_Basic_Clo [gacha_controll.Result_Numbers_i]);

			PlayerPrefs.SetString("IdolHair_Number" + (gacha_controll.Result_Numbers_i),null);
			PlayerPrefs.SetString("IdolClo_Number" + (gacha_controll.Result_Numbers_i),null);
			PlayerPrefs.SetString("IdolSpHair_Number" + (gacha_controll.Result_Numbers_i),null);
			PlayerPrefs.SetString("IdolSpClo_Number" + (gacha_controll.Result_Numbers_i),null);

			// 인팩 
			PlayerPrefs.SetInt("SNS_have_Insta" + gacha_controll.Result_Numbers_i,0);
			PlayerPrefs.SetInt("SNS_have_Face" + gacha_controll.Result_Numbers_i,0);
			PlayerPrefs.SetInt("SNS_have_Twi" + gacha_controll.Result_Numbers_i,0);
			PlayerPrefs.SetInt("SNS_have_You" + gacha_controll.Result_Numbers_i,0);

		PlayerPrefs.SetInt("EventVera_s" + gacha_controll.Result_Numbers_i,0);
		PlayerPrefs.SetInt("EventVera_s_b" + gacha_controll.Result_Numbers_i,0);


		int Achieve_01check = PlayerPrefs.GetInt("GPGS_Achieve_1",0);

		// A per-character flag makes the achievement counter grow only the first time a character
		// number is added. Setting it to 1 below makes later additions of the same number skip
		// this block.
		int Casting_CHECK = PlayerPrefs.GetInt("GPGS_Casting_N"+ gacha_controll.Result_Numbers_i,0);	
		if (Casting_CHECK == 0) 
		{

			// Increments the in-memory static value rather than the value just read from
			// PlayerPrefs, then persists it before reporting.
			GPGS_controll.GPGS_Achieve_1 = GPGS_controll.GPGS_Achieve_1 + 1; 
			PlayerPrefs.SetInt("GPGS_Achieve_1",GPGS_controll.GPGS_Achieve_1);

			PlayerPrefs.SetInt ("GPGS_Casting_N"+ gacha_controll.Result_Numbers_i,1);	
			GPGS_controll.Achieve_casting();
		}

	}

	public void QuestCheck(){
		// Marks the drawn character number with 1 for quest tracking. Calling it again leaves the
		// same value.
		PlayerPrefs.SetInt ("Quest_Idol_N_" + gacha_controll.Result_Numbers_i, 1);
	}

	public void CannotCasting(){



		// The notification number is set before the prefab is instantiated below.
		notification_controll.notifi_N = 11;

		Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
		// The prefab is loaded once as a template (Noti_r) and once more to instantiate. Because
		// SetParent keeps world position by default, the template's local position and scale are
		// copied afterwards so the instance keeps its prefab layout under Money_panel.
		Noti = Instantiate(Resources.Load("Prefab/NOTIFICATION")) as  GameObject;
		Noti.transform.SetParent(GameObject.Find("Money_panel").transform);
		Noti.transform.localPosition = Noti_r.transform.localPosition;
		Noti.transform.localScale = Noti_r.transform.localScale;
	}


}
