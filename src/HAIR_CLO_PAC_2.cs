/*
 * Drives a shop panel with three tabs (woman, man, contest), fills its labels in the chosen
 * language, and records bought hair and clothing items in PlayerPrefs. The tab buttons set the
 * static SelectGenderItem, which later decides which flags CheckHairType, CheckCloType and
 * SetInvenNotice write. Before CheckHair or CheckClo is called, ResultHair_N or ResultClo_N must
 * hold the item index. Each of these raises a quest counter, then adds the item to the inventory
 * list or, if it is already owned, adds bonus stats to the item and to every idol wearing it.
 * Start must run before Btn_PigCostume, because Start stores the purchase controller.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

/// <summary>
/// Text and state set here are read again by later button handlers, so the static fields keep their
/// values across instances until Exit clears the two result indices.
/// </summary>
public class HAIR_CLO_PAC_2 : MonoBehaviour
{
	public UnityEngine.UI.Text new_year_1;
	public UnityEngine.UI.Text new_year_2;
	public UnityEngine.UI.Text point;
	public UnityEngine.UI.Text title_new_1;
	public UnityEngine.UI.Text title_new_2;
	public UnityEngine.UI.Text title_new_3;
	public UnityEngine.UI.Text title_new_4;
	/// <summary>
	/// Shown only on the contest tab, next to the point text that x_mas_point_renew fills.
	/// </summary>
	public GameObject point_img;

	public UnityEngine.UI.Text notifi_text;
	public UnityEngine.UI.Text woman_t;
	public UnityEngine.UI.Text man_t;
	public UnityEngine.UI.Text contest_t;
	/// <summary>
	/// Static and set in Start, so Btn_PigCostume fails with a null reference if it runs before any
	/// instance has started.
	/// </summary>
	public static InApp_controller _InApp_controller;
	/// <summary>
	/// Start writes indices 0 to 4, so this array and SoloTitle each need at least five entries or
	/// Start throws IndexOutOfRangeException.
	/// </summary>
	public UnityEngine.UI.Text[] GroupTitle;
	public UnityEngine.UI.Text[] SoloTitle;

	public UnityEngine.UI.Text event_notice_Text;
	/// <summary>
	/// Set to 0 by the woman tab, 1 by the man tab and 3 by the contest tab. The flag writers below
	/// act only on 0 or 1, so a purchase made while it is 3 raises no new-item flag.
	/// </summary>
	public static int SelectGenderItem = 0;
	public UnityEngine.UI.Image WomanImg;
	public UnityEngine.UI.Image ManImg;
	public UnityEngine.UI.Image contestImg;
	public GameObject ItemList;
	public GameObject scroll_0;
	public GameObject scroll_1;
	/// <summary>
	/// Used both as a number inside PlayerPrefs keys and as an index into the MainPlayerprefs bonus
	/// arrays, so it must be within those arrays' bounds.
	/// </summary>
	public static int ResultHair_N;
	public static int ResultClo_N;
	/// <summary>
	/// These eight statics hold the latest totals from PlusHairData and PlusCloData as decimal
	/// strings, the same form they are saved in.
	/// </summary>
	public static string result_hair_cool;
	public static string result_hair_cute;
	public static string result_hair_pretty;
	public static string result_hair_sexy;
	public static string result_clo_cool;
	public static string result_clo_cute;
	public static string result_clo_pretty;
	public static string result_clo_sexy;
	/// <summary>
	/// A cached copy of the PlayerPrefs value that SetInvenNotice writes.
	/// </summary>
	public static int InvenNotice_m;
	public static int InvenNotice_f;
	/// <summary>
	/// Noti is the live copy added to the scene, and Noti_r is the loaded prefab whose local
	/// transform it copies.
	/// </summary>
	private GameObject Noti;
	private GameObject Noti_r;
	/// <summary>
	/// Separator for item IDs, whose second segment gives the style code.
	/// </summary>
	private char sp = '_';
	/// <summary>
	/// A missing key reads as 0, so the label shows 0 until points have been saved.
	/// </summary>
	public void x_mas_point_renew()
	{
		event_x_mas.x_mas_point = PlayerPrefs.GetInt ("x_mas_point");
		point.text = string.Format ("{0}", event_x_mas.x_mas_point);
	}
	void Start()
	{
		// This must be read before any text_controll.data lookup below, because every lookup is
		// keyed by this language code.
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		// Called before the table lookups that follow, so it must not be moved below them.
		GameObject.Find ("Text_cont").GetComponent<text_controll>().CustomProcess_2();

		if (setting_controll.lang_int == "1") {
			event_notice_Text.text = string.Format ("방송국 컨텐츠로 에메랄드를 획득 하실 수 있습니다.");
		} else {
			event_notice_Text.text = string.Format ("You can acquire emeralds with the contents of the broadcasting station.");
		}

		// Cached in the static field for Btn_PigCostume. The next call asks the same component to
		// fill in its price labels.
		_InApp_controller = GetComponent<InApp_controller> ();
		GetComponent<InApp_controller> ().SetPriceText ();

		// Opens the panel on the contest tab. As a side effect this plays the button sound, shows
		// point_img and sets SelectGenderItem to 3.
		Btn_Select_CONTEST ();
		new_year_1.text = string.Format ("{0}", text_controll.data [1784][setting_controll.lang_int]);
		new_year_2.text = string.Format ("{0}", text_controll.data [1785][setting_controll.lang_int]);

		contest_t.text = string.Format ("{0}", text_controll.data [1723][setting_controll.lang_int]);

		woman_t.text = string.Format ("{0}", text_controll.data [420][setting_controll.lang_int]);
		man_t.text = string.Format ("{0}", text_controll.data [419][setting_controll.lang_int]);


		// All four labels show the same table entry.
		title_new_1.text = string.Format ("{0}", text_controll.data [1763][setting_controll.lang_int]);
		title_new_2.text = string.Format ("{0}", text_controll.data [1763][setting_controll.lang_int]);
		title_new_3.text = string.Format ("{0}", text_controll.data [1763][setting_controll.lang_int]);
		title_new_4.text = string.Format ("{0}", text_controll.data [1763][setting_controll.lang_int]);

		GroupTitle [0].text = string.Format ("{0}", text_controll.data [1725][setting_controll.lang_int]);
		GroupTitle [1].text = string.Format ("{0}", text_controll.data [1726][setting_controll.lang_int]);
		GroupTitle [2].text = string.Format ("{0}", text_controll.data [1727][setting_controll.lang_int]);
		GroupTitle [3].text = string.Format ("{0}", text_controll.data [1728][setting_controll.lang_int]);
		// Index 4 of both arrays reuses the entry used for index 3.
		GroupTitle [4].text = string.Format ("{0}", text_controll.data [1728][setting_controll.lang_int]);
		SoloTitle [0].text = string.Format ("{0}", text_controll.data [1729][setting_controll.lang_int]);
		SoloTitle [1].text = string.Format ("{0}", text_controll.data [1730][setting_controll.lang_int]);
		SoloTitle [2].text = string.Format ("{0}", text_controll.data [1731][setting_controll.lang_int]);
		SoloTitle [3].text = string.Format ("{0}", text_controll.data [1732][setting_controll.lang_int]);
		SoloTitle [4].text = string.Format ("{0}", text_controll.data [1732][setting_controll.lang_int]);
		// Start then sets notifi_text to match the contest tab, which Btn_Select_CONTEST already
		// did. For language codes the checks below do not list, the label keeps its scene text.
		text_change_0 ();
		x_mas_point_renew();
	}
	/// <summary>
	/// Each check is separate, not else-if. Code "1" gets the Korean text and "4" the Japanese
	/// text, and the remaining listed codes share one English string.
	/// </summary>
	void text_change_0()
	{
		if (setting_controll.lang_int == "1") {
			notifi_text.text = string.Format ("코스튬 공모전 수상작 구매");
		}

		// Codes 2, 7, 8 and 9 share this branch. Codes 3, 5 and 6 get the same text in their own
		// branches below.
		if (setting_controll.lang_int == "2" || setting_controll.lang_int == "7" || setting_controll.lang_int == "8" || setting_controll.lang_int == "9") {
			notifi_text.text = string.Format ("Purchase of Costume Contest Winner");
		}
		if (setting_controll.lang_int == "3") {
			notifi_text.text = string.Format ("Purchase of Costume Contest Winner");
		}
		if (setting_controll.lang_int == "4") {
			notifi_text.text = string.Format ("コス チューム 公募展 受賞作 購入");
		}
		if (setting_controll.lang_int == "5") {
			notifi_text.text = string.Format ("Purchase of Costume Contest Winner");
		}
		if (setting_controll.lang_int == "6") {
			notifi_text.text = string.Format ("Purchase of Costume Contest Winner");
		}
	}
	/// <summary>
	/// Same code-to-text layout as text_change_0, with the label used by the woman and man tabs.
	/// </summary>
	void text_change_1()
	{
		if (setting_controll.lang_int == "1") {
			notifi_text.text = string.Format ("한정헤어 & 한정의상 판매");
		}
		if (setting_controll.lang_int == "2" || setting_controll.lang_int == "7" || setting_controll.lang_int == "8" || setting_controll.lang_int == "9") {
			notifi_text.text = string.Format ("Selling Limited Editions");
		}
		if (setting_controll.lang_int == "3") {
			notifi_text.text = string.Format ("Selling Limited Editions");
		}
		if (setting_controll.lang_int == "4") {
			notifi_text.text = string.Format ("限定版販売");
		}
		if (setting_controll.lang_int == "5") {
			notifi_text.text = string.Format ("Selling Limited Editions");
		}
		if (setting_controll.lang_int == "6") {
			notifi_text.text = string.Format ("Selling Limited Editions");
		}
	}
	/// <summary>
	/// The woman tab and the man tab differ only in the value stored in SelectGenderItem and in
	/// which button gets the selected sprite.
	/// </summary>
	public void Btn_Select_WOMAN()
	{
		point_img.SetActive (false);
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		scroll_0.SetActive (true);
		scroll_1.SetActive (false);
		// This is set before the loop, so each child calls SetItemNumber while the new value is
		// already in place.
		SelectGenderItem = 0;
		// Every child of ItemList must have a HAIR_CLO_PAC_2_Idol component, otherwise
		// GetComponent returns null and the call throws.
		foreach (Transform child in ItemList.transform)
		{
			child.GetComponent<HAIR_CLO_PAC_2_Idol> ().SetItemNumber ();
		}
		// The tapped button gets "_60_short" and the other two buttons get "_61_short".
		WomanImg.sprite = Resources.Load<Sprite> ("_60_short");
		ManImg.sprite = Resources.Load<Sprite> ("_61_short");
		contestImg.sprite = Resources.Load<Sprite> ("_61_short");

		text_change_1 ();
	}
	public void Btn_Select_MAN()
	{
		point_img.SetActive (false);
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		scroll_0.SetActive (true);
		scroll_1.SetActive (false);
		SelectGenderItem = 1;
		foreach (Transform child in ItemList.transform)
		{
			child.GetComponent<HAIR_CLO_PAC_2_Idol> ().SetItemNumber ();
		}
		WomanImg.sprite = Resources.Load<Sprite> ("_61_short");
		ManImg.sprite = Resources.Load<Sprite> ("_60_short");
		contestImg.sprite = Resources.Load<Sprite> ("_61_short");

		text_change_1 ();
	}
	/// <summary>
	/// Switches to the second scroll view and refreshes the point total each time the tab is
	/// opened.
	/// </summary>
	public void Btn_Select_CONTEST()
	{
		point_img.SetActive (true);
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		scroll_0.SetActive (false);
		scroll_1.SetActive (true);
		SelectGenderItem = 3;
		WomanImg.sprite = Resources.Load<Sprite> ("_61_short");
		ManImg.sprite = Resources.Load<Sprite> ("_61_short");
		contestImg.sprite = Resources.Load<Sprite> ("_60_short");
		
		x_mas_point_renew();

		text_change_0 ();
	}
	/// <summary>
	/// Called after a hair purchase. It raises the shared quest counter, then either adds bonus
	/// stats to an owned hair or adds the hair to the inventory.
	/// </summary>
	public void CheckHair()
	{
		// The counter is stored as a float. For example, a stored 9 becomes 10; with the default
		// maximum of 10, 10 >= 10 sets Quest_Tq to 1 and refreshes the quest notice.
		QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat ("TQ_5_Fancy_pt", 0);
		QUEST.TQ_5_Fancy_pt += 1;
		PlayerPrefs.SetFloat ("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
		// Reads back the value just saved, so the comparison below uses what is stored.
		QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat ("TQ_5_Fancy_pt", 0);
		QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat ("TQ_5_Fancy_max", 10);
		if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max) {
			PlayerPrefs.SetInt ("Quest_Tq", 1);
			GameObject.Find ("Main_panel").GetComponent<Main_controll> ().SetQuestNotice ();
		}
		
		// The owned hairs are stored as the list MyHair_0 to MyHair_(NumOfHair-1), each holding a
		// hair index.
		Inventory.NumOfHair = PlayerPrefs.GetInt ("NumOfHair");
		if (Inventory.NumOfHair > 0) {
			// The first match calls PlusHairData and returns. Each mismatch sets the flag true, so
			// a full pass without a match leaves it true and the new hair is added below.
			for (int i = 0; i < Inventory.NumOfHair; i++) {
				int result_hair = PlayerPrefs.GetInt ("MyHair_" + i);
				if (result_hair == ResultHair_N) {
					FancyShop.GotoResultHair = false;
					PlusHairData ();
					return;
				} else {
					FancyShop.GotoResultHair = true;
				}
			}
			// An empty inventory takes the else branch further down and adds the hair straight
			// away.
			if (FancyShop.GotoResultHair)
				ResultNewHair ();
		} else {
			FancyShop.GotoResultHair = true;
			ResultNewHair ();
		}
	}
	/// <summary>
	/// Runs for a hair the player already owns. It adds the bonus from the BHD arrays to the stored
	/// hair stats, then to every idol whose hair ID equals this hair's ID.
	/// </summary>
	public void PlusHairData()
	{
		// The stored values must be integer strings, because int.Parse throws FormatException on a
		// missing key (empty string) or any other text.
		string point_cool = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_cool");
		string point_cute = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_cute");
		string point_pretty = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_pretty");
		string point_sexy = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_sexy");
		// For example, a stored cool of "12" plus a bonus of 3 saves "15".
		result_hair_cool = ((int.Parse (point_cool)) + MainPlayerprefs.BHD_cool [ResultHair_N]).ToString ();
		result_hair_cute = ((int.Parse (point_cute)) + MainPlayerprefs.BHD_cute [ResultHair_N]).ToString ();
		result_hair_pretty = ((int.Parse (point_pretty)) + MainPlayerprefs.BHD_pretty [ResultHair_N]).ToString ();
		result_hair_sexy = ((int.Parse (point_sexy)) + MainPlayerprefs.BHD_sexy [ResultHair_N]).ToString ();
		PlayerPrefs.SetString ("Hair_N_" + ResultHair_N + "_cool", result_hair_cool);
		PlayerPrefs.SetString ("Hair_N_" + ResultHair_N + "_cute", result_hair_cute);
		PlayerPrefs.SetString ("Hair_N_" + ResultHair_N + "_pretty", result_hair_pretty);
		PlayerPrefs.SetString ("Hair_N_" + ResultHair_N + "_sexy", result_hair_sexy);
		
		// NowGroupNumofIdols holds the current group's member count. The loop below reads each
		// group's own member count, so every group is scanned in full.
		int NowGroupNumofIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		// Idols are matched by this ID string, not by the index, so every idol holding the same ID
		// gets the bonus.
		string PlusHair = PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_HairID");
		manage_company.NumOfGroups = PlayerPrefs.GetInt ("NumOfGroups");
		// Walks every member slot of every group. This reaches each idol listed under a group, and
		// an idol listed in two groups would get the bonus twice.
		for (int i = 0; i < manage_company.NumOfGroups; i++) {
			for (int j = 0; j < PlayerPrefs.GetInt ("NumofIdols_" + i); j++) {
				string character_n = PlayerPrefs.GetString ("Idol_Member_Numbers_" + i + "_" + j);
				string charHair = PlayerPrefs.GetString ("IdolHair" + character_n);
				if (charHair == PlusHair) {
					string char_point_cool = PlayerPrefs.GetString ("Char_N_" + character_n + "_cool");
					string char_point_cute = PlayerPrefs.GetString ("Char_N_" + character_n + "_cute");
					string char_point_pretty = PlayerPrefs.GetString ("Char_N_" + character_n + "_pretty");
					string char_point_sexy = PlayerPrefs.GetString ("Char_N_" + character_n + "_sexy");
					// Idol stats are parsed as long, unlike the int used for item stats, so the
					// sum is saved in long range.
					PlayerPrefs.SetString ("Char_N_" + character_n + "_cool", ((long.Parse (char_point_cool)) + MainPlayerprefs.BHD_cool [ResultHair_N]).ToString ());
					PlayerPrefs.SetString ("Char_N_" + character_n + "_cute", ((long.Parse (char_point_cute)) + MainPlayerprefs.BHD_cute [ResultHair_N]).ToString ());
					PlayerPrefs.SetString ("Char_N_" + character_n + "_pretty", ((long.Parse (char_point_pretty)) + MainPlayerprefs.BHD_pretty [ResultHair_N]).ToString ());
					PlayerPrefs.SetString ("Char_N_" + character_n + "_sexy", ((long.Parse (char_point_sexy)) + MainPlayerprefs.BHD_sexy [ResultHair_N]).ToString ());				
				}
			}
		}
	}
	/// <summary>
	/// Marks the hair's style as new for the gender tab in use, reading the style from the saved
	/// hair ID.
	/// </summary>
	public void CheckHairType()
	{
		string res_hair =  PlayerPrefs.GetString ("Hair_N_" + ResultHair_N + "_HairID");
		// The ID needs at least one '_'. For "x_co_y" the split gives ["x","co","y"], and index 1
		// is "co". An ID without '_' gives a one-element array, and index 1 throws.
		string[] kind_hair = res_hair.Split (sp);
		
		// Tab 0 (woman) writes the keys ending in "_m" and tab 1 (man) writes those ending in
		// "_f". Style codes other than co, ct, p and s set nothing.
		if (SelectGenderItem == 0) {
			if (kind_hair [1] == "co") {
				PlayerPrefs.SetInt ("NewHair_Cool_m", 1);
				FancyShop.NewHair_Cool_m = PlayerPrefs.GetInt ("NewHair_Cool_m"); 
			}
			if (kind_hair [1] == "ct") {
				PlayerPrefs.SetInt ("NewHair_Cute_m", 1);
				FancyShop.NewHair_Cute_m = PlayerPrefs.GetInt ("NewHair_Cute_m");
			}
			if (kind_hair [1] == "p") {
				PlayerPrefs.SetInt ("NewHair_Pretty_m", 1);
				FancyShop.NewHair_Pretty_m = PlayerPrefs.GetInt ("NewHair_Pretty_m");
			}
			if (kind_hair [1] == "s") {
				PlayerPrefs.SetInt ("NewHair_Sexy_m", 1);
				FancyShop.NewHair_Sexy_m = PlayerPrefs.GetInt ("NewHair_Sexy_m");
			}
		}
		if (SelectGenderItem == 1) {
			if (kind_hair [1] == "co") {
				PlayerPrefs.SetInt ("NewHair_Cool_f", 1);
				FancyShop.NewHair_Cool_f = PlayerPrefs.GetInt ("NewHair_Cool_f"); 
			}
			if (kind_hair [1] == "ct") {
				PlayerPrefs.SetInt ("NewHair_Cute_f", 1);
				FancyShop.NewHair_Cute_f = PlayerPrefs.GetInt ("NewHair_Cute_f");
			}
			if (kind_hair [1] == "p") {
				PlayerPrefs.SetInt ("NewHair_Pretty_f", 1);
				FancyShop.NewHair_Pretty_f = PlayerPrefs.GetInt ("NewHair_Pretty_f");
			}
			if (kind_hair [1] == "s") {
				PlayerPrefs.SetInt ("NewHair_Sexy_f", 1);
				FancyShop.NewHair_Sexy_f = PlayerPrefs.GetInt ("NewHair_Sexy_f");
			}
		}
	}
	/// <summary>
	/// Adds the hair to the end of the owned list, then raises the new-style flag and the inventory
	/// notice.
	/// </summary>
	public void ResultNewHair()
	{
		// Writes at the old count before raising it. For example, with NumOfHair 2 it saves
		// MyHair_2 and the count becomes 3.
		PlayerPrefs.SetInt ("MyHair_" + Inventory.NumOfHair, ResultHair_N);
		Inventory.NumOfHair += 1;
		PlayerPrefs.SetInt ("NumOfHair", Inventory.NumOfHair);
		CheckHairType ();
		SetInvenNotice ();
	}
	/// <summary>
	/// The clothing version of CheckHair: it raises the same quest counter, then either calls
	/// PlusCloData for owned clothing or appends through ResultNewClo.
	/// </summary>
	public void CheckClo()
	{
		Debug.Log ("CheckClo");
		QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat ("TQ_5_Fancy_pt", 0);
		QUEST.TQ_5_Fancy_pt += 1;
		PlayerPrefs.SetFloat ("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
		QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat ("TQ_5_Fancy_pt", 0);
		QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat ("TQ_5_Fancy_max", 10);
		if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max) {
			PlayerPrefs.SetInt ("Quest_Tq", 1);
			GameObject.Find ("Main_panel").GetComponent<Main_controll> ().SetQuestNotice ();
		}
		
		Inventory.NumOfClo = PlayerPrefs.GetInt ("NumOfClo");
		if (Inventory.NumOfClo > 0) {
			for (int i = 0; i < Inventory.NumOfClo; i++) {
				int result_clo = PlayerPrefs.GetInt ("MyClo_" + i);
				if (result_clo == ResultClo_N) {
					FancyShop.GotoResultClo = false;
					PlusCloData ();
					return;
				} else {
					FancyShop.GotoResultClo = true;
				}
			}
			if (FancyShop.GotoResultClo)
				ResultNewClo ();
		} else {
			FancyShop.GotoResultClo = true;
			ResultNewClo ();
		}
	}
	/// <summary>
	/// The clothing version of PlusHairData. It uses the BAD bonus arrays and the Clo_N_ and
	/// IdolClo keys, and has the same need for integer strings.
	/// </summary>
	public void PlusCloData()
	{
		string point_cool = PlayerPrefs.GetString ("Clo_N_" + ResultClo_N + "_cool");
		string point_cute = PlayerPrefs.GetString ("Clo_N_" + ResultClo_N + "_cute");
		string point_pretty = PlayerPrefs.GetString ("Clo_N_" + ResultClo_N + "_pretty");
		string point_sexy = PlayerPrefs.GetString ("Clo_N_" + ResultClo_N + "_sexy");
		// For example, a stored "7" plus a BAD_cool bonus of 2 saves "9". Each of the four stats
		// is handled separately.
		result_clo_cool = ((int.Parse (point_cool)) + MainPlayerprefs.BAD_cool [ResultClo_N]).ToString ();
		result_clo_cute = ((int.Parse (point_cute)) + MainPlayerprefs.BAD_cute [ResultClo_N]).ToString ();
		result_clo_pretty = ((int.Parse (point_pretty)) + MainPlayerprefs.BAD_pretty [ResultClo_N]).ToString ();
		result_clo_sexy = ((int.Parse (point_sexy)) + MainPlayerprefs.BAD_sexy [ResultClo_N]).ToString ();
		PlayerPrefs.SetString ("Clo_N_" + ResultClo_N + "_cool", result_clo_cool);
		PlayerPrefs.SetString ("Clo_N_" + ResultClo_N + "_cute", result_clo_cute);
		PlayerPrefs.SetString ("Clo_N_" + ResultClo_N + "_pretty", result_clo_pretty);
		PlayerPrefs.SetString ("Clo_N_" + ResultClo_N + "_sexy", result_clo_sexy);
		
		// Idols whose saved clothing ID equals this string get the same bonus added to their long
		// stats.
		string PlusClo = PlayerPrefs.GetString ("Clo_N_" + ResultClo_N + "_CloID");
		// As with hair, each group's own member count bounds the scan of that group.
		int NowGroupNumofIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		manage_company.NumOfGroups = PlayerPrefs.GetInt ("NumOfGroups");
		for (int i = 0; i < manage_company.NumOfGroups; i++) {
			for (int j = 0; j < PlayerPrefs.GetInt ("NumofIdols_" + i); j++) {
				string character_n = PlayerPrefs.GetString ("Idol_Member_Numbers_" + i + "_" + j);
				string CharClo = PlayerPrefs.GetString ("IdolClo" + character_n);
				if (CharClo == PlusClo) {
					string char_point_cool = PlayerPrefs.GetString ("Char_N_" + character_n + "_cool");
					string char_point_cute = PlayerPrefs.GetString ("Char_N_" + character_n + "_cute");
					string char_point_pretty = PlayerPrefs.GetString ("Char_N_" + character_n + "_pretty");
					string char_point_sexy = PlayerPrefs.GetString ("Char_N_" + character_n + "_sexy");
					PlayerPrefs.SetString ("Char_N_" + character_n + "_cool", ((long.Parse (char_point_cool)) + MainPlayerprefs.BAD_cool [ResultClo_N]).ToString ());
					PlayerPrefs.SetString ("Char_N_" + character_n + "_cute", ((long.Parse (char_point_cute)) + MainPlayerprefs.BAD_cute [ResultClo_N]).ToString ());
					PlayerPrefs.SetString ("Char_N_" + character_n + "_pretty", ((long.Parse (char_point_pretty)) + MainPlayerprefs.BAD_pretty [ResultClo_N]).ToString ());
					PlayerPrefs.SetString ("Char_N_" + character_n + "_sexy", ((long.Parse (char_point_sexy)) + MainPlayerprefs.BAD_sexy [ResultClo_N]).ToString ());				
				}
			}
		}
	}
	/// <summary>
	/// The clothing version of CheckHairType. The same rule applies: the ID needs a '_' before its
	/// style segment, and the suffix depends on the tab.
	/// </summary>
	public void CheckCloType()
	{
		string res_clo =  PlayerPrefs.GetString ("Clo_N_" + ResultClo_N + "_CloID");
		string[] kind_clo = res_clo.Split (sp);
		
		if (SelectGenderItem == 0) {
			if (kind_clo [1] == "co") {
				PlayerPrefs.SetInt ("NewClo_Cool_m", 1);
				FancyShop.NewClo_Cool_m = PlayerPrefs.GetInt ("NewClo_Cool_m"); 
			}
			if (kind_clo [1] == "ct") {
				PlayerPrefs.SetInt ("NewClo_Cute_m", 1);
				FancyShop.NewClo_Cute_m = PlayerPrefs.GetInt ("NewClo_Cute_m");
			}
			if (kind_clo [1] == "p") {
				PlayerPrefs.SetInt ("NewClo_Pretty_m", 1);
				FancyShop.NewClo_Pretty_m = PlayerPrefs.GetInt ("NewClo_Pretty_m");
			}
			if (kind_clo [1] == "s") {
				PlayerPrefs.SetInt ("NewClo_Sexy_m", 1);
				FancyShop.NewClo_Sexy_m = PlayerPrefs.GetInt ("NewClo_Sexy_m");
			}
		}
		if (SelectGenderItem == 1) {
			if (kind_clo [1] == "co") {
				PlayerPrefs.SetInt ("NewClo_Cool_f", 1);
				FancyShop.NewClo_Cool_f = PlayerPrefs.GetInt ("NewClo_Cool_f"); 
			}
			if (kind_clo [1] == "ct") {
				PlayerPrefs.SetInt ("NewClo_Cute_f", 1);
				FancyShop.NewClo_Cute_f = PlayerPrefs.GetInt ("NewClo_Cute_f");
			}
			if (kind_clo [1] == "p") {
				PlayerPrefs.SetInt ("NewClo_Pretty_f", 1);
				FancyShop.NewClo_Pretty_f = PlayerPrefs.GetInt ("NewClo_Pretty_f");
			}
			if (kind_clo [1] == "s") {
				PlayerPrefs.SetInt ("NewClo_Sexy_f", 1);
				FancyShop.NewClo_Sexy_f = PlayerPrefs.GetInt ("NewClo_Sexy_f");
			}
		}
	}
	/// <summary>
	/// Appends the clothing index to the MyClo_ list in the same way ResultNewHair appends to
	/// MyHair_.
	/// </summary>
	public void ResultNewClo()
	{
		PlayerPrefs.SetInt ("MyClo_" + Inventory.NumOfClo, ResultClo_N);
		Inventory.NumOfClo += 1;
		PlayerPrefs.SetInt ("NumOfClo", Inventory.NumOfClo);
		CheckCloType ();
		SetInvenNotice ();
	}
	/// <summary>
	/// Sets the notice flag only for tabs 0 and 1, but calls Main_controll.SetInvenNotice for any
	/// tab value.
	/// </summary>
	public void SetInvenNotice()
	{
		if (SelectGenderItem == 0) {
			PlayerPrefs.SetInt ("InvenNotice_m", 1);
			InvenNotice_m = PlayerPrefs.GetInt ("InvenNotice_m"); 
		}
		if (SelectGenderItem == 1) {
			PlayerPrefs.SetInt ("InvenNotice_f", 1);
			InvenNotice_f = PlayerPrefs.GetInt ("InvenNotice_f");
		}
		// Needs an active object named Main_panel in the scene, because GameObject.Find returns
		// null otherwise.
		GameObject.Find ("Main_panel").GetComponent<Main_controll> ().SetInvenNotice ();
	}
	/// <summary>
	/// Each call adds a new notification under Money_panel and does not remove earlier ones, since
	/// Noti is overwritten each time.
	/// </summary>
	public void Notification()
	{
		Noti_r = (GameObject)Resources.Load ("Prefab/NOTIFICATION");
		Noti = (GameObject)Instantiate (Resources.Load ("Prefab/NOTIFICATION"));
		Noti.transform.SetParent (GameObject.Find ("Money_panel").transform);
		
		// SetParent keeps the world position by default, so the prefab's local position and scale
		// are copied back to lay out the copy as the prefab was saved.
		Noti.transform.localPosition = Noti_r.transform.localPosition;
		Noti.transform.localScale = Noti_r.transform.localScale;
	}
	/// <summary>
	/// Plays the button sound, then starts the purchase through the controller cached in Start.
	/// </summary>
	public void Btn_PigCostume()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		_InApp_controller.BuyConsumable22 ();
	}
	/// <summary>
	/// The two result indices are static and outlive this object, so they are reset to 0 before the
	/// panel is destroyed.
	/// </summary>
	public void Exit()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		ResultHair_N = 0;
		ResultClo_N = 0;
		Destroy (gameObject);
	}
}
