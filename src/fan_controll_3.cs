/*
 * Drives one fan figure on the schedule screen. Start picks a random look from the group's stored
 * gender, may show a stick, adds the schedule speed buff to the fan's animator speed and starts
 * love_get repeating. Each love_get tick rolls once per idol and may spawn a bad, love, music or
 * gem_stone prefab 250 units above the fan inside sche_mask_panel, usually switching the fan's
 * animator controller as well. No rolls happen while a pre_award clone exists. The repeat cancels
 * itself once schedule_controll.paper_destory_int is 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class fan_controll_3 : MonoBehaviour
{
    /// <summary>
    /// Both InvokeRepeating in Start and CancelInvoke below refer to this method by the string
    /// "love_get", so renaming it needs both strings changed too.
    /// </summary>
    public void love_get()
    {//寶石

        bool _true = true;

        // PlayerPrefs.GetInt returns 0 for a missing key, so with no stored count the loop below
        // does nothing; schedule_controll.Idol_HP needs at least this many entries.
        int Idol_count = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        // Once the flag is 1 the repeating call is cancelled and this tick spawns nothing.
        if (schedule_controll.paper_destory_int == 1)
        {
            CancelInvoke("love_get");
            return;
        }

        // While an award popup clone exists this tick is skipped but the repeat keeps running;
        // otherwise choice_N is indexed at what_week_int - 1, so what_week_int must be at least 1.
        if (GameObject.Find("pre_award(Clone)"))
        {
        }
        else if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 | schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
        {
            // Each idol gets its own independent roll, so with 4 idols up to 4 prefabs can appear
            // in one tick, each overwriting Main_controll._child.
            for (int int_control_love = 0; int_control_love < Idol_count; int_control_love++)
            {
                // An idol at 0 HP or below can only produce the bad prefab: Random.Range(0, 13)
                // excludes 13, so the 0 needed comes up 1 time in 13.
                if (schedule_controll.Idol_HP[int_control_love] <= 0)
                {
                    int int_control = Random.Range(0, 13);

                    if (int_control == 0)
                    {

                        fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");

                        // _child2 holds the prefab asset only so its original localScale can be
                        // copied after parenting.
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/bad");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/bad"));
                        // SetParent keeps the world transform by default, which changes
                        // localScale; the scale step below restores the prefab's own scale.
                        Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                        // Uses this fan's localPosition with y raised by 250, so the spawn sits
                        // above the fan as long as both are laid out in the same local space.
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x,
                                                                                   this.transform.localPosition.y + 250, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    }

                }
                else
                {
                    // Integer range is 0 to 5999: 0–49 spawn love (50 in 6000), 50–99 music (50 in
                    // 6000), 100–124 bad (25 in 6000), 125 gem_stone (1 in 6000), and the other
                    // 5874 values spawn nothing.
                    int int_control = Random.Range(0, 6000);

                    if (int_control >= 0 && int_control < 50)
                    {
                        // During an autograph session the fan's animator controller is left as is,
                        // but the prefab below still spawns.
                        if (GameObject.Find("pre_Autograph_session(Clone)"))
                        {
                        }
                        else
                        {
                            fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                        }

                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/love");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/love"));
                        Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x,
                                                                                   this.transform.localPosition.y + 250, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    }

                    if (int_control >= 50 && int_control < 100)
                    {
                        if (GameObject.Find("pre_Autograph_session(Clone)"))
                        {
                        }
                        else
                        {
                            fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                        }

                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/music");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/music"));
                        Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x,
                                                                                   this.transform.localPosition.y + 250, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    }

                    if (int_control >= 100 && int_control < 125)
                    {
                        if (GameObject.Find("pre_Autograph_session(Clone)"))
                        {
                        }
                        else
                        {
                            fan_motion.runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
                        }

                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/bad");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/bad"));
                        Main_controll._child.transform.SetParent(GameObject.Find("sche_mask_panel").transform);
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x,
                                                                                   this.transform.localPosition.y + 250, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    }

                    // For the gem stone, an autograph session leaves the controller unchanged;
                    // otherwise a fan meeting, countdown or university clone selects sche_fan_1_1,
                    // and sche_fan_1 is used when none is present.
                    if (int_control == 125)
                    {

                        if (GameObject.Find("pre_Autograph_session(Clone)"))
                        {
                        }
                        else if (GameObject.Find("pre_fan_meeting(Clone)") == _true
                                | GameObject.Find("pre_F_count_down(Clone)") == _true
								| GameObject.Find("pre_university(Clone)") == _true)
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
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x,
                                                                                   this.transform.localPosition.y + 250, 0);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                    }

                    if (int_control > 125)
                    {
                    }
                }
            }
        }

    }

    void Start()
    {
        // Called before speed_buff_f is read below, so the speed uses whatever value this call
        // leaves there.
        schedule_controll.buff_check();

        if (GameObject.Find("pre_award(Clone)"))
        {
        }
        else
        {
            // Additive, not a multiplier: a speed of 1 with a buff of 0.5 becomes 1.5; skipped
            // entirely while an award popup exists.
            fan_motion.speed = fan_motion.speed + schedule_controll.speed_buff_f;
        }

        // First love_get runs after 1 second, then every 3 seconds until love_get cancels it.
        InvokeRepeating("love_get", 1f, 3f);

        // Hidden by default; only the 1-in-5 roll at the end of Start shows it.
        stick.GetComponent<Image>().enabled = false;

        // A missing key gives an empty string, which matches neither branch, so the images keep
        // the sprites they already had.
        gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);

        if (gender == "m")
        {

            // Range(0, 3) yields 0–2, so each of the three looks 137–139 has equal odds; both legs
            // share one sprite.
            int int_ga = Random.Range(0, 3);
            if (int_ga == 0)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_3");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
            }
            if (int_ga == 1)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_3");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
            }
            if (int_ga == 2)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_3");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
            }

        }
        if (gender == "f")
        {

            // Five equally likely looks 136–140, of which 137–139 are the same sets the "m" branch
            // uses.
            int int_ga = Random.Range(0, 5);
            if (int_ga == 0)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_3");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
            }
            if (int_ga == 1)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_3");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
            }
            if (int_ga == 2)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_3");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
            }
            if (int_ga == 3)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_3");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
            }
            if (int_ga == 4)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_3");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
            }

        }

        // Only a roll of 0 out of 0–4 shows the stick, a 1-in-5 chance.
        int int_speci = Random.Range(0, 5);

        if (int_speci == 0)
        {
            stick.GetComponent<Image>().enabled = true;

            // Two stick sprites, each with even odds.
            int int_stick = Random.Range(0, 2);
            if (int_stick == 0)
            {

                stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_152_2");
            }
            if (int_stick == 1)
            {
                stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_152_3");
            }
        }
    }
}
