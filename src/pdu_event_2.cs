/*
 * Drives a step-by-step dialogue panel in which the player is offered an item at a rank-based
 * price and accepts or declines it. Start loads the saved language, the manager's look, the name
 * and the rank. Each public step method then shows exactly one of btn_1 to btn_7 and rewrites the
 * dialogue text. next_2 stores the price in the shared static pdu_event.article_price, which
 * money_text_furni formats and btn_yes checks against Money_controll.living. _Exit replaces this
 * panel with a pdu_center_vote prefab.
 */
using UnityEngine;
using UnityEngine.UI;

public class pdu_event_2 : MonoBehaviour {

	public Text title_text;
	public Text manager_text;
	public Text content_text;
	

	/// <summary>
	/// Every next_text label gets the same localized string in Start.
	/// </summary>
	public Text next_text1;
	public Text next_text2;
	public Text next_text3;
	public Text next_text4;
	public Text next_text5;
	public Text next_text6;
	public Text next_text7;

	public Text no_text;

	public Text yes_Text;
	public Text yes_talk_box;

	/// <summary>
	/// Hidden in Start. Only next_1 shows it; the btn_opening steps hide it again.
	/// </summary>
	public GameObject manager_talk_box;

	/// <summary>
	/// Each step method turns exactly one of these on and the rest off, so the step reached decides
	/// which button is visible.
	/// </summary>
	public GameObject btn_1;
	public GameObject btn_2;
	public GameObject btn_3;
	public GameObject btn_4;
	public GameObject btn_5;
	public GameObject btn_6;
	public GameObject btn_7;

	public GameObject m_hair;
	public GameObject m_clo;
	public GameObject m_leg1;
	public GameObject m_leg2;




	/// <summary>
	/// This field hides the inherited Object.name property. Every use of name in this class reads
	/// the saved name string, not the GameObject's name.
	/// </summary>
	string name;

	/// <summary>
	/// Only values 1 to 8 match a branch in next_1 and next_2. Any other value leaves the texts and
	/// price as they were.
	/// </summary>
	int rank;

	public Text need_money;
	public GameObject need_money_obj;

	
	// Use this for initialization
	void Start () {

		// lang_int is a string used as the column key in every text_controll.data lookup, so it
		// must be set before those lookups run.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();


		manage_controll.manager_N =  PlayerPrefs.GetInt("manager_N");
		m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
		m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
		// Both leg images use the same "_d" sprite for the current manager index.
		m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
		m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");





		manager_talk_box.SetActive(false);

		title_text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
		content_text.text = string.Format("{0} {1}", text_controll.data[1896][setting_controll.lang_int], text_controll.data[1899][setting_controll.lang_int]);

		next_text1.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);
		next_text2.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);
		next_text3.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);
		next_text4.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);
		next_text5.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);
		next_text6.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);
		next_text7.text = string.Format("{0}", text_controll.data[164][setting_controll.lang_int]);

		no_text.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);

		name = PlayerPrefs.GetString("PduMyTR_Name");
		rank = PlayerPrefs.GetInt("PduMyTR_Rank");
	}

	public void next_1()
	{
		btn_1.SetActive(false);
		btn_2.SetActive(true);
		btn_3.SetActive(false);
		btn_4.SetActive(false);
		btn_5.SetActive(false);
		btn_6.SetActive(false);
		btn_7.SetActive(false);

		manager_talk_box.SetActive(true);


		// Ranks 3, 2 and 1 share one branch. The name is prefixed directly, with no space, to the
		// rank's line.
		if(rank == 8)
		{
			manager_text.text = string.Format("{0}", text_controll.data[910][setting_controll.lang_int]);
			content_text.text = string.Format("{0}{1}", name, text_controll.data[1905][setting_controll.lang_int]);

		}
		if(rank == 7)
		{
			manager_text.text = string.Format("{0}", text_controll.data[916][setting_controll.lang_int]);
			content_text.text = string.Format("{0}{1}", name, text_controll.data[1904][setting_controll.lang_int]);
		}
		if(rank == 6)
		{
			manager_text.text = string.Format("{0}", text_controll.data[913][setting_controll.lang_int]);
			content_text.text = string.Format("{0}{1}", name, text_controll.data[1903][setting_controll.lang_int]);
		}
		if(rank == 5)
		{
			manager_text.text = string.Format("{0}", text_controll.data[1053][setting_controll.lang_int]);
			content_text.text = string.Format("{0}{1}", name, text_controll.data[1902][setting_controll.lang_int]);
		}
		if(rank == 4)
		{
			manager_text.text = string.Format("{0}", text_controll.data[920][setting_controll.lang_int]);
			content_text.text = string.Format("{0}{1}", name, text_controll.data[1901][setting_controll.lang_int]);
		}
		if(rank == 3 || rank == 2 || rank == 1)
		{
			manager_text.text = string.Format("{0}", text_controll.data[835][setting_controll.lang_int]);
			content_text.text = string.Format("{0}{1}", name, text_controll.data[1900][setting_controll.lang_int]);
		}
	}

	/// <summary>
	/// Replaces the content with two localized lines and moves to btn_3, without any rank check.
	/// </summary>
	public void next_1_5()
	{
		content_text.text = string.Format("{0} {1}", text_controll.data[1989][setting_controll.lang_int], text_controll.data[1990][setting_controll.lang_int]);
		btn_1.SetActive(false);
		btn_2.SetActive(false);
		btn_3.SetActive(true);
		btn_4.SetActive(false);
		btn_5.SetActive(false);
		btn_6.SetActive(false);
		btn_7.SetActive(false);

		
	}

	public void next_2()
	{
		btn_1.SetActive(false);
		btn_2.SetActive(false);
		btn_3.SetActive(false);
		btn_4.SetActive(true);
		btn_5.SetActive(false);
		btn_6.SetActive(false);
		btn_7.SetActive(false);

		// Ranks 4 to 1 all cost 1,000,000,000; rank 8 costs 10,000,000. The price lives in a
		// static field on pdu_event, so other code reading it sees this value.
		Debug.LogFormat("rank == {0}", rank);
		if(rank == 8)
		{
			content_text.text = string.Format("{0}", text_controll.data[1991][setting_controll.lang_int]);
			pdu_event.article_price = 10000000;
		}
		if(rank == 7)
		{
			content_text.text = string.Format("{0}", text_controll.data[1991][setting_controll.lang_int]);
			pdu_event.article_price = 50000000;
		}
		if(rank == 6)
		{
			content_text.text = string.Format("{0}", text_controll.data[1991][setting_controll.lang_int]);
			pdu_event.article_price = 100000000;
		}
		if(rank == 5)
		{
			content_text.text = string.Format("{0}", text_controll.data[1991][setting_controll.lang_int]);
			pdu_event.article_price = 500000000;
		}
		if(rank == 4)
		{
			content_text.text = string.Format("{0}", text_controll.data[1991][setting_controll.lang_int]);
			pdu_event.article_price = 1000000000;
		}
		if(rank == 3 || rank == 2 || rank == 1)
		{
			content_text.text = string.Format("{0}", text_controll.data[1991][setting_controll.lang_int]);
			pdu_event.article_price = 1000000000;
		}

		// Must run after article_price is set above, because it formats that value into yes_Text.
		money_text_furni();
		yes_talk_box.text = string.Format("{0}", text_controll.data[1912][setting_controll.lang_int]);
	}

	public void btn_yes()
	{

		need_money.text = string.Format("{0}", text_controll.data[100][setting_controll.lang_int]);

		// The comparison uses whatever price next_2 last stored. If next_2 never ran, the price is
		// whatever the static field already held.
		if(Money_controll.living >= pdu_event.article_price)
		{
			// Reads the saved bonus, falling back to the current static value when no key exists,
			// then adds 10000. The result is kept only in the static field.
			pdu_firstmeet.bonus_point = PlayerPrefs.GetInt("bonus_point", pdu_firstmeet.bonus_point);
			pdu_firstmeet.bonus_point += 10000;

			btn_1.SetActive(false);
			btn_2.SetActive(false);
			btn_3.SetActive(false);
			btn_4.SetActive(false);
			btn_5.SetActive(false);
			btn_6.SetActive(false);
			btn_7.SetActive(false);

	
			content_text.text = string.Format("{0}{1}", name, text_controll.data[1913][setting_controll.lang_int]);

			// Invoke looks the method up by its string name, so renaming btn_opening_1 would
			// silently stop this delayed step.
			Invoke("btn_opening_1", 3);
		}
		else
		{
			need_money_obj.SetActive(true);
			// Shows the not-enough-money notice for 1.5 seconds. need_obj_false hides it again by
			// name.
			Invoke("need_obj_false", 1.5f);
		}
		
	}

	void need_obj_false()
	{
		need_money_obj.SetActive(false);
	}

	public void btn_no()
	{

		btn_1.SetActive(false);
		btn_2.SetActive(false);
		btn_3.SetActive(false);
		btn_4.SetActive(false);
		btn_5.SetActive(false);
		btn_6.SetActive(false);
		btn_7.SetActive(false);

		// Declining clears the shared price to 0 before the same 3-second move to btn_opening_1
		// that accepting uses.
		pdu_event.article_price = 0;
		content_text.text = string.Format("{0} {1}", text_controll.data[1914][setting_controll.lang_int], text_controll.data[1915][setting_controll.lang_int]);
		
		Invoke("btn_opening_1", 3);

	}

	/// <summary>
	/// Reached only through the delayed Invoke from btn_yes or btn_no. It shows btn_5 and one
	/// closing line.
	/// </summary>
	public void btn_opening_1()
	{
		btn_1.SetActive(false);
		btn_2.SetActive(false);
		btn_3.SetActive(false);
		btn_4.SetActive(false);
		btn_5.SetActive(true);
		btn_6.SetActive(false);
		btn_7.SetActive(false);

		manager_talk_box.SetActive(false);

		content_text.text = string.Format("{0}", text_controll.data[1992][setting_controll.lang_int]);
	}

	/// <summary>
	/// Shows btn_6 with the next closing line; btn_opening_3 then shows btn_7.
	/// </summary>
	public void btn_opening_2()
	{
		btn_1.SetActive(false);
		btn_2.SetActive(false);
		btn_3.SetActive(false);
		btn_4.SetActive(false);
		btn_5.SetActive(false);
		btn_6.SetActive(true);
		btn_7.SetActive(false);

		manager_talk_box.SetActive(false);

		content_text.text = string.Format("{0}", text_controll.data[1993][setting_controll.lang_int]);
		
	}

	public void btn_opening_3()
	{
		btn_1.SetActive(false);
		btn_2.SetActive(false);
		btn_3.SetActive(false);
		btn_4.SetActive(false);
		btn_5.SetActive(false);
		btn_6.SetActive(false);
		btn_7.SetActive(true);

		manager_talk_box.SetActive(false);
		
		content_text.text = string.Format("{0}", text_controll.data[1994][setting_controll.lang_int]);
	
	}



	public void _Exit()
	{
		// Keeps the prefab asset itself so its local position and scale can be copied onto the new
		// instance.
		Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_center_vote");
		Main_controll._child = Instantiate(Resources.Load("Prefab/pdu_center_vote")) as GameObject;
	
		// SetParent keeps the world position by default, so the next two lines restore the
		// prefab's own local position and scale under dress_room_panel.
		Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		// Removes the broadcasting instance only if one exists, then destroys this panel last, so
		// the code above still runs.
		if(GameObject.Find("broadcasting(Clone)"))
		{
			Destroy(GameObject.Find("broadcasting(Clone)"));
		}

		Destroy(gameObject);
	}

	/// <summary>
	/// Splits article_price into jo_s, eok_s and man_s groups plus a remainder, and writes the
	/// result into yes_Text. For languages "1", "4", "5" and "6", the groups are 10^12, 10^8 and
	/// 10^4. Otherwise they are 10^9, 10^6 and 10^3. Within a range the if blocks are not
	/// exclusive, so the last matching block wins.
	/// </summary>
	public void money_text_furni()
	{
		if(setting_controll.lang_int == "1" || setting_controll.lang_int == "4" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
		{
			// Remainders below each group size; a zero remainder means the smaller groups are
			// dropped from the text.
			long over_jo = pdu_event.article_price % 1000000000000;
			long over_eo = pdu_event.article_price % 100000000;
			long over_man = pdu_event.article_price % 10000;


			//조 이상의 숫자
			if (pdu_event.article_price >= 1000000000000)
			{

				if(over_man == 0)
				{
					// The {0:n0} format adds culture-specific group separators to each number.
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", 
						pdu_event.article_price / 1000000000000, Money_controll.jo_s,
					 	over_jo / 100000000, Money_controll.eok_s,
					 	over_eo / 10000, Money_controll.man_s,
					 	text_controll.G_text);
				}

				if(over_eo == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", 
						pdu_event.article_price / 1000000000000, Money_controll.jo_s,
					 	over_jo / 100000000, Money_controll.eok_s,
					 	text_controll.G_text);
				}

				if(over_jo == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1}{2}", 
						pdu_event.article_price / 1000000000000, Money_controll.jo_s,
					 	text_controll.G_text);
				}

				if(over_man != 0 && over_eo != 0 && over_jo != 0)
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", 
						pdu_event.article_price / 1000000000000, Money_controll.jo_s,
					 	over_jo / 100000000, Money_controll.eok_s,
					 	over_eo / 10000, Money_controll.man_s,
					 	over_man, text_controll.G_text);
				}
			}
			

			// Example with 500,000,000: over_man is 0, so the first block writes "5" eok_s " 0"
			// man_s. over_eo is also 0, so the next block overwrites that with "5" eok_s G_text.
			if (pdu_event.article_price < 1000000000000 && pdu_event.article_price >= 100000000)
			{
				if(over_man == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", 
						pdu_event.article_price / 100000000, Money_controll.eok_s,
					 	over_eo / 10000, Money_controll.man_s,
					 	text_controll.G_text);
				}

				if(over_eo == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1}{2}", 
						pdu_event.article_price / 100000000, Money_controll.eok_s,
					 	text_controll.G_text);
					
				}
				if(over_man != 0 && over_eo != 0)
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", 
						pdu_event.article_price / 100000000, Money_controll.eok_s,
					 	over_eo / 10000, Money_controll.man_s,
					 	over_man, text_controll.G_text);
				}
			}
			// 만~억 이상
			if (pdu_event.article_price < 100000000 && pdu_event.article_price >= 10000)
			{	
				// Example with 12,345: 12,345 / 10000 is 1 and over_man is 2,345, so the text is
				// "1" man_s " 2,345" G_text.
				if(over_man == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1}{2}", 
						pdu_event.article_price / 10000, Money_controll.man_s,
					 	text_controll.G_text);
				}
				else
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}", 
						pdu_event.article_price / 10000, Money_controll.man_s,
					 	over_man, text_controll.G_text);
				}
			}

			
			// 0~만 이상

			if (pdu_event.article_price >= 0 && pdu_event.article_price < 10000 ){

				yes_Text.text = string.Format("{0:n0}{1}",  pdu_event.article_price, text_controll.G_text);

			}
		}
		else
		{
			// Same layout with groups of a thousand; the same jo_s, eok_s and man_s labels are
			// reused for these smaller groups.
			long over_jo = pdu_event.article_price % 1000000000;
			long over_eo = pdu_event.article_price % 1000000;
			long over_man = pdu_event.article_price % 1000;


			// Example with 1,000,000,000: over_man, over_eo and over_jo are all 0. Each block
			// overwrites the previous one, ending with "1" jo_s G_text.
			if (pdu_event.article_price >= 1000000000)
			{

				if(over_man == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", 
						pdu_event.article_price / 1000000000, Money_controll.jo_s,
					 	over_jo / 1000000, Money_controll.eok_s,
					 	over_eo / 1000, Money_controll.man_s,
					 	text_controll.G_text);
				}

				if(over_eo == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", 
						pdu_event.article_price / 1000000000, Money_controll.jo_s,
					 	over_jo / 1000000, Money_controll.eok_s,
					 	text_controll.G_text);
				}

				if(over_jo == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1}{2}", 
						pdu_event.article_price / 1000000000, Money_controll.jo_s,
					 	text_controll.G_text);
				}

				if(over_man != 0 && over_eo != 0 && over_jo != 0)
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", 
						pdu_event.article_price / 1000000000, Money_controll.jo_s,
					 	over_jo / 1000000, Money_controll.eok_s,
					 	over_eo / 1000, Money_controll.man_s,
					 	over_man, text_controll.G_text);
				}
			}
			

			// Example with 10,000,000: over_eo is 0, so the result is "10" eok_s G_text.
			if (pdu_event.article_price < 1000000000 && pdu_event.article_price >= 1000000)
			{
				if(over_man == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", 
						pdu_event.article_price / 1000000, Money_controll.eok_s,
					 	over_eo / 1000, Money_controll.man_s,
					 	text_controll.G_text);
				}

				if(over_eo == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1}{2}", 
						pdu_event.article_price / 1000000, Money_controll.eok_s,
					 	text_controll.G_text);
					
				}
				if(over_man != 0 && over_eo != 0)
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", 
						pdu_event.article_price / 1000000, Money_controll.eok_s,
					 	over_eo / 1000, Money_controll.man_s,
					 	over_man, text_controll.G_text);
				}
			}

			// Covers 1,000 up to 999,999. For example, 2,500 becomes "2" man_s " 500" G_text.
			if (pdu_event.article_price < 1000000 && pdu_event.article_price >= 1000)
			{	
				if(over_man == 0)
				{
					yes_Text.text = string.Format("{0:n0}{1}{2}", 
						pdu_event.article_price / 1000, Money_controll.man_s,
					 	text_controll.G_text);
				}
				else
				{
					yes_Text.text = string.Format("{0:n0}{1} {2:n0}{3}", 
						pdu_event.article_price / 1000, Money_controll.man_s,
					 	over_man, text_controll.G_text);
				}
			}

			// Negative prices match no range in either branch and leave yes_Text unchanged.
			if (pdu_event.article_price >= 0 && pdu_event.article_price < 1000 ){

				yes_Text.text = string.Format("{0:n0}{1}",  pdu_event.article_price, text_controll.G_text);

			}
		}
	}
}
