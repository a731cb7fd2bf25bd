/*
 * Runs the end-of-contract sequence for the current idol group. It ranks the group by average fans
 * per member, shows an ending for that rank with a gem reward, and then either renews the contract
 * or disbands the group. Start loads the member count, fills the UI text and computes GroupRank
 * and Rank_i. btn_OpenEnding calls SetEnding, which turns Rank_i into a prefab, a title, saved
 * history and the reward amount GetAlone. ExitGetgem_btn uses manage_company.NumOfGroups to decide
 * which choice to show, and the disband, renew and finish choices each end in Exitbtn, which
 * credits GetAlone and destroys this object. Disbanding goes through Expulsion, which returns
 * members to the trainee pool through TakeOFFClothes and shifts every per-group PlayerPrefs key so
 * group indices stay contiguous.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class ENDING : MonoBehaviour
{
    /// <summary>
    /// Start schedules this with Invoke("get_sound", 2), which finds the method by its name string.
    /// Renaming it stops the title music from starting two seconds after the screen opens, and
    /// nothing reports the problem.
    /// </summary>
    public void get_sound()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().title_sound();
    }

    /// <summary>
    /// If a concert-sell or album-sell popup clone exists when the ending opens, this presses its
    /// button in code: btn_1 on the concert one and btn_2 on the album one. When neither exists,
    /// nothing happens.
    /// </summary>
    public void produ_concert_sell_controll()
    {
        // GameObject.Find returns null when no active object has that name, and a Unity object
        // converts to false when null, so this check keeps the GetComponent call from running on a
        // missing popup.
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().btn_1();
        }

        if (GameObject.Find("Album_sell(Clone)"))
        {
            GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().btn_2();
        }
    }

    /// <summary>
    /// NumofIdols is read before anything else because SetRank divides by it and Expulsion loops
    /// over it. A group with zero idols gets an average of 0.
    /// </summary>
    void Start()
    {
        // NumofIdols and, later, groupName come from keys suffixed with IdolGroup.NowGroup_N, so
        // that index must already point at the group whose contract ended.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        produ_concert_sell_controll();
        Invoke("get_sound", 2);

        // Records this object's name in Main_controll.GameOBJ_name. Exitbtn sets it back to an
        // empty string when the screen closes.
        Main_controll.GameOBJ_name = gameObject.name;
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // The text processing runs before SetUIText, which indexes text_controll.data by row and
        // by the lang_int read just above.
        text_controll.CustomProcess();
        // Chooses the setIdolsinOffice component that SelectGroup_Btn uses after a disband. The
        // office one is used when the office object is active; otherwise IDOLHOME or CAFETERIA is
        // used. If both clones exist, the cafeteria one wins because it is assigned last. If none
        // is found, the field is not assigned here.
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        }
        else
        {
            if (GameObject.Find("IDOLHOME(Clone)"))
            {
                _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
            }

            if (GameObject.Find("CAFETERIA(Clone)"))
            {
                _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
            }
        }

        // groupName is read once here. SetUIText, SetEnding and ExitGetgem_btn use this cached
        // copy rather than reading the key again, so their text still names this group after
        // Expulsion rewrites the GroupName_ keys.
        groupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        // Rank_i must be set before btn_OpenEnding calls SetEnding, which builds the prefab path,
        // title row and saved rank from it.
        SetRank();
        SetUIText();

        // Both choice buttons start hidden. ExitGetgem_btn later shows one of them depending on
        // how many groups the company has.
        DisbandOrNotBtn_obj.SetActive(false);
        Finish_btn.SetActive(false);
    }

    /// <summary>
    /// Sums each member's fan count and maps the per-member average onto 22 bands, from F- (Rank_i
    /// 0) to P (Rank_i 21). Each fan string is parsed as a float and truncated to long before it is
    /// added, so "150.9" counts as 150. Example: three members with 150, 200 and 400 fans give
    /// AllFan 750 and an average of 250, which falls in the 100 to 499 band, so GroupRank is "F"
    /// and Rank_i is 1.
    /// </summary>
    public void SetRank()
    {
        // AllFan is reset before summing so that calling SetRank again does not add onto an
        // earlier total.
        AllFan = 0;
        for (int i = 0; i < NumofIdols; i++)
        {
            // Member ids come from setIdolsinOffice.Idol_Numbers at indices 0 to NumofIdols-1, so
            // that array must hold at least NumofIdols entries. float.Parse throws on an empty or
            // non-numeric fan value.
            string GetIdolFan = PlayerPrefs.GetString("Char_N_" + setIdolsinOffice.Idol_Numbers[i] + "_fan");
            float fan = float.Parse(GetIdolFan);
            AllFan = AllFan + (long) fan;
        }

        AllFanAverage = NumofIdols > 0 ? AllFan / NumofIdols : 0;
        // The outer test picks the letter and the inner tests pick -, plain or +. Every band is
        // half-open [low, high), so a boundary value belongs to the higher band: exactly 1000
        // gives D- (Rank_i 3), and exactly 999 gives F+ (Rank_i 2).
        if (AllFanAverage >= 0 && AllFanAverage < 1000)
        {
            if (AllFanAverage >= 0 && AllFanAverage < 100)
            {
                GroupRank = "F-";
                Rank_i = 0;
            }

            if (AllFanAverage >= 100 && AllFanAverage < 500)
            {
                GroupRank = "F";
                Rank_i = 1;
            }

            if (AllFanAverage >= 500 && AllFanAverage < 1000)
            {
                GroupRank = "F+";
                Rank_i = 2;
            }
        }

        // The D bands cover averages from 1000 up to but not including 30000, which gives Rank_i 3
        // to 5.
        if (AllFanAverage >= 1000 && AllFanAverage < 30000)
        {
            if (AllFanAverage >= 1000 && AllFanAverage < 5000)
            {
                GroupRank = "D-";
                Rank_i = 3;
            }

            if (AllFanAverage >= 5000 && AllFanAverage < 10000)
            {
                GroupRank = "D";
                Rank_i = 4;
            }

            if (AllFanAverage >= 10000 && AllFanAverage < 30000)
            {
                GroupRank = "D+";
                Rank_i = 5;
            }
        }

        if (AllFanAverage >= 30000 && AllFanAverage < 200000)
        {
            if (AllFanAverage >= 30000 && AllFanAverage < 50000)
            {
                GroupRank = "C-";
                Rank_i = 6;
            }

            if (AllFanAverage >= 50000 && AllFanAverage < 100000)
            {
                GroupRank = "C";
                Rank_i = 7;
            }

            if (AllFanAverage >= 100000 && AllFanAverage < 200000)
            {
                GroupRank = "C+";
                Rank_i = 8;
            }
        }

        // The B bands run from 200000 to below 3000000. For example, an average of 750000 falls in
        // the 500000 to 999999 slice, so GroupRank is "B" and Rank_i is 10.
        if (AllFanAverage >= 200000 && AllFanAverage < 3000000)
        {
            if (AllFanAverage >= 200000 && AllFanAverage < 500000)
            {
                GroupRank = "B-";
                Rank_i = 9;
            }

            if (AllFanAverage >= 500000 && AllFanAverage < 1000000)
            {
                GroupRank = "B";
                Rank_i = 10;
            }

            if (AllFanAverage >= 1000000 && AllFanAverage < 3000000)
            {
                GroupRank = "B+";
                Rank_i = 11;
            }
        }

        if (AllFanAverage >= 3000000 && AllFanAverage < 20000000)
        {
            if (AllFanAverage >= 3000000 && AllFanAverage < 5000000)
            {
                GroupRank = "A-";
                Rank_i = 12;
            }

            if (AllFanAverage >= 5000000 && AllFanAverage < 10000000)
            {
                GroupRank = "A";
                Rank_i = 13;
            }

            if (AllFanAverage >= 10000000 && AllFanAverage < 20000000)
            {
                GroupRank = "A+";
                Rank_i = 14;
            }
        }

        if (AllFanAverage >= 20000000 && AllFanAverage < 200000000)
        {
            if (AllFanAverage >= 20000000 && AllFanAverage < 50000000)
            {
                GroupRank = "S-";
                Rank_i = 15;
            }

            if (AllFanAverage >= 50000000 && AllFanAverage < 100000000)
            {
                GroupRank = "S";
                Rank_i = 16;
            }

            if (AllFanAverage >= 100000000 && AllFanAverage < 200000000)
            {
                GroupRank = "S+";
                Rank_i = 17;
            }
        }

        // The SS bands top out just below two billion, which is the point where the single P band
        // begins.
        if (AllFanAverage >= 200000000 && AllFanAverage < 2000000000)
        {
            if (AllFanAverage >= 200000000 && AllFanAverage < 500000000)
            {
                GroupRank = "SS-";
                Rank_i = 18;
            }

            if (AllFanAverage >= 500000000 && AllFanAverage < 1000000000)
            {
                GroupRank = "SS";
                Rank_i = 19;
            }

            if (AllFanAverage >= 1000000000 && AllFanAverage < 2000000000)
            {
                GroupRank = "SS+";
                Rank_i = 20;
            }
        }

        // Any average of two billion or more is P, Rank_i 21. A negative average matches none of
        // the tests and leaves GroupRank and Rank_i as they were.
        if (AllFanAverage >= 2000000000)
        {
            GroupRank = "P";
            Rank_i = 21;
        }
    }

    /// <summary>
    /// Fills every static label from rows of text_controll.data in the current language column and
    /// picks one of three manager lines at random. The content and disband lines also insert the
    /// cached groupName, in an order that depends on the language.
    /// </summary>
    public void SetUIText()
    {
        recontract_text.text = string.Format("{0}", (string) text_controll.data[1356][setting_controll.lang_int]);
        disband_text.text = string.Format("{0}", (string) text_controll.data[149][setting_controll.lang_int]);
        MainTitle_t.text = string.Format("{0}", (string) text_controll.data[1339][setting_controll.lang_int]);
        AnimmanagerTalk_t.text = string.Format("{0}", (string) text_controll.data[1353][setting_controll.lang_int]);
        AnimmanagerTalk_t2.text = string.Format("{0}", (string) text_controll.data[1355][setting_controll.lang_int]);
        // Random.Range with int arguments excludes the upper bound, so rand is 0, 1 or 2.
        int rand = Random.Range(0, 3); //1340부터 1342까지
        ManagerTalk_t.text = string.Format("{0}", (string) text_controll.data[1340 + rand][setting_controll.lang_int]);
        EndingobjTitle_t.text = string.Format("{0}", (string) text_controll.data[1347][setting_controll.lang_int]);
        GetGem_objTitle_t.text = string.Format("{0}", (string) text_controll.data[1348][setting_controll.lang_int]);
        Disband_title_t.text = string.Format("{0}", (string) text_controll.data[395][setting_controll.lang_int]);
        DisbandBtn_No_t.text = string.Format("{0}", (string) text_controll.data[394][setting_controll.lang_int]);
        DisbandBtn_Yes_t.text = string.Format("{0}", (string) text_controll.data[393][setting_controll.lang_int]);

        // Languages "1", "4", "5" and "6" put the group name before the localized phrase.
        // Languages "2" and "3" put it after. Any other language code leaves Content_t and
        // Disband_t unchanged.
        if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" | setting_controll.lang_int == "5" |
            setting_controll.lang_int == "6")
        {
            Content_t.text = string.Format("{0}{1}", groupName,
                (string) text_controll.data[1334][setting_controll.lang_int]);
            Disband_t.text = string.Format("{0}{1}", groupName,
                (string) text_controll.data[399][setting_controll.lang_int]);
        }

        if (setting_controll.lang_int == "2" || setting_controll.lang_int == "3")
        {
            // The "{1}{0}" format swaps the arguments, so the group name "Stars" with the phrase
            // "X" produces "XStars" instead of "StarsX".
            Content_t.text = string.Format("{1}{0}", groupName,
                (string) text_controll.data[1334][setting_controll.lang_int]);
            Disband_t.text = string.Format("{1}{0}", groupName,
                (string) text_controll.data[399][setting_controll.lang_int]);
        }
    }

    /// <summary>
    /// Starts the reveal: it plays the cheer sound, shows the title panel and then builds the
    /// ending for the rank computed in Start.
    /// </summary>
    public void btn_OpenEnding()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
        EndingTitle_obj.SetActive(true);
        SetEnding();
    }

    /// <summary>
    /// Turns Rank_i into the visible ending and its records. It reports the rank for the
    /// achievement, spawns the matching ending prefab, sets the title, saves the rank under
    /// GroupTitleNumber for this group, appends a history line and computes the reward.
    /// </summary>
    public void SetEnding()
    {
        GPGS_controll.GPGS_Achieve_9 = Rank_i;
        GPGS_controll.Achieve_Ending();
        // _child2 holds the loaded prefab asset and is used here only to copy its localScale onto
        // the spawned instance in _child.
        Main_controll._child2 = (GameObject) Resources.Load("ending/prefab/ending_" + Rank_i);
        // A prefab named ending_0 through ending_21 must exist under Resources/ending/prefab for
        // every Rank_i that SetRank can produce.
        Main_controll._child = Instantiate(Resources.Load("ending/prefab/ending_" + Rank_i)) as GameObject;
        // An object named "ending_box" must be active in the scene. The instance is placed 210.6
        // units up inside it.
        Main_controll._child.transform.SetParent(GameObject.Find("ending_box").transform);
        Main_controll._child.transform.localPosition = new Vector3(0, 210.6f, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        // Title rows are consecutive from 1287, so rank 0 reads row 1287 and P (Rank_i 21) reads
        // row 1308.
        EndingTitle_t.text = string.Format("{0}", (string) text_controll.data[1287 + Rank_i][setting_controll.lang_int]);
        // Expulsion carries this GroupTitleNumber key along when it shifts group indices, so the
        // saved rank follows the group.
        PlayerPrefs.SetString("GroupTitleNumber" + IdolGroup.NowGroup_N, Rank_i.ToString());
        manage_company.Static_CompanyOperateP_setting();
        // The history starts from "." when no key exists yet. Each ending appends a line in the
        // form "period:name/rank=8", for example "12:Stars/3=8" for a D- group in operating period
        // 12. Expulsion appends lines in the same store that end in "=3".
        string beforestring = PlayerPrefs.GetString("CompanyHistory_st", ".");
        PlayerPrefs.SetString("CompanyHistory_st",
            beforestring + "\n" + manage_company.CompanyOperatingPeriod + ":" + groupName + "/" + Rank_i + "=8");
        // The reward is date_controll.year times 50: year 3 gives 150, and year 40 gives 2000,
        // which the n0 format shows with a group separator, such as "2,000".
        GetAlone = date_controll.year * 50;
        GetGem_btn_t.text = string.Format("{0:n0}", GetAlone);
    }

    /// <summary>
    /// Shows the reward panel and plays the coin sound. The gems themselves are not added here;
    /// Exitbtn adds them to Money_controll.alone.
    /// </summary>
    public void Btn_GetReward()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        // Looks up the spawned ending by the name "ending_" plus Rank_i and destroys it.
        Destroy(GameObject.Find("ending_" + Rank_i));
        GetGem_obj.SetActive(true);
        Alone_t.text = string.Format("{0}", GetAlone);
        // The message is the amount followed directly by the phrase in text row 352.
        Alone_content_t.text = string.Format("{0}{1}", GetAlone, (string) text_controll.data[352][setting_controll.lang_int]);
    }

    /// <summary>
    /// Opens the disband confirmation panel. From there, Disband_btn carries out the disband and
    /// Btn_CloseDisband only hides the panel again.
    /// </summary>
    public void Btn_OpenDisband()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Disband_obj.SetActive(true);
    }

    public void Btn_CloseDisband()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Disband_obj.SetActive(false);
    }

    /// <summary>
    /// Confirmed disband. Expulsion rewrites the saved group data and leaves group 0 selected.
    /// After that, notification 25 is spawned, the date and weather refresh, and Exitbtn closes the
    /// screen.
    /// </summary>
    public void Disband_btn()
    {
        Expulsion();
        notification_controll.notifi_N = 25;
        // Uses the same spawn pattern as SetEnding: the prefab's own localPosition and localScale
        // are copied onto the instance after it is parented under Main_panel.
        Main_controll._child2 = (GameObject) Resources.Load("Prefab/NOTIFICATION");
        Main_controll._child = Instantiate(Resources.Load("Prefab/NOTIFICATION")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        date_controll.date_update();
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
        Exitbtn();
    }

    /// <summary>
    /// Renewal. It zeroes ContractYear for the current group and mirrors it into date_controll,
    /// shows notification 26, sets ContractCheck to 2 and counts one more title for the group
    /// before closing.
    /// </summary>
    public void Not_Disband()
    {
        PlayerPrefs.SetInt("ContractYear" + IdolGroup.NowGroup_N, 0);
        date_controll.ContractYear = PlayerPrefs.GetInt("ContractYear" + IdolGroup.NowGroup_N);
        notification_controll.notifi_N = 26;
        Main_controll._child2 = (GameObject) Resources.Load("Prefab/NOTIFICATION");
        Main_controll._child = Instantiate(Resources.Load("Prefab/NOTIFICATION")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        PlayerPrefs.SetInt("ContractCheck" + IdolGroup.NowGroup_N, 2);
        // NumofTitle is read, incremented and written back, so a group with no saved key starts at
        // 0 and ends at 1.
        NumofTitle = PlayerPrefs.GetInt("NumofTitle" + IdolGroup.NowGroup_N, 0);
        NumofTitle++;
        PlayerPrefs.SetInt("NumofTitle" + IdolGroup.NowGroup_N, NumofTitle);
        Exitbtn();
    }

    /// <summary>
    /// Closes the reward and ending panels and switches the screen to the post-ending choice. With
    /// more than one group, the player may disband or renew. The only remaining group is renewed
    /// automatically (ContractCheck 2, ContractYear 0), and only Finish is offered. When
    /// NumOfGroups is 0, neither branch runs and both buttons stay as Start left them.
    /// </summary>
    public void ExitGetgem_btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Unity appends "(Clone)" to instantiated objects, so the spawned ending instance is found
        // under that name.
        Destroy(GameObject.Find("ending_" + Rank_i + "(Clone)"));
        GetGem_obj.SetActive(false);
        EndingTitle_obj.SetActive(false);
        Open_EventBtn.SetActive(false);
        // Only groups other than the current one count toward keeping the company alive, so
        // disbanding is offered only when at least one other group would remain.
        if (manage_company.NumOfGroups > 1)
        {
            Content_t.text = string.Format("{0}{1}", groupName,
                (string) text_controll.data[1335][setting_controll.lang_int]);
            int rand = Random.Range(0, 3); //1343부터 1345까지
            ManagerTalk_t.text = string.Format("{0}", (string) text_controll.data[1343 + rand][setting_controll.lang_int]);

            DisbandOrNotBtn_obj.SetActive(true);
            Finish_btn.SetActive(false);
        }

        if (manage_company.NumOfGroups == 1)
        {
            // The single-group text uses no group name, so the language-dependent ordering from
            // SetUIText is not needed here.
            Content_t.text = string.Format("{0}", (string) text_controll.data[1336][setting_controll.lang_int]);
            ManagerTalk_t.text = string.Format("{0}", (string) text_controll.data[1346][setting_controll.lang_int]);
            PlayerPrefs.SetInt("ContractCheck" + IdolGroup.NowGroup_N, 2);
            PlayerPrefs.SetInt("ContractYear" + IdolGroup.NowGroup_N, 0);
            date_controll.ContractYear = PlayerPrefs.GetInt("ContractYear" + IdolGroup.NowGroup_N);
            DisbandOrNotBtn_obj.SetActive(false);
            Finish_btn.SetActive(true);
        }
    }

    /// <summary>
    /// Finish after the automatic renewal: it counts one more title and exits. The contract fields
    /// were already reset in ExitGetgem_btn.
    /// </summary>
    public void Finish_Btn()
    {
        NumofTitle = PlayerPrefs.GetInt("NumofTitle" + IdolGroup.NowGroup_N, 0);
        NumofTitle++;
        PlayerPrefs.SetInt("NumofTitle" + IdolGroup.NowGroup_N, NumofTitle);
        Exitbtn();
    }

    /// <summary>
    /// Common exit for disband, renew and finish. GetAlone is credited to Money_controll.alone only
    /// here, and Money_controll.G_controll runs right after the addition.
    /// </summary>
    public void Exitbtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Main_controll.GameOBJ_name = string.Empty;
        Event_controller.NoEventFalse();
        Money_controll.alone = Money_controll.alone + GetAlone;
        Money_controll.G_controll();
        // Unity defers Destroy until the end of the current frame, so the main_song call on the
        // next line still runs.
        Destroy(gameObject);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
    }

    /// <summary>
    /// Copies the saved names of group slots 0, 1 and 2 into manage_company. Expulsion calls it
    /// before and after shifting the group keys so the static names match PlayerPrefs.
    /// </summary>
    public void SetGroupNameLenght()
    {
        manage_company.GroupName_0 = PlayerPrefs.GetString("GroupName_0");
        manage_company.GroupName_1 = PlayerPrefs.GetString("GroupName_1");
        manage_company.GroupName_2 = PlayerPrefs.GetString("GroupName_2");
    }

    /// <summary>
    /// Disbands the current group in three stages. First, each member is returned to the trainee
    /// list with equipment bonuses stripped. Second, the group's slot is removed from every
    /// per-group key by shifting later groups down one index. Third, NumOfGroups shrinks, group 0
    /// is selected and the producing state is reset.
    /// </summary>
    public void Expulsion()
    {
        // Starts from the saved trainee count, so returning members are appended after the
        // existing trainees.
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
        string GroupSex = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        // Each member is appended at index NumofTrainees, and the new count is saved on every
        // pass. For example, with 7 trainees, a 3-member group becomes trainees 7, 8 and 9, and
        // the count becomes 10. Every returned trainee gets the group's gender string.
        for (int i = 0; i < NumofIdols; i++)
        {
            get_BackTraineeNum =
                PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);
            // TakeOFFClothes reads get_BackTraineeNum, so the assignment above must come first.
            TakeOFFClothes();
            PlayerPrefs.SetString("Trainee_Numbers_" + manage_Trainee.NumofTrainees, get_BackTraineeNum);
            PlayerPrefs.SetString("Trainee_Sex_" + manage_Trainee.NumofTrainees, GroupSex);
            manage_Trainee.NumofTrainees++;
            PlayerPrefs.SetInt("NumofTrainees", manage_Trainee.NumofTrainees);
        }

        SetGroupNameLenght();
        manage_company.Static_CompanyOperateP_setting();
        string beforestring = PlayerPrefs.GetString("CompanyHistory_st", ".");
        string groupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        PlayerPrefs.SetString("CompanyHistory_st",
            beforestring + "\n" + manage_company.CompanyOperatingPeriod + ":" + groupName + "=3");

        // Reloads the group count and the current index from their saved keys. All the shifting
        // below uses these values rather than the ones the screen opened with.
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        // Each list gets one value per group in the same loop, so index i in every list belongs to
        // group i. Every list must have the same index removed for the lists to stay aligned.
        List<int> EventfestivaList = new List<int>();
        List<int> PreEventfestivaList = new List<int>();
        List<int> EventVeraList = new List<int>();
        List<int> PreEventVeraList = new List<int>();
        List<int> EventHomeMasterList = new List<int>();
        List<int> PreEventHomeMasterList = new List<int>();
        List<int> ContractYearList = new List<int>();
        List<int> ContractCheckList = new List<int>();
        List<int> YearOfGroup = new List<int>();
        List<int> MonthOfGroup = new List<int>();
        List<int> NumofTitleList = new List<int>();
        List<string> GroupNameList = new List<string>();
        List<string> GroupGenderList = new List<string>();
        List<string> GroupFanClubNameList = new List<string>();
        List<string> GroupStickIDList = new List<string>();
        List<string> GroupRankTitleNumberList = new List<string>();
        List<string> GroupLastTermResultScoreList = new List<string>();
        List<string> GroupTotalProfitList = new List<string>();
        List<float> new_all_RS_list = new List<float>();
        List<float> new_all_MS_list = new List<float>();
        List<float> new_all_YV_list = new List<float>();
        List<int> SanginApearList = new List<int>();
        List<int> AkYukDaeApearList = new List<int>();
        List<int> album_NList = new List<int>();
        List<int> Schelist = new List<int>();
        List<int> Concertlist = new List<int>();
        List<int> Living_Wall_NList = new List<int>();
        List<int> Toilet_Wall_NList = new List<int>();
        List<int> Room0_Wall_NList = new List<int>();
        List<int> Room1_Wall_NList = new List<int>();
        List<int> Room2_Wall_NList = new List<int>();
        List<int> Room3_Wall_NList = new List<int>();
        List<int> Room4_Wall_NList = new List<int>();
        List<int> Kitchen_Fur_NList = new List<int>();
        List<int> TV_Fur_NList = new List<int>();
        List<int> Toilet_Fur_NList = new List<int>();
        List<int> Room0_Fur_NList = new List<int>();
        List<int> Room1_Fur_NList = new List<int>();
        List<int> Room2_Fur_NList = new List<int>();
        List<int> Room3_Fur_NList = new List<int>();
        List<int> Room4_Fur_NList = new List<int>();
        List<int> Fur_living_SelectList = new List<int>();
        List<int> Fur_Toilet_SelectList = new List<int>();
        List<int> Fur_Room0_SelectList = new List<int>();
        List<int> Fur_Room1_SelectList = new List<int>();
        List<int> Fur_Room2_SelectList = new List<int>();
        List<int> Fur_Room3_SelectList = new List<int>();
        List<int> Fur_Room4_SelectList = new List<int>();
        List<string> Room0_SupList = new List<string>();
        List<string> Room1_SupList = new List<string>();
        List<string> Room2_SupList = new List<string>();
        List<string> Room3_SupList = new List<string>();
        List<string> Room4_SupList = new List<string>();
        List<int> Office_NList = new List<int>();
        List<int> IdolHuman2_0List = new List<int>();
        List<int> IdolHuman2_1List = new List<int>();
        List<int> IdolHuman3_0List = new List<int>();
        List<int> IdolHuman3_1List = new List<int>();
        List<int> IdolHuman4_0List = new List<int>();
        List<int> IdolHuman4_1List = new List<int>();
        List<int> IdolHuman5_0List = new List<int>();
        List<int> IdolHuman5_1List = new List<int>();
        List<int> IdolHuman6_0List = new List<int>();
        List<int> IdolHuman6_1List = new List<int>();
        // Missing int keys read as 0 and missing strings as empty. The RoomMate keys default to
        // 1000, the same value written when the last group's slot is cleared below.
        for (int i = 0; i < manage_company.NumOfGroups; i++)
        {
            GroupNameList.Add(PlayerPrefs.GetString("GroupName_" + i));
            EventfestivaList.Add(PlayerPrefs.GetInt("Eventfestival" + i));
            PreEventfestivaList.Add(PlayerPrefs.GetInt("Eventfestival_b" + i));
            EventVeraList.Add(PlayerPrefs.GetInt("EventVera" + i));
            PreEventVeraList.Add(PlayerPrefs.GetInt("EventVera_b" + i));
            EventHomeMasterList.Add(PlayerPrefs.GetInt("EventHomeMaster" + i));
            PreEventHomeMasterList.Add(PlayerPrefs.GetInt("EventHomMaster_b" + i));
            ContractYearList.Add(PlayerPrefs.GetInt("ContractYear" + i));
            ContractCheckList.Add(PlayerPrefs.GetInt("ContractCheck" + i));
            YearOfGroup.Add(PlayerPrefs.GetInt("year_" + i));
            MonthOfGroup.Add(PlayerPrefs.GetInt("month_" + i));
            NumofTitleList.Add(PlayerPrefs.GetInt("NumofTitle" + i, 0));
            GroupGenderList.Add(PlayerPrefs.GetString("Group_Gender_" + i));
            GroupFanClubNameList.Add(PlayerPrefs.GetString("FanClubName_" + i));
            GroupStickIDList.Add(PlayerPrefs.GetString("ResultStick_ID_" + i));
            GroupRankTitleNumberList.Add(PlayerPrefs.GetString("GroupTitleNumber" + i));
            GroupLastTermResultScoreList.Add(PlayerPrefs.GetString("all_RS_" + i));
            GroupTotalProfitList.Add(PlayerPrefs.GetString("Group_TotalProfit_" + i));
            new_all_RS_list.Add(PlayerPrefs.GetFloat("new_all_RS_" + i));
            new_all_MS_list.Add(PlayerPrefs.GetFloat("new_all_MS_" + i));
            new_all_YV_list.Add(PlayerPrefs.GetFloat("new_all_YV_" + i));
            SanginApearList.Add(PlayerPrefs.GetInt("SanginApear_" + i));
            AkYukDaeApearList.Add(PlayerPrefs.GetInt("AkYukDaeApear_" + i));
            album_NList.Add(PlayerPrefs.GetInt("album_N" + i));
            Schelist.Add(PlayerPrefs.GetInt("Sche_Made_" + i));
            Concertlist.Add(PlayerPrefs.GetInt("ConcertTimes_" + i));
            Living_Wall_NList.Add(PlayerPrefs.GetInt("Living_Wall_N" + i));
            Toilet_Wall_NList.Add(PlayerPrefs.GetInt("Toilet_Wall_N" + i));
            Room0_Wall_NList.Add(PlayerPrefs.GetInt("Room0_Wall_N" + i));
            Room1_Wall_NList.Add(PlayerPrefs.GetInt("Room1_Wall_N" + i));
            Room2_Wall_NList.Add(PlayerPrefs.GetInt("Room2_Wall_N" + i));
            Room3_Wall_NList.Add(PlayerPrefs.GetInt("Room3_Wall_N" + i));
            Room4_Wall_NList.Add(PlayerPrefs.GetInt("Room4_Wall_N" + i));
            Kitchen_Fur_NList.Add(PlayerPrefs.GetInt("Kitchen_Fur_N" + i));
            TV_Fur_NList.Add(PlayerPrefs.GetInt("TV_Fur_N" + i));
            Toilet_Fur_NList.Add(PlayerPrefs.GetInt("Toilet_Fur_N" + i));
            Room0_Fur_NList.Add(PlayerPrefs.GetInt("Room0_Fur_N" + i));
            Room1_Fur_NList.Add(PlayerPrefs.GetInt("Room1_Fur_N" + i));
            Room2_Fur_NList.Add(PlayerPrefs.GetInt("Room2_Fur_N" + i));
            Room3_Fur_NList.Add(PlayerPrefs.GetInt("Room3_Fur_N" + i));
            Room4_Fur_NList.Add(PlayerPrefs.GetInt("Room4_Fur_N" + i));
            Fur_living_SelectList.Add(PlayerPrefs.GetInt("Fur_living_Select" + i));
            Fur_Toilet_SelectList.Add(PlayerPrefs.GetInt("Fur_Toilet_Select" + i));
            Fur_Room0_SelectList.Add(PlayerPrefs.GetInt("Fur_Room0_Select" + i));
            Fur_Room1_SelectList.Add(PlayerPrefs.GetInt("Fur_Room1_Select" + i));
            Fur_Room2_SelectList.Add(PlayerPrefs.GetInt("Fur_Room2_Select" + i));
            Fur_Room3_SelectList.Add(PlayerPrefs.GetInt("Fur_Room3_Select" + i));
            Fur_Room4_SelectList.Add(PlayerPrefs.GetInt("Fur_Room4_Select" + i));
            Room0_SupList.Add(PlayerPrefs.GetString("Room0_Sup" + i));
            Room1_SupList.Add(PlayerPrefs.GetString("Room1_Sup" + i));
            Room2_SupList.Add(PlayerPrefs.GetString("Room2_Sup" + i));
            Room3_SupList.Add(PlayerPrefs.GetString("Room3_Sup" + i));
            Room4_SupList.Add(PlayerPrefs.GetString("Room4_Sup" + i));
            Office_NList.Add(PlayerPrefs.GetInt("HOME_N" + i));
            IdolHuman2_0List.Add(PlayerPrefs.GetInt("RoomMate" + i + "2_0", 1000));
            IdolHuman2_1List.Add(PlayerPrefs.GetInt("RoomMate" + i + "2_1", 1000));
            IdolHuman3_0List.Add(PlayerPrefs.GetInt("RoomMate" + i + "3_0", 1000));
            IdolHuman3_1List.Add(PlayerPrefs.GetInt("RoomMate" + i + "3_1", 1000));
            IdolHuman4_0List.Add(PlayerPrefs.GetInt("RoomMate" + i + "4_0", 1000));
            IdolHuman4_1List.Add(PlayerPrefs.GetInt("RoomMate" + i + "4_1", 1000));
            IdolHuman5_0List.Add(PlayerPrefs.GetInt("RoomMate" + i + "5_0", 1000));
            IdolHuman5_1List.Add(PlayerPrefs.GetInt("RoomMate" + i + "5_1", 1000));
            IdolHuman6_0List.Add(PlayerPrefs.GetInt("RoomMate" + i + "6_0", 1000));
            IdolHuman6_1List.Add(PlayerPrefs.GetInt("RoomMate" + i + "6_1", 1000));
        }

        // A group that is not the last one is removed from every list, which shifts later groups
        // down by one. For example, with groups 0, 1 and 2 and group 0 disbanded, old group 1 is
        // written to index 0 and old group 2 to index 1. Any new per-group key needs matching
        // read, remove and write steps.
        if (IdolGroup.NowGroup_N < manage_company.NumOfGroups - 1)
        {
            GroupNameList.RemoveAt(IdolGroup.NowGroup_N);
            GroupGenderList.RemoveAt(IdolGroup.NowGroup_N);
            GroupFanClubNameList.RemoveAt(IdolGroup.NowGroup_N);
            GroupStickIDList.RemoveAt(IdolGroup.NowGroup_N);
            EventVeraList.RemoveAt(IdolGroup.NowGroup_N);
            PreEventVeraList.RemoveAt(IdolGroup.NowGroup_N);
            EventHomeMasterList.RemoveAt(IdolGroup.NowGroup_N);
            PreEventHomeMasterList.RemoveAt(IdolGroup.NowGroup_N);
            ContractYearList.RemoveAt(IdolGroup.NowGroup_N);
            ContractCheckList.RemoveAt(IdolGroup.NowGroup_N);
            YearOfGroup.RemoveAt(IdolGroup.NowGroup_N);
            MonthOfGroup.RemoveAt(IdolGroup.NowGroup_N);
            NumofTitleList.RemoveAt(IdolGroup.NowGroup_N);
            GroupRankTitleNumberList.RemoveAt(IdolGroup.NowGroup_N);
            GroupLastTermResultScoreList.RemoveAt(IdolGroup.NowGroup_N);
            GroupTotalProfitList.RemoveAt(IdolGroup.NowGroup_N);
            new_all_RS_list.RemoveAt(IdolGroup.NowGroup_N);
            new_all_MS_list.RemoveAt(IdolGroup.NowGroup_N);
            new_all_YV_list.RemoveAt(IdolGroup.NowGroup_N);
            SanginApearList.RemoveAt(IdolGroup.NowGroup_N);
            AkYukDaeApearList.RemoveAt(IdolGroup.NowGroup_N);
            album_NList.RemoveAt(IdolGroup.NowGroup_N);
            Schelist.RemoveAt(IdolGroup.NowGroup_N);
            Concertlist.RemoveAt(IdolGroup.NowGroup_N);
            EventfestivaList.RemoveAt(IdolGroup.NowGroup_N);
            PreEventfestivaList.RemoveAt(IdolGroup.NowGroup_N);
            Living_Wall_NList.RemoveAt(IdolGroup.NowGroup_N);
            Toilet_Wall_NList.RemoveAt(IdolGroup.NowGroup_N);
            Room0_Wall_NList.RemoveAt(IdolGroup.NowGroup_N);
            Room1_Wall_NList.RemoveAt(IdolGroup.NowGroup_N);
            Room2_Wall_NList.RemoveAt(IdolGroup.NowGroup_N);
            Room3_Wall_NList.RemoveAt(IdolGroup.NowGroup_N);
            Room4_Wall_NList.RemoveAt(IdolGroup.NowGroup_N);
            Kitchen_Fur_NList.RemoveAt(IdolGroup.NowGroup_N);
            TV_Fur_NList.RemoveAt(IdolGroup.NowGroup_N);
            Toilet_Fur_NList.RemoveAt(IdolGroup.NowGroup_N);
            Room0_Fur_NList.RemoveAt(IdolGroup.NowGroup_N);
            Room1_Fur_NList.RemoveAt(IdolGroup.NowGroup_N);
            Room2_Fur_NList.RemoveAt(IdolGroup.NowGroup_N);
            Room3_Fur_NList.RemoveAt(IdolGroup.NowGroup_N);
            Room4_Fur_NList.RemoveAt(IdolGroup.NowGroup_N);
            Fur_living_SelectList.RemoveAt(IdolGroup.NowGroup_N);
            Fur_Toilet_SelectList.RemoveAt(IdolGroup.NowGroup_N);
            Fur_Room0_SelectList.RemoveAt(IdolGroup.NowGroup_N);
            Fur_Room1_SelectList.RemoveAt(IdolGroup.NowGroup_N);
            Fur_Room2_SelectList.RemoveAt(IdolGroup.NowGroup_N);
            Fur_Room3_SelectList.RemoveAt(IdolGroup.NowGroup_N);
            Fur_Room4_SelectList.RemoveAt(IdolGroup.NowGroup_N);
            Room0_SupList.RemoveAt(IdolGroup.NowGroup_N);
            Room1_SupList.RemoveAt(IdolGroup.NowGroup_N);
            Room2_SupList.RemoveAt(IdolGroup.NowGroup_N);
            Room3_SupList.RemoveAt(IdolGroup.NowGroup_N);
            Room4_SupList.RemoveAt(IdolGroup.NowGroup_N);
            Office_NList.RemoveAt(IdolGroup.NowGroup_N);
            IdolHuman2_0List.RemoveAt(IdolGroup.NowGroup_N);
            IdolHuman2_1List.RemoveAt(IdolGroup.NowGroup_N);
            IdolHuman3_0List.RemoveAt(IdolGroup.NowGroup_N);
            IdolHuman3_1List.RemoveAt(IdolGroup.NowGroup_N);
            IdolHuman4_0List.RemoveAt(IdolGroup.NowGroup_N);
            IdolHuman4_1List.RemoveAt(IdolGroup.NowGroup_N);
            IdolHuman5_0List.RemoveAt(IdolGroup.NowGroup_N);
            IdolHuman5_1List.RemoveAt(IdolGroup.NowGroup_N);
            IdolHuman6_0List.RemoveAt(IdolGroup.NowGroup_N);
            IdolHuman6_1List.RemoveAt(IdolGroup.NowGroup_N);

            // After the removal the lists hold NumOfGroups-1 entries, so indices 0 to
            // NumOfGroups-2 are rewritten.
            for (int i = 0; i < PreEventfestivaList.Count; i++)
            {
                PlayerPrefs.SetInt("Eventfestival_b" + i, PreEventfestivaList[i]);
                PlayerPrefs.SetInt("Eventfestival" + i, EventfestivaList[i]);
                PlayerPrefs.SetString("GroupName_" + i, GroupNameList[i]);
                PlayerPrefs.SetString("Group_Gender_" + i, GroupGenderList[i]);
                PlayerPrefs.SetString("FanClubName_" + i, GroupFanClubNameList[i]);
                PlayerPrefs.SetString("ResultStick_ID_" + i, GroupStickIDList[i]);
                PlayerPrefs.SetInt("EventVera" + i, EventVeraList[i]);
                PlayerPrefs.SetInt("EventVera_b" + i, PreEventVeraList[i]);
                PlayerPrefs.SetInt("EventHomeMaster" + i, EventHomeMasterList[i]);
                PlayerPrefs.SetInt("EventHomMaster_b" + i, PreEventHomeMasterList[i]);
                PlayerPrefs.SetInt("ContractYear" + i, ContractYearList[i]);
                PlayerPrefs.SetInt("ContractCheck" + i, ContractCheckList[i]);
                PlayerPrefs.SetInt("year_" + i, YearOfGroup[i]);
                PlayerPrefs.SetInt("month_" + i, MonthOfGroup[i]);
                PlayerPrefs.SetInt("NumofTitle" + i, NumofTitleList[i]);
                PlayerPrefs.SetString("GroupTitleNumber" + i, GroupRankTitleNumberList[i]);
                PlayerPrefs.SetString("all_RS_" + i, GroupLastTermResultScoreList[i]);
                PlayerPrefs.SetString("Group_TotalProfit_" + i, GroupTotalProfitList[i]);
                PlayerPrefs.SetFloat("new_all_RS_" + i, new_all_RS_list[i]);
                PlayerPrefs.SetFloat("new_all_MS_" + i, new_all_MS_list[i]);
                PlayerPrefs.SetFloat("new_all_YV_" + i, new_all_YV_list[i]);
                PlayerPrefs.SetInt("SanginApear_" + i, SanginApearList[i]);
                PlayerPrefs.SetInt("AkYukDaeApear_" + i, AkYukDaeApearList[i]);
                PlayerPrefs.SetInt("album_N" + i, album_NList[i]);
                PlayerPrefs.SetInt("Sche_Made_" + i, Schelist[i]);
                PlayerPrefs.SetInt("ConcertTimes_" + i, Concertlist[i]);
                PlayerPrefs.SetInt("Living_Wall_N" + i, Living_Wall_NList[i]);
                PlayerPrefs.SetInt("Toilet_Wall_N" + i, Toilet_Wall_NList[i]);
                PlayerPrefs.SetInt("Room0_Wall_N" + i, Room0_Wall_NList[i]);
                PlayerPrefs.SetInt("Room1_Wall_N" + i, Room1_Wall_NList[i]);
                PlayerPrefs.SetInt("Room2_Wall_N" + i, Room2_Wall_NList[i]);
                PlayerPrefs.SetInt("Room3_Wall_N" + i, Room3_Wall_NList[i]);
                PlayerPrefs.SetInt("Room4_Wall_N" + i, Room4_Wall_NList[i]);
                PlayerPrefs.SetInt("Kitchen_Fur_N" + i, Kitchen_Fur_NList[i]);
                PlayerPrefs.SetInt("TV_Fur_N" + i, TV_Fur_NList[i]);
                PlayerPrefs.SetInt("Toilet_Fur_N" + i, Toilet_Fur_NList[i]);
                PlayerPrefs.SetInt("Room0_Fur_N" + i, Room0_Fur_NList[i]);
                PlayerPrefs.SetInt("Room1_Fur_N" + i, Room1_Fur_NList[i]);
                PlayerPrefs.SetInt("Room2_Fur_N" + i, Room2_Fur_NList[i]);
                PlayerPrefs.SetInt("Room3_Fur_N" + i, Room3_Fur_NList[i]);
                PlayerPrefs.SetInt("Room4_Fur_N" + i, Room4_Fur_NList[i]);
                PlayerPrefs.SetInt("Fur_living_Select" + i, Fur_living_SelectList[i]);
                PlayerPrefs.SetInt("Fur_Toilet_Select" + i, Fur_Toilet_SelectList[i]);
                PlayerPrefs.SetInt("Fur_Room0_Select" + i, Fur_Room0_SelectList[i]);
                PlayerPrefs.SetInt("Fur_Room1_Select" + i, Fur_Room1_SelectList[i]);
                PlayerPrefs.SetInt("Fur_Room2_Select" + i, Fur_Room2_SelectList[i]);
                PlayerPrefs.SetInt("Fur_Room3_Select" + i, Fur_Room3_SelectList[i]);
                PlayerPrefs.SetInt("Fur_Room4_Select" + i, Fur_Room4_SelectList[i]);
                PlayerPrefs.SetString("Room0_Sup" + i, Room0_SupList[i]);
                PlayerPrefs.SetString("Room1_Sup" + i, Room1_SupList[i]);
                PlayerPrefs.SetString("Room2_Sup" + i, Room2_SupList[i]);
                PlayerPrefs.SetString("Room3_Sup" + i, Room3_SupList[i]);
                PlayerPrefs.SetString("Room4_Sup" + i, Room4_SupList[i]);
                PlayerPrefs.SetInt("HOME_N" + i, Office_NList[i]);
                PlayerPrefs.SetInt("RoomMate" + i + "2_0", IdolHuman2_0List[i]);
                PlayerPrefs.SetInt("RoomMate" + i + "2_1", IdolHuman2_1List[i]);
                PlayerPrefs.SetInt("RoomMate" + i + "3_0", IdolHuman3_0List[i]);
                PlayerPrefs.SetInt("RoomMate" + i + "3_1", IdolHuman3_1List[i]);
                PlayerPrefs.SetInt("RoomMate" + i + "4_0", IdolHuman4_0List[i]);
                PlayerPrefs.SetInt("RoomMate" + i + "4_1", IdolHuman4_1List[i]);
                PlayerPrefs.SetInt("RoomMate" + i + "5_0", IdolHuman5_0List[i]);
                PlayerPrefs.SetInt("RoomMate" + i + "5_1", IdolHuman5_1List[i]);
                PlayerPrefs.SetInt("RoomMate" + i + "6_0", IdolHuman6_0List[i]);
                PlayerPrefs.SetInt("RoomMate" + i + "6_1", IdolHuman6_1List[i]);
            }
        }

        // When the last group is disbanded nothing has to shift, so only its own keys are reset:
        // strings to null, numbers to 0, and RoomMate entries to 1000.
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
            PlayerPrefs.SetInt("Living_Wall_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Toilet_Wall_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Room0_Wall_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Room1_Wall_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Room2_Wall_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Room3_Wall_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Room4_Wall_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetString("Room0_Sup" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetString("Room1_Sup" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetString("Room2_Sup" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetString("Room3_Sup" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetString("Room4_Sup" + IdolGroup.NowGroup_N, null);
            PlayerPrefs.SetInt("HOME_N" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + "2_0", 1000);
            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + "2_1", 1000);
            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + "3_0", 1000);
            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + "3_1", 1000);
            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + "4_0", 1000);
            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + "4_1", 1000);
            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + "5_0", 1000);
            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + "5_1", 1000);
            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + "6_0", 1000);
            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + "6_1", 1000);
        }

        ///삭제하고 빈칸을 채우는 코드
        if (IdolGroup.NowGroup_N < manage_company.NumOfGroups - 1)
        {
            // The disbanded group's member slots, limit and count are cleared first, so the
            // shifting loop below sees them as empty or 0 and pulls in the next group's values.
            for (int i = 0; i < NumofIdols; i++)
            {
                PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i, null);
            }

            PlayerPrefs.SetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 0);
            PlayerPrefs.SetInt("NumofIdols_" + IdolGroup.NowGroup_N, 0);

            // Walks from the removed index to the last group. At each k, every empty member slot
            // among the ten is filled from the same slot of group k+1, and that slot is then
            // emptied. With groups 0, 1 and 2 and group 0 removed: at k=0 group 1's members move
            // into 0, at k=1 group 2's move into 1, and at k=2 the source is index 3.
            int k = IdolGroup.NowGroup_N;
            do
            {
                for (int j = 0; j < 10; j++)
                {
                    string TransferIdol = PlayerPrefs.GetString("Idol_Member_Numbers_" + k + "_" + j);

                    // Only empty slots are overwritten, so a slot that still holds a member keeps
                    // it.
                    if (TransferIdol == string.Empty)
                    {
                        TransferIdol = PlayerPrefs.GetString("Idol_Member_Numbers_" + (k + 1) + "_" + j);
                        PlayerPrefs.SetString("Idol_Member_Numbers_" + k + "_" + j, TransferIdol);
                        PlayerPrefs.SetString("Idol_Member_Numbers_" + (k + 1) + "_" + j, null);
                    }
                }

                // The member limit and the idol count move down the same way, but only when the
                // value at k reads 0. The disbanded group's values were zeroed above, so they are
                // replaced by the next group's.
                int LastCondition = PlayerPrefs.GetInt("NumofIdols_" + k, 0);
                int NLimit = PlayerPrefs.GetInt("Memeber_N_limit_" + k, 0);

                if (NLimit == 0)
                {
                    NLimit = PlayerPrefs.GetInt("Memeber_N_limit_" + (k + 1), 0);
                    PlayerPrefs.SetInt("Memeber_N_limit_" + k, NLimit);
                    PlayerPrefs.SetInt("Memeber_N_limit_" + (k + 1), 0);
                }

                if (LastCondition == 0)
                {
                    LastCondition = PlayerPrefs.GetInt("NumofIdols_" + (k + 1), 0);
                    PlayerPrefs.SetInt("NumofIdols_" + k, LastCondition);
                    PlayerPrefs.SetInt("NumofIdols_" + (k + 1), 0);
                }

                k += 1;
            } while (k < manage_company.NumOfGroups);
        }

        // For the last group, its member slots, limit and count are cleared. The limit and count
        // writes sit inside the loop, so they happen only when NumofIdols is above 0.
        if (IdolGroup.NowGroup_N == manage_company.NumOfGroups - 1)
        {
            for (int i = 0; i < NumofIdols; i++)
            {
                PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i, null);
                PlayerPrefs.SetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 0);
                PlayerPrefs.SetInt("NumofIdols_" + IdolGroup.NowGroup_N, 0);
            }
        }

        // The reduced count is saved and read back. The name statics are then reloaded, and group
        // 0 becomes the current group, so code that reads NowGroup_N afterwards sees group 0.
        manage_company.NumOfGroups--;
        PlayerPrefs.SetInt("NumOfGroups", manage_company.NumOfGroups);
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        SetGroupNameLenght();
        PlayerPrefs.SetInt("NowGroup_N", 0);
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        // This targets index 0, the newly selected group, because NowGroup_N was reset on the line
        // above.
        PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);
        // Replaces Idol_Numbers_List with an array of one slot per remaining group, for example
        // length 2 after disbanding one of three groups.
        manage_company.Idol_Numbers_List = new string[manage_company.NumOfGroups];
        // SelectGroup_Btn uses the _setIdolsinOffice chosen in Start, so that component must have
        // been found there.
        SelectGroup_Btn();
        date_controll.date_update();
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
        // ProducingNow is set to 0, saved, read back and pushed to Main_controll through
        // SetProducingNow. The concert check counter is also zeroed.
        Producing_controll.ProducingNow = 0;
        concert_notifi.concert_chcek_int = 0;
        PlayerPrefs.SetInt("ProducingNow", Producing_controll.ProducingNow);
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetProducingNow();

        // Removes a leftover album-sell popup, if one is present, since it belonged to the group
        // state that was just cleared.
        if (GameObject.Find("Album_sell(Clone)"))
        {
            Destroy(GameObject.Find("Album_sell(Clone)"));
        }
    }

    /// <summary>
    /// Marks that the selected group changed, then has the office component save idol positions
    /// before it rebuilds its arrays through Manage_GetArray.
    /// </summary>
    public void SelectGroup_Btn()
    {
        IdolGroup.ChangedNowGroup = true;
        _setIdolsinOffice.SaveIdolPosition();
        _setIdolsinOffice.Manage_GetArray();
    }

    /// <summary>
    /// Resets one returning idol's four stats to its base values plus its earned gains. For each
    /// stat, the gain ("Food") is the current value minus the base, minus the bonuses from clothes,
    /// hair, special hair and special clothes. The stat is then rewritten as base plus gain plus
    /// the hair bonus. Example for cool: current 500, base 100, clothes 50, hair 30, special hair 0
    /// and special clothes 20 give Food 300 and a new cool of 430.
    /// </summary>
    public void TakeOFFClothes()
    {
        // Base stats come from the MainPlayerprefs.BCD_ arrays indexed by the trainee number, so
        // get_BackTraineeNum must parse as an int that is within those arrays.
        long TraineeCool = MainPlayerprefs.BCD_cool[int.Parse(get_BackTraineeNum)];
        long TraineeCute = MainPlayerprefs.BCD_cute[int.Parse(get_BackTraineeNum)];
        long TraineePretty = MainPlayerprefs.BCD_pretty[int.Parse(get_BackTraineeNum)];
        long TraineeSexy = MainPlayerprefs.BCD_sexy[int.Parse(get_BackTraineeNum)];
        string TakeOffIDclothesbody = PlayerPrefs.GetString("IdolClo_Number" + get_BackTraineeNum);
        string Com_bodyC, Com_bodyCu, Com_bodyP, Com_bodyS;
        // An empty item id means no item is worn, and its bonus is set to "0" so that the
        // subtraction below leaves the stat unchanged.
        if (TakeOffIDclothesbody.Length > 0)
        {
            Com_bodyC = PlayerPrefs.GetString("Clo_N_" + TakeOffIDclothesbody + "_cool");
            Com_bodyCu = PlayerPrefs.GetString("Clo_N_" + TakeOffIDclothesbody + "_cute");
            Com_bodyP = PlayerPrefs.GetString("Clo_N_" + TakeOffIDclothesbody + "_pretty");
            Com_bodyS = PlayerPrefs.GetString("Clo_N_" + TakeOffIDclothesbody + "_sexy");
        }
        else //old version idol doesnt wear any clothes
        {
            Com_bodyC = "0";
            Com_bodyCu = "0";
            Com_bodyP = "0";
            Com_bodyS = "0";
        }

        string TakeOffIDclotheshair = PlayerPrefs.GetString("IdolHair_Number" + get_BackTraineeNum);
        Debug.Log("NowHair" + TakeOffIDclotheshair);
        string Com_hairC, Com_hairCu, Com_hairP, Com_hairS;
        // Hair bonuses are read from Hair_N_ keys under the stored hair number. These are the only
        // bonuses added back on the final lines.
        if (TakeOffIDclotheshair.Length > 0)
        {
            Com_hairC = PlayerPrefs.GetString("Hair_N_" + TakeOffIDclotheshair + "_cool");
            Com_hairCu = PlayerPrefs.GetString("Hair_N_" + TakeOffIDclotheshair + "_cute");
            Com_hairP = PlayerPrefs.GetString("Hair_N_" + TakeOffIDclotheshair + "_pretty");
            Com_hairS = PlayerPrefs.GetString("Hair_N_" + TakeOffIDclotheshair + "_sexy");
        }
        else
        {
            Com_hairC = "0";
            Com_hairCu = "0";
            Com_hairP = "0";
            Com_hairS = "0";
        }

        string TakeOffSPHair = PlayerPrefs.GetString("IdolSpHair" + get_BackTraineeNum);
        string Com_SPHair_C, Com_SPHair_CU, Com_SPHair_P, Com_SPHair_S;
        // A special item counts as worn when IdolSpHair is non-empty, but its bonuses are looked
        // up under the separate IdolSpHair_Number key.
        if (TakeOffSPHair.Length > 0)
        {
            string TakeOffIDSPhairbody = PlayerPrefs.GetString("IdolSpHair_Number" + get_BackTraineeNum);
            Com_SPHair_C = PlayerPrefs.GetString("SHair_N_" + TakeOffIDSPhairbody + "_cool");
            Com_SPHair_CU = PlayerPrefs.GetString("SHair_N_" + TakeOffIDSPhairbody + "_cute");
            Com_SPHair_P = PlayerPrefs.GetString("SHair_N_" + TakeOffIDSPhairbody + "_pretty");
            Com_SPHair_S = PlayerPrefs.GetString("SHair_N_" + TakeOffIDSPhairbody + "_sexy");
        }
        else
        {
            Com_SPHair_C = "0";
            Com_SPHair_CU = "0";
            Com_SPHair_P = "0";
            Com_SPHair_S = "0";
        }

        string TakeOffSPClo = PlayerPrefs.GetString("IdolSpClo" + get_BackTraineeNum);
        string Com_SPClo_C, Com_SPClo_CU, Com_SPClo_P, Com_SPClo_S;
        // Special clothes follow the same pattern: IdolSpClo decides whether one is worn, and
        // IdolSpClo_Number selects the SClo_N_ bonus keys.
        if (TakeOffSPClo.Length > 0)
        {
            string TakeOffIDSPClobody = PlayerPrefs.GetString("IdolSpClo_Number" + get_BackTraineeNum);
            Com_SPClo_C = PlayerPrefs.GetString("SClo_N_" + TakeOffIDSPClobody + "_cool");
            Com_SPClo_CU = PlayerPrefs.GetString("SClo_N_" + TakeOffIDSPClobody + "_cute");
            Com_SPClo_P = PlayerPrefs.GetString("SClo_N_" + TakeOffIDSPClobody + "_pretty");
            Com_SPClo_S = PlayerPrefs.GetString("SClo_N_" + TakeOffIDSPClobody + "_sexy");
        }
        else
        {
            Com_SPClo_C = "0";
            Com_SPClo_CU = "0";
            Com_SPClo_P = "0";
            Com_SPClo_S = "0";
        }

        string NewIdolC = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_cool");
        string NewIdolCu = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_cute");
        string NewIdolP = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_pretty");
        string NewIdolS = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_sexy");
        // long.Parse throws on an empty or non-numeric string, so every bonus key read for a worn
        // item must hold a number.
        long Food_Cool = (long.Parse(NewIdolC)) - TraineeCool - (long.Parse(Com_bodyC)) - (long.Parse(Com_hairC)) -
                         (long.Parse(Com_SPHair_C)) - (long.Parse(Com_SPClo_C));
        long Food_Cute = (long.Parse(NewIdolCu)) - TraineeCute - (long.Parse(Com_bodyCu)) - (long.Parse(Com_hairCu)) -
                         (long.Parse(Com_SPHair_CU)) - (long.Parse(Com_SPClo_CU));
        long Food_Pretty = (long.Parse(NewIdolP)) - TraineePretty - (long.Parse(Com_bodyP)) - (long.Parse(Com_hairP)) -
                           (long.Parse(Com_SPHair_P)) - (long.Parse(Com_SPClo_P));
        long Food_Sexy = (long.Parse(NewIdolS)) - TraineeSexy - (long.Parse(Com_bodyS)) - (long.Parse(Com_hairS)) -
                         (long.Parse(Com_SPHair_S)) - (long.Parse(Com_SPClo_S));
        Debug.Log("Food_Cool" + Food_Cool + "Food_Cute" + Food_Cute + "Food_Pretty" + Food_Pretty + "Food_Sexy" +
                  Food_Sexy);
        string RealHairData;
        string TakeOffIDclotheshair2 = PlayerPrefs.GetString("IdolHair" + get_BackTraineeNum);
        Debug.Log(TakeOffIDclotheshair2);
        string _id2, _id1 = null;
        // For a value of three or more characters, its first three characters are joined with
        // underscores (for example "abc" becomes "a_b_c") and matched against the HairID of each
        // saved hair entry. The first matching index goes into _id1. A two-character value gives
        // "a_b" and leaves _id1 null.
        if (TakeOffIDclotheshair2.Length >= 3)
        {
            _id2 = TakeOffIDclotheshair2[0] + "_" + TakeOffIDclotheshair2[1] + "_" + TakeOffIDclotheshair2[2];
            int SavedHairData = PlayerPrefs.GetInt("SavedNumof_Hair", 0);
            for (int j = 0; j < SavedHairData; j++)
            {
                RealHairData = PlayerPrefs.GetString("Hair_N_" + j + "_HairID");
                if (RealHairData == _id2)
                {
                    _id1 = j.ToString();
                    break;
                }
            }
        }

        if (TakeOffIDclotheshair2.Length == 2)
        {
            _id2 = TakeOffIDclotheshair2[0] + "_" + TakeOffIDclotheshair2[1];
            _id1 = null;
        }

        // Adding only the hair bonus back keeps the hair effect on the returned trainee, while the
        // clothes, special hair and special clothes bonuses are removed.
        long NIC_cool = TraineeCool + Food_Cool + (int.Parse(Com_hairC));
        long NIC_Cute = TraineeCute + Food_Cute + (int.Parse(Com_hairCu));
        long NIC_Pretty = TraineePretty + Food_Pretty + (int.Parse(Com_hairP));
        long NIC_Sexy = TraineeSexy + Food_Sexy + (int.Parse(Com_hairS));
        // The outfit returns to the base clothing from BCD_Basic_Clo. The clothes, special clothes
        // and special hair keys are emptied, while the normal hair keys are left untouched.
        string Base_Cloth_N = MainPlayerprefs.BCD_Basic_Clo[int.Parse(get_BackTraineeNum)];
        PlayerPrefs.SetString("IdolClo_Number" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolClo" + get_BackTraineeNum, Base_Cloth_N);
        PlayerPrefs.SetString("NewClo" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolSpClo_Number" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("NewSpClo" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolSpClo" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolSpHair_Number" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("NewSpHair" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolSpHair" + get_BackTraineeNum, null);
        // The new stats are saved as strings under the same Char_N_ keys they were read from, so a
        // second call on the same idol would treat the now-empty item keys as "0".
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_cool", NIC_cool.ToString());
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_cute", NIC_Cute.ToString());
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_pretty", NIC_Pretty.ToString());
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_sexy", NIC_Sexy.ToString());
    }
}
