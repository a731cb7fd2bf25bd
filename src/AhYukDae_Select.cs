/*
 * Runs the sports-day selection screen. Start loads the group's member count, language and ad-buff
 * setting, spawns one figure per member, dresses the preview from saved hair and light-stick data,
 * and fills localized labels. Each of the four event buttons records its choice in Sports_N, sets
 * Sports_b, highlights its button and animation, and opens the explanation window. StartBtn then
 * requires Sports_b before it spawns the confirm dialog with Notice_N 1. During the tutorial
 * (Tutorial_N 0), the buttons also move the arrow and manage a single "TUTO_pro_next_go" marker.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class AhYukDae_Select : MonoBehaviour
{
	private void Start()
	{
		GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32((byte)44, (byte)224, (byte)212, (byte)255);
		// The member count is stored per group, so InstantMember spawns only as many figures as
		// the current group has saved.
		NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().title_sound();
		// The language must be loaded here, before SetIdolImg, because the fallback stage-name key
		// depends on lang_int.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
		// When BUFF_AD is 0, the four decorations sit at y 1612.9; for any other value they move
		// up to y 1902. Their x positions are the same in both cases.
		if (shop_controll.BUFF_AD == 0)
		{
			deco[0].GetComponent<Transform>().localPosition = new Vector3(-695.29f, 1612.9f, 0f);
			deco[1].GetComponent<Transform>().localPosition = new Vector3(-165.88f, 1612.9f, 0f);
			deco[2].GetComponent<Transform>().localPosition = new Vector3(363.53f, 1612.9f, 0f);
			deco[3].GetComponent<Transform>().localPosition = new Vector3(892.94f, 1612.9f, 0f);
		}
		else
		{
			deco[0].GetComponent<Transform>().localPosition = new Vector3(-695.29f, 1902f, 0f);
			deco[1].GetComponent<Transform>().localPosition = new Vector3(-165.88f, 1902f, 0f);
			deco[2].GetComponent<Transform>().localPosition = new Vector3(363.53f, 1902f, 0f);
			deco[3].GetComponent<Transform>().localPosition = new Vector3(892.94f, 1902f, 0f);
		}
		Main_controll.GameOBJ_name = base.gameObject.name;
		Ah_[0].SetActive(value: true);
		Ah_[1].SetActive(value: false);
		// Index "0" makes SetIdolImg preview the group's first saved member.
		NowSelectIdol = "0";
		// Resetting Sports_b means StartBtn shows a notification until an event button is pressed.
		Sports_b = false;
		InstantMember();
		SetIdolImg();
		ex_window.SetActive(value: false);
		img_archery.SetActive(value: false);
		// The language is read again right before change_lang, so the labels use the value as it
		// stands after setup.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		change_lang();
	}

	/// <summary>
	/// Each label takes row N of text_controll.data, picking the column named by lang_int, so the
	/// language must be set before this runs.
	/// </summary>
	private void change_lang()
	{
		idol_dield_day_text.text = $"{(string)text_controll.data[585][setting_controll.lang_int]}";
		talk.text = $"{(string)text_controll.data[586][setting_controll.lang_int]}";
		// The reward line joins the medal label, the fixed amount and the unit text from row 542.
		// Silver and bronze use 200 and 50 in the same way.
		gold.text = $"{(string)text_controll.data[587][setting_controll.lang_int]} : {500}{(string)text_controll.data[542][setting_controll.lang_int]}";
		sliver.text = $"{(string)text_controll.data[588][setting_controll.lang_int]} : {200}{(string)text_controll.data[542][setting_controll.lang_int]}";
		Bronze.text = $"{(string)text_controll.data[589][setting_controll.lang_int]} : {50}{(string)text_controll.data[542][setting_controll.lang_int]}";
		talk_2.text = $"{(string)text_controll.data[590][setting_controll.lang_int]}";
		participation.text = $"{(string)text_controll.data[591][setting_controll.lang_int]}";
		competition_text.text = $"{(string)text_controll.data[592][setting_controll.lang_int]}";
		race_text.text = $"{(string)text_controll.data[593][setting_controll.lang_int]}";
		archery_text.text = $"{(string)text_controll.data[594][setting_controll.lang_int]}";
		hurdles_text.text = $"{(string)text_controll.data[595][setting_controll.lang_int]}";
		ssireum_text.text = $"{(string)text_controll.data[596][setting_controll.lang_int]}";
		idol_star_text.text = $"{(string)text_controll.data[735][setting_controll.lang_int]}";
		// Joins the four event names (rows 593 to 596) with spaces into one line.
		race_etc_text.text = $"{(string)text_controll.data[593][setting_controll.lang_int]} {(string)text_controll.data[594][setting_controll.lang_int]} {(string)text_controll.data[595][setting_controll.lang_int]} {(string)text_controll.data[596][setting_controll.lang_int]}";
		field_day.text = $"{(string)text_controll.data[736][setting_controll.lang_int]}";
		logo_ex_Text.text = $"{(string)text_controll.data[737][setting_controll.lang_int]}";
	}

	/// <summary>
	/// The panels switch in a timed chain: Ah_[1] appears now, is shown again after 1 s in
	/// OpenAh_2, and after 3 more seconds OpenAh_3 swaps to Ah_[2].
	/// </summary>
	public void Ok_Btn()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			TUTORIAL.TutorialArrow.SetActive(value: false);
		}
		Ah_[0].SetActive(value: false);
		Ah_[1].SetActive(value: true);
		Invoke("OpenAh_2", 1f);
	}

	public void OpenAh_2()
	{
		Ah_[1].SetActive(value: true);
		Invoke("OpenAh_3", 3f);
	}

	/// <summary>
	/// At the end of the chain, the tutorial is advanced one step when Tutorial_N is 0.
	/// </summary>
	public void OpenAh_3()
	{
		Ah_[1].SetActive(value: false);
		Ah_[2].SetActive(value: true);
		if (Tutorial_controll.Tutorial_N == 0)
		{
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
		}
	}

	/// <summary>
	/// Spawns one figure per saved member in slot order. A NumofIdols of 0 spawns nothing.
	/// </summary>
	public void InstantMember()
	{
		float startX = -1467f;
		for (int i = 0; i < NumofIdols; i++)
		{
			string memberNumber = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);
			GameObject prefab = (GameObject)Resources.Load("Prefab/AhYukDae/Member_AhYukDae");
			GameObject member = (GameObject)Instantiate(Resources.Load("Prefab/AhYukDae/Member_AhYukDae"));
			member.transform.SetParent(Idol_parent.transform);
			// Slots are 312 units apart from x = −1467. For example, i = 3 gives −1467 + 936 =
			// −531.
			member.transform.localPosition = new Vector3(startX + 312 * i, 0f, 0f);
			// SetParent keeps the world transform by default, so the prefab's local scale is
			// copied back after parenting.
			member.transform.localScale = prefab.transform.localScale;
			// The name carries the slot index and the member number, separated by "/".
			member.name = "Idol/" + i + "/" + memberNumber;
		}
	}

	public void SetIdolImg()
	{
		// This overwrites IdolGroup.NowGroup_N with the saved value, or 0 when none is saved, so
		// the keys below use that group.
		IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N", 0);
		SelectedIdol_Numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + NowSelectIdol);
		string stageName = PlayerPrefs.GetString("Me_Idol_stagename" + SelectedIdol_Numbers);
		// A saved custom stage name wins. Otherwise the name comes from the language-specific key;
		// a lang_int outside "1" to "9" leaves SelecetedIdol_Name as it was.
		if (stageName.Length > 0)
		{
			SelecetedIdol_Name = PlayerPrefs.GetString("Me_Idol_stagename" + SelectedIdol_Numbers);
		}
		else
		{
			if (setting_controll.lang_int == "1")
			{
				SelecetedIdol_Name = PlayerPrefs.GetString("BCD_N_" + SelectedIdol_Numbers + "_stagename_kr");
			}
			if (setting_controll.lang_int == "2")
			{
				SelecetedIdol_Name = PlayerPrefs.GetString("BCD_N_" + SelectedIdol_Numbers + "_stagename_eng");
			}
			if (setting_controll.lang_int == "3")
			{
				SelecetedIdol_Name = PlayerPrefs.GetString("BCD_N_" + SelectedIdol_Numbers + "_stagename_port");
			}
			if (setting_controll.lang_int == "4")
			{
				SelecetedIdol_Name = PlayerPrefs.GetString("BCD_N_" + SelectedIdol_Numbers + "_stagename_jp");
			}
			if (setting_controll.lang_int == "5")
			{
				SelecetedIdol_Name = PlayerPrefs.GetString("BCD_N_" + SelectedIdol_Numbers + "_stagename_ch");
			}
			if (setting_controll.lang_int == "6")
			{
				SelecetedIdol_Name = PlayerPrefs.GetString("BCD_N_" + SelectedIdol_Numbers + "_stagename_ch_b");
			}
			if (setting_controll.lang_int == "7")
			{
				SelecetedIdol_Name = PlayerPrefs.GetString("BCD_N_" + SelectedIdol_Numbers + "_stagename_tl");
			}
			if (setting_controll.lang_int == "8")
			{
				SelecetedIdol_Name = PlayerPrefs.GetString("BCD_N_" + SelectedIdol_Numbers + "_stagename_ind");
			}
			if (setting_controll.lang_int == "9")
			{
				SelecetedIdol_Name = PlayerPrefs.GetString("BCD_N_" + SelectedIdol_Numbers + "_stagename_esp");
			}
		}
		// int.Parse throws if the member-number string is empty or not numeric, so the group's
		// member keys must be saved.
		int idolNumber = int.Parse(SelectedIdol_Numbers);
		string savedHair = PlayerPrefs.GetString("IdolHair" + idolNumber);
		string basicHair = MainPlayerprefs.BCD_Basic_Hair[idolNumber];
		string newHair = PlayerPrefs.GetString("NewHair" + idolNumber);
		// If the saved hair still equals the basic hair, the Train_hair sprite is used; otherwise
		// the NewHair entry is loaded from Idol_Hair. All five preview images get the same sprite.
		if (basicHair == savedHair)
		{
			for (int i = 0; i < 5; i++)
			{
				SelectedIdol_Hair[i].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + basicHair + "_a");
			}
		}
		else
		{
			for (int j = 0; j < 5; j++)
			{
				SelectedIdol_Hair[j].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + newHair + "_a");
			}
		}
		// The outfit colour comes from the group's light-stick entry.
		string resultStick = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
		if (PlayerPrefs.HasKey("ResultStick_ID_" + IdolGroup.NowGroup_N))
		{
			// The colour code is the part after the first underscore; a value with no underscore
			// makes stickParts[1] throw. Codes 1 to 10 map to named colours, and any other code
			// keeps the previous Color.
			string[] stickParts = resultStick.Split('_');
			if (stickParts[1] == "1")
			{
				Color = "red";
			}
			if (stickParts[1] == "2")
			{
				Color = "orange";
			}
			if (stickParts[1] == "3")
			{
				Color = "pink";
			}
			if (stickParts[1] == "4")
			{
				Color = "yellow";
			}
			if (stickParts[1] == "5")
			{
				Color = "green";
			}
			if (stickParts[1] == "6")
			{
				Color = "lightblue";
			}
			if (stickParts[1] == "7")
			{
				Color = "blue";
			}
			if (stickParts[1] == "8")
			{
				Color = "purple";
			}
			if (stickParts[1] == "9")
			{
				Color = "mint";
			}
			if (stickParts[1] == "10")
			{
				Color = "white";
			}
		}
		else
		{
			// With no saved stick, the "defalt" outfit sprite name is used.
			Color = "defalt";
		}
		// All five figures get the colour's outfit sprite plus the same "clo_d" sprite on both
		// legs.
		for (int k = 0; k < 5; k++)
		{
			SelectedIdol_Clo[k].sprite = Resources.Load<Sprite>("AhyukDae/" + Color + "_clo_b");
			SelectedIdol_Leg1[k].sprite = Resources.Load<Sprite>("AhyukDae/clo_d");
			SelectedIdol_Leg2[k].sprite = Resources.Load<Sprite>("AhyukDae/clo_d");
		}
	}

	public void SetInformation()
	{
		Information.SetActive(value: true);
	}

	/// <summary>
	/// Sports_N picks the explanation text from rows 730 to 733. Archery (1) also shows its image
	/// and adds row 734 on a new line. Any other value opens the window with its previous text.
	/// </summary>
	public void ex_window_controll()
	{
		ex_window.SetActive(value: true);
		if (Sports_N == 0)
		{
			img_archery.SetActive(value: false);
			ex_text.text = $"{(string)text_controll.data[730][setting_controll.lang_int]}";
		}
		if (Sports_N == 1)
		{
			img_archery.SetActive(value: true);
			ex_text.text = $"{(string)text_controll.data[731][setting_controll.lang_int]}\n{(string)text_controll.data[734][setting_controll.lang_int]}";
		}
		if (Sports_N == 2)
		{
			img_archery.SetActive(value: false);
			ex_text.text = $"{(string)text_controll.data[732][setting_controll.lang_int]}";
		}
		if (Sports_N == 3)
		{
			img_archery.SetActive(value: false);
			ex_text.text = $"{(string)text_controll.data[733][setting_controll.lang_int]}";
		}
	}

	/// <summary>
	/// The four event buttons share one pattern and differ only in the highlighted index and
	/// Sports_N.
	/// </summary>
	public void Btn_Race()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			TUTORIAL.TutorialArrow.SetActive(value: true);
			TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(597f, -1153f, 0f);
			TUTORIAL tutorial = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
			tutorial.Gray_panel.SetActive(value: true);
			// The marker is looked up by name, so pressing several event buttons creates it only
			// once.
			if (!GameObject.Find("TUTO_pro_next_go"))
			{
				GameObject tutorialRoot = GameObject.Find("TUTORIAL(Clone)");
				GameObject prefab = (GameObject)Resources.Load("Prefab/TUTORIAL/TUTO_pro_next");
				GameObject nextMarker = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_next"));
				nextMarker.transform.SetParent(tutorialRoot.transform);
				nextMarker.transform.localPosition = new Vector3(617f, -1350f, 0f);
				nextMarker.transform.localScale = prefab.transform.localScale;
				nextMarker.name = "TUTO_pro_next_go";
			}
		}
		// Sports_b unlocks StartBtn.
		Sports_b = true;
		// The chosen button gets the "_5_1" sprite and the other three get "_5_g".
		Game_Btn[0].sprite = Resources.Load<Sprite>("AhyukDae/_5_1");
		Game_Btn[1].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Game_Btn[2].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Game_Btn[3].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Race_anim.enabled = true;
		Archery_anim.enabled = false;
		Hurdle_anim.enabled = false;
		Ssireum_anim.enabled = false;
		// Sports_N must be set before ex_window_controll, which reads it.
		Sports_N = 0;
		SetInformation();
		ex_window_controll();
	}

	/// <summary>
	/// Same as Btn_Race, with archery at index 1.
	/// </summary>
	public void Btn_Archery()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			TUTORIAL.TutorialArrow.SetActive(value: true);
			TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(597f, -1153f, 0f);
			TUTORIAL tutorial = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
			tutorial.Gray_panel.SetActive(value: true);
			if (!GameObject.Find("TUTO_pro_next_go"))
			{
				GameObject tutorialRoot = GameObject.Find("TUTORIAL(Clone)");
				GameObject prefab = (GameObject)Resources.Load("Prefab/TUTORIAL/TUTO_pro_next");
				GameObject nextMarker = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_next"));
				nextMarker.transform.SetParent(tutorialRoot.transform);
				nextMarker.transform.localPosition = new Vector3(617f, -1350f, 0f);
				nextMarker.transform.localScale = prefab.transform.localScale;
				nextMarker.name = "TUTO_pro_next_go";
			}
		}
		Sports_b = true;
		Game_Btn[0].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Game_Btn[1].sprite = Resources.Load<Sprite>("AhyukDae/_5_1");
		Game_Btn[2].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Game_Btn[3].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Race_anim.enabled = false;
		Archery_anim.enabled = true;
		Hurdle_anim.enabled = false;
		Ssireum_anim.enabled = false;
		Sports_N = 1;
		SetInformation();
		ex_window_controll();
	}

	/// <summary>
	/// Same as Btn_Race, with hurdles at index 2.
	/// </summary>
	public void Btn_Hurdles()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			TUTORIAL.TutorialArrow.SetActive(value: true);
			TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(597f, -1153f, 0f);
			TUTORIAL tutorial = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
			tutorial.Gray_panel.SetActive(value: true);
			if (!GameObject.Find("TUTO_pro_next_go"))
			{
				GameObject tutorialRoot = GameObject.Find("TUTORIAL(Clone)");
				GameObject prefab = (GameObject)Resources.Load("Prefab/TUTORIAL/TUTO_pro_next");
				GameObject nextMarker = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_next"));
				nextMarker.transform.SetParent(tutorialRoot.transform);
				nextMarker.transform.localPosition = new Vector3(617f, -1350f, 0f);
				nextMarker.transform.localScale = prefab.transform.localScale;
				nextMarker.name = "TUTO_pro_next_go";
			}
		}
		Sports_b = true;
		Game_Btn[0].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Game_Btn[1].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Game_Btn[2].sprite = Resources.Load<Sprite>("AhyukDae/_5_1");
		Game_Btn[3].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Race_anim.enabled = false;
		Archery_anim.enabled = false;
		Hurdle_anim.enabled = true;
		Ssireum_anim.enabled = false;
		Sports_N = 2;
		SetInformation();
		ex_window_controll();
	}

	/// <summary>
	/// Same as Btn_Race, with ssireum at index 3.
	/// </summary>
	public void Btn_Ssireum()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			TUTORIAL.TutorialArrow.SetActive(value: true);
			TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(597f, -1153f, 0f);
			TUTORIAL tutorial = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
			tutorial.Gray_panel.SetActive(value: true);
			if (!GameObject.Find("TUTO_pro_next_go"))
			{
				GameObject tutorialRoot = GameObject.Find("TUTORIAL(Clone)");
				GameObject prefab = (GameObject)Resources.Load("Prefab/TUTORIAL/TUTO_pro_next");
				GameObject nextMarker = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_next"));
				nextMarker.transform.SetParent(tutorialRoot.transform);
				nextMarker.transform.localPosition = new Vector3(617f, -1350f, 0f);
				nextMarker.transform.localScale = prefab.transform.localScale;
				nextMarker.name = "TUTO_pro_next_go";
			}
		}
		Sports_b = true;
		Game_Btn[0].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Game_Btn[1].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Game_Btn[2].sprite = Resources.Load<Sprite>("AhyukDae/_5_g");
		Game_Btn[3].sprite = Resources.Load<Sprite>("AhyukDae/_5_1");
		Race_anim.enabled = false;
		Archery_anim.enabled = false;
		Hurdle_anim.enabled = false;
		Ssireum_anim.enabled = true;
		Sports_N = 3;
		SetInformation();
		ex_window_controll();
	}

	/// <summary>
	/// Until an event is chosen, a notification with notifi_N 17 is spawned instead of the confirm
	/// dialog.
	/// </summary>
	public void StartBtn()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Sports_b)
		{
			// Notice_N is set before the dialog is spawned, so the new dialog reads 1 here and 0
			// in ExitBtn.
			AkYukDae_confirm.Notice_N = 1;
			GameObject prefab = (GameObject)Resources.Load("Prefab/AhYukDae/AhYukDae_confirm");
			GameObject confirm = (GameObject)Instantiate(Resources.Load("Prefab/AhYukDae/AhYukDae_confirm"));
			confirm.transform.SetParent(GameObject.Find("Money_panel").transform);
			confirm.transform.localPosition = prefab.transform.localPosition;
			confirm.transform.localScale = prefab.transform.localScale;
			if (Tutorial_controll.Tutorial_N == 0)
			{
				// Making the arrow the last sibling draws it above the new dialog; the next-step
				// marker is removed at this point.
				TUTORIAL.TutorialArrow.transform.SetAsLastSibling();
				TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(521f, -301f, 0f);
				if (GameObject.Find("TUTO_pro_next_go"))
				{
					UnityEngine.Object.Destroy(GameObject.Find("TUTO_pro_next_go"));
				}
			}
		}
		else
		{
			notification_controll.notifi_N = 17;
			GameObject notificationPrefab = (GameObject)Resources.Load("Prefab/NOTIFICATION");
			GameObject notification = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
			notification.transform.SetParent(GameObject.Find("Money_panel").transform);
			notification.transform.localPosition = notificationPrefab.transform.localPosition;
			notification.transform.localScale = notificationPrefab.transform.localScale;
		}
	}

	public void ExitBtn()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// The exit confirm is spawned only when Tutorial_N is not 0. During the tutorial, this
		// button only plays the click sound.
		if (Tutorial_controll.Tutorial_N != 0)
		{
			AkYukDae_confirm.Notice_N = 0;
			GameObject prefab = (GameObject)Resources.Load("Prefab/AhYukDae/AhYukDae_confirm");
			GameObject confirm = (GameObject)Instantiate(Resources.Load("Prefab/AhYukDae/AhYukDae_confirm"));
			confirm.transform.SetParent(GameObject.Find("Money_panel").transform);
			confirm.transform.localPosition = prefab.transform.localPosition;
			confirm.transform.localScale = prefab.transform.localScale;
		}
	}

	/// <summary>
	/// Switches the music back to the main song and then destroys this screen's object.
	/// </summary>
	public void DestoryGameobj()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
