/*
 * Runs the bath and the two shared rooms of the idol home, and finishes timed toilet use. Each
 * button handler first checks whether a busy facility should start a gift event for the selected
 * idol (friend point below 80). Otherwise it checks the idol's stored HP, seats the idol in a free
 * slot at a fixed position and locks its movement and input. It then uses Invoke to schedule a
 * gain preview at ActTime - 1 seconds, and the stat gain, HP cost, slot release and SetBackNormal
 * at ActTime seconds. The handlers and their callbacks share the slot flags, the slot idol fields
 * and PlayerPrefs keys built from the third '/'-separated part of the idol's GameObject name.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Networking;

public partial class IDOLHOME : MonoBehaviour
{

    /// <summary>
    /// Finishing step for the idol in the toilet slot: adds bathroom_lv to its pretty stat, takes
    /// the same amount from its HP, and puts its home UI back.
    /// </summary>
    void Toilet_Plus_PRETTY()
    {
        // str[2] is the idol's key part, so the name needs at least three '/'-separated parts or
        // indexing throws; for a name "a/b/7" the stat key becomes "Char_N_7_pretty".
        string[] str = Toilet_Idol.name.Split('/');
        // The stat is stored as text and parsed as a long; text that is not a whole number makes
        // long.Parse throw, and nothing after this runs.
        string PRETTY_out = PlayerPrefs.GetString("Char_N_" + str[2] + "_pretty");
        // Example: stored "120" with bathroom_lv 3 writes back "123".
        long PRETTY_change = long.Parse(PRETTY_out) + bathroom_lv;
        PlayerPrefs.SetString("Char_N_" + str[2] + "_pretty", PRETTY_change.ToString());

        // HP 갱신
        float HP_out = PlayerPrefs.GetFloat("Me_Idol_HP_" + str[2]);
        float HPmax_out = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + str[2]);

        // HP pays the same amount the stat gained; HP 5 at level 3 becomes 2, HP 2 becomes -1 and
        // is clamped to 0 below.
        HP_out = HP_out - bathroom_lv;
        if (HP_out <= 0f)
        {
            HP_out = 0f;
        }
        // The upper clamp only matters if bathroom_lv is negative or the stored HP already exceeds
        // the stored maximum.
        if (HP_out > HPmax_out)
        {
            HP_out = HPmax_out;
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + str[2], HP_out);

        // Runs after the HP write, so any refresh done by SettingHPrefs comes after the new HP is
        // stored.
        Toilet_Idol.GetComponent<Select_IdolInOffice>().NowUsingFun = false;
        Toilet_Idol.GetComponent<Select_IdolInOffice>().SettingHPrefs();
        Toilet_Idol.GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        // Empties the home time bar and hides the gain preview that Toilet_PlusPoint showed a
        // second earlier.
        Toilet_Idol.GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
        Toilet_Idol.GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);

        // The effect AudioSource is looked up by name on each call, so without an object named
        // "Effect_sound" this throws NullReferenceException.
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
    }

    /// <summary>
    /// Preview shown over the toilet idol before the finishing step: concept icon 2, the HP cost as
    /// "-level" and the stored gain text.
    /// </summary>
    void Toilet_PlusPoint()
    {
        Toilet_Idol.GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[2];
        Toilet_Idol.GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + bathroom_lv.ToString();
        Toilet_Idol.GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Toilet_st;
        Toilet_Idol.GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
        Toilet_Idol.GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();

        Toilet_Idol.GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }

    /// <summary>
    /// Bath button handler: may start a gift event instead, otherwise seats the selected idol in
    /// the single bath slot for ActTime seconds.
    /// </summary>
    public void btn_Bath()
    {
        string[] str = SelectedIdol_Obj.name.Split('/');

        // Unity's GetFloat returns 0 for a missing key, so an idol with no friend point saved
        // counts as below 80.
        float FriendPoint_out = PlayerPrefs.GetFloat("FriendPoint" + str[2]);

        // A gift event is only possible while the wash slot or the toilet slot is busy.
        if (Wash_Use[0] == true || Toilet_Use[0] == true)
        {
            if (FriendPoint_out < 80f)
            {
                if (Wash_Use[0] == true)
                {
                    WashUseIdol = Wash_Idol.name.Split('/');
                    Play_gift_Idol.BathroomUsingMember = int.Parse(WashUseIdol[2]);
                    play_gift.RoomMateType = 2;
                }
                // If both are busy, this block overwrites the wash choice just made, and the
                // random pick below then decides between them.
                if (Toilet_Use[0] == true)
                {
                    ToiletUseIdol = Toilet_Idol.name.Split('/');
                    Play_gift_Idol.BathroomUsingMember = int.Parse(ToiletUseIdol[2]);
                    play_gift.RoomMateType = 3;
                }

                if (Wash_Use[0] == true && Toilet_Use[0] == true)
                {
                    // The integer Range excludes its upper bound, so RandBath is 0 or 1 and each
                    // facility is picked with about equal chance.
                    int RandBath = UnityEngine.Random.Range(0, 2);

                    if (RandBath == 0)
                    {
                        Play_gift_Idol.BathroomUsingMember = int.Parse(WashUseIdol[2]);
                        play_gift.RoomMateType = 2;
                    }
                    else if (RandBath == 1)
                    {
                        Play_gift_Idol.BathroomUsingMember = int.Parse(ToiletUseIdol[2]);
                        play_gift.RoomMateType = 3;
                    }
                }
                // The early return skips the HP check, so a gift event can start even when the
                // idol has no HP left.
                InstantPlay_gift();
                return;
            }
        }

        float HP_out = PlayerPrefs.GetFloat("Me_Idol_HP_" + str[2]);

        // HP of exactly 0 is refused and goes to the not-enough-HP path.
        if (HP_out > 0)
        {
            // If the bath is already taken, the press does nothing: no sound and no message.
            if (Bath_Use[0] == false)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();

                Bath_Idol = SelectedIdol_Obj;
                // The pre-move position is appended before the idol is moved to the bath, so these
                // lists hold the spot it came from.
                PositionBeforeAct_x.Add(Bath_Idol.transform.localPosition.x);
                PositionBeforeAct_y.Add(Bath_Idol.transform.localPosition.y);
                // The idol is frozen for the whole act: no wandering, no own button and no
                // collider until its state is restored.
                Bath_Idol.GetComponent<Me_Idol_controll>().SetBathAct();
                Bath_Idol.GetComponent<Me_Idol_controll>().IdolMove = false;
                Bath_Idol.GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                Bath_Idol.GetComponent<BoxCollider>().enabled = false;
                Bath_Idol.GetComponent<Me_Idol_controll>().CancelInvokeCollision();
                // Fixed bath spot in local coordinates.
                Bath_Idol.transform.localPosition = new Vector3(-1077f, 282f, 0f);
                Bath_Idol.GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
                Bath_Idol.GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                Bath_Idol.GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                Bath_Idol.GetComponent<Select_IdolInOffice>().SetFunTalk_BathT();

                SetFalseIDOLHOMEBtns();

                // Marks the idol as acting; SetBackNormal is scheduled with the same ActTime as
                // this act.
                ActingNumber.Add(Bath_Idol.name);

                Invoke("SetBackNormal", ActTime);

                // Set before the first callback fires, so a second press during the act is ignored
                // by the check above.
                Bath_Use[0] = true;
                Invoke("Bath_Use_0", ActTime);

                Invoke("Bath_Plus_PRETTY", ActTime);

                // Built now and read later by Bath_PlusPoint. Example: bathroom_lv 2 gives "+2".
                PlusPoint_Bath_st = "+" + bathroom_lv;
                // One second before the finish, so the preview is visible briefly before
                // Bath_Plus_PRETTY hides it.
                Invoke("Bath_PlusPoint", ActTime - 1);
            }
        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
            // The zero-HP path only plays the notice sound and calls NotEnoughHP; nothing is
            // seated or scheduled.
            _Main_controll.NotEnoughHP();
        }
    }
    /// <summary>
    /// Invoked at ActTime to free the bath for the next idol.
    /// </summary>
    void Bath_Use_0()
    {
        Bath_Use[0] = false;
    }

    /// <summary>
    /// Finishing step for the bath idol. It reads Bath_Idol, which btn_Bath cannot change while
    /// Bath_Use stays true, and applies the same stat gain and clamped HP cost as the toilet
    /// version.
    /// </summary>
    void Bath_Plus_PRETTY()
    {
        // Same key rule as the toilet: the third name part selects the saved stat and HP.
        string[] str = Bath_Idol.name.Split('/');
        string PRETTY_out = PlayerPrefs.GetString("Char_N_" + str[2] + "_pretty");
        long PRETTY_change = long.Parse(PRETTY_out) + bathroom_lv;
        PlayerPrefs.SetString("Char_N_" + str[2] + "_pretty", PRETTY_change.ToString());

        // HP 갱신
        float HP_out = PlayerPrefs.GetFloat("Me_Idol_HP_" + str[2]);
        float HPmax_out = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + str[2]);

        // Example: HP 10, max 10, bathroom_lv 4 saves 6.
        HP_out = HP_out - bathroom_lv;
        if (HP_out <= 0f)
        {
            HP_out = 0f;
        }
        if (HP_out > HPmax_out)
        {
            HP_out = HPmax_out;
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + str[2], HP_out);

        // UI restore mirrors the seating in btn_Bath: HP bar shown again and the fun state
        // cleared.
        Bath_Idol.GetComponent<Select_IdolInOffice>().NowUsingFun = false;
        Bath_Idol.GetComponent<Select_IdolInOffice>().SettingHPrefs();
        Bath_Idol.GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        Bath_Idol.GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
        Bath_Idol.GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);

        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
    }

    /// <summary>
    /// Bath preview: concept icon 2, the HP cost and PlusPoint_Bath_st from btn_Bath.
    /// </summary>
    void Bath_PlusPoint()
    {
        Bath_Idol.GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[2];
        Bath_Idol.GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + bathroom_lv.ToString();
        Bath_Idol.GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Bath_st;
        Bath_Idol.GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
        Bath_Idol.GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();

        Bath_Idol.GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }

    /// <summary>
    /// Room button for the first shared room (room number 2). It has two seats, and slot 0 is
    /// filled first.
    /// </summary>
    public void btn_Room0()
    {
        string[] str = SelectedIdol_Obj.name.Split('/');

        // Set before the roommate check, so a gift event started below sees room 2 as the selected
        // room.
        Play_gift_Idol.SelectedRoomN = 2;
        // The key is joined left to right as text. With group 1 it is "RoomMate12_0" (and
        // "RoomMate12_1" for the other side). The default 1000 marks a side with no saved
        // roommate.
        int GposCheckL = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + 2 + "_" + 0, 1000);
        int GposCheckR = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + 2 + "_" + 1, 1000);
        float FriendPoint_out = PlayerPrefs.GetFloat("FriendPoint" + str[2]);
        // The gift path is only considered when at least one side has a roommate saved.
        if (GposCheckL < 1000 || GposCheckR < 1000)
        {
            // An idol that is not a saved roommate and has friend point below 80 gets a gift event
            // instead. The id is compared as text, so "7" matches 7 but "07" would not.
            if (str[2] != GposCheckL.ToString() && str[2] != GposCheckR.ToString() && FriendPoint_out < 80f)
            {
                play_gift.RoomMateType = 1;
                InstantPlay_gift();
                return;
            }
        }

        float HP_out = PlayerPrefs.GetFloat("Me_Idol_HP_" + str[2]);

        if (HP_out > 0)
        {
            // Nothing happens when both seats are taken.
            if (Room0_Use[0] == false || Room0_Use[1] == false)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();

                if (Room0_Use[0] == false)
                {
                    // Seat 0 setup. The pre-move position is recorded before the idol is moved to
                    // x -1052 further down.
                    Room0_Idol[0] = SelectedIdol_Obj;
                    PositionBeforeAct_x.Add(Room0_Idol[0].transform.localPosition.x);
                    PositionBeforeAct_y.Add(Room0_Idol[0].transform.localPosition.y);
                    Room0_Idol[0].GetComponent<Me_Idol_controll>().SetRoomAct();
                    Room0_Idol[0].GetComponent<Me_Idol_controll>().IdolMove = false;
                    Room0_Idol[0].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                    Room0_Idol[0].GetComponent<BoxCollider>().enabled = false;
                    Room0_Idol[0].GetComponent<Me_Idol_controll>().CancelInvokeCollision();
                    Room0_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
                    Room0_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                    Room0_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                    Room0_Idol[0].GetComponent<Select_IdolInOffice>().SetFunTalk_RoomT();

                    SetFalseIDOLHOMEBtns();

                    ActingNumber.Add(Room0_Idol[0].name);

                    Invoke("SetBackNormal", ActTime);

                    // Seat-specific callbacks: seat 0 gets the _0 methods, so each finishing step
                    // reads its own Room0_Idol entry.
                    Invoke("Room0_Plus_SEXY_0", ActTime);

                    // The gain and HP cost of this room come from room1_lv. Example: room1_lv 3
                    // gives "+3".
                    PlusPoint_Room0_st = "+" + room1_lv;
                    Invoke("Room0_PlusPoint_0", ActTime - 1);

                    // Set before either seat callback fires, so the next press falls through to
                    // seat 1.
                    Room0_Use[0] = true;

                    Room0_Idol[0].transform.localPosition = new Vector3(-1052f, -57f, 0f);
                    Invoke("Room0_Use_0", ActTime);

                }
                else if (Room0_Use[1] == false)
                {
                    // Seat 1 setup is the same as seat 0 but ends at x -899 with the _1 callbacks.
                    Room0_Idol[1] = SelectedIdol_Obj;
                    PositionBeforeAct_x.Add(Room0_Idol[1].transform.localPosition.x);
                    PositionBeforeAct_y.Add(Room0_Idol[1].transform.localPosition.y);
                    Room0_Idol[1].GetComponent<Me_Idol_controll>().SetRoomAct();
                    Room0_Idol[1].GetComponent<Me_Idol_controll>().IdolMove = false;
                    Room0_Idol[1].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                    Room0_Idol[1].GetComponent<BoxCollider>().enabled = false;
                    Room0_Idol[1].GetComponent<Me_Idol_controll>().CancelInvokeCollision();
                    Room0_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
                    Room0_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                    Room0_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                    Room0_Idol[1].GetComponent<Select_IdolInOffice>().SetFunTalk_RoomT();

                    SetFalseIDOLHOMEBtns();

                    ActingNumber.Add(Room0_Idol[1].name);

                    Invoke("SetBackNormal", ActTime);

                    Invoke("Room0_Plus_SEXY_1", ActTime);

                    // Both seats write the same shared text field, using the level value at the
                    // time of the press.
                    PlusPoint_Room0_st = "+" + room1_lv;
                    Invoke("Room0_PlusPoint_1", ActTime - 1);

                    Room0_Use[1] = true;

                    Room0_Idol[1].transform.localPosition = new Vector3(-899f, -57f, 0f);
                    Invoke("Room0_Use_1", ActTime);
                }
            }
        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
            _Main_controll.NotEnoughHP();
        }
    }
    /// <summary>
    /// Frees seat 0 at ActTime.
    /// </summary>
    void Room0_Use_0()
    {
        Room0_Use[0] = false;
    }
    /// <summary>
    /// Frees seat 1 at ActTime.
    /// </summary>
    void Room0_Use_1()
    {
        Room0_Use[1] = false;
    }
    /// <summary>
    /// Finishing step for seat 0: adds room1_lv to the sexy stat (kept as long text) and takes
    /// room1_lv from HP, clamped to [0, max].
    /// </summary>
    void Room0_Plus_SEXY_0()
    {
        string[] str = Room0_Idol[0].name.Split('/');
        string SEXY_out = PlayerPrefs.GetString("Char_N_" + str[2] + "_sexy");
        // Example: "40" with room1_lv 5 becomes "45"; text that is not a number makes long.Parse
        // throw before any write.
        long SEXY_change = long.Parse(SEXY_out) + room1_lv;
        PlayerPrefs.SetString("Char_N_" + str[2] + "_sexy", SEXY_change.ToString());

        // HP 갱신
        float HP_out = PlayerPrefs.GetFloat("Me_Idol_HP_" + str[2]);
        float HPmax_out = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + str[2]);

        // Example: HP 3, room1_lv 5 gives -2, stored as 0.
        HP_out = HP_out - room1_lv;
        if (HP_out <= 0f)
        {
            HP_out = 0f;
        }
        if (HP_out > HPmax_out)
        {
            HP_out = HPmax_out;
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + str[2], HP_out);

        // Restores the seat 0 idol's UI after the HP write and clears its preview.
        Room0_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = false;
        Room0_Idol[0].GetComponent<Select_IdolInOffice>().SettingHPrefs();
        Room0_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        Room0_Idol[0].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
        Room0_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);

        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
    }
    /// <summary>
    /// Seat 0 preview: concept icon 3, "-room1_lv" cost and the shared room gain text.
    /// </summary>
    void Room0_PlusPoint_0()
    {
        Room0_Idol[0].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[3];
        Room0_Idol[0].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + room1_lv.ToString();
        Room0_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Room0_st;
        Room0_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
        Room0_Idol[0].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();

        Room0_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }

    /// <summary>
    /// Seat 1 finishing step, the same as seat 0 but reading Room0_Idol[1].
    /// </summary>
    void Room0_Plus_SEXY_1()
    {
        string[] str = Room0_Idol[1].name.Split('/');
        string SEXY_out = PlayerPrefs.GetString("Char_N_" + str[2] + "_sexy");
        long SEXY_change = long.Parse(SEXY_out) + room1_lv;
        PlayerPrefs.SetString("Char_N_" + str[2] + "_sexy", SEXY_change.ToString());

        // HP 갱신
        float HP_out = PlayerPrefs.GetFloat("Me_Idol_HP_" + str[2]);
        float HPmax_out = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + str[2]);

        // Same cost rule: HP drops by room1_lv and is clamped to 0 and to the stored max.
        HP_out = HP_out - room1_lv;
        if (HP_out <= 0f)
        {
            HP_out = 0f;
        }
        if (HP_out > HPmax_out)
        {
            HP_out = HPmax_out;
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + str[2], HP_out);

        // UI restore for seat 1; the effect sound lookup below throws if "Effect_sound" is
        // missing.
        Room0_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = false;
        Room0_Idol[1].GetComponent<Select_IdolInOffice>().SettingHPrefs();
        Room0_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        Room0_Idol[1].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
        Room0_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);

        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
    }
    /// <summary>
    /// Seat 1 preview, shown at ActTime - 1 seconds.
    /// </summary>
    void Room0_PlusPoint_1()
    {
        Room0_Idol[1].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[3];
        Room0_Idol[1].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + room1_lv.ToString();
        Room0_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Room0_st;
        Room0_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
        Room0_Idol[1].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();

        Room0_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }

    /// <summary>
    /// Handler for the second shared room (room number 3). It follows btn_Room0 but uses room2_lv,
    /// PlusPoint_Room1_st and seats at y 518.
    /// </summary>
    public void btn_Room1()
    {
        string[] str = SelectedIdol_Obj.name.Split('/');

        // With group 1 the roommate keys below are "RoomMate13_0" and "RoomMate13_1"; 1000 again
        // means no saved roommate.
        Play_gift_Idol.SelectedRoomN = 3;
        int GposCheckL = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + 3 + "_" + 0, 1000);
        int GposCheckR = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + 3 + "_" + 1, 1000);
        float FriendPoint_out = PlayerPrefs.GetFloat("FriendPoint" + str[2]);
        if (GposCheckL < 1000 || GposCheckR < 1000)
        {
            // Same gift rule: not a saved roommate and friend point below 80 leads to a gift event
            // with RoomMateType 1.
            if (str[2] != GposCheckL.ToString() && str[2] != GposCheckR.ToString() && FriendPoint_out < 80f)
            {
                play_gift.RoomMateType = 1;
                InstantPlay_gift();
                return;
            }
        }

        float HP_out = PlayerPrefs.GetFloat("Me_Idol_HP_" + str[2]);

        // HP must be above 0; a seat is only assigned when one is free.
        if (HP_out > 0)
        {
            if (Room1_Use[0] == false || Room1_Use[1] == false)
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();

                if (Room1_Use[0] == false)
                {
                    // Seat 0 of this room, ending at local (1017, 518).
                    Room1_Idol[0] = SelectedIdol_Obj;
                    PositionBeforeAct_x.Add(Room1_Idol[0].transform.localPosition.x);
                    PositionBeforeAct_y.Add(Room1_Idol[0].transform.localPosition.y);
                    Room1_Idol[0].GetComponent<Me_Idol_controll>().SetRoomAct();
                    Room1_Idol[0].GetComponent<Me_Idol_controll>().IdolMove = false;
                    Room1_Idol[0].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                    Room1_Idol[0].GetComponent<BoxCollider>().enabled = false;
                    Room1_Idol[0].GetComponent<Me_Idol_controll>().CancelInvokeCollision();
                    Room1_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
                    Room1_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                    Room1_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                    Room1_Idol[0].GetComponent<Select_IdolInOffice>().SetFunTalk_RoomT();

                    SetFalseIDOLHOMEBtns();

                    ActingNumber.Add(Room1_Idol[0].name);

                    Invoke("SetBackNormal", ActTime);

                    Invoke("Room1_Plus_SEXY_0", ActTime);

                    // Example: room2_lv 4 gives "+4", read later by both preview methods of this
                    // room.
                    PlusPoint_Room1_st = "+" + room2_lv;
                    Invoke("Room1_PlusPoint_0", ActTime - 1);

                    Room1_Use[0] = true;

                    Room1_Idol[0].transform.localPosition = new Vector3(1017f, 518f, 0f);
                    Invoke("Room1_Use_0", ActTime);
                }
                else if (Room1_Use[1] == false)
                {
                    // Seat 1 of this room, ending at local (1170, 518) with its own _1 callbacks.
                    Room1_Idol[1] = SelectedIdol_Obj;
                    PositionBeforeAct_x.Add(Room1_Idol[1].transform.localPosition.x);
                    PositionBeforeAct_y.Add(Room1_Idol[1].transform.localPosition.y);
                    Room1_Idol[1].GetComponent<Me_Idol_controll>().SetRoomAct();
                    Room1_Idol[1].GetComponent<Me_Idol_controll>().IdolMove = false;
                    Room1_Idol[1].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                    Room1_Idol[1].GetComponent<BoxCollider>().enabled = false;
                    Room1_Idol[1].GetComponent<Me_Idol_controll>().CancelInvokeCollision();
                    Room1_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
                    Room1_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                    Room1_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                    Room1_Idol[1].GetComponent<Select_IdolInOffice>().SetFunTalk_RoomT();

                    SetFalseIDOLHOMEBtns();

                    ActingNumber.Add(Room1_Idol[1].name);

                    Invoke("SetBackNormal", ActTime);

                    Invoke("Room1_Plus_SEXY_1", ActTime);

                    PlusPoint_Room1_st = "+" + room2_lv;
                    Invoke("Room1_PlusPoint_1", ActTime - 1);

                    // Marks seat 1 busy until Room1_Use_1 runs at ActTime.
                    Room1_Use[1] = true;

                    Room1_Idol[1].transform.localPosition = new Vector3(1170f, 518f, 0f);
                    Invoke("Room1_Use_1", ActTime);
                }
            }
        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
            _Main_controll.NotEnoughHP();
        }
    }
    /// <summary>
    /// Frees seat 0 of this room.
    /// </summary>
    void Room1_Use_0()
    {
        Room1_Use[0] = false;
    }
    /// <summary>
    /// Frees seat 1 of this room.
    /// </summary>
    void Room1_Use_1()
    {
        Room1_Use[1] = false;
    }

    /// <summary>
    /// Seat 0 finishing step for this room: the sexy stat gains room2_lv and HP loses room2_lv,
    /// clamped to [0, max].
    /// </summary>
    void Room1_Plus_SEXY_0()
    {
        string[] str = Room1_Idol[0].name.Split('/');
        string SEXY_out = PlayerPrefs.GetString("Char_N_" + str[2] + "_sexy");
        long SEXY_change = long.Parse(SEXY_out) + room2_lv;
        PlayerPrefs.SetString("Char_N_" + str[2] + "_sexy", SEXY_change.ToString());

        // HP 갱신
        float HP_out = PlayerPrefs.GetFloat("Me_Idol_HP_" + str[2]);
        float HPmax_out = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + str[2]);

        // Example: HP 8, room2_lv 4 saves 4.
        HP_out = HP_out - room2_lv;
        if (HP_out <= 0f)
        {
            HP_out = 0f;
        }
        if (HP_out > HPmax_out)
        {
            HP_out = HPmax_out;
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + str[2], HP_out);

        Room1_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = false;
        Room1_Idol[0].GetComponent<Select_IdolInOffice>().SettingHPrefs();
        Room1_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        Room1_Idol[0].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
        Room1_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);

        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
    }
    /// <summary>
    /// Seat 0 preview: concept icon 3 with the room2_lv cost.
    /// </summary>
    void Room1_PlusPoint_0()
    {
        Room1_Idol[0].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[3];
        Room1_Idol[0].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + room2_lv.ToString();
        Room1_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Room1_st;
        Room1_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
        Room1_Idol[0].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();

        Room1_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }
    /// <summary>
    /// Seat 1 finishing step for this room, reading Room1_Idol[1].
    /// </summary>
    void Room1_Plus_SEXY_1()
    {
        string[] str = Room1_Idol[1].name.Split('/');
        string SEXY_out = PlayerPrefs.GetString("Char_N_" + str[2] + "_sexy");
        long SEXY_change = long.Parse(SEXY_out) + room2_lv;
        PlayerPrefs.SetString("Char_N_" + str[2] + "_sexy", SEXY_change.ToString());

        // HP 갱신
        float HP_out = PlayerPrefs.GetFloat("Me_Idol_HP_" + str[2]);
        float HPmax_out = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + str[2]);

        // HP drops by room2_lv, never below 0 and never above the stored max.
        HP_out = HP_out - room2_lv;
        if (HP_out <= 0f)
        {
            HP_out = 0f;
        }
        if (HP_out > HPmax_out)
        {
            HP_out = HPmax_out;
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + str[2], HP_out);

        // Restores the seat 1 idol's UI after HP is saved.
        Room1_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = false;
        Room1_Idol[1].GetComponent<Select_IdolInOffice>().SettingHPrefs();
        Room1_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        Room1_Idol[1].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
        Room1_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);

        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
    }
    /// <summary>
    /// Seat 1 preview for this room, shown at ActTime - 1 seconds.
    /// </summary>
    void Room1_PlusPoint_1()
    {
        Room1_Idol[1].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[3];
        Room1_Idol[1].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + room2_lv.ToString();
        Room1_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Room1_st;
        Room1_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
        Room1_Idol[1].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();

        Room1_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }
}
