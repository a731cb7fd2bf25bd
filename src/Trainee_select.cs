/*
 * Lists the player's trainees as a grid of Member cards, records which ones are picked, and on
 * confirm turns the picks into members of a new or existing idol group. Start binds to the
 * managers on the MANAGE(Clone) object and sizes Selected_Number from the current group's member
 * limit. SetTrainees then filters trainees by gender and by excluded numbers, placing one card per
 * match and counting them in the static instant_time. Selected_remember and Selected_Cancel keep
 * Selected_Number packed at the front as picks are made and undone. AtCompanyOK_Btn prepares the
 * saved group state for one of three cases, and OK_Btn then stores the idol count, moves the
 * picked trainees into group slots, rebuilds the dependent views and destroys this panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Text;
using System.Security.Cryptography;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;

public class Trainee_select : MonoBehaviour
{
    public Text select_text, duplicate_text, Ok_text;
    public GameObject List_parent;
    /// <summary>
    /// Picked trainee numbers, one per member slot of the current group. A null marks an empty
    /// entry, and filled entries are kept at the front, so the first null ends the list for
    /// SetMembersToIdol.
    /// </summary>
    public string[] Selected_Number;
    /// <summary>
    /// Static count of picks, raised by Selected_remember and lowered by Selected_Cancel. Nothing
    /// in this class resets it.
    /// </summary>
    public static int Select_N;

    manage_Trainee _manage_trainee;
    manage_Group _manage_Group;
    manage_company _manage_company;
    manage_controll _manage_controll;
    setIdolsinOffice _setIdolsinOffice;
    public int[] CheckGender;
    int NumofIdols;
     
    GameObject Trainees_r, Trainees;
    /// <summary>
    /// Static count of cards placed so far, which is also the grid index of the next card. It
    /// outlives this object, so Start, OK_Btn and Exit_Btn reset it to 0.
    /// </summary>
    public static int instant_time;
    public static int All_instant_time;
    float Trainees_r_Px, Trainees_r_Py;

    public GameObject scroll_list;
    int SameGender_N, fake_instant_time;

    int Idol_N_Length;
    /// <summary>
    /// a, b and Trainee are fields rather than locals because DeleteSelectedAtTrainee reads
    /// Selected_Number[b] from inside the loop in SetMembersToIdol.
    /// </summary>
    int Selected_Number_Length, a, b, Trainee;

    public static int MadeFirstGroup;
    public GameObject Alert_t;
    int New_NumofIdols;
    
    void Start()
    {
        instant_time = 0;
        Main_controll.GameOBJ_name = gameObject.name;

        // The office object wins when it is active. Otherwise a found CAFETERIA(Clone) overrides a
        // found IDOLHOME(Clone), because its lookup runs second.
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        }
        else
        {
            if (GameObject.Find("IDOLHOME(Clone)")) { _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>(); }
            if (GameObject.Find("CAFETERIA(Clone)")) { _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>(); }
        }

        _manage_trainee = GameObject.Find("MANAGE(Clone)").GetComponent<manage_Trainee>();
        _manage_Group = GameObject.Find("MANAGE(Clone)").GetComponent<manage_Group>();
        _manage_company = GameObject.Find("MANAGE(Clone)").GetComponent<manage_company>();
        _manage_controll = GameObject.Find("MANAGE(Clone)").GetComponent<manage_controll>();
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        change_lang();
        manage_Group.Memeber_N_limit_0 = PlayerPrefs.GetInt("Memeber_N_limit_0", 5);
        manage_Group.Memeber_N_limit_1 = PlayerPrefs.GetInt("Memeber_N_limit_1", 5);
        manage_Group.Memeber_N_limit_2 = PlayerPrefs.GetInt("Memeber_N_limit_2", 5);
        // Member limits default to 5 when nothing was saved. The current group's limit sets how
        // many picks Selected_Number can hold; a stored limit of 7 gives seven entries.
        int MemberLength_limit = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 5);
        Selected_Number = new string[MemberLength_limit];

        // If no trainee qualifies, SetTrainees may destroy this panel through Exit_Btn. setScroll
        // still runs, because Unity's Destroy takes effect only at the end of the frame.
        SetTrainees();
        setScroll();
    }

    public void setScroll()
    {
        manage_Trainee.PlusTimes = PlayerPrefs.GetInt("PlusTimes", 0);
        // Places the list content at a fixed local position each time the panel opens. The cards
        // start at y = 7382 and go down by 459 per row.
        scroll_list.GetComponent<RectTransform>().localPosition = new Vector3(0.0f, -7600.0f);
    }
    public void SetTrainees()
    {
        CheckGender = new int[All_instant_time];

        if (Tutorial_controll.Tutorial_N == 1)
        {
            manage_Group.Group_Gender_0 = PlayerPrefs.GetString("Group_Gender_0");
            manage_Group.Group_Gender_1 = PlayerPrefs.GetString("Group_Gender_1");
            manage_Group.Group_Gender_2 = PlayerPrefs.GetString("Group_Gender_2");
        }
        // Position of the first card. SetTrainees_Position steps right by 364 and down by 459 from
        // here.
        Trainees_r_Px = -550.0f;
        Trainees_r_Py =   7382.0f;

        int NumOfTrainee = PlayerPrefs.GetInt("NumofTrainees");
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString("Produ_selectTR_N");
        int NumOfDebutorPdu = PlayerPrefs.GetInt("pdu_month_int",0);

        // SameGender_N is the index into the trainee arrays, not a count of matches. Cards are
        // named with it, while instant_time gives their grid slot.
        for (SameGender_N = 0; SameGender_N < NumOfTrainee; SameGender_N++)
        {                
            // There are three filters. In tutorial step 0, only the chosen gender counts. When
            // pdu_month_int is positive, the trainee stored as Produ_selectTR_N is left out.
            // Otherwise, the trainee stored as Pdu_NowDebut_N is left out, but only while
            // Pdu_NowDebut is positive.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                if (_manage_trainee.OwnTrainee_Sex[SameGender_N] == MakeGroup.SelectedGender)
                {
                    InstantReady();
                    instant_time++;
                }
            }
            else if (NumOfDebutorPdu > 0)
            {
                string GroupGender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
                // At most one check of each pair can pass, since they test GroupOn_b and its
                // negation. Without a group being made, the current group's saved gender must
                // match; while making a group, MakeGroup.SelectedGender is used.
                if (!manage_controll.GroupOn_b && _manage_trainee.OwnTrainee_Numbers[SameGender_N] != Broadcast_selectTrainee.Produ_selectTR_N.ToString() && _manage_trainee.OwnTrainee_Sex[SameGender_N] == GroupGender)
                {
                    InstantReady();
                    instant_time++;
                }
                if (manage_controll.GroupOn_b && _manage_trainee.OwnTrainee_Numbers[SameGender_N] != Broadcast_selectTrainee.Produ_selectTR_N.ToString() && _manage_trainee.OwnTrainee_Sex[SameGender_N] == MakeGroup.SelectedGender)
                {
                    InstantReady();
                    instant_time++;
                }
            }
            else
            {
                int NumOf_Pdu_NowDebut = PlayerPrefs.GetInt("Pdu_NowDebut");
                string Pdu_NowDebut = PlayerPrefs.GetString("Pdu_NowDebut_N");
                string GroupGender_2 = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);

                if (NumOf_Pdu_NowDebut > 0)
                {
                    if (!manage_controll.GroupOn_b && _manage_trainee.OwnTrainee_Numbers[SameGender_N] != Pdu_NowDebut && _manage_trainee.OwnTrainee_Sex[SameGender_N] == GroupGender_2)
                    {
                        InstantReady();
                        instant_time++;
                    }
                    if (manage_controll.GroupOn_b && _manage_trainee.OwnTrainee_Numbers[SameGender_N] != Pdu_NowDebut && _manage_trainee.OwnTrainee_Sex[SameGender_N] == MakeGroup.SelectedGender)
                    {
                        InstantReady();
                        instant_time++;

                    }                    
                }
                else
                {
                    if (!manage_controll.GroupOn_b && _manage_trainee.OwnTrainee_Sex[SameGender_N] == GroupGender_2)
                        {
                            InstantReady();
                            instant_time++;
                        }
                    if (manage_controll.GroupOn_b && _manage_trainee.OwnTrainee_Sex[SameGender_N] == MakeGroup.SelectedGender)
                    {
                        InstantReady();
                        instant_time++;
                    }
                }
 
            }            
        }
        // With no card placed, a notification is shown. Exit_Btn then closes the panel only when
        // Tutorial_N is 1; otherwise the panel stays open and empty.
        if (instant_time == 0)
        {
            notifi_10();
            Exit_Btn();
        }
    }

    /// <summary>
    /// notifi_N is set to 10 first, before the NOTIFICATION prefab is created under Main_panel.
    /// </summary>
    public static void notifi_10()
    {
        notification_controll.notifi_N = 10;
        GameObject notificationPrefab, notificationPrefabClone;

        notificationPrefab = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        notificationPrefabClone = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        notificationPrefabClone.transform.SetParent(GameObject.Find("Main_panel").transform);

        // SetParent keeps the world position by default, so the local position and scale are
        // copied back from the prefab.
        notificationPrefabClone.transform.localPosition = notificationPrefab.transform.localPosition;
        notificationPrefabClone.transform.localScale = notificationPrefab.transform.localScale;
    }

    public void InstantReady()
    {
        InstantTrainees();
    }
    
    /// <summary>
    /// Creates one Member card under List_parent and names it after the trainee index, so trainee 6
    /// gives Trainees6. The caller raises instant_time only after this returns, so the first card
    /// takes slot 0.
    /// </summary>
    public void InstantTrainees()
    {
        Trainees_r = (GameObject)Resources.Load("Prefab/MANAGE/Member");
        Trainees = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE/Member"));
        Trainees.transform.SetParent(List_parent.transform);

        Trainees.name = "Trainees" + SameGender_N;
        SetTrainees_Position();
    }
    
    /// <summary>
    /// Uses four cards per row. For instant_time 5, x = 5 % 4 = 1 and y = 5 / 4 = 1, giving (-550 +
    /// 364, 7382 - 459) = (-186, 6923). The first branch yields the same x and y for 0 to 3.
    /// </summary>
    public void SetTrainees_Position()
    {
        int x, y;

        if (instant_time < 4)
        {
            x = instant_time;
            y = 0;
        }
        else
        {
            x = instant_time % 4;
            y = instant_time / 4;
        }
        Trainees.transform.localPosition = new Vector3(Trainees_r_Px + (x * 364.0f), Trainees_r_Py - (y * 459.0f), 0.0f);
        // Scale is copied from the loaded prefab, since SetParent keeps world scale.
        Trainees.transform.localScale = Trainees_r.transform.localScale;
    }

    /// <summary>
    /// Stores Member.MemberNumber in the first null entry whose Idol_Numbers entry at the same
    /// index is not null. It writes the same number again at index Member.Select_limit - 1, adds
    /// one to Select_N, and stops after that single store.
    /// </summary>
    public void Selected_remember()
    {

        Idol_N_Length = _manage_Group.Idol_Numbers.Count;

        for (int i = 0; i < Selected_Number.Length; i++)
        {
            if (_manage_Group.Idol_Numbers[i] != null && Selected_Number[i] == null)
            {
                Selected_Number[i] = Member.MemberNumber;
                Debug.Log("AAAAAAAAA" + Member.MemberNumber);
                Selected_Number[Member.Select_limit - 1] = Member.MemberNumber.ToString();
                Select_N++;
                return;
            }
        }
    }

    /// <summary>
    /// Undoes a pick, but only when the last Idol_Numbers entry is not null. The first entry equal
    /// to Member.MemberNumber is cleared, Select_N drops by one, and ResetArray closes the gap; a
    /// number not found changes nothing.
    /// </summary>
    public void Selected_Cancel()
    {
        Idol_N_Length = _manage_Group.Idol_Numbers.Count;

        if (_manage_Group.Idol_Numbers[Idol_N_Length - 1] != null)
        {
            for (int i = 0; i < Selected_Number.Length; i++)
            {
                if (Selected_Number[i] == Member.MemberNumber)
                {
                    Selected_Number[i] = null;
                    Select_N--;
                    ResetArray();
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Makes one forward pass in which each null entry takes the next entry's value and passes the
    /// null on, so a single gap moves to the end. [A, null, C, D] becomes [A, C, null, D] at i = 1
    /// and [A, C, D, null] at i = 2. The i + 1 bound keeps the last entry from reading past the
    /// array.
    /// </summary>
    public void ResetArray()
    {
        for (int i = 0; i < Selected_Number.Length; i++)
        {
            if (Selected_Number[i] == null && i + 1 < Selected_Number.Length)
            {
                Selected_Number[i] = Selected_Number[i + 1];
                Selected_Number[i + 1] = null;
                continue;
            }
        }
    }

    /// <summary>
    /// Fills empty group slots in order with the picks and saves each under
    /// Idol_Member_Numbers_&lt;group&gt;_&lt;slot&gt;. While a new group is being made, every slot
    /// is cleared first, so the picks start at slot 0. Otherwise they go into the first empty slot
    /// after the existing members.
    /// </summary>
    public void SetMembersToIdol()
    {
        if (manage_controll.GroupOn_b)
        {
            for (int i = 0; i < _manage_Group.Idol_Numbers.Count; i++)
            {
                _manage_Group.Idol_Numbers[i] = string.Empty;
            }

        }
        // Only the first empty slot starts the fill. The return after the inner loop stops the
        // outer search, and a null pick ends the whole method at once.
        for (a = 0; a < _manage_Group.Idol_Numbers.Count; a++)
        {
            if (_manage_Group.Idol_Numbers[a] == string.Empty)
            {

                for (b = 0; b < Selected_Number.Length; b++)
                {
                    if (Selected_Number[b] == null) { return; }

                    // The slot is written, saved and read back. The slot index a moves on only
                    // when this number matches an owned trainee, so a number with no match is
                    // overwritten in the same slot by the next pick.
                    _manage_Group.Idol_Numbers[a] = Selected_Number[b];
                    PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + a, Selected_Number[b]);
                    _manage_Group.Idol_Numbers[a] = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + a);

                    // The trainee count is read fresh before each search, after any expulsion done
                    // for the previous pick.
                    manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees");

                    for (Trainee = 0; Trainee < manage_Trainee.NumofTrainees; Trainee++)
                    {
                        if (_manage_Group.Idol_Numbers[a] == _manage_trainee.OwnTrainee_Numbers[Trainee])
                        {
                            _manage_Group.Idol_Numbers[a] = _manage_trainee.OwnTrainee_Numbers[Trainee];
                            PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + a, _manage_trainee.OwnTrainee_Numbers[Trainee]);

                            // After a match the slot index moves on to the next empty slot, but
                            // never past the last one.
                            while (a < _manage_Group.Idol_Numbers.Count - 1)
                            {
                                a++;
                                if (_manage_Group.Idol_Numbers[a] == string.Empty) { break; }
                            }

                            // Removes the matched trainee from the trainee list. It reads
                            // Selected_Number[b], so it must run while b still points at this
                            // pick.
                            DeleteSelectedAtTrainee();

                        }
                        continue;
                    }


                }
                return;
            }
        }
    }

    /// <summary>
    /// Sets the static TraineeBox.ThisTraineeNumbers to the current pick and then calls Expulsion.
    /// b must hold the pick's index set by SetMembersToIdol.
    /// </summary>
    public void DeleteSelectedAtTrainee()
    {
        TraineeBox.ThisTraineeNumbers = Selected_Number[b];
        _manage_trainee.Expulsion();
    }

    /// <summary>
    /// Runs through Invoke two seconds after an alert is shown.
    /// </summary>
    public void SetfalseAlert()
    {
        Alert_t.SetActive(false);
    }

    /// <summary>
    /// Confirm handler with three cases: the company group panel is open and a further group is
    /// created, tutorial step 0 creates the first group, or the picks join the current group. The
    /// first two cases refuse an empty pick with a timed alert. All three set New_NumofIdols and
    /// finish through OK_Btn.
    /// </summary>
    public void AtCompanyOK_Btn()
    {
        New_NumofIdols = 0;

        if (_manage_controll.group_P.activeInHierarchy)
        {
            if (Member.Select_limit < 1)
            {
                Alert_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[431][setting_controll.lang_int]);
                Alert_t.SetActive(true);
                Invoke("SetfalseAlert", 2f);
            }
            else
            {
                // The new group becomes current before any per-group key is written, so every key
                // below uses the new index. Contract year and year start at 0, and month starts at
                // 1.
                IdolGroup.NowGroup_N = MakeGroup.NewGroup_N;
                Main_controll.GameOBJ_name = "MANAGE(Clone)";
                PlayerPrefs.SetInt("ContractYear" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("ContractCheck" + IdolGroup.NowGroup_N, 1);
                PlayerPrefs.SetInt("year_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("month_" + IdolGroup.NowGroup_N, 1);
                date_controll.date_update();
                GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();

                // Resets event, title, sales and count keys for this index, so values saved
                // earlier under the same index do not carry over.
                PlayerPrefs.SetInt("Eventfestival" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("Eventfestival_b" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("EventVera" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("EventVera_b" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("EventHomeMaster" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("EventHomMaster_b" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("NumofTitle" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetString("GroupTitleNumber" + IdolGroup.NowGroup_N, null);
                PlayerPrefs.SetString("all_RS_" + IdolGroup.NowGroup_N, "0");
                PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, "0");
                PlayerPrefs.SetFloat("new_all_RS_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetFloat("new_all_MS_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetFloat("new_all_YV_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("SanginApear_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("ConcertTimes_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("album_N" + IdolGroup.NowGroup_N, 0);

                // NumOfGroups grows by one here. SaveData writes it again when GroupOn_b is set.
                manage_company.NumOfGroups++;
                // Member.Select_limit is used as the number of picks, which OK_Btn stores as the
                // new group's idol count.
                New_NumofIdols = Member.Select_limit;
                PlayerPrefs.SetInt("NumOfGroups", manage_company.NumOfGroups);
                manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
                PlayerPrefs.SetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 5);
                PlayerPrefs.SetString("GroupName_" + IdolGroup.NowGroup_N, MakeGroup.NewGroupName);
                PlayerPrefs.SetString("Group_Gender_" + IdolGroup.NowGroup_N, MakeGroup.SelectedGender);
                
                manage_Group.Group_Gender_0 = PlayerPrefs.GetString("Group_Gender_0");
                manage_Group.Group_Gender_1 = PlayerPrefs.GetString("Group_Gender_1");
                manage_Group.Group_Gender_2 = PlayerPrefs.GetString("Group_Gender_2");
                manage_company.Static_CompanyOperateP_setting();

                // History is one string, and each new group appends a line "period:name=1". With
                // no saved history, period 12 and group Stars, it becomes ".", a newline, then
                // "12:Stars=1".
                string CompanyHistory_st = PlayerPrefs.GetString("CompanyHistory_st", ".");
                PlayerPrefs.SetString("CompanyHistory_st",
                                        CompanyHistory_st + "\n" + manage_company.CompanyOperatingPeriod + ":" + MakeGroup.NewGroupName + "=1");

                // SecondGroup records that this branch has run once. Only on that first run is
                // topic 11 shown, and only if Topic_11 is still 0.
                int SecondGroup = PlayerPrefs.GetInt("SecondGroup", 0);
                if (SecondGroup < 1)
                {
                    SecondGroup++;
                    PlayerPrefs.SetInt("SecondGroup", 1);

                    int NewComer = PlayerPrefs.GetInt("Topic_11", 0);
                    if (NewComer == 0)
                    {
                        NewTopic.NewTopic_N = 11;
                        date_controll.InstantNewTopic();
                    }
                }

                // OK_Btn ends with Destroy(gameObject), but Unity destroys the object at the end
                // of the frame, so the two lines after it still run.
                OK_Btn();
                manage_controll.NewGroup = true;
                _manage_controll.ChangeFanClubName_Panel_3();
            }
        }

        else if (Tutorial_controll.Tutorial_N == 0)
        {
            if (Member.Select_limit < 1)
            {
                Alert_t.GetComponent<Text>().text = string.Format("{0}", text_controll.data[431][setting_controll.lang_int]);
                Alert_t.SetActive(true);
                Invoke("SetfalseAlert", 2f);
            }
            else
            {   
                GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("MANAGE(Clone)").transform);
                IdolGroup.NowGroup_N = MakeGroup.NewGroup_N;
                Main_controll.GameOBJ_name = "MANAGE(Clone)";
                PlayerPrefs.SetInt("ContractYear" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("ContractCheck" + IdolGroup.NowGroup_N, 1);
                PlayerPrefs.SetInt("year_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("month_" + IdolGroup.NowGroup_N, 1);
                date_controll.date_update();
                GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();

                PlayerPrefs.SetString("GroupName_" + IdolGroup.NowGroup_N, MakeGroup.NewGroupName);
                PlayerPrefs.SetString("Group_Gender_" + IdolGroup.NowGroup_N, MakeGroup.SelectedGender);
                manage_Group.Group_Gender_0 = PlayerPrefs.GetString("Group_Gender_0");
                manage_Group.Group_Gender_1 = PlayerPrefs.GetString("Group_Gender_1");
                manage_Group.Group_Gender_2 = PlayerPrefs.GetString("Group_Gender_2");
                New_NumofIdols = Member.Select_limit;
                // The first group sets the company's group count directly to 1 instead of adding
                // to it.
                manage_company.NumOfGroups = 1;
                New_NumofIdols = Member.Select_limit;
                PlayerPrefs.SetInt("NumOfGroups", manage_company.NumOfGroups);
                manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
                manage_company.Static_CompanyOperateP_setting();

                string CompanyHistory_st = PlayerPrefs.GetString("CompanyHistory_st", ".");
                PlayerPrefs.SetString("CompanyHistory_st", 
                                        CompanyHistory_st + "\n" + manage_company.CompanyOperatingPeriod + ":" + MakeGroup.NewGroupName + "=1");

                if (Tutorial_controll.Tutorial_N == 0)
                {
                    // Advances the tutorial before OK_Btn closes the panel.
                    GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
                }

                OK_Btn();
            }
        }
        else
        {
            // Adding to the current group checks no minimum, and the count grows by the number of
            // picks: 3 stored idols and 2 picks store 5.
            Main_controll.GameOBJ_name = "MANAGE(Clone)";

        int StoredNumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        New_NumofIdols = StoredNumofIdols + Member.Select_limit;
        
        // The group's Sche_Made flag is cleared, as it is for a new group.
        PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);
        OK_Btn();

        }

    }

    /// <summary>
    /// Hides the alert after two seconds, for callers that show Alert_t themselves.
    /// </summary>
    public void InvokeFalseAlert_T()
    {
        Invoke("SetfalseAlert", 2f);
    }

    /// <summary>
    /// Order matters here. The idol count is saved first, SaveData settles the group index, and
    /// SetMembersToIdol writes the slots and expels the picked trainees. Only then are group boxes,
    /// trainee boxes, office idols and company text rebuilt from the new data. instant_time is
    /// reset because it is static and would otherwise offset the next panel's grid.
    /// </summary>
    public void OK_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        
        
        PlayerPrefs.SetInt("NumofIdols_" + IdolGroup.NowGroup_N, New_NumofIdols);
        manage_Group.NumofIdols_0 = PlayerPrefs.GetInt("NumofIdols_0");
        manage_Group.NumofIdols_1 = PlayerPrefs.GetInt("NumofIdols_1");
        manage_Group.NumofIdols_2 = PlayerPrefs.GetInt("NumofIdols_2");

        // Tutorial step 0 marks the first group as made and unlocks the idol panel and the company
        // button.
        if (Tutorial_controll.Tutorial_N == 0)
        {   
            Destroy(GameObject.Find("FirstMake_btn(Clone)"));
            PlayerPrefs.SetInt("MadeFirstGroup", 1);
            MadeFirstGroup = PlayerPrefs.GetInt("MadeFirstGroup");

            _manage_controll.idol_P.SetActive(true);
            _manage_controll.btn_company.GetComponent<Button>().interactable = true;
            GameObject.Find("INFO").GetComponent<Company_controll>().SetFirstGroupName();
        }        
        
        SaveData();
        SetMembersToIdol();
        _manage_Group.DeleteCharacterBoxes();
        _manage_Group.SetCharacterBoxes();
        _manage_trainee.ReInstantBoxes();
        _manage_Group.SetDataAtFirst();
        IdolGroup.ChangedNowGroup = true;
        _setIdolsinOffice.Manage_GetArray();
        _manage_company.SetGroupText();
        instant_time = 0;
        Destroy(gameObject);

    }

    public void SaveData()
    {
        // In tutorial step 0 the group index is forced to 0. This runs after OK_Btn has saved the
        // idol count under the earlier index and before SetMembersToIdol writes the slots.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            IdolGroup.NowGroup_N = 0;
        }

        if (manage_controll.GroupOn_b)
        {
            PlayerPrefs.SetInt("NumOfGroups", manage_company.NumOfGroups); //  회사에 소속된 그룹 숫자;
            manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
            GameObject.Find("INFO").GetComponent<Company_controll>().SetText();

            if (Tutorial_controll.Tutorial_N == 1)
            {
                _manage_company.DeleteGroupPrefabs();
                _manage_company.SetGroupsThumnails();
            }
            // NowGroup_N is stored and read back. Idol_Numbers_List is replaced with a new array
            // holding one entry per group.
            PlayerPrefs.SetInt("NowGroup_N", IdolGroup.NowGroup_N);
            IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
            manage_company.Idol_Numbers_List = new string[manage_company.NumOfGroups];

        }

        manage_Group.Memeber_N_limit_0 = PlayerPrefs.GetInt("Memeber_N_limit_0", 5);
        manage_Group.Memeber_N_limit_1 = PlayerPrefs.GetInt("Memeber_N_limit_1", 5);
        manage_Group.Memeber_N_limit_2 = PlayerPrefs.GetInt("Memeber_N_limit_2", 5);
    }

    /// <summary>
    /// Label texts come from text_controll.data rows chosen by setting_controll.lang_int, which
    /// Start loads before calling this.
    /// </summary>
    public void change_lang()
    {
        select_text.text = string.Format("{0}", text_controll.data[434][setting_controll.lang_int]);
        duplicate_text.text = string.Format("{0}", text_controll.data[167][setting_controll.lang_int]);
        Ok_text.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
    }

    /// <summary>
    /// Closes the panel only when Tutorial_N is 1. Otherwise the call does nothing, including when
    /// SetTrainees finds no trainee.
    /// </summary>
    public void Exit_Btn()
    {
        if (Tutorial_controll.Tutorial_N == 1)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
            Main_controll.GameOBJ_name = "MANAGE(Clone)";
            instant_time = 0;
            Destroy(gameObject);
        }
    }
}
