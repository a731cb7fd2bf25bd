/*
 * Shows a percentage loading screen, then opens the production step for the current month. Start
 * sets the background sprite from broadcasting.pdu_N and the episode label from pdu_month_int, and
 * stores pdu_finish as 1. When NowBroad_N is 0 or the month is at least 1, it starts _count.
 * _count fills broa_img step by step; at 100 it stops, calls InstantObj to clone the month's
 * prefab under dress_room_panel, and destroys this object. Btn_ResetPdu clears the saved progress
 * after five presses.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class broa_opening : MonoBehaviour
{
	private int count;
	public Text count_text;
	public Image broa_img;
	public GameObject broa_obj1;
	public GameObject broa_obj2;
	public Text title_text;
	/// <summary>
	/// Static; reloaded from PlayerPrefs in Start (0 when unset) and read by InstantObj to choose
	/// the step.
	/// </summary>
	public static int pdu_month_int;
	public Text ep_text;
	public static int pdu_finish;
	/// <summary>
	/// Counts Btn_ResetPdu presses for this object only.
	/// </summary>
	int reset_i;

	GameObject OBJ;
	GameObject OBJ_r;


	void Start()
	{
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

		// Defaults to 1, so a fresh save shows broad_0. Values other than 1 or 2 keep the prefab's
		// sprites.
		broadcasting.pdu_N = PlayerPrefs.GetInt("pdu_N", 1);
		Debug.LogFormat("broadcasting.pdu_N== {0}"  , broadcasting.pdu_N  );

		pdu_month_int = PlayerPrefs.GetInt("pdu_month_int");
		Main_controll.OFFICE_OBj.SetActive(false);
		pdu_event.article_price = 0;


		// Written as soon as this screen starts; Btn_ResetPdu is where it goes back to 0.
		PlayerPrefs.SetInt("pdu_finish"      , 1     );



		if (broadcasting.pdu_N == 1)
		{
			broa_obj1.GetComponent<Image>().sprite = Resources.Load<Sprite>("broad_0");
			broa_obj2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broad_0");
		}

		if (broadcasting.pdu_N == 2)
		{
			broa_obj1.GetComponent<Image>().sprite = Resources.Load<Sprite>("broad_1");
			broa_obj2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broad_1");
		}

		title_text.text = string.Format("");

		// The non-short-circuit | evaluates both sides but gives the same result as ||. If
		// NowBroad_N is not 0 and the month is 0, no counter starts.
		if(broadcasting.NowBroad_N == 0 | pdu_month_int >= 1)
		{
			title_text.text = string.Format("PRODUCING");
			// The first tick comes after 1 s, then one every 0.05 s, so count reaches 100 about 6
			// s in and the next tick hands off.
			InvokeRepeating("_count", 1f, 0.05f);
		}


		if(pdu_month_int == 0)
		{
			ep_text.text = string.Format("EP1. {0}", (string)text_controll.data[1980][setting_controll.lang_int]);
		}

		if (pdu_month_int == 1)
		{
			ep_text.text = string.Format("EP2. {0}", (string)text_controll.data[1981][setting_controll.lang_int]);
		}

		if (pdu_month_int == 2)
		{
			// Months 2 and 3 append text entry 1985 after their own entry.
			ep_text.text = string.Format("EP3. {0}+ {1}", (string)text_controll.data[1982][setting_controll.lang_int], (string)text_controll.data[1985][setting_controll.lang_int]);
		}

		if (pdu_month_int == 3)
		{
			ep_text.text = string.Format("EP4. {0}+ {1}", (string)text_controll.data[1983][setting_controll.lang_int] , (string)text_controll.data[1985][setting_controll.lang_int]);
		}

		if (pdu_month_int == 4)
		{
			ep_text.text = string.Format("EP5. {0}", (string)text_controll.data[1984][setting_controll.lang_int]);
		}

		if (broadcasting.NowBroad_N == 1)
		{
		}
		

		if (broadcasting.NowBroad_N == 2)
		{
		}

		
	}



	public void Btn_ResetPdu()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		reset_i++;
		// The fifth press clears the saved selection, pdu_finish and the month, then reloads the
		// current scene.
		if (reset_i >= 5)
		{
			PlayerPrefs.SetString("Produ_selectTR_N", string.Empty);
			PlayerPrefs.SetInt("pdu_finish", 0);
			PlayerPrefs.SetInt("pdu_month_int" , 0);
			SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
		}
	}




	public void InstantObj()
	{
		Debug.LogFormat("_count@Q@#$@$#@$");

		// Months 0 to 3 clone into this object's OBJ fields; month 4 uses the shared Main_controll
		// slots and destroys this object itself. Other months create nothing.
		if (pdu_month_int == 0)
		{
			OBJ_r = (GameObject)Resources.Load("Prefab/pdu_opening");
			OBJ = (GameObject)Instantiate(Resources.Load("Prefab/pdu_opening"));
			OBJ.transform.SetParent(GameObject.Find("dress_room_panel").transform);
			OBJ.transform.localPosition = OBJ_r.transform.localPosition;
			OBJ.transform.localScale = OBJ_r.transform.localScale;
		}

		if (pdu_month_int == 1)
		{
			OBJ_r = (GameObject)Resources.Load("Prefab/pdu_cameratest");
			OBJ = (GameObject)Instantiate(Resources.Load("Prefab/pdu_cameratest"));
			OBJ.transform.SetParent(GameObject.Find("dress_room_panel").transform);
			OBJ.transform.localPosition = OBJ_r.transform.localPosition;
			OBJ.transform.localScale = OBJ_r.transform.localScale;
		}

		if (pdu_month_int == 2)
		{
			OBJ_r = (GameObject)Resources.Load("Prefab/pdu_concept_select");
			OBJ = (GameObject)Instantiate(Resources.Load("Prefab/pdu_concept_select"));
			OBJ.transform.SetParent(GameObject.Find("dress_room_panel").transform);
			OBJ.transform.localPosition = OBJ_r.transform.localPosition;
			OBJ.transform.localScale = OBJ_r.transform.localScale;
		}

		if (pdu_month_int == 3)
		{
			OBJ_r = (GameObject)Resources.Load("Prefab/pdu_get_team");
			OBJ = (GameObject)Instantiate(Resources.Load("Prefab/pdu_get_team"));
			OBJ.transform.SetParent(GameObject.Find("dress_room_panel").transform);
			OBJ.transform.localPosition = OBJ_r.transform.localPosition;
			OBJ.transform.localScale = OBJ_r.transform.localScale;
		}

		if (pdu_month_int == 4)
		{
			Debug.LogFormat("_434234t@Q@#$@$#@$");
			Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_ranking");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/pdu_ranking"));
			Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			Debug.LogFormat("_4t@Q@#$@$#@$");
			Destroy(this.gameObject);
		}

		Debug.Log("@@@@InstantObj==" + count);


	}

	public void _count()
	{
		// count reaches 100 on one call, and the hand-off runs on the next. CancelInvoke comes
		// first so no more ticks fire.
		if(count >= 100)
		{
			CancelInvoke("_count");
			InstantObj();
			Destroy(this.gameObject);
		}
		else
		{
			count++;
			count_text.text = string.Format("{0}%", count);
			// Fill is count out of 100; for example, 37 gives 0.37.
			broa_img.fillAmount = (float)count / 100;
		}
	}




}
