/*
 * Turns stored long amounts into unit-grouped label text for three shop price lists, and grants
 * starter-pack rewards. Each formatting method walks a price array together with the label array
 * at the same index. It picks a grouping from the current language code: four-digit groups for
 * codes 1, 4, 5 and 6, three-digit groups for the rest. It then writes suffixed text ending in
 * text_controll.G_text, and money_text afterwards overwrites fixed label slots with MAX once a
 * level reaches its cap. Each starter pack adds to two Money_controll balances. While the trainee
 * count read from PlayerPrefs is below TraineeMaxint, it draws a number from a pack-specific
 * range, runs CheckResult and then SetResultCard.
 */
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public partial class shop_controll : MonoBehaviour
{
	/// <summary>
	/// Writes one text per job_offer_money entry into the label at the same index, so
	/// job_offer_text_label needs at least as many entries as job_offer_money. The range checks
	/// below are independent ifs, not an else chain: where more than one matches, the last one
	/// written wins. A negative amount matches none of them and leaves the label's previous text in
	/// place.
	/// </summary>
	public void money_text()
	{
		for (int i = 0; i < job_offer_money.Length; i++)
		{
			for (int j = 0; j < job_offer_text_label.Length; j++)
			{
				// Codes 1, 4, 5 and 6 split the amount into groups of four digits (10^4, 10^8,
				// 10^12), each with its own suffix; every other code falls to the three-digit else
				// branch.
				if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
				{
					// num, num2 and num3 are the remainders below 10^12, 10^8 and 10^4; each is
					// zero exactly when the amount is a whole multiple of that unit, which decides
					// how many trailing groups the text drops.
					long num = job_offer_money[i] % 1000000000000L;
					long num2 = job_offer_money[i] % 100000000L;
					long num3 = job_offer_money[i] % 10000L;
					// For 10^12 and up this writes all three lower groups first, then the next two
					// checks overwrite it with shorter forms: 2,000,000,000,000 has every
					// remainder zero, so it ends as "2" + jo_s + G_text.
					if (job_offer_money[i] >= 1000000000000L && num3 == 0L)
					{
						// The n0 specifier prints each part with the current culture's group
						// separator and no decimals; G_text is appended last with no space before
						// it.
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", job_offer_money[i] / 1000000000000L, Money_controll.jo_s, num / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, text_controll.G_text);
					}
					if (job_offer_money[i] >= 1000000000000L && num2 == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", job_offer_money[i] / 1000000000000L, Money_controll.jo_s, num / 100000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (job_offer_money[i] >= 1000000000000L && num == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1}{2}", job_offer_money[i] / 1000000000000L, Money_controll.jo_s, text_controll.G_text);
					}
					// Needs every remainder non-zero; it then also prints the last group below
					// 10^4 before G_text.
					if (job_offer_money[i] >= 1000000000000L && num3 != 0 && num2 != 0 && num != 0)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", job_offer_money[i] / 1000000000000L, Money_controll.jo_s, num / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, num3, text_controll.G_text);
					}
					// For 150,000,000, num2 is 50,000,000 and num3 is 0, so this gives "1" + eok_s
					// + " 5,000" + man_s + G_text; for 300,000,000 num2 is also 0, so the next
					// check replaces it with "3" + eok_s + G_text.
					if (job_offer_money[i] < 1000000000000L && job_offer_money[i] >= 100000000L && num3 == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", job_offer_money[i] / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, text_controll.G_text);
					}
					if (job_offer_money[i] < 1000000000000L && job_offer_money[i] >= 100000000L && num2 == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1}{2}", job_offer_money[i] / 100000000L, Money_controll.eok_s, text_controll.G_text);
					}
					// The middle group prints even when it is zero: 100,000,005 has num2 = 5 and
					// num3 = 5, giving "1" + eok_s + " 0" + man_s + " 5" + G_text.
					if (job_offer_money[i] < 1000000000000L && job_offer_money[i] >= 100000000L && num3 != 0 && num2 != 0)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", job_offer_money[i] / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, num3, text_controll.G_text);
					}
					// 50,000 has num3 0 and stays "5" + man_s + G_text; 1,234,567 has num3 4,567,
					// so the next check writes "123" + man_s + " 4,567" + G_text.
					if (job_offer_money[i] < 100000000L && job_offer_money[i] >= 10000L && num3 == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1}{2}", job_offer_money[i] / 10000L, Money_controll.man_s, text_controll.G_text);
					}
					if (job_offer_money[i] < 100000000L && job_offer_money[i] >= 10000L && num3 != 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3}", job_offer_money[i] / 10000L, Money_controll.man_s, num3, text_controll.G_text);
					}
					// Below 10^4 the whole amount prints with no unit suffix; zero lands here as
					// "0" + G_text.
					if (job_offer_money[i] >= 0 && job_offer_money[i] < 10000L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1}", job_offer_money[i], text_controll.G_text);
					}
				}
				else
				{
					// num5, num6 and num7 are the remainders below 10^9, 10^6 and 10^3. The same
					// jo_s, eok_s and man_s fields label the 10^9, 10^6 and 10^3 groups, so each
					// suffix sits on a different power than in the four-digit branch.
					long num5 = job_offer_money[i] % 1000000000L;
					long num6 = job_offer_money[i] % 1000000L;
					long num7 = job_offer_money[i] % 1000L;
					// Same overwrite order as above: 5,000,000,000 has all three remainders zero,
					// so the third check leaves "5" + jo_s + G_text.
					if (job_offer_money[i] >= 1000000000L && num7 == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", job_offer_money[i] / 1000000000L, Money_controll.jo_s, num5 / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, text_controll.G_text);
					}
					if (job_offer_money[i] >= 1000000000L && num6 == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", job_offer_money[i] / 1000000000L, Money_controll.jo_s, num5 / 1000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (job_offer_money[i] >= 1000000000L && num5 == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1}{2}", job_offer_money[i] / 1000000000L, Money_controll.jo_s, text_controll.G_text);
					}
					if (job_offer_money[i] >= 1000000000L && num7 != 0 && num6 != 0 && num5 != 0)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", job_offer_money[i] / 1000000000L, Money_controll.jo_s, num5 / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, num7, text_controll.G_text);
					}
					// For 2,500,000, num6 is 500,000 and num7 is 0, so this writes "2" + eok_s + "
					// 500" + man_s + G_text, and the num6 check after it does not fire.
					if (job_offer_money[i] < 1000000000L && job_offer_money[i] >= 1000000L && num7 == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", job_offer_money[i] / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, text_controll.G_text);
					}
					if (job_offer_money[i] < 1000000000L && job_offer_money[i] >= 1000000L && num6 == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1}{2}", job_offer_money[i] / 1000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (job_offer_money[i] < 1000000000L && job_offer_money[i] >= 1000000L && num7 != 0 && num6 != 0)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", job_offer_money[i] / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, num7, text_controll.G_text);
					}
					if (job_offer_money[i] < 1000000L && job_offer_money[i] >= 1000L && num7 == 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1}{2}", job_offer_money[i] / 1000L, Money_controll.man_s, text_controll.G_text);
					}
					// A non-zero last group, as in 1,234, gives "1" + man_s + " 234" + G_text.
					if (job_offer_money[i] < 1000000L && job_offer_money[i] >= 1000L && num7 != 0L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1} {2:n0}{3}", job_offer_money[i] / 1000L, Money_controll.man_s, num7, text_controll.G_text);
					}
					if (job_offer_money[i] >= 0 && job_offer_money[i] < 1000L)
					{
						job_offer_text_label[i].text = string.Format("{0:n0}{1}", job_offer_money[i], text_controll.G_text);
					}
				}
			}
		}
		// Runs after the price loop so a capped level's label shows MAX instead of its price.
		// vocalT through comT use slots 0–5 and venT uses 6, all capped at 101; officeS, vocalS,
		// danceS, enterS, actingS, lyrS and comS use 7–13 with caps 60, 60, 60, 50, 40, 30 and 20.
		// The label array needs at least 14 entries whenever one of these fires.
		if (venT_lv >= 101)
		{
			job_offer_text_label[6].text = string.Format("MAX");
		}
		if (vocalT_lv >= 101)
		{
			job_offer_text_label[0].text = string.Format("MAX");
		}
		if (danceT_lv >= 101)
		{
			job_offer_text_label[1].text = string.Format("MAX");
		}
		if (enterT_lv >= 101)
		{
			job_offer_text_label[2].text = string.Format("MAX");
		}
		if (actingT_lv >= 101)
		{
			job_offer_text_label[3].text = string.Format("MAX");
		}
		if (lyrT_lv >= 101)
		{
			job_offer_text_label[4].text = string.Format("MAX");
		}
		if (comT_lv >= 101)
		{
			job_offer_text_label[5].text = string.Format("MAX");
		}
		if (officeS_lv >= 60)
		{
			job_offer_text_label[7].text = string.Format("MAX");
		}
		if (vocalS_lv >= 60)
		{
			job_offer_text_label[8].text = string.Format("MAX");
		}
		if (danceS_lv >= 60)
		{
			job_offer_text_label[9].text = string.Format("MAX");
		}
		if (enterS_lv >= 50)
		{
			job_offer_text_label[10].text = string.Format("MAX");
		}
		if (actingS_lv >= 40)
		{
			job_offer_text_label[11].text = string.Format("MAX");
		}
		if (lyrS_lv >= 30)
		{
			job_offer_text_label[12].text = string.Format("MAX");
		}
		if (comS_lv >= 20)
		{
			job_offer_text_label[13].text = string.Format("MAX");
		}
	}

	/// <summary>
	/// Same formatting as money_text, from concept_price into concept_price_T index for index, with
	/// no MAX overrides afterwards; concept_price_T needs at least as many entries as
	/// concept_price.
	/// </summary>
	public void money_text_2()
	{
		for (int i = 0; i < concept_price.Length; i++)
		{
			for (int j = 0; j < concept_price_T.Length; j++)
			{
				if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
				{
					// Same remainder and overwrite rules as money_text: 12,000 has num3 2,000 and
					// becomes "1" + man_s + " 2,000" + G_text.
					long num = concept_price[i] % 1000000000000L;
					long num2 = concept_price[i] % 100000000L;
					long num3 = concept_price[i] % 10000L;
					if (concept_price[i] >= 1000000000000L && num3 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", concept_price[i] / 1000000000000L, Money_controll.jo_s, num / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, text_controll.G_text);
					}
					if (concept_price[i] >= 1000000000000L && num2 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", concept_price[i] / 1000000000000L, Money_controll.jo_s, num / 100000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (concept_price[i] >= 1000000000000L && num == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1}{2}", concept_price[i] / 1000000000000L, Money_controll.jo_s, text_controll.G_text);
					}
					if (concept_price[i] >= 1000000000000L && num3 != 0 && num2 != 0 && num != 0)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", concept_price[i] / 1000000000000L, Money_controll.jo_s, num / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, num3, text_controll.G_text);
					}
					if (concept_price[i] < 1000000000000L && concept_price[i] >= 100000000L && num3 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", concept_price[i] / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, text_controll.G_text);
					}
					if (concept_price[i] < 1000000000000L && concept_price[i] >= 100000000L && num2 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1}{2}", concept_price[i] / 100000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (concept_price[i] < 1000000000000L && concept_price[i] >= 100000000L && num3 != 0 && num2 != 0)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", concept_price[i] / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, num3, text_controll.G_text);
					}
					if (concept_price[i] < 100000000L && concept_price[i] >= 10000L && num3 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1}{2}", concept_price[i] / 10000L, Money_controll.man_s, text_controll.G_text);
					}
					if (concept_price[i] < 100000000L && concept_price[i] >= 10000L && num3 != 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3}", concept_price[i] / 10000L, Money_controll.man_s, num3, text_controll.G_text);
					}
					if (concept_price[i] >= 0 && concept_price[i] < 10000L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1}", concept_price[i], text_controll.G_text);
					}
				}
				else
				{
					// In three-digit grouping, 12,000 has num7 0 and becomes "12" + man_s +
					// G_text.
					long num5 = concept_price[i] % 1000000000L;
					long num6 = concept_price[i] % 1000000L;
					long num7 = concept_price[i] % 1000L;
					if (concept_price[i] >= 1000000000L && num7 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", concept_price[i] / 1000000000L, Money_controll.jo_s, num5 / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, text_controll.G_text);
					}
					if (concept_price[i] >= 1000000000L && num6 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", concept_price[i] / 1000000000L, Money_controll.jo_s, num5 / 1000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (concept_price[i] >= 1000000000L && num5 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1}{2}", concept_price[i] / 1000000000L, Money_controll.jo_s, text_controll.G_text);
					}
					if (concept_price[i] >= 1000000000L && num7 != 0 && num6 != 0 && num5 != 0)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", concept_price[i] / 1000000000L, Money_controll.jo_s, num5 / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, num7, text_controll.G_text);
					}
					if (concept_price[i] < 1000000000L && concept_price[i] >= 1000000L && num7 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", concept_price[i] / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, text_controll.G_text);
					}
					if (concept_price[i] < 1000000000L && concept_price[i] >= 1000000L && num6 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1}{2}", concept_price[i] / 1000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (concept_price[i] < 1000000000L && concept_price[i] >= 1000000L && num7 != 0 && num6 != 0)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", concept_price[i] / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, num7, text_controll.G_text);
					}
					if (concept_price[i] < 1000000L && concept_price[i] >= 1000L && num7 == 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1}{2}", concept_price[i] / 1000L, Money_controll.man_s, text_controll.G_text);
					}
					if (concept_price[i] < 1000000L && concept_price[i] >= 1000L && num7 != 0L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1} {2:n0}{3}", concept_price[i] / 1000L, Money_controll.man_s, num7, text_controll.G_text);
					}
					if (concept_price[i] >= 0 && concept_price[i] < 1000L)
					{
						concept_price_T[i].text = string.Format("{0:n0}{1}", concept_price[i], text_controll.G_text);
					}
				}
			}
		}
	}

	/// <summary>
	/// Same formatting from furni_price into furni_price_Text; furni_price_Text needs at least as
	/// many entries as furni_price.
	/// </summary>
	public void money_text_furni()
	{
		for (int i = 0; i < furni_price.Length; i++)
		{
			for (int j = 0; j < furni_price_Text.Length; j++)
			{
				if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
				{
					// 1,000,000,030,000 has num and num2 equal to 30,000 and num3 0, so only the
					// first check below fires: "1" + jo_s + " 0" + eok_s + " 3" + man_s + G_text.
					long num = furni_price[i] % 1000000000000L;
					long num2 = furni_price[i] % 100000000L;
					long num3 = furni_price[i] % 10000L;
					if (furni_price[i] >= 1000000000000L && num3 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", furni_price[i] / 1000000000000L, Money_controll.jo_s, num / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, text_controll.G_text);
					}
					if (furni_price[i] >= 1000000000000L && num2 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", furni_price[i] / 1000000000000L, Money_controll.jo_s, num / 100000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (furni_price[i] >= 1000000000000L && num == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1}{2}", furni_price[i] / 1000000000000L, Money_controll.jo_s, text_controll.G_text);
					}
					if (furni_price[i] >= 1000000000000L && num3 != 0 && num2 != 0 && num != 0)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", furni_price[i] / 1000000000000L, Money_controll.jo_s, num / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, num3, text_controll.G_text);
					}
					if (furni_price[i] < 1000000000000L && furni_price[i] >= 100000000L && num3 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", furni_price[i] / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, text_controll.G_text);
					}
					if (furni_price[i] < 1000000000000L && furni_price[i] >= 100000000L && num2 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1}{2}", furni_price[i] / 100000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (furni_price[i] < 1000000000000L && furni_price[i] >= 100000000L && num3 != 0 && num2 != 0)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", furni_price[i] / 100000000L, Money_controll.eok_s, num2 / 10000L, Money_controll.man_s, num3, text_controll.G_text);
					}
					if (furni_price[i] < 100000000L && furni_price[i] >= 10000L && num3 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1}{2}", furni_price[i] / 10000L, Money_controll.man_s, text_controll.G_text);
					}
					if (furni_price[i] < 100000000L && furni_price[i] >= 10000L && num3 != 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3}", furni_price[i] / 10000L, Money_controll.man_s, num3, text_controll.G_text);
					}
					if (furni_price[i] >= 0 && furni_price[i] < 10000L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1}", furni_price[i], text_controll.G_text);
					}
				}
				else
				{
					// 7,000,001 has num6 and num7 both 1, so the both-non-zero 10^6 check gives
					// "7" + eok_s + " 0" + man_s + " 1" + G_text.
					long num5 = furni_price[i] % 1000000000L;
					long num6 = furni_price[i] % 1000000L;
					long num7 = furni_price[i] % 1000L;
					if (furni_price[i] >= 1000000000L && num7 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", furni_price[i] / 1000000000L, Money_controll.jo_s, num5 / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, text_controll.G_text);
					}
					if (furni_price[i] >= 1000000000L && num6 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", furni_price[i] / 1000000000L, Money_controll.jo_s, num5 / 1000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (furni_price[i] >= 1000000000L && num5 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1}{2}", furni_price[i] / 1000000000L, Money_controll.jo_s, text_controll.G_text);
					}
					if (furni_price[i] >= 1000000000L && num7 != 0 && num6 != 0 && num5 != 0)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", furni_price[i] / 1000000000L, Money_controll.jo_s, num5 / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, num7, text_controll.G_text);
					}
					if (furni_price[i] < 1000000000L && furni_price[i] >= 1000000L && num7 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3}{4}", furni_price[i] / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, text_controll.G_text);
					}
					if (furni_price[i] < 1000000000L && furni_price[i] >= 1000000L && num6 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1}{2}", furni_price[i] / 1000000L, Money_controll.eok_s, text_controll.G_text);
					}
					if (furni_price[i] < 1000000000L && furni_price[i] >= 1000000L && num7 != 0 && num6 != 0)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", furni_price[i] / 1000000L, Money_controll.eok_s, num6 / 1000L, Money_controll.man_s, num7, text_controll.G_text);
					}
					if (furni_price[i] < 1000000L && furni_price[i] >= 1000L && num7 == 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1}{2}", furni_price[i] / 1000L, Money_controll.man_s, text_controll.G_text);
					}
					if (furni_price[i] < 1000000L && furni_price[i] >= 1000L && num7 != 0L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1} {2:n0}{3}", furni_price[i] / 1000L, Money_controll.man_s, num7, text_controll.G_text);
					}
					if (furni_price[i] >= 0 && furni_price[i] < 1000L)
					{
						furni_price_Text[i].text = string.Format("{0:n0}{1}", furni_price[i], text_controll.G_text);
					}
				}
			}
		}
	}

	/// <summary>
	/// The balances are raised and G_controll is called before the trainee cap is checked, so the
	/// currency is granted even when no number is drawn.
	/// </summary>
	public void StarterPACK_1()
	{
		Money_controll.alone += 1000;
		Money_controll.idol += 2000;
		Money_controll.G_controll();
		// Reloads the count from PlayerPrefs (0 if unset) before comparing it with TraineeMaxint.
		manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
		if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
		{
			// Random.Range with int arguments excludes the upper bound, so this draws 110–129, all
			// with rank "a": 120–129 get "f" and 110–119 get "m", ten numbers each.
			gacha_controll.Result_Numbers_i = Random.Range(110, 130);
			gacha_controll.Result_Rank = "a";
			if (gacha_controll.Result_Numbers_i >= 120)
			{
				gacha_controll.Result_Sex = "f";
			}
			else
			{
				gacha_controll.Result_Sex = "m";
			}
			// CheckResult sets GotoResult and calls either PlusSameData or ResultIdolAdd;
			// SetResultCard is called only after those have run.
			CheckResult();
			SetResultCard();
		}
	}

	/// <summary>
	/// Twice pack 1's currency: 2,000 alone and 4,000 idol, with the same cap check.
	/// </summary>
	public void StarterPACK_2()
	{
		Money_controll.alone += 2000;
		Money_controll.idol += 4000;
		Money_controll.G_controll();
		manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
		if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
		{
			// Draws 130–139 with rank "s": 135–139 get "f" and 130–134 get "m".
			gacha_controll.Result_Numbers_i = Random.Range(130, 140);
			gacha_controll.Result_Rank = "s";
			if (gacha_controll.Result_Numbers_i >= 135)
			{
				gacha_controll.Result_Sex = "f";
			}
			else
			{
				gacha_controll.Result_Sex = "m";
			}
			CheckResult();
			SetResultCard();
		}
	}

	/// <summary>
	/// Adds 5,000 alone and 10,000 idol, with the same cap check as the other packs.
	/// </summary>
	public void StarterPACK_3()
	{
		Money_controll.alone += 5000;
		Money_controll.idol += 10000;
		Money_controll.G_controll();
		manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
		if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
		{
			// Draws 140–145 with rank "ss": 143–145 get "f" and 140–142 get "m", three numbers
			// each.
			gacha_controll.Result_Numbers_i = Random.Range(140, 146);
			gacha_controll.Result_Rank = "ss";
			if (gacha_controll.Result_Numbers_i >= 143)
			{
				gacha_controll.Result_Sex = "f";
			}
			else
			{
				gacha_controll.Result_Sex = "m";
			}
			CheckResult();
			SetResultCard();
		}
	}

	/// <summary>
	/// Compares the drawn Result_Numbers_i with every stored group member and trainee number. A
	/// match calls PlusSameData, clears GotoResult and returns at once; no match ends with
	/// ResultIdolAdd. Every call first counts one pick toward the trainee-pick quest, duplicates
	/// included.
	/// </summary>
	public void CheckResult()
	{
		// The counter round-trips through PlayerPrefs: it is read (0 if unset), incremented, saved
		// and read back, so the stored value and QUEST.TQ_0_traineePick_pt agree. The target
		// defaults to 10.
		QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt", 0f);
		QUEST.TQ_0_traineePick_pt += 1f;
		PlayerPrefs.SetFloat("TQ_0_traineePick_pt", QUEST.TQ_0_traineePick_pt);
		QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt", 0f);
		QUEST.TQ_0_traineePick_max = PlayerPrefs.GetFloat("TQ_0_traineePick_max", 10f);
		// Fires on every pick once the counter reaches the target, not only the first, so Quest_Tq
		// is set to 1 again each time. GameObject.Find returns null when no active object named
		// Main_panel exists, and this line would then throw.
		if (QUEST.TQ_0_traineePick_pt >= QUEST.TQ_0_traineePick_max)
		{
			PlayerPrefs.SetInt("Quest_Tq", 1);
			GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
		}
		IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
		manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
		// Members are stored under Idol_Member_Numbers_<group>_<index>, with NumofIdols_<group>
		// giving each group's size. Matching is by string, so 125 matches only a stored "125".
		if (manage_company.NumOfGroups > 0)
		{
			for (int i = 0; i < manage_company.NumOfGroups; i++)
			{
				int @int = PlayerPrefs.GetInt("NumofIdols_" + i);
				for (int j = 0; j < @int; j++)
				{
					string @string = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
					if (gacha_controll.Result_Numbers_i.ToString() == @string)
					{
						// A duplicate ends the check here: trainees are not scanned and
						// ResultIdolAdd is not called.
						PlusSameData();
						gacha_controll.GotoResult = false;
						return;
					}
					gacha_controll.GotoResult = true;
				}
			}
		}
		// Trainee numbers are stored as Trainee_Numbers_0 up to Trainee_Numbers_<NumofTrainees −
		// 1> and are compared the same way.
		manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
		if (manage_Trainee.NumofTrainees > 0)
		{
			for (int k = 0; k < manage_Trainee.NumofTrainees; k++)
			{
				string Trainee_N = PlayerPrefs.GetString("Trainee_Numbers_" + k);
				if (gacha_controll.Result_Numbers_i.ToString() == Trainee_N)
				{
					PlusSameData();
					gacha_controll.GotoResult = false;
					return;
				}
				// Each non-match sets GotoResult to true, so a loop that finds no match leaves it
				// true and the new number is added.
				gacha_controll.GotoResult = true;
			}
		}
		// With no trainees the loop above never runs, so GotoResult is set here. Without this step
		// it would keep whatever value the group scan or an earlier call left.
		if (manage_Trainee.NumofTrainees == 0)
		{
			gacha_controll.GotoResult = true;
		}
		// Reached only when no stored group member or trainee matched the drawn number.
		if (gacha_controll.GotoResult)
		{
			ResultIdolAdd();
		}
	}
}
