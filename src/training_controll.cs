using System;
using UnityEngine;


public partial class training_controll : MonoBehaviour
{
    /// <summary>
    /// Loads everything the training formulas read later, so the *_Start methods assume this has
    /// run first. Teacher levels and points default to 1 when no key exists, so a new save trains
    /// with level 1 teachers.
    /// </summary>
    private void Start()
    {
        // Both controllers live on the same "Main_panel" object; GameObject.Find only returns
        // active objects, so that panel must be active when this component starts.
        this._Main_controll = GameObject.Find("Main_panel").GetComponent<Main_controll>();
        this._Event_controller = GameObject.Find("Main_panel").GetComponent<Event_controller>();
        // setIdolsinOffice is expected on this same GameObject, not on the panel.
        this._setIdolsinOffice = base.GetComponent<setIdolsinOffice>();
        // These levels set the HP cost of a session: each *_End subtracts the room's level, or 0.7
        // times it with the HP buff.
        Reco_T_Lv = PlayerPrefs.GetInt("Reco_T_Lv", 1);
        Prac_T_Lv = PlayerPrefs.GetInt("Prac_T_Lv", 1);
        Vera_T_Lv = PlayerPrefs.GetInt("Vera_T_Lv", 1);
        Act_T_Lv = PlayerPrefs.GetInt("Act_T_Lv", 1);
        Write_T_Lv = PlayerPrefs.GetInt("Write_T_Lv", 1);
        Comp_T_Lv = PlayerPrefs.GetInt("Comp_T_Lv", 1);
        // Teacher points are added to the rank bonus in the gain formula, e.g. 1 here plus a bonus
        // of 2 gives 3 percent of the current skill per session.
        Reco_T_pt = PlayerPrefs.GetFloat("Reco_T_pt", 1f);
        Prac_T_pt = PlayerPrefs.GetFloat("Prac_T_pt", 1f);
        Vera_T_pt = PlayerPrefs.GetFloat("Vera_T_pt", 1f);
        Act_T_pt = PlayerPrefs.GetFloat("Act_T_pt", 1f);
        Write_T_pt = PlayerPrefs.GetFloat("Write_T_pt", 1f);
        Comp_T_pt = PlayerPrefs.GetFloat("Comp_T_pt", 1f);
        // These GetInt calls pass no default, so a missing key reads as 0, meaning no extra
        // teacher animation speed in the *_Start methods.
        shop_controll.vocalS_lv = PlayerPrefs.GetInt("vocalS_lv");
        shop_controll.danceS_lv = PlayerPrefs.GetInt("danceS_lv");
        shop_controll.enterS_lv = PlayerPrefs.GetInt("enterS_lv");
        shop_controll.actingS_lv = PlayerPrefs.GetInt("actingS_lv");
        shop_controll.lyrS_lv = PlayerPrefs.GetInt("lyrS_lv");
        shop_controll.comS_lv = PlayerPrefs.GetInt("comS_lv");
        // BUFF_HP is compared against 0 and 1 only; any other stored value makes the HP cost and
        // the HP preview both skip, so the idol loses no HP.
        shop_controll.BUFF_HP = PlayerPrefs.GetInt("BUFF_HP");
        // Called after the shop values have been loaded above, so it sees this save's BUFF_HP and
        // skill levels rather than leftovers.
        schedule_controll.buff_check();
    }
    /// <summary>
    /// Schedules FindParent half a second later instead of calling it at once; the string must
    /// match the method name exactly, or Invoke finds nothing.
    /// </summary>
    public void InvokeFindParent()
    {
        base.Invoke("FindParent", 0.5f);
    }
    /// <summary>
    /// Picks up the idol-slot and teacher objects of each training room that the current office
    /// level has: level 0 has practice and singing rooms, each level adds one room, and level 4 or
    /// above has all six. Fields for rooms not present are left with whatever they held before.
    /// </summary>
    public void FindParent()
    {
        // The branches are separate ifs, not else-ifs, but the conditions exclude each other, so
        // exactly one runs for any level from 0 up; a negative level leaves every field unchanged.
        if (office_controll.Office_N == 0)
        {
            this.prac_parent = GameObject.Find("me_prac_parent");
            this.reco_parent = GameObject.Find("me_reco_parent");
            this.Prac_T_parent = GameObject.Find("Prac_teacher");
            this.Reco_T_parent = GameObject.Find("Reco_teacher");
        }
        if (office_controll.Office_N == 1)
        {
            this.prac_parent = GameObject.Find("me_prac_parent");
            this.reco_parent = GameObject.Find("me_reco_parent");
            this.vera_parent = GameObject.Find("me_vera_parent");
            this.Prac_T_parent = GameObject.Find("Prac_teacher");
            this.Reco_T_parent = GameObject.Find("Reco_teacher");
            this.Vera_T_parent = GameObject.Find("Vera_teacher");
        }
        if (office_controll.Office_N == 2)
        {
            this.prac_parent = GameObject.Find("me_prac_parent");
            this.reco_parent = GameObject.Find("me_reco_parent");
            this.vera_parent = GameObject.Find("me_vera_parent");
            this.act_parent = GameObject.Find("me_act_parent");
            this.Prac_T_parent = GameObject.Find("Prac_teacher");
            this.Reco_T_parent = GameObject.Find("Reco_teacher");
            this.Vera_T_parent = GameObject.Find("Vera_teacher");
            this.Act_T_parent = GameObject.Find("Act_teacher");
        }
        if (office_controll.Office_N == 3)
        {
            this.prac_parent = GameObject.Find("me_prac_parent");
            this.reco_parent = GameObject.Find("me_reco_parent");
            this.vera_parent = GameObject.Find("me_vera_parent");
            this.act_parent = GameObject.Find("me_act_parent");
            this.write_parent = GameObject.Find("me_write_parent");
            this.Prac_T_parent = GameObject.Find("Prac_teacher");
            this.Reco_T_parent = GameObject.Find("Reco_teacher");
            this.Vera_T_parent = GameObject.Find("Vera_teacher");
            this.Act_T_parent = GameObject.Find("Act_teacher");
            this.Write_T_parent = GameObject.Find("Write_teacher");
        }
        // Uses >= so that office levels above 4 reuse the full six-room layout.
        if (office_controll.Office_N >= 4)
        {
            this.prac_parent = GameObject.Find("me_prac_parent");
            this.reco_parent = GameObject.Find("me_reco_parent");
            this.vera_parent = GameObject.Find("me_vera_parent");
            this.act_parent = GameObject.Find("me_act_parent");
            this.write_parent = GameObject.Find("me_write_parent");
            this.comp_parent = GameObject.Find("me_comp_parent");
            this.Prac_T_parent = GameObject.Find("Prac_teacher");
            this.Reco_T_parent = GameObject.Find("Reco_teacher");
            this.Vera_T_parent = GameObject.Find("Vera_teacher");
            this.Act_T_parent = GameObject.Find("Act_teacher");
            this.Write_T_parent = GameObject.Find("Write_teacher");
            this.Comp_T_parent = GameObject.Find("Comp_teacher");
        }
    }
    /// <summary>
    /// Spawns the floating text for the skill gain above the idol being trained. The callers set
    /// PointText_Parent and the shared PlusTrainPoint statics (Icon_N, MAX_point) before calling,
    /// because the new text is created with whatever values they hold at that moment.
    /// </summary>
    public void SetPointText()
    {
        // Shared static flag on PlusTrainPoint, set before the instance is created.
        global::PlusTrainPoint.TrainingNow = true;
        // The prefab is loaded once only to read its scale, and loaded again to instantiate; the
        // copy's scale is set from the prefab after reparenting, since SetParent keeps the world
        // transform and would otherwise change its local scale.
        this.PointText_r = (GameObject)Resources.Load("Prefab/PlusTrainPoint");
        this.PointText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/PlusTrainPoint"));

        // The text is first parented to the idol so the local position below is measured in the
        // idol's space: the idol's own local x, and its local y plus 340.
        this.PointText.transform.SetParent(this.PointText_Parent.transform);
        this.PointText.transform.localPosition = new Vector3(this.PointText_Parent.transform.localPosition.x, this.PointText_Parent.transform.localPosition.y + 340f, 0f);
        this.PointText.transform.localScale = this.PointText_r.transform.localScale;
        // Moved under "PointText_p" afterwards; SetParent keeps the world position by default, so
        // the text stays where it was placed but is no longer destroyed together with the idol.
        // The ForceQuit_* methods clear this container.
        this.PointText.transform.SetParent(GameObject.Find("PointText_p").transform);
    }
    /// <summary>
    /// Spawns the second floating text, for the HP cost. The *_Start methods call it through Invoke
    /// 0.01 seconds after SetPointText, after they have set PlusPoint_HP and HPTime_train.
    /// </summary>
    public void SetHPText()
    {
        // Icon_N is shared with the point text; it is set to 0 here, after the point text was
        // created with its room icon number 1 to 6.
        global::PlusTrainPoint.Icon_N = 0;
        global::PlusTrainPoint.TrainingNow = true;
        this.PointText_r = (GameObject)Resources.Load("Prefab/PlusTrainPoint");
        this.PointText = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/PlusTrainPoint"));
        this.PointText.transform.SetParent(this.PointText_Parent.transform);
        // Placed 230 above the idol's local y, below the point text at 340, so the two texts do
        // not overlap.
        this.PointText.transform.localPosition = new Vector3(this.PointText_Parent.transform.localPosition.x, this.PointText_Parent.transform.localPosition.y + 230f, 0f);
        this.PointText.transform.localScale = this.PointText_r.transform.localScale;
        this.PointText.transform.SetParent(GameObject.Find("PointText_p").transform);
    }
    /// <summary>
    /// Chooses this object's animation from the name of its parent: "idol_dance" under prac_parent,
    /// "idol_sing" under reco_parent and "defalt_trainAnim" under any other parent. The third test
    /// is the negation of the first two, so exactly one clip plays.
    /// </summary>
    public void SetTeacherAnim()
    {
        if (base.transform.parent.name == "prac_parent")
        {
            base.GetComponent<Animator>().Play("idol_dance");
        }
        if (base.transform.parent.name == "reco_parent")
        {
            base.GetComponent<Animator>().Play("idol_sing");
        }
        if (base.transform.parent.name != "reco_parent" && base.transform.parent.name != "prac_parent")
        {
            base.GetComponent<Animator>().Play("defalt_trainAnim");
        }
    }
    /// <summary>
    /// Starts a dance training session and schedules PracTrain_End after PracTrain_time seconds.
    /// Gain and HP preview are computed here from the skill as it is now; PracTrain_End later
    /// applies the same gain and the matching HP cost.
    /// </summary>
    public void PracTrain_Start()
    {
        // Looked up again here rather than relying on FindParent, so the session works even if
        // FindParent has not run yet for this office.
        this.Prac_T_parent = GameObject.Find("Prac_teacher");
        this.Prac_T_parent.GetComponent<Animator>().enabled = true;
        // Random.Range with ints excludes the upper bound, so random_dance is 0, 1 or 2 and one of
        // the three dance clips below plays. The value is kept in a static on TrainMeImage.
        TrainMeImage.random_dance = UnityEngine.Random.Range(0, 3);
        if (TrainMeImage.random_dance == 0)
        {
            this.Prac_T_parent.GetComponent<Animator>().Play("idol_dance");
        }
        if (TrainMeImage.random_dance == 1)
        {
            this.Prac_T_parent.GetComponent<Animator>().Play("idol_dance_2");
        }
        if (TrainMeImage.random_dance == 2)
        {
            this.Prac_T_parent.GetComponent<Animator>().Play("idol_dance_3");
        }
        // Shop level raises playback speed by one percent per level, e.g. danceS_lv 25 gives speed
        // 1.25. Only the animation changes; the session length stays PracTrain_time.
        this.PlusDanceSpd = (float)shop_controll.danceS_lv;
        this.Prac_T_parent.GetComponent<Animator>().speed = 1f + this.PlusDanceSpd / 100f;
        // The training copy is found by path under "Me_Class_AI_Prac" using prac_Idol_N, which the
        // caller must have set; GameObject.Find returns null if no active object matches.
        Prac_Idol = GameObject.Find("Me_Class_AI_Prac/" + prac_Idol_N);
        this.PointText_Parent = Prac_Idol;
        // The copy's name is split on sp and the third piece is used as the idol number string for
        // every PlayerPrefs key below, so the name must contain at least two sp characters or the
        // index is out of range.
        this.Obj_name = Prac_Idol.name.Split(new char[]
        {
            this.sp
        });
        this.Prac_Idol_N_sp = this.Obj_name[2];
        // Skill values are stored as strings and parsed as long because they grow beyond the int
        // range; a missing key returns an empty string, which long.Parse does not accept.
        string text = PlayerPrefs.GetString("Char_N_" + this.Prac_Idol_N_sp + "_dance");
        long num = long.Parse(text);
        // Rank ladder by skill value: F below 1,000, D below 30,000, C below 200,000, B below
        // 3,000,000, A below 20,000,000, S below 200,000,000, SS below 10,000,000,000, and P from
        // there up. A negative value matches no range, so the rank and bonus keep whatever they
        // held from an earlier session.
        if (num >= 0L && num < 1000L)
        {
            this.PracIdolRank = "F";
            this.RankTrainingPoint_Prac = this.RankTrainingPoint_F;
        }
        if (num >= 1000L && num < 30000L)
        {
            this.PracIdolRank = "D";
            this.RankTrainingPoint_Prac = this.RankTrainingPoint_D;
        }
        if (num >= 30000L && num < 200000L)
        {
            this.PracIdolRank = "C";
            this.RankTrainingPoint_Prac = this.RankTrainingPoint_C;
        }
        if (num >= 200000L && num < 3000000L)
        {
            this.PracIdolRank = "B";
            this.RankTrainingPoint_Prac = this.RankTrainingPoint_B;
        }
        if (num >= 3000000L && num < 20000000L)
        {
            this.PracIdolRank = "A";
            this.RankTrainingPoint_Prac = this.RankTrainingPoint_A;
        }
        if (num >= 20000000L && num < 200000000L)
        {
            this.PracIdolRank = "S";
            this.RankTrainingPoint_Prac = this.RankTrainingPoint_S;
        }
        if (num >= 200000000L && num < 10000000000L)
        {
            this.PracIdolRank = "SS";
            this.RankTrainingPoint_Prac = this.RankTrainingPoint_SS;
        }
        // Only rank P sets MAX_point, and the else below clears it for every other value, so the
        // shared flag read by the point text matches this idol.
        if (num >= 10000000000L)
        {
            this.PracIdolRank = "P";
            this.RankTrainingPoint_Prac = this.RankTrainingPoint_P;
            global::PlusTrainPoint.MAX_point = true;
        }
        else
        {
            global::PlusTrainPoint.MAX_point = false;
        }
        // The idol whose number equals Train_SpecialIdol_N gets double gain, e.g. 300 instead of
        // 150.
        if (this.Prac_Idol_N_sp == Train_SpecialIdol_N)
        {
            // The gain is a percentage of the current skill: (teacher points + rank bonus) / 100 *
            // skill, cast back to long by truncation. The arithmetic is float, so for skills above
            // about 16.7 million the low digits are rounded.
            Plus_Prac_T_pt = (long)((Prac_T_pt + this.RankTrainingPoint_Prac) / 100f * (float)num * 2f);
        }
        else
        {
            // Example: skill 5,000 (rank D) with teacher points plus bonus equal to 3 gives 3 /
            // 100 * 5,000 = 150. A skill of 0 gives a gain of 0, which PracTrain_End turns into
            // +1.
            Plus_Prac_T_pt = (long)((Prac_T_pt + this.RankTrainingPoint_Prac) / 100f * (float)num);
        }
        // Icon number 1 marks the dance room on the floating text; the other rooms use 2 to 6.
        global::PlusTrainPoint.Icon_N = 1;
        this.SetPointText();
        // The HP preview uses the same rule as PracTrain_End: minus the teacher level, or 0.7
        // times it with BUFF_HP 1, e.g. level 3 shows -2.1.
        if (shop_controll.BUFF_HP == 0)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Prac_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Prac_T_Lv * 0.7f;
        }
        // The HP text gets the session length, the same delay used for PracTrain_End below.
        global::PlusTrainPoint.HPTime_train = PracTrain_time;
        // Delayed by 0.01 seconds, so the HP text is spawned after this method has returned and
        // after the point text above.
        base.Invoke("SetHPText", 0.01f);
        // Invoke by method name; ForceQuit_Prac cancels it with the same string, so both must
        // change together if the method is renamed.
        base.Invoke("PracTrain_End", PracTrain_time);
    }
    /// <summary>
    /// Applies the result of a dance session: adds the gain computed in PracTrain_Start to the
    /// stored skill, checks the two one-time milestones, takes the HP cost, then removes the
    /// training copy and reactivates the office idol. It relies on Prac_Idol_N_sp, Prac_Idol and
    /// Plus_Prac_T_pt still holding the values of that start.
    /// </summary>
    public void PracTrain_End()
    {
        // The shared effect AudioSource is cleared and its pitch reset at the end of every
        // session.
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
        this.Prac_T_parent = GameObject.Find("Prac_teacher");
        this.Prac_T_parent.GetComponent<Animator>().Play("Standing");
        // Reads the skill again instead of reusing the start value, so any change stored during
        // the session is kept and the gain is added on top.
        string text = PlayerPrefs.GetString("Char_N_" + this.Prac_Idol_N_sp + "_dance");
        long num = long.Parse(text);
        // A gain below 1 (e.g. from a skill of 0, since 0 times any percentage is 0) is replaced
        // by +1, so every completed session raises the skill.
        if (Plus_Prac_T_pt < 1L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Prac_Idol_N_sp + "_dance", (num + 1L).ToString());
        }
        else if (num + Plus_Prac_T_pt > 900000000000000000L)
        {
            // Sums above 900,000,000,000,000,000 are stored as exactly that value, keeping the
            // skill well below long.MaxValue.
            PlayerPrefs.SetString("Char_N_" + this.Prac_Idol_N_sp + "_dance", "900000000000000000");
        }
        else if (num + Plus_Prac_T_pt < -1000L)
        {
            // Adding two large longs in an unchecked context wraps to a negative number; a sum
            // below -1000 is treated as such a wrap and stored as the same cap.
            PlayerPrefs.SetString("Char_N_" + this.Prac_Idol_N_sp + "_dance", "900000000000000000");
        }
        else
        {
            // Normal case: the new skill is the old value plus the gain, e.g. 5,000 + 150 = 5,150.
            PlayerPrefs.SetString("Char_N_" + this.Prac_Idol_N_sp + "_dance", (num + Plus_Prac_T_pt).ToString());
        }
        // Two per-idol flags for the dance room, 0 until their check has been made; they default
        // to 0 for a new idol.
        int @int = PlayerPrefs.GetInt("prac100man_" + this.Prac_Idol_N_sp, 0);
        int int2 = PlayerPrefs.GetInt("prac1man_" + this.Prac_Idol_N_sp, 0);
        string @string = PlayerPrefs.GetString("Char_N_" + this.Prac_Idol_N_sp + "_dance");
        // First-milestone check on the value just stored: 10,000 up to 999,999 inclusive. The flag
        // is written after the first completed session whatever the value, so this range test
        // happens once per idol in this room.
        if (int2 == 0)
        {
            if (long.Parse(@string) >= 10000L && long.Parse(@string) < 1000000L)
            {
                // The idol number is published to Event before checking NowEvent and set again
                // inside.
                global::Event.EventIdol_Number = int.Parse(this.Prac_Idol_N_sp);
                // If another event is already running, the milestone event is skipped, and the
                // flag set below means it is not tried again.
                if (!global::Event_controller.NowEvent)
                {
                    global::Event_controller.Training_N = 0;
                    global::Event.EventIdol_Number = int.Parse(this.Prac_Idol_N_sp);
                    this._Event_controller.EventFromTraining_1();
                }
            }
            // Set even when no event fired, which is what makes the check above one-time.
            PlayerPrefs.SetInt("prac1man_" + this.Prac_Idol_N_sp, 1);
        }
        // Second milestone: fires when the skill read before this session's gain, plus the teacher
        // level, reaches 1,000,000. Example: 999,998 with level 3 gives 1,000,001. Its flag is
        // also set after the first completed session regardless.
        if (@int == 0)
        {
            // Training_N 0 identifies the dance room to Event_controller; the other rooms use 1 to
            // 5.
            if (long.Parse(text) + (long)Prac_T_Lv >= 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Prac_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    global::Event_controller.Training_N = 0;
                    global::Event.EventIdol_Number = int.Parse(this.Prac_Idol_N_sp);
                    this._Event_controller.EventFromTraining_100();
                }
            }
            PlayerPrefs.SetInt("prac100man_" + this.Prac_Idol_N_sp, 1);
        }
        // HP is stored per idol as a float; a missing key reads as 0.
        this.Me_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + this.Prac_Idol_N_sp);
        if (shop_controll.BUFF_HP == 0)
        {
            this.Me_Idol_HP -= (float)Prac_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            this.Me_Idol_HP -= (float)Prac_T_Lv * 0.7f;
        }
        // HP is clamped at 0, so a cost larger than the remaining HP leaves 0 rather than a
        // negative value.
        if (this.Me_Idol_HP <= 0f)
        {
            this.Me_Idol_HP = 0f;
        }
        // EventHP and EventHPmax are set on every call, before the low-HP check, so
        // Event_controller sees this idol's values.
        global::Event_controller.EventHP = this.Me_Idol_HP;
        global::Event_controller.EventHPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + this.Prac_Idol_N_sp);
        // Low-HP event when HP is at or below 10 percent of the stored maximum, e.g. max 50 gives
        // a limit of 5; skipped while another event is running.
        if (this.Me_Idol_HP <= global::Event_controller.EventHPmax * 0.1f && !global::Event_controller.NowEvent)
        {
            global::Event.EventIdol_Number = int.Parse(this.Prac_Idol_N_sp);
            this._Event_controller.EventFromHP();
            // The dance and singing rooms also call their room-specific event method after
            // EventFromHP; the other four rooms call EventFromHP only.
            this._Event_controller.Event_Prac();
        }
        // HP is saved after the event check, so the stored HP matches what the event was shown.
        PlayerPrefs.SetFloat("Me_Idol_HP_" + this.Prac_Idol_N_sp, this.Me_Idol_HP);
        // Cleared so a later session does not reuse this idol number by mistake.
        this.Prac_Idol_N_sp = null;
        // The TimeBar held by the copy's TrainMeImage is destroyed explicitly along with the copy,
        // since it is a separate object.
        UnityEngine.Object.Destroy(Prac_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Prac_Idol);
        // Releases the room's button flag, which the training buttons read.
        Train_Btn.Prac_Btn_b = false;
        // Finds the office idol named "Me_Idol_AI_/" plus the same prac_Idol_N and reactivates it;
        // break stops at the first match.
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + prac_Idol_N)
            {
                if (transform.name != "PET")
                {
                    transform.gameObject.SetActive(true);
                    // Reloads the idol's HP display from PlayerPrefs, which now holds the value
                    // saved above.
                    transform.gameObject.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                    // In the dance room the idol is reselected only when Tutorial_N is not 0; the
                    // other rooms reselect it unconditionally.
                    if (Tutorial_controll.Tutorial_N != 0)
                    {
                        transform.gameObject.GetComponent<Select_IdolInOffice>().SelectBtn();
                    }
                    transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                }
                break;
            }
        }
        // Counts one completed session; ForceQuit_Prac does not call this, so cancelled sessions
        // are not counted.
        this.TrainQuest();
    }
    /// <summary>
    /// Cancels a dance session early: the pending PracTrain_End is cancelled, so no skill gain, HP
    /// cost, milestone or count is applied. The copy and its TimeBar are destroyed and the office
    /// idol reactivated, as in the normal end.
    /// </summary>
    public void ForceQuit_Prac()
    {
        // Must happen before the copy is destroyed; if the Invoke still fired, PracTrain_End would
        // use a cleared idol number and a destroyed object.
        base.CancelInvoke("PracTrain_End");
        this.Prac_T_parent = GameObject.Find("Prac_teacher");
        this.Prac_T_parent.GetComponent<Animator>().Play("Standing");
        // Clears the request flag on IdolGroup that asked for this cancel.
        IdolGroup.ForceQuit_Prac = false;
        this.Prac_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Prac_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Prac_Idol);
        Train_Btn.Prac_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + prac_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        // Removes the floating texts; every child named "PlusTrainPoint(Clone)" under
        // "PointText_p" is destroyed, whichever room spawned it.
        foreach (object obj2 in GameObject.Find("PointText_p").transform)
        {
            Transform transform2 = (Transform)obj2;
            if (transform2.gameObject.name == "PlusTrainPoint(Clone)")
            {
                UnityEngine.Object.Destroy(transform2.gameObject);
            }
        }
    }
    /// <summary>
    /// Starts a singing session; same flow as PracTrain_Start, reading the _sing skill, using
    /// Reco_T_pt and Reco_T_Lv, icon 2, and scheduling RecoTrain_End after RecoTrain_time seconds.
    /// </summary>
    public void RecoTrain_Start()
    {
        this.Reco_T_parent = GameObject.Find("Reco_teacher");
        this.Reco_T_parent.GetComponent<Animator>().enabled = true;
        // One fixed clip here instead of the random choice used in the dance room.
        this.Reco_T_parent.GetComponent<Animator>().Play("defalt_trainAnim");
        this.PlusVocalSpd = (float)shop_controll.vocalS_lv;
        // Speed is 1 plus vocalS_lv percent, e.g. level 10 gives 1.1.
        this.Reco_T_parent.GetComponent<Animator>().speed = 1f + this.PlusVocalSpd / 100f;
        Reco_Idol = GameObject.Find("Me_Class_AI_Reco/" + reco_Idol_N);
        this.PointText_Parent = Reco_Idol;
        this.Obj_name = Reco_Idol.name.Split(new char[]
        {
            this.sp
        });
        this.Reco_Idol_N_sp = this.Obj_name[2];
        string text = PlayerPrefs.GetString("Char_N_" + this.Reco_Idol_N_sp + "_sing");
        long num = long.Parse(text);
        // Same rank ladder as the dance room, stored in RecoIdolRank and RankTrainingPoint_Reco.
        if (num >= 0L && num < 1000L)
        {
            this.RecoIdolRank = "F";
            this.RankTrainingPoint_Reco = this.RankTrainingPoint_F;
        }
        if (num >= 1000L && num < 30000L)
        {
            this.RecoIdolRank = "D";
            this.RankTrainingPoint_Reco = this.RankTrainingPoint_D;
        }
        if (num >= 30000L && num < 200000L)
        {
            this.RecoIdolRank = "C";
            this.RankTrainingPoint_Reco = this.RankTrainingPoint_C;
        }
        if (num >= 200000L && num < 3000000L)
        {
            this.RecoIdolRank = "B";
            this.RankTrainingPoint_Reco = this.RankTrainingPoint_B;
        }
        if (num >= 3000000L && num < 20000000L)
        {
            this.RecoIdolRank = "A";
            this.RankTrainingPoint_Reco = this.RankTrainingPoint_A;
        }
        if (num >= 20000000L && num < 200000000L)
        {
            this.RecoIdolRank = "S";
            this.RankTrainingPoint_Reco = this.RankTrainingPoint_S;
        }
        if (num >= 200000000L && num < 10000000000L)
        {
            this.RecoIdolRank = "SS";
            this.RankTrainingPoint_Reco = this.RankTrainingPoint_SS;
        }
        if (num >= 10000000000L)
        {
            this.RecoIdolRank = "P";
            this.RankTrainingPoint_Reco = this.RankTrainingPoint_P;
            global::PlusTrainPoint.MAX_point = true;
        }
        else
        {
            global::PlusTrainPoint.MAX_point = false;
        }
        // Double gain for the idol matching Train_SpecialIdol_N, e.g. skill 40,000 (rank C) with
        // points plus bonus 4 gives 1,600, or 3,200 for that idol.
        if (this.Reco_Idol_N_sp == Train_SpecialIdol_N)
        {
            Plus_Reco_T_pt = (long)((Reco_T_pt + this.RankTrainingPoint_Reco) / 100f * (float)num * 2f);
        }
        else
        {
            Plus_Reco_T_pt = (long)((Reco_T_pt + this.RankTrainingPoint_Reco) / 100f * (float)num);
        }
        // Icon 2 marks the singing room.
        global::PlusTrainPoint.Icon_N = 2;
        this.SetPointText();
        if (shop_controll.BUFF_HP == 0)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Reco_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Reco_T_Lv * 0.7f;
        }
        // The HP text duration matches the RecoTrain_End delay.
        global::PlusTrainPoint.HPTime_train = RecoTrain_time;
        base.Invoke("SetHPText", 0.01f);
        base.Invoke("RecoTrain_End", RecoTrain_time);
    }
    /// <summary>
    /// Applies a singing session's result with the same capping, milestone, HP and restore steps as
    /// PracTrain_End, using the _sing key and the reco flags.
    /// </summary>
    public void RecoTrain_End()
    {
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;

        this.Reco_T_parent = GameObject.Find("Reco_teacher");
        this.Reco_T_parent.GetComponent<Animator>().Play("Standing");
        // Unlike the other end methods, the idol number is rebuilt from the copy's name here
        // instead of reusing the value from the start, so Reco_Idol must still exist.
        this.Obj_name = Reco_Idol.name.Split(new char[]
        {
            this.sp
        });
        this.Reco_Idol_N_sp = this.Obj_name[2];
        string text = PlayerPrefs.GetString("Char_N_" + this.Reco_Idol_N_sp + "_sing");
        long num = long.Parse(text);
        // Gains below 1 become +1, sums above the cap or wrapped below -1000 are stored as
        // 900,000,000,000,000,000, and otherwise old plus gain is stored.
        if (Plus_Reco_T_pt < 1L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Reco_Idol_N_sp + "_sing", (num + 1L).ToString());
        }
        else if (num + Plus_Reco_T_pt > 900000000000000000L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Reco_Idol_N_sp + "_sing", "900000000000000000");
        }
        else if (num + Plus_Reco_T_pt < -1000L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Reco_Idol_N_sp + "_sing", "900000000000000000");
        }
        else
        {
            PlayerPrefs.SetString("Char_N_" + this.Reco_Idol_N_sp + "_sing", (num + Plus_Reco_T_pt).ToString());
        }
        int @int = PlayerPrefs.GetInt("reco100man_" + this.Reco_Idol_N_sp, 0);
        int int2 = PlayerPrefs.GetInt("reco1man_" + this.Reco_Idol_N_sp, 0);
        string @string = PlayerPrefs.GetString("Char_N_" + this.Reco_Idol_N_sp + "_sing");
        // One-time check on the new skill between 10,000 and 999,999; reco1man_ is set after the
        // first completed session whatever the value.
        if (int2 == 0)
        {
            if (long.Parse(@string) >= 10000L && long.Parse(@string) < 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Reco_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    // Training_N 1 identifies the singing room.
                    global::Event_controller.Training_N = 1;
                    global::Event.EventIdol_Number = int.Parse(this.Reco_Idol_N_sp);
                    this._Event_controller.EventFromTraining_1();
                }
            }
            PlayerPrefs.SetInt("reco1man_" + this.Reco_Idol_N_sp, 1);
        }
        if (@int == 0)
        {
            if (long.Parse(text) + (long)Reco_T_Lv >= 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Reco_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    global::Event_controller.Training_N = 1;
                    global::Event.EventIdol_Number = int.Parse(this.Reco_Idol_N_sp);
                    this._Event_controller.EventFromTraining_100();
                }
            }
            PlayerPrefs.SetInt("reco100man_" + this.Reco_Idol_N_sp, 1);
        }
        // HP cost is the singing teacher's level, or 0.7 times it with BUFF_HP 1, clamped at 0.
        this.Me_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + this.Reco_Idol_N_sp);
        if (shop_controll.BUFF_HP == 0)
        {
            this.Me_Idol_HP -= (float)Reco_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            this.Me_Idol_HP -= (float)Reco_T_Lv * 0.7f;
        }
        if (this.Me_Idol_HP <= 0f)
        {
            this.Me_Idol_HP = 0f;
        }
        global::Event_controller.EventHP = this.Me_Idol_HP;
        global::Event_controller.EventHPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + this.Reco_Idol_N_sp);
        // Limit is 10 percent of the stored maximum, the same as the other rooms.
        if (this.Me_Idol_HP <= global::Event_controller.EventHPmax * 0.1f && !global::Event_controller.NowEvent)
        {
            global::Event.EventIdol_Number = int.Parse(this.Reco_Idol_N_sp);
            this._Event_controller.EventFromHP();
            // Singing-room follow-up event, called after EventFromHP.
            this._Event_controller.Event_Reco();
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + this.Reco_Idol_N_sp, this.Me_Idol_HP);
        // Cleared after its last use in the PlayerPrefs key above.
        this.Reco_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Reco_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Reco_Idol);
        Train_Btn.Reco_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            // Restores the office idol; this room calls SelectBtn without the tutorial check used
            // in the dance room, and has no "PET" test.
            if (transform.gameObject.name == "Me_Idol_AI_/" + reco_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.gameObject.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                transform.GetComponent<Select_IdolInOffice>().SelectBtn();
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        // Adds one to the completed-session counter.
        this.TrainQuest();
    }
    /// <summary>
    /// Cancels a singing session before RecoTrain_End runs, so nothing is applied to skill or HP,
    /// then removes the copy and its texts and reactivates the office idol.
    /// </summary>
    public void ForceQuit_Reco()
    {
        base.CancelInvoke("RecoTrain_End");
        this.Reco_T_parent = GameObject.Find("Reco_teacher");
        this.Reco_T_parent.GetComponent<Animator>().Play("Standing");
        this.Reco_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Reco_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Reco_Idol);
        Train_Btn.Reco_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + reco_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        // The IdolGroup cancel flag is cleared after the idol is restored, where the dance room
        // clears it first; both happen before the texts are removed.
        IdolGroup.ForceQuit_Reco = false;
        // Destroys every "PlusTrainPoint(Clone)" under "PointText_p", including texts from other
        // rooms.
        foreach (object obj2 in GameObject.Find("PointText_p").transform)
        {
            Transform transform2 = (Transform)obj2;
            if (transform2.gameObject.name == "PlusTrainPoint(Clone)")
            {
                UnityEngine.Object.Destroy(transform2.gameObject);
            }
        }
    }
    /// <summary>
    /// Starts a variety session reading the _variety skill, with Vera_T_pt and Vera_T_Lv, icon 3,
    /// and VeraTrain_End scheduled after VeraTrain_time seconds.
    /// </summary>
    public void VeraTrain_Start()
    {
        this.Vera_T_parent = GameObject.Find("Vera_teacher");
        this.Vera_T_parent.GetComponent<Animator>().enabled = true;
        this.Vera_T_parent.GetComponent<Animator>().Play("idol_teach");
        // The variety room adds a fixed 10 to the shop level, e.g. enterS_lv 5 gives 15 and speed
        // 1.15.
        this.PlusVeraSpd = (float)shop_controll.enterS_lv + 10f;
        this.Vera_T_parent.GetComponent<Animator>().speed = 1f + this.PlusVeraSpd / 100f;
        Vera_Idol = GameObject.Find("Me_Class_AI_Vera/" + vera_Idol_N);
        this.PointText_Parent = Vera_Idol;
        this.Obj_name = Vera_Idol.name.Split(new char[]
        {
            this.sp
        });
        this.Vera_Idol_N_sp = this.Obj_name[2];
        // The skill keys of this room end in _variety; the ranks use the same thresholds and are
        // kept in EnterIdolRank and RankTrainingPoint_Ent.
        string text = PlayerPrefs.GetString("Char_N_" + this.Vera_Idol_N_sp + "_variety");
        long num = long.Parse(text);
        if (num >= 0L && num < 1000L)
        {
            this.EnterIdolRank = "F";
            this.RankTrainingPoint_Ent = this.RankTrainingPoint_F;
        }
        if (num >= 1000L && num < 30000L)
        {
            this.EnterIdolRank = "D";
            this.RankTrainingPoint_Ent = this.RankTrainingPoint_D;
        }
        if (num >= 30000L && num < 200000L)
        {
            this.EnterIdolRank = "C";
            this.RankTrainingPoint_Ent = this.RankTrainingPoint_C;
        }
        if (num >= 200000L && num < 3000000L)
        {
            this.EnterIdolRank = "B";
            this.RankTrainingPoint_Ent = this.RankTrainingPoint_B;
        }
        if (num >= 3000000L && num < 20000000L)
        {
            this.EnterIdolRank = "A";
            this.RankTrainingPoint_Ent = this.RankTrainingPoint_A;
        }
        if (num >= 20000000L && num < 200000000L)
        {
            this.EnterIdolRank = "S";
            this.RankTrainingPoint_Ent = this.RankTrainingPoint_S;
        }
        if (num >= 200000000L && num < 10000000000L)
        {
            this.EnterIdolRank = "SS";
            this.RankTrainingPoint_Ent = this.RankTrainingPoint_SS;
        }
        if (num >= 10000000000L)
        {
            this.EnterIdolRank = "P";
            this.RankTrainingPoint_Ent = this.RankTrainingPoint_P;
            global::PlusTrainPoint.MAX_point = true;
        }
        else
        {
            global::PlusTrainPoint.MAX_point = false;
        }
        // Double gain for Train_SpecialIdol_N; otherwise (Vera_T_pt + bonus) / 100 of the current
        // skill, truncated to long.
        if (this.Vera_Idol_N_sp == Train_SpecialIdol_N)
        {
            Plus_Vera_T_pt = (long)((Vera_T_pt + this.RankTrainingPoint_Ent) / 100f * (float)num * 2f);
        }
        else
        {
            Plus_Vera_T_pt = (long)((Vera_T_pt + this.RankTrainingPoint_Ent) / 100f * (float)num);
        }
        // Icon 3 marks the variety room.
        global::PlusTrainPoint.Icon_N = 3;
        this.SetPointText();
        if (shop_controll.BUFF_HP == 0)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Vera_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Vera_T_Lv * 0.7f;
        }
        global::PlusTrainPoint.HPTime_train = VeraTrain_time;
        base.Invoke("SetHPText", 0.01f);
        base.Invoke("VeraTrain_End", VeraTrain_time);
    }
    /// <summary>
    /// Applies a variety session's result using Vera_Idol_N_sp as set by VeraTrain_Start; same
    /// capping, one-time milestone checks, HP cost and restore as the other rooms.
    /// </summary>
    public void VeraTrain_End()
    {
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;

        this.Vera_T_parent = GameObject.Find("Vera_teacher");
        this.Vera_T_parent.GetComponent<Animator>().Play("Standing");
        // Read again at the end so the gain is added to the latest stored value.
        string text = PlayerPrefs.GetString("Char_N_" + this.Vera_Idol_N_sp + "_variety");
        long num = long.Parse(text);
        // A gain below 1 gives +1; sums over the cap or wrapped below -1000 store
        // 900,000,000,000,000,000.
        if (Plus_Vera_T_pt < 1L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Vera_Idol_N_sp + "_variety", (num + 1L).ToString());
        }
        else if (num + Plus_Vera_T_pt > 900000000000000000L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Vera_Idol_N_sp + "_variety", "900000000000000000");
        }
        else if (num + Plus_Vera_T_pt < -1000L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Vera_Idol_N_sp + "_variety", "900000000000000000");
        }
        else
        {
            PlayerPrefs.SetString("Char_N_" + this.Vera_Idol_N_sp + "_variety", (num + Plus_Vera_T_pt).ToString());
        }
        int @int = PlayerPrefs.GetInt("vera100man_" + this.Vera_Idol_N_sp, 0);
        int int2 = PlayerPrefs.GetInt("vera1man_" + this.Vera_Idol_N_sp, 0);
        string @string = PlayerPrefs.GetString("Char_N_" + this.Vera_Idol_N_sp + "_variety");
        if (int2 == 0)
        {
            if (long.Parse(@string) >= 10000L && long.Parse(@string) < 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Vera_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    // Training_N 2 identifies the variety room.
                    global::Event_controller.Training_N = 2;
                    global::Event.EventIdol_Number = int.Parse(this.Vera_Idol_N_sp);
                    this._Event_controller.EventFromTraining_1();
                }
            }
            PlayerPrefs.SetInt("vera1man_" + this.Vera_Idol_N_sp, 1);
        }
        if (@int == 0)
        {
            if (long.Parse(text) + (long)Vera_T_Lv >= 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Vera_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    global::Event_controller.Training_N = 2;
                    global::Event.EventIdol_Number = int.Parse(this.Vera_Idol_N_sp);
                    this._Event_controller.EventFromTraining_100();
                }
            }
            PlayerPrefs.SetInt("vera100man_" + this.Vera_Idol_N_sp, 1);
        }
        this.Me_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + this.Vera_Idol_N_sp);
        if (shop_controll.BUFF_HP == 0)
        {
            this.Me_Idol_HP -= (float)Vera_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            this.Me_Idol_HP -= (float)Vera_T_Lv * 0.7f;
        }
        if (this.Me_Idol_HP <= 0f)
        {
            this.Me_Idol_HP = 0f;
        }
        global::Event_controller.EventHP = this.Me_Idol_HP;
        global::Event_controller.EventHPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + this.Vera_Idol_N_sp);
        // Low-HP check at 10 percent of the maximum; only EventFromHP is called for this room.
        if (this.Me_Idol_HP <= global::Event_controller.EventHPmax * 0.1f && !global::Event_controller.NowEvent)
        {
            global::Event.EventIdol_Number = int.Parse(this.Vera_Idol_N_sp);
            // No room-specific follow-up here, unlike the dance and singing rooms.
            this._Event_controller.EventFromHP();
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + this.Vera_Idol_N_sp, this.Me_Idol_HP);
        this.Vera_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Vera_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Vera_Idol);
        // Releases the variety button flag before the office idol is reactivated and reselected
        // below.
        Train_Btn.Vera_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + vera_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.gameObject.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                transform.GetComponent<Select_IdolInOffice>().SelectBtn();
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        // Counts the completed session in "PetPoint_4".
        this.TrainQuest();
    }
    /// <summary>
    /// Cancels a variety session: cancels VeraTrain_End, resets the teacher to "Standing", destroys
    /// the copy, its TimeBar and all floating texts, and reactivates the office idol without
    /// applying gain or HP cost.
    /// </summary>
    public void ForceQuit_Vera()
    {
        base.CancelInvoke("VeraTrain_End");
        this.Vera_T_parent = GameObject.Find("Vera_teacher");
        this.Vera_T_parent.GetComponent<Animator>().Play("Standing");
        this.Vera_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Vera_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Vera_Idol);
        Train_Btn.Vera_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + vera_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        // Clears the IdolGroup cancel request for this room.
        IdolGroup.ForceQuit_Vera = false;
        foreach (object obj2 in GameObject.Find("PointText_p").transform)
        {
            Transform transform2 = (Transform)obj2;
            if (transform2.gameObject.name == "PlusTrainPoint(Clone)")
            {
                UnityEngine.Object.Destroy(transform2.gameObject);
            }
        }
    }
    /// <summary>
    /// Starts an acting session reading the _act skill, with Act_T_pt and Act_T_Lv, icon 4, and
    /// ActTrain_End scheduled after ActTrain_time seconds.
    /// </summary>
    public void ActTrain_Start()
    {
        this.Act_T_parent = GameObject.Find("Act_teacher");
        this.Act_T_parent.GetComponent<Animator>().enabled = true;
        this.Act_T_parent.GetComponent<Animator>().Play("idol_teach");
        // The acting room adds a fixed 20 to the shop level, e.g. actingS_lv 0 still gives speed
        // 1.2.
        this.PlusActSpd = (float)shop_controll.actingS_lv + 20f;
        this.Act_T_parent.GetComponent<Animator>().speed = 1f + this.PlusActSpd / 100f;
        Act_Idol = GameObject.Find("Me_Class_AI_Act/" + act_Idol_N);
        this.PointText_Parent = Act_Idol;
        this.Obj_name = Act_Idol.name.Split(new char[]
        {
            this.sp
        });
        this.Act_Idol_N_sp = this.Obj_name[2];
        // Same rank thresholds, stored in ActIdolRank and RankTrainingPoint_Act.
        string text = PlayerPrefs.GetString("Char_N_" + this.Act_Idol_N_sp + "_act");
        long num = long.Parse(text);
        if (num >= 0L && num < 1000L)
        {
            this.ActIdolRank = "F";
            this.RankTrainingPoint_Act = this.RankTrainingPoint_F;
        }
        if (num >= 1000L && num < 30000L)
        {
            this.ActIdolRank = "D";
            this.RankTrainingPoint_Act = this.RankTrainingPoint_D;
        }
        if (num >= 30000L && num < 200000L)
        {
            this.ActIdolRank = "C";
            this.RankTrainingPoint_Act = this.RankTrainingPoint_C;
        }
        if (num >= 200000L && num < 3000000L)
        {
            this.ActIdolRank = "B";
            this.RankTrainingPoint_Act = this.RankTrainingPoint_B;
        }
        if (num >= 3000000L && num < 20000000L)
        {
            this.ActIdolRank = "A";
            this.RankTrainingPoint_Act = this.RankTrainingPoint_A;
        }
        if (num >= 20000000L && num < 200000000L)
        {
            this.ActIdolRank = "S";
            this.RankTrainingPoint_Act = this.RankTrainingPoint_S;
        }
        if (num >= 200000000L && num < 10000000000L)
        {
            this.ActIdolRank = "SS";
            this.RankTrainingPoint_Act = this.RankTrainingPoint_SS;
        }
        if (num >= 10000000000L)
        {
            this.ActIdolRank = "P";
            this.RankTrainingPoint_Act = this.RankTrainingPoint_P;
            global::PlusTrainPoint.MAX_point = true;
        }
        else
        {
            global::PlusTrainPoint.MAX_point = false;
        }
        if (this.Act_Idol_N_sp == Train_SpecialIdol_N)
        {
            Plus_Act_T_pt = (long)((Act_T_pt + this.RankTrainingPoint_Act) / 100f * (float)num * 2f);
        }
        else
        {
            Plus_Act_T_pt = (long)((Act_T_pt + this.RankTrainingPoint_Act) / 100f * (float)num);
        }
        // Icon 4 marks the acting room.
        global::PlusTrainPoint.Icon_N = 4;
        this.SetPointText();
        if (shop_controll.BUFF_HP == 0)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Act_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Act_T_Lv * 0.7f;
        }
        global::PlusTrainPoint.HPTime_train = ActTrain_time;
        base.Invoke("SetHPText", 0.01f);
        base.Invoke("ActTrain_End", ActTrain_time);
    }
    /// <summary>
    /// Applies an acting session's result with the same steps as the other end methods, using
    /// Act_Idol_N_sp from ActTrain_Start and the act1man_ and act100man_ flags.
    /// </summary>
    public void ActTrain_End()
    {
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
        this.Act_T_parent = GameObject.Find("Act_teacher");
        this.Act_T_parent.GetComponent<Animator>().Play("Standing");
        // The current stored skill is the base for the capped addition below.
        string text = PlayerPrefs.GetString("Char_N_" + this.Act_Idol_N_sp + "_act");
        long num = long.Parse(text);
        if (Plus_Act_T_pt < 1L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Act_Idol_N_sp + "_act", (num + 1L).ToString());
        }
        else if (num + Plus_Act_T_pt > 900000000000000000L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Act_Idol_N_sp + "_act", "900000000000000000");
        }
        else if (num + Plus_Act_T_pt < -1000L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Act_Idol_N_sp + "_act", "900000000000000000");
        }
        else
        {
            PlayerPrefs.SetString("Char_N_" + this.Act_Idol_N_sp + "_act", (num + Plus_Act_T_pt).ToString());
        }
        int @int = PlayerPrefs.GetInt("act100man_" + this.Act_Idol_N_sp, 0);
        int int2 = PlayerPrefs.GetInt("act1man_" + this.Act_Idol_N_sp, 0);
        string @string = PlayerPrefs.GetString("Char_N_" + this.Act_Idol_N_sp + "_act");
        if (int2 == 0)
        {
            if (long.Parse(@string) >= 10000L && long.Parse(@string) < 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Act_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    // Training_N 3 identifies the acting room.
                    global::Event_controller.Training_N = 3;
                    global::Event.EventIdol_Number = int.Parse(this.Act_Idol_N_sp);
                    this._Event_controller.EventFromTraining_1();
                }
            }
            PlayerPrefs.SetInt("act1man_" + this.Act_Idol_N_sp, 1);
        }
        if (@int == 0)
        {
            if (long.Parse(text) + (long)Act_T_Lv >= 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Act_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    global::Event_controller.Training_N = 3;
                    global::Event.EventIdol_Number = int.Parse(this.Act_Idol_N_sp);
                    this._Event_controller.EventFromTraining_100();
                }
            }
            PlayerPrefs.SetInt("act100man_" + this.Act_Idol_N_sp, 1);
        }
        this.Me_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + this.Act_Idol_N_sp);
        if (shop_controll.BUFF_HP == 0)
        {
            this.Me_Idol_HP -= (float)Act_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            this.Me_Idol_HP -= (float)Act_T_Lv * 0.7f;
        }
        if (this.Me_Idol_HP <= 0f)
        {
            this.Me_Idol_HP = 0f;
        }
        global::Event_controller.EventHP = this.Me_Idol_HP;
        global::Event_controller.EventHPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + this.Act_Idol_N_sp);
        // Low-HP event at or below 10 percent of max; only EventFromHP is called for this room.
        if (this.Me_Idol_HP <= global::Event_controller.EventHPmax * 0.1f && !global::Event_controller.NowEvent)
        {
            global::Event.EventIdol_Number = int.Parse(this.Act_Idol_N_sp);
            this._Event_controller.EventFromHP();
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + this.Act_Idol_N_sp, this.Me_Idol_HP);
        this.Act_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Act_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Act_Idol);
        Train_Btn.Act_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + act_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.gameObject.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                transform.GetComponent<Select_IdolInOffice>().SelectBtn();
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        this.TrainQuest();
    }
    /// <summary>
    /// Cancels an acting session without applying its result: cancels ActTrain_End, destroys the
    /// copy and all floating texts, and reactivates the office idol without reselecting it.
    /// </summary>
    public void ForceQuit_Act()
    {
        base.CancelInvoke("ActTrain_End");
        this.Act_T_parent = GameObject.Find("Act_teacher");
        this.Act_T_parent.GetComponent<Animator>().Play("Standing");
        this.Act_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Act_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Act_Idol);
        Train_Btn.Act_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + act_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        IdolGroup.ForceQuit_Act = false;
        foreach (object obj2 in GameObject.Find("PointText_p").transform)
        {
            Transform transform2 = (Transform)obj2;
            if (transform2.gameObject.name == "PlusTrainPoint(Clone)")
            {
                UnityEngine.Object.Destroy(transform2.gameObject);
            }
        }
    }
    /// <summary>
    /// Starts a writing session reading the _write skill, with Write_T_pt and Write_T_Lv, icon 5,
    /// and WriteTrain_End scheduled after WriteTrain_time seconds.
    /// </summary>
    public void WriteTrain_Start()
    {
        this.Write_T_parent = GameObject.Find("Write_teacher");
        this.Write_T_parent.GetComponent<Animator>().enabled = true;
        this.Write_T_parent.GetComponent<Animator>().Play("idol_teach");
        // The writing room adds a fixed 30 to lyrS_lv, e.g. level 10 gives 40 and speed 1.4.
        this.PlusWriteSpd = (float)shop_controll.lyrS_lv + 30f;
        this.Write_T_parent.GetComponent<Animator>().speed = 1f + this.PlusWriteSpd / 100f;
        Write_Idol = GameObject.Find("Me_Class_AI_Write/" + write_Idol_N);
        this.PointText_Parent = Write_Idol;
        this.Obj_name = Write_Idol.name.Split(new char[]
        {
            this.sp
        });
        this.Write_Idol_N_sp = this.Obj_name[2];
        // Same rank thresholds, stored in LyricIdolRank and RankTrainingPoint_Lyric.
        string text = PlayerPrefs.GetString("Char_N_" + this.Write_Idol_N_sp + "_write");
        long num = long.Parse(text);
        if (num >= 0L && num < 1000L)
        {
            this.LyricIdolRank = "F";
            this.RankTrainingPoint_Lyric = this.RankTrainingPoint_F;
        }
        if (num >= 1000L && num < 30000L)
        {
            this.LyricIdolRank = "D";
            this.RankTrainingPoint_Lyric = this.RankTrainingPoint_D;
        }
        if (num >= 30000L && num < 200000L)
        {
            this.LyricIdolRank = "C";
            this.RankTrainingPoint_Lyric = this.RankTrainingPoint_C;
        }
        if (num >= 200000L && num < 3000000L)
        {
            this.LyricIdolRank = "B";
            this.RankTrainingPoint_Lyric = this.RankTrainingPoint_B;
        }
        if (num >= 3000000L && num < 20000000L)
        {
            this.LyricIdolRank = "A";
            this.RankTrainingPoint_Lyric = this.RankTrainingPoint_A;
        }
        if (num >= 20000000L && num < 200000000L)
        {
            this.LyricIdolRank = "S";
            this.RankTrainingPoint_Lyric = this.RankTrainingPoint_S;
        }
        if (num >= 200000000L && num < 10000000000L)
        {
            this.LyricIdolRank = "SS";
            this.RankTrainingPoint_Lyric = this.RankTrainingPoint_SS;
        }
        if (num >= 10000000000L)
        {
            this.LyricIdolRank = "P";
            this.RankTrainingPoint_Lyric = this.RankTrainingPoint_P;
            global::PlusTrainPoint.MAX_point = true;
        }
        else
        {
            global::PlusTrainPoint.MAX_point = false;
        }
        if (this.Write_Idol_N_sp == Train_SpecialIdol_N)
        {
            Plus_Write_T_pt = (long)((Write_T_pt + this.RankTrainingPoint_Lyric) / 100f * (float)num * 2f);
        }
        else
        {
            Plus_Write_T_pt = (long)((Write_T_pt + this.RankTrainingPoint_Lyric) / 100f * (float)num);
        }
        // Icon 5 marks the writing room.
        global::PlusTrainPoint.Icon_N = 5;
        this.SetPointText();
        if (shop_controll.BUFF_HP == 0)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Write_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Write_T_Lv * 0.7f;
        }
        global::PlusTrainPoint.HPTime_train = WriteTrain_time;
        base.Invoke("SetHPText", 0.01f);
        base.Invoke("WriteTrain_End", WriteTrain_time);
    }
    /// <summary>
    /// Applies a writing session's result with the same capping, one-time milestone checks, HP cost
    /// and restore steps, using Write_Idol_N_sp from WriteTrain_Start.
    /// </summary>
    public void WriteTrain_End()
    {
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
        this.Write_T_parent = GameObject.Find("Write_teacher");
        this.Write_T_parent.GetComponent<Animator>().Play("Standing");
        // Base value for the capped addition; a missing key would make long.Parse throw here.
        string text = PlayerPrefs.GetString("Char_N_" + this.Write_Idol_N_sp + "_write");
        long num = long.Parse(text);
        if (Plus_Write_T_pt < 1L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Write_Idol_N_sp + "_write", (num + 1L).ToString());
        }
        else if (num + Plus_Write_T_pt > 900000000000000000L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Write_Idol_N_sp + "_write", "900000000000000000");
        }
        else if (num + Plus_Write_T_pt < -1000L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Write_Idol_N_sp + "_write", "900000000000000000");
        }
        else
        {
            PlayerPrefs.SetString("Char_N_" + this.Write_Idol_N_sp + "_write", (num + Plus_Write_T_pt).ToString());
        }
        int @int = PlayerPrefs.GetInt("write100man_" + this.Write_Idol_N_sp, 0);
        int int2 = PlayerPrefs.GetInt("write1man_" + this.Write_Idol_N_sp, 0);
        string @string = PlayerPrefs.GetString("Char_N_" + this.Write_Idol_N_sp + "_write");
        if (int2 == 0)
        {
            if (long.Parse(@string) >= 10000L && long.Parse(@string) < 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Write_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    // Training_N 4 identifies the writing room.
                    global::Event_controller.Training_N = 4;
                    global::Event.EventIdol_Number = int.Parse(this.Write_Idol_N_sp);
                    this._Event_controller.EventFromTraining_1();
                }
            }
            PlayerPrefs.SetInt("write1man_" + this.Write_Idol_N_sp, 1);
        }
        if (@int == 0)
        {
            if (long.Parse(text) + (long)Write_T_Lv >= 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Write_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    global::Event_controller.Training_N = 4;
                    global::Event.EventIdol_Number = int.Parse(this.Write_Idol_N_sp);
                    this._Event_controller.EventFromTraining_100();
                }
            }
            PlayerPrefs.SetInt("write100man_" + this.Write_Idol_N_sp, 1);
        }
        this.Me_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + this.Write_Idol_N_sp);
        if (shop_controll.BUFF_HP == 0)
        {
            this.Me_Idol_HP -= (float)Write_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            this.Me_Idol_HP -= (float)Write_T_Lv * 0.7f;
        }
        if (this.Me_Idol_HP <= 0f)
        {
            this.Me_Idol_HP = 0f;
        }
        global::Event_controller.EventHP = this.Me_Idol_HP;
        global::Event_controller.EventHPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + this.Write_Idol_N_sp);
        // Low-HP check; only EventFromHP is called for this room.
        if (this.Me_Idol_HP <= global::Event_controller.EventHPmax * 0.1f && !global::Event_controller.NowEvent)
        {
            global::Event.EventIdol_Number = int.Parse(this.Write_Idol_N_sp);
            this._Event_controller.EventFromHP();
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + this.Write_Idol_N_sp, this.Me_Idol_HP);
        this.Write_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Write_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Write_Idol);
        Train_Btn.Write_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + write_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.gameObject.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                transform.GetComponent<Select_IdolInOffice>().SelectBtn();
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        this.TrainQuest();
    }
    /// <summary>
    /// Cancels a writing session: cancels WriteTrain_End by name, destroys the copy and every
    /// floating text, and reactivates the office idol, applying no gain or HP cost.
    /// </summary>
    public void ForceQuit_Lyric()
    {
        base.CancelInvoke("WriteTrain_End");
        this.Write_T_parent = GameObject.Find("Write_teacher");
        this.Write_T_parent.GetComponent<Animator>().Play("Standing");
        this.Write_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Write_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Write_Idol);
        Train_Btn.Write_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + write_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        IdolGroup.ForceQuit_Lyric = false;
        foreach (object obj2 in GameObject.Find("PointText_p").transform)
        {
            Transform transform2 = (Transform)obj2;
            if (transform2.gameObject.name == "PlusTrainPoint(Clone)")
            {
                UnityEngine.Object.Destroy(transform2.gameObject);
            }
        }
    }
    /// <summary>
    /// Starts a composing session reading the _comp skill, with Comp_T_pt and Comp_T_Lv, icon 6,
    /// and CompTrain_End scheduled after CompTrain_time seconds.
    /// </summary>
    public void CompTrain_Start()
    {
        this.Comp_T_parent = GameObject.Find("Comp_teacher");
        this.Comp_T_parent.GetComponent<Animator>().enabled = true;
        this.Comp_T_parent.GetComponent<Animator>().Play("idol_teach");
        // The composing room adds a fixed 40 to comS_lv, the largest of the offsets, e.g. level 0
        // gives speed 1.4.
        this.PlusCompSpd = (float)shop_controll.comS_lv + 40f;
        this.Comp_T_parent.GetComponent<Animator>().speed = 1f + this.PlusCompSpd / 100f;
        Comp_Idol = GameObject.Find("Me_Class_AI_Comp/" + comp_Idol_N);
        this.PointText_Parent = Comp_Idol;
        this.Obj_name = Comp_Idol.name.Split(new char[]
        {
            this.sp
        });
        this.Comp_Idol_N_sp = this.Obj_name[2];
        // Same rank thresholds, stored in CompIdolRank and RankTrainingPoint_Comp.
        string text = PlayerPrefs.GetString("Char_N_" + this.Comp_Idol_N_sp + "_comp");
        long num = long.Parse(text);
        if (num >= 0L && num < 1000L)
        {
            this.CompIdolRank = "F";
            this.RankTrainingPoint_Comp = this.RankTrainingPoint_F;
        }
        if (num >= 1000L && num < 30000L)
        {
            this.CompIdolRank = "D";
            this.RankTrainingPoint_Comp = this.RankTrainingPoint_D;
        }
        if (num >= 30000L && num < 200000L)
        {
            this.CompIdolRank = "C";
            this.RankTrainingPoint_Comp = this.RankTrainingPoint_C;
        }
        if (num >= 200000L && num < 3000000L)
        {
            this.CompIdolRank = "B";
            this.RankTrainingPoint_Comp = this.RankTrainingPoint_B;
        }
        if (num >= 3000000L && num < 20000000L)
        {
            this.CompIdolRank = "A";
            this.RankTrainingPoint_Comp = this.RankTrainingPoint_A;
        }
        if (num >= 20000000L && num < 200000000L)
        {
            this.CompIdolRank = "S";
            this.RankTrainingPoint_Comp = this.RankTrainingPoint_S;
        }
        if (num >= 200000000L && num < 10000000000L)
        {
            this.CompIdolRank = "SS";
            this.RankTrainingPoint_Comp = this.RankTrainingPoint_SS;
        }
        if (num >= 10000000000L)
        {
            this.CompIdolRank = "P";
            this.RankTrainingPoint_Comp = this.RankTrainingPoint_P;
            global::PlusTrainPoint.MAX_point = true;
        }
        else
        {
            global::PlusTrainPoint.MAX_point = false;
        }
        if (this.Comp_Idol_N_sp == Train_SpecialIdol_N)
        {
            Plus_Comp_T_pt = (long)((Comp_T_pt + this.RankTrainingPoint_Comp) / 100f * (float)num * 2f);
        }
        else
        {
            Plus_Comp_T_pt = (long)((Comp_T_pt + this.RankTrainingPoint_Comp) / 100f * (float)num);
        }
        // Icon 6 marks the composing room.
        global::PlusTrainPoint.Icon_N = 6;
        this.SetPointText();
        if (shop_controll.BUFF_HP == 0)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Comp_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            global::PlusTrainPoint.PlusPoint_HP = -(float)Comp_T_Lv * 0.7f;
        }
        global::PlusTrainPoint.HPTime_train = CompTrain_time;
        base.Invoke("SetHPText", 0.01f);
        base.Invoke("CompTrain_End", CompTrain_time);
    }
    /// <summary>
    /// Applies a composing session's result with the same steps as the other end methods, using
    /// Comp_Idol_N_sp from CompTrain_Start and the comp1man_ and comp100man_ flags.
    /// </summary>
    public void CompTrain_End()
    {
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
        this.Comp_T_parent = GameObject.Find("Comp_teacher");
        this.Comp_T_parent.GetComponent<Animator>().Play("Standing");
        string text = PlayerPrefs.GetString("Char_N_" + this.Comp_Idol_N_sp + "_comp");
        long num = long.Parse(text);
        if (Plus_Comp_T_pt < 1L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Comp_Idol_N_sp + "_comp", (num + 1L).ToString());
        }
        else if (num + Plus_Comp_T_pt > 900000000000000000L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Comp_Idol_N_sp + "_comp", "900000000000000000");
        }
        else if (num + Plus_Comp_T_pt < -1000L)
        {
            PlayerPrefs.SetString("Char_N_" + this.Comp_Idol_N_sp + "_comp", "900000000000000000");
        }
        else
        {
            PlayerPrefs.SetString("Char_N_" + this.Comp_Idol_N_sp + "_comp", (num + Plus_Comp_T_pt).ToString());
        }
        int @int = PlayerPrefs.GetInt("comp100man_" + this.Comp_Idol_N_sp, 0);
        int int2 = PlayerPrefs.GetInt("comp1man_" + this.Comp_Idol_N_sp, 0);
        string @string = PlayerPrefs.GetString("Char_N_" + this.Comp_Idol_N_sp + "_comp");
        if (int2 == 0)
        {
            if (long.Parse(@string) >= 10000L && long.Parse(@string) < 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Comp_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    // Training_N 5 identifies the composing room.
                    global::Event_controller.Training_N = 5;
                    global::Event.EventIdol_Number = int.Parse(this.Comp_Idol_N_sp);
                    this._Event_controller.EventFromTraining_1();
                }
            }
            PlayerPrefs.SetInt("comp1man_" + this.Comp_Idol_N_sp, 1);
        }
        if (@int == 0)
        {
            if (long.Parse(text) + (long)Comp_T_Lv >= 1000000L)
            {
                global::Event.EventIdol_Number = int.Parse(this.Comp_Idol_N_sp);
                if (!global::Event_controller.NowEvent)
                {
                    global::Event_controller.Training_N = 5;
                    global::Event.EventIdol_Number = int.Parse(this.Comp_Idol_N_sp);
                    this._Event_controller.EventFromTraining_100();
                }
            }
            PlayerPrefs.SetInt("comp100man_" + this.Comp_Idol_N_sp, 1);
        }
        this.Me_Idol_HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + this.Comp_Idol_N_sp);
        if (shop_controll.BUFF_HP == 0)
        {
            this.Me_Idol_HP -= (float)Comp_T_Lv;
        }
        if (shop_controll.BUFF_HP == 1)
        {
            this.Me_Idol_HP -= (float)Comp_T_Lv * 0.7f;
        }
        if (this.Me_Idol_HP <= 0f)
        {
            this.Me_Idol_HP = 0f;
        }
        global::Event_controller.EventHP = this.Me_Idol_HP;
        global::Event_controller.EventHPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + this.Comp_Idol_N_sp);
        // Low-HP event at or below 10 percent of the stored maximum; only EventFromHP is called
        // for this room.
        if (this.Me_Idol_HP <= global::Event_controller.EventHPmax * 0.1f && !global::Event_controller.NowEvent)
        {
            global::Event.EventIdol_Number = int.Parse(this.Comp_Idol_N_sp);
            this._Event_controller.EventFromHP();
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + this.Comp_Idol_N_sp, this.Me_Idol_HP);
        this.Comp_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Comp_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Comp_Idol);
        Train_Btn.Comp_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + comp_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.gameObject.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                transform.GetComponent<Select_IdolInOffice>().SelectBtn();
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        this.TrainQuest();
    }
    /// <summary>
    /// Cancels a composing session: cancels CompTrain_End, resets the teacher, destroys the copy,
    /// its TimeBar and all floating texts, and reactivates the office idol.
    /// </summary>
    public void ForceQuit_Comp()
    {
        base.CancelInvoke("CompTrain_End");
        this.Comp_T_parent = GameObject.Find("Comp_teacher");
        this.Comp_T_parent.GetComponent<Animator>().Play("Standing");
        this.Comp_Idol_N_sp = null;
        UnityEngine.Object.Destroy(Comp_Idol.GetComponent<TrainMeImage>().TimeBar);
        UnityEngine.Object.Destroy(Comp_Idol);
        Train_Btn.Comp_Btn_b = false;
        foreach (object obj in this.Idol_Parent.transform)
        {
            Transform transform = (Transform)obj;
            if (transform.gameObject.name == "Me_Idol_AI_/" + comp_Idol_N)
            {
                transform.gameObject.SetActive(true);
                transform.GetComponent<Me_Idol_controll>().SetDownAnim();
                break;
            }
        }
        IdolGroup.ForceQuit_Comp = false;
        foreach (object obj2 in GameObject.Find("PointText_p").transform)
        {
            Transform transform2 = (Transform)obj2;
            if (transform2.gameObject.name == "PlusTrainPoint(Clone)")
            {
                UnityEngine.Object.Destroy(transform2.gameObject);
            }
        }
    }
    /// <summary>
    /// Fills the 11 x and y coordinates of Position_x_ and Position_y_ for the current office
    /// layout. Every branch writes indices 0 to 10, so both arrays must hold at least 11 elements;
    /// a negative office level leaves them unchanged.
    /// </summary>
    public void Setposition()
    {
        // Each office level has its own table; the branches exclude each other, so one table is
        // written per call.
        if (office_controll.Office_N == 0)
        {
            this.Position_x_[0] = -318f;
            this.Position_x_[1] = -126f;
            this.Position_x_[2] = 58f;
            this.Position_x_[3] = -712f;
            this.Position_x_[4] = -517f;
            this.Position_x_[5] = -318f;
            this.Position_x_[6] = -126f;
            this.Position_x_[7] = 64f;
            this.Position_x_[8] = -142f;
            this.Position_x_[9] = 62f;
            this.Position_x_[10] = 62f;
            this.Position_y_[0] = 230f;
            this.Position_y_[1] = 230f;
            this.Position_y_[2] = 230f;
            this.Position_y_[3] = -24f;
            this.Position_y_[4] = -24f;
            this.Position_y_[5] = -24f;
            this.Position_y_[6] = -24f;
            this.Position_y_[7] = -24f;
            this.Position_y_[8] = -360f;
            this.Position_y_[9] = -360f;
            this.Position_y_[10] = -360f;
        }
        if (office_controll.Office_N == 1)
        {
            this.Position_x_[0] = 155f;
            this.Position_x_[1] = 378f;
            this.Position_x_[2] = 155f;
            this.Position_x_[3] = 378f;
            this.Position_x_[4] = -311f;
            this.Position_x_[5] = -95f;
            this.Position_x_[6] = 155f;
            this.Position_x_[7] = 378f;
            this.Position_x_[8] = 155f;
            this.Position_x_[9] = 378f;
            this.Position_x_[10] = 378f;
            this.Position_y_[0] = 299f;
            this.Position_y_[1] = 299f;
            this.Position_y_[2] = 85f;
            this.Position_y_[3] = 85f;
            this.Position_y_[4] = -200f;
            this.Position_y_[5] = -200f;
            this.Position_y_[6] = -200f;
            this.Position_y_[7] = -200f;
            this.Position_y_[8] = -490f;
            this.Position_y_[9] = -490f;
            this.Position_y_[10] = -490f;
        }
        if (office_controll.Office_N == 2)
        {
            this.Position_x_[0] = -212f;
            this.Position_x_[1] = -11f;
            this.Position_x_[2] = 182f;
            this.Position_x_[3] = 380f;
            this.Position_x_[4] = -212f;
            this.Position_x_[5] = -11f;
            this.Position_x_[6] = 182f;
            this.Position_x_[7] = 380f;
            this.Position_x_[8] = 182f;
            this.Position_x_[9] = 380f;
            this.Position_x_[10] = 380f;
            this.Position_y_[0] = 635f;
            this.Position_y_[1] = 635f;
            this.Position_y_[2] = 635f;
            this.Position_y_[3] = 635f;
            this.Position_y_[4] = 200f;
            this.Position_y_[5] = 200f;
            this.Position_y_[6] = 200f;
            this.Position_y_[7] = 200f;
            this.Position_y_[8] = -206f;
            this.Position_y_[9] = -206f;
            this.Position_y_[10] = -206f;
        }
        if (office_controll.Office_N == 3)
        {
            this.Position_x_[0] = -298f;
            this.Position_x_[1] = -106f;
            this.Position_x_[2] = 107f;
            this.Position_x_[3] = 310f;
            this.Position_x_[4] = -298f;
            this.Position_x_[5] = -106f;
            this.Position_x_[6] = 107f;
            this.Position_x_[7] = 310f;
            this.Position_x_[8] = 107f;
            this.Position_x_[9] = 313f;
            this.Position_x_[10] = 313f;
            this.Position_y_[0] = 635f;
            this.Position_y_[1] = 635f;
            this.Position_y_[2] = 635f;
            this.Position_y_[3] = 635f;
            this.Position_y_[4] = 271f;
            this.Position_y_[5] = 271f;
            this.Position_y_[6] = 271f;
            this.Position_y_[7] = 271f;
            this.Position_y_[8] = -228f;
            this.Position_y_[9] = -228f;
            this.Position_y_[10] = -228f;
        }
        // Levels 4 and above share the last layout, matching FindParent.
        if (office_controll.Office_N >= 4)
        {
            this.Position_x_[0] = 0f;
            this.Position_x_[1] = -537f;
            this.Position_x_[2] = -317f;
            this.Position_x_[3] = -80f;
            this.Position_x_[4] = 123f;
            this.Position_x_[5] = 337f;
            this.Position_x_[6] = -537f;
            this.Position_x_[7] = -317f;
            this.Position_x_[8] = -537f;
            this.Position_x_[9] = -317f;
            this.Position_x_[10] = -317f;
            this.Position_y_[0] = 73f;
            this.Position_y_[1] = -208f;
            this.Position_y_[2] = -208f;
            this.Position_y_[3] = -208f;
            this.Position_y_[4] = -208f;
            this.Position_y_[5] = -208f;
            this.Position_y_[6] = -411f;
            this.Position_y_[7] = -411f;
            this.Position_y_[8] = -600f;
            this.Position_y_[9] = -600f;
            this.Position_y_[10] = -600f;
        }
    }
    /// <summary>
    /// Clears the current idol selection: destroys the "Train_Btn" object, hides the HP button,
    /// hides the arrow and name of every idol in the visible group, and hides the teacher icons.
    /// Nothing happens while Tutorial_N is 0.
    /// </summary>
    public void DeleteTrainBtn()
    {
        // Gated on Tutorial_N, so the selection stays on screen while the tutorial value is 0.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            // The button is destroyed only when the shared selection flag says one was created,
            // and the flag is cleared first.
            if (Select_IdolInOffice.Me_Selected)
            {
                Select_IdolInOffice.Me_Selected = false;
                UnityEngine.Object.Destroy(GameObject.Find("Train_Btn"));
            }
            // Unlike HP_Btn_dontselect, this method also hides the HP button.
            this._Main_controll.SetFalseHPBtn();
            // The office group is used when the office object is active; otherwise the home or
            // cafeteria group.
            if (Main_controll.OFFICE_OBj.activeInHierarchy)
            {
                this.ParentObj = GameObject.Find("Idols_grp");
            }
            else
            {
                // If neither the home nor the cafeteria is found active, ParentObj keeps the group
                // from the previous call.
                if (GameObject.Find("IDOLHOME(Clone)") && GameObject.Find("IDOLHOME(Clone)").activeInHierarchy)
                {
                    this.ParentObj = GameObject.Find("HOMEIdols_grp");
                }
                // Checked after the home, so if both were active the cafeteria group would be
                // used.
                if (GameObject.Find("CAFETERIA(Clone)") && GameObject.Find("CAFETERIA(Clone)").activeInHierarchy)
                {
                    this.ParentObj = GameObject.Find("CAFETERIAIdols_grp");
                }
            }
            // Children named "PET" are skipped; every other child must have a Select_IdolInOffice
            // component.
            foreach (object obj in this.ParentObj.transform)
            {
                Transform transform = (Transform)obj;
                if (transform.name != "PET")
                {
                    transform.GetComponent<Select_IdolInOffice>().Arrow.SetActive(false);
                    transform.GetComponent<Select_IdolInOffice>().Name_t.gameObject.SetActive(false);
                }
            }
            // Teacher icons are hidden last, after the idol markers.
            this.SetFalseTeacherImg();
        }
    }
    /// <summary>
    /// Same clearing as DeleteTrainBtn but without hiding the HP button, and without keeping the
    /// chosen group in ParentObj. Nothing happens while Tutorial_N is 0.
    /// </summary>
    public void HP_Btn_dontselect()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            if (Select_IdolInOffice.Me_Selected)
            {
                Select_IdolInOffice.Me_Selected = false;
                UnityEngine.Object.Destroy(GameObject.Find("Train_Btn"));
            }
            // In the office only the office group is cleared; outside it, the home and cafeteria
            // groups are each cleared if found, so both can be processed in one call.
            if (Main_controll.OFFICE_OBj.activeInHierarchy)
            {
                foreach (object obj in GameObject.Find("Idols_grp").transform)
                {
                    Transform transform = (Transform)obj;
                    if (transform.name != "PET")
                    {
                        transform.GetComponent<Select_IdolInOffice>().Arrow.SetActive(false);
                        transform.GetComponent<Select_IdolInOffice>().Name_t.gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                // GameObject.Find only returns active objects, so this test also means the home is
                // active.
                if (GameObject.Find("IDOLHOME(Clone)"))
                {
                    foreach (object obj2 in GameObject.Find("HOMEIdols_grp").transform)
                    {
                        Transform transform2 = (Transform)obj2;
                        if (transform2.name != "PET")
                        {
                            transform2.GetComponent<Select_IdolInOffice>().Arrow.SetActive(false);
                            transform2.GetComponent<Select_IdolInOffice>().Name_t.gameObject.SetActive(false);
                        }
                    }
                }
                if (GameObject.Find("CAFETERIA(Clone)"))
                {
                    foreach (object obj3 in GameObject.Find("CAFETERIAIdols_grp").transform)
                    {
                        Transform transform3 = (Transform)obj3;
                        if (transform3.name != "PET")
                        {
                            transform3.GetComponent<Select_IdolInOffice>().Arrow.SetActive(false);
                            transform3.GetComponent<Select_IdolInOffice>().Name_t.gameObject.SetActive(false);
                        }
                    }
                }
            }
            // Hides the teacher icons after the idol markers, as DeleteTrainBtn does.
            this.SetFalseTeacherImg();
        }
    }
    /// <summary>
    /// Hides the icon object of each teacher that exists in the scene; rooms missing at the current
    /// office level are skipped by the Find checks.
    /// </summary>
    public void SetFalseTeacherImg()
    {
        if (GameObject.Find("Prac_teacher"))
        {
            GameObject.Find("Prac_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false);
        }
        if (GameObject.Find("Reco_teacher"))
        {
            GameObject.Find("Reco_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false);
        }
        if (GameObject.Find("Vera_teacher"))
        {
            GameObject.Find("Vera_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false);
        }
        if (GameObject.Find("Act_teacher"))
        {
            GameObject.Find("Act_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false);
        }
        if (GameObject.Find("Write_teacher"))
        {
            GameObject.Find("Write_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false);
        }
        if (GameObject.Find("Comp_teacher"))
        {
            GameObject.Find("Comp_teacher").GetComponent<TeacherImage>().Icon_obj.SetActive(false);
        }
    }
    /// <summary>
    /// Adds one to the "PetPoint_4" counter in PlayerPrefs, starting from 0 when the key is
    /// missing; only the *_End methods call it, so each completed session counts once.
    /// </summary>
    public void TrainQuest()
    {
        int num = PlayerPrefs.GetInt("PetPoint_4", 0);
        num++;
        PlayerPrefs.SetInt("PetPoint_4", num);
    }
}
