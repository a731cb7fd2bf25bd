/*
 * Runs a two-panel random shop popup: Start shows an intro panel, and Btn_OK switches to a second
 * panel and spawns 4 to 8 hair or clothing item boxes. Shop texts come from text_controll.data
 * rows for the saved language. After the boxes are placed, their per-type counts size two arrays
 * of distinct random indices. Btn_exit records the visit for the current group, destroys the popup
 * and opens the contract prefab.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class RandomShop : MonoBehaviour
{
	void Start()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().door_bell ();
	
		// Records this popup's name as the active object; Btn_exit clears it again.
		Main_controll.GameOBJ_name = this.gameObject.name;
		
		// The language is re-read from PlayerPrefs before any text is set, so the lookups below
		// use the saved language.
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

		RandomShop_obj [0].SetActive (true);
		Obj_1_SetText ();

		RandomShop_obj [1].SetActive (false);
	}
	
	public void Obj_1_SetText()
	{
		Title_1_t.text = string.Format ("{0}",text_controll.data[565][setting_controll.lang_int].ToString());
		Talk_1_t.text = string.Format ("{0}",text_controll.data[566][setting_controll.lang_int].ToString());
	}
	
	public void Obj_2_SetText()
	{
		Title_2_t.text = string.Format ("{0}",text_controll.data[565][setting_controll.lang_int].ToString());
		Talk_2_t.text = string.Format ("{0}",text_controll.data[567][setting_controll.lang_int].ToString());
	}

	public void Btn_OK()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1 ();

		RandomShop_obj [0].SetActive (false);
		RandomShop_obj [1].SetActive (true);
		Obj_2_SetText ();

		SetHairItems ();
	}

	public void SetRandomHairN()
	{
		// OtherHairN must be false on entry, since a new value is only drawn while it is false.
		// Each accepted draw resets it to false.
		RanHairN = new string[NumOfRanHair];

		for (int i = 0; i < NumOfRanHair; i++) 
		{
			while(!OtherHairN)
			{
				ran = Random.Range (0,xmlcont.NumOfSpHair.Count).ToString ();

				// Drawn indices 10 to 13 and 16 are never accepted, so the draw repeats.
				if (ran != "10" && ran != "11" && ran != "12" && ran != "13"&& ran != "16") 
				{
					if (i == 0) 
					{
						OtherHairN = true;
						break;
					} 
					else 
					{
						// Unfilled slots are null and never equal ran. Any slot that matches
						// leaves the flag false, so a duplicate is redrawn.
						for (int a = 0; a < RanHairN.Length; a++) 
						{
							if (RanHairN [a] == ran) 
							{
								OtherHairN = false;
								break;
							}
							if (RanHairN [a] != ran) 
							{
								OtherHairN = true;
							}
						}
					}
				}
			}

			if (OtherHairN) 
			{
				RanHairN [i] = ran;
				OtherHairN = false;
			}
		}
	}

	public void SetRandomCloN()
	{
		RanCloN = new string[NumOfRanClo];

		for (int i = 0; i < NumOfRanClo; i++) 
		{
			// Same distinct draw as for hair, but no index is excluded.
			while(!OtherCloN)
			{
				ran1 = Random.Range (0,xmlcont.NumOfSpClo.Count).ToString ();

				if (i == 0) 
				{
					OtherCloN = true;
					break;
				} 
				else 
				{
					for (int a = 0; a < RanCloN.Length; a++) 
					{
						if (RanCloN [a] == ran1) 
						{
							OtherCloN = false;
							break;
						}
						if (RanCloN [a] != ran1) 
						{
							OtherCloN = true;
						}
					}
				}
			}

			if (OtherCloN) 
			{
				RanCloN [i] = ran1;
				OtherCloN = false;
			}
		}
	}

	public void SetHairItems()
	{
		// The upper bound of Random.Range(int, int) is exclusive, so this gives 4 to 8 boxes.
		RadomNumofItem = Random.Range (4,9);

		NumOfRanHair = 0;
		NumOfRanClo = 0;

		for (int h = 0; h < RadomNumofItem; h++)
		{
			// 0 spawns a hair box and 1 a clothing box.
			int RandomType = Random.Range (0,2);

			if (RandomType == 0) 
			{
				GameObject go1 = (GameObject)Resources.Load("Prefab/Sangin/Sangin_Item_Box_Hair") as GameObject;
				GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Sangin/Sangin_Item_Box_Hair")) as GameObject;
				// The name holds the slot h and the box's index within its own type.
				go.gameObject.name = "Hair/" + h + "/" + NumOfRanHair;

				go.transform.SetParent(Hair_parent.transform);
				go.transform.localScale = go1.transform.localScale;

				if (h < 4) 
				{
					// The first four boxes fill the top row, 370 units apart. For example, h=2
					// gives x=-566+740=174.
					go.transform.localPosition = new Vector3 (-566 + (h * 370),416,0);
				}

				if (h >= 4) 
				{
					// Boxes 4 to 7 wrap to the lower row. For example, h=5 gives column 1, x=-196,
					// y=-270.
					go.transform.localPosition = new Vector3 (-566 + ((h - 4) * 370),-270,0);
				}

				NumOfRanHair++;
			}

			if (RandomType == 1)
			{
				GameObject go1 = (GameObject)Resources.Load("Prefab/Sangin/Sangin_Item_Box_Clo") as GameObject;
				GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Sangin/Sangin_Item_Box_Clo")) as GameObject;
				go.gameObject.name = "Clo/" + h + "/" + NumOfRanClo;

				go.transform.SetParent(Hair_parent.transform);
				go.transform.localScale = go1.transform.localScale;

				if (h < 4) 
				{
					go.transform.localPosition = new Vector3 (-566 + (h * 370),416,0);
				}
				
				if (h >= 4) 
				{
					go.transform.localPosition = new Vector3 (-566 + ((h - 4) * 370),-270,0);
				}
				
				NumOfRanClo++;
			}
		}

		// This runs after the loop, so each array matches the number of boxes of its type.
		SetRandomHairN ();
		SetRandomCloN ();
	}


	public void Btn_exit()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1 ();

		Event_controller.NoEventFalse ();

		Main_controll.GameOBJ_name = string.Empty;

		date_controll.SanginApear = 1;
		// The flag is stored per group under a key suffixed with IdolGroup.NowGroup_N.
		PlayerPrefs.SetInt ("SanginApear_" + IdolGroup.NowGroup_N, date_controll.SanginApear);

		Destroy (this.gameObject);

		Main_controll._child2 = (GameObject)Resources.Load("Prefab/norveno_contract") as GameObject;
		Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/norveno_contract")) as GameObject; 
		
		Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform); 
		
		// The new instance copies the prefab's local position and scale, since SetParent alone
		// would keep its world position.
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}
}
