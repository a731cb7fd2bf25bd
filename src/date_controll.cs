/*
 * Keeps the in-game calendar for the current idol group in static fields, loading and saving year,
 * month and contract counters under PlayerPrefs keys suffixed with IdolGroup.NowGroup_N. Start
 * reads the language and group, binds the date label, then calls date_update and weather_controll,
 * and test_date_plus advances the month and repeats those two calls. date_update rolls a month
 * above 12 into January of a new year, writes the label and opens prefab popups when month or
 * counter conditions hold. HappyBirthday ages idols whose birthday month matches the stored month,
 * at most once per year.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class date_controll : MonoBehaviour
{
	private void Start()
	{
		// lang_int is a string code: "1" picks the Korean award label, and date_update splits the
		// codes into year-first and month-first date formats.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N", 0);
		// date_update is static and writes only to date_text_2, so the instance label must be
		// copied there before the first call.
		date_controll.date_text_2 = this.date_text;
		date_controll.date_update();
		// Runs after date_update, as everywhere else, so the snow check sees the month just
		// loaded from PlayerPrefs.
		GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
		// Only code "1" gets the Korean label, and every other code falls through to "AWARD".
		if (setting_controll.lang_int == "1")
		{
			this.award_Text.text = string.Format("시상식", Array.Empty<object>());
		}
		else
		{
			this.award_Text.text = string.Format("AWARD", Array.Empty<object>());
		}
		date_controll.snow_static = this.snow;
		// date_update already set the award visibility, but from the month held before it reloaded
		// PlayerPrefs, so Start repeats it here with the loaded month. Alpha 255 shows the badge
		// and alpha 0 hides it while keeping the objects active.
		if (date_controll.month == 12)
		{
			GameObject.Find("award_icon").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			GameObject.Find("award_icon_Image").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
			GameObject.Find("award_Text").GetComponent<Text>().color = new Color32(0, 0, 0, byte.MaxValue);
			return;
		}
		GameObject.Find("award_icon").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
		GameObject.Find("award_icon_Image").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
		GameObject.Find("award_Text").GetComponent<Text>().color = new Color32(0, 0, 0, 0);
	}

	/// <summary>
	/// Rereads the weather toggle on each call, where 0, the default, means weather is on. The
	/// weather_img overlay is changed only when an OFFICE or CAFETERIA clone is in the scene, but
	/// the snow object is switched in every case.
	/// </summary>
	public void weather_controll()
	{
		weather_on_off = PlayerPrefs.GetInt("weather_on_off", 0);
		if (weather_on_off == 0)
		{
			if (GameObject.Find("OFFICE(Clone)"))
			{
				// The non-short-circuit | still gives a plain OR, so winter is months 12, 1 and 2.
				if (date_controll.month == 12 | date_controll.month == 1 | date_controll.month == 2)
				{
					GameObject.Find("weather_img").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
					// The snow background follows the current office, e.g. Office_N 3 loads
					// "Office/Images/office_bg_3_snow".
					GameObject.Find("weather_img").GetComponent<Image>().sprite = Resources.Load<Sprite>("Office/Images/office_bg_" + office_controll.Office_N + "_snow");
				}
				else
				{
					GameObject.Find("weather_img").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
				}
			}
			// This check is independent of the OFFICE one, so if both clones exist the same
			// weather_img is set twice.
			if (GameObject.Find("CAFETERIA(Clone)"))
			{
				if (date_controll.month == 12 | date_controll.month == 1 | date_controll.month == 2)
				{
					GameObject.Find("weather_img").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
				}
				else
				{
					GameObject.Find("weather_img").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
				}
			}
		}
		else
		{
			// With weather turned off the overlay is hidden by alpha in either scene.
			if (GameObject.Find("OFFICE(Clone)"))
			{
				GameObject.Find("weather_img").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			}
			if (GameObject.Find("CAFETERIA(Clone)"))
			{
				GameObject.Find("weather_img").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			}
		}
		// Snow is active only in winter months with weather on, and inactive otherwise.
		if (weather_on_off == 0)
		{
			if (date_controll.month == 12 | date_controll.month == 1 | date_controll.month == 2)
			{
				this.snow.SetActive(true);
				return;
			}
			this.snow.SetActive(false);
			return;
		}
		else
		{
			this.snow.SetActive(false);
		}
	}

	/// <summary>
	/// The award badge here follows the month already in the static field, before the reload below.
	/// </summary>
	public static void date_update()
	{
		if (date_controll.month == 12)
		{
			GameObject.Find("award_icon").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			GameObject.Find("award_icon_Image").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
			GameObject.Find("award_Text").GetComponent<Text>().color = new Color32(0, 0, 0, byte.MaxValue);
		}
		else
		{
			GameObject.Find("award_icon").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			GameObject.Find("award_icon_Image").GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, 0);
			GameObject.Find("award_Text").GetComponent<Text>().color = new Color32(0, 0, 0, 0);
		}
		// Per-group keys, e.g. "year_0" and "month_0" for group 0. Year defaults to 0 and month to
		// 1.
		date_controll.year = PlayerPrefs.GetInt("year_" + IdolGroup.NowGroup_N, 0);
		date_controll.month = PlayerPrefs.GetInt("month_" + IdolGroup.NowGroup_N, 1);
		date_controll.ContractYear = PlayerPrefs.GetInt("ContractYear" + IdolGroup.NowGroup_N, 0);
		date_controll.ContractCheck = PlayerPrefs.GetInt("ContractCheck" + IdolGroup.NowGroup_N, 1);
		// The operating counters are shared by all groups. An Operate_month of 13 becomes 1 with
		// Operate_year plus one, and both are saved at once.
		manage_company.Operate_month = PlayerPrefs.GetInt("Operate_month", 1);
		manage_company.Operate_year = PlayerPrefs.GetInt("Operate_year", 0);
		if (manage_company.Operate_month > 12)
		{
			manage_company.Operate_year++;
			PlayerPrefs.SetInt("Operate_year", manage_company.Operate_year);
			PlayerPrefs.SetInt("Operate_month", 1);
			manage_company.Operate_month = PlayerPrefs.GetInt("Operate_month", 1);
		}
		// A month of 13, as test_date_plus produces from 12, becomes January with year and
		// ContractYear each plus one. ContractCheck 2 returns to 1, so the contract popup below
		// can fire again, and every idol's PlusedAge flag is cleared so HappyBirthday can age them
		// once more.
		if (date_controll.month > 12)
		{
			date_controll.year += 1;
			date_controll.ContractYear += 1;
			if (date_controll.ContractCheck == 2)
			{
				PlayerPrefs.SetInt("ContractCheck" + IdolGroup.NowGroup_N, 1);
				date_controll.ContractCheck = PlayerPrefs.GetInt("ContractCheck" + IdolGroup.NowGroup_N);
			}
			// Idol_Numbers is indexed by position up to the saved idol count, so it must hold at
			// least that many entries.
			int num = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
			for (int i = 0; i < num; i++)
			{
				string key = setIdolsinOffice.Idol_Numbers[i];
				PlayerPrefs.SetInt("Me_Idol_PlusedAge_" + key, 0);
			}
			date_controll.month = 1;
		}
		// Codes 1, 4, 5 and 6 put the year first: year 3, month 7 gives "3" + data[389] + "," +
		// "7" + data[390]. Codes 2, 3, 7, 8 and 9 swap the order, and any other code leaves the
		// label unchanged.
		if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
		{
			date_controll.date_text_2.text = string.Format("{0}{1},{2}{3}", new object[]
			{
				date_controll.year,
				text_controll.data[389][setting_controll.lang_int],
				date_controll.month,
				text_controll.data[390][setting_controll.lang_int]
			});
		}
		if (setting_controll.lang_int == "2" | setting_controll.lang_int == "3" | setting_controll.lang_int == "7" | setting_controll.lang_int == "8" | setting_controll.lang_int == "9")
		{
			date_controll.date_text_2.text = string.Format("{0}{1},{2}{3}", new object[]
			{
				date_controll.month,
				text_controll.data[390][setting_controll.lang_int],
				date_controll.year,
				text_controll.data[389][setting_controll.lang_int]
			});
		}
		// Invoke needs a component instance and this method is static, so the delayed ENDING popup
		// goes through the Text_cont instance.
		if (date_controll.ContractYear >= 5 && date_controll.ContractCheck == 1)
		{
			GameObject.Find("Text_cont").GetComponent<date_controll>().Invoke_InstantReContract();
		}
		// Saved after the rollover, so the stored month is never above 12 once this call finishes.
		PlayerPrefs.SetInt("ContractYear" + IdolGroup.NowGroup_N, date_controll.ContractYear);
		PlayerPrefs.SetInt("year_" + IdolGroup.NowGroup_N, date_controll.year);
		PlayerPrefs.SetInt("month_" + IdolGroup.NowGroup_N, date_controll.month);
		date_controll.SanginApear = PlayerPrefs.GetInt("SanginApear_" + IdolGroup.NowGroup_N, 0);
		date_controll.AkYukDaeApear = PlayerPrefs.GetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N, 0);
		// The appear flags are read per group, and while one is 0 its popup opens in its months:
		// RandomShop in 6 and 12, AhYukDae_Select in 2 and 9.
		if ((date_controll.month == 6 || date_controll.month == 12) && date_controll.SanginApear == 0)
		{
			date_controll.InstantSangin();
		}
		if ((date_controll.month == 2 || date_controll.month == 9) && date_controll.AkYukDaeApear == 0)
		{
			date_controll.InstantAkYukDae();
		}
		// The Topic_10 flag limits this NewTopic popup to the first time Operate_month reads 12.
		if (manage_company.Operate_month == 12)
		{
			int @int = PlayerPrefs.GetInt("Topic_10", 0);
			if (@int == 0)
			{
				PlayerPrefs.SetInt("Topic_10", 1);
				NewTopic.NewTopic_N = 10;
				date_controll.InstantNewTopic();
			}
		}
	}

	public void Invoke_InstantReContract()
	{
		Event_controller.NoEventTrue();
		// NoEventTrue runs now and again when InstantReContract fires 0.5 seconds later.
		base.Invoke("InstantReContract", 0.5f);
	}

	public void InstantReContract()
	{
		Event_controller.NoEventTrue();
		// The loaded asset serves as a template, and its local scale and position are copied onto
		// the instance after SetParent, which by default keeps the world transform.
		GameObject original = (GameObject)Resources.Load("Prefab/ENDING");
		GameObject gameObject = UnityEngine.Object.Instantiate(Resources.Load("Prefab/ENDING")) as GameObject;
		gameObject.transform.SetParent(GameObject.Find("Money_panel").transform);
		gameObject.transform.localScale = original.transform.localScale;
		gameObject.transform.localPosition = original.transform.localPosition;
	}

	public static void InstantSangin()
	{
		Event_controller.NoEventTrue();
		GameObject original = (GameObject)Resources.Load("Prefab/RandomShop");
		GameObject gameObject = UnityEngine.Object.Instantiate(Resources.Load("Prefab/RandomShop")) as GameObject;
		// This popup goes under Main_panel, while the other popups go under Money_panel.
		gameObject.transform.SetParent(GameObject.Find("Main_panel").transform);
		gameObject.transform.localScale = original.transform.localScale;
		gameObject.transform.localPosition = original.transform.localPosition;
	}

	public static void InstantAkYukDae()
	{
		Event_controller.NoEventTrue();
		GameObject original = (GameObject)Resources.Load("Prefab/AhYukDae_Select");
		GameObject gameObject = UnityEngine.Object.Instantiate(Resources.Load("Prefab/AhYukDae_Select")) as GameObject;
		gameObject.transform.SetParent(GameObject.Find("Money_panel").transform);
		gameObject.transform.localScale = original.transform.localScale;
		gameObject.transform.localPosition = original.transform.localPosition;
	}

	public static void HappyBirthday()
	{
		int @int = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
		// Year and month are reloaded from PlayerPrefs, so the comparison uses the saved month,
		// not the static field.
		date_controll.year = PlayerPrefs.GetInt("year_" + IdolGroup.NowGroup_N, 0);
		date_controll.month = PlayerPrefs.GetInt("month_" + IdolGroup.NowGroup_N, 1);
		for (int i = 0; i < @int; i++)
		{
			string key = setIdolsinOffice.Idol_Numbers[i];
			int int2 = PlayerPrefs.GetInt("Me_Idol_age_" + key);
			int int3 = PlayerPrefs.GetInt("Me_Idol_PlusedAge_" + key);
			// Only the part before the first '/' is compared, as text, with the month: "7/15"
			// matches month 7, but "07/15" does not.
			string @string = PlayerPrefs.GetString("Me_Idol_birthday_" + key);
			char separator = '/';
			string[] array = @string.Split(new char[]
			{
				separator
			});
			string text = array[0];
			if (text == date_controll.month.ToString() && int3 == 0)
			{
				PlayerPrefs.SetInt("Me_Idol_age_" + key, int2 + 1);
				// PlusedAge 1 blocks another birthday for this idol until date_update clears it at
				// the year rollover.
				PlayerPrefs.SetInt("Me_Idol_PlusedAge_" + key, 1);
				Event_controller event_controller = GameObject.Find("Main_panel").GetComponent<Event_controller>();
				// The idol key must parse as an integer, since int.Parse throws otherwise.
				Event.EventIdol_Number = int.Parse(key);
				event_controller.EventFromBirthday();
				// Reaching exactly 20 shows the Topic_36 popup, and only once because of the saved
				// flag.
				if (int2 + 1 == 20)
				{
					int int4 = PlayerPrefs.GetInt("Topic_36", 0);
					if (int4 == 0)
					{
						PlayerPrefs.SetInt("Topic_36", 1);
						NewTopic.NewTopic_N = 36;
						date_controll.InstantNewTopic();
					}
				}
			}
		}
	}

	/// <summary>
	/// Unlike the other popup builders this one does not call NoEventTrue, and it sets position
	/// before scale.
	/// </summary>
	public static void InstantNewTopic()
	{
		GameObject original = (GameObject)Resources.Load("Prefab/NewTopic");
		GameObject gameObject = UnityEngine.Object.Instantiate(Resources.Load("Prefab/NewTopic")) as GameObject;
		gameObject.transform.SetParent(GameObject.Find("Money_panel").transform);
		gameObject.transform.localPosition = original.transform.localPosition;
		gameObject.transform.localScale = original.transform.localScale;
	}

	public void test_date_plus()
	{
		// Adds 10^18 to living and 200000 to idol, calling G_controll after each, then advances
		// the month. Month 12 becomes 13 and date_update turns it into January.
		Money_controll.living += 1000000000000000000L;
		Money_controll.G_controll();
		Money_controll.idol += 200000;
		Money_controll.G_controll();
		date_controll.month++;
		PlayerPrefs.SetInt("month_" + IdolGroup.NowGroup_N, date_controll.month);
		date_controll.date_update();
		GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
	}

	/// <summary>
	/// Both start at 1 but are replaced by date_update from PlayerPrefs, with defaults 0 for year
	/// and 1 for month.
	/// </summary>
	public static int year = 1;

	public static int month = 1;

	public GameObject snow;

	public Text award_Text;

	public Text date_text;

	/// <summary>
	/// Filled from the "weather_on_off" key on each weather_controll call.
	/// </summary>
	public static int weather_on_off;

	public static Text date_text_2;

	public static GameObject snow_static;

	/// <summary>
	/// Cached per-group flags, reloaded by date_update, where 0 lets the popup appear.
	/// </summary>
	public static int AkYukDaeApear = 0;

	public static int SanginApear = 0;

	/// <summary>
	/// Counts years since the last contract reset. date_update adds one per rollover and checks for
	/// 5 or more.
	/// </summary>
	public static int ContractYear = 0;

	public static int ContractCheck = 1;
}
