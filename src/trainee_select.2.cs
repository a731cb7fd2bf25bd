/*
 * Drives a popup for picking trainees of one gender and turning them into members of an idol
 * group. Start finds the shared managers and sizes the selection array from the group's member
 * limit. It then lays out one Member prefab per matching trainee in a four-column grid; if none
 * match, it shows a notification and closes. Selection and cancel calls keep Selected_Number
 * packed from the front. The confirm button founds a further group, founds the tutorial's first
 * group, or adds members to the current group; OK_Btn then writes the picks into the group's idol
 * slots, calls the trainee manager's Expulsion for each matched pick, rebuilds the manager views
 * and destroys the popup. Most state moves through static fields and PlayerPrefs keys suffixed
 * with the current group index.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Trainee_select : MonoBehaviour

{
    /// <summary>
    /// Index of the idol slot being filled in SetMembersToIdol. It is a field because that method
    /// advances it from inside its roster search.
    /// </summary>
    private int IdolSlot_i;
    /// <summary>
    /// Index into Selected_Number used by SetMembersToIdol. It is a field because
    /// DeleteSelectedAtTrainee reads it to know which pick to expel.
    /// </summary>
    private int SelectedSlot_i;

    // Start is called before the first frame update

    void Start ()
    {
        instant_time = 0;

        // Marks this popup as the active object. Exit_Btn and the confirm paths set the name back
        // to MANAGE(Clone) before destroying the popup.
        Main_controll.GameOBJ_name = this.gameObject.name;

        // Takes the office-view component from the office object when it is active, otherwise from
        // whichever home or cafeteria clone exists. If both clones exist, the cafeteria one wins
        // because it is assigned last. OK_Btn calls into this component later.
        if ( Main_controll.OFFICE_OBj.activeInHierarchy ) 
        
        {
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        }
        else
        {
            if ( GameObject.Find ( "IDOLHOME(Clone)" ) )
            {
                _setIdolsinOffice = GameObject.Find ( "IDOLHOME(Clone)" ).GetComponent<setIdolsinOffice>();
            }

            if ( GameObject.Find ( "CAFETERIA(Clone)" ) )
            {
                _setIdolsinOffice = GameObject.Find ( "CAFETERIA(Clone)" ).GetComponent<setIdolsinOffice>();
            }
        }

        // All four manager components are read from MANAGE(Clone), so that object must exist when
        // the popup opens.
        _manage_trainee = GameObject.Find ( "MANAGE(Clone)" ).GetComponent<manage_Trainee>();
        _manage_Group = GameObject.Find ( "MANAGE(Clone)" ).GetComponent<manage_Group>();
        _manage_company = GameObject.Find ( "MANAGE(Clone)" ).GetComponent<manage_company>();
        _manage_controll = GameObject.Find ( "MANAGE(Clone)" ).GetComponent<manage_controll>();

        NumofIdols          = PlayerPrefs.GetInt ( "NumofIdols_" + IdolGroup.NowGroup_N );
        setting_controll.lang_int = PlayerPrefs.GetString ( "lang_int" );
        GameObject.Find ( "Text_cont" ).GetComponent<text_controll>().CustomProcess_2();

        change_lang();

        // Each limit defaults to 5 when no key has been saved.
        manage_Group.Memeber_N_limit_0  =  PlayerPrefs.GetInt ( "Memeber_N_limit_0" , 5 );
        manage_Group.Memeber_N_limit_1  =  PlayerPrefs.GetInt ( "Memeber_N_limit_1" , 5 );
        manage_Group.Memeber_N_limit_2  =  PlayerPrefs.GetInt ( "Memeber_N_limit_2" , 5 );
        // The current group's limit sets how many picks fit; for example, the default 5 gives five
        // slots, all null until picked.
        var Memeber_N_limit             =  PlayerPrefs.GetInt ( "Memeber_N_limit_" + IdolGroup.NowGroup_N , 5 );

        Selected_Number               =  new string[Memeber_N_limit];  // 팀 생성 시 원하는 인원만큼만 배열 생성
        
        // Trainees are laid out before the scroll is placed. SetTrainees may already have closed
        // the popup when no trainee matches.
        SetTrainees();
        setScroll();
    }

    public void setScroll()
    {
        manage_Trainee.PlusTimes = PlayerPrefs.GetInt ( "PlusTimes", 0 );

        // Moves the scroll content to a fixed starting offset.
        scroll_list.GetComponent<RectTransform>().localPosition = new Vector3 ( 0f , -7600 );        
    }

    public void SetTrainees()
    {
        CheckGender = new int[All_instant_time];
        // Only in tutorial state 1 are the stored group genders reloaded here.
        if ( Tutorial_controll.Tutorial_N == 1 ) 
        {
            manage_Group.Group_Gender_0  =  PlayerPrefs.GetString ( "Group_Gender_0" );
            manage_Group.Group_Gender_1  =  PlayerPrefs.GetString ( "Group_Gender_1" );
            manage_Group.Group_Gender_2  =  PlayerPrefs.GetString ( "Group_Gender_2" );
        }

        // Top-left anchor of the card grid in the list's local space; SetTrainees_Position offsets
        // each card from it.
        Trainees_r_Px  =  -550f;
        Trainees_r_Py  =  7382f;

        var Numoftrainees   =   PlayerPrefs.GetInt ( "NumofTrainees" );

            // SameGender_N is a field so InstantTrainees can name each card after the trainee's
            // roster index rather than its grid slot. instant_time counts only matching trainees
            // and gives the grid slot.
            for ( SameGender_N = 0; SameGender_N < Numoftrainees; SameGender_N++ )
            {
                // In tutorial state 0 the filter is the gender chosen in MakeGroup. Otherwise,
                // outside group mode the current group's stored gender is used, and in group mode
                // the MakeGroup choice is used again.
                if ( Tutorial_controll.Tutorial_N == 0 )
                {
                    if ( _manage_trainee.OwnTrainee_Sex[SameGender_N] == MakeGroup.SelectedGender )
                    {
                        InstantReady();
                        instant_time++;
                    }
                }
                else
                {    
                    var NewGroupSex     =   PlayerPrefs.GetString ( "Group_Gender_" + IdolGroup.NowGroup_N );
                    if ( !manage_controll.GroupOn_b )
                    {
                        if ( _manage_trainee.OwnTrainee_Sex[SameGender_N] == NewGroupSex )
                        {
                            InstantReady();
                            instant_time++;
                        }
                    }

                    if ( manage_controll.GroupOn_b )
                    {
                        if ( _manage_trainee.OwnTrainee_Sex[SameGender_N] == MakeGroup.SelectedGender )
                        {
                            InstantReady();
                            instant_time++;
                        }
                    }
                }
                
            }
        
        // If no trainee matched, notification 10 is shown and the popup closes at once.
        if ( instant_time == 0 )
        {
            notifi_10();
            Exit_Btn();
        }
    }

    public static void notifi_10()
    {
        // The message index is set before the notification prefab is instantiated.
        notification_controll.notifi_N = 10;
        GameObject notifi_2;

        // The loaded asset serves only as a template. SetParent keeps world position by default,
        // so the prefab's local position and scale are copied onto the instance after reparenting.
        GameObject notifi_1 = (GameObject) Resources.Load ( "Prefab/NOTIFICATION");
        notifi_2 = (GameObject) Instantiate ( Resources.Load ( "Prefab/NOTIFICATION"));
        notifi_2.transform.SetParent ( GameObject.Find ( "Main_panel" ).transform );
        notifi_2.transform.localPosition = notifi_1.transform.localPosition;
        notifi_2.transform.localScale = notifi_1.transform.localScale;
    }

    public void InstantReady ()
    {
        InstantTrainees();
    }

    public void InstantTrainees()
    {
        // Trainees_r keeps the prefab asset so SetTrainees_Position can copy its scale after
        // parenting.
        Trainees_r = ( GameObject ) Resources.Load ( "Prefab/MANAGE/Member");
		Trainees = ( GameObject ) Instantiate ( Resources.Load ( "Prefab/MANAGE/Member" ) );
		Trainees.transform.SetParent ( List_parent.transform );
		Trainees.name = "Trainees" + SameGender_N;
        
        SetTrainees_Position();
    }

    public void SetTrainees_Position()
    {
        int xTemp, yTemp;
        // Cards go four per row, 364 units apart, with rows 459 units apart from the anchor.
        // instant_time is read before SetTrainees increments it, so the first card takes slot 0.
        // Example: slot 5 gives column 1, row 1, so (-550 + 364, 7382 - 459) = (-186, 6923). For
        // slots below 4, both branches give the same column and row 0.
        if ( instant_time < 4 )
        {
            xTemp = instant_time;
            yTemp = 0;

            Trainees.transform.localPosition = new Vector3 
            (
                Trainees_r_Px + (xTemp * 364) , Trainees_r_Py - yTemp * 459
            );
        }
        else
        {
            xTemp = instant_time % 4;
            yTemp = instant_time / 4;

            Trainees.transform.localPosition = new Vector3 
            (
                Trainees_r_Px + (xTemp * 364) , Trainees_r_Py - yTemp * 459
            );
        }

        Trainees.transform.localScale = Trainees_r.transform.localScale;
    }

    public void Selected_remember ()
    {
        Idol_N_Length = _manage_Group.Idol_Numbers.Count;

        // Puts Member.MemberNumber into the first empty slot of Selected_Number. Idol_Numbers is
        // indexed with the same i, so it needs at least as many entries as Selected_Number. Any
        // slot whose Idol_Numbers entry is null is skipped.
        for ( int i = 0; i < Selected_Number.Length; i++ )
        {
            if ( _manage_Group.Idol_Numbers[i] != null)
            {
                if ( Selected_Number[i] == null )
                {
                    Selected_Number [ i ]  =  Member.MemberNumber;
                    Debug.Log ( "AAAAAAAAA" + Member.MemberNumber);
                    // The same number is also written at index Select_limit - 1. Select_limit must
                    // therefore be from 1 to the array length when this runs, or the index is out
                    // of range.
                    Selected_Number [ (Member.Select_limit-1) ]  =  Member.MemberNumber.ToString();
                    // Select_N counts the picks; Selected_Cancel decrements it.
                    Select_N++;
                    break;
                }
            }
        }
    }

    public void Selected_Cancel()
    {
        Idol_N_Length = _manage_Group.Idol_Numbers.Count;
        
        // Cancel acts only when the last idol slot is not null. It clears the first slot holding
        // Member.MemberNumber and then closes the gap.
        if ( _manage_Group.Idol_Numbers[Idol_N_Length-1] != null )
        {
            for ( int i = 0; i < Selected_Number.Length; i++ )
            {
                if ( Selected_Number[i] == Member.MemberNumber )
                {
                    Selected_Number[i] = null;
                    Select_N--;
                    ResetArray();
                    break;
                }
            }
        }
    }

    public void ResetArray()
    {
        // Makes one forward pass, moving each entry that follows a null back by one. Example: [A,
        // null, B, C] becomes [A, B, null, C] at i = 1 and [A, B, C, null] at i = 2. A single gap,
        // as Selected_Cancel leaves, is fully closed, so the picks end at the first null.
        for ( int i = 0; i < Selected_Number.Length; i++ )
        {
            if ( Selected_Number[i] == null && i+1 < Selected_Number.Length )
            {
                Selected_Number [ i ]   =   Selected_Number [ i + 1 ];
                Selected_Number [ i + 1 ]  =  null;
            }
        }
    }

    public void SetMembersToIdol()
    {
        // In group mode every idol slot is cleared to empty, so filling starts at slot 0.
        if ( manage_controll.GroupOn_b )
        {
            for ( int i = 0; i < _manage_Group.Idol_Numbers.Count; i++ )
            {
                _manage_Group.Idol_Numbers [ i ]  =  string.Empty;
            }
        }
            
        
        // Only the first empty slot starts the fill: the break after the inner loop ends the outer
        // loop there, and later slots are reached by advancing IdolSlot_i inside. Slots that are
        // null rather than empty never match.
        for ( IdolSlot_i = 0; IdolSlot_i < _manage_Group.Idol_Numbers.Count; IdolSlot_i++ )
        {
            if ( _manage_Group.Idol_Numbers[IdolSlot_i] == string.Empty )
            {
                for ( SelectedSlot_i = 0; SelectedSlot_i < Selected_Number.Length; SelectedSlot_i++ )
                {
                    // Picks are packed from the front, so the first null ends the list.
                    if ( Selected_Number[SelectedSlot_i] == null )
                    {
                        break;
                    }
                    _manage_Group.Idol_Numbers [ IdolSlot_i ]  =  Selected_Number [ SelectedSlot_i ];
                    // Each pick is stored under Idol_Member_Numbers_<group>_<slot> and read
                    // straight back into the slot.
                    PlayerPrefs.SetString ( "Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" +  IdolSlot_i , 
                    Selected_Number [ SelectedSlot_i ] );

                    _manage_Group.Idol_Numbers [ IdolSlot_i ]  =  PlayerPrefs.GetString ( "Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" +  IdolSlot_i );
                    manage_Trainee.NumofTrainees =   PlayerPrefs.GetInt ( "NumofTrainees" );
                    // Looks up the picked number in the owned roster. The slot advances only on a
                    // match and never past the last slot, so the next pick overwrites an unmatched
                    // number or any pick beyond the slot count. Example: slots ["", "", ""] and
                    // picks ["7", "3", null], both owned, give slots ["7", "3", ""].
                    for ( Trainee = 0; Trainee < manage_Trainee.NumofTrainees; Trainee++ )
                    {
                        if ( _manage_Group.Idol_Numbers[IdolSlot_i] == _manage_trainee.OwnTrainee_Numbers[Trainee] )
                        {
                            _manage_Group.Idol_Numbers [ IdolSlot_i ]  =  _manage_trainee.OwnTrainee_Numbers [ Trainee ];
                            PlayerPrefs.SetString ( "Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" +  IdolSlot_i , 
                            _manage_trainee.OwnTrainee_Numbers [ Trainee ] );
                            
                            if ( IdolSlot_i < _manage_Group.Idol_Numbers.Count - 1 )
                            {
                                IdolSlot_i++;
                            }

                            // Expels the trainee for the current pick while still inside the
                            // roster loop.
                            DeleteSelectedAtTrainee();
                        }
                    }
                }
                    break;
            }
        }
    }

    public void DeleteSelectedAtTrainee()
    {
        // The number is handed over through the static TraineeBox.ThisTraineeNumbers, so it must
        // be set before Expulsion runs.
        TraineeBox.ThisTraineeNumbers    =   Selected_Number[SelectedSlot_i];
        _manage_trainee.Expulsion();
    }


    public void SetfalseAlert()
    {
        Alert_t.SetActive ( false );
    }

    public void AtCompanyOK_Btn()
    {
        // An active group panel means a further group is being founded from the company screen.
        // Otherwise this is either the tutorial's first group or adding members to the current
        // group.
        if ( _manage_controll.group_P.activeInHierarchy )
        {
            // Select_limit serves here as the pick count. With no picks, text row 431 shows for
            // two seconds and nothing is saved.
            if ( Member.Select_limit < 1 )
            {
                Alert_t.GetComponent<Text> ().text = string.Format ( "{0}" , (string) text_controll.data [ (int) 431 ] [ setting_controll.lang_int ] );
                Alert_t.SetActive ( true );
                Invoke ( "SetfalseAlert", 2.0f );
            }
            else
            {
                // The new group becomes current before any per-group key is written, so every key
                // below carries the new index.
                IdolGroup.NowGroup_N = MakeGroup.NewGroup_N;
                Main_controll.GameOBJ_name = "MANAGE(Clone)";
                // Starts the new group's contract, calendar (year 0, month 1), events, titles,
                // earnings, appearances, schedules, concerts and albums from zero.
                PlayerPrefs.SetInt ( "ContractYear" + IdolGroup.NowGroup_N, 0 );
                PlayerPrefs.SetInt ( "ContractCheck" + IdolGroup.NowGroup_N, 1 );
                PlayerPrefs.SetInt ( "year_" + IdolGroup.NowGroup_N , 0 );   // 년도
                PlayerPrefs.SetInt ( "month_" + IdolGroup.NowGroup_N , 1 );  // 월
                date_controll.date_update ();
                GameObject.Find ( "Text_cont" ).GetComponent<date_controll>().weather_controll();
                PlayerPrefs.SetInt ( "Eventfestival" + IdolGroup.NowGroup_N, 0 );
		        PlayerPrefs.SetInt ( "Eventfestival_b" + IdolGroup.NowGroup_N, 0 );
                PlayerPrefs.SetInt ( "EventVera" + IdolGroup.NowGroup_N, 0 );
		        PlayerPrefs.SetInt ( "EventVera_b" + IdolGroup.NowGroup_N, 0 );
                PlayerPrefs.SetInt ( "EventHomeMaster" + IdolGroup.NowGroup_N, 0 );
		        PlayerPrefs.SetInt ( "EventHomMaster_b" + IdolGroup.NowGroup_N, 0 );

                PlayerPrefs.SetInt ( "NumofTitle" + IdolGroup.NowGroup_N, 0 );
                PlayerPrefs.SetString ( "GroupTitleNumber" + IdolGroup.NowGroup_N, null );

		        PlayerPrefs.SetString ( "all_RS_" + IdolGroup.NowGroup_N, "0" );
                PlayerPrefs.SetString ( "Group_TotalProfit_" + IdolGroup.NowGroup_N, "0" );
                PlayerPrefs.SetFloat ( "new_all_RS_" + IdolGroup.NowGroup_N, 0f );
		        PlayerPrefs.SetFloat ( "new_all_MS_" + IdolGroup.NowGroup_N, 0f );
		        PlayerPrefs.SetFloat ( "new_all_YV_" + IdolGroup.NowGroup_N, 0f );

                PlayerPrefs.SetInt ( "SanginApear_" + IdolGroup.NowGroup_N, 0 );
                PlayerPrefs.SetInt ( "AkYukDaeApear_" + IdolGroup.NowGroup_N, 0 );

                PlayerPrefs.SetInt ( "Sche_Made_" + IdolGroup.NowGroup_N, 0 );
                PlayerPrefs.SetInt ( "ConcertTimes_" + IdolGroup.NowGroup_N, 0 );

                PlayerPrefs.SetInt ( "album_N" + IdolGroup.NowGroup_N, 0 );
                // The group count is incremented, saved and read back. New_NumofIdols is what
                // OK_Btn stores as the group's idol count.
                manage_company.NumOfGroups++;
                New_NumofIdols                            =  Member.Select_limit;
                PlayerPrefs.SetInt ( "NumOfGroups" , manage_company.NumOfGroups);
                manage_company.NumOfGroups  =  PlayerPrefs.GetInt ( "NumOfGroups"  );
                
                // The new group's member limit resets to 5.
                PlayerPrefs.SetInt ( "Memeber_N_limit_" + IdolGroup.NowGroup_N , 5 );
                PlayerPrefs.SetString ( "GroupName_" + IdolGroup.NowGroup_N , MakeGroup.NewGroupName );
                PlayerPrefs.SetString ( "Group_Gender_" + IdolGroup.NowGroup_N , MakeGroup.SelectedGender );
                manage_Group.Group_Gender_0  =  PlayerPrefs.GetString ( "Group_Gender_0" );
                manage_Group.Group_Gender_1  =  PlayerPrefs.GetString ( "Group_Gender_1" );
                manage_Group.Group_Gender_2  =  PlayerPrefs.GetString ( "Group_Gender_2" );
                manage_company.Static_CompanyOperateP_setting();
		        // Appends a line "<operating period>:<group name>=1" to the company history, which
		        // starts as "." when unset.
		        var text = PlayerPrefs.GetString ( "CompanyHistory_st", "." );
		        PlayerPrefs.SetString ( "CompanyHistory_st", text + "\n" + manage_company.CompanyOperatingPeriod + ":" + MakeGroup.NewGroupName +"=1" );

                // Only the first time a further group is founded: SecondGroup is set to 1, and
                // topic 11 is raised if Topic_11 is still 0.
                int SecondGroup    =   PlayerPrefs.GetInt ( "SecondGroup", 0 );
                
                if ( SecondGroup < 1 )
                {
                    SecondGroup++;
                    PlayerPrefs.SetInt ( "SecondGroup", 1 );
                    int Topic_11       =   PlayerPrefs.GetInt ( "Topic_11", 0 );
                    
                    if ( Topic_11 == 0 )
                    {
                        NewTopic.NewTopic_N    =   (int) 11;
                        date_controll.InstantNewTopic();   
                    }
                }
                
                // OK_Btn calls Destroy on this object, but Unity destroys it only after the
                // current frame's update, so the two lines after it still run.
                OK_Btn();

                manage_controll.NewGroup = true;
                _manage_controll.ChangeFanClubName_Panel_3();

            }
        }
        else
        {
            if ( Tutorial_controll.Tutorial_N == 0 )
            {
                if ( Member.Select_limit < 1 )
                {
                    Alert_t.GetComponent<Text> ().text = string.Format ( "{0}" , (string) text_controll.data [ (int) 431 ] [ setting_controll.lang_int ] );
                    Alert_t.SetActive ( true );
                    Invoke ( "SetfalseAlert", 2.0f );
                }
                else
                {
                    // Gray_panel is moved under MANAGE(Clone) before OK_Btn destroys this popup.
                    GameObject.Find ( "Gray_panel" ).transform.SetParent ( GameObject.Find ( "MANAGE(Clone)" ).transform );

                    IdolGroup.NowGroup_N = MakeGroup.NewGroup_N;
                    Main_controll.GameOBJ_name = "MANAGE(Clone)";
                    PlayerPrefs.SetInt ( "ContractYear" + IdolGroup.NowGroup_N, 0 );
                    PlayerPrefs.SetInt ( "ContractCheck" + IdolGroup.NowGroup_N, 1 );
                    PlayerPrefs.SetInt ( "year_" + IdolGroup.NowGroup_N , 0 );   // 년도
                    PlayerPrefs.SetInt ( "month_" + IdolGroup.NowGroup_N , 1 );  // 월
                    date_controll.date_update ();
                    GameObject.Find ( "Text_cont" ).GetComponent<date_controll>().weather_controll();
                    PlayerPrefs.SetString ( "GroupName_" + IdolGroup.NowGroup_N , MakeGroup.NewGroupName );
                    PlayerPrefs.SetString ( "Group_Gender_" + IdolGroup.NowGroup_N , MakeGroup.SelectedGender );
                    manage_Group.Group_Gender_0  =  PlayerPrefs.GetString ( "Group_Gender_0" );
                    manage_Group.Group_Gender_1  =  PlayerPrefs.GetString ( "Group_Gender_1" );
                    manage_Group.Group_Gender_2  =  PlayerPrefs.GetString ( "Group_Gender_2" );
                    
                    New_NumofIdols  =  Member.Select_limit;
                    // The tutorial path sets the group count to 1 instead of incrementing it, and
                    // skips the per-group resets of events, earnings and the rest.
                    manage_company.NumOfGroups = 1;
                    New_NumofIdols  =  Member.Select_limit;
                    PlayerPrefs.SetInt ( "NumOfGroups" , manage_company.NumOfGroups);
                    manage_company.NumOfGroups  =  PlayerPrefs.GetInt ( "NumOfGroups"  );
                    manage_company.Static_CompanyOperateP_setting();
                    var text = PlayerPrefs.GetString ( "CompanyHistory_st", "." );
                    PlayerPrefs.SetString ( "CompanyHistory_st", text + "\n" + manage_company.CompanyOperatingPeriod + ":" + MakeGroup.NewGroupName +"=1" );
                    if ( Tutorial_controll.Tutorial_N == 0 )
                    {
                        // Advances the tutorial before OK_Btn saves and closes.
                        GameObject.Find ( "TUTORIAL(Clone)" ).GetComponent<TUTORIAL>().NextBtn();
                    }
                    OK_Btn();
                }
            }
            else
            {
                // Adding to an existing group has no zero-pick check. The new idol count is the
                // stored count plus the picks (3 stored and 2 picked gives 5), and the group's
                // schedule flag is cleared.
                Main_controll.GameOBJ_name = "MANAGE(Clone)";
                int Numberofidol   =    PlayerPrefs.GetInt ( "NumofIdols_" + IdolGroup.NowGroup_N );
                New_NumofIdols  =  Numberofidol + Member.Select_limit;

                PlayerPrefs.SetInt ( "Sche_Made_" + IdolGroup.NowGroup_N, 0 );
                OK_Btn();
            }
        }
    }

    public void InvokeFalseAlert_T()
    {
        // Invoke finds SetfalseAlert by its name, so renaming that method stops the alert from
        // hiding, with no compile error.
        Invoke ( "SetfalseAlert", 2.0f );
    }

    public void OK_Btn()
    {
        GameObject.Find ( "BGM_cont" ).GetComponent<audio_controll>().btn_1();
		// Saves the idol count for the current group, then refreshes all three static counts.
		PlayerPrefs.SetInt ( "NumofIdols_" + IdolGroup.NowGroup_N, New_NumofIdols );
            manage_Group.NumofIdols_0 = PlayerPrefs.GetInt ( "NumofIdols_0" );
            manage_Group.NumofIdols_1 = PlayerPrefs.GetInt ( "NumofIdols_1" );
            manage_Group.NumofIdols_2 = PlayerPrefs.GetInt ( "NumofIdols_2" );

        // In tutorial state 0, marks the first group as made and unlocks the idol panel and the
        // company button.
        if ( Tutorial_controll.Tutorial_N == 0 )
        {
            Destroy ( GameObject.Find ( "FirstMake_btn(Clone)" ) );
            PlayerPrefs.SetInt ( "MadeFirstGroup" , 1 );
            MadeFirstGroup      =  PlayerPrefs.GetInt ( "MadeFirstGroup" );
            _manage_controll.idol_P.SetActive ( true );
            _manage_controll.btn_company.GetComponent<Button>().interactable = true;
        
            GameObject.Find ( "INFO" ).GetComponent<Company_controll>().SetFirstGroupName();
        }

        // SaveData comes first because in tutorial state 0 it forces the current group to 0, and
        // SetMembersToIdol builds its keys from that index. The views are rebuilt only after the
        // picks are written and trainees expelled.
        SaveData();
        SetMembersToIdol();  // Select_Numbers to Idol_Numbers
        _manage_Group.DeleteCharacterBoxes();
        _manage_Group.SetCharacterBoxes();
        _manage_trainee.ReInstantBoxes();
        _manage_Group.SetDataAtFirst();
        IdolGroup.ChangedNowGroup = true;
        _setIdolsinOffice.Manage_GetArray();
        _manage_company.SetGroupText();
        instant_time = 0;
        Destroy ( this.gameObject );
    }

    public void SaveData()
    {
        if ( Tutorial_controll.Tutorial_N == 0 )
        {
            IdolGroup.NowGroup_N  =   0;
        }

        // In group mode, the group count and current index are saved and read back and the company
        // info is refreshed. The thumbnails are rebuilt only in tutorial state 1.
        if ( manage_controll.GroupOn_b )
        {
            PlayerPrefs.SetInt ( "NumOfGroups", manage_company.NumOfGroups );
            manage_company.NumOfGroups  =  PlayerPrefs.GetInt ( "NumOfGroups" );

            GameObject.Find ( "INFO" ).GetComponent<Company_controll>().SetText();

            if  ( Tutorial_controll.Tutorial_N == 1 ) 
            {
                _manage_company.DeleteGroupPrefabs();
                _manage_company.SetGroupsThumnails();
            }

            PlayerPrefs.SetInt ( "NowGroup_N", IdolGroup.NowGroup_N );
            IdolGroup.NowGroup_N = PlayerPrefs.GetInt ( "NowGroup_N" );
            
            // Replaced with a fresh array of NumOfGroups entries, all null.
            manage_company.Idol_Numbers_List  =  new string [ manage_company.NumOfGroups ];
        }
        
        manage_Group.Memeber_N_limit_0  =  PlayerPrefs.GetInt ( "Memeber_N_limit_0" , 5 );
        manage_Group.Memeber_N_limit_1  =  PlayerPrefs.GetInt ( "Memeber_N_limit_1" , 5 );
        manage_Group.Memeber_N_limit_2  =  PlayerPrefs.GetInt ( "Memeber_N_limit_2" , 5 );
    }

    public void change_lang()
    {
        // Labels come from text_controll.data rows, looked up by the language key loaded in Start.
        select_text.text = string.Format ( "{0}", (string) text_controll.data [ 434 ] [ setting_controll.lang_int ] );
        duplicate_text.text = string.Format ( "{0}", (string) text_controll.data [ 167 ] [ setting_controll.lang_int ] );
        Ok_text.text = string.Format ( "{0}" , (string) text_controll.data [ 103 ] [ setting_controll.lang_int ] );
    }

    public void Exit_Btn()
    {
        GameObject.Find ( "BGM_cont" ).GetComponent<audio_controll>().btn_1();

        // In tutorial state 0, the tutorial step is set to 9 before control is handed back to the
        // tutorial.
        if ( Tutorial_controll.Tutorial_N == 0 )
        {
            TUTORIAL.Tuto_Step_N  =  9;
            GameObject.Find ( "TUTORIAL(Clone)" ).GetComponent<TUTORIAL>().SetPrafab();
        }
        // Restores the active-object name set in Start and clears the card counter before the
        // popup is destroyed.
        Main_controll.GameOBJ_name = "MANAGE(Clone)";
        instant_time = 0;
        Destroy ( this.gameObject );
    }
}
