/*
 * Grants a hair and clothing package by updating saved game data. It adds 1000 to
 * Money_controll.alone and 40 quest points, then processes hair and clothing numbers 226 through
 * 235 twice each. For each pass, an item number not yet in the MyHair_/MyClo_ inventory list is
 * appended; one already there has its four saved stats raised by the base tables, and every idol
 * in every group whose worn item ID matches gets the same raise. Last it sets new-item and
 * inventory notice flags to 1 for the m and f variants and asks Main_controll to show notices.
 * Static fields mirror the latest saved values.
 */
using UnityEngine;

public class cash_sell_itempackage : MonoBehaviour
{
	public void Start()
	{
		// Loads the member count of the current group from PlayerPrefs.
		this.NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
	}

	public void GetItemPackage()
	{
		Money_controll.alone += 1000;
		Money_controll.G_controll();
		// The points are reread before adding, so the increase builds on the saved value. Example:
		// saved 0 becomes 40, which reaches the default maximum of 10 and sets Quest_Tq.
		QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
		QUEST.TQ_5_Fancy_pt += 40f;
		PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);
		QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
		QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10f);
		if (QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max)
		{
			PlayerPrefs.SetInt("Quest_Tq", 1);
			GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
		}
		// Items are granted before the flags and notices, so the notices are raised after the
		// inventory has been written.
		this.Buy_2_Hair();
		this.Buy_2_Clo();
		this.CheckHairType();
		this.CheckCloType();
		this.SetInvenNotice();
	}

	public void Buy_2_Hair()
	{
		// Item numbers run 226 to 235, ten in all.
		for (int i = 0; i < 10; i++)
		{
			this.ResultHair_N = 226 + i;
			// Two passes per item: an unowned item is appended on the first pass and found on the
			// second, so its stats rise once; an item already owned has its stats raised twice.
			for (int j = 0; j < 2; j++)
			{
				this.CheckHair();
			}
		}
	}

	public void Buy_2_Clo()
	{
		for (int i = 0; i < 10; i++)
		{
			this.ResultClo_N = 226 + i;
			for (int j = 0; j < 2; j++)
			{
				this.CheckClo();
			}
		}
	}

	public void CheckHair()
	{
		// The count is reread on every call so an append from the previous pass is seen.
		Inventory.NumOfHair = PlayerPrefs.GetInt("NumOfHair");
		if (Inventory.NumOfHair > 0)
		{
			// Returns on the first match; GotoResultHair is set true after each non-matching
			// entry, so it is true after the loop only when nothing matched.
			for (int i = 0; i < Inventory.NumOfHair; i++)
			{
				int @int = PlayerPrefs.GetInt("MyHair_" + i);
				if (@int == this.ResultHair_N)
				{
					this.GotoResultHair = false;
					this.PlusHairData();
					return;
				}
				this.GotoResultHair = true;
			}
			if (this.GotoResultHair)
			{
				this.ResultNewHair();
			}
		}
		else
		{
			// An empty inventory goes straight to appending the item.
			this.GotoResultHair = true;
			this.ResultNewHair();
		}
	}

	public void PlusHairData()
	{
		// Stats are stored as text; a key that was never saved reads as an empty string, and
		// int.Parse throws FormatException on it.
		string @string = PlayerPrefs.GetString("Hair_N_" + this.ResultHair_N + "_cool");
		string string2 = PlayerPrefs.GetString("Hair_N_" + this.ResultHair_N + "_cute");
		string string3 = PlayerPrefs.GetString("Hair_N_" + this.ResultHair_N + "_pretty");
		string string4 = PlayerPrefs.GetString("Hair_N_" + this.ResultHair_N + "_sexy");
		// Example: a saved cool of "12" and a BHD_cool entry of 5 give "17", which is written back
		// below.
		cash_sell_itempackage.result_hair_cool = (int.Parse(@string) + MainPlayerprefs.BHD_cool[this.ResultHair_N]).ToString();
		cash_sell_itempackage.result_hair_cute = (int.Parse(string2) + MainPlayerprefs.BHD_cute[this.ResultHair_N]).ToString();
		cash_sell_itempackage.result_hair_pretty = (int.Parse(string3) + MainPlayerprefs.BHD_pretty[this.ResultHair_N]).ToString();
		cash_sell_itempackage.result_hair_sexy = (int.Parse(string4) + MainPlayerprefs.BHD_sexy[this.ResultHair_N]).ToString();
		PlayerPrefs.SetString("Hair_N_" + this.ResultHair_N + "_cool", cash_sell_itempackage.result_hair_cool);
		PlayerPrefs.SetString("Hair_N_" + this.ResultHair_N + "_cute", cash_sell_itempackage.result_hair_cute);
		PlayerPrefs.SetString("Hair_N_" + this.ResultHair_N + "_pretty", cash_sell_itempackage.result_hair_pretty);
		PlayerPrefs.SetString("Hair_N_" + this.ResultHair_N + "_sexy", cash_sell_itempackage.result_hair_sexy);
		// The hair ID links the item to idols that wear it; the search covers every member of
		// every group.
		string string5 = PlayerPrefs.GetString("Hair_N_" + this.ResultHair_N + "_HairID");
		for (int i = 0; i < manage_company.NumOfGroups; i++)
		{
			for (int j = 0; j < PlayerPrefs.GetInt("NumofIdols_" + i); j++)
			{
				string string6 = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
				string string7 = PlayerPrefs.GetString("IdolHair" + string6);
				if (string7 == string5)
				{
					string string8 = PlayerPrefs.GetString("Char_N_" + string6 + "_cool");
					string string9 = PlayerPrefs.GetString("Char_N_" + string6 + "_cute");
					string string10 = PlayerPrefs.GetString("Char_N_" + string6 + "_pretty");
					string string11 = PlayerPrefs.GetString("Char_N_" + string6 + "_sexy");
					// Idol stats are parsed as long, so their sums can go past the int range that
					// item stats are held in.
					PlayerPrefs.SetString("Char_N_" + string6 + "_cool", (long.Parse(string8) + (long)MainPlayerprefs.BHD_cool[this.ResultHair_N]).ToString());
					PlayerPrefs.SetString("Char_N_" + string6 + "_cute", (long.Parse(string9) + (long)MainPlayerprefs.BHD_cute[this.ResultHair_N]).ToString());
					PlayerPrefs.SetString("Char_N_" + string6 + "_pretty", (long.Parse(string10) + (long)MainPlayerprefs.BHD_pretty[this.ResultHair_N]).ToString());
					PlayerPrefs.SetString("Char_N_" + string6 + "_sexy", (long.Parse(string11) + (long)MainPlayerprefs.BHD_sexy[this.ResultHair_N]).ToString());
				}
			}
		}
	}

	public void CheckHairType()
	{
		// Each flag is saved as 1 and then read back into its static mirror.
		PlayerPrefs.SetInt("NewHair_Cool_m", 1);
		cash_sell_itempackage.NewHair_Cool_m = PlayerPrefs.GetInt("NewHair_Cool_m");
		PlayerPrefs.SetInt("NewHair_Cute_m", 1);
		cash_sell_itempackage.NewHair_Cute_m = PlayerPrefs.GetInt("NewHair_Cute_m");
		PlayerPrefs.SetInt("NewHair_Pretty_m", 1);
		cash_sell_itempackage.NewHair_Pretty_m = PlayerPrefs.GetInt("NewHair_Pretty_m");
		PlayerPrefs.SetInt("NewHair_Sexy_m", 1);
		cash_sell_itempackage.NewHair_Sexy_m = PlayerPrefs.GetInt("NewHair_Sexy_m");
		PlayerPrefs.SetInt("NewHair_Cool_f", 1);
		cash_sell_itempackage.NewHair_Cool_f = PlayerPrefs.GetInt("NewHair_Cool_f");
		PlayerPrefs.SetInt("NewHair_Cute_f", 1);
		cash_sell_itempackage.NewHair_Cute_f = PlayerPrefs.GetInt("NewHair_Cute_f");
		PlayerPrefs.SetInt("NewHair_Pretty_f", 1);
		cash_sell_itempackage.NewHair_Pretty_f = PlayerPrefs.GetInt("NewHair_Pretty_f");
		PlayerPrefs.SetInt("NewHair_Sexy_f", 1);
		cash_sell_itempackage.NewHair_Sexy_f = PlayerPrefs.GetInt("NewHair_Sexy_f");
	}

	public void ResultNewHair()
	{
		// The item goes at the current count as its index, then the count rises and is saved so
		// the next CheckHair sees it.
		PlayerPrefs.SetInt("MyHair_" + Inventory.NumOfHair, this.ResultHair_N);
		Inventory.NumOfHair++;
		PlayerPrefs.SetInt("NumOfHair", Inventory.NumOfHair);
	}

	public void SetInvenNotice()
	{
		// Both notice flags are saved as 1 before Main_controll is asked to show the notice.
		PlayerPrefs.SetInt("InvenNotice_m", 1);
		FancyShop.InvenNotice_m = PlayerPrefs.GetInt("InvenNotice_m");
		PlayerPrefs.SetInt("InvenNotice_f", 1);
		FancyShop.InvenNotice_f = PlayerPrefs.GetInt("InvenNotice_f");
		GameObject.Find("Main_panel").GetComponent<Main_controll>().SetInvenNotice();
	}

	public void CheckClo()
	{
		// Same matching as CheckHair, over the clothing list and the GotoResultClo flag.
		Inventory.NumOfClo = PlayerPrefs.GetInt("NumOfClo");
		if (Inventory.NumOfClo > 0)
		{
			for (int i = 0; i < Inventory.NumOfClo; i++)
			{
				int @int = PlayerPrefs.GetInt("MyClo_" + i);
				if (@int == this.ResultClo_N)
				{
					this.GotoResultClo = false;
					this.PlusCloData();
					return;
				}
				this.GotoResultClo = true;
			}
			if (this.GotoResultClo)
			{
				this.ResultNewClo();
			}
		}
		else
		{
			this.GotoResultClo = true;
			this.ResultNewClo();
		}
	}

	public void PlusCloData()
	{
		// Mirrors PlusHairData, using the Clo_ keys, the BAD stat tables and each idol's IdolClo
		// value.
		string @string = PlayerPrefs.GetString("Clo_N_" + this.ResultClo_N + "_cool");
		string string2 = PlayerPrefs.GetString("Clo_N_" + this.ResultClo_N + "_cute");
		string string3 = PlayerPrefs.GetString("Clo_N_" + this.ResultClo_N + "_pretty");
		string string4 = PlayerPrefs.GetString("Clo_N_" + this.ResultClo_N + "_sexy");
		cash_sell_itempackage.result_clo_cool = (int.Parse(@string) + MainPlayerprefs.BAD_cool[this.ResultClo_N]).ToString();
		cash_sell_itempackage.result_clo_cute = (int.Parse(string2) + MainPlayerprefs.BAD_cute[this.ResultClo_N]).ToString();
		cash_sell_itempackage.result_clo_pretty = (int.Parse(string3) + MainPlayerprefs.BAD_pretty[this.ResultClo_N]).ToString();
		cash_sell_itempackage.result_clo_sexy = (int.Parse(string4) + MainPlayerprefs.BAD_sexy[this.ResultClo_N]).ToString();
		PlayerPrefs.SetString("Clo_N_" + this.ResultClo_N + "_cool", cash_sell_itempackage.result_clo_cool);
		PlayerPrefs.SetString("Clo_N_" + this.ResultClo_N + "_cute", cash_sell_itempackage.result_clo_cute);
		PlayerPrefs.SetString("Clo_N_" + this.ResultClo_N + "_pretty", cash_sell_itempackage.result_clo_pretty);
		PlayerPrefs.SetString("Clo_N_" + this.ResultClo_N + "_sexy", cash_sell_itempackage.result_clo_sexy);
		string string5 = PlayerPrefs.GetString("Clo_N_" + this.ResultClo_N + "_CloID");
		for (int i = 0; i < manage_company.NumOfGroups; i++)
		{
			for (int j = 0; j < PlayerPrefs.GetInt("NumofIdols_" + i); j++)
			{
				string string6 = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
				string string7 = PlayerPrefs.GetString("IdolClo" + string6);
				if (string7 == string5)
				{
					string string8 = PlayerPrefs.GetString("Char_N_" + string6 + "_cool");
					string string9 = PlayerPrefs.GetString("Char_N_" + string6 + "_cute");
					string string10 = PlayerPrefs.GetString("Char_N_" + string6 + "_pretty");
					string string11 = PlayerPrefs.GetString("Char_N_" + string6 + "_sexy");
					// The clothing stat raise goes onto idol stats parsed as long.
					PlayerPrefs.SetString("Char_N_" + string6 + "_cool", (long.Parse(string8) + (long)MainPlayerprefs.BAD_cool[this.ResultClo_N]).ToString());
					PlayerPrefs.SetString("Char_N_" + string6 + "_cute", (long.Parse(string9) + (long)MainPlayerprefs.BAD_cute[this.ResultClo_N]).ToString());
					PlayerPrefs.SetString("Char_N_" + string6 + "_pretty", (long.Parse(string10) + (long)MainPlayerprefs.BAD_pretty[this.ResultClo_N]).ToString());
					PlayerPrefs.SetString("Char_N_" + string6 + "_sexy", (long.Parse(string11) + (long)MainPlayerprefs.BAD_sexy[this.ResultClo_N]).ToString());
				}
			}
		}
	}

	public void CheckCloType()
	{
		PlayerPrefs.SetInt("NewClo_Cool_m", 1);
		cash_sell_itempackage.NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m");
		PlayerPrefs.SetInt("NewClo_Cute_m", 1);
		cash_sell_itempackage.NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m");
		PlayerPrefs.SetInt("NewClo_Pretty_m", 1);
		cash_sell_itempackage.NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m");
		PlayerPrefs.SetInt("NewClo_Sexy_m", 1);
		cash_sell_itempackage.NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m");
		PlayerPrefs.SetInt("NewClo_Cool_f", 1);
		cash_sell_itempackage.NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f");
		PlayerPrefs.SetInt("NewClo_Cute_f", 1);
		cash_sell_itempackage.NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f");
		PlayerPrefs.SetInt("NewClo_Pretty_f", 1);
		cash_sell_itempackage.NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f");
		PlayerPrefs.SetInt("NewClo_Sexy_f", 1);
		cash_sell_itempackage.NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f");
	}

	public void ResultNewClo()
	{
		// Appends at index NumOfClo and saves the new count for the next pass.
		PlayerPrefs.SetInt("MyClo_" + Inventory.NumOfClo, this.ResultClo_N);
		Inventory.NumOfClo++;
		PlayerPrefs.SetInt("NumOfClo", Inventory.NumOfClo);
	}

	private int NumofIdols;

	private char sp = '_';

	/// <summary>
	/// The hair number being processed; Buy_2_Hair sets it before each CheckHair.
	/// </summary>
	private int ResultHair_N;

	private int ResultClo_N;

	/// <summary>
	/// True when the scan found no matching owned hair, so the item must be appended.
	/// </summary>
	private bool GotoResultHair;

	private bool GotoResultClo;

	/// <summary>
	/// Hold the last stat strings computed by PlusHairData and PlusCloData.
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
	/// Static mirrors of the new-item flags, set to 1 by CheckHairType and CheckCloType.
	/// </summary>
	public static int NewHair_Cool_m;

	public static int NewHair_Cute_m;

	public static int NewHair_Pretty_m;

	public static int NewHair_Sexy_m;

	public static int NewHair_Cool_f;

	public static int NewHair_Cute_f;

	public static int NewHair_Pretty_f;

	public static int NewHair_Sexy_f;

	public static int NewClo_Cool_m;

	public static int NewClo_Cute_m;

	public static int NewClo_Pretty_m;

	public static int NewClo_Sexy_m;

	public static int NewClo_Cool_f;

	public static int NewClo_Cute_f;

	public static int NewClo_Pretty_f;

	public static int NewClo_Sexy_f;
}
