/*
 * Picks one random gift when the scene starts and shows it on this component's UI elements; the
 * higher schedule_controll.test_tatal_rank is, the wider the pool. Start loads the language code
 * and calls text_controll's CustomProcess_2. It then uses the rank to choose one tier, draws a
 * number within that tier's range, calls the matching gift method, and always finishes with
 * fan_setting. The concept gift methods (sup_co_*, sup_cu_*, sup_pt_*, sup_s_*) fill the labels
 * from text_controll.data rows indexed by the language code. They also keep a per-gift receipt
 * count in PlayerPrefs and add a gift's name to the SupportID list the first time it is received.
 * The seven fan gift methods instead add one to fan_plus_gift and build a sentence from the
 * current group's stored names. Shared state lives in statics of other classes:
 * setting_controll.lang_int, text_controll.data, Interior_Support.NumofSupport,
 * manage_company.FanClubName and IdolGroup.NowGroup_N.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class gift_pref : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// The language code is kept as a string and used as the second index of every
		// text_controll.data lookup below, so it has to be set before any gift method runs.
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");

		// Called before the draw, so it runs ahead of every read of text_controll.data in the gift
		// methods. GameObject.Find returns null when no object has this name, and the GetComponent
		// call would then throw before any gift is chosen.
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();


		// The rank tiers are half-open ranges that do not overlap, so at most one block runs per
		// Start. A negative rank matches none of them: no gift method is called, the gift labels
		// keep their previous content, and only fan_setting runs.
		if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <500) {
			// Unity's integer Random.Range excludes its upper bound, so this yields 0 to 3: one
			// level-0 gift from each of the four concepts, with equal odds.
			int chance = Random.Range (0,4);
			if (chance == 0) {
				sup_co_0 ();
			}

			if (chance == 1) {
				sup_cu_0 ();
			}


			if (chance == 2) {
				sup_pt_0 ();
			}


			if (chance == 3) {
				sup_s_0 ();
			}
		}



		// The second tier doubles the pool to eight. Values 0 to 3 repeat the level-0 gifts and 4
		// to 7 add the level-1 gift of each concept in the same co, cu, pt, s order. For example,
		// rank 5000 lands here, and a draw of 6 calls sup_pt_1.
		if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <10000) {
			// The upper bound is four times the tier's number: 4, 8, 12, 16, 20 and 24 for the six
			// capped tiers. Each tier therefore adds one level per concept on top of the pool
			// below it.
			int chance = Random.Range (0,8);
			if (chance == 0) {
				sup_co_0 ();
			}

			if (chance == 1) {
				sup_cu_0 ();
			}


			if (chance == 2) {
				sup_pt_0 ();
			}


			if (chance == 3) {
				sup_s_0 ();
			}

			if (chance == 4) {
				sup_co_1 ();
			}

			if (chance == 5) {
				sup_cu_1 ();
			}


			if (chance == 6) {
				sup_pt_1 ();
			}


			if (chance == 7) {
				sup_s_1 ();
			}
		}


		// Ranks from 10000 up to 99999 draw 0 to 11, which reaches level 2. Draws 8 to 11 map to
		// sup_co_2, sup_cu_2, sup_pt_2 and sup_s_2.
		if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <100000) {
			int chance = Random.Range (0,12);
			if (chance == 0) {
				sup_co_0 ();
			}

			if (chance == 1) {
				sup_cu_0 ();
			}


			if (chance == 2) {
				sup_pt_0 ();
			}


			if (chance == 3) {
				sup_s_0 ();
			}

			if (chance == 4) {
				sup_co_1 ();
			}

			if (chance == 5) {
				sup_cu_1 ();
			}


			if (chance == 6) {
				sup_pt_1 ();
			}


			if (chance == 7) {
				sup_s_1 ();
			}

			if (chance == 8) {
				sup_co_2 ();
			}

			if (chance == 9) {
				sup_cu_2 ();
			}


			if (chance == 10) {
				sup_pt_2 ();
			}


			if (chance == 11) {
				sup_s_2 ();
			}
		}


		// Worked case: rank 250000 passes both bounds here and draws from 0 to 15. A draw of 13
		// selects sup_cu_3. Any draw of 12 or more gives a level-3 gift, a 4 in 16 chance.
		if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <1000000) {
			int chance = Random.Range (0,16);
			if (chance == 0) {
				sup_co_0 ();
			}

			if (chance == 1) {
				sup_cu_0 ();
			}


			if (chance == 2) {
				sup_pt_0 ();
			}


			if (chance == 3) {
				sup_s_0 ();
			}

			if (chance == 4) {
				sup_co_1 ();
			}

			if (chance == 5) {
				sup_cu_1 ();
			}


			if (chance == 6) {
				sup_pt_1 ();
			}


			if (chance == 7) {
				sup_s_1 ();
			}

			if (chance == 8) {
				sup_co_2 ();
			}

			if (chance == 9) {
				sup_cu_2 ();
			}


			if (chance == 10) {
				sup_pt_2 ();
			}


			if (chance == 11) {
				sup_s_2 ();
			}

			if (chance == 12) {
				sup_co_3 ();
			}

			if (chance == 13) {
				sup_cu_3 ();
			}


			if (chance == 14) {
				sup_pt_3 ();
			}


			if (chance == 15) {
				sup_s_3 ();
			}
		}


		// Ranks from one million up to just under ten million draw 0 to 19. Draws 16 to 19 add the
		// level-4 gifts.
		if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <10000000) {
			int chance = Random.Range (0,20);
			if (chance == 0) {
				sup_co_0 ();
			}

			if (chance == 1) {
				sup_cu_0 ();
			}


			if (chance == 2) {
				sup_pt_0 ();
			}


			if (chance == 3) {
				sup_s_0 ();
			}

			if (chance == 4) {
				sup_co_1 ();
			}

			if (chance == 5) {
				sup_cu_1 ();
			}


			if (chance == 6) {
				sup_pt_1 ();
			}


			if (chance == 7) {
				sup_s_1 ();
			}

			if (chance == 8) {
				sup_co_2 ();
			}

			if (chance == 9) {
				sup_cu_2 ();
			}


			if (chance == 10) {
				sup_pt_2 ();
			}


			if (chance == 11) {
				sup_s_2 ();
			}

			if (chance == 12) {
				sup_co_3 ();
			}

			if (chance == 13) {
				sup_cu_3 ();
			}


			if (chance == 14) {
				sup_pt_3 ();
			}


			if (chance == 15) {
				sup_s_3 ();
			}

			if (chance == 16) {
				sup_co_4 ();
			}

			if (chance == 17) {
				sup_cu_4 ();
			}


			if (chance == 18) {
				sup_pt_4 ();
			}


			if (chance == 19) {
				sup_s_4 ();
			}
		}

		// The last capped tier draws 0 to 23 and so includes the level-5 gifts. The concept gifts
		// stop at level 5, so this tier already holds every concept gift.
		if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank <100000000) {
			int chance = Random.Range (0,24);
			if (chance == 0) {
				sup_co_0 ();
			}

			if (chance == 1) {
				sup_cu_0 ();
			}


			if (chance == 2) {
				sup_pt_0 ();
			}


			if (chance == 3) {
				sup_s_0 ();
			}

			if (chance == 4) {
				sup_co_1 ();
			}

			if (chance == 5) {
				sup_cu_1 ();
			}


			if (chance == 6) {
				sup_pt_1 ();
			}


			if (chance == 7) {
				sup_s_1 ();
			}

			if (chance == 8) {
				sup_co_2 ();
			}

			if (chance == 9) {
				sup_cu_2 ();
			}


			if (chance == 10) {
				sup_pt_2 ();
			}


			if (chance == 11) {
				sup_s_2 ();
			}

			if (chance == 12) {
				sup_co_3 ();
			}

			if (chance == 13) {
				sup_cu_3 ();
			}


			if (chance == 14) {
				sup_pt_3 ();
			}


			if (chance == 15) {
				sup_s_3 ();
			}

			if (chance == 16) {
				sup_co_4 ();
			}

			if (chance == 17) {
				sup_cu_4 ();
			}


			if (chance == 18) {
				sup_pt_4 ();
			}


			if (chance == 19) {
				sup_s_4 ();
			}


			if (chance == 20) {
				sup_co_5 ();
			}

			if (chance == 21) {
				sup_cu_5 ();
			}


			if (chance == 22) {
				sup_pt_5 ();
			}


			if (chance == 23) {
				sup_s_5 ();
			}
		}






		// This tier has no upper bound, so every rank from one hundred million upward, including
		// the largest int, falls here.
		if (100000000 <= schedule_controll.test_tatal_rank ) {
			// The upper bound of 31 means this draw yields 0 to 30, the spread of the tier below
			// plus the seven fan-bonus gifts.
			int chance = Random.Range (0,31);
			if (chance == 0) {
				sup_co_0 ();
			}

			if (chance == 1) {
				sup_cu_0 ();
			}


			if (chance == 2) {
				sup_pt_0 ();
			}


			if (chance == 3) {
				sup_s_0 ();
			}

			if (chance == 4) {
				sup_co_1 ();
			}

			if (chance == 5) {
				sup_cu_1 ();
			}


			if (chance == 6) {
				sup_pt_1 ();
			}


			if (chance == 7) {
				sup_s_1 ();
			}

			if (chance == 8) {
				sup_co_2 ();
			}

			if (chance == 9) {
				sup_cu_2 ();
			}


			if (chance == 10) {
				sup_pt_2 ();
			}


			if (chance == 11) {
				sup_s_2 ();
			}

			if (chance == 12) {
				sup_co_3 ();
			}

			if (chance == 13) {
				sup_cu_3 ();
			}


			if (chance == 14) {
				sup_pt_3 ();
			}


			if (chance == 15) {
				sup_s_3 ();
			}

			if (chance == 16) {
				sup_co_4 ();
			}

			if (chance == 17) {
				sup_cu_4 ();
			}


			if (chance == 18) {
				sup_pt_4 ();
			}


			if (chance == 19) {
				sup_s_4 ();
			}


			if (chance == 20) {
				sup_co_5 ();
			}

			if (chance == 21) {
				sup_cu_5 ();
			}


			if (chance == 22) {
				sup_pt_5 ();
			}


			if (chance == 23) {
				sup_s_5 ();
			}




			// From 24 on, the draw selects fan gifts instead of concept gifts. The method suffix
			// is not the draw minus 24 all the way through: 24 to 27 call sup_0 to sup_3, but 28
			// calls sup_5, 29 calls sup_6 and 30 calls sup_7.
			if (chance == 24) {
				sup_0 ();
			}

			if (chance == 25) {
				sup_1 ();
			}


			if (chance == 26) {
				sup_2 ();
			}


			if (chance == 27) {
				sup_3 ();
			}

			if (chance == 28) {
				sup_5 ();
			}

			if (chance == 29) {
				sup_6 ();
			}


			if (chance == 30) {
				sup_7 ();
			}

		}




		// Called after the tier blocks whatever the rank, so the sprites of hai_imgr and clo_img
		// are set even when no gift was drawn.
		fan_setting ();
		
	}

	/// <summary>
	/// Each concept gift method fills the same labels with its own sprite, concept word and texts,
	/// then updates its persistent receipt count. sup_co_0 is the level-0 COOL gift.
	/// </summary>
	public void sup_co_0 ()
	{
		// Resources.Load looks up "support/<gift name>" under a Resources folder. If no sprite is
		// found there, it returns null and the Image shows no sprite.
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_co_0");
		concept_text.text = string.Format ("COOL");
		// The fan talk row is chosen per gift, counting up from 1459 for COOL level 0. The
		// concepts follow in co, cu, pt, s order, so COOL uses rows 1459 to 1464.
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1459] [setting_controll.lang_int]);
		// Row 131 is the same for every concept gift, so fanclub_name only varies by language
		// here; the fan gifts overwrite it with a random choice.
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		// The digit is a literal placed in front of the row 1607 text. For this gift the label
		// reads "2" followed by that text, while several other gifts use "1".
		use_text.text = string.Format("2{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		// The PlayerPrefs key is the gift's own name, and the default 0 means this device has
		// never stored a receipt of the gift.
		int a = PlayerPrefs.GetInt ("sup_co_0", 0);
		// This branch runs only on the first receipt. Because the count is incremented and saved
		// right after, later receipts skip it, and the gift's name is added to the SupportID list
		// once per non-zero count.
		if (a == 0) {
			// The counter is reloaded from PlayerPrefs before use, so the next index comes from
			// the saved value rather than whatever the static held in memory.
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			// The list is stored as separate string keys. For example, if NumofSupport was 3, this
			// writes SupportID3 = "sup_co_0" and the next new gift will take index 4.
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_co_0");
			Interior_Support.NumofSupport++;
			// The increased counter is saved straight away, so the next first-time gift, in this
			// or a later scene, appends after this entry instead of overwriting it.
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		// This increment runs on every receipt, first or not. It takes the count from 0 to 1 on
		// the first receipt and from, say, 4 to 5 on the fifth.
		a++;
		PlayerPrefs.SetInt ("sup_co_0", a);
		// concept_n_text shows the total number of times this gift has been received, including
		// this one.
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Same flow as sup_co_0 for the level-1 COOL gift, with fan talk row 1460 and a use label
	/// beginning with "1".
	/// </summary>
	public void sup_co_1 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_co_1");
		concept_text.text = string.Format ("COOL");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1460] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_co_1", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_co_1");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_co_1", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-2 COOL gift: row 1461, and its use label begins with "2", like levels 0 and 4 of this
	/// concept.
	/// </summary>
	public void sup_co_2 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_co_2");
		concept_text.text = string.Format ("COOL");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1461] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("2{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_co_2", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_co_2");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_co_2", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-3 COOL gift: row 1462 and a use label beginning with "1". It can only be drawn in the
	/// fourth tier or above.
	/// </summary>
	public void sup_co_3 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_co_3");
		concept_text.text = string.Format ("COOL");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1462] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_co_3", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_co_3");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_co_3", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-4 COOL gift: row 1463 and a use label beginning with "2". It can be drawn from rank
	/// one million up.
	/// </summary>
	public void sup_co_4 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_co_4");
		concept_text.text = string.Format ("COOL");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1463] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("2{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_co_4", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_co_4");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_co_4", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-5 COOL gift: row 1464 and a use label beginning with "1". It can be drawn only from
	/// rank ten million up.
	/// </summary>
	public void sup_co_5 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_co_5");
		concept_text.text = string.Format ("COOL");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1464] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_co_5", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_co_5");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_co_5", a);
		concept_n_text.text = string.Format ("{0}",a);
	}





	/// <summary>
	/// First CUTE gift, drawn with the second value of each tier range. Every CUTE level shown here
	/// writes "1" in front of the row 1607 text.
	/// </summary>
	public void sup_cu_0 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_cu_0");
		concept_text.text = string.Format ("CUTE");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1465] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_cu_0", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_cu_0");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_cu_0", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-1 CUTE gift, reading fan talk row 1466; its count lives under the key "sup_cu_1".
	/// </summary>
	public void sup_cu_1 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_cu_1");
		concept_text.text = string.Format ("CUTE");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1466] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_cu_1", 0);
		if (a == 0) {
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_cu_1");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_cu_1", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-2 CUTE gift, reading row 1467; it is selected by draw 9 in the third tier and above.
	/// </summary>
	public void sup_cu_2 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_cu_2");
		concept_text.text = string.Format ("CUTE");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1467] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_cu_2", 0);
		if (a == 0) {
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_cu_2");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_cu_2", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-3 CUTE gift, reading row 1468; it is selected by draw 13 from the fourth tier up.
	/// </summary>
	public void sup_cu_3 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_cu_3");
		concept_text.text = string.Format ("CUTE");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1468] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_cu_3", 0);
		if (a == 0) {
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_cu_3");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_cu_3", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-4 CUTE gift, selected by draw 17 from rank one million up. Its own key and sprite keep
	/// its count and SupportID entry apart from the level-3 gift.
	/// </summary>
	public void sup_cu_4 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_cu_4");
		concept_text.text = string.Format ("CUTE");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1468] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_cu_4", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_cu_4");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_cu_4", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-5 CUTE gift, reading row 1469; it is selected by draw 21 in the two highest tiers.
	/// </summary>
	public void sup_cu_5 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_cu_5");
		concept_text.text = string.Format ("CUTE");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1469] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_cu_5", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_cu_5");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_cu_5", a);
		concept_n_text.text = string.Format ("{0}",a);
	}




	/// <summary>
	/// Level-0 PRETTY gift, reading row 1470 and the third value of each tier range. Its use label
	/// begins with "1".
	/// </summary>
	public void sup_pt_0 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_pt_0");
		concept_text.text = string.Format ("PRETTY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1470] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_pt_0", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_pt_0");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_pt_0", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-1 PRETTY gift: row 1471 and a use label beginning with "2".
	/// </summary>
	public void sup_pt_1 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_pt_1");
		concept_text.text = string.Format ("PRETTY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1471] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("2{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_pt_1", 0);
		if (a == 0) {
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_pt_1");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_pt_1", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-2 PRETTY gift: row 1472 and a use label beginning with "2"; it is selected by draw 10.
	/// </summary>
	public void sup_pt_2 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_pt_2");
		concept_text.text = string.Format ("PRETTY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1472] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("2{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_pt_2", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_pt_2");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_pt_2", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-3 PRETTY gift: row 1473 and a use label beginning with "1"; it is selected by draw 14.
	/// </summary>
	public void sup_pt_3 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_pt_3");
		concept_text.text = string.Format ("PRETTY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1473] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_pt_3", 0);
		if (a == 0) {
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_pt_3");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_pt_3", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-4 PRETTY gift: row 1474 and a use label beginning with "1"; it is selected by draw 18.
	/// </summary>
	public void sup_pt_4 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_pt_4");
		concept_text.text = string.Format ("PRETTY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1474] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_pt_4", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_pt_4");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_pt_4", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-5 PRETTY gift: row 1475 and a use label beginning with "1"; it is selected by draw 22.
	/// </summary>
	public void sup_pt_5 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_pt_5");
		concept_text.text = string.Format ("PRETTY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1475] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_pt_5", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_pt_5");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_pt_5", a);
		concept_n_text.text = string.Format ("{0}",a);
	}




	/// <summary>
	/// Level-0 SEXY gift, reading row 1476 and the last of each group of four draws. Its use label
	/// begins with "2".
	/// </summary>
	public void sup_s_0 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_s_0");
		concept_text.text = string.Format ("SEXY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1476] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("2{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_s_0", 0);
		if (a == 0) {
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_s_0");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_s_0", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-1 SEXY gift: row 1477 and a use label beginning with "1"; it is selected by draw 7.
	/// </summary>
	public void sup_s_1 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_s_1");
		concept_text.text = string.Format ("SEXY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1477] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_s_1", 0);
		if (a == 0) {
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_s_1");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_s_1", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-2 SEXY gift: row 1478; it is selected by draw 11, the top value of the third tier.
	/// </summary>
	public void sup_s_2 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_s_2");
		concept_text.text = string.Format ("SEXY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1478] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_s_2", 0);
		if (a == 0) {
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_s_2");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_s_2", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-3 SEXY gift: row 1479; it is selected by draw 15, the top value of the fourth tier.
	/// </summary>
	public void sup_s_3 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_s_3");
		concept_text.text = string.Format ("SEXY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1479] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_s_3", 0);
		if (a == 0) {
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_s_3");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_s_3", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-4 SEXY gift: row 1480 and a use label beginning with "2"; it is selected by draw 19.
	/// </summary>
	public void sup_s_4 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_s_4");
		concept_text.text = string.Format ("SEXY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1480] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("2{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_s_4", 0);
		if (a == 0) {
			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_s_4");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_s_4", a);
		concept_n_text.text = string.Format ("{0}",a);
	}

	/// <summary>
	/// Level-5 SEXY gift: row 1481. Draw 23 selects it, which is the highest concept gift value in
	/// any tier.
	/// </summary>
	public void sup_s_5 ()
	{
		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_s_5");
		concept_text.text = string.Format ("SEXY");
		fan_talk_Text.text = string.Format("{0}",(string)text_controll.data [1481] [setting_controll.lang_int]);
		fanclub_name.text = string.Format("{0}",(string)text_controll.data [131] [setting_controll.lang_int]);
		use_text.text = string.Format("1{0}",(string)text_controll.data [1607] [setting_controll.lang_int]);

		int a = PlayerPrefs.GetInt ("sup_s_5", 0);
		if (a == 0) {

			Interior_Support.NumofSupport = PlayerPrefs.GetInt ("NumofSupport", 0);
			PlayerPrefs.SetString ("SupportID"+Interior_Support.NumofSupport.ToString(), "sup_s_5");
			Interior_Support.NumofSupport++;
			PlayerPrefs.SetInt ("NumofSupport", Interior_Support.NumofSupport);
		}
		a++;
		PlayerPrefs.SetInt ("sup_s_5", a);
		concept_n_text.text = string.Format ("{0}",a);
	}





	/// <summary>
	/// Fan gifts share one flow: load the current group's names, show fixed labels, add one to
	/// fan_plus_gift, pick a fan club label, then build the fan talk sentence. Unlike concept
	/// gifts, they keep no receipt count and add nothing to the SupportID list.
	/// </summary>
	public void sup_0 ()
	{
		// Both names are read under keys suffixed with IdolGroup.NowGroup_N, so they always belong
		// to the group that is active when the gift is shown.
		Group_Name = PlayerPrefs.GetString ("GroupName_"+IdolGroup.NowGroup_N);
		// The stored fan club name is copied into the static manage_company.FanClubName, so other
		// code reading that static sees this group's value after this call.
		manage_company.FanClubName = PlayerPrefs.GetString ("FanClubName_"+IdolGroup.NowGroup_N);

		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_0");
		concept_text.text = string.Format ("Fan");
		use_text.text = string.Format ("-");
		// Every fan gift adds exactly 1 here, which matches the fixed "+1%" label. This method
		// does not write the value to PlayerPrefs.
		fan_plus_gift += 1;
		concept_n_text.text = string.Format ("+1%");


		// A separate draw from the gift draw: 0 to 2 pick one of text rows 1456 to 1458, and 3
		// uses the group's own fan club name.
		int b = Random.Range (0,4);
		if (b == 0) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1456] [setting_controll.lang_int]);
		}

		if (b == 1) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1457] [setting_controll.lang_int]);
		}

		if (b == 2) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1458] [setting_controll.lang_int]);
		}

		// If no fan club name is stored for the group, PlayerPrefs.GetString returns its default
		// and the label shows that.
		if (b == 3) {

			fanclub_name.text = string.Format("{0}",manage_company.FanClubName);
		}





		// The sentence reads fanclub_name.text back, so it depends on the label branch above
		// running first. Placeholder {0} inserts the group name twice, and rows 1482 and 1483
		// supply the joining text.
		fan_talk_Text.text = string.Format("{0}{1} {2}{3} {0}{4}",Group_Name, (string)text_controll.data [1482] [setting_controll.lang_int], fanclub_name.text, (string)text_controll.data [1483] [setting_controll.lang_int],(string)text_controll.data [1483] [setting_controll.lang_int]);
	}




	/// <summary>
	/// Same flow as sup_0, but the sentence ends with rows 1484 and 1491 and is built in one fixed
	/// order for every language.
	/// </summary>
	public void sup_1 ()
	{
		Group_Name = PlayerPrefs.GetString ("GroupName_"+IdolGroup.NowGroup_N);
		manage_company.FanClubName = PlayerPrefs.GetString ("FanClubName_"+IdolGroup.NowGroup_N);

		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_1");
		concept_text.text = string.Format ("Fan");
		use_text.text = string.Format ("-");
		fan_plus_gift += 1;
		concept_n_text.text = string.Format ("+1%");


		int b = Random.Range (0,4);
		if (b == 0) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1456] [setting_controll.lang_int]);
		}

		if (b == 1) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1457] [setting_controll.lang_int]);
		}

		if (b == 2) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1458] [setting_controll.lang_int]);
		}

		if (b == 3) {

			fanclub_name.text = string.Format("{0}",manage_company.FanClubName);
		}



		// The group name appears at the start and again before the row 1491 text, following the
		// same pattern as sup_0.
		fan_talk_Text.text = string.Format("{0}{1} {2}{3} {0}{4}",Group_Name, (string)text_controll.data [1482] [setting_controll.lang_int], fanclub_name.text, (string)text_controll.data [1484] [setting_controll.lang_int], (string)text_controll.data [1491] [setting_controll.lang_int]);
	}




	/// <summary>
	/// Same flow as sup_0, with rows 1486 and 1493 in the sentence and its own sprite
	/// "support/sup_2".
	/// </summary>
	public void sup_2 ()
	{
		Group_Name = PlayerPrefs.GetString ("GroupName_"+IdolGroup.NowGroup_N);
		manage_company.FanClubName = PlayerPrefs.GetString ("FanClubName_"+IdolGroup.NowGroup_N);

		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_2");
		concept_text.text = string.Format ("Fan");
		use_text.text = string.Format ("-");
		fan_plus_gift += 1;
		concept_n_text.text = string.Format ("+1%");


		int b = Random.Range (0,4);
		if (b == 0) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1456] [setting_controll.lang_int]);
		}

		if (b == 1) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1457] [setting_controll.lang_int]);
		}

		if (b == 2) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1458] [setting_controll.lang_int]);
		}

		if (b == 3) {

			fanclub_name.text = string.Format("{0}",manage_company.FanClubName);
		}



		fan_talk_Text.text = string.Format("{0}{1} {2}{3} {0}{4}",Group_Name, (string)text_controll.data [1482] [setting_controll.lang_int], fanclub_name.text, (string)text_controll.data [1486] [setting_controll.lang_int], (string)text_controll.data [1493] [setting_controll.lang_int]);
	}




	/// <summary>
	/// Same flow as sup_0, with rows 1487 and 1494. The word order of its sentence depends on the
	/// language code.
	/// </summary>
	public void sup_3 ()
	{
		Group_Name = PlayerPrefs.GetString ("GroupName_"+IdolGroup.NowGroup_N);
		manage_company.FanClubName = PlayerPrefs.GetString ("FanClubName_"+IdolGroup.NowGroup_N);

		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_3");
		concept_text.text = string.Format ("Fan");
		use_text.text = string.Format ("-");
		fan_plus_gift += 1;
		concept_n_text.text = string.Format ("+1%");


		int b = Random.Range (0,4);
		if (b == 0) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1456] [setting_controll.lang_int]);
		}

		if (b == 1) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1457] [setting_controll.lang_int]);
		}

		if (b == 2) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1458] [setting_controll.lang_int]);
		}

		if (b == 3) {

			fanclub_name.text = string.Format("{0}",manage_company.FanClubName);
		}




		// For codes "1" and "4", the group name comes before the last phrase. The single | still
		// returns a correct bool result; it just evaluates both comparisons.
		if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4") {

			fan_talk_Text.text = string.Format("{0}{1} {2}{3} {0}{4}",Group_Name, (string)text_controll.data [1482] [setting_controll.lang_int], fanclub_name.text, (string)text_controll.data [1487] [setting_controll.lang_int], (string)text_controll.data [1494] [setting_controll.lang_int]);
		}

		// For codes "2", "3" and "7", the same parts are used but {4}{0} puts the last phrase
		// before the repeated group name. With any other code, neither branch runs and
		// fan_talk_Text keeps its earlier text.
		if (setting_controll.lang_int == "2" | setting_controll.lang_int == "3" | setting_controll.lang_int == "7")  {

			fan_talk_Text.text = string.Format("{0}{1} {2}{3} {4}{0}",Group_Name, (string)text_controll.data [1482] [setting_controll.lang_int], fanclub_name.text, (string)text_controll.data [1487] [setting_controll.lang_int], (string)text_controll.data [1494] [setting_controll.lang_int]);
		}
	}





	/// <summary>
	/// Same flow as sup_3, with rows 1488 and 1495 and the same language-dependent word order.
	/// </summary>
	public void sup_5 ()
	{
		Group_Name = PlayerPrefs.GetString ("GroupName_"+IdolGroup.NowGroup_N);
		manage_company.FanClubName = PlayerPrefs.GetString ("FanClubName_"+IdolGroup.NowGroup_N);

		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_5");
		concept_text.text = string.Format ("Fan");
		use_text.text = string.Format ("-");
		fan_plus_gift += 1;
		concept_n_text.text = string.Format ("+1%");

		int b = Random.Range (0,4);
		if (b == 0) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1456] [setting_controll.lang_int]);
		}

		if (b == 1) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1457] [setting_controll.lang_int]);
		}

		if (b == 2) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1458] [setting_controll.lang_int]);
		}

		if (b == 3) {

			fanclub_name.text = string.Format("{0}",manage_company.FanClubName);
		}


		// Codes "1" and "4": the group name is followed by row 1495.
		if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4") {


			fan_talk_Text.text = string.Format("{0}{1} {2}{3} {0}{4}",Group_Name, (string)text_controll.data [1482] [setting_controll.lang_int], fanclub_name.text, (string)text_controll.data [1488] [setting_controll.lang_int], (string)text_controll.data [1495] [setting_controll.lang_int]);
		}

		// Codes "2", "3" and "7": row 1495 comes before the group name. Any other code leaves the
		// sentence unset.
		if (setting_controll.lang_int == "2" | setting_controll.lang_int == "3" | setting_controll.lang_int == "7") {

			fan_talk_Text.text = string.Format("{0}{1} {2}{3} {4}{0}",Group_Name, (string)text_controll.data [1482] [setting_controll.lang_int], fanclub_name.text, (string)text_controll.data [1488] [setting_controll.lang_int], (string)text_controll.data [1495] [setting_controll.lang_int]);
		}
	}





	/// <summary>
	/// Same flow as sup_3, with rows 1489 and 1496 and the same language-dependent word order.
	/// </summary>
	public void sup_6 ()
	{
		Group_Name = PlayerPrefs.GetString ("GroupName_"+IdolGroup.NowGroup_N);
		manage_company.FanClubName = PlayerPrefs.GetString ("FanClubName_"+IdolGroup.NowGroup_N);

		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_6");
		concept_text.text = string.Format ("Fan");
		use_text.text = string.Format ("-");
		fan_plus_gift += 1;
		concept_n_text.text = string.Format ("+1%");


		int b = Random.Range (0,4);
		if (b == 0) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1456] [setting_controll.lang_int]);
		}

		if (b == 1) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1457] [setting_controll.lang_int]);
		}

		if (b == 2) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1458] [setting_controll.lang_int]);
		}

		if (b == 3) {

			fanclub_name.text = string.Format("{0}",manage_company.FanClubName);
		}




		// Codes "1" and "4" put the group name before row 1496.
		if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4") {

			fan_talk_Text.text = string.Format("{0}{1} {2}{3} {0}{4}",Group_Name, (string)text_controll.data [1482] [setting_controll.lang_int], fanclub_name.text, (string)text_controll.data [1489] [setting_controll.lang_int], (string)text_controll.data [1496] [setting_controll.lang_int]);
		}

		// Codes "2", "3" and "7" swap those two parts. For any other code, fan_talk_Text is not
		// changed by this method.
		if (setting_controll.lang_int == "2" | setting_controll.lang_int == "3" | setting_controll.lang_int == "7") {

			fan_talk_Text.text = string.Format("{0}{1} {2}{3} {4}{0}",Group_Name, (string)text_controll.data [1482] [setting_controll.lang_int], fanclub_name.text, (string)text_controll.data [1489] [setting_controll.lang_int], (string)text_controll.data [1496] [setting_controll.lang_int]);
		}
	}





	/// <summary>
	/// Same flow as sup_0, with rows 1485 and 1492 in one fixed order. It is reached by the highest
	/// draw, 30, of the top tier.
	/// </summary>
	public void sup_7 ()
	{
		Group_Name = PlayerPrefs.GetString ("GroupName_"+IdolGroup.NowGroup_N);
		manage_company.FanClubName = PlayerPrefs.GetString ("FanClubName_"+IdolGroup.NowGroup_N);

		gift_image.GetComponent<Image>().sprite =Resources.Load<Sprite> ("support/sup_7");
		concept_text.text = string.Format ("Fan");
		use_text.text = string.Format ("-");
		fan_plus_gift += 1;
		concept_n_text.text = string.Format ("+1%");


		int b = Random.Range (0,4);
		if (b == 0) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1456] [setting_controll.lang_int]);
		}

		if (b == 1) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1457] [setting_controll.lang_int]);
		}

		if (b == 2) {
			fanclub_name.text = string.Format("{0}",(string)text_controll.data [1458] [setting_controll.lang_int]);
		}

		if (b == 3) {

			fanclub_name.text = string.Format("{0}",manage_company.FanClubName);
		}



		fan_talk_Text.text = string.Format("{0}{1} {2}{3} {0}{4}",Group_Name, (string)text_controll.data [1482] [setting_controll.lang_int], fanclub_name.text, (string)text_controll.data [1485] [setting_controll.lang_int], (string)text_controll.data [1492] [setting_controll.lang_int]);
	}






	/// <summary>
	/// Picks one numbered sprite pair at random and gives hai_imgr the base sprite and clo_img the
	/// "_3" sprite of the same number, so the two images always come from the same pair.
	/// </summary>
	public void fan_setting ()
	{
		// The gender is read for the current group on every call, so switching
		// IdolGroup.NowGroup_N changes the pool on the next call.
		gender = PlayerPrefs.GetString ("Group_Gender_"+IdolGroup.NowGroup_N);
		// Only the exact string "m" selects the smaller pool. Any other stored value, or a missing
		// key, takes the else branch.
		if (gender == "m") {
			// Three equally likely pairs, icon_137 to icon_139.
			int a = Random.Range (0,3);
			if (a == 0) {
				hai_imgr.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_137");
				clo_img.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_137_3");
			}
			if (a == 1) {
				hai_imgr.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_138");
				clo_img.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_138_3");
			}
			if (a == 2) {
				hai_imgr.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_139");
				clo_img.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_139_3");
			}
		}

		else {
			// Five equally likely pairs, icon_136 to icon_140, which include the three pairs of
			// the "m" branch.
			int a = Random.Range (0,5);
			if (a == 0) {
				hai_imgr.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_136");
				clo_img.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_136_3");
			}
			if (a == 1) {
				hai_imgr.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_137");
				clo_img.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_137_3");
			}
			if (a == 2) {
				hai_imgr.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_138");
				clo_img.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_138_3");
			}
			if (a == 3) {
				hai_imgr.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_139");
				clo_img.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_139_3");
			}
			if (a == 4) {
				hai_imgr.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_140");
				clo_img.GetComponent<Image>().sprite =Resources.Load<Sprite> ("icon_140_3");
			}
		}
	}


}
