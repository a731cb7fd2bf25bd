/// @file Manage_text.cs
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// マネージ画面。
/// </summary>
/// <remarks>
/// マネージ画面に関するテキストを管理する。
/// </remarks>
public class Manage_text : MonoBehaviour {
	public Text manage_text;					///< マネージテキスト。
	public Text trainee_text;					///< 練習生の才能レベルテキスト。
	public Text company_text;					///< 会社情報テキスト。
	public Text manager_text;					///< マネージャーテキスト。
	public Text name_text;						///< 名前テキスト。
	public Text stagename_text;					///< 芸名テキスト。
	public Text age_text;						///< 年齢テキスト。
	public Text gender_text;					///< 性別テキスト。
	public Text passion_text;					///< 情熱度。
	public Text vocal_text;						///< ボーカルテキスト。
	public Text dance_text;						///< ダンステキスト。
	public Text enter_text;						///< エンターテイメントテキスト。
	public Text acting_text;					///< 演技テキスト。
	public Text lyr_text;						///< 作詞テキスト。
	public Text com_text;						///< 作曲テキスト。
	public Text fan_text;						///< FANテキスト。
	public Text expulsion_text;					///< 追放テキスト。
	public Text rank_text;						///< ランキングテキスト。
	public Text sns_text;						///< SNSテキスト。
	public Text level_up_text;					///< レベルアップテキスト。
	public Text special_text;					///< スペシャルアイテムテキスト。
	public Text idolg_text;						///< 活動名テキスト。
	public Text light_text;						///< 程度テキスト。
	public Text disbandment_text;				///< 解散テキスト。
	public Text level_text;						///< レベルテキスト。
	public Text company_name_text;				///< 会社名テキスト。
	public Text totalprofit_text;				///< 獲得 合計収益テキスト。
	public Text total_album_text;				///< 販売 合計アルバム数テキスト。
	public Text tatalfan_text;					///< 獲得 合計ファン数テキスト。
	public Text company_info_text;				///< 会社情報テキスト。
	public Text operating_text;					///< 運営テキスト。
	public Text group_N_text;					///< グループ数テキスト。
	public Text company_name_2_text;			///< 会社名２テキスト。
	public Text total_profit_2_text;			///< 合計収益テキスト。
	public Text Array_text;						///< 8枠開放テキスト。
	public Text new_RS;							///< RSテキスト。
	public Text new_MS;							///< MSテキスト。
	public Text new_YV;							///< YVテキスト。
	public Text group_text;						///< アイドルグループ人数テキスト。
	public Text album_total_text;				///< 活動アルバム合計テキスト。
	public Text fan_club_text;					///< ファンクラブテキスト。
	public Text History_t;						///< 活動履歴テキスト。
	public Text SelectExpulsionBtn_t;			///< 追放ボタンテキスト。
	public Text SelectABTransferBtn_t;			///< ABチームボタンテキスト。
	public Text SelectExpulsionOK_t;			///< 追放OKボタンテキスト。
	public Text select_t;						///< 選択ボタンテキスト。
	public Text select_ok_t;					///< 選択OKボタンテキスト。
	public Text broa_career_text;				///< 全体 活動経歴テキスト。
	public Text broa_career_text_2;				///< 今までの活動ロゴテキスト。
	/// <summary>
	/// change_lang fills every element with the same table entry, so this array may hold any number
	/// of labels, including none.
	/// </summary>
	public Text[] manager_name_text;			///< マネージャー名テキスト。
	/// <summary>
	/// change_lang writes indexes 0 to 9 directly, each from its own table row, so this array needs
	/// at least ten elements or the method throws partway through.
	/// </summary>
	public Text[] real_manager_name_text;		///< リアルマネージャー名テキスト。
	/// <summary>
	/// Like manager_name_text, every element gets one shared entry, so the length is free.
	/// </summary>
	public Text[] select_text;					///< 選択テキスト。
	/// <summary>
	/// Needs at least ten elements, because change_lang addresses indexes 0 to 9 directly and never
	/// checks Length.
	/// </summary>
	public Text[] company_lv_text;				///< 会社レベルテキスト。
	/// <summary>
	/// Unlike the manager_name_text elements, this label is built from two entries joined by a
	/// space.
	/// </summary>
	public Text manager_name_text2;				///< マネージャー名テキスト。
	
	// Use this for initialization /* ,初期化に使用します*/
	void Start () {

		// The stored preference string becomes the language key used as the second index of every
		// lookup in change_lang, so it has to be set before change_lang runs.
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		
		// GameObject.Find searches active objects by name; if no active object is named Text_cont
		// it returns null, this line throws, and change_lang is never reached. The call runs
		// before change_lang, which reads text_controll.data straight afterwards.
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

		// change_lang is public so other code can call it again; each call overwrites every label
		// below with text for the current language key.
		change_lang();
	}
	
	/// <summary>
	/// 選択している言語によってテキスト変更。
	/// </summary>
	public void change_lang()
	{

		// Each lookup is data[row][language key], and string.Format with a lone "{0}" returns the
		// entry as text, turning a null entry into an empty string. Any label left unassigned in
		// the Inspector throws here or below, and every label after it stays unchanged.
		for(int i = 0; i < manager_name_text.Length; i++)
		{
			manager_name_text[i].text = string.Format("{0}", text_controll.data[51][setting_controll.lang_int]);
			
		}
		
		for(int i = 0; i < select_text.Length; i++)
		{
			select_text[i].text = string.Format("{0}", text_controll.data[314][setting_controll.lang_int]);
		}
		broa_career_text_2.text = string.Format("{0}", text_controll.data[772][setting_controll.lang_int]);
		broa_career_text.text = string.Format("{0}", text_controll.data[1791][setting_controll.lang_int]);
		// Reuses row 330, which manager_text also shows, and row 51, which the name labels also
		// show; entries "A" and "B" give "A B".
		manager_name_text2.text = string.Format("{0} {1}", text_controll.data[330][setting_controll.lang_int], text_controll.data[51][setting_controll.lang_int]);
		// Element 0 gets a literal dash with no lookup, so it does not change with the language.
		company_lv_text[0].text = string.Format("-");
		// Elements 1 to 9 all use rows 76 and 376 and differ only in the level number written into
		// the format string. There is no space before {1}, so entries "A" and "B" give "A LV.20B".
		company_lv_text[1].text = string.Format("{0} LV.20{1}", text_controll.data[76][setting_controll.lang_int], text_controll.data[376][setting_controll.lang_int]);
		company_lv_text[2].text = string.Format("{0} LV.20{1}", text_controll.data[76][setting_controll.lang_int], text_controll.data[376][setting_controll.lang_int]);
		company_lv_text[3].text = string.Format("{0} LV.20{1}", text_controll.data[76][setting_controll.lang_int], text_controll.data[376][setting_controll.lang_int]);
		// Across indexes 1 to 9 the literal levels run 20, 20, 20, 30, 30, 30, 40, 60, 80, and
		// changing one means editing its own line.
		company_lv_text[4].text = string.Format("{0} LV.30{1}", text_controll.data[76][setting_controll.lang_int], text_controll.data[376][setting_controll.lang_int]);
		company_lv_text[5].text = string.Format("{0} LV.30{1}", text_controll.data[76][setting_controll.lang_int], text_controll.data[376][setting_controll.lang_int]);
		company_lv_text[6].text = string.Format("{0} LV.30{1}", text_controll.data[76][setting_controll.lang_int], text_controll.data[376][setting_controll.lang_int]);
		company_lv_text[7].text = string.Format("{0} LV.40{1}", text_controll.data[76][setting_controll.lang_int], text_controll.data[376][setting_controll.lang_int]);
		company_lv_text[8].text = string.Format("{0} LV.60{1}", text_controll.data[76][setting_controll.lang_int], text_controll.data[376][setting_controll.lang_int]);
		company_lv_text[9].text = string.Format("{0} LV.80{1}", text_controll.data[76][setting_controll.lang_int], text_controll.data[376][setting_controll.lang_int]);

		// Index i reads row 1635 + i, so element 0 uses 1635 and element 9 uses 1644. An eleventh
		// element would need its own line here.
		real_manager_name_text[0].text = string.Format("{0}", text_controll.data[1635][setting_controll.lang_int]);
		real_manager_name_text[1].text = string.Format("{0}", text_controll.data[1636][setting_controll.lang_int]);
		real_manager_name_text[2].text = string.Format("{0}", text_controll.data[1637][setting_controll.lang_int]);
		real_manager_name_text[3].text = string.Format("{0}", text_controll.data[1638][setting_controll.lang_int]);
		real_manager_name_text[4].text = string.Format("{0}", text_controll.data[1639][setting_controll.lang_int]);
		real_manager_name_text[5].text = string.Format("{0}", text_controll.data[1640][setting_controll.lang_int]);
		real_manager_name_text[6].text = string.Format("{0}", text_controll.data[1641][setting_controll.lang_int]);
		real_manager_name_text[7].text = string.Format("{0}", text_controll.data[1642][setting_controll.lang_int]);
		real_manager_name_text[8].text = string.Format("{0}", text_controll.data[1643][setting_controll.lang_int]);
		real_manager_name_text[9].text = string.Format("{0}", text_controll.data[1644][setting_controll.lang_int]);
		
		// Row 330 also supplies the first part of manager_name_text2 above.
		manager_text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
		manage_text.text = string.Format("{0}", text_controll.data[134][setting_controll.lang_int]);
		trainee_text.text = string.Format("{0}", text_controll.data[135][setting_controll.lang_int]);
		company_text.text = string.Format("{0}", text_controll.data[136][setting_controll.lang_int]);
		name_text.text = string.Format("{0}", text_controll.data[51][setting_controll.lang_int]);
		stagename_text.text = string.Format("{0}", text_controll.data[137][setting_controll.lang_int]);
		age_text.text = string.Format("{0}", text_controll.data[123][setting_controll.lang_int]);
		gender_text.text = string.Format("{0}", text_controll.data[124][setting_controll.lang_int]);
		passion_text.text = string.Format("{0}", text_controll.data[138][setting_controll.lang_int]);
		vocal_text.text = string.Format("{0}", text_controll.data[125][setting_controll.lang_int]);
		dance_text.text = string.Format("{0}", text_controll.data[126][setting_controll.lang_int]);
		enter_text.text = string.Format("{0}", text_controll.data[127][setting_controll.lang_int]);
		acting_text.text = string.Format("{0}", text_controll.data[128][setting_controll.lang_int]);
		lyr_text.text = string.Format("{0}", text_controll.data[129][setting_controll.lang_int]);
		com_text.text = string.Format("{0}", text_controll.data[130][setting_controll.lang_int]);
		fan_text.text = string.Format("{0}", text_controll.data[131][setting_controll.lang_int]);
		expulsion_text.text = string.Format("{0}", text_controll.data[133][setting_controll.lang_int]);
		// Joins row 131, the same row fan_text shows, with row 132 using a space, so rank_text
		// always begins with the fan_text wording.
		rank_text.text = string.Format("{0} {1}", text_controll.data[131][setting_controll.lang_int],text_controll.data[132][setting_controll.lang_int]);
		sns_text.text = string.Format("{0}", text_controll.data[139][setting_controll.lang_int]);
		level_up_text.text = string.Format("{0}", text_controll.data[144][setting_controll.lang_int]);
		special_text.text = string.Format("{0}", text_controll.data[146][setting_controll.lang_int]);
		
		idolg_text.text = string.Format("{0}", text_controll.data[147][setting_controll.lang_int]);
		light_text.text = string.Format("{0}", text_controll.data[148][setting_controll.lang_int]);
		disbandment_text.text = string.Format("{0}", text_controll.data[149][setting_controll.lang_int]);
		// company_name_text reads row 364, while company_name_2_text further down reads row 152,
		// so the two company-name labels can show different wording.
		company_name_text.text = string.Format("{0}", text_controll.data[364][setting_controll.lang_int]);
		
		totalprofit_text.text = string.Format("{0}", text_controll.data[153][setting_controll.lang_int]);
		total_album_text.text = string.Format("{0}", text_controll.data[154][setting_controll.lang_int]);
		tatalfan_text.text = string.Format("{0}", text_controll.data[155][setting_controll.lang_int]);
		level_text.text = string.Format("{0}", text_controll.data[150][setting_controll.lang_int]);
		company_info_text.text = string.Format("{0}", text_controll.data[361][setting_controll.lang_int]);
		operating_text.text = string.Format("{0}", text_controll.data[362][setting_controll.lang_int]);
		group_N_text.text = string.Format("{0}", text_controll.data[363][setting_controll.lang_int]);
		company_name_2_text.text = string.Format("{0}", text_controll.data[152][setting_controll.lang_int]);
		// Shares row 153 with totalprofit_text, so both labels always show the same wording.
		total_profit_2_text.text = string.Format("{0}", text_controll.data[153][setting_controll.lang_int]);
		Array_text.text = string.Format("{0}", text_controll.data[400][setting_controll.lang_int]);
		new_RS.text = string.Format("{0}", text_controll.data[718][setting_controll.lang_int]);
		new_MS.text = string.Format("{0}", text_controll.data[719][setting_controll.lang_int]);
		new_YV.text = string.Format("{0}", text_controll.data[720][setting_controll.lang_int]);
		// Same row 147 as idolg_text, and album_total_text below repeats row 154 from
		// total_album_text.
		group_text.text = string.Format("{0}", text_controll.data[147][setting_controll.lang_int]);
		album_total_text.text = string.Format("{0}", text_controll.data[154][setting_controll.lang_int]);
		fan_club_text.text = string.Format("{0}", text_controll.data[767][setting_controll.lang_int]);
		
		History_t.text = string.Format("{0}", text_controll.data[1362][setting_controll.lang_int]);
		// Both selection buttons show row 1448, and row 103 is shared by the two OK labels,
		// SelectExpulsionOK_t and select_ok_t.
		SelectExpulsionBtn_t.text = string.Format("{0}", text_controll.data[1448][setting_controll.lang_int]);
		SelectABTransferBtn_t.text = string.Format("{0}", text_controll.data[1448][setting_controll.lang_int]);
		SelectExpulsionOK_t.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
		
		// select_t reads row 440, a different row from the 314 used for every select_text element.
		select_t.text = string.Format("{0}", text_controll.data[440][setting_controll.lang_int]);
		select_ok_t.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
	}
}
