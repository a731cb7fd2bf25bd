/*
 * Builds the picker panel for the current broadcast and commits the choice. Start greys out
 * Ok_btn, then branches on broadcasting.NowBroad_N. Mode 0 fills TraineeParent with
 * Broad_TraineeBox cards for trainees of one sex; modes 1 and 2 fill it with BroadIdolBox cards
 * for every member of every group. Cards are laid out five per row and report selection through
 * their RedLine objects, which Btn_Ok scans. When enough cards are marked and apple_int covers
 * broadcasting.apple_i, Next_Btn_Ok saves the selection and opens the next prefab (modes 0 and 1)
 * or updates the fashion counters (mode 2). It then refreshes the broadcasting panel and destroys
 * this one.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Broadcast_selectTrainee : MonoBehaviour
{
	public GameObject TraineeParent;

	public Button Ok_btn;
	broadcasting _broadcasting;
	public Text title_t;
	public Text Btn_t;
	public Text Notice_t;

	string TraineeSex;
	int z;
	int N;
	int ax;
	int ay;
	int NumofAllIdol;
	float Heart_Pro_Am;
	float Heart_Mask_Am;
	float Heart_Fashion_Am;
	int Writer_Pro_L;
	int Writer_Mask_L;
	int Writer_Fashion_L;

	/// <summary>
	/// Broad_TraineeBox.Btn_select writes Produ_selectTR_N. Being static, both values outlive this
	/// panel.
	/// </summary>
	public static string Produ_selectTR_N;
	public static string Fashion_selectID_N;
	/// <summary>
	/// In mode 1, Next_Btn_Ok reads indices 0 and 1, so the list must hold two entries by then.
	/// Start empties it.
	/// </summary>
	public List<string> Mask_selectID_N = new List<string>();

	bool TraineeSelected;
	private List<string> AllIdolNumber = new List<string>();

	void Start()
    {
		Mask_selectID_N.Clear();
		// N counts trainee cards created so far; it drives the grid position and the empty-list
		// notice.
		N = 0;
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		_broadcasting = GameObject.Find("broadcasting(Clone)").GetComponent<broadcasting>();

		Ok_btn.interactable = false;
		Ok_btn.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
		Notice_t.gameObject.SetActive(false);

		//廣告主要  還是 廣告藝人 ---- 參數
		//廣告主要。廣告藝人一個人
		if (broadcasting.NowBroad_N == 0)
		{
			InstantTrainee();
			title_t.text = string.Format("{0}", (string)text_controll.data[434][setting_controll.lang_int]);  //選擇代言藝人
		}
		//圖片， 音樂要雙排
		if (broadcasting.NowBroad_N == 1 | broadcasting.NowBroad_N == 2)
		{
			InstantIdol();
			title_t.text = string.Format("{0}", (string)text_controll.data[161][setting_controll.lang_int]);   //選擇合作偶像
		}

		Btn_t.text = string.Format("{0}", (string)text_controll.data[103][setting_controll.lang_int])  ;//拍攝開始
	}

	public void InstantTrainee()
	{
		manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
		ax = 0;
		ay = 0;

		// z is a field rather than a local because RealInstantTrainee reads it to fetch
		// Trainee_Numbers_z for the card it is creating.
		for (z = 0; z < manage_Trainee.NumofTrainees; z++)
		{
			TraineeSex = PlayerPrefs.GetString("Trainee_Sex_" + z);
			// An even produ_static_int keeps trainees stored as "m", and an odd one keeps "f"; any
			// other stored sex matches neither. Example: 3 % 2 is 1, so only "f" trainees get
			// cards.
			if (broadcasting.produ_static_int % 2 == 0)
			{

				if (TraineeSex == "m")
				{
					RealInstantTrainee();
					N++;

				}

			}
			else
			{
				if (TraineeSex == "f")
				{
					RealInstantTrainee();
					N++;
				}
			}

		}

		//沒有人
		if (N == 0)
		{
			// Shown only when the filter matched nobody. Ok_btn stays disabled because only a card
			// click enables it.
			Notice_t.gameObject.SetActive(true);
			Notice_t.text = string.Format("{0}", (string)text_controll.data[417][setting_controll.lang_int]); //現有藝人不符合關鍵字
		}

	}

	//實際實體化練習生
	public void RealInstantTrainee()
	{
		GameObject GO;
		GameObject GO_1;


		// GO_1 is the prefab asset, read only for its scale. SetParent keeps the clone's world
		// scale by changing its local scale, so the prefab's local scale is copied back
		// afterwards.
		GO_1 = (GameObject)Resources.Load("Prefab/Broad_TraineeBox");
		GO = (GameObject)Instantiate(Resources.Load("Prefab/Broad_TraineeBox"));

		GO.transform.SetParent(TraineeParent.transform);

		// The grid has five columns: at each nonzero multiple of five, ax returns to 0 and ay
		// moves down a row. Example: N = 7 gives column 2, row 1, so x = -624 + 612 = -12 and y =
		// -223 - 405 = -628.
		if (N % 5 == 0) { ax = 0; }
		if (N >= 5 && N % 5 == 0) { ay = ay + 1; }
		GO.transform.localPosition = new Vector3(-624 + (ax * 306), -223 + (-405 * ay), 0);

		GO.transform.localScale = GO_1.transform.localScale;

		//練習生的那個數字
		string TraineeNumber = PlayerPrefs.GetString("Trainee_Numbers_" + z);
		GO.name = TraineeNumber;
		ax = ax + 1;

		// The content height grows by 420 per extra row so scrolling reaches the last row; one
		// extra row gives 825.
		TraineeParent.GetComponent<RectTransform>().sizeDelta = new Vector2(1586f, 405.0f + (420.0f * ay));

	}

	//產生現有偶像
	public void InstantIdol()
	{
		// These locals shadow the ax and ay fields, and p plays the role N plays for trainees, so
		// the layout math matches RealInstantTrainee.
		int ax = 0;
		int ay = 0;
		int NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");


		AllIdolNumber.Clear();

		//為了知道有幾個團體
		//所有團體裡面有幾個成員
		//所有偶像編號
		for (int i = 0; i < NumOfGroups; i++)
		{
			int j = PlayerPrefs.GetInt("NumofIdols_" + i);
			// The summed member count bounds the creation loop. AllIdolNumber holds member numbers
			// in group-then-member order, and card p is named after entry p.
			NumofAllIdol = NumofAllIdol + j;

			for (int k = 0; k < j; k++)
			{
				string Idol_Member_Numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + k);
				AllIdolNumber.Add(Idol_Member_Numbers);
			}

		}


		//實體化每個人
		for (int p = 0; p < NumofAllIdol; p++)
		{

			GameObject GO;
			GameObject GO_1;


			GO_1 = (GameObject)Resources.Load("Prefab/BroadIdolBox");
			GO = (GameObject)Instantiate(Resources.Load("Prefab/BroadIdolBox"));

			GO.transform.SetParent(TraineeParent.transform);

			if (p % 5 == 0) { ax = 0; }  
			if (p >= 5 && p % 5 == 0) { ay = ay + 1; }
			GO.transform.localPosition = new Vector3(-624 + (ax * 306), -223 + (-405 * ay), 0);

			GO.transform.localScale = GO_1.transform.localScale;

			//偶像的那個數字
			GO.name = AllIdolNumber[p];

			ax = ax + 1;

			TraineeParent.GetComponent<RectTransform>().sizeDelta = new Vector2(1586f, 405.0f + (420.0f * ay));
		}
	}

	public void Btn_Ok()
    {
		// Reset on each press; if no card is marked or TraineeParent is empty, it stays false and
		// nothing happens.
		TraineeSelected = false;
		// Re-read from PlayerPrefs so the cost check uses the stored balance; the press does
		// nothing while it is below broadcasting.apple_i.
		CITY_controll.apple_int = PlayerPrefs.GetInt("apple_int");
		//廣告主要
		if (broadcasting.NowBroad_N == 0)
		{


			// Mode 0 needs one marked card, and the scan stops at the first RedLine active in the
			// hierarchy.
			foreach (Transform child in TraineeParent.transform)
			{
				TraineeSelected = child.GetComponent<Broad_TraineeBox>().RedLine.activeInHierarchy;
				if (TraineeSelected)
				{
					break;
				}
			}

			if (TraineeSelected && CITY_controll.apple_int >= broadcasting.apple_i)
			{
				Next_Btn_Ok();
			}

		}

		//海報
		if (broadcasting.NowBroad_N == 2)
		{
			foreach (Transform child in TraineeParent.transform)
			{
				TraineeSelected = child.GetComponent<BroadIdolBox>().RedLine.activeInHierarchy;
				if (TraineeSelected)
				{
					break;
				}
			}


			if (TraineeSelected && CITY_controll.apple_int >= broadcasting.apple_i)
			{
				Next_Btn_Ok();
			}
		}

		//選2個人音樂主打
		if (broadcasting.NowBroad_N == 1)
        {
			// Mode 1 needs two marked cards: ax counts them, and the scan stops at the second.
			// With fewer, T_bool stays false.
			int ax = 0;
			bool T_bool = false;
			foreach (Transform child in TraineeParent.transform)
			{

				TraineeSelected = child.GetComponent<BroadIdolBox>().RedLine.activeInHierarchy;

				if (TraineeSelected)
				{
					ax++;
				}
				if (ax >= 2)
				{
					T_bool = true;
					break;
				}
			}

			if (T_bool && CITY_controll.apple_int >= broadcasting.apple_i)
			{
			
				Next_Btn_Ok();

			}


		}
	}

	/// <summary>
	/// 廣告  弄到一堆文字基礎  --> slogan
	/// </summary>
	public void Next_Btn_Ok()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		//有新廣告  廣告秀、音樂、海報

		Writer_Pro_L = PlayerPrefs.GetInt("Writer_Pro_L", 0);
		Writer_Mask_L = PlayerPrefs.GetInt("Writer_Mask_L", 0);
		Writer_Fashion_L = PlayerPrefs.GetInt("Writer_Fashion_L", 0);
		Heart_Pro_Am = PlayerPrefs.GetFloat("Heart_Pro_Am", 0);
		Heart_Mask_Am = PlayerPrefs.GetFloat("Heart_Mask_Am", 0);
		Heart_Fashion_Am = PlayerPrefs.GetFloat("Heart_Fashion_Am", 0);

		if (broadcasting.NowBroad_N == 0)
		{
			PlayerPrefs.SetString("Produ_selectTR_N", Produ_selectTR_N);

			// _child2 is the prefab asset, used for its local position and scale; _child is the
			// live clone placed under dress_room_panel, which must exist in the scene.
			Main_controll._child2 = (GameObject)Resources.Load("Prefab/broa_opening");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/broa_opening"));
			Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

		}

		if (broadcasting.NowBroad_N == 1)
		{
			for (int i = 0; i < 2; i++)
			{
				PlayerPrefs.SetString("Kmask_selectID_N_" + i, Mask_selectID_N[i]);
				Debug.Log("Mask_selectID_N[i]" + Mask_selectID_N[i]);
			}
			

			Main_controll._child2 = (GameObject)Resources.Load("Prefab/Kmask_satge");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/Kmask_satge"));
			Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}


		//如果是海報概念
		if (broadcasting.NowBroad_N == 2)
		{

			// The amount rises by one per poster until it reaches FullAmount; the next poster
			// raises Writer_Fashion_L and restarts the amount at 1. Example with FullAmount 3: 1,
			// 2, 3, then level up and 1.
			if (Heart_Fashion_Am < broadcasting.FullAmount)
			{
				Heart_Fashion_Am++;
			}
			else
			{
				Writer_Fashion_L = Writer_Fashion_L + 1;
				Heart_Fashion_Am = 0;
				Heart_Fashion_Am++;
			}

			PlayerPrefs.SetInt("Writer_Fashion_L", Writer_Fashion_L);
			PlayerPrefs.SetFloat("Heart_Fashion_Am", Heart_Fashion_Am);

			PlayerPrefs.SetString("Fashion_selectID_N", Fashion_selectID_N);

		}
		// Called after the PlayerPrefs writes above and before this panel is destroyed.
		_broadcasting.SetWriterImg();
		_broadcasting.SetGoButton();
		Destroy(this.gameObject);
	}

	public void Btn_exit()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// Closes without saving; statics such as Produ_selectTR_N keep whatever a card last wrote.
		Destroy(this.gameObject);
	}



}
