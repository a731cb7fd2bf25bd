/*
 * Grows a stack of rice objects as the shared score pre_Autograph_session.gift_sco rises, up to
 * twenty. A polling chain of twenty step methods runs through InvokeRepeating. Each step waits
 * until the score reaches its number, spawns one rice prefab instance, cancels itself and
 * schedules the next step. Odd steps parent the instance under rice_1 and even steps under rice_2,
 * stacking each column upward by the score. Instances are written to the static
 * Main_controll._child and _child2 fields.
 */
using UnityEngine;


public class rice_box_controll : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
	{
		repeat();
	}

	public void repeat()
    {
        // The first poll starts one second after Start and repeats every half second; every later
        // step polls every 0.1 seconds instead.
        InvokeRepeating("rice_plus_1", 1, 0.5f);
    }

    public void rice_position()
    {
	    // _child2 keeps the prefab asset itself so its local scale can be copied onto the instance
	    // after parenting; an active object named rice_1 must exist, or Find returns null and the
	    // SetParent call throws.
	    Main_controll._child2 = Resources.Load("schedule/prefab/rice") as GameObject;
	    Main_controll._child = Instantiate(Resources.Load("schedule/prefab/rice")) as GameObject;
	    Main_controll._child.transform.SetParent(GameObject.Find("rice_1").transform);
	    // Height reads the live score, not the step number: a score of 1 gives y = -99, 3 gives
	    // -99 + 30 = -69 and 5 gives -39, so each odd score adds 30 units to the rice_1 column.
	    Main_controll._child.transform.localPosition = new Vector3(0, -99 + ((pre_Autograph_session.gift_sco - 1) / 2 * 30), 0);
	    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

	public void rice_position2()
	{
		Main_controll._child2 = Resources.Load("schedule/prefab/rice") as GameObject;
		Main_controll._child = Instantiate(Resources.Load("schedule/prefab/rice")) as GameObject;
		Main_controll._child.transform.SetParent(GameObject.Find("rice_2").transform);
		// Shifted by 2 so even scores line up with the odd column: a score of 2 gives y = -99 and
		// 4 gives -69 under rice_2.
		Main_controll._child.transform.localPosition = new Vector3(0, -99 + ((pre_Autograph_session.gift_sco - 2) / 2 * 30), 0);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}

	public void rice_plus_1()
	{
        // Each step fires once the score has reached its value, so a score that jumps past this
        // value still advances the chain one step per poll.
        if(pre_Autograph_session.gift_sco  >= 1)
		{
            rice_position();
			// Cancelling before scheduling the next step keeps only one step polling at a time, so
			// each threshold spawns a single instance.
			CancelInvoke("rice_plus_1");
            InvokeRepeating("rice_plus_2", 0.1f, 0.1f);
		}
	}

	public void rice_plus_2()
	{
		if(pre_Autograph_session.gift_sco  >= 2)
		{
			rice_position2();
			CancelInvoke("rice_plus_2");
			InvokeRepeating("rice_plus_3", 0.1f, 0.1f);
		}
	}

	public void rice_plus_3()
	{
		if(pre_Autograph_session.gift_sco  >= 3)
		{
			rice_position();
			CancelInvoke("rice_plus_3");
			InvokeRepeating("rice_plus_4", 0.1f, 0.1f);
		}
	}

	public void rice_plus_4()
	{
		if(pre_Autograph_session.gift_sco  >= 4)
		{
			rice_position2();
			CancelInvoke("rice_plus_4");
			InvokeRepeating("rice_plus_5", 0.1f, 0.1f);
		}
	}

	public void rice_plus_5()
	{
		if(pre_Autograph_session.gift_sco  >= 5)
		{
			rice_position();
			CancelInvoke("rice_plus_5");
			InvokeRepeating("rice_plus_6", 0.1f, 0.1f);
		}
	}

	public void rice_plus_6()
	{
		if(pre_Autograph_session.gift_sco  >= 6)
		{
			rice_position2();
			CancelInvoke("rice_plus_6");
			InvokeRepeating("rice_plus_7", 0.1f, 0.1f);
		}
	}

	public void rice_plus_7()
	{
		if(pre_Autograph_session.gift_sco  >= 7)
		{
			rice_position();
			CancelInvoke("rice_plus_7");
			InvokeRepeating("rice_plus_8", 0.1f, 0.1f);
		}
	}

	public void rice_plus_8()
	{
		if(pre_Autograph_session.gift_sco  >= 8)
		{
			rice_position2();
			CancelInvoke("rice_plus_8");
			InvokeRepeating("rice_plus_9", 0.1f, 0.1f);
		}
	}

	public void rice_plus_9()
	{
		if(pre_Autograph_session.gift_sco  >= 9)
		{
			rice_position();
			CancelInvoke("rice_plus_9");
			InvokeRepeating("rice_plus_10", 0.1f, 0.1f);
		}
	}

	public void rice_plus_10()
	{
		if(pre_Autograph_session.gift_sco  >= 10)
		{
			rice_position2();
			CancelInvoke("rice_plus_10");
			InvokeRepeating("rice_plus_11", 0.1f, 0.1f);
		}
	}

	public void rice_plus_11()
	{
		if(pre_Autograph_session.gift_sco  >= 11)
		{
			rice_position();
			CancelInvoke("rice_plus_11");
			InvokeRepeating("rice_plus_12", 0.1f, 0.1f);
		}
	}

	public void rice_plus_12()
	{
		if(pre_Autograph_session.gift_sco  >= 12)
		{
			rice_position2();
			CancelInvoke("rice_plus_12");
			InvokeRepeating("rice_plus_13", 0.1f, 0.1f);
		}
	}

	public void rice_plus_13()
	{
		if(pre_Autograph_session.gift_sco  >= 13)
		{
			rice_position();
			CancelInvoke("rice_plus_13");
			InvokeRepeating("rice_plus_14", 0.1f, 0.1f);
		}
	}

	public void rice_plus_14()
	{
		if(pre_Autograph_session.gift_sco  >= 14)
		{
			rice_position2();
			CancelInvoke("rice_plus_14");
			InvokeRepeating("rice_plus_15", 0.1f, 0.1f);
		}
	}

	public void rice_plus_15()
	{
		if(pre_Autograph_session.gift_sco  >= 15)
		{
			rice_position();
			CancelInvoke("rice_plus_15");
			InvokeRepeating("rice_plus_16", 0.1f, 0.1f);
		}
	}

	public void rice_plus_16()
	{
		if(pre_Autograph_session.gift_sco  >= 16)
		{
			rice_position2();
			CancelInvoke("rice_plus_16");
			InvokeRepeating("rice_plus_17", 0.1f, 0.1f);
		}
	}

	public void rice_plus_17()
	{
		if(pre_Autograph_session.gift_sco  >= 17)
		{
			rice_position();
			CancelInvoke("rice_plus_17");
			InvokeRepeating("rice_plus_18", 0.1f, 0.1f);
		}
	}

	public void rice_plus_18()
	{
		if(pre_Autograph_session.gift_sco  >= 18)
		{
			rice_position2();
			CancelInvoke("rice_plus_18");
			InvokeRepeating("rice_plus_19", 0.1f, 0.1f);
		}
	}

	public void rice_plus_19()
	{
		if(pre_Autograph_session.gift_sco  >= 19)
		{
			rice_position();
			CancelInvoke("rice_plus_19");
			InvokeRepeating("rice_plus_20", 0.1f, 0.1f);
		}
	}

	public void rice_plus_20()
	{
		if(pre_Autograph_session.gift_sco  >= 20)
		{
			rice_position2();
			// The last step schedules nothing further, so one run of the chain creates at most
			// twenty instances.
			CancelInvoke("rice_plus_20");
		}
	}

}
