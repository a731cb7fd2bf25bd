/*
 * Sets up the shop screen and handles a few of its buttons. Start loads the saved language,
 * company level and buff values from PlayerPrefs, finds the office, home or cafeteria helpers in
 * the scene, refreshes each shop tab and then writes the price labels. SetPriceText derives one
 * price from the company level and writes it to Hair_Money and Clo_Money, grouping digits in steps
 * of 10,000 for languages "1", "4", "5" and "6" and in steps of 1,000 otherwise. StartFromCashshop
 * repeats the data-reload part of Start. The info_window_ methods share one popup, and
 * btn_furniture_shop switches the visible tab.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class shop_controll : MonoBehaviour
{
	/// <summary>
	/// Hands purchase restoration to the InApp_controller component on the same GameObject.
	/// </summary>
	public void restore_controll()
	{
		GetComponent<InApp_controller>().RestorePurchases();
	}

	/// <summary>
	/// Each info_window_ method shows the shared in-app popup and fills it with one text entry
	/// (rows 1440 to 1444 of text_controll.data), picked for the current language in
	/// setting_controll.lang_int; info_window_exit only hides the popup and leaves its text as it
	/// is.
	/// </summary>
	public void info_window_ads()
	{
		inapp_window.SetActive(true);
		inapp_info_text.text = string.Format("{0}", text_controll.data[1440][setting_controll.lang_int]);
	}
	public void info_window_auto()
	{
		inapp_window.SetActive(true);
		inapp_info_text.text = string.Format("{0}", text_controll.data[1441][setting_controll.lang_int]);
	}
	public void info_window_speed()
	{
		inapp_window.SetActive(true);
		inapp_info_text.text = string.Format("{0}", text_controll.data[1442][setting_controll.lang_int]);
	}
	public void info_window_exp()
	{
		inapp_window.SetActive(true);
		inapp_info_text.text = string.Format("{0}", text_controll.data[1443][setting_controll.lang_int]);
	}
	public void info_window_income()
	{
		inapp_window.SetActive(true);
		inapp_info_text.text = string.Format("{0}", text_controll.data[1444][setting_controll.lang_int]);
	}
	public void info_window_exit()
	{
		inapp_window.SetActive(false);
	}

	public void Start()
	{
		// The restore button is hidden here, and nothing in this method shows it again.
		gem_confirm_window.SetActive(false);
		restore_btn.SetActive(false);
		Event_controller.NoEventTrue();
		// The language has to be loaded before text processing and before SetPriceText, which
		// picks its unit words and digit grouping from it.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		text_controll.CustomProcess();
		Main_controll.GameOBJ_name = gameObject.name;
		
		// BGM cont
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().shop_song();
		
		// The upgrade flags are cleared only when the office is on screen, while StartFromCashshop
		// clears them unconditionally.
		if(Main_controll.OFFICE_OBj.activeInHierarchy)
		{
			OfficeUpgrade_b = false;
			OfficeUpgrade_offi_b = false;
			OfficeUpgrade_prac_b = false;
			OfficeUpgrade_vocal_b = false;
			OfficeUpgrade_vera_b = false;
			OfficeUpgrade_act_b = false;
			OfficeUpgrade_write_b = false;
			OfficeUpgrade_comp_b = false;
		}
		
		// Company_Lv must be loaded before SetPriceText runs later in Start, because Price is
		// derived from it.
		Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv");
		
		// Uses the office's helper if the office is active. Otherwise it checks the home clone and
		// then the cafeteria clone, so the cafeteria wins when both exist; if neither is found,
		// _setIdolsinOffice keeps its previous value.
		if(Main_controll.OFFICE_OBj.activeInHierarchy)
			_setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
		else
		{
			if(GameObject.Find("IDOLHOME(Clone)"))
				_setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
			if(GameObject.Find("CAFETERIA(Clone)"))
				_setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
		}
		
		// These components are taken from the office object even when it is inactive, unlike
		// _setIdolsinOffice above.
		_office_controll = Main_controll.OFFICE_OBj.GetComponent<office_controll>();
		_Main_controll = GameObject.Find("Main_panel").GetComponent<Main_controll>();
		
		// _shop_text must be assigned before RealProperty_Up_Btn is called on it below.
		_shop_text = GetComponent<shop_text>();
		_set_teacher = Main_controll.OFFICE_OBj.GetComponent<set_teacher>();
		
		// _FancyShop is looked up only when the fancy panel itself is active; otherwise it keeps
		// its earlier value.
		if(panel_fancy.activeSelf)
			_FancyShop = GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>();
		
		playerpref_get_controll();
		_shop_text.RealProperty_Up_Btn();
		setactive_controll();

		// text controller start
		text_controll.G_text_controll ();
		
		
		// Buff levels are reloaded from PlayerPrefs, and a missing key reads as 0.
		BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
		BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
		BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
		BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
		BUFF_HP = PlayerPrefs.GetInt("BUFF_HP");
		BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
		BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
		Debug.LogFormat("shop_controll.BUFF_AUTO == {0}", BUFF_AUTO);
		
		// At tutorial step 0 every ScrollRect in Scrolls is disabled, and this method never
		// re-enables them; Scroll_Fancy below is switched both ways.
		if(Tutorial_controll.Tutorial_N == 0)
		{
			for(int i = 0; i<Scrolls.Length; i++)
			{
				Scrolls[i].enabled = false;					
			}
		}

		GetComponent<InApp_controller>().SetPriceText();
		
		food_shop_controll();
		job_offer_controll ();
		buff_shop_controll ();
		real_property_controll();
		
		// Setting ProductCloAnim to true makes the first switch to the furniture tab run
		// ProductAnimFalse once.
		ProductCloAnim = true;
		money_text();
		SetPriceText();

		// Running trainings are stopped only when the office is the active scene object.
		if(Main_controll.OFFICE_OBj.activeInHierarchy)
			SetTraineeStop();
		
		if(Tutorial_controll.Tutorial_N == 0)
		{
			if(GameObject.Find("Scroll_Fancy"))
				GameObject.Find("Scroll_Fancy").GetComponent<ScrollRect>().enabled = false;
		}
		else
		{
			if(GameObject.Find("Scroll_Fancy"))
				GameObject.Find("Scroll_Fancy").GetComponent<ScrollRect>().enabled = true;
		}
	}

	/// <summary>
	/// For each training whose button flag is set, this raises the matching IdolGroup force-quit
	/// flag and then calls the matching training_controll method on the office object, skipping
	/// flags that are false. Afterwards it clears the Effect_sound AudioSource clip if that object
	/// exists.
	/// </summary>
	public void SetTraineeStop()
	{
		if(Train_Btn.Prac_Btn_b == true)
		{
			IdolGroup.ForceQuit_Prac = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Prac();
		}
		if(Train_Btn.Reco_Btn_b == true)
		{
			IdolGroup.ForceQuit_Reco = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Reco();
		}
		if(Train_Btn.Vera_Btn_b == true)
		{
			IdolGroup.ForceQuit_Vera = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Vera();
		}
		if(Train_Btn.Act_Btn_b == true)
		{
			IdolGroup.ForceQuit_Act = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Act();
		}
		if(Train_Btn.Write_Btn_b == true)
		{
			IdolGroup.ForceQuit_Lyric = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Lyric();
		}
		if(Train_Btn.Comp_Btn_b == true)
		{
			IdolGroup.ForceQuit_Comp = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Comp();
		}
			
		if(GameObject.Find("Effect_sound"))
			GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
	}
	
	public void SetPriceText()
	{
		// Price is Company_Lv × 50,000,000, computed as a long, and from level 100 it is fixed at
		// 5,000,000,000. For example, level 3 gives 150,000,000.
		Price = Company_controll.Company_Lv*50000000L;
		if(Company_controll.Company_Lv >= 100)
		{
			Price = 5000000000;
		}
		else
		{
			Price = Company_controll.Company_Lv*50000000L;
		}
		// Languages "1", "4", "5" and "6" use steps of 10,000 with their own unit words. Every
		// other language uses steps of 1,000 with whatever unit words Money_controll already
		// holds.
		if(setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
		{
			// The language is re-read from PlayerPrefs before the unit words are chosen.
			setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
			
			if(setting_controll.lang_int == "1") 
			{
				Money_controll.jo_s = "조";
				Money_controll.eok_s = "억";
				Money_controll.man_s = "만";
			}
			if(setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6") 
			{
				Money_controll.jo_s = "兆";
				Money_controll.eok_s = "億";
				Money_controll.man_s = "萬";
			}
			
			// sin is the part below 10^12, sin1 the part below 10^8 and sin2 the part below 10^4.
			// sin3 is Price % 1, which is 0 for any long.
			long sin = Price%1000000000000;
			long sin1 = Price%100000000;
			long sin2 = Price%10000;
			long sin3 = Price%1;
			// Within each range the if-blocks run in order, and a later match overwrites an
			// earlier one. For example, 2,000,000,000,000 matches sin2 == 0, sin1 == 0 and sin ==
			// 0, so the last text, "2兆" or "2조", is what remains.
			if(Price >= 1000000000000)
			{
				if(sin2 == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}",Price/1000000000000, Money_controll.jo_s, sin/100000000, Money_controll.eok_s, sin1/10000, Money_controll.man_s);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",Price/1000000000000, Money_controll.jo_s, sin/100000000, Money_controll.eok_s, sin1/10000, Money_controll.man_s);
				}
				if(sin1 == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/1000000000000, Money_controll.jo_s, sin/100000000, Money_controll.eok_s);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/1000000000000, Money_controll.jo_s, sin/100000000, Money_controll.eok_s);
				}
				if(sin == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1}",Price/1000000000000, Money_controll.jo_s);
					Clo_Money.text = string.Format("{0:n0}{1}",Price/1000000000000, Money_controll.jo_s);
				}
				if(sin2 != 0 & sin1 != 0 & sin != 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",Price/1000000000000, Money_controll.jo_s, sin/100000000, Money_controll.eok_s, sin1/10000, Money_controll.man_s, sin2, sin3);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",Price/1000000000000, Money_controll.jo_s, sin/100000000, Money_controll.eok_s, sin1/10000, Money_controll.man_s, sin2, sin3);
				}
			}
			// Trace for 150,000,000: sin1 is 50,000,000 and sin2 is 0, giving "1억 5,000만", which
			// stays because sin1 is not 0. For 5,000,000,000 (level 100 or above), sin1 is 0, so
			// the text becomes "50억".
			if(Price < 1000000000000 & Price >= 100000000)
			{
				if(sin2 == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/100000000, Money_controll.eok_s, sin1/10000, Money_controll.man_s);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/100000000, Money_controll.eok_s, sin1/10000, Money_controll.man_s);
				}
				if(sin1 == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1}",Price/100000000, Money_controll.eok_s);
					Clo_Money.text = string.Format("{0:n0}{1}",Price/100000000, Money_controll.eok_s);
				}
				if(sin2 != 0 & sin1 != 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",Price/100000000, Money_controll.eok_s, sin1/10000, Money_controll.man_s, sin2, sin3);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",Price/100000000, Money_controll.eok_s, sin1/10000, Money_controll.man_s, sin2, sin3);
				}
			}
			if(Price < 100000000 & Price >= 10000)
			{
				if(sin2 == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1}",Price/10000, Money_controll.man_s);
					Clo_Money.text = string.Format("{0:n0}{1}",Price/10000, Money_controll.man_s);
				}
				else
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/10000, Money_controll.man_s, sin2, sin3);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/10000, Money_controll.man_s, sin2, sin3);
				}
			}
			// Below 10,000 the amount is printed whole, followed by the currency text.
			if(Price >= 0 & Price < 10000)
			{
				Hair_Money.text = string.Format("{0:n0}{1}",Price, text_controll.G_text);
				Clo_Money.text = string.Format("{0:n0}{1}",Price, text_controll.G_text);
			}
			// After the range blocks, the currency text G_text is appended to whatever each label
			// now holds.
			Hair_Money.text = string.Format("{0:n0}{1}", Hair_Money.text, text_controll.G_text);
			Clo_Money.text = string.Format("{0:n0}{1}", Clo_Money.text, text_controll.G_text);
		}
		else
		{
			// Same scheme in steps of 1,000: sin is the part below 10^9, sin1 below 10^6 and sin2
			// below 10^3. Trace for 150,000,000: sin2 is 0, giving "150{eok_s} 0{man_s}", and then
			// sin1 is 0, which replaces it with "150{eok_s}".
			long sin = Price%1000000000;
			long sin1 = Price%1000000;
			long sin2 = Price%1000;
			long sin3 = Price%1;
			if(Price >= 1000000000)
			{
				if(sin2 == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",Price/1000000000, Money_controll.jo_s, sin/1000000, Money_controll.eok_s, sin1/1000, Money_controll.man_s);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",Price/1000000000, Money_controll.jo_s, sin/1000000, Money_controll.eok_s, sin1/1000, Money_controll.man_s);
				}
				if(sin1 == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/1000000000, Money_controll.jo_s, sin/1000000, Money_controll.eok_s);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/1000000000, Money_controll.jo_s, sin/1000000, Money_controll.eok_s);
				}
				if(sin == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1}",Price/1000000000, Money_controll.jo_s);
					Clo_Money.text = string.Format("{0:n0}{1}",Price/1000000000, Money_controll.jo_s);
				}
				if(sin2 != 0 & sin1 != 0 & sin != 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",Price/1000000000, Money_controll.jo_s, sin/1000000, Money_controll.eok_s, sin1/1000, Money_controll.man_s, sin2, sin3);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}",Price/1000000000, Money_controll.jo_s, sin/1000000, Money_controll.eok_s, sin1/1000, Money_controll.man_s, sin2, sin3);
				}
			}
			if(Price < 1000000000 & Price >= 1000000)
			{
				if(sin2 == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/1000000, Money_controll.eok_s, sin1/1000, Money_controll.man_s);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/1000000, Money_controll.eok_s, sin1/1000, Money_controll.man_s);
				}
				if(sin1 == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1}",Price/1000000, Money_controll.eok_s);
					Clo_Money.text = string.Format("{0:n0}{1}",Price/1000000, Money_controll.eok_s);
				}
				if(sin2 != 0 & sin1 != 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",Price/1000000, Money_controll.eok_s, sin1/1000, Money_controll.man_s, sin2, sin3);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}",Price/1000000, Money_controll.eok_s, sin1/1000, Money_controll.man_s, sin2, sin3);
				}
			}
			if(Price < 1000000 & Price >= 1000)
			{
				if(sin2 == 0)
				{
					Hair_Money.text = string.Format("{0:n0}{1}",Price/1000, Money_controll.man_s);
					Clo_Money.text = string.Format("{0:n0}{1}",Price/1000, Money_controll.man_s);
				}
				else
				{
					Hair_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/1000, Money_controll.man_s, sin2, sin3);
					Clo_Money.text = string.Format("{0:n0}{1} {2:n0}{3}",Price/1000, Money_controll.man_s, sin2, sin3);
				}
			}
			// Below 1,000 the amount is printed whole, followed by the currency text.
			if(Price >= 0 & Price < 1000)
			{
				Hair_Money.text = string.Format("{0:n0}{1}",Price, text_controll.G_text);
				Clo_Money.text = string.Format("{0:n0}{1}",Price, text_controll.G_text);
			}
			Hair_Money.text = string.Format("{0:n0}{1}", Hair_Money.text, text_controll.G_text);
			Clo_Money.text = string.Format("{0:n0}{1}", Clo_Money.text, text_controll.G_text);
		}
	}

	/// <summary>
	/// Repeats Start's reload of saved data, buffs and shop tabs without scene lookups, music,
	/// tutorial handling or price labels. It relies on Start having already assigned _shop_text.
	/// </summary>
	public void StartFromCashshop()
	{			
		OfficeUpgrade_b = false;
		OfficeUpgrade_offi_b = false;
		OfficeUpgrade_prac_b = false;
		OfficeUpgrade_vocal_b = false;
		OfficeUpgrade_vera_b = false;
		OfficeUpgrade_act_b = false;
		OfficeUpgrade_write_b = false;
		OfficeUpgrade_comp_b = false;
		
		playerpref_get_controll();
		_shop_text.RealProperty_Up_Btn();
		setactive_controll();

		// text controller start
		text_controll.G_text_controll ();
		
		BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
		BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
		BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
		BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
		BUFF_HP = PlayerPrefs.GetInt("BUFF_HP");
		BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
		BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");

		food_shop_controll();
		job_offer_controll ();
		buff_shop_controll ();
		real_property_controll();
		
		money_text();
	}

	public void btn_furniture_shop()
	{
		// The click sound plays even at tutorial step 0, where the tab switch itself is ignored.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if(Tutorial_controll.Tutorial_N != 0)
		{
			money_text();
			// The selected tab gets sprite "_10" and every other tab gets "_12", each loaded from
			// Resources by name on every click.
			btn_fancy.GetComponent<Image>().sprite = Resources.Load<Sprite>("_12");
			btn_job.GetComponent<Image>().sprite = Resources.Load<Sprite>("_12");
			btn_food.GetComponent<Image>().sprite = Resources.Load<Sprite>("_12");
			btn_buff.GetComponent<Image>().sprite = Resources.Load<Sprite>("_12");
			btn_real.GetComponent<Image>().sprite = Resources.Load<Sprite>("_12");
			btn_furni.GetComponent<Image>().sprite = Resources.Load<Sprite>("_10");
			// ProductAnimFalse runs only on the first furniture switch after Start, because the
			// flag is cleared here.
			if(ProductCloAnim == true)
			{
				ProductAnimFalse();
				ProductCloAnim = false;
			}
			// Only the furniture panel stays visible, and furniture_controll then fills it.
			panel_fancy.SetActive(false);
			panel_job.SetActive(false);
			panel_food.SetActive(false);
			panel_buff.SetActive(false);
			panel_real.SetActive(false);
			panel_furni.SetActive(true);
			furniture_controll();
		}	
	}
	
}
