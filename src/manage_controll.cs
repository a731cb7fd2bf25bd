/*
 * Drives the management screen: tab buttons switch which of the idol, company, group and manager
 * panels is visible next to the trainee panel, which this code only ever turns on; a shared rename
 * dialog, a light-stick picker and a manager picker store their choices in PlayerPrefs. Start
 * caches components and scene objects, picks the first tab and decides whether the first-group
 * flow runs. Most handlers play a click sound and then check Tutorial_controll.Tutorial_N: a
 * nonzero value runs the normal path, while zero lets the action through only when
 * TUTORIAL.Tuto_Step_N is the step that expects it, and then advances the tutorial. Four rename
 * openers set Manage_Change_N, and OK_ChangeName, WriteXml and ExitNameWin read that mode to save
 * and refresh the right name. Main_controll.GameOBJ_name is rewritten whenever a window opens or
 * closes, so it names the window currently in front.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;

public partial class manage_controll : MonoBehaviour
{
	/// <summary>
	/// Runs once when the screen is created. Button handlers depend on the components cached here
	/// (_manage_Group, _LightStick_controll, _Company_controll, _setIdolsinOffice).
	/// </summary>
	private void Start()
	{
		// Marks this screen's object name as the front window. The dialogs later replace this
		// value, and ExitNameWin, OKBtn_LightStick or ExitLightSelect set it back to
		// "MANAGE(Clone)".
		Main_controll.GameOBJ_name = base.gameObject.name;
		// The language key read here is the column key for every text_controll.data[row][lang_int]
		// lookup in this class, so all texts follow the last saved language.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		// Gets the idol-placement component from the office when it is active. Otherwise it comes
		// from the idol home or cafeteria clone; when both exist the cafeteria wins because it is
		// assigned last. If none is found the field keeps its previous value. Only btn_exit uses
		// it.
		if (Main_controll.OFFICE_OBj.activeInHierarchy)
		{
			_setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
		}
		else
		{
			if (GameObject.Find("IDOLHOME(Clone)"))
			{
				_setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
			}
			if (GameObject.Find("CAFETERIA(Clone)"))
			{
				_setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
			}
		}
		_Company_controll = GameObject.Find("INFO").GetComponent<Company_controll>();
		_manage_Group = GetComponent<manage_Group>();
		_LightStick_controll = SelectLightStickObj.GetComponent<LightStick_controll>();
		// Initial tab look: the idol tab gets the same sprite btn_idol_P gives it, and the four
		// other tabs get the sprite the tab handlers use for unselected tabs.
		btn_idol.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s");
		btn_trainee.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
		btn_company.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
		btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
		btn_manager.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
		// Both pop-up windows start hidden. The Find guard skips a window that is already
		// inactive, because GameObject.Find does not return inactive objects.
		if (GameObject.Find("Manage_Change_N"))
		{
			GameObject.Find("Manage_Change_N").SetActive(false);
		}
		if (GameObject.Find("SelectLightStickWin"))
		{
			GameObject.Find("SelectLightStickWin").SetActive(false);
		}
		// At start only idol_P and trainee_P may show; the other three panels open from their
		// tabs.
		company_P.SetActive(false);
		group_P.SetActive(false);
		manager_P.SetActive(false);
		// Shows the current group's light stick, or a transparent image if none was chosen.
		SetLightStickImg();
		Trainee_select.MadeFirstGroup = PlayerPrefs.GetInt("MadeFirstGroup");
		// When MadeFirstGroup is 0 and the tutorial is running, the first-group flow starts. It
		// spawns the first-make button under the tutorial object, shows only the trainee panel and
		// locks the company tab. Any other combination shows both idol and trainee panels with the
		// company tab usable.
		if (Trainee_select.MadeFirstGroup == 0 && Tutorial_controll.Tutorial_N == 0)
		{
			Instant_FirstMakeBtn();
			idol_P.SetActive(false);
			trainee_P.SetActive(true);
			btn_company.GetComponent<Button>().interactable = false;
		}
		else
		{
			idol_P.SetActive(true);
			trainee_P.SetActive(true);
			btn_company.GetComponent<Button>().interactable = true;
		}
		GroupOn_b = false;
	}

	/// <summary>
	/// Idol tab. Like the other tab handlers, it first stops the rotating manager notice and then
	/// plays the click. With Tutorial_N 0 it does nothing more, because no tutorial step is tied to
	/// this tab.
	/// </summary>
	public void btn_idol_P()
	{
		cancle_invoke();
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N != 0)
		{
			btn_idol.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s");
			btn_trainee.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_company.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_manager.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			idol_P.SetActive(true);
			company_P.SetActive(false);
			group_P.SetActive(false);
			manager_P.SetActive(false);
			GroupOn_b = false;
			// Group data and titles are refreshed each time the tab opens, so edits made in other
			// tabs appear here.
			_manage_Group.SetData();
			_manage_Group.GetIdolsTitle();
			// PlusIdolAbility is a one-shot flag: the character boxes are rebuilt once and the
			// flag is cleared, so the next visit skips the rebuild.
			if (Trainee_window.PlusIdolAbility)
			{
				_manage_Group.SetCharacterBoxes();
				Trainee_window.PlusIdolAbility = false;
			}
		}
	}

	/// <summary>
	/// Trainee tab. It hides the four other panels and leaves trainee_P untouched, so the trainee
	/// panel is what stays visible.
	/// </summary>
	public void btn_trainee_P()
	{
		cancle_invoke();
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N != 0)
		{
			btn_idol.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1_s");
			btn_trainee.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_0");
			btn_company.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_manager.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			idol_P.SetActive(false);
			company_P.SetActive(false);
			group_P.SetActive(false);
			manager_P.SetActive(false);
			GroupOn_b = false;
		}
		// During the tutorial the same switch runs only at step 19 and then advances the tutorial.
		// At any other step only the click sound plays.
		if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 19)
		{
			btn_idol.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1_s");
			btn_trainee.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_0");
			btn_company.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_manager.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			idol_P.SetActive(false);
			company_P.SetActive(false);
			group_P.SetActive(false);
			manager_P.SetActive(false);
			GroupOn_b = false;
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
		}
	}

	/// <summary>
	/// Company tab. No tutorial step opens it, so with Tutorial_N 0 only the sound plays.
	/// </summary>
	public void btn_company_P()
	{
		cancle_invoke();
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N != 0)
		{
			btn_idol.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1_s");
			btn_trainee.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_company.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_0");
			btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_manager.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			idol_P.SetActive(false);
			company_P.SetActive(true);
			group_P.SetActive(false);
			manager_P.SetActive(false);
			GroupOn_b = false;
		}
	}

	/// <summary>
	/// Group tab. Unlike the other tabs, it leaves GroupOn_b unchanged.
	/// </summary>
	public void btn_group_P()
	{
		cancle_invoke();
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N != 0)
		{
			btn_idol.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1_s");
			btn_trainee.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_company.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_0");
			btn_manager.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			idol_P.SetActive(false);
			company_P.SetActive(false);
			group_P.SetActive(true);
			manager_P.SetActive(false);
		}
		// Tutorial step 15 opens the group panel and then advances the tutorial.
		if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 15)
		{
			btn_idol.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1_s");
			btn_trainee.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_company.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_0");
			btn_manager.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			idol_P.SetActive(false);
			company_P.SetActive(false);
			group_P.SetActive(true);
			manager_P.SetActive(false);
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
		}
	}

	/// <summary>
	/// Three methods form a loop with 5-second gaps: text row 1656, then 1655, then 1657, then back
	/// to 1656. Each one schedules the next by its string name with Invoke, so renaming any of them
	/// breaks the chain without a compile error.
	/// </summary>
	public void manager_notice_invoke_1()
	{
		notice_manager_Text.text = $"{(string)text_controll.data[1656][setting_controll.lang_int]}";
		Invoke("manager_notice_invoke_2", 5f);
	}

	public void manager_notice_invoke_2()
	{
		notice_manager_Text.text = $"{(string)text_controll.data[1655][setting_controll.lang_int]}";
		Invoke("manager_notice_invoke_3", 5f);
	}

	public void manager_notice_invoke_3()
	{
		notice_manager_Text.text = $"{(string)text_controll.data[1657][setting_controll.lang_int]}";
		Invoke("manager_notice_invoke_1", 5f);
	}

	/// <summary>
	/// Stops the notice loop no matter which of its three methods is pending. The tab handlers call
	/// this so the loop only runs while the manager tab is open.
	/// </summary>
	public void cancle_invoke()
	{
		CancelInvoke("manager_notice_invoke_1");
		CancelInvoke("manager_notice_invoke_2");
		CancelInvoke("manager_notice_invoke_3");
	}

	/// <summary>
	/// Manager tab. It starts the notice loop, reloads the company level and the saved manager, and
	/// rebuilds the picker state.
	/// </summary>
	public void btn_manage_P()
	{
		manager_notice_invoke_1();
		Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv");
		manager_N = PlayerPrefs.GetInt("manager_N");
		// Clears every check mark first; the btn_manager_N picked below turns its own back on. A
		// saved manager_N outside 0 to 9 matches no case, which leaves no check shown and the
		// preview unchanged.
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(false);
		}
		// Replays the saved choice. This saves the same value again and refreshes the preview and
		// the lobby manager.
		switch (manager_N)
		{
		case 0:
			btn_manager_0();
			break;
		case 1:
			btn_manager_1();
			break;
		case 2:
			btn_manager_2();
			break;
		case 3:
			btn_manager_3();
			break;
		case 4:
			btn_manager_4();
			break;
		case 5:
			btn_manager_5();
			break;
		case 6:
			btn_manager_6();
			break;
		case 7:
			btn_manager_7();
			break;
		case 8:
			btn_manager_8();
			break;
		case 9:
			btn_manager_9();
			break;
		}
		// Unlocks buttons in tiers by company level. Each tier hides lock images and enables
		// buttons whose index is one higher: level 20 opens buttons 1–3 (images 0–2), 30 opens 4–6
		// (images 3–5), 40 opens 7, 60 opens 8 and 80 opens 9. For example, level 35 passes the 20
		// and 30 checks, so buttons 1–6 become usable and 7–9 stay as they were. Nothing here
		// disables a button or touches button 0.
		if (Company_controll.Company_Lv >= 20)
		{
			manager_img[0].SetActive(value: false);
			manager_img[1].SetActive(value: false);
			manager_img[2].SetActive(value: false);
			manager_select_btn[1].GetComponent<Button>().enabled = true;
			// Opaque white, so the button image shows its sprite without tint.
			manager_select_btn[1].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			manager_select_btn[2].GetComponent<Button>().enabled = true;
			manager_select_btn[2].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			manager_select_btn[3].GetComponent<Button>().enabled = true;
			manager_select_btn[3].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		}
		if (Company_controll.Company_Lv >= 30)
		{
			manager_img[3].SetActive(value: false);
			manager_img[4].SetActive(value: false);
			manager_img[5].SetActive(value: false);
			manager_select_btn[4].GetComponent<Button>().enabled = true;
			manager_select_btn[4].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			manager_select_btn[5].GetComponent<Button>().enabled = true;
			manager_select_btn[5].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			manager_select_btn[6].GetComponent<Button>().enabled = true;
			manager_select_btn[6].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		}
		if (Company_controll.Company_Lv >= 40)
		{
			manager_img[6].SetActive(value: false);
			manager_select_btn[7].GetComponent<Button>().enabled = true;
			manager_select_btn[7].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		}
		if (Company_controll.Company_Lv >= 60)
		{
			manager_img[7].SetActive(value: false);
			manager_select_btn[8].GetComponent<Button>().enabled = true;
			manager_select_btn[8].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		}
		if (Company_controll.Company_Lv >= 80)
		{
			manager_img[8].SetActive(value: false);
			manager_select_btn[9].GetComponent<Button>().enabled = true;
			manager_select_btn[9].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
		}
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// The two branches below are identical, so the manager tab opens whether or not the
		// tutorial is running.
		if (Tutorial_controll.Tutorial_N != 0)
		{
			btn_idol.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1_s");
			btn_trainee.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_company.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_manager.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_0");
			idol_P.SetActive(false);
			company_P.SetActive(false);
			group_P.SetActive(false);
			manager_P.SetActive(true);
		}
		if (Tutorial_controll.Tutorial_N == 0)
		{
			btn_idol.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_1_s");
			btn_trainee.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_company.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_group.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_1");
			btn_manager.GetComponent<Image>().sprite = Resources.Load<Sprite>("_75_s_0");
			idol_P.SetActive(false);
			company_P.SetActive(false);
			group_P.SetActive(false);
			manager_P.SetActive(true);
		}
	}

	/// <summary>
	/// If a Manager_lobby object exists, this cancels its pending invokes and hides its talk box
	/// before SetManager applies it again. Without that object the call does nothing.
	/// </summary>
	public void SetLobbyManager()
	{
		if ((bool)GameObject.Find("Manager_lobby"))
		{
			GameObject.Find("Manager_lobby").GetComponent<OfficeManager>().CancelInvokeManager();
			GameObject.Find("Manager_lobby").GetComponent<OfficeManager>().SetTalkBoxFalse();
			GameObject.Find("Manager_lobby").GetComponent<OfficeManager>().SetManager();
		}
	}

	/// <summary>
	/// Selects manager 0. Each btn_manager_N follows the same pattern: it marks check N, saves N
	/// under "manager_N", loads hair, clothes and the "_d" sprite for both legs from
	/// Character/Manager, writes the iron, brick and apple texts, and takes the name and
	/// description from rows 1635+N and 1645+N.
	/// </summary>
	public void btn_manager_0()
	{
		// After the loop only check_img[N] is on. Each pass clears check i and sets check N, and
		// when i equals N the mark is cleared and then set again. check_img must have more than N
		// entries.
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(value: false);
			check_img[0].SetActive(value: true);
		}
		PlayerPrefs.SetInt("manager_N", 0);
		hair_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_0");
		clo_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_0");
		leg1_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_0_d");
		leg2_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_0_d");
		// Manager 0 shows a question mark in all three texts. The others show iron, brick, apple
		// as: 1 → 0,0,1; 2 → 1,0,0; 3 → 0,1,0; 4 → 1,0,1; 5 → 0,1,1; 6 → 1,1,0; 7 → 1,1,1; 8 →
		// 2,2,2; 9 → 3,3,3.
		iron_t.text = $"{'?'}";
		brick_t.text = $"{'?'}";
		apple_t.text = $"{'?'}";
		real_name_t.text = $"{(string)text_controll.data[1635][setting_controll.lang_int]}";
		manager_content_t.text = $"{(string)text_controll.data[1645][setting_controll.lang_int]}";
		// Runs after the PlayerPrefs write, so anything that reads "manager_N" during the lobby
		// refresh sees the new choice.
		SetLobbyManager();
	}

	public void btn_manager_1()
	{
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(value: false);
			check_img[1].SetActive(value: true);
		}
		PlayerPrefs.SetInt("manager_N", 1);
		hair_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_1");
		clo_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_1");
		leg1_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_1_d");
		leg2_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_1_d");
		iron_t.text = $"{0}";
		brick_t.text = $"{0}";
		apple_t.text = $"{1}";
		real_name_t.text = $"{(string)text_controll.data[1636][setting_controll.lang_int]}";
		manager_content_t.text = $"{(string)text_controll.data[1646][setting_controll.lang_int]}";
		SetLobbyManager();
	}

	public void btn_manager_2()
	{
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(value: false);
			check_img[2].SetActive(value: true);
		}
		PlayerPrefs.SetInt("manager_N", 2);
		hair_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_2");
		clo_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_2");
		leg1_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_2_d");
		leg2_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_2_d");
		iron_t.text = $"{1}";
		brick_t.text = $"{0}";
		apple_t.text = $"{0}";
		real_name_t.text = $"{(string)text_controll.data[1637][setting_controll.lang_int]}";
		manager_content_t.text = $"{(string)text_controll.data[1647][setting_controll.lang_int]}";
		SetLobbyManager();
	}

	public void btn_manager_3()
	{
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(value: false);
			check_img[3].SetActive(value: true);
		}
		PlayerPrefs.SetInt("manager_N", 3);
		hair_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_3");
		clo_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_3");
		leg1_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_3_d");
		leg2_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_3_d");
		iron_t.text = $"{0}";
		brick_t.text = $"{1}";
		apple_t.text = $"{0}";
		real_name_t.text = $"{(string)text_controll.data[1638][setting_controll.lang_int]}";
		manager_content_t.text = $"{(string)text_controll.data[1648][setting_controll.lang_int]}";
		SetLobbyManager();
	}

	public void btn_manager_4()
	{
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(value: false);
			check_img[4].SetActive(value: true);
		}
		PlayerPrefs.SetInt("manager_N", 4);
		hair_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_4");
		clo_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_4");
		leg1_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_4_d");
		leg2_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_4_d");
		iron_t.text = $"{1}";
		brick_t.text = $"{0}";
		apple_t.text = $"{1}";
		real_name_t.text = $"{(string)text_controll.data[1639][setting_controll.lang_int]}";
		manager_content_t.text = $"{(string)text_controll.data[1649][setting_controll.lang_int]}";
		SetLobbyManager();
	}

	public void btn_manager_5()
	{
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(value: false);
			check_img[5].SetActive(value: true);
		}
		PlayerPrefs.SetInt("manager_N", 5);
		hair_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_5");
		clo_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_5");
		leg1_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_5_d");
		leg2_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_5_d");
		iron_t.text = $"{0}";
		brick_t.text = $"{1}";
		apple_t.text = $"{1}";
		real_name_t.text = $"{(string)text_controll.data[1640][setting_controll.lang_int]}";
		manager_content_t.text = $"{(string)text_controll.data[1650][setting_controll.lang_int]}";
		SetLobbyManager();
	}

	public void btn_manager_6()
	{
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(value: false);
			check_img[6].SetActive(value: true);
		}
		PlayerPrefs.SetInt("manager_N", 6);
		hair_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_6");
		clo_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_6");
		leg1_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_6_d");
		leg2_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_6_d");
		iron_t.text = $"{1}";
		brick_t.text = $"{1}";
		apple_t.text = $"{0}";
		real_name_t.text = $"{(string)text_controll.data[1641][setting_controll.lang_int]}";
		manager_content_t.text = $"{(string)text_controll.data[1651][setting_controll.lang_int]}";
		SetLobbyManager();
	}

	public void btn_manager_7()
	{
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(value: false);
			check_img[7].SetActive(value: true);
		}
		PlayerPrefs.SetInt("manager_N", 7);
		hair_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_7");
		clo_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_7");
		leg1_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_7_d");
		leg2_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_7_d");
		iron_t.text = $"{1}";
		brick_t.text = $"{1}";
		apple_t.text = $"{1}";
		real_name_t.text = $"{(string)text_controll.data[1642][setting_controll.lang_int]}";
		manager_content_t.text = $"{(string)text_controll.data[1652][setting_controll.lang_int]}";
		SetLobbyManager();
	}

	public void btn_manager_8()
	{
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(value: false);
			check_img[8].SetActive(value: true);
		}
		PlayerPrefs.SetInt("manager_N", 8);
		hair_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_8");
		clo_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_8");
		leg1_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_8_d");
		leg2_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_8_d");
		iron_t.text = $"{2}";
		brick_t.text = $"{2}";
		apple_t.text = $"{2}";
		real_name_t.text = $"{(string)text_controll.data[1643][setting_controll.lang_int]}";
		manager_content_t.text = $"{(string)text_controll.data[1653][setting_controll.lang_int]}";
		SetLobbyManager();
	}

	public void btn_manager_9()
	{
		for (int i = 0; i < check_img.Length; i++)
		{
			check_img[i].SetActive(value: false);
			check_img[9].SetActive(value: true);
		}
		PlayerPrefs.SetInt("manager_N", 9);
		hair_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_9");
		clo_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_9");
		leg1_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_9_d");
		leg2_m.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_9_d");
		iron_t.text = $"{3}";
		brick_t.text = $"{3}";
		apple_t.text = $"{3}";
		real_name_t.text = $"{(string)text_controll.data[1644][setting_controll.lang_int]}";
		manager_content_t.text = $"{(string)text_controll.data[1654][setting_controll.lang_int]}";
		SetLobbyManager();
	}

	/// <summary>
	/// Loads the prefab twice: once as a template and once as the instance. SetParent keeps world
	/// position, so the instance's local position and scale are copied from the template afterward
	/// to keep the prefab's layout under the tutorial object.
	/// </summary>
	public void Instant_FirstMakeBtn()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		GameObject gameObject = (GameObject)Resources.Load("Prefab/MANAGE/FirstMake_btn");
		GameObject gameObject2 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/MANAGE/FirstMake_btn"));
		gameObject2.transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
		gameObject2.transform.localPosition = gameObject.transform.localPosition;
		gameObject2.transform.localScale = gameObject.transform.localScale;
	}

	/// <summary>
	/// Rename mode 1, stage name. This opener clears NewText itself; the others rely on ExitNameWin
	/// having cleared it.
	/// </summary>
	public void ChangeStageName_Panel_1()
	{
		ChangeNameExit_Btn.SetActive(value: true);
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		NewText.text = null;
		Manage_Change_N = 1;
		Title_t.text = $"{(string)text_controll.data[421][setting_controll.lang_int]}";
		LittleTitle_t.text = $"{(string)text_controll.data[422][setting_controll.lang_int]}";
		Back_t.text = $"{(string)text_controll.data[423][setting_controll.lang_int]}";
		NameChangeWin.SetActive(value: true);
		Main_controll.GameOBJ_name = "Manage_Change_N";
	}

	/// <summary>
	/// Mode 2, group name. The exit button is turned on even during the tutorial, but the window
	/// opens only outside it.
	/// </summary>
	public void ChangeGroupName_Panel_3()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		ChangeNameExit_Btn.SetActive(value: true);
		if (Tutorial_controll.Tutorial_N != 0)
		{
			Manage_Change_N = 2;
			Title_t.text = $"{(string)text_controll.data[424][setting_controll.lang_int]}";
			LittleTitle_t.text = $"{(string)text_controll.data[425][setting_controll.lang_int]}";
			Back_t.text = $"{(string)text_controll.data[426][setting_controll.lang_int]}";
			NameChangeWin.SetActive(value: true);
			Main_controll.GameOBJ_name = "Manage_Change_N";
		}
	}

	/// <summary>
	/// Mode 3, company name. It has no tutorial check, and the exit button keeps whatever state the
	/// last opener left.
	/// </summary>
	public void ChangeCompanyName_Panel_3()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		Manage_Change_N = 3;
		Title_t.text = $"{(string)text_controll.data[427][setting_controll.lang_int]}";
		LittleTitle_t.text = $"{(string)text_controll.data[428][setting_controll.lang_int]}";
		Back_t.text = $"{(string)text_controll.data[429][setting_controll.lang_int]}";
		NameChangeWin.SetActive(value: true);
		Main_controll.GameOBJ_name = "Manage_Change_N";
	}

	/// <summary>
	/// Mode 4, fan club name. During new-group creation the exit button is hidden, leaving OK as
	/// the only way out, and GameOBJ_name becomes "NewGroup".
	/// </summary>
	public void ChangeFanClubName_Panel_3()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N != 0)
		{
			Manage_Change_N = 4;
			Title_t.text = $"{(string)text_controll.data[703][setting_controll.lang_int]}";
			LittleTitle_t.text = $"{(string)text_controll.data[704][setting_controll.lang_int]}";
			Back_t.text = $"{(string)text_controll.data[1208][setting_controll.lang_int]}";
			NameChangeWin.SetActive(value: true);
			Main_controll.GameOBJ_name = "Manage_Change_N";
			if (NewGroup)
			{
				ChangeNameExit_Btn.SetActive(value: false);
				Main_controll.GameOBJ_name = "NewGroup";
			}
			else
			{
				Main_controll.GameOBJ_name = "Manage_Change_N";
			}
		}
		// Tutorial step 16 opens the same window, moves the arrow, destroys the TUTO_editBtn clone
		// and moves Gray_panel into the window as its first child, so it draws behind the window's
		// other content. OK_ChangeName moves it back.
		if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 16)
		{
			Manage_Change_N = 4;
			Title_t.text = $"{(string)text_controll.data[703][setting_controll.lang_int]}";
			LittleTitle_t.text = $"{(string)text_controll.data[704][setting_controll.lang_int]}";
			Back_t.text = $"{(string)text_controll.data[1208][setting_controll.lang_int]}";
			NameChangeWin.SetActive(value: true);
			TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(572f, 165f, 0f);
			UnityEngine.Object.Destroy(GameObject.Find("TUTO_editBtn(Clone)"));
			GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("MANAGE(Clone)/Manage_Change_N").transform);
			GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
		}
	}

	/// <summary>
	/// Shows notification 29 on the money panel, using the same template copy of local position and
	/// scale as Instant_FirstMakeBtn.
	/// </summary>
	public void Notice()
	{
		notification_controll.notifi_N = 29;
		GameObject gameObject = (GameObject)Resources.Load("Prefab/NOTIFICATION");
		GameObject gameObject2 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/NOTIFICATION"));
		gameObject2.transform.SetParent(GameObject.Find("Money_panel").transform);
		gameObject2.transform.localPosition = gameObject.transform.localPosition;
		gameObject2.transform.localScale = gameObject.transform.localScale;
	}

	/// <summary>
	/// Confirms the rename dialog. Empty input does nothing and the window stays open. Input
	/// containing any of / _ = : , only shows the notification and keeps the window open; for
	/// example, "Star_Lights" is refused because of the underscore.
	/// </summary>
	public void OK_ChangeName()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (NewText.text != string.Empty)
		{
			bool num = NewText.text.Contains("/");
			bool flag = NewText.text.Contains("_");
			bool flag2 = NewText.text.Contains("=");
			bool flag3 = NewText.text.Contains(":");
			bool flag4 = NewText.text.Contains(",");
			if (num || flag || flag2 || flag3 || flag4)
			{
				Notice();
			}
			if (!num && !flag && !flag2 && !flag3 && !flag4)
			{
				// Saves by mode. The stage name goes under "Me_Idol_stagename" plus
				// Idol_Member.Idol_Numbers, the group and fan club names under keys ending in
				// IdolGroup.NowGroup_N, and the company name under "CompanyName". For group 2 the
				// fan club key is "FanClubName_2".
				if (Manage_Change_N == 1)
				{
					NewStageName = NewText.text;
					PlayerPrefs.SetString("Me_Idol_stagename" + Idol_Member.Idol_Numbers, NewStageName);
					_manage_Group.SetStageName();
				}
				if (Manage_Change_N == 2)
				{
					NewGroupName = NewText.text;
					PlayerPrefs.SetString(string.Concat("GroupName_", IdolGroup.NowGroup_N), NewGroupName);
					_Company_controll.SetText();
				}
				if (Manage_Change_N == 3)
				{
					NewCompanyName = NewText.text;
					PlayerPrefs.SetString("CompanyName", NewCompanyName);
				}
				if (Manage_Change_N == 4)
				{
					NewFanClubName = NewText.text;
					PlayerPrefs.SetString(string.Concat("FanClubName_", IdolGroup.NowGroup_N), NewFanClubName);
					// In the tutorial this confirmation completes the step, and Gray_panel goes
					// back under the screen root.
					if (Tutorial_controll.Tutorial_N == 0)
					{
						GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
						GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("MANAGE(Clone)").transform);
					}
					// During new-group creation the fan club name leads straight into the
					// light-stick picker. ExitNameWin below leaves GameOBJ_name alone in that
					// case, so the "NewGroup" value set by LightStickBtn survives.
					if (NewGroup)
					{
						LightStickBtn();
					}
				}
				// Refreshes the views for the saved name first, then clears the input and closes
				// the dialog.
				WriteXml();
				ExitNameWin();
				return;
			}
		}
	}

	/// <summary>
	/// Refreshes views according to Manage_Change_N. Mode 1 saves the stage name again; mode 2
	/// updates the group name texts in both panels and the IdolGroup object of the current group;
	/// mode 3 updates the company text; mode 4 updates the group text.
	/// </summary>
	public void WriteXml()
	{
		if (Manage_Change_N == 1)
		{
			PlayerPrefs.SetString("Me_Idol_stagename" + Idol_Member.Idol_Numbers, NewStageName);
		}
		if (Manage_Change_N == 2)
		{
			GetComponent<manage_company>().SetGroupNameT();
			_manage_Group.SetGroupNameT();
			// Finds the group object by path "IdolGroup/" plus the current group number, for
			// example "IdolGroup/2".
			GameObject.Find("IdolGroup/" + IdolGroup.NowGroup_N).GetComponent<IdolGroup>().SetNameFromChangeName();
		}
		if (Manage_Change_N == 3)
		{
			GetComponent<manage_company>().SetCompanyText();
		}
		if (Manage_Change_N == 4)
		{
			GetComponent<manage_company>().SetGroupText();
		}
	}

	/// <summary>
	/// Closes the rename dialog and clears the input. GameOBJ_name returns to the screen only
	/// outside new-group creation.
	/// </summary>
	public void ExitNameWin()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		NewText.text = null;
		NameChangeWin.SetActive(value: false);
		if (!NewGroup)
		{
			Main_controll.GameOBJ_name = "MANAGE(Clone)";
		}
	}

	/// <summary>
	/// Reads the saved light stick for the current group. PlayerPrefs returns an empty string for a
	/// missing key, so a group with no choice gets a transparent image. Otherwise an ID of "3"
	/// loads "Light_Stick/lightstick_3".
	/// </summary>
	public void SetLightStickImg()
	{
		LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
		if (LightStick_ID == string.Empty)
		{
			LightStick_Img.color = Color.clear;
			return;
		}
		LightStick_Img.color = Color.white;
		LightStick_Img.sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
	}

	/// <summary>
	/// Opens the light-stick picker and calls SetStart on it. During new-group creation the exit
	/// button is hidden and GameOBJ_name stays "NewGroup"; otherwise the picker becomes the named
	/// front window.
	/// </summary>
	public void LightStickBtn()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N != 0)
		{
			SelectLightStickObj.SetActive(value: true);
			_LightStick_controll.SetStart();
			if (NewGroup)
			{
				Lightstick_Exit_Btn.SetActive(value: false);
				Main_controll.GameOBJ_name = "NewGroup";
			}
			else
			{
				Lightstick_Exit_Btn.SetActive(value: true);
				Main_controll.GameOBJ_name = "SelectLightStickWin";
			}
		}
		// Tutorial step 17 opens the picker the same way, sets LightStick_alone_t to 0, moves the
		// arrow, destroys the TUTO_editBtn clone and puts Gray_panel behind the picker's content.
		if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 17)
		{
			SelectLightStickObj.SetActive(value: true);
			_LightStick_controll.SetStart();
			LightStick_alone_t.text = $"{0}";
			TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(510f, -344f, 0f);
			UnityEngine.Object.Destroy(GameObject.Find("TUTO_editBtn(Clone)"));
			GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("SelectLightStickWin").transform);
			GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
		}
	}

	/// <summary>
	/// Confirming always closes the picker, even during the tutorial, and returns GameOBJ_name to
	/// the screen.
	/// </summary>
	public void OKBtn_LightStick()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		SelectLightStickObj.SetActive(value: false);
		Main_controll.GameOBJ_name = "MANAGE(Clone)";
	}

	/// <summary>
	/// The exit button closes the picker only outside the tutorial.
	/// </summary>
	public void ExitLightSelect()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N != 0)
		{
			SelectLightStickObj.SetActive(value: false);
			Main_controll.GameOBJ_name = "MANAGE(Clone)";
		}
	}

	/// <summary>
	/// Closes the screen. The normal path runs only when Tutorial_N is exactly 1, and the tutorial
	/// path only at step 28; any other state just plays the sound.
	/// </summary>
	public void btn_exit()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N == 1)
		{
			// When MadeFirstGroup is 1, the office placement is refreshed with GetArray and the
			// state moves to 2 and is read back, so this block runs only once.
			if (Trainee_select.MadeFirstGroup == 1)
			{
				_setIdolsinOffice.GetArray();
				PlayerPrefs.SetInt("MadeFirstGroup", 2);
				Trainee_select.MadeFirstGroup = PlayerPrefs.GetInt("MadeFirstGroup");
			}
			// Teardown clears the event flag, the front-window name and Instanted, then destroys
			// the screen object. Destroy takes effect at the end of the frame, so GroupOn_b is
			// still reset afterward.
			Event_controller.NoEventFalse();
			Main_controll.GameOBJ_name = string.Empty;
			manage_Trainee.Instanted = false;
			UnityEngine.Object.Destroy(GameObject.Find("MANAGE(Clone)"));
			GroupOn_b = false;
		}
		if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 28)
		{
			if (Trainee_select.MadeFirstGroup == 1)
			{
				_setIdolsinOffice.GetArray();
				PlayerPrefs.SetInt("MadeFirstGroup", 2);
				Trainee_select.MadeFirstGroup = PlayerPrefs.GetInt("MadeFirstGroup");
			}
			// Advances the tutorial before doing the same teardown as the normal path.
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
			Event_controller.NoEventFalse();
			Main_controll.GameOBJ_name = string.Empty;
			manage_Trainee.Instanted = false;
			UnityEngine.Object.Destroy(GameObject.Find("MANAGE(Clone)"));
			GroupOn_b = false;
		}
	}
}
