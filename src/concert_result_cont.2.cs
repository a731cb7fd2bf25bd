/*
 * Shows and settles the result of a finished concert. Start loads the concert figures from
 * PlayerPrefs into static fields of other controllers and into this object's fields. long_controll
 * then computes the settlement share and total profit, fills the labels, and hands off to
 * money_text and avenu_check. exit applies the totals to money, experience and saved counters,
 * resets the concert state, advances the month and destroys the result objects. Start has to run
 * before exit, because exit reads total_profit_ong and new_total_profit, which only Start and
 * long_controll fill.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class concert_result_cont : MonoBehaviour {
	void Start () {
		GameObject.Find ("talk_box").GetComponent<talk_box_controll>().start_4();
		// lang_int is kept as a string and must be set before change_lang and money_text use it to
		// pick text and number formats.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find ("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		
		// Records this object as the current one; exit sets GameOBJ_name back to string.Empty.
		Main_controll.GameOBJ_name = gameObject.name;
		
        // Both buff icons start hidden; long_controll turns each one on only when its buff flag
        // equals 1.
        buff_img_1.SetActive(false);
        buff_img_2.SetActive(false);

        // A missing key reads as 0, which means no buff.
        shop_controll.BUFF_EXP = PlayerPrefs.GetInt("BUFF_EXP");
        shop_controll.BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");

		// The current static value is the default, so if the key is absent the in-memory
		// avenu_check stays as it is.
		concert_controll.avenu_check = PlayerPrefs.GetInt ("avenu_check", concert_controll.avenu_check);
		all_sell_check = PlayerPrefs.GetInt ("all_sell_check");

		// The light stick id is saved per group. A missing key gives an empty string, which hides
		// the image; otherwise the sprite is loaded from Resources under "Light_Stick/lightstick_"
		// plus the id.
		LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);

		if (LightStick_ID == string.Empty)
        {
			light_stick.SetActive(false);
		} else {
			light_stick.SetActive(true);
			light_stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_" + LightStick_ID);
        }
		
		// Money amounts are stored as strings so they survive as long values; each one is parsed
		// below.
		total_buget_string = PlayerPrefs.GetString("total_buget_string");
		concert_controll.concert_exp = PlayerPrefs.GetInt ("concert_exp");
		concert_controll.concert_love_gem = PlayerPrefs.GetInt ("concert_love_gem");

		concert_controll.goods_profit = PlayerPrefs.GetString("goods_profit");
        // An empty string counts as 0; any other text goes through long.Parse, which throws if the
        // text is not a number.
        if (concert_controll.goods_profit == string.Empty)
        {
            sell_motion_concert.concert_sell_profit = 0;
        } else {
            sell_motion_concert.concert_sell_profit = long.Parse(concert_controll.goods_profit);
        }

		if (total_buget_string == string.Empty) {
			spending_long = 0;
		} else {
			spending_long = long.Parse(total_buget_string);
		}
		
		// GetString returns an empty string for a missing key, so that case becomes 0. Parsing and
		// then calling ToString normalizes the saved text, for example "007" becomes "7".
		concert_controll.spec_real_string = PlayerPrefs.GetString ("spec_real_string");

		if (concert_controll.spec_real_string != null) {

			if (concert_controll.spec_real_string.Length == 0) {
				concert_controll.spec_real_int = 0;
			} else {
				concert_controll.spec_real_int = long.Parse(concert_controll.spec_real_string);
			}
			concert_controll.spec_real_string = concert_controll.spec_real_int.ToString();
		
		} else {
			concert_controll.spec_real_int = 0;
		}

		// long_controll needs the exp, love gem, goods profit, spending and spec_real_int values
		// loaded above, so it must follow them.
		long_controll ();
		change_lang ();
		
		// The record badge shows only when this concert's total is strictly greater than the saved
		// best; an equal total does not count. exit saves the new best under the same condition.
		new_record.SetActive(false);
		new_total_profit_string = PlayerPrefs.GetString("new_total_profit_string");
		if (new_total_profit_string == string.Empty)
        {
			new_total_profit = 0;
		} else {
			new_total_profit = long.Parse(new_total_profit_string);
		}

		if (total_profit_ong > new_total_profit)
        {
			new_record.SetActive(true);
		}
	}

	/// <summary>
	/// Computes the settlement share and total_profit_ong from the static concert figures, writes
	/// the result labels, then formats the total and updates venue progress.
	/// </summary>
	public void long_controll () {

        lncome_long = concert_controll.concert_income;

		// The EXP buff adds 30% for display only: 1,000 exp shows as 1,300. The sum is a double,
		// and n0 shows it as a whole number.
		if (shop_controll.BUFF_EXP == 1)
        {
			exp_T.text = string.Format("{0:n0}", concert_controll.concert_exp + (concert_controll.concert_exp * 0.3));
			buff_img_1.SetActive(true);
		} else {
			exp_T.text = string.Format("{0:n0}", concert_controll.concert_exp);
		}
		
		Debug.LogFormat("concert_controll.idol_ratio == {0}", concert_controll.idol_ratio);

		love_gem_T.text = string.Format("{0:n0}", concert_controll.concert_love_gem);
		income_T.text = string.Format("{0:n0}{1}", lncome_long, text_controll.G_text);
		spending_T.text = string.Format("-{0:n0}{1}", spending_long, text_controll.G_text);
        goods_T.text = string.Format("{0:n0}{1}", sell_motion_concert.concert_sell_profit, text_controll.G_text);
		// Shows spectators against spec_real_int, which avenu_check and exit also compare to
		// decide whether the venue was filled.
		total_spec_T.text = string.Format("{0:n0} / {1:n0}", concert_controll.concert_spectator, concert_controll.spec_real_int);
		
		Debug.LogFormat("concert_controll.idol_ratio == {0}", 10 - concert_controll.idol_ratio);
		
		// With idol_ratio r from 0 to 9, the share deducted is (10 - r) tenths of goods plus
		// concert income, truncated by the cast. For example, 50,000 with r = 3 settles 35,000,
		// shown as "-35,000". r = 10 gives 0 and leaves the label untouched. r = 11 settles 10%,
		// shown with "+". Any other value leaves settle_long at its previous value.
		if (10 - concert_controll.idol_ratio == 0) {
			settle_long = 0;
		} else {
            long realIncome = sell_motion_concert.concert_sell_profit + concert_controll.concert_income;
            if (concert_controll.idol_ratio == 0) {
                settle_long = (long)(realIncome);
				settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
			} 
			if (concert_controll.idol_ratio == 1) {
                settle_long = (long)(realIncome * 0.9);
				settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
			} 
			if (concert_controll.idol_ratio == 2) {
                settle_long = (long)(realIncome * 0.8);
				settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
			} 
			if (concert_controll.idol_ratio == 3) {
                settle_long = (long)(realIncome * 0.7);
				settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
			} 
			if (concert_controll.idol_ratio == 4) {
                settle_long = (long)(realIncome * 0.6);
				settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
			} 
			if (concert_controll.idol_ratio == 5) {
                settle_long = (long)(realIncome * 0.5);
				settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
			} 
			if (concert_controll.idol_ratio == 6) {
                settle_long = (long)(realIncome * 0.4);
				settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
			} 
			if (concert_controll.idol_ratio == 7) {
                settle_long = (long)(realIncome * 0.3);
				settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
			} 
			if (concert_controll.idol_ratio == 8) {
                settle_long = (long)(realIncome * 0.2);
				settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
			} 
			if (concert_controll.idol_ratio == 9) {
                settle_long = (long)(realIncome * 0.1);
				settle_T.text = string.Format("-{0:n0}{1}", settle_long, text_controll.G_text);
			} 
			if (concert_controll.idol_ratio == 11) {
                settle_long = (long)(realIncome * 0.1);
				settle_T.text = string.Format("+{0:n0}{1}", settle_long, text_controll.G_text);
			}

		}
        Debug.LogFormat("sell_motion_concert.concert_sell_profit + concert_controll.concert_income == {0}", sell_motion_concert.concert_sell_profit + concert_controll.concert_income);
        Debug.LogFormat("settle_long == {0}", settle_long);
		// For ratio 11 the settlement is added; otherwise it is subtracted. Example: income
		// 40,000, goods 10,000, spending 20,000, ratio 3 gives 40,000 + 10,000 - 20,000 - 35,000 =
		// -5,000.
		if(concert_controll.idol_ratio == 11) {
			total_profit_ong = concert_controll.concert_income + sell_motion_concert.concert_sell_profit - spending_long + settle_long;
		} else {
			total_profit_ong = concert_controll.concert_income + sell_motion_concert.concert_sell_profit - spending_long - settle_long;
		}

		// The profit buff adds 30% of the total, truncated toward zero; a negative total also
		// grows in size, so -5,000 becomes -6,500.
		if (shop_controll.BUFF_PROFIT == 1) {
			total_profit_ong += (long)(total_profit_ong*0.3);
			buff_img_2.SetActive(true);
		}

		// Both calls read the finished total_profit_ong and spec_real_int, so they must come after
		// the calculation.
		money_text ();
		avenu_check ();
	}

	/// <summary>
	/// When the venue at level n (1 to 12) was filled, meaning spectators are at least
	/// spec_real_int, all_sell_check is raised to n + 1 and saved. That happens only if the stored
	/// value is at most n, so progress never goes down. Example: level 3 with all_sell_check 2
	/// gives 4; with all_sell_check 5 nothing changes. A level of 0 or above 12 matches no branch.
	/// </summary>
	public void avenu_check() {
		if(concert_controll.avenu_check == 1 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 2;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
			}
			
		}
		
		if(concert_controll.avenu_check == 2 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 3;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
            }
		}
		
		if(concert_controll.avenu_check == 3 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 4;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
            }
		}
		
		if(concert_controll.avenu_check == 4 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 5;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
            }
		}
		
		if(concert_controll.avenu_check == 5 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 6;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
            }
		}
		
		if(concert_controll.avenu_check == 6 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 7;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
			}
		}
		
		if(concert_controll.avenu_check == 7 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 8;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
            }
		}
		
		if(concert_controll.avenu_check == 8 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 9;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
            }
		}
		
		if(concert_controll.avenu_check == 9 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 10;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
            }
		}
		
		if(concert_controll.avenu_check == 10 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 11;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
			}
		}
		
		if(concert_controll.avenu_check == 11 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 12;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
			}
		}
		
		// The top level keeps the value at 12 instead of going higher.
		if(concert_controll.avenu_check == 12 && concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			if(all_sell_check <= concert_controll.avenu_check) {
				all_sell_check = 12;
				PlayerPrefs.SetInt ("all_sell_check", all_sell_check);
			}
		}
	}

	/// <summary>
	/// Fills the fixed labels from text_controll.data, using a row number and the current lang_int
	/// as the column.
	/// </summary>
	public void change_lang () {
		concert_result_text.text = string.Format("{0}", text_controll.data[770][setting_controll.lang_int]);
		exp_Text.text = string.Format("{0}", text_controll.data[151][setting_controll.lang_int]);
		lovegem_Text.text = string.Format("{0}", text_controll.data[768][setting_controll.lang_int]);
		// This label joins two text entries with a space.
		total_spec_Text.text = string.Format("{0} {1}", text_controll.data[487][setting_controll.lang_int], text_controll.data[769][setting_controll.lang_int]);
		income_text.text = string.Format("{0}", text_controll.data[336][setting_controll.lang_int]);
		spending_text.text = string.Format("{0}", text_controll.data[337][setting_controll.lang_int]);
		total_profit_Text.text = string.Format("{0}", text_controll.data[338][setting_controll.lang_int]);
        goods_text.text = string.Format("{0}", text_controll.data[766][setting_controll.lang_int]);
        settle_text.text = string.Format("{0}", text_controll.data[489][setting_controll.lang_int]);
    }
	
	public void exit () {

		// Plays the button sound, switches back to the main song and sets its pitch to 1.1.
		GameObject.Find ("BGM_cont").GetComponent<audio_controll>().btn_1();
		GameObject.Find ("BGM_cont").GetComponent<audio_controll>().main_song();
		GameObject.Find ("BGM_cont").GetComponent<AudioSource>().pitch = 1.1f;

		// During tutorial step 0, a "TUTORIAL(Clone)" object is expected to exist, so the tutorial
		// can advance.
		if(Tutorial_controll.Tutorial_N == 0) {
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
		}
		
		int Chk;
		// Topic 24 is offered only when the venue was filled and its PlayerPrefs flag is still 0.
		if (concert_controll.concert_spectator >= concert_controll.spec_real_int) {
			Chk = PlayerPrefs.GetInt ("Topic_24", 0);
			
			if (Chk == 0) {
				NewTopic.NewTopic_N = 24;
				date_controll.InstantNewTopic();
			}
		}

		// The branch reads avenu_check before the line that follows it resets the value to 0, so
		// this order has to stay.
		if(concert_controll.avenu_check == 12) {
			GameObject.Find("Main_panel").GetComponent<Main_controll>().concert_time_start_2();
		}else {
			GameObject.Find("Main_panel").GetComponent<Main_controll>().concert_time_start();
		}
		concert_controll.avenu_check = 0;
		concert_controll.con_time = 0;
		
		Main_controll.GameOBJ_name = string.Empty;

		// Saves the best total as a string, using the same strict comparison as the badge check in
		// Start.
		if (total_profit_ong > new_total_profit) {
			new_total_profit_string = total_profit_ong.ToString ();
			PlayerPrefs.SetString("new_total_profit_string", new_total_profit_string);
		}
		
		// total_profit_ong can be negative, in which case living goes down.
		Money_controll.idol = Money_controll.idol + concert_controll.concert_love_gem;
		Money_controll.living = Money_controll.living + total_profit_ong;

		// Adds the same 30% EXP bonus that was displayed, as a float: 1,000 exp adds 1,300.
		if (shop_controll.BUFF_EXP == 1)
        {
			Company_controll.Company_Exp = Company_controll.Company_Exp + concert_controll.concert_exp + (float)(concert_controll.concert_exp*0.3f);
		} else {
			Company_controll.Company_Exp = Company_controll.Company_Exp + concert_controll.concert_exp;
		}
		
		PlayerPrefs.SetInt("idol", Money_controll.idol);
		PlayerPrefs.SetFloat("Company_Exp", Company_controll.Company_Exp);
			
		// Reward animations are spawned only for nonzero amounts. _child2 holds the prefab so that
		// its scale can be copied back onto the instance after SetParent, which keeps world scale
		// by default and so changes the local scale.
		if(concert_controll.concert_love_gem != 0) {
			Main_controll._child2 =(GameObject) Resources.Load("Prefab/lovegem_ani");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/lovegem_ani"));
			Main_controll._child.transform.SetParent (GameObject.Find ("content").transform);
			Main_controll._child.transform.localPosition = new Vector3 (-510f, -235.1f, 0);
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}

		if(concert_controll.concert_exp != 0) {
			Main_controll._child2 =(GameObject) Resources.Load("Prefab/exp_ani");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/exp_ani"));
			Main_controll._child.transform.SetParent (GameObject.Find ("content").transform);
			Main_controll._child.transform.localPosition = new Vector3 (-806f, 925f, 0);
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}

		canvas_controll._info_check ();
	
		Money_controll.G_controll ();
		
		// Clears the saved concert figures so that the next concert's Start reads zeros.
		// goods_profit is written as "0" so that it parses cleanly.
		concert_notifi.concert_chcek_int = 0;
		PlayerPrefs.SetInt("concert_exp", 0);
		PlayerPrefs.SetInt("concert_love_gem", 0);
		PlayerPrefs.SetInt ("ticket_price_int", 0);
		PlayerPrefs.SetInt ("spec_real_int", 0);
		PlayerPrefs.SetInt ("TotalCool", 0);
		PlayerPrefs.SetInt ("TotalCute", 0);
		PlayerPrefs.SetInt ("TotalPretty", 0);
		PlayerPrefs.SetInt ("TotalSexy", 0);
		Concert.Fan_p = 0;

		sell_motion_concert.concert_sell_profit = 0;
        concert_controll.goods_profit = sell_motion_concert.concert_sell_profit.ToString();

        PlayerPrefs.SetString("goods_profit", concert_controll.goods_profit);

        concert_notifi.concert_chcek_int_ending = 0;
		concert_controll.concert_spectator = 0;

        // The quest counter is read, incremented, saved and read again. When it reaches the
        // maximum (10 if no value is saved), Quest_Tq is set to 1 and the main panel is told to
        // show its notice.
        QUEST.TQ_2_concert_pt = PlayerPrefs.GetFloat("TQ_2_concert_pt",0);
        QUEST.TQ_2_concert_pt = QUEST.TQ_2_concert_pt + 1;
        PlayerPrefs.SetFloat("TQ_2_concert_pt", QUEST.TQ_2_concert_pt);

        QUEST.TQ_2_concert_pt = PlayerPrefs.GetFloat("TQ_2_concert_pt",0);
        QUEST.TQ_2_concert_max = PlayerPrefs.GetFloat("TQ_2_concert_max",10);

        if (QUEST.TQ_2_concert_pt >= QUEST.TQ_2_concert_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

		int PetPoint_2 = PlayerPrefs.GetInt ("PetPoint_2", 0);
		PetPoint_2 = PetPoint_2 + 1;
		PlayerPrefs.SetInt("PetPoint_2", PetPoint_2);
		
		// The per-group concert count is incremented here and reused in the history entry below.
		int ConcertTimes = PlayerPrefs.GetInt ("ConcertTimes_" + IdolGroup.NowGroup_N, 0);
		ConcertTimes = ConcertTimes + 1;
		PlayerPrefs.SetInt ("ConcertTimes_" + IdolGroup.NowGroup_N, ConcertTimes);
		
		string GroupName = PlayerPrefs.GetString ("GroupName_" + IdolGroup.NowGroup_N);

		// This runs before CompanyOperatingPeriod is read for the history entry.
		manage_company.Static_CompanyOperateP_setting ();
		
		// History starts as "." when empty. Each concert appends a line made of the operating
		// period, ":", the group name, two spaces, the concert count and the literal "=7".
		string CompanyHistory = PlayerPrefs.GetString ("CompanyHistory_st", ".");
		
		PlayerPrefs.SetString ("CompanyHistory_st", CompanyHistory + "\n" + manage_company.CompanyOperatingPeriod + ":" + GroupName + "  " + ConcertTimes + "=7");
		
		GPGS_controll.GPGS_Achieve_3 = PlayerPrefs.GetInt ("GPGS_Achieve_3", 0);
		GPGS_controll.GPGS_Achieve_3 = GPGS_controll.GPGS_Achieve_3 + 1;
		PlayerPrefs.SetInt ("GPGS_Achieve_3", GPGS_controll.GPGS_Achieve_3);
		
		// The achievement is reported only when the counter is exactly 10, 30, 60 or 100.
		if (GPGS_controll.GPGS_Achieve_3 == 10 || GPGS_controll.GPGS_Achieve_3 == 30 || GPGS_controll.GPGS_Achieve_3 == 60 || GPGS_controll.GPGS_Achieve_3 == 100) {
			GPGS_controll.Achieve_concert();
		}

		// The month advances for both the group and the company and is saved, and the group's two
		// appearance flags are reset. The date update, weather and birthday checks then run on the
		// new month.
		date_controll.month++;
		manage_company.Operate_month++;
		PlayerPrefs.SetInt("SanginApear_" + IdolGroup.NowGroup_N, 0);
		PlayerPrefs.SetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N, 0);
		PlayerPrefs.SetInt ("Operate_month", manage_company.Operate_month);
		PlayerPrefs.SetInt ("month_" + IdolGroup.NowGroup_N, date_controll.month);
		date_controll.date_update ();
		GameObject.Find ("Text_cont").GetComponent<date_controll>().weather_controll();
		date_controll.HappyBirthday ();

		// Lifetime totals are stored as strings, default to "0" and are parsed with long.Parse.
		string TotalProfit = PlayerPrefs.GetString("TotalProfit", "0");
		string Group_TotalProfit = PlayerPrefs.GetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, "0");

        if (shop_controll.BUFF_PROFIT == 1) {
            // With BUFF_PROFIT set and income_controll.income_long minus spending_long not
            // negative, another 30% of total_profit_ong is added: a total of 6,500 adds 6,500 +
            // 1,950 = 8,450.
            if(income_controll.income_long - spending_long >= 0)
            {
                long Group_TotalProfit_long = long.Parse(Group_TotalProfit) + total_profit_ong + (long)(total_profit_ong*0.3);
                PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, Group_TotalProfit_long.ToString());

                long TotalProfit_long = long.Parse(TotalProfit) + total_profit_ong + (long)(total_profit_ong*0.3);
                PlayerPrefs.SetString("TotalProfit", TotalProfit_long.ToString());
            }
            else
            {
                long Group_TotalProfit_long = long.Parse(Group_TotalProfit) + total_profit_ong;
                PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, Group_TotalProfit_long.ToString());

                long TotalProfit_long = long.Parse(TotalProfit) + total_profit_ong;
                PlayerPrefs.SetString("TotalProfit", TotalProfit_long.ToString());
            }
		} else {
            long Group_TotalProfit_long = long.Parse(Group_TotalProfit) + total_profit_ong;
            PlayerPrefs.SetString("Group_TotalProfit_" + IdolGroup.NowGroup_N, Group_TotalProfit_long.ToString());
            long TotalProfit_long = long.Parse(TotalProfit) + total_profit_ong;
            PlayerPrefs.SetString("TotalProfit", TotalProfit_long.ToString());
        }
		
		// For any ratio other than 5, the ratio prefab is placed under Main_panel at (0, 17) with
		// the prefab's scale. Ratio 5 instead refreshes the office idols and resets the concert
		// members here.
		if (concert_controll.idol_ratio != 5) {
			Main_controll._child2 = (GameObject)Resources.Load ("Prefab/CONCERT/CONCERT_RATIO");
			Main_controll._child = (GameObject)Instantiate (Resources.Load ("Prefab/CONCERT/CONCERT_RATIO"));
			Main_controll._child.transform.SetParent (GameObject.Find ("Main_panel").transform);
			Main_controll._child.transform.localPosition = new Vector3 (0, 17f, 0);
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		} else {
			Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice> ().GetArray ();
			ResetConcertData ();
		}
		
		// Destroy takes effect at the end of the frame, so the rest of this method still runs; it
		// removes this result along with the concert and confetti objects.
		Destroy (gameObject);
		Destroy (GameObject.Find ("CONCERT(Clone)"));
		Destroy (GameObject.Find ("Confetti(Clone)"));
	}
	
	public void ResetConcertData () {
		
		Debug.Log ("ResetConcertData");
		// Sets the saved member count to 0 and clears the in-memory member list.
		PlayerPrefs.SetInt ("member_N", 0);

		Concert.ConcertMember.Clear();

		for (int i = 0; i < Concert.ConcertMember.Count; i++)
        {
			PlayerPrefs.SetString("ConcertMemberNumber" + i, null);
		}
	}

	/// <summary>
	/// Writes total_profit_ong split into three units, labelled with jo_s, eok_s and man_s.
	/// Language codes "1", "4", "5" and "6" use steps of 10^12, 10^8 and 10^4; every other code
	/// uses 10^9, 10^6 and 10^3. Within each range, later checks overwrite earlier ones. Because a
	/// zero jo remainder implies a zero eok remainder, which implies a zero man remainder, the most
	/// rounded matching format is the one written last.
	/// </summary>
	public void money_text() {

		
		if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6") {

			
			// C# % keeps the sign of the dividend, so for a negative total these remainders are
			// negative.
			long jo = total_profit_ong%1000000000000;
			long eok = total_profit_ong%100000000;
			long man = total_profit_ong%10000;
		
			// In this scheme a negative total turns the text red and plays the fail sound;
			// non-negative ranges below play yeah.
			if(total_profit_ong < 0) {
				total_profit_T.GetComponent<Text>().color = new Color32(255, 0, 0, 255);
				GameObject.Find ("BGM_cont").GetComponent<audio_controll>().fail();
			}
		
			// Only the leading unit keeps the minus sign; the smaller parts are multiplied by -1
			// so they print as positive.
			if (total_profit_ong <= -1000000000000) {
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", total_profit_ong/1000000000000, Money_controll.jo_s, (jo/100000000)*-1, Money_controll.eok_s, (eok/10000)*-1, Money_controll.man_s, text_controll.G_text);
				}
				
				if (eok == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong/1000000000000, Money_controll.jo_s, (jo/100000000)*-1, Money_controll.eok_s, text_controll.G_text);
				}
				
				if (jo == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/1000000000000, Money_controll.jo_s, text_controll.G_text);
				}
				
				if (man != 0 && eok != 0 && jo != 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", total_profit_ong/1000000000000, Money_controll.jo_s, (jo/100000000)*-1, Money_controll.eok_s, (eok/10000)*-1, Money_controll.man_s, man*-1, text_controll.G_text);
				}
			}
			
			if (total_profit_ong > -1000000000000 && total_profit_ong <= -100000000) {
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong/100000000, Money_controll.eok_s, (eok/10000)*-1, Money_controll.man_s, text_controll.G_text);
				}
				
				if (eok == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/100000000, Money_controll.eok_s, text_controll.G_text);
				}
				
				if (man != 0 && eok != 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", total_profit_ong/100000000, Money_controll.eok_s, (eok/10000)*-1, Money_controll.man_s, man*-1, text_controll.G_text);
				}
			}
			
			if (total_profit_ong > -100000000 && total_profit_ong <= -10000) {
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/10000, Money_controll.man_s, text_controll.G_text);
				}else {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong/10000, Money_controll.man_s, man*-1, text_controll.G_text);
				}
			}
			
			// Small losses are printed whole, with no unit split.
			if (0 > total_profit_ong && total_profit_ong > -10000) {
				total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong, text_controll.G_text);
			}

			if (total_profit_ong >= 1000000000000) {
				GameObject.Find ("BGM_cont").GetComponent<audio_controll>().yeah();
				
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", total_profit_ong/1000000000000, Money_controll.jo_s, jo/100000000, Money_controll.eok_s, eok/10000, Money_controll.man_s, text_controll.G_text);
				}
				
				if (eok == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong/1000000000000, Money_controll.jo_s, jo/100000000, Money_controll.eok_s, text_controll.G_text);
				}
				
				if (jo == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/1000000000000, Money_controll.jo_s, text_controll.G_text);
				}
				
				if (man != 0 && eok != 0 && jo != 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", total_profit_ong/1000000000000, Money_controll.jo_s, jo/100000000, Money_controll.eok_s, eok/10000, Money_controll.man_s, man, text_controll.G_text);
				}
			}
			
			// Example: 123,456,789 gives eok 23,456,789 and man 6,789, printed as 1 eok_s, 2,345
			// man_s, 6,789.
			if (total_profit_ong < 1000000000000 && total_profit_ong >= 100000000) {
				GameObject.Find ("BGM_cont").GetComponent<audio_controll>().yeah();
				
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong/100000000, Money_controll.eok_s, eok/10000, Money_controll.man_s, text_controll.G_text);
				}
				
				if (eok == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/100000000, Money_controll.eok_s, text_controll.G_text);
				}
				
				if (man != 0 && eok != 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", total_profit_ong/100000000, Money_controll.eok_s, eok/10000, Money_controll.man_s, man, text_controll.G_text);
				}
			}
			
			if (total_profit_ong < 100000000 && total_profit_ong >= 10000) {
				GameObject.Find ("BGM_cont").GetComponent<audio_controll>().yeah();
				
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/10000, Money_controll.man_s, text_controll.G_text);
				}else {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong/10000, Money_controll.man_s, man, text_controll.G_text);
				}
			}
			
			if (total_profit_ong >= 0 && total_profit_ong < 10000) {
				GameObject.Find ("BGM_cont").GetComponent<audio_controll>().yeah();
				total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong, text_controll.G_text);
			}
		} else {
            
			// The other scheme rereads lang_int from PlayerPrefs and plays no sounds.
			setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

			long jo = total_profit_ong%1000000000;
			long eok = total_profit_ong%1000000;
			long man = total_profit_ong%1000;
			
			if (total_profit_ong <= -1000000000) {
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", total_profit_ong/1000000000, Money_controll.jo_s, jo/1000000, Money_controll.eok_s, eok/1000, Money_controll.man_s, text_controll.G_text);
				}
				
				if (eok == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong/1000000000, Money_controll.jo_s, jo/1000000, Money_controll.eok_s, text_controll.G_text);
				}
				
				if (jo == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/1000000000, Money_controll.jo_s, text_controll.G_text);
				}
				
				if (man != 0 && eok != 0 && jo != 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", total_profit_ong/1000000000, Money_controll.jo_s, jo/1000000, Money_controll.eok_s, eok/1000, Money_controll.man_s, man, text_controll.G_text);
				}
			}
			
			// As in the first scheme, the smaller parts are negated so they print as positive
			// after the leading unit.
			if (total_profit_ong > -1000000000 && total_profit_ong <= -1000000) {
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong/1000000, Money_controll.eok_s, (eok/1000)*-1, Money_controll.man_s, text_controll.G_text);
				}
				
				if (eok == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/1000000, Money_controll.eok_s, text_controll.G_text);
				}
				
				if (man != 0 && eok != 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", total_profit_ong/1000000, Money_controll.eok_s, (eok/1000)*-1, Money_controll.man_s, man*-1, text_controll.G_text);
				}
			}
			
			if (total_profit_ong > -1000000 && total_profit_ong <= -1000) {
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/1000, Money_controll.man_s, text_controll.G_text);
				}else {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong/1000, Money_controll.man_s, man*-1, text_controll.G_text);
				}
			}
			
			if (0 > total_profit_ong && total_profit_ong > -1000) {
				total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong, text_controll.G_text);
			}
			
			if (total_profit_ong >= 1000000000) {
				
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", total_profit_ong/1000000000, Money_controll.jo_s, jo/1000000, Money_controll.eok_s, eok/1000, Money_controll.man_s, text_controll.G_text);
				}
				
				if (eok == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong/1000000000, Money_controll.jo_s, jo/1000000, Money_controll.eok_s, text_controll.G_text);
				}
				
				if (jo == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/1000000000, Money_controll.jo_s, text_controll.G_text);
				}
				
				if (man != 0 && eok != 0 && jo != 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", total_profit_ong/1000000000, Money_controll.jo_s, jo/1000000, Money_controll.eok_s, eok/1000, Money_controll.man_s, man, text_controll.G_text);
				}
			}
			
			// Example: 1,234,567 gives eok 234,567 and man 567, printed as 1 eok_s, 234 man_s,
			// 567.
			if (total_profit_ong < 1000000000 && total_profit_ong >= 1000000) {
								
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", total_profit_ong/1000000, Money_controll.eok_s, eok/1000, Money_controll.man_s, text_controll.G_text);
				}
				
				if (eok == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/1000000, Money_controll.eok_s, text_controll.G_text);
				}
				
				if (man != 0 && eok != 0) {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", total_profit_ong/1000000, Money_controll.eok_s, eok/1000, Money_controll.man_s, man, text_controll.G_text);
				}
			}
			
			if (total_profit_ong < 1000000 && total_profit_ong >= 1000) {
								
				if (man == 0) {
					total_profit_T.text = string.Format("{0:n0}{1}{2}", total_profit_ong/1000, Money_controll.man_s, text_controll.G_text);
				}else {
					total_profit_T.text = string.Format("{0:n0}{1} {2:n0}{3}", total_profit_ong/1000, Money_controll.man_s, man, text_controll.G_text);
				}
			}
			
			if (total_profit_ong >= 0 && total_profit_ong < 1000) {
				total_profit_T.text = string.Format("{0:n0}{1}", total_profit_ong, text_controll.G_text);
			}
		}
		
		// Colours any negative total red, which also covers the scheme that does not set the
		// colour above.
		if(total_profit_ong < 0) {
			total_profit_T.GetComponent<Text>().color = new Color32(255, 0, 0, 255);
		}
	}
}
