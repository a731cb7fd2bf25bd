/*
 * Runs one group card in a list of groups. Start takes the group number from the second piece of
 * the GameObject's name, finds the manager components, and reads PlayerPrefs to show the group
 * name, a background chosen from the average member fans, up to three top-fan member thumbnails
 * and a title icon. SelectGroup_Btn makes this group the current one, saves it, rebuilds the
 * member lists and boxes in the manager components, moves the highlight line and force-quits any
 * running training. IdolGroupEmpty handles the empty slot that opens group creation. Both buttons
 * refuse with notification 21 while producing or a concert check is active.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class IdolGroup : MonoBehaviour {

    /// <summary>
    /// Group number parsed in Start; it is the suffix of every PlayerPrefs key this card reads for
    /// its group.
    /// </summary>
    public int Name_N_int;

    /// <summary>
    /// Highlight that SetName_t shows only when this card's group equals NowGroup_N.
    /// </summary>
    public GameObject YellowLine;

    public string[] IdolGroup_N;

    public GameObject Icon;
    public Text NumofTitle_t;

    /// <summary>
    /// Running sum of every member's fans, filled by SetRankImg; it is not reset inside that
    /// method.
    /// </summary>
    public long AllFan;
    
    private void Start () {
        // The language index has to be set before CustomProcess and before any text_controll.data
        // lookup that is indexed by it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        // These checks run in order, so a later match replaces an earlier one: the cafeteria wins
        // over the idol home, and the idol home wins over the office. If none of the three is
        // present, _setIdolsinOffice stays unset, and SelectGroup_Btn later uses it.
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        }
        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
        }
        if (GameObject.Find("CAFETERIA(Clone)"))
        {
            _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
        }
        _manage_company = GameObject.Find("MANAGE(Clone)").GetComponent<manage_company>();
        _manage_Group = GameObject.Find("MANAGE(Clone)").GetComponent<manage_Group>();
        _manage_trainee = GameObject.Find("MANAGE(Clone)").GetComponent<manage_Trainee>();
        _manage_controll = GameObject.Find("MANAGE(Clone)").GetComponent<manage_controll>();
        // The name must split into at least two pieces, and the second must be an integer or
        // int.Parse throws; SelectGroup_Btn expects the first piece to be "IdolGroup".
        IdolGroup_N = (this.gameObject.name).Split(sp); // Idol Group Number
        Name_N_int = int.Parse(IdolGroup_N[1]);
        // This is a static field, so it holds the number of whichever card last ran Start.
        GroupThumnailImg.IdolGroup_N = Name_N_int;
        SetName_t();
        SetRankImg();
        // GetIdolsNumbers fills fanRate_list and then calls CompareDatas, so the thumbnails are
        // built here.
        GetIdolsNumbers();
        SetTitleIcon();

    }
    public void SetTitleIcon()
    {
        // With no saved count the value is 0: the icon is hidden and a placeholder title is shown.
        NumofTitle = PlayerPrefs.GetInt("NumofTitle" + Name_N_int, 0);
        if (NumofTitle == 0)
        {
            Icon.SetActive(false);
            IdolTitle_t.text = "< - >";
        }
        else
        {
            Icon.SetActive(true);
            // Each title counts as five; for example 4 titles show "4"×5 = "20" with digit
            // grouping, followed by text entry 1366.
            NumofTitle_t.text = string.Format("{0:n0}{1}", (NumofTitle * 5), text_controll.data[1366][setting_controll.lang_int]);
            GroupTitle_N = PlayerPrefs.GetString("GroupTitleNumber" + Name_N_int);
            // The title text row is 1287 plus the saved title number, so a saved "2" reads row
            // 1289; the saved string must parse as an int.
            IdolTitle_t.text = string.Format("<{0}>", text_controll.data[1287 + int.Parse(GroupTitle_N)][setting_controll.lang_int]);
        }
    }
    public void SetName_t()
    {
        IdolGroupName_t.text = PlayerPrefs.GetString("GroupName_" + Name_N_int);
        if(Name_N_int == NowGroup_N)
        {
            YellowLine.SetActive(true);
        }
        else
        {
            YellowLine.SetActive(false);
        }
    }
    /// <summary>
    /// Reads the current group's name rather than this card's, so the result is right only on the
    /// current group's card.
    /// </summary>
    public void SetNameFromChangeName()
    {
        IdolGroupName_t.text = PlayerPrefs.GetString("GroupName_" + NowGroup_N);
    }
	public void SetRankImg ()
    {

        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + Name_N_int);

        for (var i = 0; i < NumofIdols; i++)
        {
            var IdolNumber = PlayerPrefs.GetString("Idol_Member_Numbers_" + Name_N_int + "_" + i);
            var tempFanRate = PlayerPrefs.GetString("Char_N_" + IdolNumber +"_fan");

            // The stored fan string must parse as a float in the current culture; if the key is
            // missing or its text is not numeric, this throws.
            var num = float.Parse(tempFanRate);

            AllFan += (long)num;
        }

        // Integer average of the members' fans, truncated: fans of 1500, 2500 and 700 sum to 4700,
        // and 4700 / 3 gives 1566, which lands in the 1000 to 30000 band. NumofIdols of zero gives
        // an average of zero.
        Fan_rate = NumofIdols > 0 ? AllFan / NumofIdols : 0;

        // Bands include the lower bound and exclude the upper, so at most one branch runs. The
        // five lower bands show a fixed sprite with the Animator off. The three upper bands switch
        // the Animator on with a controller. A negative average matches no band.
        if(Fan_rate >= 0 && Fan_rate < 1000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_76_f");
        }
        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_76_d");
        }
        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_76_c");
        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_76_b");
        }
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = false;
            BackImg.sprite = Resources.Load<Sprite>("_76_a");
        }
        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Idol_Group_backImg_S") as RuntimeAnimatorController;
        }
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Idol_Group_backImg_SS") as RuntimeAnimatorController;
        }
        if (Fan_rate >= 2000000000)
        {
            BackImg.gameObject.GetComponent<Animator>().enabled = true;
            BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Idol_Group_backImg_P") as RuntimeAnimatorController;
        }
    }
    public void SelectGroup_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Reloads the producing flag from PlayerPrefs before the check, rather than using the
        // value already in memory.
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow", 0);
        // An open concert-selling panel blocks switching groups with the same notification as
        // active producing.
        if (GameObject.Find("Concert_sell(Clone)"))
        {
            notification_controll.notifi_N = 21;
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
            // SetParent keeps the world position by default, so the prefab's local position and
            // scale are copied back afterwards to place the notice inside Main_panel.
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            return;
        }
        if (Producing_controll.ProducingNow > 0 || concert_notifi.concert_chcek_int > 0) // 프로듀싱이 틀어지는 것을 막자!
        {
            notification_controll.notifi_N = 21;
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            return;
        }

        NowGroup_N = Name_N_int;
        ChangedNowGroup = true;

        // The selected group is saved at once and read back, so NowGroup_N matches what is stored.
        PlayerPrefs.SetInt("NowGroup_N", NowGroup_N);
        NowGroup_N = PlayerPrefs.GetInt("NowGroup_N", 0);

        // The member list is sized by the saved member limit, not by NumofIdols; the key spelling
        // has to match the stored one.
        int LimitIdol_int = PlayerPrefs.GetInt("Memeber_N_limit_" + NowGroup_N);
        _manage_Group.Idol_Numbers.Clear();
        for(int i = 0; i < LimitIdol_int; i++)
        {
            _manage_Group.Idol_Numbers.Add(PlayerPrefs.GetString("Idol_Member_Numbers_" + NowGroup_N + "_" + i));
        }

        string Gender_temp = PlayerPrefs.GetString("Group_Gender_" + NowGroup_N);
        PlayerPrefs.SetString("Group_Gender_" + NowGroup_N, Gender_temp);
        GameObject.Find("INFO").GetComponent<Company_controll>().SetFirstGroupName();

        // Old character boxes are deleted before new ones are built for the group just selected.
        _manage_Group.DeleteCharacterBoxes();
        _manage_Group.SetCharacterBoxes();
        _manage_trainee.ReInstantBoxes();
        _manage_Group.SetDataAtFirst();
        _manage_Group.GetIdolsTitle();
        _manage_company.SetGroupText();

        _setIdolsinOffice.SaveIdolPosition();
        _setIdolsinOffice.Manage_GetArray();

        _manage_controll.SetLightStickImg();
        

        // Turns off the line on every sibling whose name starts with "IdolGroup"; SetName_t then
        // turns it back on for this card alone. This loop leaves IdolGroup_N holding the last
        // sibling's name pieces.
        foreach (Transform Group in this.transform.parent)
        {
            var AllGroups = Group;
            IdolGroup_N = (AllGroups.name).Split(sp);
            if (IdolGroup_N[0] == "IdolGroup")
            {
                
               AllGroups.GetComponent<IdolGroup>().YellowLine.SetActive(false);
            }
        }
        SetName_t();
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetInvenNotice();
        date_controll.date_update();
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();

        // Each training kind that is running gets its flag set and is force-quit on the office's
        // training_controll.
        if (Train_Btn.Prac_Btn_b)
        {
            ForceQuit_Prac = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Prac();
        }
        if (Train_Btn.Reco_Btn_b)
        {
            ForceQuit_Reco = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Reco();
        }
        if (Train_Btn.Vera_Btn_b)
        {
            ForceQuit_Vera = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Vera();
        }
        if (Train_Btn.Act_Btn_b)
        {
            ForceQuit_Act = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Act();
        }
        if (Train_Btn.Write_Btn_b)
        {
            ForceQuit_Lyric = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Lyric();
        }
        if (Train_Btn.Comp_Btn_b)
        {
            ForceQuit_Comp = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Comp();
        }
        // Restarts the idol home so it shows the new group. The cafeteria removes the other
        // group's entries and clears its lists.
        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().Start();
        }
        if (GameObject.Find("CAFETERIA(Clone)"))
        {
            GameObject.Find("CAFETERIA(Clone)").GetComponent<CAFETERIA>().DeleteOTHERGroup();
            GameObject.Find("CAFETERIA(Clone)").GetComponent<CAFETERIA>().ClearAllList();
        }
    }
    /// <summary>
    /// Appends each member's fan count to fanRate_list, which is not cleared here, then ranks the
    /// members in CompareDatas.
    /// </summary>
    public void GetIdolsNumbers()
    {
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + Name_N_int);

        for (var i = 0; i < NumofIdols; i++)
        {
            Idol_Numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + Name_N_int + "_" + i);
            var tempFanRate = PlayerPrefs.GetString("Char_N_" + Idol_Numbers + "_fan");

            var num = float.Parse(tempFanRate);

            fanRate = (long)num;
            fanRate_list.Add(fanRate);
        }

        CompareDatas();        

    }
    public void CompareDatas()
    {
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + Name_N_int);
        

        _GroupThumnailImg_0.gameObject.SetActive(true);
        _GroupThumnailImg_1.gameObject.SetActive(true);
        _GroupThumnailImg_2.gameObject.SetActive(true);

        // With zero members no branch runs: all three thumbnails stay active and NumofIdolMax
        // keeps its earlier value.
        if(NumofIdols == 1)
        {
            _GroupThumnailImg_1.gameObject.SetActive(false);
            _GroupThumnailImg_2.gameObject.SetActive(false);
            NumofIdolMax = 1;
        }
        if(NumofIdols == 2)
        {
            // With two members, the two visible thumbnails are placed at x = -100 and x = 100.
            _GroupThumnailImg_0.transform.localPosition = new Vector3(-100, -66, 0);
            _GroupThumnailImg_1.transform.localPosition = new Vector3(100, -66, 0);
            _GroupThumnailImg_2.gameObject.SetActive(false);
            NumofIdolMax = 2;
        }
        if(NumofIdols >= 3)
        {
            NumofIdolMax = 3;
        }
        MaxFanRate = new long[NumofIdolMax];


        // Sorts fans from highest to lowest and keeps the first NumofIdolMax. Fans 500, 9000,
        // 1200, 9000 give MaxFanRate {9000, 9000, 1200}.
        fanRate_list.Sort();
        fanRate_list.Reverse();
        var j = 0;
        foreach (var Rate in fanRate_list)
        {
            if (j < NumofIdolMax)
            {
                MaxFanRate[j] = Rate;
                j++;
            }
        }
        Top3MemberN = new string[NumofIdolMax];

        // Maps the top fan values back to members in list order. Slot 0 takes the first member
        // with the top value. A later slot takes a match only if it is still empty and the idol is
        // not already in an earlier slot. In the example, the second 9000 member fills slot 1 and
        // the 1200 member fills slot 2.
        for (var i = 0; i < NumofIdols; i++)
        {
            var IdolNumber = PlayerPrefs.GetString("Idol_Member_Numbers_" + Name_N_int + "_" + i);
            var tempFanRate = PlayerPrefs.GetString("Char_N_" + IdolNumber + "_fan");

            var num = float.Parse(tempFanRate);

            long k = (long)num;

            if (NumofIdolMax == 1 && MaxFanRate[0] == k)
            {
                string Idol_Numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + Name_N_int + "_" + i);
                // When fans are tied at the top, the last matching member in list order is stored
                // here, while Top3MemberN[0] keeps the first.
                manage_company.Idol_Numbers_List[Name_N_int] = Idol_Numbers;
                if (Top3MemberN[0] == null)
                {
                    Top3MemberN[0] = IdolNumber;
                }
            }
            
            if(NumofIdolMax == 2)
            {
                if (MaxFanRate[0] == k)
                {
                    string Idol_Numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + Name_N_int + "_" + i);
                    manage_company.Idol_Numbers_List[Name_N_int] = Idol_Numbers;
                    if (Top3MemberN[0] == null)
                    {
                        Top3MemberN[0] = IdolNumber;
                    }
                }
                if(MaxFanRate[1] == k && Top3MemberN[1] == null && Top3MemberN[0] != IdolNumber)
                {
                    Top3MemberN[1] = IdolNumber;
                }
                
            }

            if (NumofIdolMax == 3)
            {
                if (MaxFanRate[0] == k)
                {
                    string Idol_Numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + Name_N_int + "_" + i);
                    manage_company.Idol_Numbers_List[Name_N_int] = Idol_Numbers;
                    if (Top3MemberN[0] == null)
                    {
                        Top3MemberN[0] = IdolNumber;
                    }
                }
                if (MaxFanRate[1] == k && Top3MemberN[1] == null && Top3MemberN[0] != IdolNumber)
                {
                    Top3MemberN[1] = IdolNumber;
                }
                if (MaxFanRate[2] == k && Top3MemberN[2] == null && Top3MemberN[0] != IdolNumber && Top3MemberN[1] != IdolNumber)
                {
                    Top3MemberN[2] = IdolNumber;
                }
            }
        }
        
        // Shows slot 0 in the first thumbnail, then takes the first entry that differs from it for
        // the second thumbnail. The static Member_Numbers passes each number to
        // SetCharacterImages.
        for (int i = 0; i < NumofIdolMax; i++)
        {
            Number_0 = Top3MemberN[0];
            GroupThumnailImg.Member_Numbers = Top3MemberN[0];
            _GroupThumnailImg_0.SetCharacterImages();
            if (Top3MemberN[0] != Top3MemberN[i])
            {
                Number_1 = Top3MemberN[i];
                GroupThumnailImg.Member_Numbers = Number_1;
                _GroupThumnailImg_1.SetCharacterImages();
                break;
            }
        }

        // The third thumbnail gets the first entry that differs from both Top3MemberN[0] and
        // Number_1.
        for (int i = 0; i < NumofIdolMax; i++)
        {
            if (Top3MemberN[0] != Top3MemberN[i] && Number_1 != Top3MemberN[i])
            {
                Number_2 = Top3MemberN[i];
                GroupThumnailImg.Member_Numbers = Top3MemberN[i];
                _GroupThumnailImg_2.SetCharacterImages();
                break;
            }
            
        }
    }

}







/// <summary>
/// Handles the empty slot in the group list; its button opens group creation unless producing or a
/// concert check is active.
/// </summary>
public class IdolGroupEmpty : MonoBehaviour
{
    public void MakeGroup_Btn()
    {
        // Uses the producing value already in memory, does not check for the concert-selling
        // panel, and plays the click sound only after the check passes.
        if (Producing_controll.ProducingNow > 0 || concert_notifi.concert_chcek_int > 0) // 프로듀싱이 틀어지는 것을 막자!
        {
            notification_controll.notifi_N = 21;
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            return;
        }
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The new group's number is the current group count, so groups are numbered from 0 upward.
        MakeGroup.NewGroup_N = manage_company.NumOfGroups;
        Main_controll.open_MakeGroup();
    }

}
