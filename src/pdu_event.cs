/*
 * Runs a short staged event dialog whose outcome depends on a rank read from PlayerPrefs. Start
 * sets up the manager portrait and the first page. next_1 and next_2 advance the pages by
 * switching which of three button groups is active, and next_2 fixes a price that money_text_furni
 * renders for the yes button. btn_yes accepts when Money_controll.living covers that price and
 * otherwise flashes a shortage notice, while btn_no zeroes the price; each of those two exit paths
 * schedules _Exit after three seconds. _Exit deducts the static article_price, updates and
 * persists several game-wide counters, and destroys this object, so the price must be settled
 * before it runs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class pdu_event : MonoBehaviour
{
	public Text title_text;

	public Text manager_text;

	public Text content_text;

	public Text next_text1;

	public Text next_text2;

	public Text no_text;

	public Text yes_Text;

	public Text yes_talk_box;

	public GameObject manager_talk_box;

	/// <summary>
	/// At most one of btn_1, btn_2 and btn_3 is active as the dialog advances, and btn_yes (when
	/// accepting) and btn_no hide all three.
	/// </summary>
	public GameObject btn_1;

	public GameObject btn_2;

	public GameObject btn_3;

	/// <summary>
	/// Both leg images receive the same "_d" clothing sprite in Start.
	/// </summary>
	public GameObject m_hair;

	public GameObject m_clo;

	public GameObject m_leg1;

	public GameObject m_leg2;

	/// <summary>
	/// name and rank are read once in Start; rank picks every text and the price, and a rank
	/// outside 1 to 8 matches no branch, leaving earlier text and price unchanged.
	/// </summary>
	private string name;

	private int rank;

	/// <summary>
	/// Static, so it keeps its value across instances; if next_2 matches no rank, the value left by
	/// a previous event is what gets formatted and deducted.
	/// </summary>
	public static long article_price;

	public Text need_money;

	public GameObject need_money_obj;

	private void Start()
	{
		// lang_int is a string used as the column index into every text_controll.data row read
		// below.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
		m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
		m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
		m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
		m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
		// The first page shows only btn_1; the manager talk box stays hidden until next_1.
		btn_1.SetActive(value: true);
		btn_2.SetActive(value: false);
		btn_3.SetActive(value: false);
		manager_talk_box.SetActive(value: false);
		title_text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
		content_text.text = $"{text_controll.data[1896][setting_controll.lang_int]} {text_controll.data[1899][setting_controll.lang_int]}";
		next_text1.text = $"{text_controll.data[164][setting_controll.lang_int]}";
		next_text2.text = $"{text_controll.data[164][setting_controll.lang_int]}";
		no_text.text = $"{text_controll.data[394][setting_controll.lang_int]}";
		name = PlayerPrefs.GetString("PduMyTR_Name");
		rank = PlayerPrefs.GetInt("PduMyTR_Rank");
	}

	public void next_1()
	{
		btn_1.SetActive(value: false);
		btn_2.SetActive(value: true);
		btn_3.SetActive(value: false);
		manager_talk_box.SetActive(value: true);
		if (rank == 8)
		{
			manager_text.text = $"{text_controll.data[910][setting_controll.lang_int]}";
			content_text.text = $"{name}{text_controll.data[1905][setting_controll.lang_int]}";
		}
		if (rank == 7)
		{
			manager_text.text = $"{text_controll.data[916][setting_controll.lang_int]}";
			content_text.text = $"{name}{text_controll.data[1904][setting_controll.lang_int]}";
		}
		if (rank == 6)
		{
			manager_text.text = $"{text_controll.data[913][setting_controll.lang_int]}";
			content_text.text = $"{name}{text_controll.data[1903][setting_controll.lang_int]}";
		}
		if (rank == 5)
		{
			manager_text.text = $"{text_controll.data[1053][setting_controll.lang_int]}";
			content_text.text = $"{name}{text_controll.data[1902][setting_controll.lang_int]}";
		}
		if (rank == 4)
		{
			manager_text.text = $"{text_controll.data[920][setting_controll.lang_int]}";
			content_text.text = $"{name}{text_controll.data[1901][setting_controll.lang_int]}";
		}
		// Ranks 3, 2 and 1 share one manager line and one content line.
		if (rank == 3 || rank == 2 || rank == 1)
		{
			manager_text.text = $"{text_controll.data[835][setting_controll.lang_int]}";
			content_text.text = $"{name}{text_controll.data[1900][setting_controll.lang_int]}";
		}
	}

	public void next_2()
	{
		btn_1.SetActive(value: false);
		btn_2.SetActive(value: false);
		btn_3.SetActive(value: true);
		// Price by rank: 8 gives 10,000,000, 7 gives 50,000,000, 6 gives 100,000,000, 5 gives
		// 500,000,000, and 4 through 1 all give 1,000,000,000.
		if (rank == 8)
		{
			content_text.text = $"{text_controll.data[1911][setting_controll.lang_int]}";
			article_price = 10000000L;
		}
		if (rank == 7)
		{
			content_text.text = $"{text_controll.data[1910][setting_controll.lang_int]}";
			article_price = 50000000L;
		}
		if (rank == 6)
		{
			content_text.text = $"{text_controll.data[1909][setting_controll.lang_int]}";
			article_price = 100000000L;
		}
		if (rank == 5)
		{
			content_text.text = $"{text_controll.data[1908][setting_controll.lang_int]}";
			article_price = 500000000L;
		}
		if (rank == 4)
		{
			content_text.text = $"{text_controll.data[1907][setting_controll.lang_int]}";
			article_price = 1000000000L;
		}
		if (rank == 3 || rank == 2 || rank == 1)
		{
			content_text.text = $"{text_controll.data[1906][setting_controll.lang_int]}";
			article_price = 1000000000L;
		}
		// Must run after article_price is set above, since it formats that value into yes_Text.
		money_text_furni();
		yes_talk_box.text = $"{text_controll.data[1912][setting_controll.lang_int]}";
	}

	public void btn_yes()
	{
		need_money.text = $"{text_controll.data[100][setting_controll.lang_int]}";
		// Reloads the saved bonus, falling back to the current static value; the +10000 added
		// below is only written back to PlayerPrefs in _Exit.
		pdu_firstmeet.bonus_point = PlayerPrefs.GetInt("bonus_point", pdu_firstmeet.bonus_point);
		// Equal funds are enough. Money is not deducted here but in _Exit, which subtracts
		// article_price.
		if (Money_controll.living >= article_price)
		{
			pdu_firstmeet.bonus_point += 10000;
			btn_1.SetActive(value: false);
			btn_2.SetActive(value: false);
			// Hiding all buttons keeps the choice from being made again during the three second
			// wait before _Exit.
			btn_3.SetActive(value: false);
			content_text.text = $"{name}{text_controll.data[1913][setting_controll.lang_int]}";
			Invoke("_Exit", 3f);
		}
		else
		{
			need_money_obj.SetActive(value: true);
			Invoke("need_obj_false", 1.5f);
		}
	}

	private void need_obj_false()
	{
		need_money_obj.SetActive(value: false);
	}

	public void btn_no()
	{
		btn_1.SetActive(value: false);
		btn_2.SetActive(value: false);
		btn_3.SetActive(value: false);
		// A zero price makes the deduction in _Exit change nothing.
		article_price = 0L;
		content_text.text = $"{text_controll.data[1914][setting_controll.lang_int]} {text_controll.data[1915][setting_controll.lang_int]}";
		Invoke("_Exit", 3f);
	}

	public void _Exit()
	{
		Main_controll.OFFICE_OBj.SetActive(value: true);
		Money_controll.living -= article_price;
		Money_controll.G_controll();
		// 200 apples are taken only when at least 200 are held; otherwise the count is left as is.
		if (CITY_controll.apple_int >= 200)
		{
			CITY_controll.apple_int -= 200;
			PlayerPrefs.SetInt("apple_int", CITY_controll.apple_int);
		}
		CITY_controll.BM_Controll();
		broa_opening.pdu_month_int = 1;
		PlayerPrefs.SetInt("pdu_month_int", broa_opening.pdu_month_int);
		PlayerPrefs.SetInt("bonus_point", pdu_firstmeet.bonus_point);
		if (GameObject.Find("broadcasting(Clone)"))
		{
			UnityEngine.Object.Destroy(GameObject.Find("broadcasting(Clone)"));
		}
		int writerLevel = PlayerPrefs.GetInt("Writer_Pro_L", 0);
		float heartAmount = PlayerPrefs.GetFloat("Heart_Pro_Am", 0f);
		// Writer progress moves only when NowBroad_N is 0: below FullAmount the heart amount gains
		// 1; at or above it the level rises and the amount restarts at 1. Example with FullAmount
		// 5, amount 5, level 2: level becomes 3, amount 1.
		if (broadcasting.NowBroad_N == 0)
		{
			if (heartAmount < broadcasting.FullAmount)
			{
				heartAmount += 1f;
			}
			else
			{
				writerLevel++;
				heartAmount = 0f;
				heartAmount += 1f;
			}
			PlayerPrefs.SetInt("Writer_Pro_L", writerLevel);
			PlayerPrefs.SetFloat("Heart_Pro_Am", heartAmount);
			// The selected trainee is saved only in this branch; otherwise the check below reads
			// whatever was saved earlier.
			PlayerPrefs.SetString("Produ_selectTR_N", Broadcast_selectTrainee.Produ_selectTR_N);
		}
		string specialIdolNumbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
		string selectedTrainee = PlayerPrefs.GetString("Produ_selectTR_N");
		// When the saved trainee matches the stored special idol numbers, the special idol marker
		// and count are cleared.
		if (selectedTrainee == specialIdolNumbers)
		{
			PlayerPrefs.SetInt("SpecialIdol_Int", 0);
			PlayerPrefs.SetString("SpecialIdol_Numbers", null);
		}
		PlayerPrefs.SetInt("pdu_finish", 0);
		// Destroying this object comes last, after all counters are saved.
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void money_text_furni()
	{
		// Languages "1", "4", "5" and "6" group the amount in steps of 10^4 (man, eok, jo at 10^4,
		// 10^8, 10^12); every other language uses steps of 10^3, 10^6 and 10^9 with the same
		// suffix fields.
		if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
		{
			// Remainders below each unit; a zero remainder means the lower parts can be dropped
			// from the text.
			long num = article_price % 1000000000000L;
			long num2 = article_price % 100000000L;
			long num3 = article_price % 10000L;
			if (article_price >= 1000000000000L)
			{
				if (num3 == 0L)
				{
					yes_Text.text = $"{article_price / 1000000000000L:n0}{Money_controll.jo_s} {num / 100000000L:n0}{Money_controll.eok_s} {num2 / 10000L:n0}{Money_controll.man_s}{text_controll.G_text}";
				}
				if (num2 == 0L)
				{
					yes_Text.text = $"{article_price / 1000000000000L:n0}{Money_controll.jo_s} {num / 100000000L:n0}{Money_controll.eok_s}{text_controll.G_text}";
				}
				if (num == 0L)
				{
					yes_Text.text = $"{article_price / 1000000000000L:n0}{Money_controll.jo_s}{text_controll.G_text}";
				}
				if (num3 != 0L && num2 != 0L && num != 0L)
				{
					yes_Text.text = $"{article_price / 1000000000000L:n0}{Money_controll.jo_s} {num / 100000000L:n0}{Money_controll.eok_s} {num2 / 10000L:n0}{Money_controll.man_s} {num3:n0}{text_controll.G_text}";
				}
			}
			// Example 500,000,000: num3 and num2 are both 0, so the final text is "5" followed by
			// eok_s and G_text.
			if (article_price < 1000000000000L && article_price >= 100000000L)
			{
				if (num3 == 0L)
				{
					yes_Text.text = $"{article_price / 100000000L:n0}{Money_controll.eok_s} {num2 / 10000L:n0}{Money_controll.man_s}{text_controll.G_text}";
				}
				if (num2 == 0L)
				{
					yes_Text.text = $"{article_price / 100000000L:n0}{Money_controll.eok_s}{text_controll.G_text}";
				}
				if (num3 != 0L && num2 != 0L)
				{
					yes_Text.text = $"{article_price / 100000000L:n0}{Money_controll.eok_s} {num2 / 10000L:n0}{Money_controll.man_s} {num3:n0}{text_controll.G_text}";
				}
			}
			if (article_price < 100000000L && article_price >= 10000L)
			{
				if (num3 == 0L)
				{
					yes_Text.text = $"{article_price / 10000L:n0}{Money_controll.man_s}{text_controll.G_text}";
				}
				else
				{
					yes_Text.text = $"{article_price / 10000L:n0}{Money_controll.man_s} {num3:n0}{text_controll.G_text}";
				}
			}
			// Values below 10^4 are printed whole; a negative amount matches no range and leaves
			// yes_Text unchanged.
			if (article_price >= 0 && article_price < 10000)
			{
				yes_Text.text = $"{article_price:n0}{text_controll.G_text}";
			}
			return;
		}
		// Example 10,000,000 here: num6 and num5 are 0, so the text becomes "10" followed by eok_s
		// and G_text.
		long num4 = article_price % 1000000000L;
		long num5 = article_price % 1000000L;
		long num6 = article_price % 1000L;
		if (article_price >= 1000000000)
		{
			if (num6 == 0L)
			{
				yes_Text.text = $"{article_price / 1000000000:n0}{Money_controll.jo_s} {num4 / 1000000:n0}{Money_controll.eok_s} {num5 / 1000:n0}{Money_controll.man_s}{text_controll.G_text}";
			}
			if (num5 == 0L)
			{
				yes_Text.text = $"{article_price / 1000000000:n0}{Money_controll.jo_s} {num4 / 1000000:n0}{Money_controll.eok_s}{text_controll.G_text}";
			}
			if (num4 == 0L)
			{
				yes_Text.text = $"{article_price / 1000000000:n0}{Money_controll.jo_s}{text_controll.G_text}";
			}
			if (num6 != 0L && num5 != 0L && num4 != 0L)
			{
				yes_Text.text = $"{article_price / 1000000000:n0}{Money_controll.jo_s} {num4 / 1000000:n0}{Money_controll.eok_s} {num5 / 1000:n0}{Money_controll.man_s} {num6:n0}{text_controll.G_text}";
			}
		}
		if (article_price < 1000000000 && article_price >= 1000000)
		{
			if (num6 == 0L)
			{
				yes_Text.text = $"{article_price / 1000000:n0}{Money_controll.eok_s} {num5 / 1000:n0}{Money_controll.man_s}{text_controll.G_text}";
			}
			if (num5 == 0L)
			{
				yes_Text.text = $"{article_price / 1000000:n0}{Money_controll.eok_s}{text_controll.G_text}";
			}
			if (num6 != 0L && num5 != 0L)
			{
				yes_Text.text = $"{article_price / 1000000:n0}{Money_controll.eok_s} {num5 / 1000:n0}{Money_controll.man_s} {num6:n0}{text_controll.G_text}";
			}
		}
		if (article_price < 1000000 && article_price >= 1000)
		{
			if (num6 == 0L)
			{
				yes_Text.text = $"{article_price / 1000:n0}{Money_controll.man_s}{text_controll.G_text}";
			}
			else
			{
				yes_Text.text = $"{article_price / 1000:n0}{Money_controll.man_s} {num6:n0}{text_controll.G_text}";
			}
		}
		// Values below 1000 are printed whole, and negative ones again leave the text as it was.
		if (article_price >= 0 && article_price < 1000)
		{
			yes_Text.text = $"{article_price:n0}{text_controll.G_text}";
		}
	}
}
