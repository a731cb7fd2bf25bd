/*
 * Runs one walking figure on a sales screen. On start it reads saved settings, gives the figure a
 * fire effect with a 1-in-30 chance, and picks its head, clothing and leg sprites from
 * sell_motion_controll_2.sell_motion_int. FixedUpdate slides the figure right at a speed set by
 * the tutorial step or by speed buffs, while _move checks ten times a second whether its local x
 * has reached 1797. When it has, the figure plays the sale animations and sound, credits one
 * random amount through get_pre_order or get_pre_order_2 according to
 * album_sell_controll.album_set, and destroys itself three seconds later. The sales totals, the
 * rank letter and the prefab references are static fields of other classes, so each figure adds to
 * the same shared totals, and an active fire multiplies the rolled amount by 10.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public partial class sell_motion_controll : MonoBehaviour
{
    /// <summary>
    /// Sets up the figure once: reads the language setting, refreshes the text, rolls for fire,
    /// starts the position check and chooses sprites. _move and both credit methods read
    /// fire.activeSelf, so the fire roll here decides whether this figure's sale pays ten times the
    /// base amount.
    /// </summary>
    void Start()
    {
        // Copies the saved language value into the shared setting_controll.lang_int before the
        // text controller is asked to refresh, so the refresh below sees the stored language.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // An active object named Text_cont with a text_controll component must exist when the
        // figure starts, otherwise the chained GetComponent call has no object to work on.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // The integer overload of Random.Range excludes its upper bound, so q_int is 0 through 29
        // and only 0 turns the fire on: on average 1 figure in 30.
        int q_int = UnityEngine.Random.Range(0, 30);
        if (q_int == 0)
        {
            fire.SetActive(true);
            // _child2 holds the loaded prefab asset itself and is used only to read the prefab's
            // scale two lines down; it is a static field, so the last figure that rolled fire
            // overwrites it.
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_fire");
            // The spawned fire effect goes into the static Main_controll._child, so a later figure
            // that also rolls fire replaces this reference with its own instance.
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_fire"));
            // SetParent with one argument keeps the object's world position, rotation and scale,
            // which changes its local values; the next two lines set the local position and scale
            // explicitly afterwards.
            Main_controll._child.transform.SetParent(this.gameObject.transform);
            // Places the effect 258 units above the figure's origin in the figure's local space,
            // so it moves with the figure as FixedUpdate shifts the parent.
            Main_controll._child.transform.localPosition = new Vector3(0, 258, 0);
            // Restoring the prefab's own local scale undoes the scale adjustment made by
            // SetParent, so the effect keeps its authored size relative to the figure rather than
            // its world size.
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else
        {
            // A figure without fire keeps fire_power at 1 in both credit methods and skips the
            // fire animation when it sells.
            fire.SetActive(false);
        }


        // Starts _move after 0.1 s and repeats it every 0.1 s; the repetition only stops through
        // CancelInvoke inside _move once the figure reaches the sell point.
        InvokeRepeating("_move", 0.1f, 0.1f);

        // The key is built from the current group number, so for group 3 the stored value comes
        // from "Group_Gender_3".
        gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);


        // sell_motion_int picks one of five outfits: values 1 to 5 load icon_136 to icon_140, each
        // using suffix _1 for the head, _4 for the clothing and _6 for both legs. Any other value
        // matches none of these checks and leaves the sprites the Image components already had.
        if (sell_motion_controll_2.sell_motion_int == 1)
        {
            head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_1");
            clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_4");
            leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
            leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
        }
        if (sell_motion_controll_2.sell_motion_int == 2)
        {
            head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_1");
            clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_4");
            leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
            leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
        }
        if (sell_motion_controll_2.sell_motion_int == 3)
        {
            head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_1");
            clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_4");
            leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
            leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
        }
        if (sell_motion_controll_2.sell_motion_int == 4)
        {
            head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_1");
            clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_4");
            leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
            leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
        }
        if (sell_motion_controll_2.sell_motion_int == 5)
        {
            head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_1");
            clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_4");
            leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
            leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
        }
    }

    /// <summary>
    /// Moves the figure right in world space only while sell_motion_controll_2.motion_set is true.
    /// Inside FixedUpdate, Time.deltaTime returns the fixed timestep, so with a 0.02 s step a speed
    /// of 1.0 moves the figure 0.02 units per call and a speed of 0.5 moves it 0.01.
    /// </summary>
    void FixedUpdate()
    {
        // While motion_set is false the figure stands still, but _move keeps checking its position
        // every 0.1 s.
        if (sell_motion_controll_2.motion_set == true)
        {
            // Tutorial_N of 0 selects the tutorial speeds; during those steps the shop and ad
            // speed buffs below are ignored.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                // The single | on bools evaluates every operand and gives the same result as ||.
                // Steps 77, 78 and 79 use the fast speed, and any step below 77 matches neither
                // check, so the figure does not move.
                if (((TUTORIAL.Tuto_Step_N == 77) | (TUTORIAL.Tuto_Step_N == 78) | (TUTORIAL.Tuto_Step_N == 79)))
                {
                    this.gameObject.transform.position += new Vector3(1.0f * Time.deltaTime, 0, 0);
                }
                // Past step 79 the tutorial figure uses the normal speed of 0.5 units per second.
                if (TUTORIAL.Tuto_Step_N > 79)
                {
                    this.gameObject.transform.position += new Vector3(0.5f * Time.deltaTime, 0, 0);
                }
            }
            else
            {
                // Either buff alone doubles the speed from 0.5 to 1.0; having both at once gives
                // no further increase.
                if ((((shop_controll.BUFF_SPEED == 1) | (album_sell_controll.ads_speed == 1))))
                {
                    this.gameObject.transform.position += new Vector3(1.0f * Time.deltaTime, 0, 0);
                }
                else
                {
                    this.gameObject.transform.position += new Vector3(0.5f * Time.deltaTime, 0, 0);
                }
            }
        }
    }

    /// <summary>
    /// Checks whether the figure has reached the sell point and, on the first check that finds it
    /// there, runs the sale once. Movement is in world space but the threshold is compared in local
    /// space, so 1797 depends on the parent's transform. If album_set is neither 1 nor 2, nothing
    /// happens and the figure keeps walking while the check keeps repeating.
    /// </summary>
    public void _move()
    {
        
        // album_set 1 credits the pre-order total through get_pre_order. get_pre_order does not
        // change album_set, so the album_set 2 block below cannot also run on the same call.
        if ((this.gameObject.transform.localPosition.x >= 1797) && (album_sell_controll.album_set == 1))
        {
            // Unity's Vector3 == is an approximate comparison, so the sound plays when aBG sits at
            // (0, 629.5, 0) within a tiny tolerance; at any other background position the sale
            // stays silent but still credits.
            if (GameObject.Find("aBG").GetComponent<Transform>().localPosition == new Vector3(0, 629.5f, 0))
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
            }
            
            // Switches this figure and the shared sell_man object to their sale animations on the
            // same tick.
            this.gameObject.GetComponent<Animator>().Play("sell_motion_2");
            GameObject.Find("sell_man").GetComponent<Animator>().Play("sell_motion_4");
            // The fire animation plays only for a figure whose fire object was turned on in Start.
            if (fire.activeSelf == true)
            {
                GameObject.Find("fire_sell").GetComponent<Animator>().Play("fire_2");
            }
            // After one second sell_man switches to sell_motion_3, inside the three seconds before
            // the figure is destroyed.
            Invoke("sell_man_motion", 1.0f);
            // Stopping the repeating call here makes the sale happen once; without it, every 0.1 s
            // check past x 1797 would credit the total again until the figure was destroyed.
            CancelInvoke("_move");
            // Runs after the sound and animations start, and writes the rolled amount into
            // sell_num on this figure.
            get_pre_order();
            // The three-second delay leaves time for the sale animation and the one-second
            // sell_man change before the figure is removed.
            Invoke("_destroy", 3.0f);
        }


        // album_set 2 runs the same sequence as above but credits the four record totals through
        // get_pre_order_2.
        if ((this.gameObject.transform.localPosition.x >= 1797) && (album_sell_controll.album_set == 2))
        {
            if (GameObject.Find("aBG").GetComponent<Transform>().localPosition == new Vector3(0, 629.5f, 0))
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
            }
            this.gameObject.GetComponent<Animator>().Play("sell_motion_2");
            GameObject.Find("sell_man").GetComponent<Animator>().Play("sell_motion_4");
            if (fire.activeSelf == true)
            {
                GameObject.Find("fire_sell").GetComponent<Animator>().Play("fire_2");
            }
            // Cancelling by name stops only the repeating _move; the sell_man_motion call
            // scheduled next is queued afterwards and still runs.
            CancelInvoke("_move");
            Invoke("sell_man_motion", 1.0f);
            get_pre_order_2();
            Invoke("_destroy", 3.0f);
        }
    }
    public void _destroy()
    {
        // Only this figure is removed, even when several figures are on screen.
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Called by Invoke one second after a sale; it finds sell_man by name, so that object must
    /// still exist and be active at that moment.
    /// </summary>
    public void sell_man_motion()
    {
        GameObject.Find("sell_man").GetComponent<Animator>().Play("sell_motion_3");
    }

    /// <summary>
    /// Credits the pre-order total for album_set 1 and sets the shared rank letter from
    /// album_completion_controll.journal_long. The eight tiers do not overlap: F covers 0 to 1600
    /// inclusive, and each later tier starts just above the previous upper bound and includes its
    /// own upper bound. The open-ended P tier covers anything above 614400. A negative journal_long
    /// matches no tier, so the rank, the total and sell_num all stay unchanged.
    /// </summary>
    public void get_pre_order()
    {
        // Logs the divisor used in every tier below, which is useful when checking why a displayed
        // amount looks too high or too low.
        Debug.LogFormat("album_sell_controll.pro_buff_int == {0}", album_sell_controll.pro_buff_int);
        // fire_power multiplies the whole base roll; the pre_add / pro_buff_int bonus added in
        // each tier is not multiplied.
        long fire_power;
        if (fire.activeSelf == true)
        {
            fire_power = 10;
        }
        else
        {
            fire_power = 1;
        }

        // Tier F: journal_long from 0 to 1600 inclusive.
        if ((album_completion_controll.journal_long >= 0) && (album_completion_controll.journal_long <= 1600))
        {
            // The rank letter is set even when album_set is not 1, so calling this method with
            // another album_set still updates AlbumRank but credits nothing.
            album_sell_controll.AlbumRank = "F";
            if (album_sell_controll.album_set == 1)
            {
                // Random.Range(20, 200) on ints yields 20 through 199.
                long pre_add = UnityEngine.Random.Range(20, 200);

                // With pro_buff_int 2, pre_add 101 and no fire, the added amount is 101 * 1 + 101
                // / 2 = 151. Integer division drops the remainder. pro_buff_int must never be
                // zero, because long division by zero throws.
                album_sell_controll.pre_record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                // When pro_buff_int is 1, pre_add / 1 adds a second copy of pre_add. Subtracting
                // it leaves a net gain of pre_add * fire_power, for example 150 with fire off or
                // 1500 with fire on for a roll of 150.
                if (album_sell_controll.pro_buff_int == 1)
                {
                    album_sell_controll.pre_record_sales_text_long -= pre_add;
                    // The figure shown here is pre_add * fire_power, which matches the net amount
                    // credited above.
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                }
                else
                {
                    // The shown figure uses the same expression as the amount credited: with
                    // pre_add 150, fire on and pro_buff_int 3, that is 150 * 10 + 150 / 3 = 1550.
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                }
            }

        }
        // Tier D: journal_long above 1600 up to 6400, with a roll of 100 through 999.
        if ((album_completion_controll.journal_long > 1600) && (album_completion_controll.journal_long <= 6400))
        {
            album_sell_controll.AlbumRank = "D";
            if (album_sell_controll.album_set == 1)
            {
                long pre_add = UnityEngine.Random.Range(100, 1000);

                // With pre_add 500, fire on and pro_buff_int 4, the total grows by 500 * 10 + 500
                // / 4 = 5125; with pro_buff_int 1 it grows by 5000 after the subtraction below.
                album_sell_controll.pre_record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                if (album_sell_controll.pro_buff_int == 1)
                {
                    album_sell_controll.pre_record_sales_text_long -= pre_add;
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                }
                else
                {
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                }
            }

        }
        // Tier C: journal_long above 6400 up to 14400, with a roll of 200 through 1999.
        if ((album_completion_controll.journal_long > 6400) && (album_completion_controll.journal_long <= 14400))
        {
            album_sell_controll.AlbumRank = "C";
            if (album_sell_controll.album_set == 1)
            {
                long pre_add = UnityEngine.Random.Range(200, 2000);

                album_sell_controll.pre_record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                if (album_sell_controll.pro_buff_int == 1)
                {
                    album_sell_controll.pre_record_sales_text_long -= pre_add;
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                }
                else
                {
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                }
            }
        }
        // Tier B: journal_long above 14400 up to 38400, with a roll of 400 through 2399.
        if ((album_completion_controll.journal_long > 14400) && (album_completion_controll.journal_long <= 38400))
        {
            album_sell_controll.AlbumRank = "B";
            if (album_sell_controll.album_set == 1)
            {
                long pre_add = UnityEngine.Random.Range(400, 2400);

                album_sell_controll.pre_record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                if (album_sell_controll.pro_buff_int == 1)
                {
                    album_sell_controll.pre_record_sales_text_long -= pre_add;
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                }
                else
                {
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                }
            }
        }
        // Tier A: journal_long above 38400 up to 96000, with a roll of 800 through 2399; the lower
        // bound is higher than in tier B, but the maximum is the same.
        if ((album_completion_controll.journal_long > 38400) && (album_completion_controll.journal_long <= 96000))
        {
            album_sell_controll.AlbumRank = "A";
            if (album_sell_controll.album_set == 1)
            {
                long pre_add = UnityEngine.Random.Range(800, 2400);

                // Without fire and with pro_buff_int 2, a roll of 801 adds 801 + 400 = 1201,
                // because 801 / 2 drops its remainder.
                album_sell_controll.pre_record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                if (album_sell_controll.pro_buff_int == 1)
                {
                    album_sell_controll.pre_record_sales_text_long -= pre_add;
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                }
                else
                {
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                }
            }
        }

        // Tier S: journal_long above 96000 up to 230400, with a roll of 1200 through 3199.
        if ((album_completion_controll.journal_long > 96000) && (album_completion_controll.journal_long <= 230400))
        {
            album_sell_controll.AlbumRank = "S";
            if (album_sell_controll.album_set == 1)
            {
                long pre_add = UnityEngine.Random.Range(1200, 3200);

                album_sell_controll.pre_record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                if (album_sell_controll.pro_buff_int == 1)
                {
                    album_sell_controll.pre_record_sales_text_long -= pre_add;
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                }
                else
                {
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                }
            }
        }
        // Tier SS: journal_long above 230400 up to 614400, with a roll of 1600 through 3599.
        if ((album_completion_controll.journal_long > 230400) && (album_completion_controll.journal_long <= 614400))
        {
            album_sell_controll.AlbumRank = "SS";
            if (album_sell_controll.album_set == 1)
            {
                long pre_add = UnityEngine.Random.Range(1600, 3600);

                album_sell_controll.pre_record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                if (album_sell_controll.pro_buff_int == 1)
                {
                    album_sell_controll.pre_record_sales_text_long -= pre_add;
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                }
                else
                {
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                }
            }
        }
        // Tier P has no upper bound on journal_long and rolls 2000 through 3999.
        if ((album_completion_controll.journal_long > 614400))
        {
            album_sell_controll.AlbumRank = "P";
            if (album_sell_controll.album_set == 1)
            {
                long pre_add = UnityEngine.Random.Range(2000, 4000);
                // The largest single credit here, with fire on and pro_buff_int 2, is 3999 * 10 +
                // 3999 / 2 = 41989.
                album_sell_controll.pre_record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;

                if (album_sell_controll.pro_buff_int == 1)
                {
                    album_sell_controll.pre_record_sales_text_long -= pre_add;
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                }
                else
                {
                    sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                }
            }
        }
    }
    /// <summary>
    /// Credits one of four record totals for album_set 2. The tier comes from journal_long, using
    /// the same boundaries as get_pre_order, but this method does not set AlbumRank.
    /// album_sell_controll.test_time_2 then selects the window and the total: above 450 up to 600
    /// goes to record_sales_text_long, above 300 up to 450 to _2, above 150 up to 300 to _3, and 0
    /// to 150 to _4. A test_time_2 outside 0 to 600 inclusive, or a negative journal_long, credits
    /// nothing and leaves sell_num as it was.
    /// </summary>
    public void get_pre_order_2()
    {
        // As in get_pre_order, fire multiplies the base roll by 10 and the pre_add / pro_buff_int
        // bonus stays unmultiplied.
        long fire_power;
        if (fire.activeSelf == true)
        {
            fire_power = 10;
        }
        else
        {
            fire_power = 1;
        }

        // Tier F (journal_long from 0 to 1600). Its four windows roll 10–99, 5–49, 3–29 and 1–9,
        // so later windows pay less.
        if ((album_completion_controll.journal_long >= 0) && (album_completion_controll.journal_long <= 1600))
        {
            if ((album_sell_controll.album_set == 2))
            {
                // The window above 450 up to 600 adds to the first record total.
                if ((album_sell_controll.test_time_2 <= 600) && (album_sell_controll.test_time_2 > 450))
                {
                    long pre_add = UnityEngine.Random.Range(10, 100);

                    // With pre_add 40, no fire and pro_buff_int 4, the total grows by 40 + 10 =
                    // 50.
                    album_sell_controll.record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    // When pro_buff_int is 1, the extra pre_add added by the division is taken
                    // back, leaving pre_add * fire_power in the total.
                    if(album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }

                }
                // The window above 300 up to 450 adds to record_sales_text_long_2.
                if ((album_sell_controll.test_time_2 <= 450) && (album_sell_controll.test_time_2 > 300))
                {
                    long pre_add = UnityEngine.Random.Range(5, 50);

                    album_sell_controll.record_sales_text_long_2 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_2 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                // The window above 150 up to 300 adds to record_sales_text_long_3.
                if ((album_sell_controll.test_time_2 <= 300) && (album_sell_controll.test_time_2 > 150))
                {
                    long pre_add = UnityEngine.Random.Range(3, 30);

                    album_sell_controll.record_sales_text_long_3 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_3 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                // The last window includes 0 and adds to record_sales_text_long_4. With pre_add 9,
                // fire on and pro_buff_int 2, that is 90 + 4 = 94.
                if ((album_sell_controll.test_time_2 <= 150) && (album_sell_controll.test_time_2 >= 0))
                {
                    long pre_add = UnityEngine.Random.Range(1, 10);

                    album_sell_controll.record_sales_text_long_4 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_4 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
            }
        }
        // Tier D (journal_long above 1600 up to 6400): the windows roll 50–499, 25–249, 15–149 and
        // 10–99.
        if ((album_completion_controll.journal_long > 1600) && (album_completion_controll.journal_long <= 6400))
        {
            if ((album_sell_controll.album_set == 2))
            {
                if ((album_sell_controll.test_time_2 <= 600) && (album_sell_controll.test_time_2 > 450))
                {
                    long pre_add = UnityEngine.Random.Range(50, 500);

                    // With pre_add 200, fire on and pro_buff_int 1, the net gain is 2000, because
                    // the 200 added by the division is subtracted again on the next lines.
                    album_sell_controll.record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 450) && (album_sell_controll.test_time_2 > 300))
                {
                    long pre_add = UnityEngine.Random.Range(25, 250);

                    album_sell_controll.record_sales_text_long_2 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_2 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 300) && (album_sell_controll.test_time_2 > 150))
                {
                    long pre_add = UnityEngine.Random.Range(15, 150);

                    album_sell_controll.record_sales_text_long_3 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_3 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 150) && (album_sell_controll.test_time_2 >= 0))
                {
                    long pre_add = UnityEngine.Random.Range(10, 100);

                    album_sell_controll.record_sales_text_long_4 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_4 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
            }
        }
        // Tier C (journal_long above 6400 up to 14400): the windows roll 100–999, 50–499, 25–249
        // and 15–149.
        if ((album_completion_controll.journal_long > 6400) && (album_completion_controll.journal_long <= 14400))
        {
            if ((album_sell_controll.album_set == 2))
            {
                if ((album_sell_controll.test_time_2 <= 600) && (album_sell_controll.test_time_2 > 450))
                {
                    long pre_add = UnityEngine.Random.Range(100, 1000);

                    album_sell_controll.record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 450) && (album_sell_controll.test_time_2 > 300))
                {
                    long pre_add = UnityEngine.Random.Range(50, 500);

                    album_sell_controll.record_sales_text_long_2 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_2 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 300) && (album_sell_controll.test_time_2 > 150))
                {
                    long pre_add = UnityEngine.Random.Range(25, 250);

                    album_sell_controll.record_sales_text_long_3 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_3 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 150) && (album_sell_controll.test_time_2 >= 0))
                {
                    long pre_add = UnityEngine.Random.Range(15, 150);

                    album_sell_controll.record_sales_text_long_4 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_4 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
            }
        }
        // Tier B (journal_long above 14400 up to 38400): the windows roll 200–1199, 100–999,
        // 50–499 and 25–249.
        if ((album_completion_controll.journal_long > 14400) && (album_completion_controll.journal_long <= 38400))
        {
            if ((album_sell_controll.album_set == 2))
            {
                if ((album_sell_controll.test_time_2 <= 600) && (album_sell_controll.test_time_2 > 450))
                {
                    long pre_add = UnityEngine.Random.Range(200, 1200);

                    // With pre_add 600, no fire and pro_buff_int 5, the total grows by 600 + 120 =
                    // 720, and sell_num shows +720.
                    album_sell_controll.record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 450) && (album_sell_controll.test_time_2 > 300))
                {
                    long pre_add = UnityEngine.Random.Range(100, 1000);

                    album_sell_controll.record_sales_text_long_2 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_2 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 300) && (album_sell_controll.test_time_2 > 150))
                {
                    long pre_add = UnityEngine.Random.Range(50, 500);

                    album_sell_controll.record_sales_text_long_3 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_3 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 150) && (album_sell_controll.test_time_2 >= 0))
                {
                    long pre_add = UnityEngine.Random.Range(25, 250);

                    album_sell_controll.record_sales_text_long_4 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_4 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
            }
        }
        // Tier A (journal_long above 38400 up to 96000): the windows roll 400–1399, 200–1199,
        // 100–999 and 50–499.
        if ((album_completion_controll.journal_long > 38400) && (album_completion_controll.journal_long <= 96000))
        {
            if ((album_sell_controll.album_set == 2))
            {
                if ((album_sell_controll.test_time_2 <= 600) && (album_sell_controll.test_time_2 > 450))
                {
                    long pre_add = UnityEngine.Random.Range(400, 1400);

                    album_sell_controll.record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 450) && (album_sell_controll.test_time_2 > 300))
                {
                    long pre_add = UnityEngine.Random.Range(200, 1200);

                    album_sell_controll.record_sales_text_long_2 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_2 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 300) && (album_sell_controll.test_time_2 > 150))
                {
                    long pre_add = UnityEngine.Random.Range(100, 1000);

                    album_sell_controll.record_sales_text_long_3 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_3 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 150) && (album_sell_controll.test_time_2 >= 0))
                {
                    long pre_add = UnityEngine.Random.Range(50, 500);

                    album_sell_controll.record_sales_text_long_4 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_4 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
            }
        }
        // Tier S (journal_long above 96000 up to 230400): the windows roll 600–1599, 400–1399,
        // 200–1199 and 100–999.
        if ((album_completion_controll.journal_long > 96000) && (album_completion_controll.journal_long <= 230400))
        {
            if ((album_sell_controll.album_set == 2))
            {
                if ((album_sell_controll.test_time_2 <= 600) && (album_sell_controll.test_time_2 > 450))
                {
                    long pre_add = UnityEngine.Random.Range(600, 1600);

                    album_sell_controll.record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 450) && (album_sell_controll.test_time_2 > 300))
                {
                    long pre_add = UnityEngine.Random.Range(400, 1400);

                    album_sell_controll.record_sales_text_long_2 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_2 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 300) && (album_sell_controll.test_time_2 > 150))
                {
                    long pre_add = UnityEngine.Random.Range(200, 1200);

                    album_sell_controll.record_sales_text_long_3 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_3 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 150) && (album_sell_controll.test_time_2 >= 0))
                {
                    long pre_add = UnityEngine.Random.Range(100, 1000);

                    album_sell_controll.record_sales_text_long_4 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_4 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
            }
        }
        // Tier SS (journal_long above 230400 up to 614400): the windows roll 800–1799, 600–1599,
        // 400–1399 and 200–1199.
        if ((album_completion_controll.journal_long > 230400) && (album_completion_controll.journal_long <= 614400))
        {
            if ((album_sell_controll.album_set == 2))
            {
                if ((album_sell_controll.test_time_2 <= 600) && (album_sell_controll.test_time_2 > 450))
                {
                    long pre_add = UnityEngine.Random.Range(800, 1800);

                    album_sell_controll.record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 450) && (album_sell_controll.test_time_2 > 300))
                {
                    long pre_add = UnityEngine.Random.Range(600, 1600);

                    album_sell_controll.record_sales_text_long_2 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_2 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 300) && (album_sell_controll.test_time_2 > 150))
                {
                    long pre_add = UnityEngine.Random.Range(400, 1400);

                    album_sell_controll.record_sales_text_long_3 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_3 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 150) && (album_sell_controll.test_time_2 >= 0))
                {
                    long pre_add = UnityEngine.Random.Range(200, 1200);

                    album_sell_controll.record_sales_text_long_4 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_4 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
            }
        }
        // Tier P covers any journal_long above 614400, and its windows roll 1000–1999, 800–1499,
        // 400–999 and 200–499; the gaps between windows are uneven here, unlike the other tiers.
        if ((album_completion_controll.journal_long > 614400))
        {
            if ((album_sell_controll.album_set == 2))
            {
                if ((album_sell_controll.test_time_2 <= 600) && (album_sell_controll.test_time_2 > 450))
                {
                    long pre_add = UnityEngine.Random.Range(1000, 2000);

                    album_sell_controll.record_sales_text_long += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 450) && (album_sell_controll.test_time_2 > 300))
                {
                    long pre_add = UnityEngine.Random.Range(800, 1500);

                    album_sell_controll.record_sales_text_long_2 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_2 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }

                }
                if ((album_sell_controll.test_time_2 <= 300) && (album_sell_controll.test_time_2 > 150))
                {
                    long pre_add = UnityEngine.Random.Range(400, 1000);

                    album_sell_controll.record_sales_text_long_3 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_3 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
                if ((album_sell_controll.test_time_2 <= 150) && (album_sell_controll.test_time_2 >= 0))
                {
                    // The smallest P-tier roll, 200 with no fire and pro_buff_int 1, credits a net
                    // 200 to record_sales_text_long_4.
                    long pre_add = UnityEngine.Random.Range(200, 500);

                    album_sell_controll.record_sales_text_long_4 += pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int;
                    if (album_sell_controll.pro_buff_int == 1)
                    {
                        album_sell_controll.record_sales_text_long_4 -= pre_add;
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power));
                    }
                    else
                    {
                        sell_num.text = String.Format("+{0}", (pre_add * fire_power + pre_add / album_sell_controll.pro_buff_int));
                    }
                }
            }
        }
    }
}
