/*
 * Drives a popup over the producing screen that either reports a production modifier of ±0.5 with
 * choices to pick again or ignore, or else shows only an OK button. Start reloads shared static
 * settings from PlayerPrefs, fills the localized texts through change_lang and dresses the manager
 * portrait. Ignoring shows a random reply, then after two seconds ignore_2 restarts the producing
 * components and destroys the popup. Picking again clears the modifier and counts toward unlocking
 * topic 9.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class produ_notifi_controll : MonoBehaviour
{
	private void Start()
	{
		Main_controll.GameOBJ_name = base.gameObject.name;
		// Language and selected topic must be loaded before change_lang runs, since it indexes
		// text_controll.data by lang_int and compares topic_select_N.
		topic_pick_controll.topic_select_N = PlayerPrefs.GetInt("topic_select_N");
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		change_lang();
		manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
		// The manager number picks the sprite set; with manager_N 3 the hair path is
		// Character/Manager/manager_hair_3, and both legs use manager_clo_3_d.
		this.m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
		this.m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
		this.m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
		this.m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
	}

	public void ignore()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// The integer overload excludes the upper bound, so pick is 0, 1 or 2, choosing text row
		// 280, 281 or 282.
		int pick = UnityEngine.Random.Range(0, 3);
		if (pick == 0)
		{
			this.talk2_text.text = string.Format("{0}", text_controll.data[280][setting_controll.lang_int]);
		}
		if (pick == 1)
		{
			this.talk2_text.text = string.Format("{0}", text_controll.data[281][setting_controll.lang_int]);
		}
		if (pick == 2)
		{
			this.talk2_text.text = string.Format("{0}", text_controll.data[282][setting_controll.lang_int]);
		}
		// Both choice buttons are hidden so neither can be pressed during the two-second wait
		// before ignore_2.
		GameObject.Find("Button_ignore").SetActive(false);
		GameObject.Find("Button_again").SetActive(false);
		base.Invoke("ignore_2", 2f);
	}

	public void ignore_2()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// At tutorial step 0 the tutorial is advanced and the gray panel is moved under the
		// producing screen's step_2 panel.
		if (Tutorial_controll.Tutorial_N == 0)
		{
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
			GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("PRODUCING(Clone)/MAIN_PANEL/step_2").transform);
		}
		reopen = 1;
		this._producing_text = GameObject.Find("PRODUCING(Clone)").GetComponent<producing_text>();
		this._Producing_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<Producing_controll>();
		this._producing_text.Start_1();
		this._Producing_controll.Start();
		Main_controll.GameOBJ_name = "PRODUCING_Undo";
		UnityEngine.Object.Destroy(GameObject.Find("PRODU_NOTIFI(Clone)"));
	}

	public void select_again()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		Main_controll.GameOBJ_name = "PRODUCING(Clone)";
		UnityEngine.Object.Destroy(GameObject.Find("PRODU_NOTIFI(Clone)"));
		// With the modifier at 0, a later change_lang takes the OK-button branch.
		Producing_controll.pro_buff = 0f;
		int count = PlayerPrefs.GetInt("ManagersButak");
		// The counter stops at 50, so from then on each select-again retries the topic 9 unlock
		// while the Topic_9 preference is still 0.
		if (count < 50)
		{
			count++;
			PlayerPrefs.SetInt("ManagersButak", count);
		}
		if (count >= 50 && PlayerPrefs.GetInt("Topic_9") == 0)
		{
			NewTopic.NewTopic_N = 9;
			date_controll.InstantNewTopic();
		}
	}

	public void change_lang()
	{
		this.talk_text.text = string.Format("{0}", text_controll.data[276][setting_controll.lang_int]);
		this.select_again_text.text = string.Format("{0}", text_controll.data[278][setting_controll.lang_int]);
		this.ignore_text.text = string.Format("{0}", text_controll.data[279][setting_controll.lang_int]);
		this.ok_text.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
		// Exact float comparison: only a modifier of exactly -0.5 or 0.5 shows the tears and the
		// two choice buttons.
		if (Producing_controll.pro_buff == -0.5f || Producing_controll.pro_buff == 0.5f)
		{
			// Text 1209 replaces 277 when the previous result's topic and concept both match the
			// current ones.
			if (produ_result_controll.Before_topic == topic_pick_controll.topic_select_N && produ_result_controll.Before_sub == Producing_controll.concetp_string)
			{
				this.talk2_text.text = string.Format("{0}", text_controll.data[1209][setting_controll.lang_int]);
			}
			else
			{
				this.talk2_text.text = string.Format("{0}", text_controll.data[277][setting_controll.lang_int]);
			}
			this.tears.SetActive(true);
			this.btn_selet_agian.SetActive(true);
			this.btn_lgnore.SetActive(true);
			this.btn_ok.SetActive(false);
		}
		else
		{
			this.talk2_text.text = string.Format("{0}", text_controll.data[1092][setting_controll.lang_int]);
			this.tears.SetActive(false);
			this.btn_selet_agian.SetActive(false);
			this.btn_lgnore.SetActive(false);
			this.btn_ok.SetActive(true);
		}
	}
}
