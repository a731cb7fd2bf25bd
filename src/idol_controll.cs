/*
 * Drives one idol figure on screen. Awake chooses the animator controller, the speed buff, the
 * tears and any held items from the scene objects it finds and from the current week's schedule
 * choice. Start then loads the language, the group gender and the idol's hair and clothing sprites
 * from PlayerPrefs. Scene context is read only through GameObject.Find on names such as
 * CONCERT(Clone), ending_N(Clone) and pre_*(Clone), so the prefab that was instantiated decides
 * each branch. Unity runs Awake before Start, so the week index that setImg reads is the one
 * Awake's non-concert branch loads; during concerts motion_check is polled each second.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class idol_controll : MonoBehaviour
{
    /// <summary>
    /// Runs after Awake. It reads the language, group gender and appearance from PlayerPrefs, and
    /// the order matters because setImg uses GroupGender to pick the schedule costume.
    /// </summary>
    public void Start()
    {
        // The stored language key is copied into the shared static, and motion_check later uses it
        // as the column index into text_controll.data.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // GameObject.Find returns null when Text_cont is absent or inactive, so this line needs
        // that object in the scene whenever an idol starts.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // In the MAIN scene the idol always dances to its concept animation, on top of whatever
        // Awake chose.
        if (GameObject.Find("MAIN"))
        {
            dance_1();
        }

        // The key is built from the current group number, so group 2 reads "Group_Gender_2". Only
        // the values "m" and "f" change the costume in setImg.
        GroupGender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);

        // The speech bubble starts hidden, and only motion_check turns it back on.
        talk_box.SetActive(false);

        setImg();

    }

    /// <summary>
    /// Rebuilds the idol's sprites in three layers: the stored base hair and clothes, then the
    /// optional special hair and clothes, then costume overrides that depend on the scene or
    /// schedule. Later assignments replace earlier ones.
    /// </summary>
    public void setImg()
    {
        // Comparing a GameObject with true uses Unity's implicit bool conversion, so each "==
        // boolean" below is only a check that the object exists and is active.
        bool boolean = true;
        // The second piece of the object's name, split on sp, must parse as an int or int.Parse
        // throws. That number is the index into the BCD_Basic arrays and the suffix of every
        // PlayerPrefs key below.
        Idol_Number = gameObject.name.Split(sp);
        Idol_N = int.Parse(Idol_Number[1]);

        string HairID = PlayerPrefs.GetString("IdolHair" + Idol_N);
        string CloID = PlayerPrefs.GetString("IdolClo" + Idol_N);
        // The special hair and clothing keys use a null default, and an empty stored string takes
        // the transparent branch further down.
        string SpHairID = PlayerPrefs.GetString("IdolSpHair" + Idol_N, null);
        string SpCloID = PlayerPrefs.GetString("IdolSpClo" + Idol_N, null);

        // The idol's default hair and clothing IDs. When the stored choice equals them, the
        // training sprites are used in place of the idol wardrobe.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[Idol_N];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[Idol_N];

        NewHairID = PlayerPrefs.GetString("NewHair" + Idol_N);
        NewCloID = PlayerPrefs.GetString("NewClo" + Idol_N);

        // A stored hair that matches the basic one loads from Train_hair. Any other value loads
        // NewHairID from Idol_Hair, not HairID itself, so HairID only decides which folder is
        // used.
        if (BasicHairID == HairID)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

        // Clothing uses the same basic-versus-new rule. Suffix _a is the body sprite and _d is
        // used for both legs.
        if (BasicCloID == CloID)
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

        if (SpHairID.Length > 0)
        {
            // These two special hairs are animated, so the Animator is enabled and given a
            // controller of the same name. Every other ID turns the Animator off so it cannot
            // overwrite the static sprite set next.
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);
            }
            if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_b"); ;
            }
        }
        else
        {
            // With no special hair, the layer is set to the transparent sprite, which the
            // autograph branch below tests for.
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        if (SpCloID.Length > 0)
        {
            // Sc_co_0 is the only animated special outfit. Any other ID is shown as a static _a
            // sprite with its Animator off.
            if (SpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID);
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_a");
            }

        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }


        // Any ending or norveno_contract object stops here, so those scenes show the stored outfit
        // with no schedule costume or autograph hair.
        if
        (
        GameObject.Find("norveno_contract(Clone)")  == boolean ||

        GameObject.Find("ending_0(Clone)") == boolean ||
        GameObject.Find("ending_1(Clone)") == boolean ||
        GameObject.Find("ending_2(Clone)") == boolean ||
        GameObject.Find("ending_5(Clone)") == boolean ||

        GameObject.Find("ending_4(Clone)") == boolean ||
        GameObject.Find("ending_5(Clone)") == boolean ||
        GameObject.Find("ending_6(Clone)") == boolean ||
        GameObject.Find("ending_7(Clone)") == boolean ||
        GameObject.Find("ending_8(Clone)") == boolean ||
        GameObject.Find("ending_9(Clone)") == boolean ||
        GameObject.Find("ending_10(Clone)") == boolean || 
        GameObject.Find("ending_11(Clone)") == boolean ||
        
        GameObject.Find("ending_5(Clone)") == boolean ||
        GameObject.Find("ending_12(Clone)") == boolean
        )
        {

            return;
        }   //ending에서 , 선언한 ending과 갯수가 맞아야 함.

        // Schedule costumes apply only outside MAIN, and only when the concert flag is not 1 and
        // no CONCERT object exists.
        if (!GameObject.Find("MAIN"))
        {
            if (concert_notifi.concert_chcek_int != 1)
            {
                if (GameObject.Find("CONCERT(Clone)"))
                {
                }
                else
                {

                    // This check is reached only when the combined ending check above did not
                    // return.
                    if(GameObject.Find("norveno_contract(Clone)"))
                    {
                        return;
                    }
                    if (!GameObject.Find("ENDING(Clone)"))
                    {
                        // choice_N is indexed by week minus one, so week 1 reads choice_N[0].
                        // Codes 10 and 27 swap in a stage outfit that depends on GroupGender, and
                        // a gender other than "m" or "f" keeps the stored clothes.
                        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 10)
                        {
                            if(GroupGender == "m")
                            {
                                Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_a");
                                Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
                                Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
                            }
                            if (GroupGender == "f")
                            {
                                Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a");
                                Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
                                Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
                            }
                        }

                        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 27)
                        {
                            if (GroupGender == "m")
                            {
                                Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_a");
                                Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
                                Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
                            }
                            if (GroupGender == "f")
                            {
                                Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a");
                                Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
                                Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
                            }
                        }

                        // Codes 17 and 33 put the idol back into the basic_c training clothes,
                        // whatever the stored outfit is.
                        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 17)
                        {
                            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + "basic_c" + "_a");
                            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + "basic_c" + "_d");
                            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + "basic_c" + "_d");
                        }

                        if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 33)
                        {
                            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + "basic_c" + "_a");
                            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + "basic_c" + "_d");
                            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + "basic_c" + "_d");
                        }
                    }
                }

            }

            // During an autograph session, an idol with no special hair, found by comparing
            // against the transparent asset, may get a random one.
            if (GameObject.Find("pre_Autograph_session(Clone)") && SpHair.sprite == Resources.Load<Sprite>("Character/Transperant"))
            {
                // RandomRange(0, 2) returns 0 or 1. On 0 nothing changes, so the else branch
                // always runs with num equal to 1.
                int num = UnityEngine.Random.RandomRange(0, 2);
                if (num == 0) { }
                else
                {
                    // Picks one of four prefixes. With num fixed at 1, rand1 = 2 loads "Sh_p_1_b".
                    // This path sets only the sprite and leaves the Animator as setImg set it.
                    int rand1 = UnityEngine.Random.Range(0, 4);
                    if (rand1 == 0) con = "co_";
                    if (rand1 == 1) con = "ct_";
                    if (rand1 == 2) con = "p_";
                    if (rand1 == 3) con = "s_";

                    SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/Sh_" + con + num + "_b");
                }
            }
        }


    }

    /// <summary>
    /// Swaps to the sche_idol_9 controller. Awake uses it for ending_1 and ending_2.
    /// </summary>
    public void crying()
    {
        idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_9");
    }
    /// <summary>
    /// Loads the saved concept into Producing_controll's static and picks the dance controller from
    /// it. Empty or COOL gives sche_idol_7, CUTE 12, PRETTY 13 and SEXY 11. Any other string leaves
    /// the current controller unchanged.
    /// </summary>
    public void dance_1() //idol dance
    {
        Producing_controll.concetp_string = PlayerPrefs.GetString("concetp_string");

        // ending_0 also shows tears while dancing, whichever concept is chosen.
        if(GameObject.Find("ending_0(Clone)"))
        {
            tears.SetActive(true);
        }

        if (Producing_controll.concetp_string == string.Empty)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_idol_7");
        }
        if (Producing_controll.concetp_string == "COOL")
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_idol_7");
        }
        if (Producing_controll.concetp_string == "CUTE")
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_idol_12");
        }
        if (Producing_controll.concetp_string == "PRETTY")
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_idol_13");
        }
        if (Producing_controll.concetp_string == "SEXY")
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/" + "sche_idol_11");
        }

    }

    /// <summary>
    /// Plays one of five idle motions at random and, during a concert, may show the group's light
    /// stick.
    /// </summary>
    public void motion_1()
    {
        idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);

        // Range(0, 5) returns 0 to 4, which maps to sche_idol_1 to sche_idol_5 with equal odds.
        int rand = UnityEngine.Random.Range(0, 5);
        if (rand == 0)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_1");
        }
        if (rand == 1)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_2");
        }
        if (rand == 2)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_3");
        }
        if (rand == 3)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_4");
        }
        if (rand == 4)
        {
            idol_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_5");
        }

        if (GameObject.Find("CONCERT(Clone)"))
        {
            // The light stick ID is stored per group, so group 2 reads "ResultStick_ID_2".
            LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
            stick.GetComponent<UnityEngine.UI.Image>().enabled = true;
            // An empty ID hides the stick. Any other ID loads Light_Stick/lightstick_<ID> and
            // resets the tint to white.
            if (LightStick_ID == System.String.Empty)
            {
                stick.SetActive(false);
            }
            else
            {
                stick.GetComponent<UnityEngine.UI.Image>().color = Color.white;
                stick.GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
            }

            // A coin flip then sets the stick's final visibility, replacing the SetActive above in
            // both cases. This also runs when the stored ID is empty.
            int ran = UnityEngine.Random.Range(0, 2);
            if (ran == 0)
            {
                stick.SetActive(false);
            }
            if (ran == 1)
            {
                stick.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Called every second by InvokeRepeating from Awake's concert branch. It either makes the
    /// whole group jump or, once the concert ending flag is 1, plays the closing reaction a single
    /// time.
    /// </summary>
    public void motion_check()
    {
        // While con_time is 5, every child of Idol_folder has its Animator replay "jump" on each
        // tick. Each child needs an Animator or GetComponent returns null.
        if (concert_controll.con_time == 5)
        {
            foreach(Transform trs in GameObject.Find("Idol_folder").transform)
            {
                trs.GetComponent<Animator>().Play("jump");
            }
        }
        else
        {
            // The ending reaction is a random motion plus tears, and then the repeating call is
            // cancelled so this block runs once per idol.
            if (concert_notifi.concert_chcek_int_ending == 1)
            {
                motion_1();
                tears.SetActive(true);

                CancelInvoke("motion_check");

                // Range(0, 10) returns 0 to 9. Only 0, 1 and 2 show a line, from text rows 318,
                // 319 and 325, so about 3 in 10 idols speak and the rest stay silent.
                int rand = UnityEngine.Random.Range(0, 10);
                if (rand == 0)
                {
                    talk_box.SetActive(true);
                    talk_text.text = string.Format("{0}", text_controll.data[318][setting_controll.lang_int]);
                }
                if (rand == 1)
                {
                    talk_box.SetActive(true);
                    talk_text.text = string.Format("{0}", text_controll.data[319][setting_controll.lang_int]);
                }
                if (rand == 2)
                {
                    talk_box.SetActive(true);
                    talk_text.text = string.Format("{0}", text_controll.data[325][setting_controll.lang_int]);
                }


            }
        }
    }
    /// <summary>
    /// Clears the award display through pre_award, shows the trophy object, then picks its sprite
    /// from award_select. Values outside 0 to 5 leave the sprite as it was.
    /// </summary>
    public void trophy_ture()
    {
        // This needs a pre_award(Clone) object in the scene, or GetComponent is called on null.
        GameObject.Find("pre_award(Clone)").GetComponent<pre_award>().trophy_setting_blank();

        // GameObject.Find returns only active objects, so the trophy must be active before the
        // name lookups below when they target this same object.
        TTTrophy.SetActive(true);

        if (talk_box_talk_controll.award_select == 0)
        {
            GameObject.Find("TTTrophy").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + "trophy_12");
        }
        if (talk_box_talk_controll.award_select == 1)
        {
            GameObject.Find("TTTrophy").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + "trophy_11");
        }
        if (talk_box_talk_controll.award_select == 2)
        {
            GameObject.Find("TTTrophy").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + "trophy_10");
        }
        if (talk_box_talk_controll.award_select == 3)
        {
            GameObject.Find("TTTrophy").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + "trophy_13");
        }
        if (talk_box_talk_controll.award_select == 4)
        {
            // Main prizes build the name from main_prize_img_int. With a value of 3, award_select
            // 4 loads "Light_Stick/trophy_3_1" and award_select 5 loads "Light_Stick/trophy_3".
            GameObject.Find("TTTrophy").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + "trophy_" + talk_box_talk_controll.main_prize_img_int + "_1");
        }
        if (talk_box_talk_controll.award_select == 5)
        {
            GameObject.Find("TTTrophy").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + "trophy_" + talk_box_talk_controll.main_prize_img_int);
        }
    }

    /// <summary>
    /// Runs before Start and chooses the idol's motion. The checks are in priority order: concert,
    /// beverage item, contract, running item, the named endings, then the current week's schedule
    /// code. Most branches return once they have picked a motion.
    /// </summary>
    void Awake()
    {
        bool boolean = true;
        // Tears start hidden. After a prize, Range(0, 3) returns 0 in one case out of three and
        // the idol cries.
        tears.SetActive(false);

        if (talk_box_talk_controll.prize_get_int == 1)
        {
            int rand = UnityEngine.Random.Range(0, 3);
            if (rand == 0)
            {
                tears.SetActive(true);
            }
        }

        // Concert scenes, with flag 1 or 2, add the schedule speed buff to the Animator speed,
        // dance, and start polling motion_check after 10 seconds and then once a second.
        if (concert_notifi.concert_chcek_int == 2 || concert_notifi.concert_chcek_int == 1)
        {
	        schedule_controll.buff_check();  // MAIN에서는 나오지 않게
	        idol_motion.speed = idol_motion.speed + schedule_controll.speed_buff_f;

            dance_1();


            InvokeRepeating("motion_check", 10f, 1f);

        }
        else
		{
            schedule_controll.buff_check();  // MAIN에서는 나오지 않게
            // The speed buff is skipped during the award scene, so award animations play at base
            // speed.
            if (GameObject.Find("pre_award(Clone)")) { }
            else
            {
                idol_motion.speed = idol_motion.speed + schedule_controll.speed_buff_f;
            }
            // The week index is loaded here, before Start calls setImg, which reads choice_N at
            // that index.
            schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");       // 몇주차인지 숫자 불러와서 대입

            item.SetActive(false);

            // The beverage commercial shows one of three drink sprites at random, with equal odds.
            if (GameObject.Find("pre_bever_CF(Clone)"))
            {
                item.SetActive(true);
                int rand1 = UnityEngine.Random.Range(0, 3);
                if (rand1 == 0) item.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/bever_1");
                if (rand1 == 1) item.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/bever_2");
                if (rand1 == 2) item.GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/bever_3");
            }

            // A contract scene plays a random motion and returns, skipping the running item and
            // all ending and schedule logic.
            if(GameObject.Find("norveno_contract(Clone)"))
            {
                motion_1();
                return;
            }

            if (GameObject.Find("pre_runinng_w(Clone)"))
            {
                // During running, a schedule code of 20 or higher shows the second item and a
                // lower code hides it.
                if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
                {
                    item2.SetActive(true);
                }
                else
                {
                    item2.SetActive(false);
                }
            }

            // ending_20 is checked first, and a null controller leaves the Animator with nothing
            // to play.
            if (GameObject.Find("ending_20(Clone)"))    //노래방이 제일 위
            {
                idol_motion.runtimeAnimatorController = null;
                return;
            }
            if (GameObject.Find("ending_0(Clone)"))
            {
                dance_1();
                return;
            }
            if (GameObject.Find("ending_9(Clone)") == boolean || GameObject.Find("ending_10(Clone)") == boolean ||
                GameObject.Find("ending_11(Clone)") == boolean || GameObject.Find("ending_14(Clone)") == boolean || GameObject.Find("ending_17(Clone)") == boolean ||
                GameObject.Find("ending_18(Clone)") == boolean || GameObject.Find("ending_19(Clone)") == boolean)  //상승함 나쁜 모션
            {
                motion_1();
                return;
            }
            if (GameObject.Find("ending_1(Clone)") == boolean || GameObject.Find("ending_2(Clone)") == boolean) // 고민함
            {
                crying();
                return;
            }


            // Outside MAIN, the combined ending list returns early. ending_0, 1, 2, 9, 10 and 11
            // have already returned above, so only the other listed endings reach this check.
            if (!GameObject.Find("MAIN"))   //main
            {
                if (GameObject.Find("ending_0(Clone)") == boolean || GameObject.Find("ending_1(Clone)") == boolean ||
                GameObject.Find("ending_2(Clone)") == boolean || GameObject.Find("ending_5(Clone)") == boolean ||

                GameObject.Find("ending_4(Clone)") == boolean ||
                GameObject.Find("ending_5(Clone)") == boolean ||
                GameObject.Find("ending_6(Clone)") == boolean ||
                GameObject.Find("ending_7(Clone)") == boolean ||
                GameObject.Find("ending_8(Clone)") == boolean ||
                GameObject.Find("ending_9(Clone)") == boolean ||
                GameObject.Find("ending_10(Clone)") == boolean ||
                GameObject.Find("ending_11(Clone)") == boolean ||
                
                GameObject.Find("ending_5(Clone)") == boolean ||
                GameObject.Find("ending_12(Clone)") == boolean)
                {

                    return;
                }   //ending에서 , 선언한 ending과 갯수가 맞아야 함.


                // The current week's schedule code chooses the concept dance. Codes in the second
                // list play a random motion, and codes in neither list leave the Animator's
                // existing controller.
                if(schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 1 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 3 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 5 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 7 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 8 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 15 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 16 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 17 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 18 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 19 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 21 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 25 ||
                   schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 32

                    ) //춤
                {
                    dance_1();
                }

                if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 2 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 4 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 6 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 9 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 10 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 11 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 12 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 13 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 14 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 20 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 22 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 24 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 25 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 26 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 27 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 28 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 29 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 30 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 31 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 33 ||
                    schedule_controll.choice_N[schedule_controll.what_week_int - 1] == 34
                    ) //모션1
                {
                    motion_1();
                }
            }

        }
    }
}
