/*
 * Runs one popup panel whose layout and buttons depend on the shared GotoLiving.gift_int mode: 0
 * is the end-of-week notice (or an out-of-HP variant when the object is named "No_HP"), 1 and 2
 * are reward screens, and 3 is a tutorial step. Start reads PlayerPrefs and static game state,
 * fills the texts, shows one NPC image and one week button, and for mode 0 starts a countdown that
 * re-invokes itself until it calls the matching btn_go_N. Each btn_go_N awards fans, clears the
 * per-schedule earnings through btn_reset, moves and saves schedule_controll.what_week_int, then
 * destroys the panel. exitBtn and GoSche are the other ways out, and exitBtn puts gift_int back to
 * 0.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public class sche_notifi_controll : MonoBehaviour
{
	/// <summary>
	/// Clears the result area by destroying every child of the "RESULT_folder" object; Destroy is
	/// deferred to the end of the frame, so the children can be destroyed while walking the
	/// transform.
	/// </summary>
	public void great_suc_go()
	{
		foreach (object obj in GameObject.Find("RESULT_folder").transform)
		{
			UnityEngine.Object.Destroy(((Transform)obj).gameObject);
		}
	}

	/// <summary>
	/// Button handler for the reward screens: mode 1 gives the gift and opens a store page chosen
	/// by language, and mode 2 requests a rewarded video with VideoADs_N set to 7; other modes do
	/// nothing here.
	/// </summary>
	public void Go_To_living()
	{
		// Clearing gift_int first means a second press in the same session finds mode 0 and skips
		// this whole block.
		if (GotoLiving.gift_int == 1)
		{
			GotoLiving.gift_int = 0;
			// cat_love is clamped at 100: a value of 99 becomes 100, while 100 stays 100 and goes
			// straight to the unlock check below.
			if (sche_notifi_controll.cat_love < 100)
			{
				sche_notifi_controll.cat_love++;
			}
			if (sche_notifi_controll.cat_love >= 100)
			{
				// The topic is only shown when its "Topic_39" key is still 0 (the default when
				// missing), so reaching 100 again does not repeat it.
				int @int = PlayerPrefs.GetInt("Topic_39", 0);
				if (@int == 0)
				{
					NewTopic.NewTopic_N = 0x27;
					date_controll.InstantNewTopic();
				}
				GameObject.Find("Main_panel").GetComponent<Main_controll>().CanelInvokeSetGotoLiving();
			}
			// Saved on every gift, so Start's PlayerPrefs read in mode 1 sees the updated count
			// next time.
			PlayerPrefs.SetInt("cat_love", sche_notifi_controll.cat_love);
			// Language code "1" gets one store page; every other code, including an unset one,
			// gets the other.
			if (setting_controll.lang_int == "1")
			{
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.caldatix.jp_kor2");
			}
			else
			{
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.caldatix.DMSeng&hl");
			}
			Money_controll.alone++;
			Money_controll.G_controll();
			Event_controller.NoEventFalse();
			// Only the GotoLiving clone is destroyed here; this panel stays until exitBtn or
			// another handler destroys it.
			UnityEngine.Object.Destroy(GameObject.Find("GotoLiving(Clone)"));
		}
		if (GotoLiving.gift_int == 2)
		{
			UnityAds_controller.VideoADs_N = 7;
			UnityAds_controller.ShowAds();
		}
	}

	/// <summary>
	/// Result handler that counts watched rewards in the saved "GoldenBirdPoint" counter, unlocks
	/// topic 5 once the count reaches 100 and that topic is still unseen, runs the lucky box
	/// button, then closes both the box and this panel.
	/// </summary>
	public void AdsResult_7()
	{
		int num = PlayerPrefs.GetInt("GoldenBirdPoint", 0);
		num++;
		PlayerPrefs.SetInt("GoldenBirdPoint", num);
		// The check is >= 100, so every call past the 100th also reaches it, and only the
		// "Topic_5" key keeps the topic from repeating.
		if (num >= 100)
		{
			int @int = PlayerPrefs.GetInt("Topic_5", 0);
			if (@int == 0)
			{
				NewTopic.NewTopic_N = 5;
				date_controll.InstantNewTopic();
			}
		}
		// Find returns null when no "LuckyBox(Clone)" exists, so this line requires the box to be
		// open when the handler runs.
		GameObject.Find("LuckyBox(Clone)").GetComponent<LuckyBox>().Btn();
		UnityEngine.Object.Destroy(GameObject.Find("LuckyBox(Clone)"));
		// exitBtn runs last because it destroys this panel and resets gift_int, which would change
		// what the code above sees.
		this.exitBtn();
	}

	/// <summary>
	/// Builds the panel when Unity starts the component: manager sprites first, then texts and
	/// visible buttons per gift_int mode, and for mode 0 the countdown that finally calls btn_go_N.
	/// </summary>
	private void Start()
	{
		this.btn_HP_recovery.SetActive(false);
		Event_controller.NoEventTrue();
		Tutorial_controll.Tutorial_N = PlayerPrefs.GetInt("Tutorial_N");
		manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
		// Sprite paths are built from the saved manager number, e.g. manager 3 loads
		// "manager_hair_3", "manager_clo_3", and "manager_clo_3_d" for both leg images.
		this.m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
		this.m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
		this.m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Concat(new object[]
		{
			"Character/Manager/manager_clo_",
			manage_controll.manager_N,
			"_d"
		}));
		this.m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>(string.Concat(new object[]
		{
			"Character/Manager/manager_clo_",
			manage_controll.manager_N,
			"_d"
		}));
		// The tutorial arrow is hidden while Tutorial_N is 0, except in tutorial mode 3, where it
		// stays as it is.
		if (Tutorial_controll.Tutorial_N == 0 && GotoLiving.gift_int != 3)
		{
			TUTORIAL.TutorialArrow.SetActive(false);
		}
		// lang_int must be loaded before any text_controll.data lookup below, since every lookup
		// is keyed by it.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		if (GotoLiving.gift_int == 3)
		{
			// Tutorial steps below 8 get one line and later steps another.
			if (TUTORIAL.Tuto_Step_N < 8)
			{
				this.talk2_text.text = string.Format("{0}", text_controll.data[1370][setting_controll.lang_int]);
			}
			else
			{
				this.talk2_text.text = string.Format("{0}", text_controll.data[1286][setting_controll.lang_int]);
			}
			this.go_text2.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
			// Each pass hides the current entry and re-shows entry 0, so after the loop only
			// img_npc[0] is active; the reward and mode-0 loops below follow the same pattern with
			// their own index.
			for (int i = 0; i < this.img_npc.Length; i++)
			{
				this.img_npc[i].SetActive(false);
				this.img_npc[0].SetActive(true);
			}
			for (int j = 0; j < this.btn_week.Length; j++)
			{
				this.btn_week[j].SetActive(false);
			}
			this.GoScheBtn.SetActive(true);
		}
		// Modes 1 and 2 record this object's name in Main_controll.GameOBJ_name; exitBtn clears it
		// again.
		if (GotoLiving.gift_int == 1 || GotoLiving.gift_int == 2)
		{
			Main_controll.GameOBJ_name = base.gameObject.name;
			this.manager_Text.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);
			this.GoScheBtn.SetActive(false);
			if (GotoLiving.gift_int == 1)
			{
				sche_notifi_controll.cat_love = PlayerPrefs.GetInt("cat_love");
				// Shows the saved cat_love as a count out of 100, e.g. "… : 42/100".
				this.talk2_text.text = string.Format("{0}\n{1} : {2}/100", text_controll.data[580][setting_controll.lang_int], text_controll.data[581][setting_controll.lang_int], sche_notifi_controll.cat_love);
				this.cat_talk.text = string.Format("{0}", text_controll.data[582][setting_controll.lang_int]);
				this.go_text2.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
				// btn_week[4] is the single button kept for both reward modes; entries 0–3 belong
				// to the week buttons.
				for (int k = 0; k < this.btn_week.Length; k++)
				{
					this.btn_week[k].SetActive(false);
					this.btn_week[4].SetActive(true);
				}
				for (int l = 0; l < this.img_npc.Length; l++)
				{
					this.img_npc[l].SetActive(false);
					this.img_npc[1].SetActive(true);
				}
			}
			if (GotoLiving.gift_int == 2)
			{
				this.talk2_text.text = string.Format("{0}\n{1}", text_controll.data[583][setting_controll.lang_int], text_controll.data[584][setting_controll.lang_int]);
				for (int m = 0; m < this.btn_week.Length; m++)
				{
					this.btn_week[m].SetActive(false);
					this.btn_week[4].SetActive(true);
				}
				for (int n = 0; n < this.img_npc.Length; n++)
				{
					this.img_npc[n].SetActive(false);
					this.img_npc[2].SetActive(true);
				}
			}
		}
		// Mode 0 is the end-of-week notice; the object's name decides between the normal countdown
		// and the "No_HP" recovery screen.
		if (GotoLiving.gift_int == 0)
		{
			Debug.LogFormat("2#$@$@@@@@@@@@@@@@@@", new object[0]);
			for (int num = 0; num < this.img_npc.Length; num++)
			{
				this.img_npc[num].SetActive(false);
				this.img_npc[0].SetActive(true);
			}
			schedule_controll.buff_check();
			if (base.gameObject.name != "No_HP")
			{
				GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
				// The countdown starts at 4; KOR2/ENG2 count it down by one per call and start
				// btn_go_N on the call that finds 0.
				this.count_down = 4;
				this.great_suc_go();
				// Only the button for the current week (1–4 maps to index 0–3) is shown, greyed
				// out and not clickable; btn_go_ok restores it after 1 − speed_buff_f seconds,
				// e.g. 0.75 s with a buff of 0.25.
				if (schedule_controll.what_week_int == 1)
				{
					this.manager_iron_setting();
					for (int num2 = 0; num2 < this.btn_week.Length; num2++)
					{
						this.btn_week[num2].SetActive(false);
						this.btn_week[0].SetActive(true);
						this.btn_week[0].GetComponent<Button>().enabled = false;
						this.btn_week[0].GetComponent<Image>().color = new Color32(120, 120, 120, byte.MaxValue);
						base.Invoke("btn_go_ok", 1f - 1f * schedule_controll.speed_buff_f);
					}
				}
				if (schedule_controll.what_week_int == 2)
				{
					this.manager_iron_setting();
					for (int num3 = 0; num3 < this.btn_week.Length; num3++)
					{
						this.btn_week[num3].SetActive(false);
						this.btn_week[1].SetActive(true);
						this.btn_week[1].GetComponent<Button>().enabled = false;
						this.btn_week[1].GetComponent<Image>().color = new Color32(120, 120, 120, byte.MaxValue);
						base.Invoke("btn_go_ok", 1f - 1f * schedule_controll.speed_buff_f);
					}
				}
				if (schedule_controll.what_week_int == 3)
				{
					this.manager_iron_setting();
					for (int num4 = 0; num4 < this.btn_week.Length; num4++)
					{
						this.btn_week[num4].SetActive(false);
						this.btn_week[2].SetActive(true);
						this.btn_week[2].GetComponent<Button>().enabled = false;
						this.btn_week[2].GetComponent<Image>().color = new Color32(120, 120, 120, byte.MaxValue);
						base.Invoke("btn_go_ok", 1f - 1f * schedule_controll.speed_buff_f);
					}
				}
				if (schedule_controll.what_week_int == 4)
				{
					this.manager_iron_setting();
					for (int num5 = 0; num5 < this.btn_week.Length; num5++)
					{
						this.btn_week[num5].SetActive(false);
						this.btn_week[3].SetActive(true);
						this.btn_week[3].GetComponent<Button>().enabled = false;
						this.btn_week[3].GetComponent<Image>().color = new Color32(120, 120, 120, byte.MaxValue);
						base.Invoke("btn_go_ok", 1f - 1f * schedule_controll.speed_buff_f);
					}
				}
				// The language code picks the text builder and the countdown routine; codes 5–7
				// reuse ENG2's countdown, and a code outside 1–7 fills no earnings text and starts
				// no countdown.
				setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
				if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
				{
					this.change_lang_KOR();
					this.KOR2();
				}
				if (setting_controll.lang_int == "2")
				{
					this.change_lang_ENG();
					this.ENG2();
				}
				if (setting_controll.lang_int == "3")
				{
					this.change_lang_PO();
					this.PO2();
				}
				if (setting_controll.lang_int == "5" || setting_controll.lang_int == "6" || setting_controll.lang_int == "7")
				{
					this.change_lang_ch();
					this.ENG2();
				}
				this.GoScheBtn.SetActive(false);
				this.ExitBtn.SetActive(false);
			}
			// The out-of-HP screen hides all week buttons and shows the recovery, go and exit
			// buttons instead of a countdown.
			if (base.gameObject.name == "No_HP")
			{
				this.btn_HP_recovery.SetActive(true);
				for (int num6 = 0; num6 < this.btn_week.Length; num6++)
				{
					this.btn_week[num6].SetActive(false);
				}
				this.manager_Text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
				this.talk2_text.text = string.Format("{0}", text_controll.data[446][setting_controll.lang_int]);
				this.go_text2.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
				this.HP_recovery_text.text = string.Format("{0}", text_controll.data[479][setting_controll.lang_int]);
				this.GoScheBtn.SetActive(true);
				this.ExitBtn.SetActive(true);
			}
			// When a schedule panel is open, everything under "sche_mask_panel" is destroyed.
			if (GameObject.Find("SCHEDULE(Clone)"))
			{
				foreach (object obj in GameObject.Find("sche_mask_panel").transform)
				{
					UnityEngine.Object.Destroy(((Transform)obj).gameObject);
				}
			}
		}
	}

	/// <summary>
	/// Turns the current week's button back to full white and clickable; called by Invoke from
	/// Start after the speed-buffed delay, and does nothing when what_week_int is outside 1–4.
	/// </summary>
	public void btn_go_ok()
	{
		if (schedule_controll.what_week_int == 1)
		{
			this.btn_week[0].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			this.btn_week[0].GetComponent<Button>().enabled = true;
		}
		if (schedule_controll.what_week_int == 2)
		{
			this.btn_week[1].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			this.btn_week[1].GetComponent<Button>().enabled = true;
		}
		if (schedule_controll.what_week_int == 3)
		{
			this.btn_week[2].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			this.btn_week[2].GetComponent<Button>().enabled = true;
		}
		if (schedule_controll.what_week_int == 4)
		{
			this.btn_week[3].GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			this.btn_week[3].GetComponent<Button>().enabled = true;
		}
	}

	/// <summary>
	/// Shows the item icons for the current manager: manager 0 gets at most one random item, 1–3
	/// one fixed item, and 4–9 an immediate item plus later ones by Invoke; any other number shows
	/// nothing.
	/// </summary>
	public void manager_iron_setting()
	{
		if (manage_controll.manager_N == 0)
		{
			// Range(0, 30) with ints returns 0–29, so each of the three items has a 1 in 30 chance
			// and 27 of 30 draws show nothing.
			int value = UnityEngine.Random.Range(0, 30);
			if (value == 0)
			{
				this.get_apple.SetActive(true);
			}
			if (value == 1)
			{
				this.get_iron.SetActive(true);
			}
			if (value == 2)
			{
				this.get_brick.SetActive(true);
			}
		}
		if (manage_controll.manager_N == 1)
		{
			this.get_apple.SetActive(true);
		}
		if (manage_controll.manager_N == 2)
		{
			this.get_iron.SetActive(true);
		}
		if (manage_controll.manager_N == 3)
		{
			this.get_brick.SetActive(true);
		}
		if (manage_controll.manager_N == 4)
		{
			this.get_iron.SetActive(true);
			// Delays shrink with the speed buff: with speed_buff_f of 0.5, brick_true fires after
			// 0.25 s and apple_true after 0.5 s.
			base.Invoke("apple_true", 0.5f - 0.5f * schedule_controll.speed_buff_f);
		}
		if (manage_controll.manager_N == 5)
		{
			this.get_brick.SetActive(true);
			base.Invoke("apple_true", 0.5f - 0.5f * schedule_controll.speed_buff_f);
		}
		if (manage_controll.manager_N == 6)
		{
			this.get_iron.SetActive(true);
			base.Invoke("brick_true", 0.5f - 0.5f * schedule_controll.speed_buff_f);
		}
		if (manage_controll.manager_N == 7)
		{
			this.get_iron.SetActive(true);
			base.Invoke("brick_true", 0.5f - 0.5f * schedule_controll.speed_buff_f);
			base.Invoke("apple_true", 1f - 1f * schedule_controll.speed_buff_f);
		}
		if (manage_controll.manager_N == 8)
		{
			this.get_iron.SetActive(true);
			base.Invoke("brick_true", 0.5f - 0.5f * schedule_controll.speed_buff_f);
			base.Invoke("apple_true", 1f - 1f * schedule_controll.speed_buff_f);
		}
		if (manage_controll.manager_N == 9)
		{
			this.get_iron.SetActive(true);
			base.Invoke("brick_true", 0.5f - 0.5f * schedule_controll.speed_buff_f);
			base.Invoke("apple_true", 1f - 1f * schedule_controll.speed_buff_f);
		}
	}

	public void brick_true()
	{
		this.get_brick.SetActive(true);
	}

	public void apple_true()
	{
		this.get_apple.SetActive(true);
	}

	/// <summary>
	/// HP recovery button: asks Main_controll to refill HP and only continues to GoSche when no
	/// "dont_have_money_text" object exists afterwards, which is how a failed purchase stops the
	/// flow.
	/// </summary>
	public void btn_hp_full()
	{
		GameObject.Find("Main_panel").GetComponent<Main_controll>().All_HPBtn();
		if (!GameObject.Find("dont_have_money_text"))
		{
			this.GoSche();
		}
	}

	/// <summary>
	/// Leaves the panel by the schedule route: mode 0 opens the schedule, mode 3 ends the tutorial
	/// and removes its arrow clones under "Money_panel"; other modes leave the panel open.
	/// </summary>
	public void GoSche()
	{
		if (GotoLiving.gift_int == 0)
		{
			Main_controll.open_schedule();
			this.exitBtn();
		}
		if (GotoLiving.gift_int == 3)
		{
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().TutorialQuitBtn();
			foreach (object obj in GameObject.Find("Money_panel").transform)
			{
				Transform transform = (Transform)obj;
				if (transform.name == "Tuto_arrow(Clone)")
				{
					UnityEngine.Object.Destroy(transform.gameObject);
				}
			}
			this.exitBtn();
		}
	}

	/// <summary>
	/// Closes the panel and resets shared state; the mode check must come before gift_int is set to
	/// 0, or the reward modes would never release the event lock.
	/// </summary>
	public void exitBtn()
	{
		if (GotoLiving.gift_int == 1 || GotoLiving.gift_int == 2)
		{
			Event_controller.NoEventFalse();
		}
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		GotoLiving.gift_int = 0;
		Main_controll.GameOBJ_name = string.Empty;
		UnityEngine.Object.Destroy(base.gameObject);
	}

	/// <summary>
	/// Builds the earnings message for language codes 1 and 4, with the scheduled earnings and
	/// click earnings shown as numbers with group separators via {n0}.
	/// </summary>
	public void change_lang_KOR()
	{
		this.manager_Text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
		if (schedule_controll.what_week_int == 4)
		{
			this.talk2_text.text = string.Format("{0} {1:n0}{2},\n{3} {4:n0}{5}{6}", new object[]
			{
				text_controll.data[341][setting_controll.lang_int],
				income_controll.in_sche_earn,
				text_controll.G_text,
				text_controll.data[342][setting_controll.lang_int],
				income_controll.in_sche_click_earn,
				text_controll.G_text,
				text_controll.data[343][setting_controll.lang_int]
			});
		}
		else
		{
			// Range(0, 100) gives 0–99: 0–49 (50%) add one closing line with the next week number,
			// 50–98 (49%) another, and 99 (1%) replaces the whole earnings text with a single
			// line.
			int value = UnityEngine.Random.Range(0, 100);
			if (value >= 0 && value <= 49)
			{
				this.talk2_text.text = string.Format("{0} {1:n0}{2},\n{3} {4:n0}{5}{6}\n{7}{8}", new object[]
				{
					text_controll.data[341][setting_controll.lang_int],
					income_controll.in_sche_earn,
					text_controll.G_text,
					text_controll.data[342][setting_controll.lang_int],
					income_controll.in_sche_click_earn,
					text_controll.G_text,
					text_controll.data[343][setting_controll.lang_int],
					schedule_controll.what_week_int + 1,
					text_controll.data[331][setting_controll.lang_int]
				});
			}
			if (value >= 50 && value <= 98)
			{
				this.talk2_text.text = string.Format("{0} {1:n0}{2},\n{3} {4:n0}{5}{6}\n{7}{8}", new object[]
				{
					text_controll.data[341][setting_controll.lang_int],
					income_controll.in_sche_earn,
					text_controll.G_text,
					text_controll.data[342][setting_controll.lang_int],
					income_controll.in_sche_click_earn,
					text_controll.G_text,
					text_controll.data[343][setting_controll.lang_int],
					schedule_controll.what_week_int + 1,
					text_controll.data[332][setting_controll.lang_int]
				});
			}
			if (value == 99)
			{
				this.talk2_text.text = string.Format("{0}", text_controll.data[333][setting_controll.lang_int]);
			}
		}
	}

	/// <summary>
	/// Countdown step for the Korean layout: while count_down is above 0 it decrements, shows "(n)"
	/// after the go text and reschedules itself after 1 − speed_buff_f seconds; from 4 that is four
	/// waits, then the next call starts btn_go_N for the current week.
	/// </summary>
	public void KOR2()
	{
		if (this.count_down == 0)
		{
			if (schedule_controll.what_week_int == 1)
			{
				base.Invoke("btn_go_1", 0f);
			}
			if (schedule_controll.what_week_int == 2)
			{
				base.Invoke("btn_go_2", 0f);
			}
			if (schedule_controll.what_week_int == 3)
			{
				base.Invoke("btn_go_3", 0f);
			}
			if (schedule_controll.what_week_int == 4)
			{
				base.Invoke("btn_go_4", 0f);
			}
		}
		else
		{
			this.count_down--;
			this.go_text.text = string.Format("{0}({1})", text_controll.data[103][setting_controll.lang_int], this.count_down);
			base.Invoke("KOR2", 1f - 1f * schedule_controll.speed_buff_f);
		}
	}

	/// <summary>
	/// Same selection as change_lang_KOR, but the amount comes before its label and the random
	/// closing lines carry no week number.
	/// </summary>
	public void change_lang_ENG()
	{
		this.manager_Text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
		if (schedule_controll.what_week_int == 4)
		{
			this.talk2_text.text = string.Format("{0} {1:n0}{2}\n{3} {4:n0}{5}{6}", new object[]
			{
				text_controll.data[341][setting_controll.lang_int],
				income_controll.in_sche_earn,
				text_controll.G_text,
				text_controll.data[342][setting_controll.lang_int],
				income_controll.in_sche_click_earn,
				text_controll.G_text,
				text_controll.data[343][setting_controll.lang_int]
			});
		}
		else
		{
			int value = UnityEngine.Random.Range(0, 100);
			if (value >= 0 && value <= 49)
			{
				this.talk2_text.text = string.Format("{0:n0}{1} {2}\n{3} {4:n0}{5}{6}\n{7}", new object[]
				{
					income_controll.in_sche_earn,
					text_controll.G_text,
					text_controll.data[341][setting_controll.lang_int],
					text_controll.data[342][setting_controll.lang_int],
					income_controll.in_sche_click_earn,
					text_controll.G_text,
					text_controll.data[343][setting_controll.lang_int],
					text_controll.data[331][setting_controll.lang_int]
				});
			}
			if (value >= 50 && value <= 98)
			{
				this.talk2_text.text = string.Format("{0:n0}{1} {2}\n{3} {4:n0}{5}{6}\n{7}", new object[]
				{
					income_controll.in_sche_earn,
					text_controll.G_text,
					text_controll.data[341][setting_controll.lang_int],
					text_controll.data[342][setting_controll.lang_int],
					income_controll.in_sche_click_earn,
					text_controll.G_text,
					text_controll.data[343][setting_controll.lang_int],
					text_controll.data[332][setting_controll.lang_int]
				});
			}
			if (value == 99)
			{
				this.talk2_text.text = string.Format("{0}", text_controll.data[333][setting_controll.lang_int]);
			}
		}
	}

	/// <summary>
	/// Same countdown as KOR2, rescheduling ENG2 itself; also used for language codes 5–7.
	/// </summary>
	public void ENG2()
	{
		if (this.count_down == 0)
		{
			if (schedule_controll.what_week_int == 1)
			{
				base.Invoke("btn_go_1", 0f);
			}
			if (schedule_controll.what_week_int == 2)
			{
				base.Invoke("btn_go_2", 0f);
			}
			if (schedule_controll.what_week_int == 3)
			{
				base.Invoke("btn_go_3", 0f);
			}
			if (schedule_controll.what_week_int == 4)
			{
				base.Invoke("btn_go_4", 0f);
			}
		}
		else
		{
			this.count_down--;
			this.go_text.text = string.Format("{0}({1})", text_controll.data[103][setting_controll.lang_int], this.count_down);
			base.Invoke("ENG2", 1f - 1f * schedule_controll.speed_buff_f);
		}
	}

	/// <summary>
	/// Earnings text for language code 3, ordered like the English text.
	/// </summary>
	public void change_lang_PO()
	{
		this.manager_Text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
		if (schedule_controll.what_week_int == 4)
		{
			this.talk2_text.text = string.Format("{0:n0}{1}{2}\n{3} {4:n0}{5}{6}", new object[]
			{
				income_controll.in_sche_earn,
				text_controll.G_text,
				text_controll.data[341][setting_controll.lang_int],
				text_controll.data[342][setting_controll.lang_int],
				income_controll.in_sche_click_earn,
				text_controll.G_text,
				text_controll.data[343][setting_controll.lang_int]
			});
		}
		else
		{
			int value = UnityEngine.Random.Range(0, 100);
			if (value >= 0 && value <= 49)
			{
				this.talk2_text.text = string.Format("{0:n0}{1} {2}\n{3} {4:n0}{5}{6}\n{7}", new object[]
				{
					income_controll.in_sche_earn,
					text_controll.G_text,
					text_controll.data[341][setting_controll.lang_int],
					text_controll.data[342][setting_controll.lang_int],
					income_controll.in_sche_click_earn,
					text_controll.G_text,
					text_controll.data[343][setting_controll.lang_int],
					text_controll.data[331][setting_controll.lang_int]
				});
			}
			if (value >= 50 && value <= 98)
			{
				this.talk2_text.text = string.Format("{0:n0}{1} {2}\n{3} {4:n0}{5}{6}\n{7}", new object[]
				{
					income_controll.in_sche_earn,
					text_controll.G_text,
					text_controll.data[341][setting_controll.lang_int],
					text_controll.data[342][setting_controll.lang_int],
					income_controll.in_sche_click_earn,
					text_controll.G_text,
					text_controll.data[343][setting_controll.lang_int],
					text_controll.data[332][setting_controll.lang_int]
				});
			}
			if (value == 99)
			{
				this.talk2_text.text = string.Format("{0}", text_controll.data[333][setting_controll.lang_int]);
			}
		}
	}

	/// <summary>
	/// For language codes 5–7 only a single line is shown, with no earnings figures: one line for
	/// week 4 and another for weeks 1–3.
	/// </summary>
	public void change_lang_ch()
	{
		this.manager_Text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
		if (schedule_controll.what_week_int == 4)
		{
			this.talk2_text.text = string.Format("{0}", text_controll.data[332][setting_controll.lang_int]);
		}
		else
		{
			this.talk2_text.text = string.Format("{0}", text_controll.data[331][setting_controll.lang_int]);
		}
	}

	/// <summary>
	/// Countdown started for language code 3; its first step runs here and later steps are
	/// scheduled through ENG2.
	/// </summary>
	public void PO2()
	{
		if (this.count_down == 0)
		{
			if (schedule_controll.what_week_int == 1)
			{
				base.Invoke("btn_go_1", 0f);
			}
			if (schedule_controll.what_week_int == 2)
			{
				base.Invoke("btn_go_2", 0f);
			}
			if (schedule_controll.what_week_int == 3)
			{
				base.Invoke("btn_go_3", 0f);
			}
			if (schedule_controll.what_week_int == 4)
			{
				base.Invoke("btn_go_4", 0f);
			}
		}
		else
		{
			this.count_down--;
			this.go_text.text = string.Format("{0}({1})", text_controll.data[103][setting_controll.lang_int], this.count_down);
			base.Invoke("ENG2", 1f - 1f * schedule_controll.speed_buff_f);
		}
	}

	/// <summary>
	/// Week 1 finish: plays the click sound, awards fans, steps the tutorial when Tutorial_N is 0,
	/// resets per-schedule state, then moves to week 2 only if the current week is still 1, so a
	/// late or repeated call cannot skip a week.
	/// </summary>
	public void btn_go_1()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		this.fan_plus();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
		}
		suc_fail_N = 0;
		talk_box_controll.result_talk_N = 0;
		this.btn_reset();
		if (schedule_controll.what_week_int == 1)
		{
			schedule_controll.what_week_int = 2;
			// The new week is saved at once so a restart resumes from it.
			PlayerPrefs.SetInt("what_week_int", schedule_controll.what_week_int);
			schedule_controll_2.what_week_controll();
		}
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void btn_go_2()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		this.fan_plus();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
		}
		suc_fail_N = 0;
		talk_box_controll.result_talk_N = 0;
		this.btn_reset();
		if (schedule_controll.what_week_int == 2)
		{
			schedule_controll.what_week_int = 3;
			PlayerPrefs.SetInt("what_week_int", schedule_controll.what_week_int);
			schedule_controll_2.what_week_controll();
		}
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void btn_go_3()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		this.fan_plus();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
		}
		suc_fail_N = 0;
		talk_box_controll.result_talk_N = 0;
		this.btn_reset();
		if (schedule_controll.what_week_int == 3)
		{
			schedule_controll.what_week_int = 4;
			PlayerPrefs.SetInt("what_week_int", schedule_controll.what_week_int);
			schedule_controll_2.what_week_controll();
		}
		UnityEngine.Object.Destroy(base.gameObject);
	}

	/// <summary>
	/// Week 4 finish: at month 12 of the current group it goes to the award step; otherwise it sets
	/// week 5, saves it and opens the SCHE_RESULT panel under "Main_panel".
	/// </summary>
	public void btn_go_4()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		this.fan_plus();
		suc_fail_N = 0;
		talk_box_controll.result_talk_N = 0;
		this.btn_reset();
		if (schedule_controll.what_week_int == 4)
		{
			// The month is read per group from "month_" plus IdolGroup.NowGroup_N and defaults to
			// 1 when not saved yet.
			date_controll.month = PlayerPrefs.GetInt("month_" + IdolGroup.NowGroup_N, 1);
			if (date_controll.month == 0xC)
			{
				schedule_controll_2.pre_award();
				UnityEngine.Object.Destroy(base.gameObject);
			}
			else
			{
				schedule_controll.what_week_int = 5;
				PlayerPrefs.SetInt("what_week_int", schedule_controll.what_week_int);
				// _child2 holds the loaded prefab so the new instance can copy its local position
				// and scale after being re-parented.
				Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
				Main_controll._child = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/SCHE_RESULT"));
				Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
				Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			}
		}
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public static void destory_prefab()
	{
	}

	/// <summary>
	/// Closes out one schedule run: in_sche_earn is added to income_long before it is cleared (e.g.
	/// 300 earned adds 300), while click earnings and the other counters are cleared without being
	/// added here.
	/// </summary>
	public void btn_reset()
	{
		income_controll.income_long += income_controll.in_sche_earn;
		income_controll.living_repeat();
		pre_Autograph_session.gift_sco = 0;
		schedule_controll_2.solo_check = 0;
		love_controll.love_check = 0;
		income_controll.in_sche_click_earn = 0L;
		income_controll.in_sche_earn = 0L;
		schedule_controll.paper_destory_int = 0;
		schedule_controll.now_sche_int = 0;
		talk_box_talk_controll.MC_N = 0;
		talk_box_talk_controll.visible_talk_N = 0;
	}

	/// <summary>
	/// Draws a random fan gain from the tier of test_tatal_rank, shows a Plus_fan popup and adds
	/// the gain to bad_controll.fan_N; integer Range excludes its upper bound, so rank 750 yields
	/// 50–199.
	/// </summary>
	public void fan_plus()
	{
		if (0L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500L)
		{
			bad_controll.random_minus_fan = UnityEngine.Random.Range(0, 50);
		}
		if (500L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000L)
		{
			bad_controll.random_minus_fan = UnityEngine.Random.Range(50, 200);
		}
		if (10000L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000L)
		{
			bad_controll.random_minus_fan = UnityEngine.Random.Range(200, 500);
		}
		if (100000L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000L)
		{
			bad_controll.random_minus_fan = UnityEngine.Random.Range(500, 2500);
		}
		// Ranks from 1,000,000 to below 10,000,000 also match the tier above, and this later check
		// redraws, so they end with 2500–4999.
		if (1000000L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000L)
		{
			bad_controll.random_minus_fan = UnityEngine.Random.Range(2500, 5000);
		}
		// A negative rank matches no tier and reuses the previous random_minus_fan value.
		if (10000000L <= schedule_controll.test_tatal_rank)
		{
			bad_controll.random_minus_fan = UnityEngine.Random.Range(5000, 10000);
		}
		Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/Plus_fan");
		Main_controll._child = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/Plus_fan"));
		Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
		// The popup is placed at a fixed local position under "Money_panel" and takes its scale
		// from the loaded prefab.
		Main_controll._child.transform.localPosition = new Vector3(-129f, -1311f, 0f);
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		bad_controll.fan_N += bad_controll.random_minus_fan;
		income_controll.fan_N_repeat();
	}

	/// <summary>
	/// Week buttons: indices 0–3 are used for weeks 1–4 and index 4 for the reward screens.
	/// </summary>
	public GameObject[] btn_week;

	public Text go_text;

	public Text talk_text;

	public Text go_text2;

	public Text talk2_text;

	public Text cat_talk;

	public GameObject GoScheBtn;

	public GameObject ExitBtn;

	public Button MusicShop;

	public Text manager_Text;

	public GameObject m_hair;

	public GameObject m_clo;

	public GameObject m_leg1;

	public GameObject m_leg2;

	public GameObject btn_HP_recovery;

	public Text HP_recovery_text;

	/// <summary>
	/// NPC images: index 0 is used for mode 0 and the tutorial, 1 for reward mode 1, 2 for reward
	/// mode 2.
	/// </summary>
	public GameObject[] img_npc;

	public GameObject get_iron;

	public GameObject get_apple;

	public GameObject get_brick;

	/// <summary>
	/// Static, so it is shared by all instances; Start reloads it from PlayerPrefs in mode 1 and
	/// Go_To_living saves it back.
	/// </summary>
	public static int cat_love = 0;

	/// <summary>
	/// Static value cleared to 0 by every btn_go_N.
	/// </summary>
	public static int suc_fail_N;

	/// <summary>
	/// Remaining countdown steps; Start sets 4 and each KOR2/ENG2 call lowers it by one until it
	/// reaches 0.
	/// </summary>
	public int count_down;
}
