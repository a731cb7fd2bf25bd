/*
 * Fills the four solo schedule slots, switches between the group and solo tabs, and starts the
 * weekly schedule run. Each S_n_controll method picks a prefab at random, from a pool that depends
 * on test_tatal_rank, and spawns it under its slot object sG_1 to sG_4. It then stores that
 * choice's code in sche_month_S[n-1] and calls month_save. S_3_controll and S_4_controll may also
 * set solo_N_int, which solo_position_controll reads to size the solo list, so the layout follows
 * whatever value it held when the solo tab was opened. btn_go checks that all four slots in
 * choice_N are non-zero, and RealBtn_go then swaps panels and replaces the update_class invoke
 * loop with a repeating week_controll loop.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class schedule_controll : MonoBehaviour {

    /// <summary>
    /// Fills solo slot 1 with one of five prefabs, all equally likely, whatever the rank. It writes
    /// the matching code 20 to 24 into sche_month_S[0] and saves.
    /// </summary>
    public void S_1_controll()
    {
        // Unity's integer Random.Range excludes the upper bound, so ran_N is 0 to 4 and exactly
        // one of the five blocks below runs.
        int ran_N = Random.Range(0, 5);
        if (ran_N == 0)
        {
            // _child2 holds the prefab asset itself, not an instance, so its transform gives the
            // local position and scale the prefab was authored with.
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/WApp_s");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/WApp_s"));
            // SetParent keeps the world position by default, which changes the local values. The
            // next two lines copy the prefab's local position and scale so the instance sits where
            // it was authored inside sG_1. GameObject.Find only finds active objects, and a null
            // result makes .transform throw.
            Main_controll._child.transform.SetParent(GameObject.Find("sG_1").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            // The slot code is written before month_save so the save sees the new value. Here
            // ran_N 0 gives code 20.
            sche_month_S[0] = 20;
            month_save();
        }
        if (ran_N == 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Fan_meeting_s");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Fan_meeting_s"));
            Main_controll._child.transform.SetParent(GameObject.Find("sG_1").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            sche_month_S[0] = 21;
            month_save();
        }
        if (ran_N == 2)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Autograph_session_s");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Autograph_session_s"));
            Main_controll._child.transform.SetParent(GameObject.Find("sG_1").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            sche_month_S[0] = 22;
            month_save();
        }
        if (ran_N == 3)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/FcountDwon_s");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/FcountDwon_s"));
            Main_controll._child.transform.SetParent(GameObject.Find("sG_1").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            sche_month_S[0] = 23;
            month_save();
        }
        if (ran_N == 4)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/visible_radio_s");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/visible_radio_s"));
            Main_controll._child.transform.SetParent(GameObject.Find("sG_1").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            sche_month_S[0] = 24;
            month_save();
        }
    }

    /// <summary>
    /// Fills solo slot 2 from one of three rank tiers. The tier bounds do not overlap, so at most
    /// one tier runs. A negative test_tatal_rank matches none, which leaves the slot empty and
    /// skips month_save.
    /// </summary>
    public void S_2_controll()
    {
        // Tier for ranks 0 to 999. For example, a rank of 999 lands here and 1000 goes to the next
        // tier.
        if (0 <= test_tatal_rank && test_tatal_rank < 1000)
        {
            int ran_N = Random.Range(0, 5);
            if (ran_N == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/WApp_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/WApp_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 20;
                month_save();
            }
            if (ran_N == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Fan_meeting_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Fan_meeting_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 21;
                month_save();
            }
            if (ran_N == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Autograph_session_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Autograph_session_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 22;
                month_save();
            }
            if (ran_N == 3)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/FcountDwon_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/FcountDwon_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 23;
                month_save();
            }
            if (ran_N == 4)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/visible_radio_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/visible_radio_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 24;
                month_save();
            }
        }


        // This tier uses the same five prefabs and codes 20 to 24 as the tier below, so a rank of
        // 500 and a rank of 5000 give identical odds.
        if (1000 <= test_tatal_rank && test_tatal_rank < 30000)
        {
            int ran_N = Random.Range(0, 5);
            if (ran_N == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/WApp_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/WApp_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 20;
                month_save();
            }
            if (ran_N == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Fan_meeting_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Fan_meeting_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 21;
                month_save();
            }
            if (ran_N == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Autograph_session_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Autograph_session_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 22;
                month_save();
            }
            if (ran_N == 3)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/FcountDwon_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/FcountDwon_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 23;
                month_save();
            }
            if (ran_N == 4)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/visible_radio_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/visible_radio_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 24;
                month_save();
            }
        }

        // From rank 30000 up, the pool switches to codes 25 to 28, with no upper limit.
        if (test_tatal_rank >= 30000)
        {
            int ran_N = Random.Range(0, 5);
            if (ran_N == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/first_pitch_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/first_pitch_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 25;
                month_save();
            }
            if (ran_N == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Radio_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Radio_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 26;
                month_save();
            }
            if (ran_N == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Knowing_sis_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Knowing_sis_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 27;
                month_save();
            }
            // With ran_N 3 this block spawns Beverage_CF_s under code 28.
            if (ran_N == 3)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Beverage_CF_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Beverage_CF_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 28;
                month_save();
            }
            // ran_N 4 spawns the same Beverage_CF_s prefab with the same code 28, so code 28 comes
            // up 2 times in 5 while 25, 26 and 27 each come up 1 in 5.
            if (ran_N == 4)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Beverage_CF_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Beverage_CF_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[1] = 28;
                month_save();
            }
        }
    }

    /// <summary>
    /// Fills solo slot 3. Ranks in one middle band use the 25 to 28 pool, but only half the time.
    /// Every other rank, low or high, gets the 30 to 33 pool.
    /// </summary>
    public void S_3_controll()
    {
        // The upper bound is exclusive, so 2999999 is inside this band and 3000000 falls to the
        // else branch, as does any rank below 200000.
        if (test_tatal_rank >= 200000 && test_tatal_rank < 3000000)
        {
            // This draw has ten outcomes. Values 0 to 4 spawn a prefab, and values 5 to 9 (a 50%
            // chance) spawn nothing.
            int ran_N = Random.Range(0, 10);
            if (ran_N == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/first_pitch_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/first_pitch_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[2] = 25;
                month_save();
            }
            if (ran_N == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Radio_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Radio_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[2] = 26;
                month_save();
            }
            if (ran_N == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Knowing_sis_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Knowing_sis_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[2] = 27;
                month_save();
            }
            if (ran_N == 3)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Beverage_CF_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Beverage_CF_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[2] = 28;
                month_save();
            }
            // As in slot 2, ran_N 3 and 4 both give Beverage_CF_s with code 28, so code 28 has a 2
            // in 10 chance in this band.
            if (ran_N == 4)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Beverage_CF_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Beverage_CF_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[2] = 28;
                month_save();
            }
            // In this case no prefab is spawned, sche_month_S[2] keeps its previous value and
            // month_save is not called. solo_N_int becomes 2, which is below 4, so
            // solo_position_controll uses the short list layout.
            if (ran_N >= 5)
            {
                solo_N_int = 2;
            }
        }
        else
        {
            // This branch covers ranks below 200000 and from 3000000 up. It draws from four
            // outcomes, so each of codes 30 to 33 has a 1 in 4 chance.
            int ran_N = Random.Range(0, 4);
            if (ran_N == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Audiostar_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Audiostar_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[2] = 30;
                month_save();
            }
            if (ran_N == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Cinematography_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Cinematography_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[2] = 31;
                month_save();
            }
            if (ran_N == 2)
            {
                // The resource path contains a space, and Resources.Load needs the path to match
                // the asset exactly.
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Mobile_phone CF_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Mobile_phone CF_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[2] = 32;
                month_save();
            }
            if (ran_N == 3)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Running_woman_s");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Running_woman_s"));
                Main_controll._child.transform.SetParent(GameObject.Find("sG_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_S[2] = 33;
                month_save();
            }
        }
    }



    /// <summary>
    /// Fills solo slot 4 only from rank 200000000 up. Below that nothing happens, and neither sG_4,
    /// sche_month_S[3] nor solo_N_int changes.
    /// </summary>
    public void S_4_controll()
    {
        if (test_tatal_rank >= 200000000)
        {
            // solo_N_int is set to 4 here, and solo_position_controll switches to the taller list
            // layout for any value of 4 or more.
            solo_N_int = 4;
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/AwardCeremonyMC_s");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/AwardCeremonyMC_s"));
            Main_controll._child.transform.SetParent(GameObject.Find("sG_4").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            sche_month_S[3] = 34;
            month_save();
        }
    }


    /// <summary>
    /// Switches to the group tab. The click sound plays in every case, but while
    /// Tutorial_controll.Tutorial_N is 0 the tab does nothing else.
    /// </summary>
    public void btn_group_controll()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            // The active tab gets sprite _60 and the inactive one _61. btn_solo_controll uses the
            // same pair the other way round. SetAsLastSibling draws panel_group on top of its UI
            // siblings.
            btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_60");
            btn_solo.GetComponent<Image>().sprite = Resources.Load<Sprite>("_61");
            panel_group.transform.SetAsLastSibling();
        }
    }

    /// <summary>
    /// Switches to the solo tab and resizes the solo list. While Tutorial_N is 0 this happens only
    /// at tutorial step 62. Outside the tutorial it happens on every click.
    /// </summary>
    public void btn_solo_controll()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // During the tutorial, clicks at any step other than 62 only play the sound.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 62)
        {
            // The tutorial object is looked up by the "(Clone)" name that Unity gives instantiated
            // prefabs, and NextBtn advances it before the tab switch.
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_61");
            btn_solo.GetComponent<Image>().sprite = Resources.Load<Sprite>("_60");
            panel_solo.transform.SetAsLastSibling();
            // The list layout is recomputed each time the tab opens, so it reflects the current
            // value of solo_N_int.
            solo_position_controll();
        }

        if (Tutorial_controll.Tutorial_N != 0)
        {
            btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_61");
            btn_solo.GetComponent<Image>().sprite = Resources.Load<Sprite>("_60");
            panel_solo.transform.SetAsLastSibling();
            solo_position_controll();
        }

    }


    /// <summary>
    /// Sets the size and position of Solo_list from solo_N_int. Every int value falls into exactly
    /// one of the two branches.
    /// </summary>
    public void solo_position_controll()
    {
        if (solo_N_int < 4)
        {

            // For values below 4, such as 2 from S_3_controll, the list is 1253 tall and centred
            // at y 0.
            GameObject.Find("Solo_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, 0, 0);
            GameObject.Find("Solo_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 1253);
        }

        if (solo_N_int >= 4)
        {
            // For 4 or more, the list is 1566.1 tall (313.1 more) and its centre moves down by
            // 122.65, making room for the slot 4 entry.
            GameObject.Find("Solo_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 1566.1f);
            GameObject.Find("Solo_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, -122.65f, 0);
        }
    }



    /// <summary>
    /// Handles the start button. In tutorial mode it checks the four choices itself and moves the
    /// tutorial on. Otherwise it hands straight to RealBtn_go, which does its own check.
    /// </summary>
    public void btn_go()
    {
        if (Tutorial_controll.Tutorial_N == 0)
        {
            // The non-short-circuit | evaluates all four comparisons but gives the same result as
            // ||. A 0 in any of the four choice_N slots shows notification 7 and starts nothing.
            if (choice_N[0] == 0 | choice_N[1] == 0 | choice_N[2] == 0 | choice_N[3] == 0)
            {
                Main_controll.notifi_7();
            }
            else
            {
                RealBtn_go();
                // RealBtn_go runs first, then the tutorial step is set to 64 and advanced through
                // NextBtn.
                TUTORIAL.Tuto_Step_N = 64;
                GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            }
        }
        // Outside the tutorial there is no check here. RealBtn_go copies the arrays and resets the
        // week before its own check.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            RealBtn_go();
        }

        
        


    }
    


    /// <summary>
    /// Starts the weekly schedule. It copies the four chosen slots and resets the week in every
    /// case. Only when all four choices are non-zero does it swap panels, start the week_controll
    /// loop and save the experience and buff values. The trophy icon, HP and thumbnails are handled
    /// after either outcome.
    /// </summary>
    public void RealBtn_go()
    {
        // The name is set before validation, so it stays "NowSchedule" even when notification 7 is
        // shown.
        Main_controll.GameOBJ_name = "NowSchedule";

        // The loop copies indices 0 to 3, so choice_N, choice_N_Idol_N and their _int copies must
        // each hold at least four elements.
        for (int i = 0; i < 4; i++)
        {
            choice_N_Idol_N_int[i] = choice_N_Idol_N[i];
            choice_N_int[i] = choice_N[i];
        }

        // The week counter goes back to 1 and is saved to PlayerPrefs before the check below, so a
        // rejected start still resets the stored week.
        what_week_int = 1;
        PlayerPrefs.SetInt("what_week_int", what_week_int);

        // This check is the same as the one in btn_go, with the same | operator and the same
        // notification when any slot is 0.
        if (choice_N[0] == 0 | choice_N[1] == 0 | choice_N[2] == 0 | choice_N[3] == 0)
        {
            Main_controll.notifi_7();
        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().concept_song();
            // CancelInvoke by name stops any pending or repeating update_class invoke on this
            // component before the week loop starts.
            CancelInvoke("update_class");

            panel_controll[0].SetActive(false);
            // panel_controll[0] is hidden and panel_controll[1] is shown, so the first two
            // elements must be assigned.
            panel_controll[1].SetActive(true);
            Destroy(GameObject.Find("Button_undo"));
            // week_controll first runs after 0.5 seconds and then every 0.5 seconds until
            // cancelled by name.
            InvokeRepeating("week_controll", 0.5f, 0.5f);

            // The PlayerPrefs keys contain the literal text "[0]" to "[3]", so code that reads
            // them must use exactly these strings.
            PlayerPrefs.SetFloat("save_week_exp[0]", save_week_exp[0]);
            PlayerPrefs.SetFloat("save_week_exp[1]", save_week_exp[1]);
            PlayerPrefs.SetFloat("save_week_exp[2]", save_week_exp[2]);
            PlayerPrefs.SetFloat("save_week_exp[3]", save_week_exp[3]);
            PlayerPrefs.SetFloat("total_fan_buff", total_fan_buff);
            if (shop_controll.BUFF_AUTO == 1)  //주간 스케줄에 들어갔을때 어드벤처가 켜져있다면
            {
                // auto_icon is only switched on here and is never hidden in this method, so with
                // BUFF_AUTO not 1 it keeps its current state.
                auto_icon.SetActive(true);
            }

            
            // The exit and info buttons are removed, so the schedule screen can no longer be left
            // through them once the week starts.
            Destroy(GameObject.Find("btn_sche_exit"));
            Destroy(GameObject.Find("btn_sche_i"));
        }

        // This runs after both the success and the notification path, so the trophy icon is hidden
        // even when the start is rejected.
        trophy_iocn.SetActive(false);
     
        // GetHPFirst runs before SetIdolThumnails, and both run whether or not the week loop
        // started.
        GetHPFirst();
        SetIdolThumnails();



    }



}
