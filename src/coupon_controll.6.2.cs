/*
 * Handles two actions: the expulsion coupon, which removes one idol group from the save data, and
 * the result of a hair item draw, which either strengthens a hair already owned or records a new
 * one. All state lives in PlayerPrefs under keys built from a base name plus a group, slot or item
 * index, and static fields on other classes mirror part of it. Expulsion returns the group's
 * members to the trainee list and logs a history line. It then compacts the per-group keys so
 * group indices stay contiguous, lowers the group count and resets the current group, production
 * and concert state. CheckHair_ counts quest progress, then hands an owned hair to PlusHairData_
 * and a new one to ResultNewHair_.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class coupon_controll : MonoBehaviour
{
	//퇴장 쿠폰
	public void Expulsion()
	{
		// The group count and the target index are read fresh from PlayerPrefs and
		// ExpulsionCouponN, and later branches compare NowGroup_N against this count. An index at
		// or past the count runs neither compaction branch, but the count is still decremented
		// further down.
		manage_company.NumOfGroups = PlayerPrefs.GetInt ("NumOfGroups");
		IdolGroup.NowGroup_N = ExpulsionCouponN;

		manage_Trainee.NumofTrainees = PlayerPrefs.GetInt ("NumofTrainees", 0);
		// Gender and member count are read before any rewrite, because the steps below clear and
		// shift these same keys.
		string CouponTemp_GroupGender = PlayerPrefs.GetString ("Group_Gender_" + IdolGroup.NowGroup_N);
		int CouponTemp_NumofIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		// Each member is appended to the end of the trainee list at index NumofTrainees, with the
		// group's gender as the trainee's sex. The count is saved on every pass, so a group of 3
		// with 5 existing trainees fills trainee slots 5, 6 and 7 and leaves the count at 8.
		for (int i = 0; i < CouponTemp_NumofIdols; i++) {
			// The member number is held in the get_BackTraineeNum field rather than a local, and
			// is set before TakeOFFClothes is called for this member.
			get_BackTraineeNum = PlayerPrefs.GetString ("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

			TakeOFFClothes ();


			PlayerPrefs.SetString ("Trainee_Numbers_" + manage_Trainee.NumofTrainees, get_BackTraineeNum);
			PlayerPrefs.SetString ("Trainee_Sex_" + manage_Trainee.NumofTrainees, CouponTemp_GroupGender);

			manage_Trainee.NumofTrainees++;
			PlayerPrefs.SetInt ("NumofTrainees", manage_Trainee.NumofTrainees);
		}

		manage_company.Static_CompanyOperateP_setting ();

		// The history entry is appended as a new line of the form period:GroupName=3, starting
		// from "." when no history is saved. The group name is read before any key is shifted, so
		// it still belongs to the expelled group.
		string CouponTemp_History1 = PlayerPrefs.GetString ("CompanyHistory_st", ".");
		string CouponTemp_GroupName = PlayerPrefs.GetString ("GroupName_" + IdolGroup.NowGroup_N);
		PlayerPrefs.SetString ("CompanyHistory_st", CouponTemp_History1 + "\n" + manage_company.CompanyOperatingPeriod + ":" + CouponTemp_GroupName + "=3");

		List<int> NowGroup_Eventfestival = new List<int> ();
		List<int> NowGroup_Eventfestival_b = new List<int> ();
		List<int> NowGroup_EventVera = new List<int> ();
		List<int> NowGroup_EventVera_b = new List<int> ();
		List<int> NowGroup_EventHomeMaster = new List<int> ();
		List<int> NowGroup_EventHomMaster_b = new List<int> ();
		List<int> NowGroup_ContractYear = new List<int> ();
		List<int> NowGroup_ContractCheck = new List<int> ();
		List<int> NowGroup_year_ = new List<int> ();
		List<int> NowGroup_month_ = new List<int> ();
		List<int> NowGroup_NumofTitle = new List<int> ();

		List<string> NowGroup_GroupName = new List<string> ();
		List<string> NowGroup_Gender = new List<string> ();

		List<string> NowGroup_FanClubName = new List<string> ();
		List<string> NowGroup_ResultStick_ID = new List<string> ();
		List<string> NowGroup_GroupTitleNumber = new List<string> ();

		List<string> NowGroup_AllRS = new List<string> ();
		List<string> NowGroup_Group_TotalProfit = new List<string> ();
		List<float> NowGroup_new_all_RS = new List<float> ();
		List<float> NowGroup_new_all_MS = new List<float> ();
		List<float> NowGroup_new_all_YV = new List<float> ();

		List<int> NowGroup_SanginApear = new List<int> ();
		List<int> NowGroup_AkYukDaeApear = new List<int> ();

		List<int> NowGroup_album_N = new List<int> ();
		List<int> NowGroup_Sche_Made = new List<int> ();
		List<int> NowGroup_ConcertTimes = new List<int> ();


		// Every per-group key is loaded into parallel lists indexed by group. All lists must keep
		// the same length, because the rewrite below reads them all with one counter.
		for (int i = 0; i < manage_company.NumOfGroups; i++) {
			NowGroup_GroupName.Add (PlayerPrefs.GetString ("GroupName_" + i));
			NowGroup_Eventfestival.Add (PlayerPrefs.GetInt ("Eventfestival" + i));
			NowGroup_Eventfestival_b.Add (PlayerPrefs.GetInt ("Eventfestival_b" + i));
			NowGroup_EventVera.Add (PlayerPrefs.GetInt ("EventVera" + i));
			NowGroup_EventVera_b.Add (PlayerPrefs.GetInt ("EventVera_b" + i));
			NowGroup_EventHomeMaster.Add (PlayerPrefs.GetInt ("EventHomeMaster" + i));
			NowGroup_EventHomMaster_b.Add (PlayerPrefs.GetInt ("EventHomMaster_b" + i));
			NowGroup_ContractYear.Add (PlayerPrefs.GetInt ("ContractYear" + i));
			NowGroup_ContractCheck.Add (PlayerPrefs.GetInt ("ContractCheck" + i));
			NowGroup_year_.Add (PlayerPrefs.GetInt ("year_" + i));
			NowGroup_month_.Add (PlayerPrefs.GetInt ("month_" + i));
			NowGroup_NumofTitle.Add (PlayerPrefs.GetInt ("NumofTitle" + i,0));
			NowGroup_Gender.Add (PlayerPrefs.GetString ("Group_Gender_" + i));

			NowGroup_FanClubName.Add (PlayerPrefs.GetString ("FanClubName_" + i));
			NowGroup_ResultStick_ID.Add (PlayerPrefs.GetString ("ResultStick_ID_" + i));
			NowGroup_GroupTitleNumber.Add (PlayerPrefs.GetString ("GroupTitleNumber" + i));
			NowGroup_AllRS.Add (PlayerPrefs.GetString ("all_RS_" + i));
			NowGroup_Group_TotalProfit.Add (PlayerPrefs.GetString ("Group_TotalProfit_" + i));
			NowGroup_new_all_RS.Add (PlayerPrefs.GetFloat ("new_all_RS_" + i));
			NowGroup_new_all_MS.Add (PlayerPrefs.GetFloat ("new_all_MS_" + i));
			NowGroup_new_all_YV.Add (PlayerPrefs.GetFloat ("new_all_YV_" + i));
			NowGroup_SanginApear.Add (PlayerPrefs.GetInt ("SanginApear_" + i));
			NowGroup_AkYukDaeApear.Add (PlayerPrefs.GetInt ("AkYukDaeApear_" + i));
			NowGroup_album_N.Add (PlayerPrefs.GetInt ("album_N" + i));
			NowGroup_Sche_Made.Add (PlayerPrefs.GetInt ("Sche_Made_" + i));
			NowGroup_ConcertTimes.Add (PlayerPrefs.GetInt ("ConcertTimes_" + i));
		}




		//---------------------------------------------------------
		if (IdolGroup.NowGroup_N < manage_company.NumOfGroups - 1) {
			// For a group that is not last, the same index is removed from every list, which
			// closes the gap. Missing one list would misalign its values against the other groups.
			NowGroup_GroupName.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_Gender.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_FanClubName.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_ResultStick_ID.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_EventVera.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_EventVera_b.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_EventHomeMaster.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_EventHomMaster_b.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_ContractYear.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_ContractCheck.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_year_.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_month_.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_NumofTitle.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_GroupTitleNumber.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_AllRS.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_Group_TotalProfit.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_new_all_RS.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_new_all_MS.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_new_all_YV.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_SanginApear.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_AkYukDaeApear.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_album_N.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_Sche_Made.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_ConcertTimes.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_Eventfestival.RemoveAt (IdolGroup.NowGroup_N);
			NowGroup_Eventfestival_b.RemoveAt (IdolGroup.NowGroup_N);
			// The shortened lists are written back to slots 0 to Count-1, so later groups move
			// down one index. With groups 0 to 3 and group 1 expelled, old group 2 lands in slot 1
			// and old group 3 in slot 2.
			for (int i = 0; i < NowGroup_Eventfestival_b.Count; i++) {
				PlayerPrefs.SetInt ("Eventfestival_b" + i, NowGroup_Eventfestival_b [i]);
				PlayerPrefs.SetInt ("Eventfestival" + i, NowGroup_Eventfestival [i]);

				PlayerPrefs.SetString ("GroupName_" + i, NowGroup_GroupName [i]);
				PlayerPrefs.SetString ("Group_Gender_" + i, NowGroup_Gender [i]);
				PlayerPrefs.SetString ("FanClubName_" + i, NowGroup_FanClubName [i]);
				PlayerPrefs.SetString ("ResultStick_ID_" + i, NowGroup_ResultStick_ID [i]);
				PlayerPrefs.SetInt ("EventVera" + i, NowGroup_EventVera [i]);
				PlayerPrefs.SetInt ("EventVera_b" + i, NowGroup_EventVera_b [i]);
				PlayerPrefs.SetInt ("EventHomeMaster" + i, NowGroup_EventHomeMaster [i]);
				PlayerPrefs.SetInt ("EventHomMaster_b" + i, NowGroup_EventHomMaster_b [i]);
				PlayerPrefs.SetInt ("ContractYear" + i, NowGroup_ContractYear [i]);
				PlayerPrefs.SetInt ("ContractCheck" + i, NowGroup_ContractCheck [i]);
				PlayerPrefs.SetInt ("year_" + i, NowGroup_year_ [i]);
				PlayerPrefs.SetInt ("month_" + i, NowGroup_month_ [i]);
				PlayerPrefs.SetInt ("NumofTitle" + i, NowGroup_NumofTitle [i]);
				PlayerPrefs.SetString ("GroupTitleNumber" + i, NowGroup_GroupTitleNumber [i]);
				PlayerPrefs.SetString ("all_RS_" + i, NowGroup_AllRS [i]);
				PlayerPrefs.SetString ("Group_TotalProfit_" + i, NowGroup_Group_TotalProfit [i]);
				PlayerPrefs.SetFloat ("new_all_RS_" + i, NowGroup_new_all_RS [i]);
				PlayerPrefs.SetFloat ("new_all_MS_" + i, NowGroup_new_all_MS [i]);
				PlayerPrefs.SetFloat ("new_all_YV_" + i, NowGroup_new_all_YV [i]);
				PlayerPrefs.SetInt ("SanginApear_" + i, NowGroup_SanginApear [i]);
				PlayerPrefs.SetInt ("AkYukDaeApear_" + i, NowGroup_AkYukDaeApear [i]);
				PlayerPrefs.SetInt ("album_N" + i, NowGroup_album_N [i]);
				PlayerPrefs.SetInt ("Sche_Made_" + i, NowGroup_Sche_Made [i]);
				PlayerPrefs.SetInt ("ConcertTimes_" + i, NowGroup_ConcertTimes [i]);


			}
		}

		// When the expelled group is last, nothing needs shifting, so its own slot is reset:
		// strings are set to null and numbers to 0.
		if (IdolGroup.NowGroup_N == manage_company.NumOfGroups - 1) {
			PlayerPrefs.SetString ("GroupName_" + IdolGroup.NowGroup_N, null);
			PlayerPrefs.SetInt ("Eventfestival" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("Eventfestival_b" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("EventVera" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("EventVera_b" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("EventHomeMaster" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("EventHomMaster_b" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("ContractYear" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("ContractCheck" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("year_" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("month_" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("NumofTitle" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetString ("Group_Gender_" + IdolGroup.NowGroup_N, null);
			PlayerPrefs.SetString ("FanClubName_" + IdolGroup.NowGroup_N, null);
			PlayerPrefs.SetString ("ResultStick_ID_" + IdolGroup.NowGroup_N, null);
			PlayerPrefs.SetString ("GroupTitleNumber" + IdolGroup.NowGroup_N, null);
			PlayerPrefs.SetString ("all_RS_" + IdolGroup.NowGroup_N, null);
			PlayerPrefs.SetString ("Group_TotalProfit_" + IdolGroup.NowGroup_N, null);
			PlayerPrefs.SetFloat ("new_all_RS_" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetFloat ("new_all_MS_" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetFloat ("new_all_YV_" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("SanginApear_" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("AkYukDaeApear_" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("album_N" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("Sche_Made_" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("ConcertTimes_" + IdolGroup.NowGroup_N, 0);
		}
		//---------------------------------------------------------
		//---------------------------------------------------------
		if (IdolGroup.NowGroup_N < manage_company.NumOfGroups - 1) {

			// The expelled group's member slots, member limit and member count are emptied first.
			// The shift loop below treats an empty string or a zero as a hole to fill from the
			// next group.
			for (int i = 0; i < CouponTemp_NumofIdols; i++) {
				PlayerPrefs.SetString ("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i, null);
			}
			PlayerPrefs.SetInt ("Memeber_N_limit_" + IdolGroup.NowGroup_N, 0);
			PlayerPrefs.SetInt ("NumofIdols_" + IdolGroup.NowGroup_N, 0); //그룹의 멤버 수 -여기까지 쿠폰으로 쫓아낸팀꺼 지우는거

			// Member slots cascade down one group at a time. Each empty slot of group q takes the
			// value from group q+1, whose slot is then cleared, so the next pass finds that hole
			// and fills it from q+2. With groups 0, 1, 2 and group 0 expelled, pass 0 takes group
			// 1's members, pass 1 takes group 2's, and pass 2 reads the unused group 3 keys. Only
			// member slots 0 to 9 move, and q and w are class fields, not locals.
			for (q = IdolGroup.NowGroup_N; q < manage_company.NumOfGroups; q++) {
				for (w = 0; w < 10; w++) {
					string temp_numbers = PlayerPrefs.GetString ("Idol_Member_Numbers_" + q + "_" + w);
					// GetString returns an empty string for a missing key, so a slot that was
					// never written also counts as a hole.
					if (temp_numbers == string.Empty) {
						temp_numbers = PlayerPrefs.GetString ("Idol_Member_Numbers_" + (q + 1) + "_" + w);
						PlayerPrefs.SetString ("Idol_Member_Numbers_" + q + "_" + w, temp_numbers);
						PlayerPrefs.SetString ("Idol_Member_Numbers_" + (q + 1) + "_" + w, null);
					}
				}
				int temp_member = PlayerPrefs.GetInt ("NumofIdols_" + q);
				int temp_memberlimit = PlayerPrefs.GetInt ("Memeber_N_limit_" + q);
				// Member limit and member count shift the same way, but only when group q holds 0,
				// so a value that is already non-zero stays in place.
				if (temp_memberlimit == 0) {
					temp_memberlimit = PlayerPrefs.GetInt ("Memeber_N_limit_" + (q + 1));
					PlayerPrefs.SetInt ("Memeber_N_limit_" + q, temp_memberlimit);
					PlayerPrefs.SetInt ("Memeber_N_limit_" + (q + 1), 0);
				}
				if (temp_member == 0) {
					temp_member = PlayerPrefs.GetInt ("NumofIdols_" + (q + 1));
					PlayerPrefs.SetInt ("NumofIdols_" + q, temp_member);
					PlayerPrefs.SetInt ("NumofIdols_" + (q + 1), 0);
				}
			}
		}//그룹의 멤버 수 -여기까지 쿠폰으로 쫓아낸팀꺼 지우는거
//---------------------------------------------------------


		if (IdolGroup.NowGroup_N == manage_company.NumOfGroups - 1) {
			// Clears the last group's member slots. The limit and count resets sit inside this
			// loop, so they run only when the group had at least one member.
			for (w = 0; w < CouponTemp_NumofIdols; w++) {
				PlayerPrefs.SetString ("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + w, null);
				PlayerPrefs.SetInt ("Memeber_N_limit_" + IdolGroup.NowGroup_N, 0);
				PlayerPrefs.SetInt ("NumofIdols_" + IdolGroup.NowGroup_N, 0); //그룹의 멤버 수 -여기까지 쿠폰으로 쫓아낸팀꺼 지우는거
			}
		}
		//---------------------------------------------------------

		manage_company.NumOfGroups--;
		// The group count drops by one whichever branch ran, and it is saved before being read
		// back into manage_company.
		PlayerPrefs.SetInt ("NumOfGroups", manage_company.NumOfGroups);


		manage_company.NumOfGroups = PlayerPrefs.GetInt ("NumOfGroups");
		// The current group is reset to 0 through PlayerPrefs, so the saved and static values
		// agree, and that group's Sche_Made value is then cleared.
		PlayerPrefs.SetInt ("NowGroup_N", 0);
		IdolGroup.NowGroup_N =  PlayerPrefs.GetInt ("NowGroup_N");
		PlayerPrefs.SetInt ("Sche_Made_" + IdolGroup.NowGroup_N, 0); //스케줄 만들 때 스케줄 덮어쓰기의 오류를 방지하기 위한 비교변수


		// Idol_Numbers_List is replaced by a new array sized to the reduced group count, dropping
		// its old contents.
		manage_company.Idol_Numbers_List = new string[manage_company.NumOfGroups];
		// Date and weather are refreshed only after all group keys have been rewritten.
		date_controll.date_update ();

		GameObject.Find ("Text_cont").GetComponent<date_controll> ().weather_controll ();

		//생산 타이머 초기화
		Producing_controll.ProducingNow = 0;

		//콘서트 일정 초기화
		concert_notifi.concert_chcek_int = 0;
		// ProducingNow is saved as 0 and read back before Main_panel's SetProducingNow runs, so
		// the panel is updated after the reset.
		PlayerPrefs.SetInt ("ProducingNow", Producing_controll.ProducingNow);
		Producing_controll.ProducingNow = PlayerPrefs.GetInt ("ProducingNow");
		GameObject.Find ("Main_panel").GetComponent<Main_controll> ().SetProducingNow ();


		// Any Album_sell clone still in the scene is destroyed; Find runs once to test for it and
		// once more to get the object.
		if (GameObject.Find("Album_sell(Clone)")) {
			Destroy (GameObject.Find ("Album_sell(Clone)"));
		}


	}

	/// <summary>
	/// Adds one point to the hair quest counter, then checks whether the drawn hair ResultHair_N is
	/// already owned. The total is saved and read back, and the max defaults to 10 when unset. From
	/// 9 points, the next call reaches 10, sets Quest_Tq to 1 and raises the quest notice.
	/// </summary>
	public void CheckHair_()
	{
		QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat ("TQ_5_Fancy_pt", 0f);
		QUEST.TQ_5_Fancy_pt += 1;
		PlayerPrefs.SetFloat ("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
		QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat ("TQ_5_Fancy_pt", 0f);
		QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat ("TQ_5_Fancy_max", 10f);
		if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max) {
			PlayerPrefs.SetInt ("Quest_Tq", 1);
			GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
		}
		Inventory.NumOfHair = PlayerPrefs.GetInt("NumOfHair");
		if (Inventory.NumOfHair > 0)
		{
			// Scans the owned list MyHair_0 to MyHair_{NumOfHair-1}. A match sends the draw to
			// PlusHairData_ and returns at once. Otherwise every non-matching pass leaves
			// GotoResultHair true, and ResultNewHair_ runs after the loop. With no hair owned, the
			// else branch treats the draw as new directly.
			for (int i2 = 0; i2 < Inventory.NumOfHair; i2++)
			{
				int num = PlayerPrefs.GetInt("MyHair_" + i2);
				if (num == this.ResultHair_N)
				{
					FancyShop.GotoResultHair = false;
					PlusHairData_();
					return;
				}
				FancyShop.GotoResultHair = true;
			}
			if (FancyShop.GotoResultHair)
			{
				ResultNewHair_();
			}
		}
		else
		{
			FancyShop.GotoResultHair = true;
			ResultNewHair_();
		}
	}

	/// <summary>
	/// Raises the stored stats of hair ResultHair_N by its BHD bonus in each of the four stats,
	/// then gives the same bonus to every idol wearing that hair. For example, a saved cool of "12"
	/// with BHD_cool 3 becomes "15".
	/// </summary>
	public void PlusHairData_()
	{
		string ResultHair_cool = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_cool");
		string ResultHair_cute = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_cute");
		string ResultHair_pretty = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_pretty");
		string ResultHair_sexy = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_sexy");
		// ResultHair_N indexes the BHD arrays directly, so it must lie within their bounds.
		// int.Parse throws FormatException if a stat key is missing and reads as an empty string.
		int temp1 = int.Parse(ResultHair_cool) + MainPlayerprefs.BHD_cool [ResultHair_N];
		result_hair_cool = temp1.ToString ();
		int temp2 = int.Parse(ResultHair_cute) + MainPlayerprefs.BHD_cute [ResultHair_N];
		result_hair_cute = temp2.ToString ();
		int temp3 = int.Parse(ResultHair_pretty) + MainPlayerprefs.BHD_pretty [ResultHair_N];
		result_hair_pretty = temp3.ToString ();
		int temp4 = int.Parse(ResultHair_sexy) + MainPlayerprefs.BHD_sexy [ResultHair_N];
		result_hair_sexy = temp4.ToString ();
		PlayerPrefs.SetString ("Hair_N_" + ResultHair_N + "_cool", result_hair_cool);
		PlayerPrefs.SetString ("Hair_N_" + ResultHair_N + "_cute", result_hair_cute);
		PlayerPrefs.SetString ("Hair_N_" + ResultHair_N + "_pretty", result_hair_pretty);
		PlayerPrefs.SetString ("Hair_N_" + ResultHair_N + "_sexy", result_hair_sexy);
		//여기까지 염색할때 필요한 것

		int temp_member = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		// Idols are matched by this hair ID string, not by ResultHair_N, so any idol whose
		// IdolHair equals the ID gets the bonus.
		string new_hair = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_HairID");


		manage_company.NumOfGroups = PlayerPrefs.GetInt ("NumOfGroups");

		// Every group's members are scanned, each up to that group's own member count.
		for(int i = 0; i < manage_company.NumOfGroups; i++)
		for (int a = 0; a < PlayerPrefs.GetInt ("NumofIdols_" + i); a++) 
		{
				string codes = PlayerPrefs.GetString ("Idol_Member_Numbers_" + i + "_" + a);

				string temp_hair = PlayerPrefs.GetString ("IdolHair" + codes);

				if (temp_hair == new_hair)
				{
					string new_cool = PlayerPrefs.GetString ("Char_N_" + codes + "_cool");
					string new_cute = PlayerPrefs.GetString ("Char_N_" + codes + "_cute");
					string new_pretty = PlayerPrefs.GetString ("Char_N_" + codes + "_pretty");
					string new_sexy = PlayerPrefs.GetString ("Char_N_" + codes + "_sexy");
					// Idol stats are parsed as long. Each call adds the bonus once, so drawing an
					// owned hair again stacks the bonus on the hair and on its wearers.
					PlayerPrefs.SetString ("Char_N_" + codes + "_cool", (long.Parse (new_cool) + MainPlayerprefs.BHD_cool [ResultHair_N]).ToString ());
					PlayerPrefs.SetString ("Char_N_" + codes + "_cute", (long.Parse (new_cute) + MainPlayerprefs.BHD_cute [ResultHair_N]).ToString ());
					PlayerPrefs.SetString ("Char_N_" + codes + "_pretty", (long.Parse (new_pretty) + MainPlayerprefs.BHD_pretty [ResultHair_N]).ToString ());
					PlayerPrefs.SetString ("Char_N_" + codes + "_sexy", (long.Parse (new_sexy) + MainPlayerprefs.BHD_sexy [ResultHair_N]).ToString ());
				}
		} 
	}

	/// <summary>
	/// Splits the hair ID of ResultHair_N by sp and uses the second field as a type code: co, ct, p
	/// and s set the Cool, Cute, Pretty and Sexy new-hair flags. SelectGenderItem 0 picks the _m
	/// flags and 1 the _f flags; any other value changes nothing. The ID must split into at least
	/// two fields, or temp[1] throws IndexOutOfRangeException.
	/// </summary>
	public void CheckHairType_()
	{
		string checktemp = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_HairID");
		string[] temp = checktemp.Split (sp);
		if (SelectGenderItem == 0) { //남자 헤어
			if (temp [1] == "co") 
			{
				// Each flag is saved as 1 and then read back into the matching FancyShop static,
				// so the saved value and the static stay in step.
				PlayerPrefs.SetInt ("NewHair_Cool_m", 1);
				FancyShop.NewHair_Cool_m = PlayerPrefs.GetInt ("NewHair_Cool_m");
			}
			if (temp [1] == "ct") 
			{
				PlayerPrefs.SetInt ("NewHair_Cute_m", 1);
				FancyShop.NewHair_Cute_m = PlayerPrefs.GetInt ("NewHair_Cute_m");
			}
			if (temp [1] == "p") 
			{
				PlayerPrefs.SetInt ("NewHair_Pretty_m", 1);
				FancyShop.NewHair_Pretty_m = PlayerPrefs.GetInt ("NewHair_Pretty_m");
			}
			if (temp [1] == "s") 
			{
				PlayerPrefs.SetInt ("NewHair_Sexy_m", 1);
				FancyShop.NewHair_Sexy_m = PlayerPrefs.GetInt ("NewHair_Sexy_m");
			}
		}
		if(SelectGenderItem == 1) //여자 헤어
		{
			if (temp [1] == "co") 
			{
				PlayerPrefs.SetInt ("NewHair_Cool_f", 1);
				FancyShop.NewHair_Cool_f = PlayerPrefs.GetInt ("NewHair_Cool_f");
			}
			if (temp [1] == "ct") 
			{
				PlayerPrefs.SetInt ("NewHair_Cute_f", 1);
				FancyShop.NewHair_Cute_f = PlayerPrefs.GetInt ("NewHair_Cute_f");
			}
			if (temp [1] == "p") 
			{
				PlayerPrefs.SetInt ("NewHair_Pretty_f", 1);
				FancyShop.NewHair_Pretty_f = PlayerPrefs.GetInt ("NewHair_Pretty_f");
			}
			if (temp [1] == "s") 
			{
				PlayerPrefs.SetInt ("NewHair_Sexy_f", 1);
				FancyShop.NewHair_Sexy_f = PlayerPrefs.GetInt ("NewHair_Sexy_f");
			}
		}
	}

	/// <summary>
	/// Appends ResultHair_N to the owned list at index NumOfHair, which CheckHair_ has just loaded
	/// from PlayerPrefs, then saves the larger count. With 4 hairs owned, the new one goes to
	/// MyHair_4 and the count becomes 5.
	/// </summary>
	public void ResultNewHair_()
	{
		PlayerPrefs.SetInt ("MyHair_" + Inventory.NumOfHair, ResultHair_N);
		Inventory.NumOfHair++;
		PlayerPrefs.SetInt ("NumOfHair", Inventory.NumOfHair);
		CheckHairType ();
	}
}
