/*
 * Fills seven schedule slots, named G_1 through G_7, with schedule cards drawn at random. Slots 2
 * to 7 offer different card pools depending on which window test_tatal_rank falls in. Each
 * placement loads a prefab from Resources, clones it under the slot object found by name, and
 * restores the prefab's own local position and scale. It then writes a numeric schedule code into
 * the matching element of sche_month_G and calls month_save. Main_controll._child and
 * Main_controll._child2 are overwritten on every placement, so after a call they refer to the last
 * card placed, while some draws place no card and instead set group_N_int, sometimes resizing the
 * Group_list panel.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class schedule_controll : MonoBehaviour
{

    /// <summary>
    /// Slot 1 ignores rank: it draws one of three starter cards, each with a one-in-three chance,
    /// and writes that card's code to sche_month_G[0].
    /// </summary>
    public void G_1_controll()
    {
        // Random.Range with int arguments excludes the upper bound, so this yields 0, 1 or 2.
        // Every possible value matches one of the blocks below, so slot 1 always receives a card.
        int index = UnityEngine.Random.Range(0, 3);

        // These are separate if statements rather than else-if, but index holds a single value, so
        // only one block runs per call.
        if (index == 0)
        {
            // The loaded prefab asset is kept as a template so that its authored localPosition and
            // localScale can be read after the clone has been reparented.
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/WApp");
            // If Resources.Load finds nothing at this path, it returns null and Instantiate
            // throws. The path string must therefore match an asset under a Resources folder
            // exactly, and the cast assumes that asset is a GameObject prefab.
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/WApp"));
            // GameObject.Find searches by name and only returns active objects, so a missing or
            // inactive G_1 makes this line throw. SetParent with one argument keeps the clone's
            // world position and rewrites its local values, which is why the two copies below
            // follow.
            Main_controll._child.transform.SetParent(GameObject.Find("G_1").transform);
            // Copying from the asset puts the card at its authored offset inside the slot. For
            // example, a prefab saved at local (0, 0, 0) lands on G_1's own origin wherever the
            // slot sits on screen.
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            // Each prefab writes a fixed code that is identical in every method here: WApp 2,
            // Fan_meeting 3, Festival_S 1. As a result, a code read back from sche_month_G names
            // the same card whichever slot holds it.
            sche_month_G[0] = 2;
            // month_save runs after every write to sche_month_G in this file, once per placed
            // card. Outcomes that place no card skip both the write and the save.
            month_save();
        }
        if (index == 1)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Fan_meeting");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Fan_meeting"));
            Main_controll._child.transform.SetParent(GameObject.Find("G_1").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            sche_month_G[0] = 3;
            month_save();
        }
        if (index == 2)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Festival_S");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Festival_S"));
            Main_controll._child.transform.SetParent(GameObject.Find("G_1").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            sche_month_G[0] = 1;
            month_save();
        }
    }
    /// <summary>
    /// Slot 2 is the first rank-gated slot. Ranks from 0 up to 999 keep slot 1's starter pool, and
    /// any other rank switches to the next pool. Either way a card is always placed, and its code
    /// goes to sche_month_G[1].
    /// </summary>
    public void G_2_controll()
    {
        // Both bounds are checked, so a rank of exactly 1000 fails and a negative rank also fails,
        // and both go to the else branch. For example, a rank of 999 draws WApp, Fan_meeting or
        // Festival_S.
        if (0 <= test_tatal_rank && test_tatal_rank < 1000)
        {
            int index = UnityEngine.Random.Range(0, 3);

            if (index == 0)
            {
                // This is the same card and code as slot 1's first outcome, only parented under
                // G_2 and recorded in element 1.
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/WApp");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/WApp"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[1] = 2;
                month_save();
            }
            if (index == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Fan_meeting");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Fan_meeting"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[1] = 3;
                month_save();
            }
            if (index == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Festival_S");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Festival_S"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[1] = 1;
                month_save();
            }
        }
        else
        {
            // Here the pool is Autograph_session (4), FcountDwon (5) and visible_radio (6). These
            // are the same three cards slot 3 draws when the rank lies inside slot 3's own window.
            int index = UnityEngine.Random.Range(0, 3);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Autograph_session");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Autograph_session"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[1] = 4;
                month_save();
            }
            if (index == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/FcountDwon");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/FcountDwon"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[1] = 5;
                month_save();
            }
            if (index == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/visible_radio");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/visible_radio"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_2").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[1] = 6;
                month_save();
            }

        }
    }

    /// <summary>
    /// Slot 3 looks at the window 1000 to 29999. Inside it, the draw has four outcomes: three cards
    /// plus one that places nothing. Outside it, whether the rank is lower or higher, three other
    /// cards are drawn.
    /// </summary>
    public void G_3_controll()
    {

        if (1000 <= test_tatal_rank && test_tatal_rank < 30000)
        {
            // Range(0, 4) gives 0 to 3, so each card has a one-in-four chance and a quarter of the
            // draws leave slot 3 without a new card.
            int index = UnityEngine.Random.Range(0, 4);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Autograph_session");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Autograph_session"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[2] = 4;
                month_save();
            }
            if (index == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/FcountDwon");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/FcountDwon"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[2] = 5;
                month_save();
            }
            if (index == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/visible_radio");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/visible_radio"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[2] = 6;
                month_save();
            }
            if (index == 3)
            {
                // No prefab is created and month_save is not called, so sche_month_G[2] keeps
                // whatever it held before. group_N_int gets 2, one less than this slot's number, a
                // pattern slots 4 to 7 repeat; unlike those slots, Group_list is not resized here.
                group_N_int = 2;
            }
        }
        else
        {
            // This branch is reached for any rank under 1000 as well as any rank of 30000 or more.
            // For example, ranks 500 and 50000 both draw from Festival_M (7), first_pitch (8) and
            // Radio (9).
            int index = UnityEngine.Random.Range(0, 3);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Festival_M");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Festival_M"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[2] = 7;
                month_save();

            }
            if (index == 1)
            {
                // The resource path ends with a space and is passed unchanged, so the load
                // succeeds only if the asset name carries that trailing space too. Slot 4 uses the
                // same string.
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/first_pitch ");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/first_pitch "));
                Main_controll._child.transform.SetParent(GameObject.Find("G_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[2] = 8;
                month_save();
            }
            if (index == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Radio");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Radio"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_3").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[2] = 9;
                month_save();
            }

        }
    }
    /// <summary>
    /// Slot 4 uses the window 30000 to 199999. Inside it, slot 4 repeats slot 3's outer pool and
    /// adds a fourth outcome that resizes Group_list. Outside it, slot 4 draws Beverage_CF or
    /// Knowing_sis.
    /// </summary>
    public void G_4_controll()
    {

        // For example, a rank of 100000 lands here, while a rank of 20000 or 250000 takes the else
        // branch.
        if (30000 <= test_tatal_rank && test_tatal_rank < 200000)
        {
            int index = UnityEngine.Random.Range(0, 4);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Festival_M");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Festival_M"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_4").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[3] = 7;
                month_save();

            }
            if (index == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/first_pitch ");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/first_pitch "));
                Main_controll._child.transform.SetParent(GameObject.Find("G_4").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[3] = 8;
                month_save();
            }
            if (index == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Radio");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Radio"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_4").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[3] = 9;
                month_save();
            }
            if (index == 3)
            {
                // Instead of placing a card, this outcome gives the Group_list RectTransform a
                // fixed width and height, moves it, and stores 3 in group_N_int. Group_list is
                // looked up by name on each line, so if it is absent or inactive the first lookup
                // throws. sche_month_G[3] and month_save are untouched.
                GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 1253.0f);
                GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, 0, 0);
                group_N_int = 3;
            }
        }
        else
        {
            // Indices 0 and 1 both place Beverage_CF with code 11. Beverage_CF therefore comes up
            // two times in three and Knowing_sis (10) one time in three.
            int index = UnityEngine.Random.Range(0, 3);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Beverage_CF");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Beverage_CF"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_4").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[3] = 11;
                month_save();
            }
            if (index == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Beverage_CF");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Beverage_CF"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_4").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[3] = 11;
                month_save();
            }
            if (index == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Knowing_sis");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Knowing_sis"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_4").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[3] = 10;
                month_save();
            }
        }
    }
    /// <summary>
    /// Slot 5 uses the window 200000 to 2999999. Inside it, a quarter of draws place Knowing_sis,
    /// half place Beverage_CF, and the last quarter resizes Group_list and sets group_N_int to 4.
    /// Outside it, slot 5 draws Festival_M, Cinematography or Audiostar.
    /// </summary>
    public void G_5_controll()
    {

        if (200000 <= test_tatal_rank && test_tatal_rank < 3000000)
        {
            int index = UnityEngine.Random.Range(0, 4);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Beverage_CF");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Beverage_CF"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_5").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[4] = 11;
                month_save();
            }
            // This outcome duplicates index 0, which is what gives Beverage_CF its two-in-four
            // share of this draw.
            if (index == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Beverage_CF");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Beverage_CF"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_5").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[4] = 11;
                month_save();
            }
            if (index == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Knowing_sis");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Knowing_sis"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_5").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[4] = 10;
                month_save();
            }
            if (index == 3)
            {
                // The height and offset here are the same values slot 6 uses for its Group_list
                // outcome. group_N_int values 4 and 5 therefore share one layout, while 3 and 6
                // each get their own.
                GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 1566.1f);
                GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, -122.65f, 0);
                group_N_int = 4;
            }
        }
        else
        {
            // Outside the window, for example at rank 150000 or 5000000, the outcomes are
            // Festival_M (7), Cinematography (14) and Audiostar (13), one third each.
            int index = UnityEngine.Random.Range(0, 3);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Festival_M");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Festival_M"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_5").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[4] = 7;
                month_save();
            }
            if (index == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Cinematography");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Cinematography"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_5").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[4] = 14;
                month_save();
            }
            if (index == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Audiostar");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Audiostar"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_5").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[4] = 13;
                month_save();
            }

        }
    }
    /// <summary>
    /// Slot 6 uses the window 3000000 to 19999999. Inside it, slot 6 offers slot 5's outer pool
    /// plus a Group_list outcome that sets group_N_int to 5. Outside it, slot 6 has only two
    /// outcomes, both of which place a card.
    /// </summary>
    public void G_6_controll()
    {

        if (3000000 <= test_tatal_rank && test_tatal_rank < 20000000)
        {
            // With four outcomes, each of the three cards and the no-card outcome has a
            // one-in-four chance.
            int index = UnityEngine.Random.Range(0, 4);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Festival_M");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Festival_M"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_6").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[5] = 7;
                month_save();

            }
            if (index == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Cinematography");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Cinematography"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_6").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[5] = 14;
                month_save();
            }
            if (index == 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Audiostar");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Audiostar"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_6").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[5] = 13;
                month_save();
            }
            if (index == 3)
            {
                GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 1566.1f);
                GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, -122.65f, 0);
                group_N_int = 5;
            }
        }
        else
        {
            // Range(0, 2) yields 0 or 1, so Running_woman (17) and Mobile_phone CF (16) each come
            // up half the time.
            int index = UnityEngine.Random.Range(0, 2);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Running_woman");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Running_woman"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_6").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[5] = 17;
                month_save();

            }
            if (index == 1)
            {
                // The path has a space inside the name and is matched as written; slot 7 loads the
                // same string.
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Mobile_phone CF");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Mobile_phone CF"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_6").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[5] = 16;
                month_save();
            }
        }
    }
    /// <summary>
    /// Slot 7 uses the window 20000000 to 199999999. Both branches have three outcomes and both
    /// include the same Group_list outcome. At any rank, one third of draws place no card in slot 7
    /// and set group_N_int to 6.
    /// </summary>
    public void G_7_controll()
    {
        // For example, a rank of 25000000 takes this branch, while a rank of 10000000 or 250000000
        // takes the else branch.
        if (20000000 <= test_tatal_rank && test_tatal_rank < 200000000)
        {
            int index = UnityEngine.Random.Range(0, 3);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Running_woman");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Running_woman"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_7").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[6] = 17;
                month_save();
            }
            if (index == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/Mobile_phone CF");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/Mobile_phone CF"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_7").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[6] = 16;
                month_save();
            }
            if (index == 2)
            {
                // The else branch's index 2 applies this tallest layout with identical values, so
                // this outcome does not depend on rank.
                GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 2343.9f);
                GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, -511.9f, 0);
                group_N_int = 6;
            }
        }
        else
        {
            // Outside the window the cards are University_f_F (18) and University_f_S (19), each
            // with a one-in-three chance; the remaining third places nothing.
            int index = UnityEngine.Random.Range(0, 3);

            if (index == 0)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/University_f_F");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/University_f_F"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_7").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[6] = 18;
                month_save();

            }
            if (index == 1)
            {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHEDULE/University_f_S");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHEDULE/University_f_S"));
                Main_controll._child.transform.SetParent(GameObject.Find("G_7").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                sche_month_G[6] = 19;
                month_save();
            }
            if (index == 2)
            {
                // Group_list is resized exactly as in the in-range branch's index 2, and
                // group_N_int again becomes 6.
                GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 2343.9f);
                GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, -511.9f, 0);
                // As in the in-range branch, sche_month_G[6] keeps its previous value and
                // month_save is not called.
                group_N_int = 6;
            }
        }
    }
}
