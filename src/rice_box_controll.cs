/*
 * Stacks rice prefab pieces in two UI columns as pre_Autograph_session.gift_sco rises, polling
 * that score with Unity's name-based InvokeRepeating rather than reacting to changes. Start arms
 * rice_plus_1; each rice_plus_N, once the score reaches N, places one piece and arms
 * rice_plus_N+1, until rice_plus_20 ends the chain. Odd steps place into the "rice_1" object
 * through rice_position, and even steps into "rice_2" through rice_position2. Both placement
 * methods overwrite the static Main_controll._child and _child2 fields on every piece placed.
 */
using UnityEngine;
using UnityEngine.UI;

public class rice_box_controll : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
      repeat();
    }

    public void repeat()
    {
        // The first check comes after 1 second, then every 0.5 seconds until the score reaches 1.
        // Methods are invoked by string, so renaming any rice_plus_N method silently breaks the
        // chain without a compile error.
        InvokeRepeating("rice_plus_1", 1f, 0.5f);
    }


    public void rice_position()
    {
        // _child2 holds the prefab asset itself, not an instance; it is only read for its
        // localScale so that the placed copy matches the prefab.
        Main_controll._child2 = ((GameObject)Resources.Load("schedule/prefab/rice"));
        Main_controll._child = ((GameObject)Instantiate(Resources.Load("schedule/prefab/rice")));
        // SetParent keeps the world transform by default, so the local position and scale are set
        // again afterwards to place the piece relative to "rice_1".
        Main_controll._child.transform.SetParent(GameObject.Find("rice_1").transform);
        // The height comes from the live score, not the step number. With the score rising one
        // point at a time, odd pieces land at -99 (score 1), -39 (score 3) and 21 (score 5),
        // stacking 60 units apart.
        Main_controll._child.transform.localPosition = new Vector3(0, -99 + (pre_Autograph_session.gift_sco - 1) * 30, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    public void rice_position2()
    {
        Main_controll._child2 = ((GameObject)Resources.Load("schedule/prefab/rice"));
        Main_controll._child = ((GameObject)Instantiate(Resources.Load("schedule/prefab/rice")));
        Main_controll._child.transform.SetParent(GameObject.Find("rice_2").transform);
        // This uses an offset of 2 rather than 1, so the even column starts at the same base
        // height: score 2 gives -99 and score 4 gives -39.
        Main_controll._child.transform.localPosition = new Vector3(0, -99 + (pre_Autograph_session.gift_sco - 2) * 30, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }


    /// <summary>
    /// Each rice_plus_N fires once the score has reached N, then places one piece and hands
    /// polling over to N+1, so a score that skips a value still moves the chain on. A score that
    /// drops back is never seen again.
    /// </summary>
    public void rice_plus_1()
    {
        if (pre_Autograph_session.gift_sco >= 1)
        {
            rice_position();
            // The running poll is cancelled before the next one is armed, so each step places
            // exactly one piece even though the score stays at or above N.
            CancelInvoke("rice_plus_1");
            // Later steps poll every 0.1 seconds, which is faster than the initial 0.5 second wait
            // for the first point.
            InvokeRepeating("rice_plus_2", 0.1f, 0.1f);
        }
    }

    public void rice_plus_2()
    {
        if (pre_Autograph_session.gift_sco >= 2)
        {
            rice_position2();
            CancelInvoke("rice_plus_2");
            InvokeRepeating("rice_plus_3", 0.1f, 0.1f);
        }
    }

    public void rice_plus_3()
    {
        if (pre_Autograph_session.gift_sco >= 3)
        {
            rice_position();
            CancelInvoke("rice_plus_3");
            InvokeRepeating("rice_plus_4", 0.1f, 0.1f);
        }
    }

    public void rice_plus_4()
    {
        if (pre_Autograph_session.gift_sco >= 4)
        {
            rice_position2();
            CancelInvoke("rice_plus_4");
            InvokeRepeating("rice_plus_5", 0.1f, 0.1f);
        }
    }

    public void rice_plus_5()
    {
        if (pre_Autograph_session.gift_sco >= 5)
        {
            rice_position();
            CancelInvoke("rice_plus_5");
            InvokeRepeating("rice_plus_6", 0.1f, 0.1f);
        }
    }
    public void rice_plus_6()
    {
        if (pre_Autograph_session.gift_sco >= 6)
        {
            rice_position2();
            CancelInvoke("rice_plus_6");
            InvokeRepeating("rice_plus_7", 0.1f, 0.1f);
        }
    }
    public void rice_plus_7()
    {
        if (pre_Autograph_session.gift_sco >= 7)
        {
            rice_position();
            CancelInvoke("rice_plus_7");
            InvokeRepeating("rice_plus_8", 0.1f, 0.1f);
        }
    }
    public void rice_plus_8()
    {
        if (pre_Autograph_session.gift_sco >= 8)
        {
            rice_position2();
            CancelInvoke("rice_plus_8");
            InvokeRepeating("rice_plus_9", 0.1f, 0.1f);
        }
    }
    public void rice_plus_9()
    {
        if (pre_Autograph_session.gift_sco >= 9)
        {
            rice_position();
            CancelInvoke("rice_plus_9");
            InvokeRepeating("rice_plus_10", 0.1f, 0.1f);
        }
    }

    public void rice_plus_10()
    {
        if (pre_Autograph_session.gift_sco >= 10)
        {
            rice_position2();
            CancelInvoke("rice_plus_10");
            InvokeRepeating("rice_plus_11", 0.1f, 0.1f);
        }
    }
    public void rice_plus_11()
    {
        if (pre_Autograph_session.gift_sco >= 11)
        {
            rice_position();
            CancelInvoke("rice_plus_11");
            InvokeRepeating("rice_plus_12", 0.1f, 0.1f);
        }
    }
    public void rice_plus_12()
    {
        if (pre_Autograph_session.gift_sco >= 12)
        {
            rice_position2();
            CancelInvoke("rice_plus_12");
            InvokeRepeating("rice_plus_13", 0.1f, 0.1f);
        }
    }

    public void rice_plus_13()
    {
        if (pre_Autograph_session.gift_sco >= 13)
        {
            rice_position();
            CancelInvoke("rice_plus_13");
            InvokeRepeating("rice_plus_14", 0.1f, 0.1f);
        }
    }
    public void rice_plus_14()
    {
        if (pre_Autograph_session.gift_sco >= 14)
        {
            rice_position2();
            CancelInvoke("rice_plus_14");
            InvokeRepeating("rice_plus_15", 0.1f, 0.1f);
        }
    }
    public void rice_plus_15()
    {
        if (pre_Autograph_session.gift_sco >= 15)
        {
            rice_position();
            CancelInvoke("rice_plus_15");
            InvokeRepeating("rice_plus_16", 0.1f, 0.1f);
        }
    }
    public void rice_plus_16()
    {
        if (pre_Autograph_session.gift_sco >= 16)
        {
            rice_position2();
            CancelInvoke("rice_plus_16");
            InvokeRepeating("rice_plus_17", 0.1f, 0.1f);
        }
    }
    public void rice_plus_17()
    {
        if (pre_Autograph_session.gift_sco >= 17)
        {
            rice_position();
            CancelInvoke("rice_plus_17");
            InvokeRepeating("rice_plus_18", 0.1f, 0.1f);
        }
    }
    public void rice_plus_18()
    {
        if (pre_Autograph_session.gift_sco >= 18)
        {
            rice_position2();
            CancelInvoke("rice_plus_18");
            InvokeRepeating("rice_plus_19", 0.1f, 0.1f);
        }
    }
    public void rice_plus_19()
    {
        if (pre_Autograph_session.gift_sco >= 19)
        {
            rice_position();
            CancelInvoke("rice_plus_19");
            InvokeRepeating("rice_plus_20", 0.1f, 0.1f);
        }
    }
    public void rice_plus_20()
    {
        if (pre_Autograph_session.gift_sco >= 20)
        {
            // This is the last step and arms no further poll, so each column holds at most ten
            // pieces and scores above 20 add nothing more.
            rice_position2();
            CancelInvoke("rice_plus_20");
        }
    }
}
