/*
 * Handles two actions of a coupon screen. Both work only through PlayerPrefs keys and static
 * fields of other classes. Expulsion disbands the group at index ExpulsionCouponN: its members go
 * back to the trainee list, a history line is added, and the per-group keys are compacted so the
 * groups after it move down one index. It then resets the group count, the selected group and the
 * producing state. The hair and clothing paths add one point toward a fancy quest, then either
 * raise the stats of an item already owned (and of each member wearing it) or append the item to
 * the owned list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class coupon_controll : MonoBehaviour
{
    /// <summary>
    /// Order matters here. Members are moved to trainees first, because that loop reads the group's
    /// member slots and gender by the group's old index. The group count is lowered only at the
    /// end, because both shift paths compare NowGroup_N against the old count.
    /// </summary>
    public void Expulsion()
    {
        // Reloaded from storage so the loops and the last-group tests below use the saved count.
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");

        // Every key read in the first half is built from this index, so it must point at the
        // disbanded group until the group keys are rewritten.
        IdolGroup.NowGroup_N = ExpulsionCouponN;
        // The default of 0 means a save with no trainees yet appends from slot 0.
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);

        // One gender string is stored for the whole group, and each returned member gets it as
        // their trainee sex.
        string get_BackTraineeGender = PlayerPrefs.GetString("Group_Gender_"+IdolGroup.NowGroup_N);
        int Trainee_Count = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // Each member is appended at the end of the trainee list. With 4 trainees and a group of
        // 3, the members land in slots 4, 5 and 6, and the count ends at 7.
        for  (int i = 0; i < Trainee_Count; i++)
		{
            // This is assigned to a field, not a local, and is set for this member before
            // TakeOFFClothes is called.
            get_BackTraineeNum = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

            TakeOFFClothes();

            PlayerPrefs.SetString("Trainee_Numbers_" + manage_Trainee.NumofTrainees, get_BackTraineeNum);
            PlayerPrefs.SetString("Trainee_Sex_"+ manage_Trainee.NumofTrainees, get_BackTraineeGender);

            manage_Trainee.NumofTrainees++;

            // The count is saved on every pass, so the stored count always matches the slots
            // written so far.
            PlayerPrefs.SetInt("NumofTrainees", manage_Trainee.NumofTrainees);
        }
        // Called before the history line is built, and that line reads
        // manage_company.CompanyOperatingPeriod.
        manage_company.Static_CompanyOperateP_setting();

        // The history is one growing string. With nothing saved yet, the default "." gives a first
        // entry such as ".\n12:A=3" for period 12 and group name A.
        string get_Backhistory_st = PlayerPrefs.GetString("CompanyHistory_st",".");
        string get_Backhistory_gn = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);

        PlayerPrefs.SetString("CompanyHistory_st", get_Backhistory_st+"\n"+manage_company.CompanyOperatingPeriod+":"+ get_Backhistory_gn+"=3");

        // There is one list per per-group key, all filled in the same order, so index i in each
        // list belongs to group i. RemoveAt below keeps them aligned only because every list drops
        // the same index.
        List<int> get_Back_Eventfestival = new List<int>();
        List<int> get_Back_Eventfestival_b = new List<int>();
        List<int> get_Back_EventVera = new List<int>();
        List<int> get_Back_EventVera_b = new List<int>();
        List<int> get_Back_EventHomeMaster = new List<int>();
        List<int> get_Back_EventHomeMaster_b = new List<int>();
        List<int> get_Back_ContractYear= new List<int>();
        List<int> get_Back_ContractCheck = new List<int>();
        List<int> get_Back_year= new List<int>();
        List<int> get_Back_month = new List<int>();
        List<int> get_Back_NumofTitle = new List<int>();
        List<string> get_Back_GroupName = new List<string>();
        List<string> get_Back_Gender = new List<string>();
         List<string> get_Back_FC = new List<string>();
        List<string> get_Back_ResultStick = new List<string>();
        List<string> get_Back_Title = new List<string>();
        List<string> get_Back_all_RS = new List<string>();
        List<string> get_Back_Group_TP = new List<string>();
        List<float> get_Back_new_all_RS = new List<float>();
        List<float> get_Back_new_all_MS = new List<float>();
        List<float> get_Back_new_all_YV = new List<float>();
        List<int> get_Back_SanginApear = new List<int>();
        List<int> get_Back_AkYukDaeApear = new List<int>();
        List<int> get_Back_album_N = new List<int>();
        List<int> get_Back_Sche_Made_ = new List<int>();
        List<int> get_Back_ConcertTimes_ = new List<int>();

        // Reads every group, including the disbanded one, so that its entry can then be removed by
        // index.
        for (int i = 0; i < manage_company.NumOfGroups; i++)
		{
            get_Back_GroupName.Add(PlayerPrefs.GetString("GroupName_" + i));
            get_Back_Eventfestival.Add(PlayerPrefs.GetInt("Eventfestival" + i));
            get_Back_Eventfestival_b.Add(PlayerPrefs.GetInt("Eventfestival_b" + i));
            get_Back_EventVera.Add(PlayerPrefs.GetInt("EventVera" + i));
            get_Back_EventVera_b.Add(PlayerPrefs.GetInt("EventVera_b" + i));
            get_Back_EventHomeMaster.Add(PlayerPrefs.GetInt("EventHomeMaster" + i));
            // This key is spelled EventHomMaster_b here and in every write below, so changing one
            // spelling alone would lose the stored value.
            get_Back_EventHomeMaster_b.Add(PlayerPrefs.GetInt("EventHomMaster_b" + i));
            get_Back_ContractYear.Add(PlayerPrefs.GetInt("ContractYear" + i));
            get_Back_ContractCheck.Add(PlayerPrefs.GetInt("ContractCheck" + i));
            get_Back_year.Add(PlayerPrefs.GetInt("year_" + i));
            get_Back_month.Add(PlayerPrefs.GetInt("month_" + i));
            get_Back_NumofTitle.Add(PlayerPrefs.GetInt("NumofTitle" + i, 0));
            get_Back_Gender.Add(PlayerPrefs.GetString("Group_Gender_" + i));
            get_Back_FC.Add(PlayerPrefs.GetString("FanClubName_" + i));
            get_Back_ResultStick.Add(PlayerPrefs.GetString("ResultStick_ID_" + i));
            get_Back_Title.Add(PlayerPrefs.GetString("GroupTitleNumber" + i));
            get_Back_all_RS.Add(PlayerPrefs.GetString("all_RS_" + i));
            get_Back_Group_TP.Add(PlayerPrefs.GetString("Group_TotalProfit_" + i));
            get_Back_new_all_RS.Add(PlayerPrefs.GetFloat("new_all_RS_" + i));
            get_Back_new_all_MS.Add(PlayerPrefs.GetFloat("new_all_MS_" + i));
            get_Back_new_all_YV.Add(PlayerPrefs.GetFloat("new_all_YV_" + i));
            get_Back_SanginApear.Add(PlayerPrefs.GetInt("SanginApear_" + i));
            get_Back_AkYukDaeApear.Add(PlayerPrefs.GetInt("AkYukDaeApear_" + i));
            get_Back_album_N.Add(PlayerPrefs.GetInt("album_N" + i));
            get_Back_Sche_Made_.Add(PlayerPrefs.GetInt("Sche_Made_" + i));
            get_Back_ConcertTimes_.Add(PlayerPrefs.GetInt("ConcertTimes_" + i));
		}
        // This branch runs when the disbanded group is not the last one. Its entry is dropped and
        // indices are rewritten so the groups after it move down one. With 4 groups and group 1
        // disbanded, old groups 2 and 3 are written to indices 1 and 2.
        if (IdolGroup.NowGroup_N < manage_company.NumOfGroups-1)
		{
            get_Back_GroupName.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_Gender.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_FC.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_ResultStick.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_EventVera.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_EventVera_b.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_EventHomeMaster.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_EventHomeMaster_b.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_ContractYear.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_ContractCheck.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_year.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_month.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_NumofTitle.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_Title.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_all_RS.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_Group_TP.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_new_all_RS.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_new_all_MS.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_new_all_YV.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_SanginApear.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_AkYukDaeApear.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_album_N.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_Sche_Made_.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_ConcertTimes_.RemoveAt(IdolGroup.NowGroup_N);

            get_Back_Eventfestival.RemoveAt(IdolGroup.NowGroup_N);
            get_Back_Eventfestival_b.RemoveAt(IdolGroup.NowGroup_N);

            // Count is now one less than the old group count, so this writes indices 0 through the
            // new last group.
            for (int i = 0; i < get_Back_Eventfestival_b.Count; i++)
            {
                PlayerPrefs.SetInt("Eventfestival_b" + i, get_Back_Eventfestival_b[i]);
                PlayerPrefs.SetInt("Eventfestival" + i, get_Back_Eventfestival[i]);
                PlayerPrefs.SetString("GroupName_" + i, get_Back_GroupName[i]);
                PlayerPrefs.SetString("Group_Gender_" + i, get_Back_Gender[i]);
                PlayerPrefs.SetString("FanClubName_" + i, get_Back_FC[i]);
                PlayerPrefs.SetString("ResultStick_ID_" + i, get_Back_ResultStick[i]);
                PlayerPrefs.SetInt("EventVera" + i, get_Back_EventVera[i]);
                PlayerPrefs.SetInt("EventVera_b" + i, get_Back_EventVera_b[i]);
                PlayerPrefs.SetInt("EventHomeMaster" + i, get_Back_EventHomeMaster[i]);
                PlayerPrefs.SetInt("EventHomMaster_b" + i, get_Back_EventHomeMaster_b[i]);
                PlayerPrefs.SetInt("ContractYear" + i, get_Back_ContractYear[i]);
                PlayerPrefs.SetInt("ContractCheck" + i, get_Back_ContractCheck[i]);
                PlayerPrefs.SetInt("year_" + i, get_Back_year[i]);
                PlayerPrefs.SetInt("month_" + i, get_Back_month[i]);
                PlayerPrefs.SetInt("NumofTitle" + i, get_Back_NumofTitle[i]);
                PlayerPrefs.SetString("GroupTitleNumber" + i, get_Back_Title[i]);
                PlayerPrefs.SetString("all_RS_" + i, get_Back_all_RS[i]);
                PlayerPrefs.SetString("Group_TotalProfit_" + i, get_Back_Group_TP[i]);
                PlayerPrefs.SetFloat("new_all_RS_" + i, get_Back_new_all_RS[i]);
                PlayerPrefs.SetFloat("new_all_MS_" + i, get_Back_new_all_MS[i]);
                PlayerPrefs.SetFloat("new_all_YV_" + i, get_Back_new_all_YV[i]);
                PlayerPrefs.SetInt("SanginApear_" + i, get_Back_SanginApear[i]);
                PlayerPrefs.SetInt("AkYukDaeApear_" + i, get_Back_AkYukDaeApear[i]);
                PlayerPrefs.SetInt("album_N" + i, get_Back_album_N[i]);
                PlayerPrefs.SetInt("Sche_Made_" + i, get_Back_Sche_Made_[i]);
                PlayerPrefs.SetInt("ConcertTimes_" + i, get_Back_ConcertTimes_[i]);
            }

        }
        // This branch runs when the disbanded group is the last one. Nothing has to move, so its
        // keys are blanked: strings to null and numbers to 0.
        if (IdolGroup.NowGroup_N == manage_company.NumOfGroups - 1)
        {
            PlayerPrefs.SetString("GroupName_" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetInt("Eventfestival" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Eventfestival_b" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("EventVera" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("EventVera_b" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("EventHomeMaster" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("EventHomMaster_b" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("ContractYear" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("ContractCheck" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("year_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("month_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("NumofTitle" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetString("Group_Gender_" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetString("FanClubName_" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetString("ResultStick_ID_" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetString("GroupTitleNumber" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetString("all_RS_" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetFloat("new_all_RS_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetFloat("new_all_MS_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetFloat("new_all_YV_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("SanginApear_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("album_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("ConcertTimes_" + IdolGroup.NowGroup_N, 0);
        }

        // Member slots are not in the per-group lists, so they are compacted here instead. The
        // disbanded group's slots and counts are zeroed first. Then each group from the disbanded
        // one on fills an empty slot, a zero limit or a zero count from the same key of the next
        // group, and clears that key, so the gap moves along to the end. With 3 groups and group 1
        // disbanded, group 1 takes group 2's members and group 2 is left empty.
        if (IdolGroup.NowGroup_N < manage_company.NumOfGroups - 1)
		{
            // Clears as many slots as the member count read at the start, before the members were
            // returned.
            for (int i = 0; i < Trainee_Count; i++)
			{
                PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i, null);
            }
            PlayerPrefs.SetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("NumofIdols_" + IdolGroup.NowGroup_N, 0);

            q = IdolGroup.NowGroup_N;

            // Runs up to and including the last group, and on that pass q+1 is one past it.
            while (q < manage_company.NumOfGroups)
            {
                // Only member slots 0 to 9 are checked and moved.
                for (w = 0; w < 10; w++)
                {
                    string q_next_Memeber_number = PlayerPrefs.GetString("Idol_Member_Numbers_" + q + "_" + w);

                    // GetString returns an empty string for a key that was never set, so such a
                    // slot counts as free and is filled from the next group.
                    if (q_next_Memeber_number == string.Empty)
                    {
                        q_next_Memeber_number = PlayerPrefs.GetString("Idol_Member_Numbers_" + (q + 1) + "_" + w);

                        PlayerPrefs.SetString("Idol_Member_Numbers_" + q + "_" + w, q_next_Memeber_number);
                        // Clearing the source leaves it free for the next pass, when q+1 becomes q
                        // and pulls from the group after it.
                        PlayerPrefs.SetString("Idol_Member_Numbers_" + (q + 1) + "_" + w, null);
                    }
                    
                }
                int q_next_NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + q);
                int q_next_Memeber_N_limit = PlayerPrefs.GetInt("Memeber_N_limit_" + q);

                // A zero limit marks this group's limit as free; a nonzero limit stays where it
                // is.
                if (q_next_Memeber_N_limit == 0)
                {
                    q_next_Memeber_N_limit = PlayerPrefs.GetInt("Memeber_N_limit_" + (q + 1));

                    PlayerPrefs.SetInt("Memeber_N_limit_" + q, q_next_Memeber_N_limit);
                    PlayerPrefs.SetInt("Memeber_N_limit_" + (q + 1), 0);
                }
                // The member count follows the same rule as the limit: it is taken from the next
                // group only when this group's count is zero.
                if (q_next_NumofIdols == 0)
                {
                    q_next_NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + (q + 1));

                    PlayerPrefs.SetInt("NumofIdols_" + q, q_next_NumofIdols);
                    PlayerPrefs.SetInt("NumofIdols_" + (q + 1), 0);
                }
                q++;
            }
        }

        // For the last group, the loop clears its member slots and also zeroes its limit and
        // count.
        if (IdolGroup.NowGroup_N == manage_company.NumOfGroups - 1)
		{
            for (w = 0; w < Trainee_Count; w++)
            {
                PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + w, null);
                PlayerPrefs.SetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("NumofIdols_" + IdolGroup.NowGroup_N, 0);
            }
            
        }

        // Saved and then read back, so the static value and the stored count agree, for example
        // going from 3 to 2.
        manage_company.NumOfGroups--;
        PlayerPrefs.SetInt("NumOfGroups", manage_company.NumOfGroups);
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");

        // The selection returns to group 0 through storage. Group 0's Sche_Made_ is reset after
        // the shift, so whichever group now sits at index 0 loses that value.
        PlayerPrefs.SetInt("NowGroup_N", 0);
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);

        // Replaced by a new array sized to the new group count, so earlier entries are not carried
        // over.
        manage_company.Idol_Numbers_List = new string[manage_company.NumOfGroups];

        // Needs an active object named Text_cont: GameObject.Find returns null otherwise, and the
        // GetComponent call would then throw.
        date_controll.date_update();
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();

        // Producing state is cleared and stored before Main_controll.SetProducingNow is called, so
        // that call sees 0.
        Producing_controll.ProducingNow = 0;
        concert_notifi.concert_chcek_int = 0;
        PlayerPrefs.SetInt("ProducingNow", Producing_controll.ProducingNow);
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetProducingNow();

        // A Unity object converts to false when Find returns null, so only an existing active
        // Album_sell(Clone) is destroyed.
        if (GameObject.Find("Album_sell(Clone)"))
		{
            Destroy(GameObject.Find("Album_sell(Clone)"));
        }
        
    }
    /// <summary>
    /// Adds one fancy point, then sends the drawn hair ResultHair_N to PlusHairData_ if it is
    /// already owned, or to ResultNewHair_ if it is not. FancyShop.GotoResultHair records which
    /// path was taken.
    /// </summary>
    public void CheckHair_()
    {
        // Read, increment, save, read back. With a saved 9 and the default maximum of 10, the
        // point becomes 10 and the quest flag is set.
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0);
        QUEST.TQ_5_Fancy_pt = ++QUEST.TQ_5_Fancy_pt;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0);
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10);
        if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
        {
            // Once the maximum is reached, the flag is set again on every later call, not only the
            // first time.
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        Inventory.NumOfHair = PlayerPrefs.GetInt("NumOfHair");

        if (Inventory.NumOfHair > 0)
        {
            int HairID;

            // A miss sets the flag to true, and a match sets it to false and breaks. After the
            // loop it is true only if no owned slot held ResultHair_N.
            for (int i = 0; i < Inventory.NumOfHair; i++)
            {
                HairID = PlayerPrefs.GetInt("MyHair_" + i);
                if (HairID == ResultHair_N)
                {
                    FancyShop.GotoResultHair = false;
                    PlusHairData_();
                    break;
                }
                else
                {
                    FancyShop.GotoResultHair = true;
                }

            }

            if (FancyShop.GotoResultHair == true)
            {
                ResultNewHair_();
            }
        }
        else
        {
            // No hair is owned yet, so the drawn hair can only be new.
            FancyShop.GotoResultHair = true;
            ResultNewHair_();
        }

    }
    /// <summary>
    /// Raises the stored stats of hair ResultHair_N by its BHD entries. It then adds the same
    /// amounts to each group member whose IdolHair string equals this hair's HairID string.
    /// </summary>
    public void PlusHairData_()
    {
        // Stats are stored as decimal text. int.Parse throws on empty, non-numeric or
        // out-of-int-range text, so all four keys must already hold numbers.
        string get_ResultHairCool = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cool");
        string get_ResultHairCute = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_cute");
        string get_ResultHairPretty = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_pretty");
        string get_ResultHairSexy = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_sexy");

        result_hair_cool = "" + (int.Parse(get_ResultHairCool) + MainPlayerprefs.BHD_cool[ResultHair_N]);
        result_hair_cute = "" + (int.Parse(get_ResultHairCute) + MainPlayerprefs.BHD_cute[ResultHair_N]);
        result_hair_pretty = "" + (int.Parse(get_ResultHairPretty) + MainPlayerprefs.BHD_pretty[ResultHair_N]);
        result_hair_sexy = "" + (int.Parse(get_ResultHairSexy) + MainPlayerprefs.BHD_sexy[ResultHair_N]);


        // The four results are kept in the result_hair_ fields as well as written back here.
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cool", result_hair_cool);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_cute", result_hair_cute);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_pretty", result_hair_pretty);
        PlayerPrefs.SetString("Hair_N_" + ResultHair_N + "_sexy", result_hair_sexy);

        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        string GetBackHairString = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");

        // Scans each group using that group's own member count, so only members currently in a
        // group are updated.
        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + i);
            for (int j = 0; j < NumofIdols; j++)
            {
                string GetBackIdolNum = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);

                string GetBackHairString2 = PlayerPrefs.GetString("IdolHair" + GetBackIdolNum);

                // Matching is by exact string equality between the member's hair key and the
                // item's HairID.
                if (GetBackHairString2 == GetBackHairString)
                {
                    string get_Idol_PlusIdolCool = PlayerPrefs.GetString("Char_N_" + GetBackIdolNum + "_cool");
                    string get_Idol_PlusIdolCute = PlayerPrefs.GetString("Char_N_" + GetBackIdolNum + "_cute");
                    string get_Idol_PlusIdolPretty = PlayerPrefs.GetString("Char_N_" + GetBackIdolNum + "_pretty");
                    string get_Idol_PlusIdolSExy = PlayerPrefs.GetString("Char_N_" + GetBackIdolNum + "_sexy");

                    // Member stats are parsed as long, so unlike the hair stats above they may
                    // grow past the int range without throwing.
                    PlayerPrefs.SetString("Char_N_" + GetBackIdolNum + "_cool", "" + (long.Parse(get_Idol_PlusIdolCool) + MainPlayerprefs.BHD_cool[ResultHair_N]));
                    PlayerPrefs.SetString("Char_N_" + GetBackIdolNum + "_cute", "" + (long.Parse(get_Idol_PlusIdolCute) + MainPlayerprefs.BHD_cute[ResultHair_N]));
                    PlayerPrefs.SetString("Char_N_" + GetBackIdolNum + "_pretty", "" + (long.Parse(get_Idol_PlusIdolPretty) + MainPlayerprefs.BHD_pretty[ResultHair_N]));
                    PlayerPrefs.SetString("Char_N_" + GetBackIdolNum + "_sexy", "" + (long.Parse(get_Idol_PlusIdolSExy) + MainPlayerprefs.BHD_sexy[ResultHair_N]));
                }
            }
        }
    }
    /// <summary>
    /// Takes the part after the first separator of the hair's HairID and sets one new-hair flag.
    /// SelectGenderItem 0 sets the male flags and 1 sets the female flags; any other gender value
    /// or code sets nothing.
    /// </summary>
    public void CheckHairType_()
    {
        string StyleResultHairType = PlayerPrefs.GetString("Hair_N_" + ResultHair_N + "_HairID");
        // The split must yield at least two parts, or reading index 1 throws
        // IndexOutOfRangeException.
        string[] StyleResultHairType2 = StyleResultHairType.Split(sp);

        if (SelectGenderItem == 0)
        {
            // The codes co, ct, p and s each set the matching Cool, Cute, Pretty or Sexy flag,
            // which is saved and mirrored into FancyShop.
            if (StyleResultHairType2[1] == "co")
            {
                PlayerPrefs.SetInt("NewHair_Cool_m", 1);
                FancyShop.NewHair_Cool_m = PlayerPrefs.GetInt("NewHair_Cool_m");
            }
            if (StyleResultHairType2[1] == "ct")
            {
                PlayerPrefs.SetInt("NewHair_Cute_m", 1);
                FancyShop.NewHair_Cute_m = PlayerPrefs.GetInt("NewHair_Cute_m");
            }
            if (StyleResultHairType2[1] == "p")
            {
                PlayerPrefs.SetInt("NewHair_Pretty_m", 1);
                FancyShop.NewHair_Pretty_m = PlayerPrefs.GetInt("NewHair_Pretty_m");
            }
            if (StyleResultHairType2[1] == "s")
            {
                PlayerPrefs.SetInt("NewHair_Sexy_m", 1);
                FancyShop.NewHair_Sexy_m = PlayerPrefs.GetInt("NewHair_Sexy_m");
            }
        }

        if (SelectGenderItem == 1)
        {
            if (StyleResultHairType2[1] == "co")
            {
                PlayerPrefs.SetInt("NewHair_Cool_f", 1);
                FancyShop.NewHair_Cool_f = PlayerPrefs.GetInt("NewHair_Cool_f");
            }
            if (StyleResultHairType2[1] == "ct")
            {
                PlayerPrefs.SetInt("NewHair_Cute_f", 1);
                FancyShop.NewHair_Cute_f = PlayerPrefs.GetInt("NewHair_Cute_f");
            }
            if (StyleResultHairType2[1] == "p")
            {
                PlayerPrefs.SetInt("NewHair_Pretty_f", 1);
                FancyShop.NewHair_Pretty_f = PlayerPrefs.GetInt("NewHair_Pretty_f");
            }
            if (StyleResultHairType2[1] == "s")
            {
                PlayerPrefs.SetInt("NewHair_Sexy_f", 1);
                FancyShop.NewHair_Sexy_f = PlayerPrefs.GetInt("NewHair_Sexy_f");
            }
        }
    }
    /// <summary>
    /// Appends the hair at the end of the owned list: with 3 owned hairs it goes into MyHair_3 and
    /// the count becomes 4. It then calls CheckHairType, a different member from CheckHairType_
    /// above.
    /// </summary>
    public void ResultNewHair_()
    {
        PlayerPrefs.SetInt("MyHair_" + Inventory.NumOfHair, ResultHair_N);
        Inventory.NumOfHair++;
        PlayerPrefs.SetInt("NumOfHair", Inventory.NumOfHair);

        CheckHairType();
    }
    /// <summary>
    /// Same flow as CheckHair_ for clothing ResultClo_N, using FancyShop.GotoResultClo. It adds to
    /// the same fancy quest counter, so hair and clothing draws count toward one shared maximum.
    /// </summary>
    public void CheckClo_()
    {
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0);
        QUEST.TQ_5_Fancy_pt = ++QUEST.TQ_5_Fancy_pt;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0);
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10);
        if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        Inventory.NumOfClo = PlayerPrefs.GetInt("NumOfClo");

        if (Inventory.NumOfClo > 0)
        {
            int CloID;

            // As with hair, the flag ends true only when no owned slot matched ResultClo_N.
            for (int i = 0; i < Inventory.NumOfClo; i++)
            {
                CloID = PlayerPrefs.GetInt("MyClo_" + i);
                if (CloID == ResultClo_N)
                {
                    FancyShop.GotoResultClo = false;
                    PlusCloData_();
                    break;
                }
                else
                {
                    FancyShop.GotoResultClo = true;
                }

            }

            if (FancyShop.GotoResultClo == true)
            {
                ResultNewClo_();
            }
        }
        else
        {
            FancyShop.GotoResultClo = true;
            ResultNewClo_();
        }
    }
    /// <summary>
    /// Same steps as PlusHairData_, using the Clo_N_ keys, the BAD bonus arrays, and each member's
    /// IdolClo compared against the item's CloID string.
    /// </summary>
    public void PlusCloData_()
    {
        // int.Parse requires all four stored clothing stats to be numeric text within the int
        // range.
        string get_ResultCloCool = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cool");
        string get_ResultCloCute = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_cute");
        string get_ResultCloPretty = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_pretty");
        string get_ResultCloSexy = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_sexy");

        result_clo_cool = "" + (int.Parse(get_ResultCloCool) + MainPlayerprefs.BAD_cool[ResultClo_N]);
        result_clo_cute = "" + (int.Parse(get_ResultCloCute) + MainPlayerprefs.BAD_cute[ResultClo_N]);
        result_clo_pretty = "" + (int.Parse(get_ResultCloPretty) + MainPlayerprefs.BAD_pretty[ResultClo_N]);
        result_clo_sexy = "" + (int.Parse(get_ResultCloSexy) + MainPlayerprefs.BAD_sexy[ResultClo_N]);

        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cool", result_clo_cool);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_cute", result_clo_cute);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_pretty", result_clo_pretty);
        PlayerPrefs.SetString("Clo_N_" + ResultClo_N + "_sexy", result_clo_sexy);

        string GetBackCloString = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");

        // Each group's own member count bounds its inner loop, and NumOfGroups is reloaded just
        // before, so groups added elsewhere are included.
        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + i);
            for (int j = 0; j < NumofIdols; j++)
            {
                string GetBackIdolNum = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);

                string GetBackCloString2 = PlayerPrefs.GetString("IdolClo" + GetBackIdolNum);

                if (GetBackCloString2 == GetBackCloString)
                {
                    string get_Idol_PlusIdolCool = PlayerPrefs.GetString("Char_N_" + GetBackIdolNum + "_cool");
                    string get_Idol_PlusIdolCute = PlayerPrefs.GetString("Char_N_" + GetBackIdolNum + "_cute");
                    string get_Idol_PlusIdolPretty = PlayerPrefs.GetString("Char_N_" + GetBackIdolNum + "_pretty");
                    string get_Idol_PlusIdolSExy = PlayerPrefs.GetString("Char_N_" + GetBackIdolNum + "_sexy");

                    // Parsed as long, as in the hair path, with the clothing bonus added to each
                    // stat of the matching member.
                    PlayerPrefs.SetString("Char_N_" + GetBackIdolNum + "_cool", "" + (long.Parse(get_Idol_PlusIdolCool) + MainPlayerprefs.BAD_cool[ResultClo_N]));
                    PlayerPrefs.SetString("Char_N_" + GetBackIdolNum + "_cute", "" + (long.Parse(get_Idol_PlusIdolCute) + MainPlayerprefs.BAD_cute[ResultClo_N]));
                    PlayerPrefs.SetString("Char_N_" + GetBackIdolNum + "_pretty", "" + (long.Parse(get_Idol_PlusIdolPretty) + MainPlayerprefs.BAD_pretty[ResultClo_N]));
                    PlayerPrefs.SetString("Char_N_" + GetBackIdolNum + "_sexy", "" + (long.Parse(get_Idol_PlusIdolSExy) + MainPlayerprefs.BAD_sexy[ResultClo_N]));
                }
            }
        }
    }
}
