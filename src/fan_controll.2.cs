/*
 * Drives one cheering fan figure. When it starts, it picks a look from the saved gender and random
 * rolls, and it chooses an animation and light stick based on which screens are open. It then
 * calls love_get on a repeating timer. On each tick, love_get checks which popups and endings
 * exist by name, reads static flags from concert_notifi and schedule_controll, and may spawn small
 * reward or reaction prefabs above the fan. Each spawned object overwrites the static
 * Main_controll._child and _child2 fields.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public partial class fan_controll : MonoBehaviour {


    /// <summary>
    /// Runs from the InvokeRepeating timer that Start sets up. Each call tests screen states in a
    /// fixed priority order and takes at most one branch, so an earlier state hides every later
    /// one. For example, an open event or ending stops all spawning, and a concert state wins over
    /// the cancel check further down.
    /// </summary>
    public void love_get()
    {

        // Comparing a GameObject with true goes through Unity's implicit Object-to-bool
        // conversion. So each Find(...) == AAA below means "an object with this name currently
        // exists".
        bool AAA = true;

        

        // Re-read on every tick from the key for the current IdolGroup.NowGroup_N. The value
        // bounds the per-idol loop further down.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        


        // While an event or the fan box is on screen, the fan spawns nothing this tick.
        if (GameObject.Find("EVENT") == AAA || GameObject.Find("EVENT(Clone)") == AAA || GameObject.Find("fan_box") == AAA)
        {
        }
        else if (GameObject.Find("ending_0(Clone)") == AAA || GameObject.Find("ending_1(Clone)") == AAA || GameObject.Find("ending_2(Clone)") == AAA || GameObject.Find("ending_5(Clone)") == AAA ||
            GameObject.Find("ending_4(Clone)") == AAA ||              GameObject.Find("ending_5(Clone)") == AAA || GameObject.Find("ending_6(Clone)") == AAA || GameObject.Find("ending_7(Clone)") == AAA || GameObject.Find("ending_8(Clone)") == AAA || GameObject.Find("ending_9(Clone)") == AAA || GameObject.Find("ending_10(Clone)") == AAA || GameObject.Find("ending_11(Clone)") == AAA ||
            GameObject.Find("ending_5(Clone)") == AAA || GameObject.Find("ending_12(Clone)") == AAA || GameObject.Find("ending_13(Clone)") == AAA || GameObject.Find("ending_14(Clone)") == AAA ||     GameObject.Find("ending_17(Clone)") == AAA ||     GameObject.Find("ending_16(Clone)") == AAA ||     GameObject.Find("ending_17(Clone)") == AAA ||
            GameObject.Find("ending_5(Clone)") == AAA ||     GameObject.Find("ending_18(Clone)") == AAA || GameObject.Find("ending_19(Clone)") == AAA || GameObject.Find("ending_20(Clone)") == AAA)
        {
        }
        else if (concert_notifi.concert_chcek_int == 2 || concert_notifi.concert_chcek_int == 1 )
        {
            // During a concert state, a concert_chcek_int_ending of 1 suppresses the concert
            // rewards.
            if (concert_notifi.concert_chcek_int_ending == 1)
            {

            }
            else
            {
                // Range with int arguments excludes the maximum, so LL_G is 0 to 99. Values 0–2 (3
                // in 100) spawn the talk bubble and 91–99 (9 in 100) spawn the gem stone, so both
                // can never happen on the same tick.
                int LL_G = UnityEngine.Random.Range(0, 100);
                if (LL_G < 3)
                {
                    // _child2 holds the prefab asset itself so its scale can be copied after
                    // parenting, while _child holds the live instance.
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/EXP_talk");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/EXP_talk"));
                    Main_controll._child.transform.SetParent(GameObject.Find("BG_panel").transform);
                    Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                    // SetParent keeps the world position by default, which can change the
                    // instance's local scale under the panel; copying the prefab's localScale
                    // restores it. The position takes this fan's local coordinates and adds 250
                    // upward.
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
                //love_gem_stone
                if (LL_G > 90)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/love_gem_stone");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/love_gem_stone"));
                    Main_controll._child.transform.SetParent(GameObject.Find("BG_panel").transform);
                    Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }

        }
        else if(schedule_controll.paper_destory_int == 1)
        {
            // Stops the repeating love_get timer for this component. It is reached only when no
            // event, ending or concert state matched first, and only Start schedules the timer.
            CancelInvoke("love_get");
        }
        else if (GameObject.Find("pre_award(Clone)") == AAA || GameObject.Find("ENDING(Clone)") == AAA)
        {

        }
        else if (schedule_controll.choice_N[schedule_controll.what_week_int-1] < 20 || schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
        {
            // One roll per idol index, so more idols mean more chances per tick and possibly
            // several spawns at once. schedule_controll.Idol_HP needs at least NumofIdols entries,
            // and the week lookup in the condition above needs what_week_int to be at least 1.
            for (int l = 0; l < NumofIdols; l++)
            {
                // An idol at 0 HP or below can only produce the bad reaction. down_ is 0 to 12, so
                // the chance is 1 in 13 per tick.
                if (schedule_controll.Idol_HP[l] <= 0)
                {
                    int down_ = UnityEngine.Random.Range(0, 13);

                    if (down_ == 0)
                    {

                        // Before a reaction spawns, the fan switches to the sche_fan_1_1
                        // controller inside a fan meeting, count-down or university popup, and to
                        // sche_fan_1 otherwise. Every reaction below makes the same choice.
                        if (GameObject.Find("pre_fan_meeting(Clone)") == AAA || GameObject.Find("pre_F_count_down(Clone)") == AAA ||
                            GameObject.Find("pre_university(Clone)") == AAA)
                        {
                            fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
                        }
                        else
                        {
                            fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                        }

                        // Reaction prefabs go under sche_mask_panel rather than BG_panel, with the
                        // same offset and scale restore as the concert spawns.
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/bad");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/bad"));
                        Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                        Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    }

                }
                else
                {
                    // Clickoo is 0 to 5999. For a healthy idol, 0–49 gives love (50 in 6000),
                    // 50–99 music (50), 100–124 bad (25), and exactly 125 the gem stone (1 in
                    // 6000). The remaining 5874 values do nothing, and since the ranges don't
                    // overlap, each idol gets at most one reaction per tick.
                    int Clickoo = UnityEngine.Random.Range(0, 6000);

                    // While the autograph session popup exists, the reaction is skipped, but the
                    // roll for this idol is still used up.
                    if (Clickoo >= 0 && Clickoo < 50)
                    {
                        if (GameObject.Find("pre_Autograph_session(Clone)"))
                        {

                        }
                        else
                        {
                            if (GameObject.Find("pre_fan_meeting(Clone)") == AAA || GameObject.Find("pre_F_count_down(Clone)") == AAA ||
                            GameObject.Find("pre_university(Clone)") == AAA)
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
                            }
                            else
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                            }

                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/love");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/love"));
                            Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                            Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }

                    }
                    // The music reaction has the same autograph guard and animation switch as
                    // love, with a different prefab.
                    if (Clickoo >= 50 && Clickoo < 100)//레슨
                    {
                        if (GameObject.Find("pre_Autograph_session(Clone)"))
                        {

                        }
                        else
                        {
                            if (GameObject.Find("pre_fan_meeting(Clone)") == AAA || GameObject.Find("pre_F_count_down(Clone)") == AAA ||
                        GameObject.Find("pre_university(Clone)") == AAA)
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
                            }
                            else
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                            }

                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/music");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/music"));
                            Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                            Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }

                    }
                    if (Clickoo >= 100 && Clickoo < 125)//나쁠때
                    {
                        if (GameObject.Find("pre_Autograph_session(Clone)"))
                        {

                        }
                        else
                        {
                            if (GameObject.Find("pre_fan_meeting(Clone)") == AAA || GameObject.Find("pre_F_count_down(Clone)") == AAA ||
                        GameObject.Find("pre_university(Clone)") == AAA)
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
                            }
                            else
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                            }

                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/bad");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/bad"));
                            Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                            Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }

                    }
                    // A single value out of 6000, which makes this the rarest reaction.
                    if (Clickoo == 125)//보석
                    {
                        if (GameObject.Find("pre_Autograph_session(Clone)"))
                        {

                        }
                        else
                        {
                            if (GameObject.Find("pre_fan_meeting(Clone)") == AAA || GameObject.Find("pre_F_count_down(Clone)") == AAA ||
                        GameObject.Find("pre_university(Clone)") == AAA)
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");
                            }
                            else
                            {
                                fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                            }

                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/gem_stone");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/gem_stone"));
                            Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                            Main_controll._child.transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + 250, 0);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                        }

                    }
                    // Values 126–5999 fall here and leave the fan unchanged.
                    if (Clickoo > 125)
                    {
                    }
                }
            }
        }
    }


    // Use this for initialization
    void Start () {
        
        // Runs once when the fan is created. It applies the speed buff, schedules love_get, picks
        // an outfit, and then chooses the animation and light stick from the screens that are open
        // at that moment.
        bool AAA = true;


        // Called before speed_buff_f is read below, so the added speed is whatever that field
        // holds after this call.
        schedule_controll.buff_check();//버프ㅌ체낵

        //여러이유로 프리팹 생성이없을때
        if (GameObject.Find("pre_award(Clone)") == AAA || GameObject.Find("fan_box") == AAA)
        {

        }
        else
        {
            // The buff is added to the current animator speed rather than assigned, so a speed of
            // 1 with a buff of 0.5 gives 1.5. It is skipped when the award popup or fan box
            // exists.
            fan_motion.speed = fan_motion.speed + schedule_controll.speed_buff_f;
        }


        // Gender is stored per group under Group_Gender_ plus the current group number. An empty
        // string means no value was saved.
        gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);


        //prefs에 버프저장되므로 다시 로드 

        shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");


        //러브링저장2배 buff
        if (shop_controll.BUFF_SPEED == 1)
        {

            // With BUFF_SPEED equal to 1, the first love_get comes after 1 second and then every
            // 1.5 seconds. That is twice the normal 3-second rate, so it doubles the spawn rolls.
            InvokeRepeating("love_get", 1, 1.5f);
        }
        else
        {
            InvokeRepeating("love_get", 1, 3f);
        }



        //최초로 들어왔을때
        if (gender == string.Empty)
        {
            // With no saved gender, a 0-or-1 roll picks male or female for this fan. The result
            // goes into the field only, not back to PlayerPrefs here.
            int girl_1 = UnityEngine.Random.Range(0, 2);

            if (girl_1 == 0)
            {
                //남
                gender = "m";
            }
            if (girl_1 == 1)
            {
                //여
                gender = "f";
            }

        }


        // Male fans draw one of three outfits (sets 137–139), each using one leg sprite for both
        // legs. A gender value other than m or f leaves the prefab's own sprites.
        if (gender == "m")
        {
            int boy = UnityEngine.Random.Range(0, 3);
            if (boy == 0)
            {
                //남
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_2");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_5");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
            }

            if (boy == 1)
            {
                //남
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_2");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_5");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
            }

            if (boy == 2)
            {
                //남
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_2");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_5");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
            }

        }
        // Female fans draw from five sets, 136–140, so sets 137–139 are shared with male fans.
        if (gender =="f")
        {
            int girl = UnityEngine.Random.Range(0, 5);
            if (girl == 0)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_2");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_5");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
            }
            if (girl == 1)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_2");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_5");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
            }
            if (girl == 2)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_2");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_5");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
            }
            if (girl == 3)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_2");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_5");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
            }

            if (girl == 4)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_2");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_5");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
            }

        }


        //엔딩 조명중일때 들어왔을떄 펜모션 변경
        if (GameObject.Find("ending_9(Clone)") == AAA || GameObject.Find("ending_13(Clone)") == AAA)
        {
            // While ending_9 or ending_13 is open, the fan gets the sche_fan_3 controller, and its
            // stick is left as the prefab set it.
            fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
            
        }
        else if (concert_notifi.concert_chcek_int == 2 || concert_notifi.concert_chcek_int == 1 || GameObject.Find("fan_box") == AAA)
        {
            // In a concert state or with an open fan box, the fan uses the sche_fan_1_1 controller
            // and tries to show a light stick.
            fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1_1");

            // The saved stick id is per group and is appended directly to the
            // Light_Stick/lightstick_ path.
            LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
            stick_img.GetComponent<Image>().enabled = true;



            // In the fan box with no saved id, a random stick is built from two rolls instead of
            // hiding the stick.
            if (GameObject.Find("fan_box"))
            {
                if (LightStick_ID == string.Empty)
                {
                    //아이돌 라이트스틱 바뀌는 타이밍
                    stick_img.GetComponent<Image>().enabled = true;
                    stick_img.GetComponent<Image>().color = Color.white;
                    // The rolls give 0–5 and 1–10, so names run from lightstick_0_1 to
                    // lightstick_5_10, which makes 60 combinations.
                    int light_stick_R_0 = UnityEngine.Random.Range(0, 6);
                    int light_stick_R_1 = UnityEngine.Random.Range(1, 11);
                    stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + light_stick_R_0 +"_"+ light_stick_R_1);
                }
                else
                {
                    stick_img.GetComponent<Image>().color = Color.white;
                    stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
                }
            }
            else
            {
                // Outside the fan box, an empty id deactivates the whole stick object, so the
                // enabled flag set above has no visible effect.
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


        }//레슨교육중일때 들어오면 페모션또박고 
        else if (GameObject.Find("pre_fan_meeting(Clone)") == AAA || GameObject.Find("pre_F_count_down(Clone)") == AAA || GameObject.Find("pre_university(Clone)") == AAA)
        {
            // During a fan meeting, count-down or university popup, the saved stick shows if one
            // exists, and the animator controller is left unchanged.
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
        }
        else//평상시 여기로 들어옴
        {
            
                // In the normal case get_stik is 0 to 4. A 0 shows the saved stick (or hides it if
                // none is saved), a 1 shows the fixed icon_152_1 sprite, and 2–4 leave the stick
                // as the prefab set it.
                int get_stik = UnityEngine.Random.Range(0, 5);

            LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);

            if (get_stik == 0)
                {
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

            }
                if (get_stik == 1)
                {
                    stick_img.GetComponent<Image>().enabled = true;

                    stick_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_152_1");
                }

           

        }




    }
}
