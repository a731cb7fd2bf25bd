/*
 * Plays a reward pop-up and removes it after four seconds. Start reads the saved Pdu_NowDebut
 * count. At zero or below it only swaps in an alternate animator and shows a text-table message.
 * Otherwise it adds 10 to the saved x_mas_point total, calls x_mas_point_renew on one or two other
 * scene objects, writes 2,000,000,000 into m_int, formats it into m_t through money_text_furni,
 * and adds the same amount to Money_controll.living before calling G_controll.
 */
using UnityEngine;
using UnityEngine.UI;

public class pdu_money_get : MonoBehaviour {

	public Text e_t;
	public Text m_t;
	public Text end_t;

	public int m_int;

	public GameObject anime;

	void Start () {

		pdu_event_win.Pdu_NowDebut =  PlayerPrefs.GetInt("Pdu_NowDebut");

		// A missing key reads as 0 from PlayerPrefs.GetInt, so a save without Pdu_NowDebut also
		// takes this branch.
		if(pdu_event_win.Pdu_NowDebut <= 0)
		{
			anime.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("broadcasting/pdu_money_get 1") as RuntimeAnimatorController;

			end_t.text = string.Format("{0}",text_controll.data[2134][setting_controll.lang_int]);
		}

		else
		{

			// The stored total is reloaded before adding, so the increment builds on the saved
			// value rather than on whatever the static already held.
			event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
			anime.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("broadcasting/pdu_money_get") as RuntimeAnimatorController;
			e_t.text = string.Format("10");

			event_x_mas.x_mas_point += 10;
			PlayerPrefs.SetInt("x_mas_point",event_x_mas.x_mas_point);

			// The object is found by its instantiated clone name, and the call comes only after
			// the new total is stored and saved.
			GameObject.Find("cash_sell_itempackage_2(Clone)").GetComponent<cash_sell_itempakage_2>().x_mas_point_renew();

			// The second refresh runs only when an object named potin exists; the check and the
			// object refreshed are looked up by different names.
			if(GameObject.Find("potin"))
			{
				GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().x_mas_point_renew();
			}

			// m_int is assigned first because money_text_furni formats this field rather than
			// taking a parameter.
			m_int = 2000000000;
			money_text_furni();

			Money_controll.living += 2000000000;
			Money_controll.G_controll();
		}
		// Runs on both branches, so the pop-up always lasts four seconds.
		Destroy (this.gameObject, 4f);
	}
	public void money_text_furni()
	{		
		// Language codes 1, 4, 5 and 6 group the amount by powers of ten thousand; every other
		// code groups by thousands.
		if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
		{
			// 화폐 단위: 1,조 2,억 3,만 4,원						
			long a1 = (m_int % 1000000000000);
			// a1, a2 and a3 are the remainders below the 10^12, 10^8 and 10^4 units; the checks
			// below use them to drop trailing zero groups.
			long a2 = (m_int % 100000000);
			long a3 = (m_int % 10000);
			long a4 = (m_int % 1);

			if(m_int >= 1000000000000)
			{
				//--------------------------	
				if(a3 == 0)
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (m_int / 1000000000000), Money_controll.jo_s, (a1 / 100000000), Money_controll.eok_s, (a2 / 10000), Money_controll.man_s, text_controll.G_text);
				}
				// These ifs are not exclusive: when a2 is also 0 this overwrites the text from the
				// a3 check, and a1 == 0 overwrites it again, so the shortest form wins.
				if(a2 == 0)
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (m_int / 1000000000000), Money_controll.jo_s, (a1 / 100000000), Money_controll.eok_s, text_controll.G_text);
				}
				if(a1 == 0)
				{
					m_t.text = string.Format("{0:n0}{1}{2}", (m_int / 1000000000000), Money_controll.jo_s, text_controll.G_text);
				}
				if(a3 != 0 && a2 != 0 && a1 != 0)
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (m_int / 1000000000000), Money_controll.jo_s, (a1 / 100000000), Money_controll.eok_s, (a2 / 10000), Money_controll.man_s, a3, text_controll.G_text);
				}
				//--------------------------	
			}
			//--------------------------			
			if (m_int < 1000000000000 && m_int >= 100000000) 
			{

				if(a3 == 0)
				{
					// For m_int = 2,000,000,000, a2 and a3 are both 0, so this text is written
					// first and then replaced by the a2 == 0 case, giving 20 followed by eok_s and
					// G_text.
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (m_int / 100000000), Money_controll.eok_s, (a2 / 10000), Money_controll.man_s, text_controll.G_text);
				}
				if(a2 == 0)
				{
					m_t.text = string.Format("{0:n0}{1}{2}", (m_int / 100000000), Money_controll.eok_s, text_controll.G_text);
				}
				if(a3 != 0 && a2 != 0)
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (m_int / 100000000), Money_controll.eok_s, (a2 / 10000), Money_controll.man_s, a3, text_controll.G_text);
				}
			}
			//--------------------------			
			if (m_int < 100000000 && m_int >= 10000) 
			{
				if(a3 == 0)
				{
					m_t.text = string.Format("{0:n0}{1}{2}", (m_int / 10000), Money_controll.man_s, text_controll.G_text);
				}
				else
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3}", (m_int / 10000), Money_controll.man_s, a3, text_controll.G_text);
				}

			}
			//--------------------------			
			if(m_int >= 0 && m_int < 10000)
			{
				m_t.text = string.Format("{0:n0}{1}", m_int, text_controll.G_text);							
			}		
		}
		else
		{
			// 화폐 단위: 1,십억 = 1,000,000,000; 2,백만 = 1,000,000; 3,천 = 1,000; 4,원										
			long a1 = (m_int % 1000000000);
			long a2 = (m_int % 1000000);
			long a3 = (m_int % 1000);
			long a4 = (m_int % 1);

			// For m_int = 2,000,000,000 in this scheme, a1, a2 and a3 are all 0, so the three
			// checks overwrite in turn and the final text is 2 followed by jo_s and G_text.
			if(m_int >= 1000000000)
			{
				//--------------------------	
				if(a3 == 0)
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", (m_int / 1000000000), Money_controll.jo_s, (a1 / 1000000), Money_controll.eok_s, (a2 / 1000), Money_controll.man_s, text_controll.G_text);
				}
				if(a2 == 0)
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (m_int / 1000000000), Money_controll.jo_s, (a1 / 1000000), Money_controll.eok_s, text_controll.G_text);
				}
				if(a1 == 0)
				{
					m_t.text = string.Format("{0:n0}{1}{2}", (m_int / 1000000000), Money_controll.jo_s, text_controll.G_text);
				}
				if(a3 != 0 && a2 != 0 && a1 != 0)
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", (m_int / 1000000000), Money_controll.jo_s, (a1 / 1000000), Money_controll.eok_s, (a2 / 1000), Money_controll.man_s, a3, text_controll.G_text);
				}
				//--------------------------	
			}
			//--------------------------			
			if (m_int < 1000000000 && m_int >= 1000000) 
			{

				if(a3 == 0)
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", (m_int / 1000000), Money_controll.eok_s, (a2 / 1000), Money_controll.man_s, text_controll.G_text);
				}
				if(a2 == 0)
				{
					m_t.text = string.Format("{0:n0}{1}{2}", (m_int / 1000000), Money_controll.eok_s, text_controll.G_text);
				}
				if(a3 != 0 && a2 != 0)
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", (m_int / 1000000), Money_controll.eok_s, (a2 / 1000), Money_controll.man_s, a3, text_controll.G_text);
				}
			}
			//--------------------------			
			if (m_int < 1000000 && m_int >= 1000) 
			{
				// Here only the thousands unit and the remainder appear; for example, 2,500 has a3
				// = 500 and prints 2 with man_s, then 500 with G_text.
				if(a3 == 0)
				{
					m_t.text = string.Format("{0:n0}{1}{2}", (m_int / 1000), Money_controll.man_s, text_controll.G_text);
				}
				else
				{
					m_t.text = string.Format("{0:n0}{1} {2:n0}{3}", (m_int / 1000), Money_controll.man_s, a3, text_controll.G_text);
				}

			}
			//--------------------------			
			if(m_int >= 0 && m_int < 1000)
			{
				m_t.text = string.Format("{0:n0}{1}", m_int, text_controll.G_text);							
			}			
		}

	}	
}
