/*
 * Drives the title screen while its loading bar fills. Start reads the current group from
 * PlayerPrefs, ranks its idols by fan count in FindBestIdols, and places them on stage through
 * idol_spwan. It then shows the logo for the saved language and starts two self-scheduling loops:
 * a five-step light blink and a crowd of fans added every 0.2 seconds. Check_Update then compares
 * a remote notice against the app version. Each stage writes MainPlayerprefs.LoadingGage and
 * refreshes the bar. btn_tap_to_the_start applies the sound setting, starts the main song and
 * destroys the "MAIN" object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Runtime.InteropServices;
using UnityEngine.UI;
using System.Xml;
using UnityEngine.Networking;
public partial class logo_controll : MonoBehaviour
{
	public void Awake()
	{
		Producing_controll.concetp_string = PlayerPrefs.GetString("concetp_string");
		if (Producing_controll.concetp_string == string.Empty)
		{
			// The integer Range excludes 4, so the index is 0 to 3; it is only drawn when no
			// concept string has been saved.
			random_idol_dance_N = UnityEngine.Random.Range(0, 4);
		}
	}
	// Use this for initialization
	public void Start()
	{
		IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N", 0);
		// A missing key yields 0, and then no idols are ranked or placed.
		NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		MainPlayerprefs.LoadingGage = 80f;
		GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
		FindBestIdols();
		lang();
		light_controll_1();

		//타이틀 곡을 플레이한다.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().title_sound();
		// Turning the object off and on again re-triggers OnEnable on its components each time
		// Start runs.
		plz_obj.SetActive(false);
		plz_obj.SetActive(true);
		Plz_t.text = string.Format("{0}", text_controll.data[1374][setting_controll.lang_int]);
		// First call after 1 second, then every 0.2 seconds until fan_plus_check cancels itself at
		// 71 fans.
		InvokeRepeating("fan_plus_check", 1f, 0.2f);
		Check_Update();

	}//Start

	/// <summary>
	/// Fills IDolNumberslist with member numbers ordered by fan count, highest first. The sorted
	/// counts are matched back to members in member order, and Contains keeps each member once, so
	/// ties keep member order. Example: A=120.7, B=300, C=120 truncate to 120, 300, 120; sorted
	/// descending this is 300, 120, 120. The first 300 adds B, the first 120 adds A and then C, and
	/// the second 120 adds nothing, giving B, A, C.
	/// </summary>
	public void FindBestIdols()
	{
		Debug.Log("IdolGroup.NowGroup_N "+IdolGroup.NowGroup_N);
		IDolfan_list = new List<long>();
		IDolNumberslist = new List<string>();
		for (int Numbers = 0; Numbers < NumofIdols; Numbers++)
		{
			string idol_numberck = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Numbers);
			IdolFans_str = PlayerPrefs.GetString("Char_N_" + idol_numberck + "_fan");
			// Each member's fan key must hold a number that float.Parse accepts. The cast to long
			// truncates toward zero, so "120.7" becomes 120.
			float IdolFans_float = float.Parse(IdolFans_str);
			IdolFans = (long)IdolFans_float;
			IDolfan_list.Add(IdolFans);
		}
		// Sort is ascending, and Reverse turns it into descending order.
		IDolfan_list.Sort();
		IDolfan_list.Reverse();
		numbers_ = new List<string>();
		IdolFans_ = new List<string>();

		for (int Numbers = 0; Numbers < NumofIdols; Numbers++)
		{
			string numberrrrss = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Numbers);
			numbers_.Add(numberrrrss);
			string idolc_strss = PlayerPrefs.GetString("Char_N_" + numbers_[Numbers] + "_fan");
			float IdolFansF = float.Parse(idolc_strss);
			long IdolFansL = (long)IdolFansF;
			IdolFans_.Add(IdolFansL.ToString());
		}
		for (int Fans = 0; Fans < NumofIdols; Fans++)
		{
			for (int nums = 0; nums < NumofIdols; nums++)
			{
				if (IDolfan_list[Fans] == long.Parse(IdolFans_[nums]) && !IDolNumberslist.Contains(numbers_[nums]))
				{
					IDolNumberslist.Add(numbers_[nums]);
				}
			}
		}
		// idol_spwan reads IDolNumberslist by rank, so it must run after the ranking above.
		idol_spwan();
		MainPlayerprefs.LoadingGage = 85f;
		GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
	}
	/// <summary>
	/// The bar reaches 100 before the network check, so it fills even when the device is offline.
	/// </summary>
	public void Check_Update()
	{
		MainPlayerprefs.LoadingGage = 100f;
		GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			return;
		}
		string GameVersion_ = Application.version;
		foreach (XmlNode node in CallTime.forecastNodes)
		{
			string title = node.SelectSingleNode("title").InnerText;
			string Contents = node.SelectSingleNode("description").InnerText;
			char delimit = '/';
			// For the "Notice1_k" node, part 0 is the remote version and part 1 is a flag; the
			// flag is read only when the remote version is newer. Content is a field and holds the
			// parts of the last node visited.
			Content = Contents.Split(delimit);
			if (title == "Notice1_k")
			{
				// Versions are compared part by part as integers, so "1.10" ranks above "1.9".
				// Each dotted part of Application.version must parse as an integer.
				if (CompareDottedVersions(Content[0], GameVersion_) > 0)
				{
					if (Content[1] == "1")
					{
						SetUpdatePlz();
					}
				}
			}
		}
	}
	/// <summary>
	/// Returns the sign of the first differing part, and missing trailing parts count as 0.
	/// Examples: "1.2" vs "1.2.0" gives 0; "1.10" vs "1.9" stops at 10 vs 9 and gives 1.
	/// </summary>
	private static int CompareDottedVersions(string a, string b)
	{
		string[] pa = a.Split('.');
		string[] pb = b.Split('.');
		int count = Mathf.Max(pa.Length, pb.Length);
		for (int i = 0; i < count; i++)
		{
			int na = i < pa.Length ? int.Parse(pa[i]) : 0;
			int nb = i < pb.Length ? int.Parse(pb[i]) : 0;
			if (na != nb)
			{
				return na.CompareTo(nb);
			}
		}
		return 0;
	}
	/// <summary>
	/// `tmp` is the prefab asset, used only as the source of local position and scale. SetParent
	/// keeps the world transform by default, so both values are copied back after parenting.
	/// </summary>
	public void SetUpdatePlz()
	{
		GameObject obj;
		GameObject tmp = (GameObject)Resources.Load("Prefab/UpdatePlz");
		obj = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/UpdatePlz"));
		obj.transform.SetParent(this.gameObject.transform);
		obj.transform.localPosition = tmp.transform.localPosition;
		obj.transform.localScale = tmp.transform.localScale;
	}
	/// <summary>
	/// Hides every logo, then shows the one for language codes "1" to "7". Codes "5" and "6" share
	/// logo_[4], so up to six entries are used, and any other code leaves all logos hidden.
	/// </summary>
	public void lang()
	{
		for (int _new_I = 0; _new_I < logo_.Length; _new_I++)
		{
			logo_[_new_I].SetActive(false);
		}
		if (setting_controll.lang_int == "1")
		{
			logo_[0].SetActive(true);
		}
		if (setting_controll.lang_int == "2")
		{
			logo_[1].SetActive(true);
		}
		if (setting_controll.lang_int == "3")
		{
			logo_[2].SetActive(true);
		}
		if (setting_controll.lang_int == "4")
		{
			logo_[3].SetActive(true);
		}
		if (setting_controll.lang_int == "5")
		{
			logo_[4].SetActive(true);
		}
		if (setting_controll.lang_int == "6")
		{
			logo_[4].SetActive(true);
		}
		if (setting_controll.lang_int == "7")
		{
			logo_[5].SetActive(true);
		}
		MainPlayerprefs.LoadingGage = 87f;
		GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
	}
	public void fan_controll()
	{
		// The integer Range gives 0 or 1, and every child of "fan_box" plays the same chosen
		// motion.
		int _new_I = UnityEngine.Random.Range(0, 2);
		if (_new_I == 0)
		{
			foreach (Transform item in GameObject.Find("fan_box").transform)
			{
				item.GetComponent<Animator>().Play("fan_motion_10");
			}
		}
		if (_new_I == 1)
		{
			foreach (Transform item in GameObject.Find("fan_box").transform)
			{
				item.GetComponent<Animator>().Play("fan_motion_11");
			}
		}
	}
	/// <summary>
	/// With Tutorial_N at 0, shows one random dummy instead of idols. Otherwise it instantiates one
	/// "sche_idol_1" per ranked member, up to ten. Ranks 0 to 2 go into Idol_folder at y 88 (x 0,
	/// -210, 210), and ranks 3 to 9 go into Idol_folder_2 at y 244 (x 0, -210, 210, -410, 410,
	/// -610, 610).
	/// </summary>
	public void idol_spwan()
	{
		dummy[0].SetActive(false);
		dummy[1].SetActive(false);
		if (Tutorial_controll.Tutorial_N == 0)
		{
			int ranSet_ = UnityEngine.Random.Range(0, 2);
			if (ranSet_ == 0)
				dummy[0].SetActive(true);
			if (ranSet_ == 1)
				dummy[1].SetActive(true);
		}
		if (Tutorial_controll.Tutorial_N != 0)
		{
			// The folder offsets centre the visible row. For two idols at local x 0 and -210, a
			// folder shift of 106 puts them at 106 and -104. Idol_folder_2 is shifted only when
			// its row has an even count, that is for 5, 7 or 9 members.
			if (NumofIdols == 1 || NumofIdols == 3)
			{
				GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0, 82f, 0);
			}
			if (NumofIdols == 2)
			{
				GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106, 82f, 0);
				GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106, 82f, 0);
			}
			if (NumofIdols == 5 || NumofIdols == 7 || NumofIdols == 9)
			{
				GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106, 35f, 0);
				GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0f, 0f, 0);
			}
			if (NumofIdols == 4 || NumofIdols == 6 || NumofIdols == 8 || NumofIdols == 10)
			{
				GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0, 35f, 0);
				GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0f, 0f, 0);
			}
			// This block runs before the ranks 0 to 4 block, so ranks 5 to 9 become earlier
			// siblings in Idol_folder_2 than ranks 3 and 4.
			if (NumofIdols >= 6)
			{
				// _child2 keeps the prefab asset so that its scale can be copied onto the parented
				// instance.
				Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
				Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
				IdolNumbers = IDolNumberslist[5];
				Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
				Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
				Main_controll._child.transform.localPosition = new Vector3(210f, 244f, 0f);
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
				if (NumofIdols >= 7)
				{
					Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
					Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
					IdolNumbers = IDolNumberslist[6];
					Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
					Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
					Main_controll._child.transform.localPosition = new Vector3(-410f, 244f, 0f);
					Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
					if (NumofIdols >= 8)
					{
						Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
						Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
						IdolNumbers = IDolNumberslist[7];
						Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
						Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
						Main_controll._child.transform.localPosition = new Vector3(410f, 244f, 0f);
						Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
						if (NumofIdols >= 9)
						{
							Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
							Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
							IdolNumbers = IDolNumberslist[8];
							Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
							Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
							Main_controll._child.transform.localPosition = new Vector3(-610f, 244f, 0f);
							Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
							if (NumofIdols >= 10)
							{
								Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
								Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
								IdolNumbers = IDolNumberslist[9];
								Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
								Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
								Main_controll._child.transform.localPosition = new Vector3(610f, 244f, 0f);
								Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
							}
						}
					}
				}
			}

			if (NumofIdols >= 1)
			{
				Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
				Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
				// In solo mode the front slot shows the idol chosen for the current week instead
				// of the top-ranked one. what_week_int is read as 1-based, so week 3 reads index
				// 2.
				if (schedule_controll_2.solo_check == 1)
				{
					Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
				}
				else
				{
					IdolNumbers = IDolNumberslist[0];
					Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
				}
				Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
				Main_controll._child.transform.localPosition = new Vector3(0f, 88f, 0f);
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
				if (NumofIdols >= 2)
				{
					Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
					Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
					IdolNumbers = IDolNumberslist[1];
					Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
					Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
					Main_controll._child.transform.localPosition = new Vector3(-210f, 88f, 0);
					Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
					if (NumofIdols >= 3)
					{
						Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
						Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
						IdolNumbers = IDolNumberslist[2];
						Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
						Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
						Main_controll._child.transform.localPosition = new Vector3(210f, 88f, 0);
						Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
						if (NumofIdols >= 4)
						{
							Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
							Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
							IdolNumbers = IDolNumberslist[3];
							Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
							Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
							Main_controll._child.transform.localPosition = new Vector3(0f, 244f, 0);
							Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
							if (NumofIdols >= 5)
							{
								Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
								Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
								IdolNumbers = IDolNumberslist[4];
								Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
								Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
								Main_controll._child.transform.localPosition = new Vector3(-210f, 244f, 0);
								Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
							}
						}
					}
				}
			}
		}
		MainPlayerprefs.LoadingGage = 90f;
		GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
	}
	/// <summary>
	/// Places one fan prefab under "Down_fan" at a random x in [-900, 900]. The row drops by 70 for
	/// every ten fans: FanN 0 to 10 gives y -300, 11 to 20 gives -370, and so on down to 51 to 70
	/// at -650. Above 70 no range matches, and randomY keeps its last value.
	/// </summary>
	public void fan_position()
	{
		randomX = UnityEngine.Random.Range(-900f, 900f);
		randomX = UnityEngine.Random.Range(-900f, 900f);
		//랜덤 위치 설정함.
		if (FanN >= 0 && FanN <= 10)
		{
			randomY = -300;
		}
		if (FanN > 10 && FanN <= 20)
		{
			randomY = -370;
		}
		if (FanN > 20 && FanN <= 30)
		{
			randomY = -440;
		}
		if (FanN > 30 && FanN <= 40)
		{
			randomY = -510;
		}
		if (FanN > 40 && FanN <= 50)
		{
			randomY = -580;
		}
		if (FanN > 50 && FanN <= 70)
		{
			randomY = -650;
		}
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1_1");
		Main_controll._child = (GameObject)GameObject.Instantiate(Resources.Load("schedule/prefab/sche_fan_1_1"));
		Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
		Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

	}
	/// <summary>
	/// The checks run in sequence on the already-incremented FanN, so one tick can add several
	/// fans. From 0, a tick adds five (FanN ends at 5); from 20 it adds four; above 40 it adds one.
	/// The last step can only reach 71, so the count stops exactly there.
	/// </summary>
	public void fan_plus_check()
	{
		if (FanN <= 10)
		{
			FanN += 1;
			fan_position();
		}
		if (FanN <= 20)
		{
			FanN += 1;
			fan_position();
		}
		if (FanN <= 30)
		{
			FanN += 1;
			fan_position();
		}
		if (FanN <= 40)
		{
			FanN += 1;
			fan_position();
		}
		if (FanN <= 70)
		{
			FanN += 1;
			fan_position();
		}
		// At 71 fans, all of them play the same motion, and the repeating call is cancelled.
		if (FanN == 71)
		{
			foreach (Transform item in GameObject.Find("Down_fan").transform)
			{
				item.GetComponent<Animator>().Play("fan_motion_10");
			}
			CancelInvoke("fan_plus_check");
		}
	}
	/// <summary>
	/// Five steps of 0.5 seconds form a 2.5-second cycle: first light only, second only, both off,
	/// both on, both off. Step 5 schedules step 1 again, so the loop never stops by itself.
	/// </summary>
	public void light_controll_1()
	{
		light[0].SetActive(true);
		light[1].SetActive(false);
		Invoke("light_controll_2", 0.5f);
	}
	public void light_controll_2()
	{
		light[0].SetActive(false);
		light[1].SetActive(true);
		Invoke("light_controll_3", 0.5f);
	}
	public void light_controll_3()
	{
		light[0].SetActive(false);
		light[1].SetActive(false);
		Invoke("light_controll_4", 0.5f);
	}
	public void light_controll_4()
	{
		light[0].SetActive(true);
		light[1].SetActive(true);
		Invoke("light_controll_5", 0.5f);
	}
	public void light_controll_5()
	{
		light[0].SetActive(false);
		light[1].SetActive(false);
		Invoke("light_controll_1", 0.5f);
	}

	public void btn_tap_to_the_start()
	{
		// The "event_get_hair(Clone)" object is only repositioned if it exists in the scene.
		GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
		if (GameObject.Find("event_get_hair(Clone)"))
		{
			GameObject.Find("event_get_hair(Clone)").GetComponent<RectTransform>().localPosition = new Vector3(-1244, -626f, 0);
		}
		GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(255, 191, 15, 255);

		GameObject.Find("PlugInCONT").GetComponent<PlugIn_controller>().Show_BannerAds();
		if (setting_controll.sound_int == 0)
		{
			Invoke("sound_on", 2f);
			sound_cont[0].SetActive(true);
			sound_cont[1].SetActive(true);
			sound_cont[2].SetActive(true);
			sound_cont[3].SetActive(true);
			GameObject.Find("BGM_cont").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("Effect_sound").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("Extra_sound").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("BGM_cont").GetComponent<AudioSource>().mute = false;
			GameObject.Find("Effect_sound").GetComponent<AudioSource>().mute = false;
			GameObject.Find("Extra_sound").GetComponent<AudioSource>().mute = false;
			GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().mute = false;
		}
		if (setting_controll.sound_int == 1)
		{
			sound_cont[0].SetActive(true);
			sound_cont[1].SetActive(true);
			sound_cont[2].SetActive(true);
			sound_cont[3].SetActive(true);
			GameObject.Find("BGM_cont").GetComponent<AudioSource>().volume = 0;
			GameObject.Find("Effect_sound").GetComponent<AudioSource>().volume = 0;
			GameObject.Find("Extra_sound").GetComponent<AudioSource>().volume = 0;
			GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().volume = 0;
			GameObject.Find("BGM_cont").GetComponent<AudioSource>().mute = true;
			GameObject.Find("Effect_sound").GetComponent<AudioSource>().mute = true;
			GameObject.Find("Extra_sound").GetComponent<AudioSource>().mute = true;
			GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().mute = true;
		}
		// These re-enable all four sound objects after the branches above, even when sound_int is
		// neither 0 nor 1.
		sound_cont[0].SetActive(true);
		sound_cont[1].SetActive(true);
		sound_cont[2].SetActive(true);
		sound_cont[3].SetActive(true);
		Event_controller.NoEventFalse();
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
		// "MAIN" is destroyed only after the main song has been started.
		Destroy((GameObject)GameObject.Find("MAIN"));
	}
}
