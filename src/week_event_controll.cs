/*
 * Sets up event and offer buttons on the bottom menu and spawns timed event objects. Start loads
 * the three buff flags and removes the cash_sell offer if any flag is 1, or adds it otherwise. It
 * then adds event_get_hair and cash_sell_itempackage_2 only when no clone exists yet, and
 * schedules two repeating spawns. Every spawn reuses the static Main_controll._child and _child2
 * fields, which end up holding only the last object created.
 */
using UnityEngine;
using UnityEngine.UI;

public class week_event_controll : MonoBehaviour {

	public void Start()
	{
		shop_controll.BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
		shop_controll.BUFF_SPEED = PlayerPrefs.GetInt ("BUFF_SPEED");
		shop_controll.BUFF_AUTO = PlayerPrefs.GetInt ("BUFF_AUTO");

		if (shop_controll.BUFF_PROFIT == 1 || shop_controll.BUFF_SPEED == 1 || shop_controll.BUFF_AUTO == 1) 
		{
			Destroy (GameObject.Find("cash_sell(Clone)"));
		}
		else
		{
			Main_controll._child2 = (GameObject)Resources.Load("Prefab/cash_sell");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/cash_sell"));
			Main_controll._child.transform.SetParent(GameObject.Find("Menu_bottom").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}

	
		// Instantiated objects get the "(Clone)" name suffix, and these name lookups rely on it to
		// detect an existing copy.
		if (GameObject.Find ("event_get_hair(Clone)")) 
		{
		}
		else
		{
			Main_controll._child2 = (GameObject)Resources.Load("event_get_hair");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("event_get_hair"));
			Main_controll._child.transform.SetParent (GameObject.Find ("Menu_bottom").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			if (GameObject.Find ("event_get_hair(Clone)"))
			{
				// The clone is moved to fixed coordinates, overriding the position copied from the
				// asset.
				GameObject.Find ("event_get_hair(Clone)").GetComponent<RectTransform>().localPosition =new Vector3(-1244f, -626f, 0f);
			}
		}

		if (GameObject.Find ("cash_sell_itempackage_2(Clone)")) 
		{
		}
		else
		{
			Main_controll._child2 = (GameObject)Resources.Load("Prefab/cash_sell_itempackage_2");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/cash_sell_itempackage_2"));
			Main_controll._child.transform.SetParent (GameObject.Find ("Menu_bottom").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}

		// Both methods are invoked by name, first after 10 seconds and then every 40 and 35
		// seconds. Renaming either method stops its spawns without any compile error.
		InvokeRepeating ("time_check", 10, 40f);
		InvokeRepeating ("time_check_3", 10, 35f);
	}

	public void time_check()
	{
		Main_controll._child2 = (GameObject)Resources.Load("Prefab/click_goast");
		Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/click_goast"));
		Main_controll._child.transform.SetParent(GameObject.Find("event_panel").transform);

		// Random.Range with floats includes both ends, so the object lands anywhere in a 1660 by
		// 2806 area of event_panel's local space.
		float ra_x = Random.Range (-830f,830f);
	    float ra_y = Random.Range (-1576f,1230f);
	    Main_controll._child.transform.localPosition = new Vector3(ra_x,ra_y,0);

		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}

	public void time_check_3()
	{
		Main_controll._child2 = (GameObject)Resources.Load("Prefab/event_new_year");
		Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/event_new_year"));
		Main_controll._child.transform.SetParent(GameObject.Find("event_panel").transform);

		// Only y is random here; x is fixed, so each copy appears in the same column.
		float ra_y = Random.Range (-863f,528f);
		Main_controll._child.transform.localPosition = new Vector3(1.199834f,ra_y,0);

		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
}
