/*
 * Builds an event screen from saved player preferences. Start dresses the manager figure, finds
 * the room object that holds the group's idol list, sets the event text and the one button to
 * show, then calls SetRank and SetData. SetGroupIdols creates one member prefab per idol under
 * "mask_3" and places it by group size. SetRank adds up the members' fan counts into a letter
 * rank. SetIdolImg loads sprites for the event idol according to EventType. These methods share
 * NumofIdols, the static setIdolsinOffice.Idol_Numbers list and EventNumber_st, so Start must run
 * before SetGroupIdols or SetIdolImg use them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Event : MonoBehaviour
{
    void Start()
    {
        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N"); //매니져 모습 외형 정보 불러오기
        // The manager sprite path ends in the saved look number, so manager_N 2 loads
        // "Character/Manager/manager_hair_2"; the clothes follow the same pattern.
        m_hair_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
        m_clo_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
        // Both legs take the same "_d" variant of the manager's clothes sprite.
        m_leg1_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        m_leg2_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N"); //매니져 모습 외형 정보 불러오기
        // The member count is stored per group, so the key depends on IdolGroup.NowGroup_N. A
        // missing key gives 0, which leaves every member loop empty.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N); // 그룹 내 인원 몇명인지 

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().woop(); // BGM 설정
        // The language setting is read as a string and later picks the column in
        // text_controll.data.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();// 다크모드인지 라이트모드인지


        Event_controller.NoEventTrue();

        manager_setting();

        // Passing the current AlbumTitle as the default keeps it unchanged when nothing has been
        // saved.
        produ_result_controll.AlbumTitle = PlayerPrefs.GetString("AlbumTitle", produ_result_controll.AlbumTitle);


        // This object's name goes into a static field, so other code can tell which screen is
        // open.
        Main_controll.GameOBJ_name = gameObject.name;

        // The office is checked first. If it is inactive, the home and the cafeteria clones are
        // checked in turn. When both clones exist, the cafeteria wins because it is assigned last.
        // When none is found, _setIdolsinOffice keeps whatever value it already had.
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>(); // setIdolsinOffice 정보를 가지고있는 게임오브젝트 "OFFICE"
        }
        else
        {
            // GameObject.Find only returns active objects, and the implicit Unity object-to-bool
            // conversion makes a missing clone skip the branch.
            if (GameObject.Find("IDOLHOME(Clone)"))
            {
                _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>(); // setIdolsinOffice 정보를 가지고있는 게임오브젝트 "OFFICE" IDOLHOME으로부터 정보 받아옴
            }

            if (GameObject.Find("CAFETERIA(Clone)"))
            {
                _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>(); // 카페테리아
            }
        }

        GroupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        event_text.text = string.Format("{0}", text_controll.data[8][setting_controll.lang_int]);
        // Both buttons are hidden before the one at index YesOrNot is shown, so exactly one stays
        // visible; YesOrNot must be a valid index into Btn_obj.
        Btn_obj[0].SetActive(false);
        Btn_obj[1].SetActive(false);
        Btn_obj[YesOrNot].SetActive(true);

        // The idol number as a string is the key suffix that SetIdolImg appends to each
        // PlayerPrefs key.
        EventNumber_st = EventIdol_Number.ToString();

        // SetRank runs before SetData, so EventGroupRank is already computed when SetData runs.
        SetRank();
        SetData();
    }

    //인원 수만큼 찍어주기
    public void SetGroupIdols()
    {
        for (int i = 0; i < NumofIdols; i++)
        {
            // The prefab asset is loaded a second time only to read its localScale below.
            var Event_Group_member = Resources.Load("Prefab/Event_Group_member");
            GameObject go_Event_Group_member = Instantiate(Resources.Load("Prefab/Event_Group_member")) as GameObject;
            // SetParent with one argument keeps the world transform, which changes localScale
            // under the new parent. The next line restores the prefab's own scale.
            go_Event_Group_member.transform.SetParent(GameObject.Find("mask_3").transform);
            go_Event_Group_member.transform.localScale = ((GameObject)Event_Group_member).transform.localScale;
            // The object name carries the idol number after the slash. Idol_Numbers must hold at
            // least NumofIdols entries.
            go_Event_Group_member.name = "Event_Group_member/" + setIdolsinOffice.Idol_Numbers[i];
            // Each group size has a fixed layout. Every x value subtracts 49, so the three-wide
            // row sits at x -187, 0 and 187 on y -159. Sizes outside 3 to 10 get no position and
            // stay where SetParent left them.
            if (NumofIdols == 3)
            {
                if (i == 0)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(-138 - 49, -159, 0);
                }
                if (i == 1)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, -159, 0);
                }
                if (i == 2)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(236 - 49, -159, 0);
                }
            }
            else
            if (NumofIdols == 4)
            {
                if (i == 0)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(-138 - 49, -159, 0);
                }
                if (i == 1)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, -159, 0);
                }
                if (i == 2)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(236 - 49, -159, 0);
                }
                if (i == 3)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(0, -31, 0);
                }
            }
            else
            if (NumofIdols == 5)
            {
                if (i == 0)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(-138 - 49, -159, 0);
                }
                if (i == 1)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, -159, 0);
                }
                if (i == 2)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(236 - 49, -159, 0);
                }
                if (i == 3)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 99 - 49, -31, 0);
                }
                if (i == 4)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 + 99 - 49, -31, 0);
                }
            }
            else
            if (NumofIdols == 6)
            {
                if (i == 0)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(-138 - 49, -159, 0);
                }
                if (i == 1)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, -159, 0);
                }
                if (i == 2)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(236 - 49, -159, 0);
                }
                if (i == 3)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(-138 - 49, -31, 0);
                }
                if (i == 4)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, -31, 0);
                }
                if (i == 5)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(236 - 49, -31, 0);
                }
            }
            else
            if (NumofIdols == 7)
            {
                if (i == 0)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(-138 - 49, -159, 0);
                }
                if (i == 1)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, -159, 0);
                }
                if (i == 2)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(236 - 49, -159, 0);
                }
                if (i == 3)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 235 - 49, -31, 0);
                }
                if (i == 4)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 77 - 49, -31, 0);
                }
                if (i == 5)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 + 77 - 49, -31, 0);
                }
                if (i == 6)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 + 235 - 49, -31, 0);
                }
            }
            else
            if (NumofIdols == 8)
            {
                group_talk_img.GetComponent<Transform>().localPosition = new Vector3(0, 391, 0);
                if (i == 0)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(-138 - 49, -225, 0);
                }
                if (i == 1)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, -225, 0);
                }
                if (i == 2)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(236 - 49, -225, 0);
                }
                if (i == 3)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 235 - 49, -117, 0);
                }
                if (i == 4)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 77 - 49, -117, 0);
                }
                if (i == 5)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 + 77 - 49, -117, 0);
                }
                if (i == 6)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 + 235 - 49, -117, 0);
                }
                if (i == 7)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, -3, 0);
                }
            }
            else
            if (NumofIdols == 9)
            {
                group_talk_img.GetComponent<Transform>().localPosition = new Vector3(0, 391, 0);
                if (i == 0)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(-138 - 49, -225, 0);
                }
                if (i == 1)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, -225, 0);
                }
                if (i == 2)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(236 - 49, -225, 0);
                }
                if (i == 3)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 235 - 49, -117, 0);
                }
                if (i == 4)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 77 - 49, -117, 0);
                }
                if (i == 5)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 + 77 - 49, -117, 0);
                }
                if (i == 6)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 + 235 - 49, -117, 0);
                }
                if (i == 7)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 77 - 49, 23, 0);
                }
                if (i == 8)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 + 77 - 49, 23, 0);
                }
            }
            else
            if (NumofIdols == 10)
            {
                group_talk_img.GetComponent<Transform>().localPosition = new Vector3(0, 391, 0);
                if (i == 0)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(-138 - 49, -225, 0);
                }
                if (i == 1)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, -225, 0);
                }
                if (i == 2)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(236 - 49, -225, 0);
                }
                if (i == 3)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 235 - 49, -117, 0);
                }
                if (i == 4)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 77 - 49, -117, 0);
                }
                if (i == 5)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 + 77 - 49, -117, 0);
                }
                if (i == 6)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 + 235 - 49, -117, 0);
                }
                if (i == 7)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(-138 - 49, 23, 0);
                }
                if (i == 8)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(49 - 49, 23, 0);
                }
                if (i == 9)
                {
                    go_Event_Group_member.transform.localPosition = new Vector3(236 - 49, 23, 0);
                }
            }

            // Each new member becomes child 0, so the final order is reversed: the last member is
            // drawn first, behind the others, and all members are drawn behind the existing
            // children of mask_3.
            go_Event_Group_member.transform.SetAsFirstSibling();
        }
    }


    /// <summary>
    /// SetRank sums every member's fan count and maps the total to a letter rank stored in
    /// EventGroupRank.
    /// </summary>
    public void SetRank()
    {
        // The count is read again here, so SetRank does not depend on Start having set NumofIdols.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N); // 그룹 내 인원 몇명인지 

        long NumofFan = 0;
        for (int i = 0; i < NumofIdols; i++)
        {
            string name = setIdolsinOffice.Idol_Numbers[i];
            // Fan counts are saved as strings under "Char_N_<idol number>_fan". A missing or
            // non-numeric value makes float.Parse throw a FormatException.
            string Char_fan = PlayerPrefs.GetString("Char_N_" + name + "_fan");

            float curTotalPts_float = float.Parse(Char_fan);

            // The cast drops the fraction before adding, so "1234.9" adds 1234, and the long total
            // does not overflow for large groups.
            NumofFan += (long)curTotalPts_float;
        }


        // The ranges below do not overlap: F under 1,000, then D, C, B, A, S and SS at 1,000,
        // 30,000, 200,000, 3,000,000, 20,000,000 and 200,000,000. For example, a total of 45,000
        // falls in C.
        if (NumofFan >= 0 && NumofFan < 1000)
        {
            EventGroupRank = "F";
        }

        if (NumofFan >= 1000 && NumofFan < 30000)
        {
            EventGroupRank = "D";
        }

        if (NumofFan >= 30000 && NumofFan < 200000)
        {
            EventGroupRank = "C";
        }

        if (NumofFan >= 200000 && NumofFan < 3000000)
        {
            EventGroupRank = "B";
        }

        if (NumofFan >= 3000000 && NumofFan < 20000000)
        {
            EventGroupRank = "A";
        }

        if (NumofFan >= 20000000 && NumofFan < 200000000)
        {
            EventGroupRank = "S";
        }

        if (NumofFan >= 200000000 && NumofFan < 2000000000)
        {
            EventGroupRank = "SS";
        }

        // Totals of 2,000,000,000 or more get P, and so do totals below -1000.
        if (NumofFan >= 2000000000)
        {
            EventGroupRank = "P";
        }
        if (NumofFan < -1000)
        {
            EventGroupRank = "P";
        }
    }

    /// <summary>
    /// SetIdolImg chooses between the training sprite and the newer costume sprite by comparing the
    /// saved look with the idol's basic look. Special overlays are animated or static depending on
    /// their ID.
    /// </summary>
    public void SetIdolImg()
    {
        var IdolHair = PlayerPrefs.GetString("IdolHair" + EventNumber_st);
        var IdolClo = PlayerPrefs.GetString("IdolClo" + EventNumber_st);
        // An empty special hair or clothes string means no overlay, and the transparent sprite is
        // used further down.
        var IdolSpHair = PlayerPrefs.GetString("IdolSpHair" + EventNumber_st, null);
        var IdolSpClo = PlayerPrefs.GetString("IdolSpClo" + EventNumber_st, null);
        // EventNumber_st is parsed back to an int to index the basic hair and clothes tables, so
        // "3" reads element 3.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(EventNumber_st)];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(EventNumber_st)];
        NewHairID = PlayerPrefs.GetString("NewHair" + EventNumber_st);
        NewCloID = PlayerPrefs.GetString("NewClo" + EventNumber_st);


        // EventType 0 draws the full body, including clothes, legs and both overlays. EventType 1
        // only changes Head_1 and the hair overlay. Any other value changes no sprite.
        if (EventType == 0)
        {
            // When the saved hair still equals the basic hair, the training sprite is used.
            // Otherwise the hair ID stored under "NewHair" picks the sprite, always the "_b"
            // variant.
            if (BasicHairID == IdolHair)
            {
                Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
            }
            else
            {
                Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }

            // Clothes use the "_a" sprite for the body and the "_d" sprite for both legs, taken
            // from the same source folder as the top.
            if (BasicCloID == IdolClo)
            {
                Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
                Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            }
            else
            {
                Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
                Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            }

            if (IdolSpHair.Length > 0)
            {
                // These two hair IDs are animated. They get an Animator controller from the Anim
                // folder instead of a static sprite.
                if (IdolSpHair == "Sh_co_3" || IdolSpHair == "Sh_p_3")
                {
                    SpHair.GetComponent<Animator>().enabled = true;
                    SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + IdolSpHair);
                }

                if (IdolSpHair != "Sh_co_3" && IdolSpHair != "Sh_p_3")
                {
                    // The Animator is turned off before the static sprite is set, so a controller
                    // left over from an earlier idol cannot override it.
                    SpHair.GetComponent<Animator>().enabled = false;
                    SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + IdolSpHair + "_b");
                }
            }
            else
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
            }

            if (IdolSpClo.Length > 0)
            {
                // "Sc_co_0" is the only clothes overlay shown with an animation. Every other
                // non-empty ID loads its "_a" sprite.
                if (IdolSpClo == "Sc_co_0")
                {
                    SpClo.GetComponent<Animator>().enabled = true;
                    SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + IdolSpClo);
                }
                else
                {
                    SpClo.GetComponent<Animator>().enabled = false;
                    SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + IdolSpClo + "_a");
                }
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
            }

        }

        if (EventType == 1)
        {
            // This branch uses Head_1 instead of Head, but it still writes the same SpHair overlay
            // as EventType 0.
            if (BasicHairID == IdolHair)
            {
                Head_1.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
            }
            else
            {
                Head_1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }

            if (IdolSpHair.Length > 0)
            {
                if (IdolSpHair == "Sh_co_3" || IdolSpHair == "Sh_p_3")
                {
                    SpHair.GetComponent<Animator>().enabled = true;
                    SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + IdolSpHair);
                }

                if (IdolSpHair != "Sh_co_3" && IdolSpHair != "Sh_p_3")
                {
                    SpHair.GetComponent<Animator>().enabled = false;
                    SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + IdolSpHair + "_b");
                }
            }
            else
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
        }
    }
}
