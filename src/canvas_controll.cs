/*
 * Restores saved timers and layout when the scene starts, then keeps those timers ticking once per
 * second. Start reads the BUFF_AD flag and the three development countdowns plus the ab countdown
 * from PlayerPrefs, places the two top panels by that flag, and refreshes whichever building
 * objects are in the scene. Each countdown runs through InvokeRepeating, lowers its time, saves it
 * so a restart resumes from there, and cancels itself at -1. Start also copies its inspector
 * references into static fields, so _info_check and loop_check can be called only after this Start
 * has run.
 */
using UnityEngine;
using UnityEngine.UI;

public class canvas_controll : MonoBehaviour
{
	public void Awake()
	{
	}

	public void screen_on()
	{
		this.start_panel.SetActive(true);
	}

	public void Start()
	{
		// BUFF_AD must be read before the panel layout below, because it picks the layout; GetInt
		// returns 0 for a key never saved, which selects the first layout.
		shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
		// These static copies are what _info_check and loop_check use; they stay null until this
		// Start runs.
		canvas_controll._text_controll_2 = this._text_controll;
		canvas_controll._company_controll2 = this._company_controll;
		// GameObject.Find returns null when no such object is in the scene, and Unity's bool
		// conversion then skips the refresh; this branch calls through Main_controll.OFFICE_OBj
		// rather than the found object.
		if (GameObject.Find("OFFICE(Clone)"))
		{
			Main_controll.OFFICE_OBj.GetComponent<office_controll>().office_scroll_check();
		}
		if (GameObject.Find("IDOLHOME(Clone)"))
		{
			GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().idol_home_check();
		}
		if (GameObject.Find("CAFETERIA(Clone)"))
		{
			GameObject.Find("CAFETERIA(Clone)").GetComponent<CAFETERIA>().office_scroll_check();
		}
		// With BUFF_AD 0 the panels sit at y 1080 and 1405.4; otherwise both are pushed higher, to
		// 1356.6 and 1682, and any album or concert sell panel gets btn_2 called.
		if (shop_controll.BUFF_AD == 0)
		{
			this.top_panel_1.GetComponent<Transform>().localPosition = new Vector3(0f, 1080f, 0f);
			this.top_panel_2.GetComponent<Transform>().localPosition = new Vector3(-0.2026978f, 1405.4f, 0f);
		}
		else
		{
			this.top_panel_1.GetComponent<Transform>().localPosition = new Vector3(0.4054f, 1356.6f, 0f);
			this.top_panel_2.GetComponent<Transform>().localPosition = new Vector3(-0.2026978f, 1682f, 0f);
			if (GameObject.Find("Album_sell(Clone)"))
			{
				GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().btn_2();
			}
			if (GameObject.Find("concert_sell(Clone)"))
			{
				GameObject.Find("concert_sell(Clone)").GetComponent<concert_sell>().btn_2();
			}
		}
		artrium_controll.dev_time1 = PlayerPrefs.GetInt("dev_time1");
		artrium_controll.dev_fill_int1 = PlayerPrefs.GetInt("dev_fill_int1");
		artrium_controll.check_dev_time1 = PlayerPrefs.GetInt("check_dev_time1");
		artrium_controll.dev_time2 = PlayerPrefs.GetInt("dev_time2");
		artrium_controll.dev_fill_int2 = PlayerPrefs.GetInt("dev_fill_int2");
		artrium_controll.check_dev_time2 = PlayerPrefs.GetInt("check_dev_time2");
		artrium_controll.dev_time3 = PlayerPrefs.GetInt("dev_time3");
		artrium_controll.dev_fill_int3 = PlayerPrefs.GetInt("dev_fill_int3");
		artrium_controll.check_dev_time3 = PlayerPrefs.GetInt("check_dev_time3");
		// A countdown resumes only when its saved check flag is 1 and its time is not below 0; a
		// stored -1 is the value left once a countdown has finished.
		if (artrium_controll.dev_time1 >= 0 && artrium_controll.check_dev_time1 == 1)
		{
			this.artrium_time_repeat_1();
		}
		if (artrium_controll.dev_time2 >= 0 && artrium_controll.check_dev_time2 == 1)
		{
			this.artrium_time_repeat_2();
		}
		if (artrium_controll.dev_time3 >= 0 && artrium_controll.check_dev_time3 == 1)
		{
			this.artrium_time_repeat_3();
		}
		CITY_controll.ab_time = PlayerPrefs.GetInt("ab_time");
		artrium_controll.ab_int = PlayerPrefs.GetInt("ab_int");
		// The ab countdown resumes only when ab_int is above 0 and the saved time is not below 0.
		if (CITY_controll.ab_time >= 0 && artrium_controll.ab_int > 0)
		{
			// InvokeRepeating finds the method by its string name, so renaming ab_time silently
			// stops this timer and the one in repeat_ab_time.
			base.InvokeRepeating("ab_time", 0f, 1f);
		}
	}

	public static void _info_check()
	{
		// Reruns the company component's Start through the static copy set in this class's Start.
		canvas_controll._company_controll2.Start();
	}

	public static void loop_check()
	{
		// Refreshes text, then money, then date, then weather, in that order, through static and
		// scene lookups.
		canvas_controll._text_controll_2.Start();
		Money_controll.G_controll();
		date_controll.date_update();
		GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
	}

	public void artrium_time_repeat_1()
	{
		// A delay of 0 makes the first tick happen at once, then one tick per second.
		base.InvokeRepeating("artrium_devtime_1", 0f, 1f);
	}

	public void artrium_time_repeat_2()
	{
		base.InvokeRepeating("artrium_devtime_2", 0f, 1f);
	}

	public void artrium_time_repeat_3()
	{
		base.InvokeRepeating("artrium_devtime_3", 0f, 1f);
	}

	public void artrium_devtime_1()
	{
		// Example: a saved dev_time1 of 2 ticks to 1, 0, -1 and then cancels, after three ticks
		// that also raise dev_fill_int1 by 3; both values are saved on every tick.
		artrium_controll.dev_time1--;
		artrium_controll.dev_fill_int1++;
		PlayerPrefs.SetInt("dev_time1", artrium_controll.dev_time1);
		PlayerPrefs.SetInt("dev_fill_int1", artrium_controll.dev_fill_int1);
		if (artrium_controll.dev_time1 == -1)
		{
			base.CancelInvoke("artrium_devtime_1");
		}
	}

	public void artrium_devtime_2()
	{
		artrium_controll.dev_time2--;
		artrium_controll.dev_fill_int2++;
		PlayerPrefs.SetInt("dev_time2", artrium_controll.dev_time2);
		PlayerPrefs.SetInt("dev_fill_int2", artrium_controll.dev_fill_int2);
		if (artrium_controll.dev_time2 == -1)
		{
			base.CancelInvoke("artrium_devtime_2");
		}
	}

	public void artrium_devtime_3()
	{
		artrium_controll.dev_time3--;
		artrium_controll.dev_fill_int3++;
		PlayerPrefs.SetInt("dev_time3", artrium_controll.dev_time3);
		PlayerPrefs.SetInt("dev_fill_int3", artrium_controll.dev_fill_int3);
		if (artrium_controll.dev_time3 == -1)
		{
			base.CancelInvoke("artrium_devtime_3");
		}
	}

	public void repeat_cancle()
	{
		// Stops the ab countdown but leaves its saved value, so repeat_ab_time can resume from
		// PlayerPrefs.
		base.CancelInvoke("ab_time");
	}

	public void repeat_ab_time()
	{
		// Reloads the time from PlayerPrefs before restarting, so the countdown continues from the
		// last saved tick.
		CITY_controll.ab_time = PlayerPrefs.GetInt("ab_time");
		Debug.LogFormat("CITY_controll.ab_time == {0}", new object[]
		{
			CITY_controll.ab_time
		});
		base.InvokeRepeating("ab_time", 0f, 1f);
	}

	public void ab_time()
	{
		// Same pattern as the development countdowns: lower, save, and cancel when the value
		// reaches -1.
		CITY_controll.ab_time--;
		PlayerPrefs.SetInt("ab_time", CITY_controll.ab_time);
		if (CITY_controll.ab_time == -1)
		{
			base.CancelInvoke("ab_time");
		}
	}

	public text_controll _text_controll;

	public Company_controll _company_controll;

	public static text_controll _text_controll_2;

	public static Company_controll _company_controll2;

	/// <summary>
	/// Moved by Start to one of two heights chosen by BUFF_AD.
	/// </summary>
	public GameObject top_panel_1;

	public GameObject top_panel_2;

	public GameObject start_panel;
}
