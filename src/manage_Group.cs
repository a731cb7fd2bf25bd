/*
 * Drives the group-management screen for the current group. It reads each member's saved data from
 * PlayerPrefs and fills the profile texts, rank badges, bars and outfit sprites for the selected
 * member, and it lays out member boxes, title badges and social-account tiles. Start builds the
 * member list with SetArrayLength, then shows the first member through SetDataAtFirst, SetData and
 * SetText; SetText in turn calls SetRankImg, SetSNS, SetAbilityRank and setImg. The selected
 * member is the shared static index Idol_Member.Idol_N_i into Idol_Numbers, so the list must be
 * rebuilt before any display method runs. Expulsion turns a member back into a trainee and
 * rewrites the stored slots, room places and screens.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class manage_Group : MonoBehaviour
{
    /// <summary>
    /// Runs once when the component starts. The setIdolsinOffice reference is taken from the office
    /// object when that object is active in the hierarchy. Otherwise it comes from a spawned home
    /// or cafeteria object, and the cafeteria wins if both exist. Expulsion later calls
    /// SaveIdolPosition and Manage_GetArray on this reference, so it has to be found here.
    /// </summary>
    public void Start()
    {
        if (Main_controll.OFFICE_OBj.activeInHierarchy == true)
        {
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        }
        else
        {
            // GameObject.Find returns only active objects and is called twice per name: once to
            // test and once to fetch the component.
            if (GameObject.Find("IDOLHOME(Clone)"))
            {
                _setIdolsinOffice =
                    GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
            }

            if (GameObject.Find("CAFETERIA(Clone)"))
            {
                _setIdolsinOffice =
                    GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
            }
        }

        _manage_company = GetComponent<manage_company>();

        // These shared statics are loaded before the branch below because SetData, SetText and
        // SetRankImg read the tutorial number, the group count, the current group and the language
        // code.
        Tutorial_controll.Tutorial_N = PlayerPrefs.GetInt("Tutorial_N");

        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        // The current group defaults to 0. Almost every key below is built by appending it, so
        // group 1 reads "NumofIdols_1", "Memeber_N_limit_1" and so on.
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N",0);

        // The language code is kept as a string from "1" to "9". It selects the stage-name key
        // suffix and the base-data arrays, and it is the column key into text_controll.data.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        // Tutorial number 0 takes the first-run path. Group 0's member limit is stored as 5 and
        // read back so that the field matches storage. SetFirst leaves Fan_rate at 0, so the
        // SetRankImg call that follows lands in the lowest fan tier.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            Memeber_N_limit_0 = 5;
            PlayerPrefs.SetInt("Memeber_N_limit_0",Memeber_N_limit_0);
            Memeber_N_limit_0 = PlayerPrefs.GetInt("Memeber_N_limit_0");
            // The thumbnail stays hidden on the first-run path; SetData shows it once a real
            // member is displayed.
            Thumnail_obj.SetActive(false);
            SetFirst();
            SetArrayLength();
            SetRankImg();
        }
        else
        {
            // Any later start loads gender, member limit and member count for groups 0, 1 and 2.
            // An unset limit defaults to 5 and an unset count to 0.
            Group_Gender_0 = PlayerPrefs.GetString("Group_Gender_0");
            Group_Gender_1 = PlayerPrefs.GetString("Group_Gender_1");
            Group_Gender_2 = PlayerPrefs.GetString("Group_Gender_2");
            Memeber_N_limit_0 = PlayerPrefs.GetInt("Memeber_N_limit_0", 5);
            Memeber_N_limit_1 = PlayerPrefs.GetInt("Memeber_N_limit_1", 5);
            Memeber_N_limit_2 = PlayerPrefs.GetInt("Memeber_N_limit_2", 5);
            NumofIdols_0 = PlayerPrefs.GetInt("NumofIdols_0");
            NumofIdols_1 = PlayerPrefs.GetInt("NumofIdols_1");
            NumofIdols_2 = PlayerPrefs.GetInt("NumofIdols_2");
            Thumnail_obj.SetActive(true);
            // SetArrayLength has to run before SetDataAtFirst because SetData looks up
            // Idol_Numbers at the selected index. SetCharacterBoxes then lays out the member row.
            SetArrayLength();
            SetDataAtFirst();
            SetCharacterBoxes();
        }
        
    }
    
    /// <summary>
    /// Placeholder display for the first-run path. Every stat and fan text shows 0, every ability
    /// rank shows F, and both bars are full. Nothing is read from storage here.
    /// </summary>
    public void SetFirst()//정보가 없을 시의 처리.
    {
     
            Fan_rate = 0;
            Age_t.text = string.Format("{0}", 0);
            Vacal_t.text = string.Format("{0}", 0);
            Dance_t.text = string.Format("{0}", 0);
            Enter_t.text = string.Format("{0}", 0);
            Act_t.text = string.Format("{0}", 0);
            Lyric_t.text = string.Format("{0}", 0);
            Comp_t.text = string.Format("{0}", 0);
            Fan_t.text = string.Format("{0}", 0);
            RemainFan_t.text = string.Format("{0}", 0);
            Cool_t.text = string.Format("{0}", 0);
            Cute_t.text = string.Format("{0}", 0);
            Pretty_t.text = string.Format("{0}", 0);
            Sexy_t.text = string.Format("{0}", 0);

            Vocal_rank.text = "F";
            Dance_rank.text = "F";
            Enter_rank.text = "F";
            Act_rank.text = "F";
            Lyric_rank.text = "F";
            Comp_rank.text = "F";

            PassionBar.fillAmount = 1f;
            HPBar.fillAmount = 1f;

    }

    /// <summary>
    /// Rebuilds Idol_Numbers from storage for the current group, with one entry per member slot up
    /// to the group's limit (5 if unset). Slots past the member count still get an entry holding
    /// whatever string is stored for them, so the list length equals the limit, not the member
    /// count. Example: a limit of 6 with 4 members gives 6 entries, and the last two are the stored
    /// values of the free slots.
    /// </summary>
    public void SetArrayLength()
    {
        Idol_Numbers = new List<string>();
        Idol_Numbers.Clear();
        int memlimit = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 5);
        for (int i = 0; i < memlimit; i++)
        {
            // Slot keys combine group and slot; group 1, slot 2 reads Idol_Member_Numbers_1_2.
            Idol_Numbers.Add(PlayerPrefs.GetString("Idol_Member_Numbers_"+ IdolGroup.NowGroup_N +"_"+ i));
        }
    }

    /// <summary>
    /// Selects the first slot by resetting the shared index to 0, then displays it. Expulsion uses
    /// this after the list changes, because removing a member can leave the old index on an empty
    /// slot.
    /// </summary>
    public void SetDataAtFirst()
    {
        Idol_Member.Idol_N_i = 0;
        SetData();
    }

    /// <summary>
    /// Destroys every box under Idol_Mem_parent. Unity's Destroy takes effect at the end of the
    /// frame, so the old boxes are still children when SetCharacterBoxes adds new ones in the same
    /// call chain, as happens in Expulsion.
    /// </summary>
    public void DeleteCharacterBoxes()
    {
        foreach (Transform a in Idol_Mem_parent.transform)
        {
            Destroy(a.gameObject);
        }
    }

    /// <summary>
    /// Lays out one row for the current group. It places a member box for each filled slot, then an
    /// empty box for each free slot up to the limit, then a plus box while the limit is below 10.
    /// Boxes run left to right 309 units apart, starting 1617 units left of the member prefab's x.
    /// Example: 3 members and a limit of 5 put member boxes at offsets -1617, -1308 and -999, empty
    /// boxes at -690 and -381, and the plus box at -72. Nothing is placed when the group has no
    /// members.
    /// </summary>
    public void SetCharacterBoxes()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // The limit is read here without the default of 5 that SetArrayLength uses, so an unset
        // key gives 0 and no empty or plus boxes past the members.
        int Memeber_N_limit = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N);

        if (NumofIdols > 0)
        {
            //캐릭터 아이콘 배치
            for (int i = 0; i < NumofIdols; i++)
            {
                // The prefab is loaded once to copy its local position and scale and loaded again
                // to instantiate. Each member box is named after its slot, Idol_Member/i.
                Idol_Member_r = (GameObject)Resources.Load("Prefab/MANAGE/Idol_Member");
                Idol_Member_obj = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE/Idol_Member"));
                Idol_Member_obj.transform.SetParent(Idol_Mem_parent.transform);
                Idol_Member_obj.transform.localPosition = new Vector3(Idol_Member_r.transform.localPosition.x - 1617 + (i * 309), Idol_Member_r.transform.localPosition.y, 0);
                Idol_Member_obj.transform.localScale = Idol_Member_r.transform.localScale;
                Idol_Member_obj.name = "Idol_Member/" + i;
            }

            for (int i = NumofIdols; i < Memeber_N_limit; i++)
            {
                // Empty and plus boxes take their x and y from the member prefab but their scale
                // from their own prefab. They reuse the Idol_Member_empty fields, so after this
                // method those fields refer to the last box created.
                Idol_Member_empty_r = (GameObject)Resources.Load("Prefab/MANAGE/Idol_Member_empty");
                Idol_Member_empty = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE/Idol_Member_empty"));
                Idol_Member_empty.transform.SetParent(Idol_Mem_parent.transform);
                Idol_Member_empty.transform.localPosition = new Vector3(Idol_Member_r.transform.localPosition.x - 1617 + (i * 309), Idol_Member_r.transform.localPosition.y, 0);
                Idol_Member_empty.transform.localScale = Idol_Member_empty_r.transform.localScale;
                Idol_Member_empty.name = "IdolMember_empty_" + i;
            }

            // The plus box takes the slot right after the last allowed member, at index
            // Memeber_N_limit. It is left out once the limit reaches 10.
            if (Memeber_N_limit < 10)
            {
                Idol_Member_empty_r = (GameObject)Resources.Load("Prefab/MANAGE/Plus_member");
                Idol_Member_empty = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE/Plus_member"));
                Idol_Member_empty.transform.SetParent(Idol_Mem_parent.transform);
                Idol_Member_empty.transform.localPosition = new Vector3(Idol_Member_r.transform.localPosition.x - 1617 + (Memeber_N_limit * 309), Idol_Member_empty_r.transform.localPosition.y, 0);
                Idol_Member_empty.transform.localScale = Idol_Member_empty_r.transform.localScale;
                Idol_Member_empty.name = "Plus_member";
            }
        }//if (NumofIdols>0)

        // Titles are worked out only for two or more members, and CompareDatas runs one second
        // later through GetIdolsTitle.
        if (NumofIdols > 1)
        {
            GetIdolsTitle();
        }

        if (NumofIdols == 1)
        {
            // A group of one stores its only member as leader straight away under Leader_N plus
            // the group number, without any comparison.
            PlayerPrefs.SetString("Leader_N" + IdolGroup.NowGroup_N, Idol_Numbers[0]);
        }
    }

    public void Expulsion_Notice()
    {
        // First step of removing the selected member. ProducingNow is reloaded from storage, and
        // if it or the concert check is above zero, notification 21 is shown and nothing is
        // removed. The single | evaluates both sides, and either count alone blocks the removal.
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");
        //연습 중이거나 아이돌이 작곡중일 때 출력되는 안내문 resource/Prefab/NOTIFICATION
        if (Producing_controll.ProducingNow > 0 | concert_notifi.concert_chcek_int > 0)
        {
            // notifi_N is set before the notification instance is created. The instance copies the
            // prefab's local position and scale after being parented under Main_panel.
            notification_controll.notifi_N = 21;
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else
        {

            // With two or more members the confirmation prefab opens. With one member notifi_9
            // shows the refusal instead, so this path never removes a group's last member.
            int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
            if (NumofIdols > 1)
            {//캐릭터 추방하기. 최소 1명은 숙소에 있어야 함.
                // Expulsion_N 1 and the selected member number are left on ReallyExpulsion for the
                // confirmation prefab and for the room clean-up in Expulsion.
                ReallyExpulsion.Expulsion_N = 1;
                // The number comes from setIdolsinOffice's static Idol_Numbers at the shared
                // index, not from this class's list. Expulsion matches room places against this
                // value but builds the trainee record from its own list.
                string a = setIdolsinOffice.Idol_Numbers[Idol_Member.Idol_N_i];
                ReallyExpulsion.Selected_Idol_Number = a;

                GameObject _child3;
                GameObject _child4 = GameObject.Find("Main_panel");

                GameObject _child2 = (GameObject)Resources.Load("Prefab/ReallyExpulsion");
                _child3 = (GameObject)Instantiate(Resources.Load("Prefab/ReallyExpulsion"));
                _child3.transform.SetParent(_child4.transform);
                _child3.transform.localPosition = _child2.transform.localPosition;
                _child3.transform.localScale = _child2.transform.localScale;
            }
            else notifi_9();
        }
    }
    /// <summary>
    /// Static helper that shows notification 9 under Main_panel and copies the prefab's local
    /// position and scale onto the new instance. Expulsion_Notice uses it as the refusal when the
    /// group has only one member.
    /// </summary>
    public static void notifi_9()//캐릭터 추방하기 실패-외톨이는 추방할 수 없습니다.
    {
        notification_controll.notifi_N = 9;
        GameObject _child4;
        GameObject _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        _child4 = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        _child4.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child4.transform.localPosition = _child2.transform.localPosition;
        _child4.transform.localScale = _child2.transform.localScale;
    }

    /// <summary>
    /// Runs once the removal is confirmed, and the order of steps matters. First the group's
    /// Sche_Made flag is cleared and the member count is lowered. Then TakeOFFClothes and the
    /// trainee copy read the member at the selected index, which must happen before that slot is
    /// cleared. After that the stored slots are compacted and the room places cleared. Only then
    /// are the list, boxes, profile and office rebuilt from storage. GroupGender must already have
    /// been set by SetData, because it becomes the trainee's recorded sex.
    /// </summary>
    public void Expulsion()
    {
        PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 0);

        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // The count is written and read back, so NumofIdols below holds the reduced value; 4
        // members become 3.
        NumofIdols = NumofIdols - 1;
        PlayerPrefs.SetInt("NumofIdols_" + IdolGroup.NowGroup_N, NumofIdols);
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        int Memeber_N_limit = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N);

        // NumofTrainees is both the trainee count and the next free trainee index. The member is
        // stored at index N, and the count then becomes N+1.
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);

        //추방한 아이돌의 정보를
        //연습생 데이터로 만들기.
        //벗기기
        TakeOFFClothes();

        // The trainee record keeps the member number and the group gender under the new trainee
        // index.
        PlayerPrefs.SetString("Trainee_Numbers_" + manage_Trainee.NumofTrainees, Idol_Numbers[Idol_Member.Idol_N_i]);
        PlayerPrefs.SetString("Trainee_Sex_" + manage_Trainee.NumofTrainees, GroupGender);

        manage_Trainee.NumofTrainees++;
        PlayerPrefs.SetInt("NumofTrainees", manage_Trainee.NumofTrainees);
        // The trainee component on the same object is refreshed in this order: count text, name
        // array, then its boxes.
        GetComponent<manage_Trainee>().SetNumofTrainee_T();
        GetComponent<manage_Trainee>().SetTraineeNameArray();
        GetComponent<manage_Trainee>().ReInstantBoxes();

        // Handles removal from any slot except the last list slot. The selected slot is set to
        // null, and the loop carries the gap toward the end one step per slot. Trace with members
        // A, B, C, D, a limit of 5 and B removed (count now 3): the list goes from [A,null,C,D,x]
        // to [A,C,null,D,x], then to [A,C,D,null,x], and finally slots 3 and 4 are set to null,
        // giving [A,C,D,null,null].
        if (Idol_Member.Idol_N_i < Idol_Numbers.Count - 1)//아이돌 번호가 가장 맨 뒤 번호보다 낮을 때
        {
            Idol_Numbers[Idol_Member.Idol_N_i] = null;

            for (int i = 0; i < Memeber_N_limit; i++)
            {
                if (i < NumofIdols)
                {
                    if (Idol_Numbers[i] == null)
                    {
                        Idol_Numbers[i] = Idol_Numbers[i + 1];
                        Idol_Numbers[i + 1] = null;
                    }
                }
                else
                {
                    Idol_Numbers[i] = null;
                }
                // Every slot up to the limit is written back, including those set to null, so
                // storage matches the compacted list that SetArrayLength reloads below.
                PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i, Idol_Numbers[i]);
            }
        }
        
        // This branch covers only the last slot of the list, which is the limit-th slot rather
        // than the last member. It clears that one slot, and no other slot moves.
        if (Idol_Member.Idol_N_i == Idol_Numbers.Count - 1)//아이돌 번호가 가장 맨 뒤 번호와 같을 때
        {
            Idol_Numbers[Idol_Member.Idol_N_i] = null;
            PlayerPrefs.SetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Idol_Member.Idol_N_i, null);
        }

        //숙소 배치해뒀던거 빼기
        for (int i = 2; i < 7; i++)
        {
            // Rooms 2 to 6 have two places each, stored as RoomMate + group + room + "_" + place.
            // The value 1000 is both the default read for an empty place and the value written to
            // empty one. Every place holding the removed member is emptied.
            for (int j = 0; j < 2; j++)
            {
                int RoomMateIndex = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + i + "_" + j, 1000);

                // Room places hold ints while the selected number is a string, which is why
                // int.Parse is used. ReallyExpulsion.Selected_Idol_Number must have been set by
                // Expulsion_Notice first.
                if (RoomMateIndex == int.Parse(ReallyExpulsion.Selected_Idol_Number))
                {
                    PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + i +
                            "_" + j, 1000);

                    // If place 0 was emptied while place 1 is still occupied, that occupant moves
                    // to place 0, so a half-filled room keeps its occupant first. Example: room 3
                    // holding 12 and 40 with 12 removed ends as 40 and 1000.
                    if (j == 0)
                    {
                        int NumberTo = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + i + "_" + 1, 1000);

                        if (NumberTo < 1000)//빼고나서 2인실에 한 명 남았을때
                        {
                            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + i + "_" + 0, NumberTo);
                            PlayerPrefs.SetInt("RoomMate" + IdolGroup.NowGroup_N + i + "_" + 1, 1000);
                        }
                    }
                }
            }
        }

        // The list is rebuilt from the rewritten storage, the row is redrawn and the first member
        // is shown, because the old selected index may now point at an empty slot.
        SetArrayLength();

        DeleteCharacterBoxes();
        SetCharacterBoxes();
        SetDataAtFirst();

        // The office component then saves and reloads positions. A spawned home object also
        // refreshes its room-mate thumbnails, so the removed member disappears from every view.
        _setIdolsinOffice.SaveIdolPosition();
        _setIdolsinOffice.Manage_GetArray();

        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetRoomMateThumnails_1();
        }
    }

    /// <summary>
    /// Strips everything the selected member wears before the member becomes a trainee. Each looks
    /// stat (cool, cute, pretty, sexy) is split into base value, clothes, hair, special hair,
    /// special clothes and the remainder, which the code calls food. The stored stat is then
    /// rewritten as base plus food plus regular hair bonus, dropping every clothes and special-item
    /// bonus. The clothes and special-item keys are reset, and the worn clothes return to the base
    /// clothes.
    /// </summary>
    public void TakeOFFClothes()
    {
        //추방하면
        //입고있는 스킨, 옷 정보 전부 null로 되돌리기.

        long BasicCool = MainPlayerprefs.BCD_cool[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
        // Base looks values come from the shared base-data arrays, indexed by the member number
        // parsed as int.
        long BasicCute = MainPlayerprefs.BCD_cute[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
        long BasicPretty = MainPlayerprefs.BCD_pretty[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
        long BasicSexy = MainPlayerprefs.BCD_sexy[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];

        // Each equipment bonus is found through the item number stored for the member. When no
        // item number is stored, the bonus counts as "0", so the long.Parse calls below still
        // succeed.
        string IdolClo_Number = PlayerPrefs.GetString("IdolClo_Number" + Idol_Numbers[Idol_Member.Idol_N_i]);
        string ClothesCool, ClothesCute, ClothesPretty, ClothesSexy;
        if (IdolClo_Number.Length > 0)
        {
            ClothesCool = PlayerPrefs.GetString("Clo_N_" + IdolClo_Number + "_cool");
            ClothesCute = PlayerPrefs.GetString("Clo_N_" + IdolClo_Number + "_cute");
            ClothesPretty = PlayerPrefs.GetString("Clo_N_" + IdolClo_Number + "_pretty");
            ClothesSexy = PlayerPrefs.GetString("Clo_N_" + IdolClo_Number + "_sexy");
        }
        else
        {
            ClothesCool = "0";
            ClothesCute = "0";
            ClothesPretty = "0";
            ClothesSexy = "0";
        }
        
        string IdolHair_Number = PlayerPrefs.GetString("IdolHair_Number" + Idol_Numbers[Idol_Member.Idol_N_i]);

        Debug.Log("NowHair" + IdolHair_Number);

        string HairCool, HairCute, HairPretty, HairSexy;
        if (IdolHair_Number.Length > 0)
        {
            HairCool = PlayerPrefs.GetString("Hair_N_" + IdolHair_Number + "_cool");
            HairCute = PlayerPrefs.GetString("Hair_N_" + IdolHair_Number + "_cute");
            HairPretty = PlayerPrefs.GetString("Hair_N_" + IdolHair_Number + "_pretty");
            HairSexy = PlayerPrefs.GetString("Hair_N_" + IdolHair_Number + "_sexy");
        }
        else
        {
            HairCool = "0";
            HairCute = "0";
            HairPretty = "0";
            HairSexy = "0";
        }
        
        // Special hair and special clothes count only when their flag key is non-empty. Their item
        // number comes from a separate _Number key.
        string IdolSpHair = PlayerPrefs.GetString("IdolSpHair" + Idol_Numbers[Idol_Member.Idol_N_i]);
        string SHairCool, SHairCute, SHairPretty, SHairSexy;
        if (IdolSpHair.Length > 0)
        {
            string IdolSpHair_Number = PlayerPrefs.GetString("IdolSpHair_Number" + Idol_Numbers[Idol_Member.Idol_N_i]);

            SHairCool = PlayerPrefs.GetString("SHair_N_" + IdolSpHair_Number + "_cool");
            SHairCute = PlayerPrefs.GetString("SHair_N_" + IdolSpHair_Number + "_cute");
            SHairPretty = PlayerPrefs.GetString("SHair_N_" + IdolSpHair_Number + "_pretty");
            SHairSexy = PlayerPrefs.GetString("SHair_N_" + IdolSpHair_Number + "_sexy");
        }
        else
        {
            SHairCool = "0";
            SHairCute = "0";
            SHairPretty = "0";
            SHairSexy = "0";
        }

        string IdolSpClo = PlayerPrefs.GetString("IdolSpClo" + Idol_Numbers[Idol_Member.Idol_N_i]);
        string SClothesCool, SClothesCute, SClothesPretty, SClothesSexy;
        if (IdolSpClo.Length > 0)
        {
            string IdolSpClo_Number = PlayerPrefs.GetString("IdolSpClo_Number" + Idol_Numbers[Idol_Member.Idol_N_i]);

            SClothesCool = PlayerPrefs.GetString("SClo_N_" + IdolSpClo_Number + "_cool");
            SClothesCute = PlayerPrefs.GetString("SClo_N_" + IdolSpClo_Number + "_cute");
            SClothesPretty = PlayerPrefs.GetString("SClo_N_" + IdolSpClo_Number + "_pretty");
            SClothesSexy = PlayerPrefs.GetString("SClo_N_" + IdolSpClo_Number + "_sexy");
        }
        else
        {
            SClothesCool = "0";
            SClothesCute = "0";
            SClothesPretty = "0";
            SClothesSexy = "0";
        }
    

        string ActualCool = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cool");
        string ActualCute = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cute");
        string ActualPretty = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_pretty");
        string ActualSexy = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_sexy");

        // Worked example for cool: actual 150, base 100, clothes 20, hair 10, special hair 0 and
        // special clothes 5 give food = 150 - 100 - 20 - 10 - 0 - 5 = 15. The new stored value
        // below is then 100 + 15 + 10 = 125.
        long food = long.Parse(ActualCool) - BasicCool - long.Parse(ClothesCool) - long.Parse(HairCool) - long.Parse(SHairCool) - long.Parse(SClothesCool);
        long food2 = long.Parse(ActualCute) - BasicCute - long.Parse(ClothesCute) - long.Parse(HairCute) - long.Parse(SHairCute) - long.Parse(SClothesCute);
        long food3 = long.Parse(ActualPretty) - BasicPretty - long.Parse(ClothesPretty) - long.Parse(HairPretty) - long.Parse(SHairPretty) - long.Parse(SClothesPretty);
        long food4 = long.Parse(ActualSexy) - BasicSexy - long.Parse(ClothesSexy) - long.Parse(HairSexy) - long.Parse(SHairSexy) - long.Parse(SClothesSexy);

        Debug.Log("Food_Cool" + food + "Food_Cute" + food2 + "Food_Pretty" + food3 + "Food_Sexy" + food4);
        
        // The worn hair ID is read back from the current Head sprite name split on underscores, so
        // setImg must already have drawn the selected member.
        string[] wearing_hairs_id = Head.sprite.name.Split('_');

        Debug.Log(wearing_hairs_id.Length);

        //헤어 스킨으로 바꿨을 때.
        int SavedNumof_Hair;
        // Three or more parts mean a hair skin. The first three parts are joined and compared
        // against Hair_N_i_HairID for each saved hair, and the first matching index is kept in
        // NowWearHairN. With SavedNumof_Hair at 0 no search runs, and NowWearHairN keeps its
        // earlier value.
        if (wearing_hairs_id.Length >= 3)
        {
            NowWearHairID = wearing_hairs_id[0] + "_" + wearing_hairs_id[1] + "_" + wearing_hairs_id[2];

            SavedNumof_Hair = PlayerPrefs.GetInt("SavedNumof_Hair", 0);
            for (int i = 0; i < SavedNumof_Hair; i++)
            {
                string NowWearIDArr = PlayerPrefs.GetString("Hair_N_" + i + "_HairID");//헤어 스킨으로 바꿨을 시
                if (NowWearIDArr == NowWearHairID)
                {
                    NowWearHairN = i + "";
                    break;
                }
            }
        }

        //기본 헤어일 때.
        if (wearing_hairs_id.Length == 2)
        {
            // Exactly two parts mean the base hair: the whole sprite name is kept and NowWearHairN
            // is cleared. Any other part count changes neither field.
            NowWearHairID = Head.sprite.name;
            NowWearHairN = null;
        }
        

        // The totals keep base, food and the regular hair bonus. Clothes and special items are
        // left out because their keys are cleared just below.
        Total_cool = BasicCool + food + int.Parse(HairCool);
        Total_cute = BasicCute + food2 + int.Parse(HairCute);
        Total_pretty = BasicPretty + food3 + int.Parse(HairPretty);
        Total_sexy = BasicSexy + food4 + int.Parse(HairSexy);
        // The base clothes number becomes the worn clothes. The clothes item number, new clothes
        // and every special clothes and special hair key are set to null.
        string NowClo = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];

        PlayerPrefs.SetString("IdolClo_Number" + Idol_Numbers[Idol_Member.Idol_N_i], null);
        PlayerPrefs.SetString("IdolClo" + Idol_Numbers[Idol_Member.Idol_N_i], NowClo);
        PlayerPrefs.SetString("NewClo" + Idol_Numbers[Idol_Member.Idol_N_i], null);

        PlayerPrefs.SetString("IdolSpClo_Number" + Idol_Numbers[Idol_Member.Idol_N_i], null);
        PlayerPrefs.SetString("NewSpClo" + Idol_Numbers[Idol_Member.Idol_N_i], null);
        PlayerPrefs.SetString("IdolSpClo" + Idol_Numbers[Idol_Member.Idol_N_i], null);

        PlayerPrefs.SetString("IdolSpHair_Number" + Idol_Numbers[Idol_Member.Idol_N_i], null);
        PlayerPrefs.SetString("NewSpHair" + Idol_Numbers[Idol_Member.Idol_N_i], null);
        PlayerPrefs.SetString("IdolSpHair" + Idol_Numbers[Idol_Member.Idol_N_i], null);

        // The recomputed looks stats replace the stored ones as strings, the format SetData
        // parses.
        PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cool", Total_cool.ToString());
        PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cute", Total_cute.ToString());
        PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_pretty", Total_pretty.ToString());
        PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_sexy", Total_sexy.ToString());
    }

    /// <summary>
    /// Shows the stored name of the current group; an unset name gives an empty text.
    /// </summary>
    public void SetGroupNameT()
    {
        GroupName.text = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
    }

    /// <summary>
    /// Fills the profile for the member at the shared index, after removing the previous member's
    /// title badges. Stats are stored as numeric strings. Fan counts may hold a decimal, so they
    /// are parsed as float and truncated to long; "1234.7" shows as 1,234. Stored values above
    /// 900000000000000000 are rewritten in storage as that cap, and every stat is then read and
    /// parsed again, so the rate fields used by SetText match storage. The method ends in SetText.
    /// </summary>
    public void SetData()
    {
        DeleteTitles();
        Thumnail_obj.SetActive(true);
        SetGroupNameT();

        // A missing key gives an empty string, which long.Parse rejects, so the selected slot must
        // hold a member whose stats are stored.
        string Vocal = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_sing");
        string Dance = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_dance");
        string Enter = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_variety");
        string Act = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_act");
        string Lyric = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_write");
        string Comp = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_comp");
        string Fan = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_fan");

        string cool = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cool");
        string cute = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cute");
        string pretty = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_pretty");
        string sexy = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_sexy");

        Vocal_rate = long.Parse(Vocal);
        Dance_rate = long.Parse(Dance);
        Enter_rate = long.Parse(Enter);
        Act_rate = long.Parse(Act);
        Lyric_rate = long.Parse(Lyric);
        Comp_rate = long.Parse(Comp);

        float fl = float.Parse(Fan); //팬수를 실수로 변환  
        Fan_rate = (long)fl; //실수변환한 팬수를 long형 정수로 변환.

        Cool_rate = long.Parse(cool);
        Cute_rate = long.Parse(cute);
        Pretty_rate = long.Parse(pretty);
        Sexy_rate = long.Parse(sexy);

        // The cap checks change only storage. The rate fields are refreshed from storage further
        // down, after all the checks.
        if (Vocal_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_sing", "900000000000000000");
        }
            else if (Vocal_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_sing", "900000000000000000");
        }

        if (Dance_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_dance", "900000000000000000");
        }
            else if (Dance_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_dance", "900000000000000000");
        }

        if (Enter_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_variety", "900000000000000000");
        }
            else if (Enter_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_variety", "900000000000000000");
        }

        if (Act_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_act", "900000000000000000");
        }
            else if (Act_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_act", "900000000000000000");
        }

        if (Lyric_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_write", "900000000000000000");
        }
            else if (Lyric_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_write", "900000000000000000");
        }

        if (Comp_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_comp", "900000000000000000");
        }
            else if (Comp_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_comp", "900000000000000000");
        }

        // The fan text uses the thousands-separator format with the unit from text table row 156
        // in the current language. A count above the cap is shown as the fixed
        // "900,000,000,000,000,000+" text instead.
        Fan_t.text = string.Format("{0:n0} {1}", Fan_rate, text_controll.data[156][setting_controll.lang_int]);
        if (Fan_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_fan", "900000000000000000");
            Fan_t.text = string.Format("900,000,000,000,000,000+ {0}", text_controll.data[156][setting_controll.lang_int]);
        }
        else if (Fan_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_fan", "900000000000000000");
            Fan_t.text = string.Format("900,000,000,000,000,000+ {0}", text_controll.data[156][setting_controll.lang_int]);
        }
        // During the tutorial, if the first member already has 20,000,000 fans or more (the lower
        // bound of the s tier in SetRankImg), gacha_controll.GetSSRANK is set.
        if(Tutorial_controll.Tutorial_N == 0 && Idol_Member.Idol_N_i == 0 && Fan_rate >= 20000000)
        {//S종 아이돌 뽑기를 하기 전에 이미 가수랭크가 S일 때
            gacha_controll.GetSSRANK = true;
        }

        if (Cool_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cool", "900000000000000000");
        }
            else if (Cool_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cool", "900000000000000000");
        }
        
        if (Cute_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cute", "900000000000000000");
        }
            else if (Cute_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cute", "900000000000000000");
        }

        if (Pretty_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_pretty", "900000000000000000");
        }
            else if (Pretty_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_pretty", "900000000000000000");
        }

        if (Sexy_rate > 900000000000000000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_sexy", "900000000000000000");
        }
            else if (Sexy_rate < -1000)
        {
            PlayerPrefs.SetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_sexy", "900000000000000000");
        }


            // This is the second read after the caps, so every rate reflects any value rewritten
            // above.
            Vocal = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_sing");
        Dance = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_dance");
        Enter = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_variety");
        Act = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_act");
        Lyric = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_write");
        Comp = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_comp");
        Fan = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_fan");

        cool = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cool");
        cute = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_cute");
        pretty = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_pretty");
        sexy = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_sexy");

        Vocal_rate = long.Parse(Vocal);
        Dance_rate = long.Parse(Dance);
        Enter_rate = long.Parse(Enter);
        Act_rate = long.Parse(Act);
        Lyric_rate = long.Parse(Lyric);
        Comp_rate = long.Parse(Comp);

        float fl2 = float.Parse(Fan); //팬수를 실수로 변환  
        Fan_rate =  (long)fl2; //실수변환한 팬수를 long형 정수로 변환.

        Cool_rate = long.Parse(cool);
        Cute_rate = long.Parse(cute);
        Pretty_rate = long.Parse(pretty);
        Sexy_rate = long.Parse(sexy);


        // Age is shown with thousands separators; for example, 21 shows as "21".
        int age = PlayerPrefs.GetInt("Me_Idol_age_" + Idol_Numbers[Idol_Member.Idol_N_i]);
        Age_t.text = string.Format("{0:n0}", age);

        // The member's own stored stage name wins. Without one, the base-data name for the
        // language code is used, each code from "1" to "9" mapping to its own key suffix, and an
        // unknown code leaves the text unchanged.
        string stagename = PlayerPrefs.GetString("Me_Idol_stagename" + Idol_Numbers[Idol_Member.Idol_N_i]);
        if (stagename.Length > 0)
        {
            stagename_t.text = PlayerPrefs.GetString("Me_Idol_stagename" + Idol_Numbers[Idol_Member.Idol_N_i]);
        }
        else
        {
            if (setting_controll.lang_int == "1")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_stagename_kr");
            }
            if (setting_controll.lang_int == "2")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_stagename_eng");
            }
            if (setting_controll.lang_int == "3")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_stagename_port");
            }
            if (setting_controll.lang_int == "4")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_stagename_jp");
            }
            if (setting_controll.lang_int == "5")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_stagename_ch");
            }
            if (setting_controll.lang_int == "6")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_stagename_ch_b");
            }
            if (setting_controll.lang_int == "7")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_stagename_tl");
            }
            if (setting_controll.lang_int == "8")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_stagename_ind");
            }
            if (setting_controll.lang_int == "9")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Numbers[Idol_Member.Idol_N_i] + "_stagename_esp");
            }
        }

        // Group gender "f" or "m" picks text table row 420 or 419, and any other value leaves
        // Gender_t unchanged. Expulsion also records GroupGender as the trainee's sex.
        GroupGender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        if (GroupGender == "f")
        {
            Gender_t.text = string.Format("{0}", text_controll.data[420][setting_controll.lang_int]);
        }
        if (GroupGender == "m")
        {
            Gender_t.text = string.Format("{0}", text_controll.data[419][setting_controll.lang_int]);
        }

        // The birthday is stored as month and day joined by the sp separator, and both parts are
        // expected. Month "0" means unknown, and then both parts display as "?".
        birthday = PlayerPrefs.GetString("Me_Idol_birthday_" + Idol_Numbers[Idol_Member.Idol_N_i]);
        birthday_Date = birthday.Split(sp);
        birthday_M = birthday_Date[0];
        bithday_D = birthday_Date[1];

        if (birthday_M == "0")
        {
            birthday_M = "?";
            bithday_D = "?";
        }

        // Name, hometown, hobby and speciality come from the per-language base arrays, indexed by
        // the member number parsed as int. Codes 1, 4, 5 and 6 build a sentence from hometown and
        // date only. Codes 2, 3, 7, 8 and 9 start with the name, and 7, 8 and 9 reuse the wording
        // of code 2.
        if (setting_controll.lang_int == "1")
        {
            Name_t.text = MainPlayerprefs.BCD_name_kr_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            
            hometown = MainPlayerprefs.BCD_home_kr[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            hobby = MainPlayerprefs.BCD_hobby_kr[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            speciality = MainPlayerprefs.BCD_speciality_kr[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            
            Info_t.text = string.Format("{0}에서 {1}월{2}일 날 태어났다.\n취미는 {3}, 특기는 {4}.", hometown, birthday_M, bithday_D, hobby, speciality);
        }

        if (setting_controll.lang_int == "2")
        {
            Name_t.text = MainPlayerprefs.BCD_name_eng_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            
            hometown = MainPlayerprefs.BCD_home_eng[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            hobby = MainPlayerprefs.BCD_hobby_eng[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            speciality = MainPlayerprefs.BCD_speciality_eng[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            
            Info_t.text = string.Format(
                "{0} was born on {1}(Month){2}(Day) in {3}. " +
                "\n Hobby is {4}.Speciality is {5}."
                , MainPlayerprefs.BCD_name_eng_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])], birthday_M, bithday_D, hometown, hobby, speciality);
        }

        if (setting_controll.lang_int == "3")
        {
            Name_t.text = MainPlayerprefs.BCD_name_port_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            
            hometown = MainPlayerprefs.BCD_home_port[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            hobby = MainPlayerprefs.BCD_hobby_port[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            speciality = MainPlayerprefs.BCD_speciality_port[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            
            Info_t.text = string.Format(
                "{0} nasceu em {1} (Month) {2} (Day) em {3}. " +
                "\n Hobby é {4}. A especialidade é {5}."
                ,
                MainPlayerprefs.BCD_name_port_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])]
                , birthday_M, bithday_D, hometown, hobby, speciality);
        }

        if (setting_controll.lang_int == "4")
        {
            Name_t.text = MainPlayerprefs.BCD_name_jp_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            
            hometown = MainPlayerprefs.BCD_home_jp[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            hobby = MainPlayerprefs.BCD_hobby_jp[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            speciality = MainPlayerprefs.BCD_speciality_jp[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            
            Info_t.text = string.Format("{0}で {1}月{2}に生まれた。\n趣味は {3}, 特技は {4}だ。", hometown, birthday_M, bithday_D, hobby, speciality);
        }

        if (setting_controll.lang_int == "5")
        {
            Name_t.text = MainPlayerprefs.BCD_name_ch_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
           
            hometown = MainPlayerprefs.BCD_home_ch[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            hobby = MainPlayerprefs.BCD_hobby_ch[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            speciality = MainPlayerprefs.BCD_speciality_ch[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            Info_t.text = string.Format("在{0}出生于{1}月{2}日。\n爱好是{3}, 特长是{4}。", hometown, birthday_M, bithday_D, hobby, speciality);
        }

        if (setting_controll.lang_int == "6")
        {
            Name_t.text = MainPlayerprefs.BCD_name_ch_b_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            
            hometown = MainPlayerprefs.BCD_home_ch_b[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            hobby = MainPlayerprefs.BCD_hobby_ch_b[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            speciality = MainPlayerprefs.BCD_speciality_ch_b[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            Info_t.text = string.Format("從{0}出生於{1}月{2}日。\n愛好是{3}, 特長是{4}。", hometown, birthday_M, bithday_D, hobby, speciality);
        }
        
        if (setting_controll.lang_int == "7")
        {
            Name_t.text = MainPlayerprefs.BCD_name_tl_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];

            hometown = MainPlayerprefs.BCD_home_tl[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            hobby = MainPlayerprefs.BCD_hobby_tl[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            speciality = MainPlayerprefs.BCD_speciality_tl[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];

            Info_t.text = string.Format(
                "{0} was born on {1}(Month){2}(Day) in {3}. " +
                "\n Hobby is {4}.Speciality is {5}."
                , MainPlayerprefs.BCD_name_tl_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])], birthday_M, bithday_D, hometown, hobby, speciality);
        }

        if (setting_controll.lang_int == "8")
        {
            Name_t.text = MainPlayerprefs.BCD_name_ind_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];

            hometown = MainPlayerprefs.BCD_home_ind[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            hobby = MainPlayerprefs.BCD_hobby_ind[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            speciality = MainPlayerprefs.BCD_speciality_ind[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];

            Info_t.text = string.Format(
                "{0} was born on {1}(Month){2}(Day) in {3}. " +
                "\n Hobby is {4}.Speciality is {5}."
                , MainPlayerprefs.BCD_name_ind_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])], birthday_M, bithday_D, hometown, hobby, speciality);
        }
        
        if (setting_controll.lang_int == "9")
        {
            Name_t.text = MainPlayerprefs.BCD_name_esp_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];

            hometown = MainPlayerprefs.BCD_home_esp[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            hobby = MainPlayerprefs.BCD_hobby_esp[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
            speciality = MainPlayerprefs.BCD_speciality_esp[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];

            Info_t.text = string.Format(
                "{0} was born on {1}(Month){2}(Day) in {3}. " +
                "\n Hobby is {4}.Speciality is {5}."
                , MainPlayerprefs.BCD_name_esp_str[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])], birthday_M, bithday_D, hometown, hobby, speciality);
        }

        // SetText draws from the rate fields set above, so it must come last.
        SetText();
    }

    /// <summary>
    /// Works from Idol_Member.Idol_Numbers rather than the list. StageName takes the custom name
    /// if one exists, otherwise the base-data name, and is written to the box and the text at the end.
    /// </summary>
    public void SetStageName()
    {
        // The key suffix here is Idol_Member.Idol_Numbers itself, not an entry from this class's
        // list.
        string stagename = PlayerPrefs.GetString("Me_Idol_stagename" + Idol_Member.Idol_Numbers);
        if (stagename.Length > 0)
        {
            StageName = PlayerPrefs.GetString("Me_Idol_stagename" + Idol_Member.Idol_Numbers);
        }
        else
        {
            if (setting_controll.lang_int == "1")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Member.Idol_Numbers + "_stagename_kr");
            }
            if (setting_controll.lang_int == "2")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Member.Idol_Numbers + "_stagename_eng");
            }
            if (setting_controll.lang_int == "3")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Member.Idol_Numbers + "_stagename_port");
            }
            if (setting_controll.lang_int == "4")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Member.Idol_Numbers + "_stagename_jp");
            }
            if (setting_controll.lang_int == "5")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Member.Idol_Numbers + "_stagename_ch");
            }
            if (setting_controll.lang_int == "6")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Member.Idol_Numbers + "_stagename_ch_b");
            }
            if (setting_controll.lang_int == "7")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Member.Idol_Numbers + "_stagename_tl");
            }
            if (setting_controll.lang_int == "8")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Member.Idol_Numbers + "_stagename_ind");
            }
            if (setting_controll.lang_int == "9")
            {
                stagename_t.text = PlayerPrefs.GetString("BCD_N_" + Idol_Member.Idol_Numbers + "_stagename_esp");
            }
            StageName = stagename_t.text;
        }

        // The birthday is parsed the same way as in SetData, including the "?" for month "0",
        // though this method shows neither part.
        birthday = PlayerPrefs.GetString("Me_Idol_birthday_" + Idol_Member.Idol_Numbers);
        birthday_Date = birthday.Split(sp);
        birthday_M = birthday_Date[0];
        bithday_D = birthday_Date[1];

        if (birthday_M == "0")
        {
            birthday_M = "?";
            bithday_D = "?";
        }

        // The chosen name goes both to the name_t text found under the selected box path and to
        // the profile text.
        GameObject.Find("Idol_Member/" + Idol_Member.Idol_N_i + "/name_t").GetComponent<Text>().text = StageName;
        stagename_t.text = StageName;
    }

    /// <summary>
    /// Draws the values prepared by SetData, then the rank art, ability ranks and outfit. Ability
    /// values of 10,000,000,000 or more show as MAX, the same bound at which SetAbilityRank gives
    /// P; below that they use thousands separators.
    /// </summary>
    public void SetText()
    {
        //우호도
        float fri_point = PlayerPrefs.GetFloat("FriendPoint" + Idol_Numbers[Idol_Member.Idol_N_i]);
        // Friendship is stored from 0 to 100 and drawn as a fill of one hundredth of that, so 45
        // fills 0.45 of the image.
        FriendPoint_Img.fillAmount = fri_point / 100;

        if (Vocal_rate >= 10000000000)
        {
            Vacal_t.text = string.Format("MAX");
        }
        else
        {
            Vacal_t.text = string.Format("{0:n0}", Vocal_rate);
        }

        if (Dance_rate >= 10000000000)
        {
            Dance_t.text = string.Format("MAX");
        }
        else
        {
            Dance_t.text = string.Format("{0:n0}", Dance_rate);
        }

        if (Enter_rate >= 10000000000)
        {
            Enter_t.text = string.Format("MAX");
        }
        else
        {
            Enter_t.text = string.Format("{0:n0}", Enter_rate);
        }

        if (Act_rate >= 10000000000)
        {
            Act_t.text = string.Format("MAX");
        }
        else
        {
            Act_t.text = string.Format("{0:n0}", Act_rate);
        }

        if (Lyric_rate >= 10000000000)
        {
            Lyric_t.text = string.Format("MAX");
        }
        else
        {
            Lyric_t.text = string.Format("{0:n0}", Lyric_rate);
        }

        if (Comp_rate >= 10000000000)
        {
            Comp_t.text = string.Format("MAX");
        }
        else
        {
            Comp_t.text = string.Format("{0:n0}", Comp_rate);
        }
        
        Cool_t.text = string.Format("{0:n0}", Cool_rate);
        Cute_t.text = string.Format("{0:n0}", Cute_rate);
        Pretty_t.text = string.Format("{0:n0}", Pretty_rate);
        Sexy_t.text = string.Format("{0:n0}", Sexy_rate);

        // Passion outside 0 to 100 is clamped, and the clamped value is written back to storage as
        // well as shown. A stored 130 becomes 100 both on screen and in storage.
        float passionFloat = PlayerPrefs.GetFloat("Me_Idol_Passion_" + Idol_Numbers[Idol_Member.Idol_N_i]);

        if (passionFloat < 0)
        {
            PlayerPrefs.SetFloat("Me_Idol_Passion_" + Idol_Numbers[Idol_Member.Idol_N_i], 0);
            passionFloat = 0;
        }

        if (passionFloat > 100)
        {
            PlayerPrefs.SetFloat("Me_Idol_Passion_" + Idol_Numbers[Idol_Member.Idol_N_i], 100);
            passionFloat = 100;
        }

        Passion = passionFloat;
        PassionBar.fillAmount = Passion / 100;
        passionText.text = string.Format("{0}/{1}", Passion, 100);

        // HP above its maximum is clamped for display only, and storage keeps the larger value.
        // Example: HP 120 with a maximum of 100 fills the bar fully and shows "100.0/100".
        float HP_F = PlayerPrefs.GetFloat("Me_Idol_HP_" + Idol_Numbers[Idol_Member.Idol_N_i]);
        float HPmax_F = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + Idol_Numbers[Idol_Member.Idol_N_i]);

        if(HP_F > HPmax_F)
        {
            HP_F = HPmax_F;
        }

        HPBar.fillAmount = HP_F / HPmax_F;

        string HP = HP_F.ToString("N1");
        HPText.text = string.Format("{0}/{1}", HP, HPmax_F);

        // SetRankImg must run before the next-rank text because it sets RemainFan_rate. It also
        // refreshes the social accounts through SetSNS. setImg draws the Head sprite that
        // TakeOFFClothes later reads.
        SetRankImg();
        SetAbilityRank();
        setImg();

        // Language code "1" gets its own sentence; every other code uses the "Next RANK" wording
        // with the fan unit from row 156.
        if (setting_controll.lang_int == "1")
        {
            RemainFan_t.text = string.Format("(다음 랭크까지 {0:n0} {1})", RemainFan_rate, text_controll.data[156][setting_controll.lang_int]);
        }
        else
        {
            RemainFan_t.text = string.Format("(Next RANK {0:n0} {1})", RemainFan_rate, text_controll.data[156][setting_controll.lang_int]);
        }
    }

    /// <summary>
    /// Maps Fan_rate to a tier: f below 1,000, d below 30,000, c below 200,000, b below 3,000,000,
    /// a below 20,000,000, s below 200,000,000, ss below 2,000,000,000, and p above that. Each tier
    /// is split into three bands: the lowest shows the icon_104_1 sprite, the middle hides the
    /// badge, and the highest shows icon_104 (icon_103 variants for ss and p). RemainFan_rate is
    /// the tier's upper bound minus the fans, so 12,000 fans gives d, the highest band and 18,000
    /// remaining. A negative Fan_rate matches no tier and leaves everything unchanged.
    /// </summary>
    public void SetRankImg()
    {//팬수에 따른 랭크 이미지 나타내기.-가수
        if (Fan_rate >= 0 && Fan_rate < 1000)
        {
            // The lower tiers switch off both animators and use fixed sprites. The badge colour is
            // reset to white first, so a badge hidden for an earlier member shows again.
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_102");
            if (Fan_rate >= 0 && Fan_rate < 100)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 100 && Fan_rate < 500)
            {
                Rank_plus_img.color = Color.clear;
            }
            if(Fan_rate >= 500 && Fan_rate < 1000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
            IdolBackImg.GetComponent<Animator>().enabled = false;
            IdolBackImg.sprite = Resources.Load<Sprite>("_59_f");
            IdolRank = "f";
            RemainFan_rate = 1000 - Fan_rate;
        }

        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_101");
            if (Fan_rate >= 1000 && Fan_rate < 5000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 5000 && Fan_rate < 10000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 10000 && Fan_rate < 30000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
            IdolBackImg.GetComponent<Animator>().enabled = false;
            IdolBackImg.sprite = Resources.Load<Sprite>("_59_d");
            IdolRank = "d";
            RemainFan_rate = 30000 - Fan_rate;
        }

        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_100");
            if (Fan_rate >= 30000 && Fan_rate < 50000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 50000 && Fan_rate < 100000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 100000 && Fan_rate < 200000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
            IdolBackImg.GetComponent<Animator>().enabled = false;
            IdolBackImg.sprite = Resources.Load<Sprite>("_59_c");
            IdolRank = "c";
            RemainFan_rate = 200000 - Fan_rate;
        }

        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_99");
            if (Fan_rate >= 200000 && Fan_rate < 500000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 500000 && Fan_rate < 1000000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 1000000 && Fan_rate < 3000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
            IdolBackImg.GetComponent<Animator>().enabled = false;
            IdolBackImg.sprite = Resources.Load<Sprite>("_59_b");
            IdolRank = "b";
            RemainFan_rate = 3000000 - Fan_rate;
        }

        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            Rank_img.GetComponent<Animator>().enabled = false;
            Rank_plus_img.color = Color.white;
            Rank_img.sprite = Resources.Load<Sprite>("icon_98");
            if (Fan_rate >= 3000000 && Fan_rate < 5000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 5000000 && Fan_rate < 10000000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 10000000 && Fan_rate < 20000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
            IdolBackImg.GetComponent<Animator>().enabled = false;
            IdolBackImg.sprite = Resources.Load<Sprite>("_59_a");
            IdolRank = "a";
            RemainFan_rate = 20000000 - Fan_rate;
        }

        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            // From s upward the rank mark and the background are animated: each animator is
            // enabled and given its tier's controller from Resources.
            Rank_img.GetComponent<Animator>().enabled = true;
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/S_mark");
            Rank_plus_img.color = Color.white;
            if (Fan_rate >= 20000000 && Fan_rate < 50000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104_1");
            }
            if (Fan_rate >= 50000000 && Fan_rate < 100000000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 100000000 && Fan_rate < 200000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_104");
            }
            IdolBackImg.GetComponent<Animator>().enabled = true;
            IdolBackImg.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/MnGrp_thumnail_backImg_S");
            IdolRank = "s";
            RemainFan_rate = 200000000 - Fan_rate;
        }

        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            Rank_img.GetComponent<Animator>().enabled = true;
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/SS_mark");
            Rank_plus_img.color = Color.white;
            if (Fan_rate >= 200000000 && Fan_rate < 500000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103_1");
            }
            if (Fan_rate >= 500000000 && Fan_rate < 1000000000)
            {
                Rank_plus_img.color = Color.clear;
            }
            if (Fan_rate >= 1000000000 && Fan_rate < 2000000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103");
            }
            IdolBackImg.GetComponent<Animator>().enabled = true;
            IdolBackImg.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/MnGrp_thumnail_backImg_SS");
            IdolRank = "ss";
            RemainFan_rate = 2000000000 - Fan_rate;
        }

        if (Fan_rate >= 2000000000)
        {
            Rank_img.GetComponent<Animator>().enabled = true;
            Rank_img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/P_mark");
            Rank_plus_img.color = Color.white;
            // In the p tier the remaining count aims at 5,000,000,000 and then at 10,000,000,000.
            // From 10,000,000,000 on it stays at 0.
            if (Fan_rate >= 2000000000 && Fan_rate < 5000000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103_1");
                RemainFan_rate = 5000000000 - Fan_rate;
            }
            if (Fan_rate >= 5000000000 && Fan_rate < 10000000000)
            {
                Rank_plus_img.color = Color.clear;
                RemainFan_rate = 10000000000 - Fan_rate;
            }
            if (Fan_rate >= 10000000000)
            {
                Rank_plus_img.sprite = Resources.Load<Sprite>("icon_103");
                RemainFan_rate = 0;
            }
            IdolBackImg.GetComponent<Animator>().enabled = true;
            IdolBackImg.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/MnGrp_thumnail_backImg_P");
            IdolRank = "p";
        }
        

        // When any group exists, every member of the current group is checked for a one-time
        // social-account grant. Members with 200,000 fans or more and ImNew at 0 get accounts by
        // rank: one at random for b, two different ones for a, three for s and all four for ss or
        // p. ImNew is then set to 1. IdolRank here is the tier just computed for the displayed
        // member, and it is applied to each member in the loop.
        if (manage_company.NumOfGroups > 0)
        {

            int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
            for (int i = 0; i < NumofIdols; i++)//아이돌 번호에 맞게 캐릭터 스프라이트 변경
            {
                Debug.Log(Idol_Numbers[i]);

                //설정->아이돌-SNS 보유여부 갱신하기.

                string Fan2 = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[i] + "_fan");
                // Each member's fans are parsed the same way as in SetData, from float truncated
                // to long.
                float fl_2 = float.Parse(Fan2); //팬수를 실수로 변환  
                long Fan2_Int = (long)fl_2; //실수변환한 팬수를 long형 정수로 변환.

                SNS_have_Insta = PlayerPrefs.GetInt("SNS_have_Insta" + Idol_Numbers[i],0);
                SNS_have_Face = PlayerPrefs.GetInt("SNS_have_Face" + Idol_Numbers[i],0);
                SNS_have_Twi = PlayerPrefs.GetInt("SNS_have_Twi" + Idol_Numbers[i],0);
                SNS_have_You = PlayerPrefs.GetInt("SNS_have_You" + Idol_Numbers[i],0);

                if (Fan2_Int >= 200000)
                {//b랭크일 때의 조건.
                    // ImNew defaults to 0 for a member never marked. Ranks f, d and c get no grant
                    // but are still marked below.
                    int ImNew = PlayerPrefs.GetInt("ImNew" + Idol_Numbers[i], 0);

                    if (ImNew == 0)//최초라면
                    {
                        if (IdolRank == "b")
                        {
                            // Random.Range with int arguments excludes the upper bound, so draws
                            // run from 0 to 3: 0 Insta, 1 Face, 2 Twi, 3 You. SetSNS uses the same
                            // mapping.
                            SNS_N = UnityEngine.Random.Range(0, 4);

                            if (SNS_N == 0) SNS_have_Insta = 1;
                            if (SNS_N == 1) SNS_have_Face = 1;
                            if (SNS_N == 2) SNS_have_Twi = 1;
                            if (SNS_N == 3) SNS_have_You = 1;
                        }

                        if (IdolRank == "a")
                        {//a랭크일 때의 조건

                            // Pairs are drawn until they differ. Since 12 of the 16 possible pairs
                            // differ, this takes about 1.3 tries on average.
                            while (true)
                            {
                                SNS_N = UnityEngine.Random.Range(0, 4);
                                SNS_N2 = UnityEngine.Random.Range(0, 4);

                                if (SNS_N != SNS_N2) break;
                            }

                            if (SNS_N == 0) SNS_have_Insta = 1;
                            if (SNS_N == 1) SNS_have_Face = 1;
                            if (SNS_N == 2) SNS_have_Twi = 1;
                            if (SNS_N == 3) SNS_have_You = 1;

                            if (SNS_N2 == 0) SNS_have_Insta = 1;
                            if (SNS_N2 == 1) SNS_have_Face = 1;
                            if (SNS_N2 == 2) SNS_have_Twi = 1;
                            if (SNS_N2 == 3) SNS_have_You = 1;

                        }

                        if (IdolRank == "s")
                        {//S일 때
                            // Three draws repeat until all differ. Since 24 of the 64 possible
                            // triples qualify, this takes about 2.7 tries on average.
                            while (true)
                            {
                                SNS_N = UnityEngine.Random.Range(0, 4);
                                SNS_N2 = UnityEngine.Random.Range(0, 4);
                                SNS_N3 = UnityEngine.Random.Range(0, 4);

                                if (SNS_N != SNS_N2 && SNS_N != SNS_N3 && SNS_N2 != SNS_N3) break;
                            }

                            if (SNS_N == 0) SNS_have_Insta = 1;
                            if (SNS_N == 1) SNS_have_Face = 1;
                            if (SNS_N == 2) SNS_have_Twi = 1;
                            if (SNS_N == 3) SNS_have_You = 1;

                            if (SNS_N2 == 0) SNS_have_Insta = 1;
                            if (SNS_N2 == 1) SNS_have_Face = 1;
                            if (SNS_N2 == 2) SNS_have_Twi = 1;
                            if (SNS_N2 == 3) SNS_have_You = 1;

                            if (SNS_N3 == 0) SNS_have_Insta = 1;
                            if (SNS_N3 == 1) SNS_have_Face = 1;
                            if (SNS_N3 == 2) SNS_have_Twi = 1;
                            if (SNS_N3 == 3) SNS_have_You = 1;
                        }

                        // The top two tiers skip the random draw and receive every account.
                        if (IdolRank == "ss" || IdolRank == "p")
                        {//SS 또는 SS+, Platinum일 때
                            SNS_have_Insta = 1;
                            SNS_have_Face = 1;
                            SNS_have_Twi = 1;
                            SNS_have_You = 1;
                        }

                        PlayerPrefs.SetInt("ImNew" + Idol_Numbers[i], 1);
                    }

                    // Flags are saved for every member at 200,000 fans or more, including those
                    // already granted, whose stored flags are written back unchanged.
                    PlayerPrefs.SetInt("SNS_have_Insta" + Idol_Numbers[i], SNS_have_Insta);
                    PlayerPrefs.SetInt("SNS_have_Face" + Idol_Numbers[i], SNS_have_Face);
                    PlayerPrefs.SetInt("SNS_have_Twi" + Idol_Numbers[i], SNS_have_Twi);
                    PlayerPrefs.SetInt("SNS_have_You" + Idol_Numbers[i], SNS_have_You);
                }
                else
                {//데뷔 전 일 때
                    // A member below 200,000 fans is marked with ImNew 1 and gets no accounts, so
                    // the first-time grant above no longer applies to that member.
                    PlayerPrefs.SetInt("ImNew" + Idol_Numbers[i], 1);//최초값을 1로 바꾸기. 데뷔 후 SNS는 항상 0개임.
                }
            }//캐릭터 최대숫자만큼 반복

            SetSNS();
        }//if (manage_company.NumOfGroups > 0)
    }

    /// <summary>
    /// Redraws the account tiles for the displayed member from the stored flags. Tiles are added in
    /// the fixed order Insta, Face, Twi, You. NumofSNS is raised before each SetSNSobj call, so
    /// every tile takes the next place in a two-by-two grid. The Non button takes the place after
    /// the last tile and is hidden once all four accounts are held. Example: with Face and You
    /// held, Face goes top left, You top right and Non bottom left.
    /// </summary>
    public void SetSNS()
    {
        // Old tiles are destroyed, but Destroy only removes them at the end of the frame, so they
        // remain children until then.
        foreach (Transform a in SNS_parent.transform)
        {
            Destroy(a.gameObject);
        }

        //SNS 목록 배치
        SNS_have_Insta = PlayerPrefs.GetInt("SNS_have_Insta" + Idol_Numbers[Idol_Member.Idol_N_i], 0);
        SNS_have_Face = PlayerPrefs.GetInt("SNS_have_Face" + Idol_Numbers[Idol_Member.Idol_N_i], 0);
        SNS_have_Twi = PlayerPrefs.GetInt("SNS_have_Twi" + Idol_Numbers[Idol_Member.Idol_N_i], 0);
        SNS_have_You = PlayerPrefs.GetInt("SNS_have_You" + Idol_Numbers[Idol_Member.Idol_N_i], 0);

        // The count starts from zero so the grid places are counted afresh for this member.
        NumofSNS = 0;

        if (SNS_have_Insta == 1)
        {
            NumofSNS++;
            // SNS_obj.SNS_Number is a shared static that SetSNSobj reads for the tile name, so it
            // is set right before each call.
            SNS_obj.SNS_Number = 0;
            SetSNSobj();
        }
        if (SNS_have_Face == 1)
        {
            NumofSNS++;
            SNS_obj.SNS_Number = 1;
            SetSNSobj();
        }
        if (SNS_have_Twi == 1)
        {
            NumofSNS++;
            SNS_obj.SNS_Number = 2;
            SetSNSobj();
        }
        if (SNS_have_You == 1)
        {
            NumofSNS++;
            SNS_obj.SNS_Number = 3;
            SetSNSobj();
        }
        
        // Non is switched on first and then placed by the count; four held accounts turn it off
        // again.
        Non.SetActive(true);

        if (NumofSNS == 0)
        {//+SNS 버튼 나타내기
            Non.transform.localPosition = new Vector3(-412.6f, 73, 0);
        }
        if (NumofSNS == 1)
        {
            Non.transform.localPosition = new Vector3(399, 73, 0);
        }
        if (NumofSNS == 2)
        {
            Non.transform.localPosition = new Vector3(-412.6f, -210, 0);
        }
        if (NumofSNS == 3)
        {
            Non.transform.localPosition = new Vector3(399, -210, 0);
        }
        if (NumofSNS == 4)
        {
            Non.SetActive(false);
        }
    }

    /// <summary>
    /// Creates one tile named SNS/&lt;account number&gt;/&lt;member number&gt;. PlusSNS later reads
    /// the account number back from the middle part of that name. The position follows the current
    /// NumofSNS: 1 to 4 give top left, top right, bottom left and bottom right, and any other count
    /// sets no position here.
    /// </summary>
    public void SetSNSobj()
    {
        GameObject SNS_box; //resource/Prefab/MANAGE/SNS_obj
        GameObject SNS_obj_r = (GameObject)Resources.Load("Prefab/MANAGE/SNS_obj");
        SNS_box = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE/SNS_obj"));
        SNS_box.name = "SNS/" + SNS_obj.SNS_Number + "/" + Idol_Numbers[Idol_Member.Idol_N_i];
        SNS_box.transform.SetParent(SNS_parent.transform);
        SNS_box.transform.localScale = SNS_obj_r.transform.localScale;

        if (NumofSNS == 1)
        {
            SNS_box.transform.localPosition = new Vector3(-412.6f, 73, 0);
        }
        if (NumofSNS == 2)
        {
            SNS_box.transform.localPosition = new Vector3(399, 73, 0);
        }
        if (NumofSNS == 3)
        {
            SNS_box.transform.localPosition = new Vector3(-412.6f, -210, 0);
        }
        if (NumofSNS == 4)
        {
            SNS_box.transform.localPosition = new Vector3(399, -210, 0);
        }
    }

    /// <summary>
    /// Handler for the Non button. It sets up purchase dialog type 3, paid with currency type 1.
    /// </summary>
    public void Btn_nonSNS()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        BuyOrNot_controll.BuyOrNot_N = 3;
        BuyOrNot_controll.MonOrGem_i = 1;

        // In the tutorial, only step 14 opens the dialog, at a price of 0, and it moves the
        // tutorial arrow onto Money_panel. Outside the tutorial the price is 300. At any other
        // tutorial step nothing opens.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 14)//튜토리얼일 때 돈 0으로 구매.
        {
            BuyOrNot_controll.Amount_alone = 0;
            TUTORIAL.TutorialArrow.transform.SetParent(GameObject.Find("Money_panel").transform);
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(529, -261, 0);
            GameObject _child;
            GameObject _child2 = (GameObject)Resources.Load("Prefab/BUYORNOT");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
        }
        
        if (Tutorial_controll.Tutorial_N != 0)
        {
            BuyOrNot_controll.Amount_alone = 300;
            GameObject _child;
            GameObject _child2 = (GameObject)Resources.Load("Prefab/BUYORNOT");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
        }
        
    }

    /// <summary>
    /// Grants one account the displayed member does not hold yet. With none held, any of the four
    /// is picked. Otherwise the held account numbers are read from the names of the tiles under
    /// SNS_parent, and draws repeat until one is not among them. The flags are then saved and the
    /// tiles redrawn. It needs fewer than four held accounts, the only case in which SetSNS shows
    /// the Non button.
    /// </summary>
    public void PlusSNS()
    {
        //비어있는 곳에만 SNS목록 추가해줌.

        SNS_have_Insta = PlayerPrefs.GetInt("SNS_have_Insta" + Idol_Numbers[Idol_Member.Idol_N_i],0);
        SNS_have_Face = PlayerPrefs.GetInt("SNS_have_Face" + Idol_Numbers[Idol_Member.Idol_N_i],0);
        SNS_have_Twi = PlayerPrefs.GetInt("SNS_have_Twi" + Idol_Numbers[Idol_Member.Idol_N_i],0);
        SNS_have_You = PlayerPrefs.GetInt("SNS_have_You" + Idol_Numbers[Idol_Member.Idol_N_i],0);

        NumofSNS = 0;

        if (SNS_have_Insta == 1)
        {
            NumofSNS++;
        }
        if (SNS_have_Face == 1)
        {
            NumofSNS++;
        }
        if (SNS_have_Twi == 1)
        {
            NumofSNS++;
        }
        if (SNS_have_You == 1)
        {
            NumofSNS++;
        }

        // NowHaveSNS gets one entry per held flag and is filled from the tiles, one per child of
        // SNS_parent, so the tiles must match the stored flags.
        NowHaveSNS = new int[NumofSNS];

        // With no account held, the draw needs no check because any result is new.
        if (NumofSNS == 0)
        {
            int SNS_N = UnityEngine.Random.Range(0, 4);
            if (SNS_N == 0) SNS_have_Insta = 1;
            if (SNS_N == 1) SNS_have_Face = 1;
            if (SNS_N == 2) SNS_have_Twi = 1;
            if (SNS_N == 3) SNS_have_You = 1;
        }

        if (NumofSNS > 0)
        {
            num = 0;
            string[] SNSname;
            foreach (Transform a in SNS_parent.transform)
            {
                // The tile name splits into "SNS", the account number and the member number; the
                // middle part is the account number.
                SNSname = a.name.Split('/');
                NowHaveSNS[num] = int.Parse(SNSname[1]);
                num++;
            }

            same_b = false;

            // same_b ends true only when the draw matched no held number, and a match at any
            // position sets it false so the draw repeats. Example: with {0,2} held, a draw of 2
            // fails on the second entry, and a draw of 3 passes both.
            while (same_b == false)
            {
                SNS_N = UnityEngine.Random.Range(0,4);
                for(int b = 0; b < NowHaveSNS.Length; b++)
                {
                    if (NowHaveSNS[b] == SNS_N)
                    {
                        same_b = false;
                        break;
                    }
                    else
                    {
                        same_b = true;
                    }
                }
            }

            if (SNS_N == 0) SNS_have_Insta = 1;
            if (SNS_N == 1) SNS_have_Face = 1;
            if (SNS_N == 2) SNS_have_Twi = 1;
            if (SNS_N == 3) SNS_have_You = 1;

        }
        // All four flags are written back, the new one included, and SetSNS redraws from storage.
        PlayerPrefs.SetInt("SNS_have_Insta" + Idol_Numbers[Idol_Member.Idol_N_i], SNS_have_Insta);
        PlayerPrefs.SetInt("SNS_have_Face" + Idol_Numbers[Idol_Member.Idol_N_i], SNS_have_Face);
        PlayerPrefs.SetInt("SNS_have_Twi" + Idol_Numbers[Idol_Member.Idol_N_i], SNS_have_Twi);
        PlayerPrefs.SetInt("SNS_have_You" + Idol_Numbers[Idol_Member.Idol_N_i], SNS_have_You);

        SetSNS();

    }

    /// <summary>
    /// Sets NoRemainSNS_b to whether every held account is at level 10 or above. It checks in the
    /// order Insta, Face, Twi, You and returns false at the first held account below 10. Unheld
    /// accounts are skipped, and if none is held the flag keeps its previous value. It reads the
    /// level fields on SNS_obj as they stand when called.
    /// </summary>
    public void CheckRemianSNS()
    {
        if(SNS_have_Insta == 1)
        {
            if(SNS_obj.SNS_Insta_Lv >= 10)
            {
                NoRemainSNS_b = true;
            }
            else
            {
                NoRemainSNS_b = false;
                return;
            }
        }

        if (SNS_have_Face == 1)
        {
            if (SNS_obj.SNS_Face_Lv >= 10)
            {
                NoRemainSNS_b = true;
            }
            else
            {
                NoRemainSNS_b = false;
                return;
            }
        }

        if (SNS_have_Twi == 1)
        {
            if (SNS_obj.SNS_Twi_Lv >= 10)
            {
                NoRemainSNS_b = true;
            }
            else
            {
                NoRemainSNS_b = false;
                return;
            }
        }

        if (SNS_have_You == 1)
        {
            if (SNS_obj.SNS_You_Lv >= 10)
            {
                NoRemainSNS_b = true;
            }
            else
            {
                NoRemainSNS_b = false;
                return;
            }
        }
    }

    /// <summary>
    /// Handler for the level-up button. During the tutorial it does nothing beyond the click sound.
    /// </summary>
    public void Btn_SNSLv_UP()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Held accounts are added to NumofSNS, and CheckRemianSNS decides whether any can still
        // rise.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (SNS_have_Insta == 1)
            {
                NumofSNS++;
            }
            if (SNS_have_Face == 1)
            {
                NumofSNS++;
            }
            if (SNS_have_Twi == 1)
            {
                NumofSNS++;
            }
            if (SNS_have_You == 1)
            {
                NumofSNS++;
            }

            // CheckRemianSNS runs before the levels are loaded from storage below, so it sees
            // whatever values SNS_obj already held.
            CheckRemianSNS();

            if (NumofSNS > 0)
            {
                // Levels default to 1 when never stored and are loaded into SNS_obj's shared
                // fields.
                SNS_obj.SNS_Insta_Lv = PlayerPrefs.GetInt("SNS_Insta_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1);
                SNS_obj.SNS_Face_Lv = PlayerPrefs.GetInt("SNS_Face_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1);
                SNS_obj.SNS_Twi_Lv = PlayerPrefs.GetInt("SNS_Twi_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1);
                SNS_obj.SNS_You_Lv = PlayerPrefs.GetInt("SNS_You_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1);

                // Notification 15 appears when every held account is at level 10. Otherwise
                // purchase dialog type 4 opens for 300 with currency type 1.
                if (NoRemainSNS_b == true)
                {
                    notification_controll.notifi_N = 15;
                    GameObject _child;
                    GameObject _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
                    _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
                    _child.transform.SetParent(GameObject.Find("Main_panel").transform);
                    _child.transform.localPosition = _child2.transform.localPosition;
                    _child.transform.localScale = _child2.transform.localScale;
                }
                else
                {
                    BuyOrNot_controll.BuyOrNot_N = 4;
                    BuyOrNot_controll.MonOrGem_i = 1;
                    BuyOrNot_controll.Amount_alone = 300;
                    GameObject _child;
                    GameObject _child2 = (GameObject)Resources.Load("Prefab/BUYORNOT");
                    _child = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
                    _child.transform.SetParent(GameObject.Find("Main_panel").transform);
                    _child.transform.localPosition = _child2.transform.localPosition;
                    _child.transform.localScale = _child2.transform.localScale;
                }

            }
            // With no held account, notification 14 appears instead of any purchase.
            if(NumofSNS == 0)
            {
                notification_controll.notifi_N = 14;
                GameObject _child;
                GameObject _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
                _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
                _child.transform.SetParent(GameObject.Find("Main_panel").transform);
                _child.transform.localPosition = _child2.transform.localPosition;
                _child.transform.localScale = _child2.transform.localScale;
            }
        }
    }

    /// <summary>
    /// Raises one random held account below level 10 by one level. It loops until one succeeds, and
    /// returns without change if no account is held or all held accounts are at 10.
    /// </summary>
    public void SNS_Random_LvUP()//강제 홍보일정 1개 해결했을 때 각 캐릭터 SNS 무작위로 랭크업. 찾으면 끝.
    {
        if (SNS_have_Insta == 1)
        {
            NumofSNS++;
        }
        if (SNS_have_Face == 1)
        {
            NumofSNS++;
        }
        if (SNS_have_Twi == 1)
        {
            NumofSNS++;
        }
        if (SNS_have_You == 1)
        {
            NumofSNS++;
        }


        // anyEligible checks the stored levels directly, so the loop below starts only when at
        // least one draw can succeed.
        SNS_LvUp_b = false;
        bool anyEligible =
            (SNS_have_Insta == 1 && PlayerPrefs.GetInt("SNS_Insta_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1) < 10)
            || (SNS_have_Face == 1 && PlayerPrefs.GetInt("SNS_Face_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1) < 10)
            || (SNS_have_Twi == 1 && PlayerPrefs.GetInt("SNS_Twi_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1) < 10)
            || (SNS_have_You == 1 && PlayerPrefs.GetInt("SNS_You_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1) < 10);
        if (!anyEligible) return;
        // Each pass draws 0 to 3. A draw for an unheld or maxed account falls through, and the
        // loop draws again. On success the level rises by one, is saved, and the tiles are redrawn
        // before the loop breaks.
        while (SNS_LvUp_b == false)
        {
            LvUp_Ran = UnityEngine.Random.Range(0, 4);
            if (LvUp_Ran == 0 && SNS_have_Insta == 1)
            {
                SNS_obj.SNS_Insta_Lv = PlayerPrefs.GetInt("SNS_Insta_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1);
                if (SNS_obj.SNS_Insta_Lv < 10)
                {
                    SNS_obj.SNS_Insta_Lv++;
                    PlayerPrefs.SetInt("SNS_Insta_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], SNS_obj.SNS_Insta_Lv);

                    SNS_LvUp_b = true;
                    SetSNS();
                    break;
                }
            }

            if (LvUp_Ran == 1 && SNS_have_Face == 1)
            {
                SNS_obj.SNS_Face_Lv = PlayerPrefs.GetInt("SNS_Face_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1);
                if (SNS_obj.SNS_Face_Lv < 10)
                {
                    SNS_obj.SNS_Face_Lv++;
                    PlayerPrefs.SetInt("SNS_Face_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], SNS_obj.SNS_Face_Lv);

                    SNS_LvUp_b = true;
                    SetSNS();
                    break;
                }
            }

            if (LvUp_Ran == 2 && SNS_have_Twi == 1)
            {
                SNS_obj.SNS_Twi_Lv = PlayerPrefs.GetInt("SNS_Twi_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1);
                if (SNS_obj.SNS_Twi_Lv < 10)
                {
                    SNS_obj.SNS_Twi_Lv++;
                    PlayerPrefs.SetInt("SNS_Twi_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], SNS_obj.SNS_Twi_Lv);

                    SNS_LvUp_b = true;
                    SetSNS();
                    break;
                }
            }

            if (LvUp_Ran == 3 && SNS_have_You == 1)
            {
                SNS_obj.SNS_You_Lv = PlayerPrefs.GetInt("SNS_You_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], 1);
                if (SNS_obj.SNS_You_Lv < 10)
                {
                    SNS_obj.SNS_You_Lv++;
                    PlayerPrefs.SetInt("SNS_You_Lv" + Idol_Numbers[Idol_Member.Idol_N_i], SNS_obj.SNS_You_Lv);

                    SNS_LvUp_b = true;
                    SetSNS();
                    break;
                }
            }

        }

    }

    /// <summary>
    /// Gives each of the six abilities a rank from its value, using the same bands for all: F-
    /// below 100, F below 500, F+ below 1,000, D- below 5,000, D below 10,000, D+ below 30,000, C-
    /// below 50,000, C below 100,000, C+ below 200,000, B- below 500,000, B below 1,000,000, B+
    /// below 3,000,000, A- below 5,000,000, A below 10,000,000, A+ below 20,000,000, S- below
    /// 50,000,000, S below 100,000,000, S+ below 200,000,000. Example: a vocal value of 12,000
    /// gives D+. A negative value matches no band and keeps the earlier text.
    /// </summary>
    public void SetAbilityRank()
    {
        if (Vocal_rate >= 0 && Vocal_rate < 100) Vocal_rank.text = "F-";
        if (Dance_rate >= 0 && Dance_rate < 100) Dance_rank.text = "F-";
        if (Enter_rate >= 0 && Enter_rate < 100) Enter_rank.text = "F-";
        if (Act_rate >= 0 && Act_rate < 100) Act_rank.text = "F-";
        if (Lyric_rate >= 0 && Lyric_rate < 100) Lyric_rank.text = "F-";
        if (Comp_rate >= 0 && Comp_rate < 100) Comp_rank.text = "F-";

        if (Vocal_rate >= 100 && Vocal_rate < 500) Vocal_rank.text = "F";
        if (Dance_rate >= 100 && Dance_rate < 500) Dance_rank.text = "F";
        if (Enter_rate >= 100 && Enter_rate < 500) Enter_rank.text = "F";
        if (Act_rate >= 100 && Act_rate < 500) Act_rank.text = "F";
        if (Lyric_rate >= 100 && Lyric_rate < 500) Lyric_rank.text = "F";
        if (Comp_rate >= 100 && Comp_rate < 500) Comp_rank.text = "F";

        if (Vocal_rate >= 500 && Vocal_rate < 1000) Vocal_rank.text = "F+";
        if (Dance_rate >= 500 && Dance_rate < 1000) Dance_rank.text = "F+";
        if (Enter_rate >= 500 && Enter_rate < 1000) Enter_rank.text = "F+";
        if (Act_rate >= 500 && Act_rate < 1000) Act_rank.text = "F+";
        if (Lyric_rate >= 500 && Lyric_rate < 1000) Lyric_rank.text = "F+";
        if (Comp_rate >= 500 && Comp_rate < 1000) Comp_rank.text = "F+";

        if (Vocal_rate >= 1000 && Vocal_rate < 5000) Vocal_rank.text = "D-";
        if (Dance_rate >= 1000 && Dance_rate < 5000) Dance_rank.text = "D-";
        if (Enter_rate >= 1000 && Enter_rate < 5000) Enter_rank.text = "D-";
        if (Act_rate >= 1000 && Act_rate < 5000) Act_rank.text = "D-";
        if (Lyric_rate >= 1000 && Lyric_rate < 5000) Lyric_rank.text = "D-";
        if (Comp_rate >= 1000 && Comp_rate < 5000) Comp_rank.text = "D-";

        if (Vocal_rate >= 5000 && Vocal_rate < 10000) Vocal_rank.text = "D";
        if (Dance_rate >= 5000 && Dance_rate < 10000) Dance_rank.text = "D";
        if (Enter_rate >= 5000 && Enter_rate < 10000) Enter_rank.text = "D";
        if (Act_rate >= 5000 && Act_rate < 10000) Act_rank.text = "D";
        if (Lyric_rate >= 5000 && Lyric_rate < 10000) Lyric_rank.text = "D";
        if (Comp_rate >= 5000 && Comp_rate < 10000) Comp_rank.text = "D";

        if (Vocal_rate >= 10000 && Vocal_rate < 30000) Vocal_rank.text = "D+";
        if (Dance_rate >= 10000 && Dance_rate < 30000) Dance_rank.text = "D+";
        if (Enter_rate >= 10000 && Enter_rate < 30000) Enter_rank.text = "D+";
        if (Act_rate >= 10000 && Act_rate < 30000) Act_rank.text = "D+";
        if (Lyric_rate >= 10000 && Lyric_rate < 30000) Lyric_rank.text = "D+";
        if (Comp_rate >= 10000 && Comp_rate < 30000) Comp_rank.text = "D+";

        if (Vocal_rate >= 30000 && Vocal_rate < 50000) Vocal_rank.text = "C-";
        if (Dance_rate >= 30000 && Dance_rate < 50000) Dance_rank.text = "C-";
        if (Enter_rate >= 30000 && Enter_rate < 50000) Enter_rank.text = "C-";
        if (Act_rate >= 30000 && Act_rate < 50000) Act_rank.text = "C-";
        if (Lyric_rate >= 30000 && Lyric_rate < 50000) Lyric_rank.text = "C-";
        if (Comp_rate >= 30000 && Comp_rate < 50000) Comp_rank.text = "C-";

        if (Vocal_rate >= 50000 && Vocal_rate < 100000) Vocal_rank.text = "C";
        if (Dance_rate >= 50000 && Dance_rate < 100000) Dance_rank.text = "C";
        if (Enter_rate >= 50000 && Enter_rate < 100000) Enter_rank.text = "C";
        if (Act_rate >= 50000 && Act_rate < 100000) Act_rank.text = "C";
        if (Lyric_rate >= 50000 && Lyric_rate < 100000) Lyric_rank.text = "C";
        if (Comp_rate >= 50000 && Comp_rate < 100000) Comp_rank.text = "C";

        if (Vocal_rate >= 100000 && Vocal_rate < 200000) Vocal_rank.text = "C+";
        if (Dance_rate >= 100000 && Dance_rate < 200000) Dance_rank.text = "C+";
        if (Enter_rate >= 100000 && Enter_rate < 200000) Enter_rank.text = "C+";
        if (Act_rate >= 100000 && Act_rate < 200000) Act_rank.text = "C+";
        if (Lyric_rate >= 100000 && Lyric_rate < 200000) Lyric_rank.text = "C+";
        if (Comp_rate >= 100000 && Comp_rate < 200000) Comp_rank.text = "C+";

        if (Vocal_rate >= 200000 && Vocal_rate < 500000) Vocal_rank.text = "B-";
        if (Dance_rate >= 200000 && Dance_rate < 500000) Dance_rank.text = "B-";
        if (Enter_rate >= 200000 && Enter_rate < 500000) Enter_rank.text = "B-";
        if (Act_rate >= 200000 && Act_rate < 500000) Act_rank.text = "B-";
        if (Lyric_rate >= 200000 && Lyric_rate < 500000) Lyric_rank.text = "B-";
        if (Comp_rate >= 200000 && Comp_rate < 500000) Comp_rank.text = "B-";

        if (Vocal_rate >= 500000 && Vocal_rate < 1000000) Vocal_rank.text = "B";
        if (Dance_rate >= 500000 && Dance_rate < 1000000) Dance_rank.text = "B";
        if (Enter_rate >= 500000 && Enter_rate < 1000000) Enter_rank.text = "B";
        if (Act_rate >= 500000 && Act_rate < 1000000) Act_rank.text = "B";
        if (Lyric_rate >= 500000 && Lyric_rate < 1000000) Lyric_rank.text = "B";
        if (Comp_rate >= 500000 && Comp_rate < 1000000) Comp_rank.text = "B";

        if (Vocal_rate >= 1000000 && Vocal_rate < 3000000) Vocal_rank.text = "B+";
        if (Dance_rate >= 1000000 && Dance_rate < 3000000) Dance_rank.text = "B+";
        if (Enter_rate >= 1000000 && Enter_rate < 3000000) Enter_rank.text = "B+";
        if (Act_rate >= 1000000 && Act_rate < 3000000) Act_rank.text = "B+";
        if (Lyric_rate >= 1000000 && Lyric_rate < 3000000) Lyric_rank.text = "B+";
        if (Comp_rate >= 1000000 && Comp_rate < 3000000) Comp_rank.text = "B+";

        if (Vocal_rate >= 3000000 && Vocal_rate < 5000000) Vocal_rank.text = "A-";
        if (Dance_rate >= 3000000 && Dance_rate < 5000000) Dance_rank.text = "A-";
        if (Enter_rate >= 3000000 && Enter_rate < 5000000) Enter_rank.text = "A-";
        if (Act_rate >= 3000000 && Act_rate < 5000000) Act_rank.text = "A-";
        if (Lyric_rate >= 3000000 && Lyric_rate < 5000000) Lyric_rank.text = "A-";
        if (Comp_rate >= 3000000 && Comp_rate < 5000000) Comp_rank.text = "A-";

        if (Vocal_rate >= 5000000 && Vocal_rate < 10000000) Vocal_rank.text = "A";
        if (Dance_rate >= 5000000 && Dance_rate < 10000000) Dance_rank.text = "A";
        if (Enter_rate >= 5000000 && Enter_rate < 10000000) Enter_rank.text = "A";
        if (Act_rate >= 5000000 && Act_rate < 10000000) Act_rank.text = "A";
        if (Lyric_rate >= 5000000 && Lyric_rate < 10000000) Lyric_rank.text = "A";
        if (Comp_rate >= 5000000 && Comp_rate < 10000000) Comp_rank.text = "A";

        if (Vocal_rate >= 10000000 && Vocal_rate < 20000000) Vocal_rank.text = "A+";
        if (Dance_rate >= 10000000 && Dance_rate < 20000000) Dance_rank.text = "A+";
        if (Enter_rate >= 10000000 && Enter_rate < 20000000) Enter_rank.text = "A+";
        if (Act_rate >= 10000000 && Act_rate < 20000000) Act_rank.text = "A+";
        if (Lyric_rate >= 10000000 && Lyric_rate < 20000000) Lyric_rank.text = "A+";
        if (Comp_rate >= 10000000 && Comp_rate < 20000000) Comp_rank.text = "A+";

        // Up to S+ these limits equal the three bands of each fan tier in SetRankImg. From SS on
        // they differ: SS- below 500,000,000, SS below 1,000,000,000, SS+ below 10,000,000,000 and
        // P from there, while the fan p tier starts at 2,000,000,000.
        if (Vocal_rate >= 20000000 && Vocal_rate < 50000000) Vocal_rank.text = "S-";
        if (Dance_rate >= 20000000 && Dance_rate < 50000000) Dance_rank.text = "S-";
        if (Enter_rate >= 20000000 && Enter_rate < 50000000) Enter_rank.text = "S-";
        if (Act_rate >= 20000000 && Act_rate < 50000000) Act_rank.text = "S-";
        if (Lyric_rate >= 20000000 && Lyric_rate < 50000000) Lyric_rank.text = "S-";
        if (Comp_rate >= 20000000 && Comp_rate < 50000000) Comp_rank.text = "S-";

        if (Vocal_rate >= 50000000 && Vocal_rate < 100000000) Vocal_rank.text = "S";
        if (Dance_rate >= 50000000 && Dance_rate < 100000000) Dance_rank.text = "S";
        if (Enter_rate >= 50000000 && Enter_rate < 100000000) Enter_rank.text = "S";
        if (Act_rate >= 50000000 && Act_rate < 100000000) Act_rank.text = "S";
        if (Lyric_rate >= 50000000 && Lyric_rate < 100000000) Lyric_rank.text = "S";
        if (Comp_rate >= 50000000 && Comp_rate < 100000000) Comp_rank.text = "S";

        if (Vocal_rate >= 100000000 && Vocal_rate < 200000000) Vocal_rank.text = "S+";
        if (Dance_rate >= 100000000 && Dance_rate < 200000000) Dance_rank.text = "S+";
        if (Enter_rate >= 100000000 && Enter_rate < 200000000) Enter_rank.text = "S+";
        if (Act_rate >= 100000000 && Act_rate < 200000000) Act_rank.text = "S+";
        if (Lyric_rate >= 100000000 && Lyric_rate < 200000000) Lyric_rank.text = "S+";
        if (Comp_rate >= 100000000 && Comp_rate < 200000000) Comp_rank.text = "S+";

        if (Vocal_rate >= 200000000 && Vocal_rate < 500000000) Vocal_rank.text = "SS-";
        if (Dance_rate >= 200000000 && Dance_rate < 500000000) Dance_rank.text = "SS-";
        if (Enter_rate >= 200000000 && Enter_rate < 500000000) Enter_rank.text = "SS-";
        if (Act_rate >= 200000000 && Act_rate < 500000000) Act_rank.text = "SS-";
        if (Lyric_rate >= 200000000 && Lyric_rate < 500000000) Lyric_rank.text = "SS-";
        if (Comp_rate >= 200000000 && Comp_rate < 500000000) Comp_rank.text = "SS-";

        if (Vocal_rate >= 500000000 && Vocal_rate < 1000000000) Vocal_rank.text = "SS";
        if (Dance_rate >= 500000000 && Dance_rate < 1000000000) Dance_rank.text = "SS";
        if (Enter_rate >= 500000000 && Enter_rate < 1000000000) Enter_rank.text = "SS";
        if (Act_rate >= 500000000 && Act_rate < 1000000000) Act_rank.text = "SS";
        if (Lyric_rate >= 500000000 && Lyric_rate < 1000000000) Lyric_rank.text = "SS";
        if (Comp_rate >= 500000000 && Comp_rate < 1000000000) Comp_rank.text = "SS";

        if (Vocal_rate >= 1000000000 && Vocal_rate < 10000000000) Vocal_rank.text = "SS+";
        if (Dance_rate >= 1000000000 && Dance_rate < 10000000000) Dance_rank.text = "SS+";
        if (Enter_rate >= 1000000000 && Enter_rate < 10000000000) Enter_rank.text = "SS+";
        if (Act_rate >= 1000000000 && Act_rate < 10000000000) Act_rank.text = "SS+";
        if (Lyric_rate >= 1000000000 && Lyric_rate < 10000000000) Lyric_rank.text = "SS+";
        if (Comp_rate >= 1000000000 && Comp_rate < 10000000000) Comp_rank.text = "SS+";

        if (Vocal_rate >= 10000000000) Vocal_rank.text = "P";
        if (Dance_rate >= 10000000000) Dance_rank.text = "P";
        if (Enter_rate >= 10000000000) Enter_rank.text = "P";
        if (Act_rate >= 10000000000) Act_rank.text = "P";
        if (Lyric_rate >= 10000000000) Lyric_rank.text = "P";
        if (Comp_rate >= 10000000000) Comp_rank.text = "P";
    }

    /// <summary>
    /// Collects fans, age and vocal value for every member of the current group into three fields,
    /// then runs CompareDatas one second later through Invoke. CompareDatas sorts these same lists,
    /// so they have to be filled here first. Groups of fewer than two members skip all of this.
    /// </summary>
    public void GetIdolsTitle()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        if (NumofIdols > 1)
        {
            Age_list = new List<int>();
            fanRate_list = new List<long>();
            Vocal_list = new List<long>();

            for (int i = 0; i < NumofIdols; i++)
            {
                string Fan = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[i] + "_fan");
                float fl = float.Parse(Fan); //팬수를 실수로 변환  
                fanRate_list.Add((long)fl);

                int age = PlayerPrefs.GetInt("Me_Idol_age_" + Idol_Numbers[i]);
                Age_list.Add(age);

                string Vocal = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[i] + "_sing");
                Vocal_list.Add(long.Parse(Vocal));
            }

            // Invoke takes the method by name, so renaming CompareDatas needs this string changed
            // too.
            Invoke("CompareDatas",1f);
        }
        
    }

    /// <summary>
    /// Picks a member for each of four titles. The leader is the oldest member: if the top two ages
    /// tie, Oldest_CompareBirthday decides; otherwise the first member in slot order with the top
    /// age wins. The youngest mirrors this at the low end. Center and main vocal go to the first
    /// member in slot order whose fan count or vocal value equals the highest, so a tie goes to the
    /// earlier slot. SetTitles then saves the picks and places badges.
    /// </summary>
    public void CompareDatas()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (NumofIdols > 1)
        {
            // Each list is sorted ascending and then reversed, so index 0 holds the largest value
            // and the last index the smallest.
            fanRate_list.Sort();
            fanRate_list.Reverse();

            Age_list.Sort();
            Age_list.Reverse();

            Vocal_list.Sort();
            Vocal_list.Reverse();


            // Only the top two ages are compared, which is enough to know whether the maximum is
            // shared.
            if (Age_list[0] == Age_list[1])
            {
                Oldest_CompareBirthday();
            }
            if(Age_list[0] > Age_list[1])
            {
                for (int i = 0; i < NumofIdols; i++)
                {
                    int age = PlayerPrefs.GetInt("Me_Idol_age_" + Idol_Numbers[i]);
                    if (Age_list[0] == age)
                    {
                        Leader_N = Idol_Numbers[i];
                        break;
                    }
                }
            }

            // Example: ages 24, 21 and 21 sort to [24,21,21]. The oldest is unique, but the last
            // two tie, so the youngest is settled by birthday.
            if (Age_list[Age_list.Count-1] == Age_list[Age_list.Count - 2])
            {
                Youngest_CompareBirthday();
            }
            if (Age_list[Age_list.Count - 1] < Age_list[Age_list.Count - 2])
            {
                for (int i = 0; i < NumofIdols; i++)
                {
                    int age = PlayerPrefs.GetInt("Me_Idol_age_" + Idol_Numbers[i]);
                    if (Age_list[Age_list.Count-1] == age)
                    {
                        Youngest_N = Idol_Numbers[i];
                        break;
                    }
                }
            }


            // Fan counts are re-read and truncated the same way as in GetIdolsTitle, so the
            // equality test matches the sorted values.
            for (int i = 0; i < NumofIdols; i++)
            {
                string Fan = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[i] + "_fan");
                float fl = float.Parse(Fan); //팬수를 실수로 변환 
                if(fanRate_list[0] == (long)fl)
                {
                    Center_N = Idol_Numbers[i];
                    break;
                }
            }

            // The main vocal is matched the same way against the highest stored vocal value.
            for (int i = 0; i < NumofIdols; i++)
            {
                string Vocal = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[i] + "_sing");
                if(Vocal_list[0] == long.Parse(Vocal))
                {
                    MainVocal_N = Idol_Numbers[i];
                    break;
                }
            }

            SetTitles();
        }
        
    }

    /// <summary>
    /// Breaks a tie among members who share the top age. Each stored month/day birthday becomes the
    /// number month*100+day by padding a single-digit day with 0: 3/7 gives 307 and 12/25 gives
    /// 1225. The smallest number, the earliest date in the year, becomes Leader_N. A month of 0
    /// sorts first.
    /// </summary>
    public void Oldest_CompareBirthday()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (NumofIdols > 1)
        {
            List<string> Birthday_list = new List<string>();
            List<int> sortlist = new List<int>();
            List<string> sortlist_2 = new List<string>();

            for (int i = 0; i < NumofIdols; i++)
            {
                int age = PlayerPrefs.GetInt("Me_Idol_age_" + Idol_Numbers[i]);
                if (Age_list[0] == age)
                {
                    Birthday_list.Add(Idol_Numbers[i]);
                }
            }

            // Birthdays here are split on '/', while SetData splits them on sp.
            for (int i = 0; i < Birthday_list.Count; i++)
            {
                //1.생년월일 삽입.
                string Birthday = PlayerPrefs.GetString("Me_Idol_birthday_" + Birthday_list[i]);
                string[] a = Birthday.Split('/');

                //2.만약 일이 1~9면 0을 추가.
                if (int.Parse(a[1]) < 10)
                {
                    // The concatenation builds a string before parsing: "3" + 0 + "7" is "307".
                    // Days of 10 or more need no padding, so "12" + "25" is "1225".
                    sortlist.Add(int.Parse(a[0] + 0 + a[1]));
                    sortlist_2.Add(Birthday_list[i] + "/" + int.Parse(a[0] + 0 + a[1]));
                }
                else
                {
                    sortlist.Add(int.Parse(a[0] + a[1]));
                    sortlist_2.Add(Birthday_list[i] + "/" + int.Parse(a[0] + a[1]));
                }
            }

            // The sorted numbers are compared against sortlist_2, which keeps member/number pairs
            // in their original order.
            sortlist.Sort();

            // The loop does not stop at the first match, so when several members share the
            // smallest number, the last of them in slot order becomes leader.
            for (int i = 0; i < sortlist.Count; i++)
            {
                string[] a = sortlist_2[i].Split('/');
                if (sortlist[0].ToString() == a[1])
                {
                    Leader_N = a[0];
                }
            }
        }
    }

    /// <summary>
    /// Same tie-break for the lowest age, except that the largest number, the latest date in the
    /// year, becomes Youngest_N. Ties again go to the last such member in slot order.
    /// </summary>
    public void Youngest_CompareBirthday()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (NumofIdols > 1)
        {
            List<string> Birthday_list = new List<string>();
            List<int> sortlist = new List<int>();
            List<string> sortlist_2 = new List<string>();

            for (int i = 0; i < NumofIdols; i++)
            {
                int age = PlayerPrefs.GetInt("Me_Idol_age_" + Idol_Numbers[i]);
                if (Age_list[Age_list.Count-1] == age)
                {
                    Birthday_list.Add(Idol_Numbers[i]);
                }
            }

            for (int i = 0; i < Birthday_list.Count; i++)
            {
                //1.생년월일 삽입.
                string Birthday = PlayerPrefs.GetString("Me_Idol_birthday_" + Birthday_list[i]);
                string[] a = Birthday.Split('/');

                //2.만약 일이 1~9면 0을 추가.
                if (int.Parse(a[1]) < 10)
                {
                    sortlist.Add(int.Parse(a[0] + 0 + a[1]));
                    sortlist_2.Add(Birthday_list[i] + "/" + int.Parse(a[0] + 0 + a[1]));
                }
                else
                {
                    sortlist.Add(int.Parse(a[0] + a[1]));
                    sortlist_2.Add(Birthday_list[i] + "/" + int.Parse(a[0] + a[1]));
                }
            }

            sortlist.Sort();

            for (int i = 0; i < sortlist.Count; i++)
            {
                string[] a = sortlist_2[i].Split('/');
                if (sortlist[sortlist.Count - 1].ToString() == a[1])
                {
                    Youngest_N = a[0];
                }
            }
        }
    }

    /// <summary>
    /// Counts how many of the four picks name the displayed member into NumofTitle and resets the
    /// placement counter a. Each title method then saves its pick for the current group and adds a
    /// badge if the pick matches. NumofTitle must be known before any badge is placed, because
    /// SetIdolTitle positions each badge from that total and its own turn a.
    /// </summary>
    public void SetTitles()
    {//자기가 뽑힌 것이 누군지 체크하여 각 칭호 부여.
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        if (NumofIdols > 1)
        {
            NumofTitle = 0;
            a = 0;
            if (Leader_N == Idol_Numbers[Idol_Member.Idol_N_i]) NumofTitle++;
            if (Youngest_N == Idol_Numbers[Idol_Member.Idol_N_i]) NumofTitle++;
            if (Center_N == Idol_Numbers[Idol_Member.Idol_N_i]) NumofTitle++;
            if (MainVocal_N == Idol_Numbers[Idol_Member.Idol_N_i]) NumofTitle++;

            Leader();
            Young();
            Center();
            MainVocal();
        }
    }

    /// <summary>
    /// Saves the leader pick under Leader_N plus the group number, whether or not it matches the
    /// displayed member. A match sets title 0, advances a and places the next badge.
    /// </summary>
    public void Leader()
    {
        PlayerPrefs.SetString("Leader_N"+ IdolGroup.NowGroup_N, Leader_N);
        if (Leader_N == Idol_Numbers[Idol_Member.Idol_N_i])
        {
            Idol_Title.Title_N = 0;
            a++;
            SetIdolTitle();
        }
    }

    /// <summary>
    /// Same as Leader for the youngest pick, with title 1 and the Youngest_N key.
    /// </summary>
    public void Young()
    {
        PlayerPrefs.SetString("Youngest_N" + IdolGroup.NowGroup_N, Youngest_N);
        if (Youngest_N == Idol_Numbers[Idol_Member.Idol_N_i])
        {
            Idol_Title.Title_N = 1;
            a++;
            SetIdolTitle();
        }
    }

    /// <summary>
    /// Same as Leader for the center pick, with title 2 and the Center_N key.
    /// </summary>
    public void Center()
    {
        PlayerPrefs.SetString("Center_N" + IdolGroup.NowGroup_N, Center_N);
        if (Center_N == Idol_Numbers[Idol_Member.Idol_N_i])
        {
            Idol_Title.Title_N = 2;
            a++;
            SetIdolTitle();
        }
    }

    /// <summary>
    /// Same as Leader for the main-vocal pick, with title 3 and the MainVocal_N key.
    /// </summary>
    public void MainVocal()
    {
        PlayerPrefs.SetString("MainVocal_N" + IdolGroup.NowGroup_N, MainVocal_N);

        if (MainVocal_N == Idol_Numbers[Idol_Member.Idol_N_i])
        {
            Idol_Title.Title_N = 3;
            a++;
            SetIdolTitle();
        }
    }

    /// <summary>
    /// Creates one title badge as the first child of Head, named Idol_Title/&lt;a&gt;, and lets
    /// Idol_Title fill itself from Title_N. It then positions the badge from the total NumofTitle
    /// and its own turn a.
    /// </summary>
    public void SetIdolTitle()
    {
        GameObject Title;
        GameObject Title_r = (GameObject)Resources.Load("Prefab/MANAGE/Idol_Title");
        Title = (GameObject)Instantiate(Resources.Load("Prefab/MANAGE/Idol_Title"));
        Title.transform.SetParent(Head.transform);
        Title.transform.localScale = Title_r.transform.localScale;
        Title.name = "Idol_Title/" + a;
        Title.transform.transform.SetAsFirstSibling();
        Title.GetComponent<Idol_Title>().SetData();

        // One title sits centred at height 150. Two titles sit at x 110 and then -110. Three form
        // an arc: top centre at 178, then left and right at 106.
        if (NumofTitle == 1 && a == 1)
        {
            Title.transform.localPosition = new Vector3(0, 150, 0);
        }
        
        if (NumofTitle == 2)
        {
            if (a == 1)
            {
                Title.transform.localPosition = new Vector3(110, 150, 0);
            }
            if (a == 2)
            {
                Title.transform.localPosition = new Vector3(-110, 150, 0);
            }
        }

        if (NumofTitle == 3)
        {
            if (a == 1)
            {
                Title.transform.localPosition = new Vector3(0, 178, 0);
            }
            if (a == 2)
            {
                Title.transform.localPosition = new Vector3(-155, 106, 0);
            }
            if (a == 3)
            {
                Title.transform.localPosition = new Vector3(155, 106, 0);
            }
        }

        // Four titles reuse the three-title arc for turns 1 to 3, and the fourth badge gets no
        // position from this method.
        if (NumofTitle == 4)
        {
            if (a == 1)
            {
                Title.transform.localPosition = new Vector3(0, 178, 0);
            }
            if (a == 2)
            {
                Title.transform.localPosition = new Vector3(-155, 106, 0);
            }
            if (a == 3)
            {
                Title.transform.localPosition = new Vector3(155, 106, 0);
            }
        }
    }

    /// <summary>
    /// Removes every child of Head, which is where SetIdolTitle places the badges. SetData calls it
    /// first so the previous member's badges disappear.
    /// </summary>
    public void DeleteTitles()
    {
        foreach (Transform a in Head.gameObject.transform)
        {
            Destroy(a.gameObject);
        }
    }

    /// <summary>
    /// Draws hair, body clothes and both legs for the displayed member from sprites in Resources.
    /// </summary>
    void setImg()
    {
        string NowHair = PlayerPrefs.GetString("IdolHair" + Idol_Numbers[Idol_Member.Idol_N_i]);
        string NowClo = PlayerPrefs.GetString("IdolClo" + Idol_Numbers[Idol_Member.Idol_N_i]);

        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Idol_Numbers[Idol_Member.Idol_N_i])];
        NewHairID = PlayerPrefs.GetString("NewHair" + Idol_Numbers[Idol_Member.Idol_N_i]);
        NewCloID = PlayerPrefs.GetString("NewClo" + Idol_Numbers[Idol_Member.Idol_N_i]);

        // When the stored current hair equals the base hair from the base data, the trainee hair
        // sprite is used. Otherwise the idol hair sprite under the NewHair ID is used. Either way
        // the name ends in _b, and TakeOFFClothes later splits that name.
        if (BasicHairID == NowHair)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/"+ BasicHairID +"_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

        // Clothes follow the same rule as the hair, with _a for the body sprite and _d for both
        // legs.
        if (BasicCloID == NowClo)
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

    }

}
