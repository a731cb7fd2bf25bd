/*
 * Drives one fan figure in a UI scene: Start picks a gender and body sprites, sets the Animator
 * controller and speed, chooses which light-stick images to show, and registers love_get to repeat
 * on a timer. Each love_get tick probes the scene with GameObject.Find and reads static state on
 * concert_notifi and schedule_controll; it may then swap the fan's animation controller and spawn
 * a reaction prefab 250 units above the fan. Settings come from PlayerPrefs keys suffixed with
 * IdolGroup.NowGroup_N, so the current group number selects which saved data applies. love_get
 * runs on its timer only after Start has called InvokeRepeating, and it stops when it calls
 * CancelInvoke on itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class fan_controll : MonoBehaviour
{
    /// <summary>
    /// Read from PlayerPrefs in Start; only "m" and "f" pick body sprites, so any other stored
    /// value leaves the prefab's sprites as they are.
    /// </summary>
    public string gender;
    /// <summary>
    /// Start raises its speed once; both Start and love_get replace its runtimeAnimatorController
    /// with assets loaded from schedule/Animation.
    /// </summary>
    public Animator fan_motion;
    private int random_n;
    /// <summary>
    /// Start replaces the Image sprites on the head, clo and both leg objects; the two leg objects
    /// always get the same sprite.
    /// </summary>
    public GameObject head_img;
    public GameObject clo_img;
    public GameObject leg_1_img;
    public GameObject leg_2_img;
    public GameObject arm_1_img;
    public GameObject arm_2_img;
    /// <summary>
    /// Plain light-stick image. It is shown when art_light_stick_on is 0 and hidden, both the
    /// GameObject and the Image, when the art images are used instead.
    /// </summary>
    public GameObject stick_img;

    /// <summary>
    /// The three layered art images are activated only when manage_light_stick.art_light_stick_on
    /// is non-zero; each gets a sprite from the Light_Stick resource folder.
    /// </summary>
    public GameObject art_stick_img;
    public GameObject art_light_img;
    public GameObject art_deco_img;

    /// <summary>
    /// Suffix appended to "Light_Stick/lightstick_" to load the stick sprite. It is set only in
    /// branches that read ResultStick_ID_ from PlayerPrefs; an empty value hides the stick in most
    /// branches and triggers a random stick in the fan box.
    /// </summary>
    public string LightStick_ID;

    /// <summary>
    /// Re-read from PlayerPrefs on every love_get tick, so a change to the group's idol count takes
    /// effect on the next tick; it bounds the per-idol loop.
    /// </summary>
    int NumofIdols;

    /// <summary>
    /// Raw '/'-separated strings from PlayerPrefs. Only the part before the first '/' is used as a
    /// sprite name.
    /// </summary>
    string art_stick;
    string art_light;
    string art_deco;

    /// <summary>
    /// Results of splitting the art strings. String.Split always returns at least one element, so
    /// index 0 exists even when the stored string has no '/'.
    /// </summary>
    public string[] stick_id;
    public string[] light_id;
    public string[] deco_id;

    /// <summary>
    /// Timer callback registered by Start. It first returns early while any event, dress room, fan
    /// box or ending object exists. In concert mode it rolls for an EXP_talk or love_gem_stone
    /// bonus. Otherwise it rolls once per idol for a reaction prefab, with odds that depend on that
    /// idol's HP. Spawned objects are stored in the static Main_controll._child and _child2,
    /// overwriting whatever was stored there before.
    /// </summary>
    public void love_get()
    {
        // Comparing a GameObject to true uses UnityEngine.Object's implicit bool conversion, so
        // each "Find(...) == check" is true exactly when an active object with that name exists.
        bool check = true;
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // No reactions are produced while an event, the fan box or the dress room is on screen;
        // the timer keeps running, so ticks resume once these objects are gone.
        if (GameObject.Find("EVENT") == check || GameObject.Find("EVENT(Clone)") == check || GameObject.Find("fan_box") ==check
               || GameObject.Find("DRESSROOM(Clone)")==check)
        {
            return;
        }
        // Any listed ending clone in the scene suppresses the tick in the same way.
        if (GameObject.Find("ending_0(Clone)") == check || GameObject.Find("ending_1(Clone)") == check
   || GameObject.Find("ending_2(Clone)") == check || GameObject.Find("ending_5(Clone)") == check
   || GameObject.Find("ending_4(Clone)") == check || GameObject.Find("ending_5(Clone)") == check
   || GameObject.Find("ending_6(Clone)") == check || GameObject.Find("ending_7(Clone)") == check
   || GameObject.Find("ending_8(Clone)") == check || GameObject.Find("ending_9(Clone)") == check
   || GameObject.Find("ending_10(Clone)") == check || GameObject.Find("ending_11(Clone)") == check
   || GameObject.Find("ending_5(Clone)") == check || GameObject.Find("ending_12(Clone)") == check
   || GameObject.Find("ending_13(Clone)") == check || GameObject.Find("ending_14(Clone)") == check
   || GameObject.Find("ending_17(Clone)") == check || GameObject.Find("ending_16(Clone)") == check
   || GameObject.Find("ending_17(Clone)") == check || GameObject.Find("ending_5(Clone)") == check
   || GameObject.Find("ending_18(Clone)") == check || GameObject.Find("ending_19(Clone)") == check
   || GameObject.Find("ending_20(Clone)") == check)
        { return; }

        // Concert mode: concert_chcek_int of 1 or 2 takes this branch ahead of the schedule checks
        // below, so paper_destory_int is not looked at during a concert.
        if ( concert_notifi.concert_chcek_int ==2 || concert_notifi.concert_chcek_int==1 )
        {
            // When the concert ending flag is 1, the tick does nothing at all.
            if (concert_notifi.concert_chcek_int_ending == 1)
            { }
            else
            {
                // Random.Range with int arguments excludes the upper bound, so r is 0..99. r < 3
                // gives 3 values (0, 1, 2) that spawn EXP_talk, and r > 90 gives 9 values (91..99)
                // that spawn love_gem_stone. The other 88 values spawn nothing, so about 3% and 9%
                // per tick.
                int r = Random.Range(0, 100);
                if(r < 3)
                {
                    // _child2 keeps the prefab asset itself, not an instance, so its localScale
                    // can be copied onto the clone after reparenting.
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/EXP_talk");
                    Main_controll._child =
    (GameObject)Instantiate(Resources.Load("Prefab/EXP_talk"));
                    // SetParent with one argument keeps the world transform, which changes the
                    // local scale. Copying the prefab's localScale afterwards restores the
                    // authored size under BG_panel.
                    Main_controll._child.transform.SetParent(GameObject.Find("BG_panel").transform);
                    // The offset is built from the fan's own localPosition, which is in the fan's
                    // parent's space, and applied in BG_panel's space. The bonus lands 250 units
                    // above the fan only when those spaces match.
                    Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }

                if (r > 90)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/love_gem_stone");
                    Main_controll._child =
    (GameObject)Instantiate(Resources.Load("Prefab/love_gem_stone"));
                    Main_controll._child.transform.SetParent(GameObject.Find("BG_panel").transform);
                    Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
        }
        else if(schedule_controll.paper_destory_int == 1)
        {
            CancelInvoke("love_get");
        }
        else
        {
            // The award and ending screens also pause reactions without cancelling the timer.
            if (GameObject.Find("pre_award(Clone)") == check || GameObject.Find("ENDING(Clone)") == check)
            {
                return;
            }

            // choice_N is indexed by what_week_int - 1, so what_week_int must be at least 1 and no
            // larger than choice_N's length, or this line throws before the loop runs.
            if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 || schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
            {


                // Each idol rolls independently, so with several idols more than one reaction can
                // spawn in a single tick. Idol_HP must hold at least NumofIdols entries.
                for (int i = 0; i < NumofIdols; i++)
                {
                    // An idol with zero or negative HP can only cause a "bad" reaction, with 1
                    // chance in 13 (r is 0..12 and only 0 fires).
                    if (schedule_controll.Idol_HP[i] <= 0)
                    {
                        int r = Random.Range(0, 13);


                        if (r == 0)
                        {
                            // During the fan meeting, countdown and university pre-screens the fan
                            // uses the sche_fan_1_1 controller; in every other schedule screen it
                            // uses sche_fan_1.
                            if (GameObject.Find("pre_fan_meeting(Clone)") == check
                            || GameObject.Find("pre_F_count_down(Clone)") == check
                            || GameObject.Find("pre_university(Clone)") == check)
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
                            }
                            else
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                            }

                            // Schedule reactions are parented under sche_mask_panel, not BG_panel,
                            // with the same load, clone, reparent and rescale steps as the concert
                            // bonuses.
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/bad");
                            Main_controll._child =
                            (GameObject)Instantiate(Resources.Load("schedule/prefab/bad"));
                            Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                            Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // For a healthy idol r is 0..5999. 0-49 spawns love (50 values), 50-99
                        // spawns music (50), 100-124 spawns bad (25), and exactly 125 spawns
                        // gem_stone (1). Anything above 125 spawns nothing. For example, r = 110
                        // falls in 100-124 and produces "bad", and the chance of any reaction is
                        // 126 in 6000 per idol per tick.
                        int r = Random.Range(0, 6000);

                        if(r>=0&&r<50)
                        {
                            // During an autograph session the animation controller is left
                            // unchanged, but the reaction prefab below is still spawned.
                            if (GameObject.Find("pre_Autograph_session(Clone)") == true)
                            {

                            }
                            else if (GameObject.Find("pre_fan_meeting(Clone)") == check
                                || GameObject.Find("pre_F_count_down(Clone)") == check
                                || GameObject.Find("pre_university(Clone)") == check)
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
                            }
                            else
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                            }


                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/love");
                            Main_controll._child =
                          (GameObject)Instantiate(Resources.Load("schedule/prefab/love"));
                            Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                            Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }

                        // The ranges tested by these separate ifs do not overlap, so at most one
                        // of them fires for a given roll.
                        if(r>=50&&r<100)
                        {
                            if (GameObject.Find("pre_Autograph_session(Clone)") == true)
                            {

                            }
                            else if (GameObject.Find("pre_fan_meeting(Clone)") == check
                                || GameObject.Find("pre_F_count_down(Clone)") == check
                                || GameObject.Find("pre_university(Clone)") == check)
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
                            }
                            else
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                            }


                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/music");
                            Main_controll._child =
                            (GameObject)Instantiate(Resources.Load("schedule/prefab/music"));
                            Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                            Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }

                        // A healthy idol can also produce "bad", with 25 in 6000 odds, the same
                        // prefab used for idols at zero HP.
                        if (r >= 100 && r < 125)
                        {
                            if (GameObject.Find("pre_Autograph_session(Clone)") == true)
                            {

                            }
                            else if (GameObject.Find("pre_fan_meeting(Clone)") == check
                                              || GameObject.Find("pre_F_count_down(Clone)") == check
                                              || GameObject.Find("pre_university(Clone)") == check)
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
                            }
                            else
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                            }

                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/bad");
                            Main_controll._child =
                            (GameObject)Instantiate(Resources.Load("schedule/prefab/bad"));
                            Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                            Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }

                        // The single value 125 makes gem_stone the rarest reaction, at 1 in 6000
                        // per idol per tick.
                        if(r==125)
                        {
                            if (GameObject.Find("pre_Autograph_session(Clone)") == true)
                            {

                            }
                            else if (GameObject.Find("pre_fan_meeting(Clone)") == check
                            || GameObject.Find("pre_F_count_down(Clone)") == check
                            || GameObject.Find("pre_university(Clone)") == check)
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
                            }
                            else
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                            }

                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/gem_stone");
                            Main_controll._child =
                            (GameObject)Instantiate(Resources.Load("schedule/prefab/gem_stone"));
                            Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                            Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }

                        if (r > 125)
                        {
                            continue;
                        }
                    }        
                }
            }
        }
    }
    // Use this for initialization
    void Start()
    {
        // Same implicit-bool idiom as in love_get: each comparison tests whether the named object
        // exists.
        bool check = true;
        // Called before speed_buff_f is read on the next line.
        schedule_controll.buff_check();
        // Outside the award screen and the fan box the buff is added, not multiplied, to the
        // Animator's current speed; for example a speed of 1 with speed_buff_f 0.5 becomes 1.5.
        // Start runs once per instance, so the buff is applied once per fan.
        if (GameObject.Find("pre_award(Clone)") == check || GameObject.Find("fan_box") == check) { }
        else { fan_motion.speed = fan_motion.speed + schedule_controll.speed_buff_f; }



       // The key has no separator before the group number, so group 3 reads "art_light_stick_on3".
       // The result is written to a static field that the branches below and other classes read. A
       // missing key gives 0, which selects the plain stick.
       manage_light_stick.art_light_stick_on= PlayerPrefs.GetInt("art_light_stick_on" + IdolGroup.NowGroup_N);

        // GetString returns an empty string when the key is missing, and that is handled just
        // below.
        gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        // BUFF_SPEED is a global key, not per group. A value of 1 halves the tick interval from 3
        // s to 1.5 s, and either way the first love_get call comes 1 s after Start.
        shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
        if (shop_controll.BUFF_SPEED == 1)
        {
            InvokeRepeating("love_get", 1, 1.5f);
        }
        else
        {
            InvokeRepeating("love_get", 1, 3f);
        }

        // With no saved gender, Random.Range(0, 2) yields 0 or 1 for an even m/f split. The choice
        // is not written back to PlayerPrefs, so each fan instance rolls its own.
        if (gender == string.Empty)
        {
            int r= Random.Range(0, 2);
            if(r==0)
            {
                gender = "m";
            }if(r == 1)
            {
                gender = "f";
            }
        }

        if(gender == "m")
        {
      
            // Inside a concert, the background sprite decides the look. When BG_panel shows the
            // concert/_13 sprite, the fan is drawn as a single body sprite with blank head and
            // legs instead of a random outfit.
            if (GameObject.Find("CONCERT(Clone)") == true)
            {
                // The comparison is UnityEngine.Object equality between BG_panel's current sprite
                // and the asset returned by Resources.Load.
                if (GameObject.Find("BG_panel").GetComponent<Image>().sprite == Resources.Load<Sprite>("concert/_13"))
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_hair/Sh_co_0_d");

                    // SetNativeSize resizes the body image to the sprite's pixel size; the random
                    // outfit sets below do not resize.
                    clo_img.GetComponent<Image>().SetNativeSize();
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
                }
                else
                {
                    // Male fans draw one of three sprite sets uniformly (r is 0..2). Each set
                    // assigns head, clothing and the same leg sprite to both legs.
                    int r = Random.Range(0, 3);
                    if (r == 0)
                    {
                        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_2");
                        clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_5");
                        leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                        leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                    }
                    if (r == 1)
                    {
                        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_2");
                        clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_5");
                        leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                        leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                    }
                    if (r == 2)
                    {

                        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_2");
                        clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_5");
                        leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                        leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                    }
                }
            }
            else
            {
                // Outside a concert the same three male sets are used with no background check.
                int r = Random.Range(0, 3);
                if (r == 0)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_2");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_5");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                }
                if (r == 1)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_2");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_5");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                }
                if (r == 2)
                {

                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_2");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_5");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                }
            }
        }

         // A gender other than "m" skips the block above, and this one runs only for "f".
         if(gender == "f")
        {
            if (GameObject.Find("CONCERT(Clone)") == true)
            {
                if (GameObject.Find("BG_panel").GetComponent<Image>().sprite == Resources.Load<Sprite>("concert/_13"))
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_hair/Sh_co_0_d");
                 
                    clo_img.GetComponent<Image>().SetNativeSize();
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
                }
                else
                {
                    // Female fans draw one of five sprite sets, r is 0..4, one set for each value.
                    int r = Random.Range(0, 5);
                    if (r == 0)
                    {
                        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_2");
                        clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_5");
                        leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
                        leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
                    }
                    if (r == 1)
                    {
                        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_2");
                        clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_5");
                        leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                        leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                    }
                    if (r == 2)
                    {
                        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_2");
                        clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_5");
                        leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                        leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                    }

                    if (r == 3)
                    {
                        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_2");
                        clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_5");
                        leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                        leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                    }
                    if (r == 4)
                    {
                        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_2");
                        clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_5");
                        leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
                        leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
                    }
                }
            }
            else
            {
                // The same five female sets are used outside a concert.
                int r = Random.Range(0, 5);
                if (r == 0)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_2");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_5");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
                }
                if (r == 1)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_2");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_5");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                }
                if (r == 2)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_2");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_5");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                }

                if (r == 3)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_2");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_5");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                }
                if (r == 4)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_2");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_5");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
                }
            }
        }



        // On endings 9 and 13 the fan only gets the sche_fan_3 controller. None of the light-stick
        // branches run, so the stick and art images keep their prefab state.
        if ( GameObject.Find("ending_9(Clone)") ==check || GameObject.Find("ending_13(Clone)")==check)

        {

            fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
        }
        else if (concert_notifi.concert_chcek_int == 2 || concert_notifi.concert_chcek_int == 1 || GameObject.Find("fan_box") == check || GameObject.Find("DRESSROOM(Clone)")==check)
        {
            fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
            // Plain-stick mode loads the saved stick ID and hides the three art layers. The sprite
            // itself is chosen further down.
            if (manage_light_stick.art_light_stick_on == 0)
            {
                LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
                stick_img.GetComponent<Image>().enabled = true;

                art_stick_img.SetActive(false);
                art_light_img.SetActive(false);
                art_deco_img.SetActive(false);
            }
            else
            {
                art_light = PlayerPrefs.GetString("art_light/" + IdolGroup.NowGroup_N);
                art_stick = PlayerPrefs.GetString("art_stick/" + IdolGroup.NowGroup_N);
                art_deco = PlayerPrefs.GetString("art_deco/" + IdolGroup.NowGroup_N);

                stick_img.SetActive(false);
                stick_img.GetComponent<Image>().enabled = false;

                art_stick_img.SetActive(true);
                art_light_img.SetActive(true);
                art_deco_img.SetActive(true);

                char cSplit = '/';
                stick_id = art_stick.Split(cSplit);
                light_id = art_light.Split(cSplit);
                deco_id = art_deco.Split(cSplit);

                art_light_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + light_id[0]);
                art_stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + stick_id[0]);
                art_deco_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + deco_id[0]);
            }

            // In the fan box or dress room a stick is always drawn. A saved ID loads its sprite,
            // and an empty ID picks a random one.
            if (GameObject.Find("fan_box") == check || GameObject.Find("DRESSROOM(Clone)") == check)
            {
                // In art mode LightStick_ID was not loaded in this branch, so this test sees
                // whatever value the field already holds.
                if (LightStick_ID == string.Empty)
                {
                    stick_img.GetComponent<Image>().enabled = true;
                    stick_img.GetComponent<Image>().color = Color.white;
                    // r is 0..5 and p is 1..10, so the random path picks among 60 names of the
                    // form "lightstick_r_p".
                    int r = Random.Range(0, 6);
                    int p = Random.Range(1, 11);
                    stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + r + "_" + p);
                }
                else
                {
                    stick_img.GetComponent<Image>().color = Color.white;
                    stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
                }

                // The dress room always uses a random stick, overwriting the saved-ID sprite set
                // just above.
                if (GameObject.Find("DRESSROOM(Clone)") ==check)
                {
                    stick_img.GetComponent<Image>().enabled =true;
                    stick_img.GetComponent<Image>().color = Color.white;
                    int r = Random.Range(0, 6);
                    int p = Random.Range(1, 11);
                    stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + r + "_" + p);
                }
            }

            else if(manage_light_stick.art_light_stick_on == 0)
            {
                if (LightStick_ID == string.Empty)
                {
                    stick_img.SetActive(false);

                }
                else
                {
                    stick_img.GetComponent<Image>().color = Color.white;
                    stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
                }
            }

            else
            {
                art_light = PlayerPrefs.GetString("art_light/" + IdolGroup.NowGroup_N);
                art_stick = PlayerPrefs.GetString("art_stick/" + IdolGroup.NowGroup_N);
                art_deco = PlayerPrefs.GetString("art_deco/" + IdolGroup.NowGroup_N);

                stick_img.SetActive(false);
                stick_img.GetComponent<Image>().enabled = false;

                art_stick_img.SetActive(true);
                art_light_img.SetActive(true);
                art_deco_img.SetActive(true);

                char cSplit = '/';
                stick_id = art_stick.Split(cSplit);
                light_id = art_light.Split(cSplit);
                deco_id = art_deco.Split(cSplit);

                art_light_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + light_id[0]);
                art_stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + stick_id[0]);
                art_deco_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + deco_id[0]);
            }
        }
        else if (GameObject.Find("pre_fan_meeting(Clone)") == check
                                     || GameObject.Find("pre_F_count_down(Clone)") == check
                                     || GameObject.Find("pre_university(Clone)") == check)
        {
            if (manage_light_stick.art_light_stick_on == 0)
            {
                // Enabling the Image comes before the empty check, so an empty ID still ends with
                // the whole object deactivated.
                LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
            
                    stick_img.GetComponent<Image>().enabled = true;
                if (LightStick_ID == string.Empty)
                {
                    stick_img.SetActive(false);
                }
                else
                {
                    stick_img.GetComponent<Image>().color = Color.white;
                    stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
                }

                // The art layers are hidden after the plain stick is set up, so art and plain
                // stick are never shown together here.
                art_stick_img.SetActive(false);
                art_light_img.SetActive(false);
                art_deco_img.SetActive(false);


            }
            else
            {
                    // Art mode on these pre-screens follows the same hide-stick, show-layers,
                    // load-first-segment steps as the concert branch.
                    art_light = PlayerPrefs.GetString("art_light/" + IdolGroup.NowGroup_N);
                    art_stick = PlayerPrefs.GetString("art_stick/" + IdolGroup.NowGroup_N);
                    art_deco = PlayerPrefs.GetString("art_deco/" + IdolGroup.NowGroup_N);

                    stick_img.SetActive(false);
                    stick_img.GetComponent<Image>().enabled = false;

                    art_stick_img.SetActive(true);
                    art_light_img.SetActive(true);
                    art_deco_img.SetActive(true);

                    char cSplit = '/';
                    stick_id = art_stick.Split(cSplit);
                    light_id = art_light.Split(cSplit);
                    deco_id = art_deco.Split(cSplit);

                    art_light_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + light_id[0]);
                    art_stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + stick_id[0]);
                    art_deco_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + deco_id[0]);

            }
        }
        else
        {
            int r = Random.Range(0, 5);
            // The saved ID is read before the roll's outcome is known, so it is loaded even when r
            // makes no use of it.
            LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
            if (r == 0)
            {
                stick_img.GetComponent<Image>().enabled = true;

                // An empty saved ID hides the stick even in art mode, because the empty check
                // comes before the art-mode check. The art layers therefore appear here only when
                // a plain stick ID is also saved.
                if (LightStick_ID == string.Empty)
                {
                    stick_img.SetActive(false);

                }
                else if(manage_light_stick.art_light_stick_on == 0)
                {
                    stick_img.GetComponent<Image>().color = Color.white;
                    stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
                }
                else
                {
                    art_light = PlayerPrefs.GetString("art_light/" + IdolGroup.NowGroup_N);
                    art_stick = PlayerPrefs.GetString("art_stick/" + IdolGroup.NowGroup_N);
                    art_deco = PlayerPrefs.GetString("art_deco/" + IdolGroup.NowGroup_N);

                    stick_img.SetActive(false);
                    stick_img.GetComponent<Image>().enabled = false;

                    art_stick_img.SetActive(true);
                    art_light_img.SetActive(true);
                    art_deco_img.SetActive(true);

                    char cSplit = '/';
                    stick_id = art_stick.Split(cSplit);
                    light_id = art_light.Split(cSplit);
                    deco_id = art_deco.Split(cSplit);

                    art_light_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + light_id[0]);
                    art_stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + stick_id[0]);
                    art_deco_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + deco_id[0]);
                }
            }

            // This path enables the stick Image and swaps in icon_152_1 but leaves its color and
            // active state as the prefab set them.
            if (r == 1)
            {
                stick_img.GetComponent<Image>().enabled = true;
                stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_152_1");
            }
        }
    }

}
