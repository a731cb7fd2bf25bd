/*
 * Shows one hair item in an inventory list, animates its sprite and lets the player assign it to
 * idols. Start takes the item number from the third part of the object's name, and FindImg loads
 * that item's four stat strings and hair ID from PlayerPrefs. SetData fills the stat labels and
 * starts a looping four-frame animation, and SetCheck shows a mark if any member of the current
 * group wears the item. RealSelectHair reloads the same keys. It then opens the idol selection
 * panel of the inventory that owns this item and marks each listed idol by whether it already
 * wears this hair.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class MyHair : MonoBehaviour
{
	void Start ()
	{
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();
		// The name is split on sp and index 2 is read, so the name must yield at least three parts
		// or Start throws.
		Hair_NameSp = this.gameObject.name.Split (sp);
		Hair_Numbers = Hair_NameSp [2];
		// FindImg builds its PlayerPrefs keys from Hair_Numbers, so it has to run after the name
		// is parsed.
		FindImg ();
	}

	public void FindImg()
	{
		cool = PlayerPrefs.GetString ("Hair_N_" + Hair_Numbers + "_cool");
		cute = PlayerPrefs.GetString ("Hair_N_" + Hair_Numbers + "_cute");
		pretty = PlayerPrefs.GetString ("Hair_N_" + Hair_Numbers + "_pretty");
		sexy = PlayerPrefs.GetString ("Hair_N_" + Hair_Numbers + "_sexy");
		hair_ID = PlayerPrefs.GetString ("Hair_N_" + Hair_Numbers + "_HairID");

		// SetData and SetCheck both read the fields loaded above. SetCheck compares against
		// hair_ID.
		SetData ();
		SetCheck ();
	}

	public void SetCheck()
	{
		// The mark is hidden first so it shows only when a match is found. With zero idols the
		// loop does not run and the mark stays hidden.
		Check.SetActive (false);

		int NumofNowIdol = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
		for(int i =0; i<NumofNowIdol; i++)
		{
			string Idol_Numbers;
			string MemberHairNum;

			// The group slot gives an idol number, and "IdolHair" plus that number gives the hair
			// ID the idol wears. A match with this item's ID ends the search.
			Idol_Numbers=PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);
			MemberHairNum=PlayerPrefs.GetString("IdolHair"+Idol_Numbers);

			if(MemberHairNum==hair_ID)
			{
				Check.SetActive(true);
				break;
			}
		}
	}

	public void SetData()
	{
		MakeAnim_0 ();
		Hair_cool = cool;
		Hair_cute = cute;
		Hair_pretty = pretty;
		Hair_sexy = sexy;

		// FirstType selects the primary stat shown in Type_1. Each nonzero stat among the other
		// three overwrites SecondType and Type_2_t, so the last nonzero one in the listed order
		// wins. For example, with FirstType "co", cute "0", pretty "120" and sexy "80", the label
		// ends as "Sexy 80". If all three are "0", SecondType and Type_2_t keep their earlier
		// values. Stats must be integer strings, because int.Parse throws otherwise.
		if(Inventory.FirstType=="co")
		{
			Type_1.text = "Cool";
			// "{0:n0}" adds group separators and drops decimals, so 12345 shows as "12,345" under
			// a comma-grouping culture.
			Type_1_t.text = string.Format("{0:n0}",int.Parse(cool));
		
			if(cute!="0")
			{
				Inventory.SecondType="Cute";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(cute));
			}
			if(pretty!="0")
			{
				Inventory.SecondType="Pretty";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(pretty));
			}
			if(sexy!="0")
			{
				Inventory.SecondType="Sexy";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(sexy));
			}
			Type_2.text=Inventory.SecondType;
		}

		if(Inventory.FirstType=="ct")
		{
			Type_1.text = "Cute";
			Type_1_t.text = string.Format("{0:n0}",int.Parse(cute));
		
			if(cool!="0")
			{
				Inventory.SecondType="Cool";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(cool));
			}
			if(pretty!="0")
			{
				Inventory.SecondType="Pretty";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(pretty));
			}
			if(sexy!="0")
			{
				Inventory.SecondType="Sexy";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(sexy));
			}
			Type_2.text=Inventory.SecondType;
		}

		if(Inventory.FirstType=="p")
		{
			Type_1.text = "Pretty";
			Type_1_t.text = string.Format("{0:n0}",int.Parse(pretty));
		
			if(cute!="0")
			{
				Inventory.SecondType="Cute";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(cute));
			}
			if(cool!="0")
			{
				Inventory.SecondType="Cool";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(cool));
			}
			if(sexy!="0")
			{
				Inventory.SecondType="Sexy";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(sexy));
			}
			Type_2.text=Inventory.SecondType;
		}

		if(Inventory.FirstType=="s")
		{
			Type_1.text = "Sexy";
			Type_1_t.text = string.Format("{0:n0}",int.Parse(sexy));
		
			if(cute!="0")
			{
				Inventory.SecondType="Cute";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(cute));
			}
			if(pretty!="0")
			{
				Inventory.SecondType="Pretty";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(pretty));
			}
			if(cool!="0")
			{
				Inventory.SecondType="Cool";
				Type_2_t.text = string.Format("{0:n0}",int.Parse(cool));
			}
			Type_2.text=Inventory.SecondType;
		}
	}

	public void MakeAnim_0()
	{
		// Frames with the suffixes _b, _a, _d and _c each show for 0.5 s, so one cycle takes 2 s.
		// Invoke finds each next step by its method name, so renaming a step breaks the loop.
		Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_b");
		Invoke ("MakeAnim_1", 0.5f);
	}

	public void MakeAnim_1()
	{
		Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_a");
		Invoke ("MakeAnim_2", 0.5f);
	}

	public void MakeAnim_2()
	{
		Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_d");
		Invoke ("MakeAnim_3", 0.5f);
	}

	public void MakeAnim_3()
	{
		Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_c");
		Invoke ("MakeAnim_0", 0.5f);
	}

	public void SelectHair()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		// In tutorial 0, before the tutorial hair is done, selection only works at step 56. That
		// step also moves the arrow and moves the gray panel under the selection panel.
		// SetAsFirstSibling makes it draw beneath that panel's other children. At other steps a
		// press only plays the sound.
		if (Tutorial_controll.Tutorial_N == 0 && Inventory.TutorialHair == false)
		{
			if(TUTORIAL.Tuto_Step_N == 56)
			{
				TUTORIAL.TutorialArrow.transform.localPosition = new Vector3 (-603.0f,166.0f,0.0f);
				RealSelectHair ();
				TUTORIAL _TUTORIAL = GameObject.Find ("TUTORIAL(Clone)").GetComponent<TUTORIAL> ();
				_TUTORIAL.Gray_panel.SetActive (true);
				_TUTORIAL.Gray_panel.transform.SetParent(GameObject.Find("pro_Inven_SelectIdol_panel").transform);
				_TUTORIAL.Gray_panel.transform.SetAsFirstSibling();
			}
		}
		if (Tutorial_controll.Tutorial_N != 0)
		{
			RealSelectHair ();
		}
	}

	public void RealSelectHair()
	{
		// Cleared so it stays null when no listed idol wears this hair.
		WearingHairIdolN = null;

		Hair_Numbers = Hair_NameSp [2];
		cool = PlayerPrefs.GetString ("Hair_N_" + Hair_Numbers + "_cool");
		cute = PlayerPrefs.GetString ("Hair_N_" + Hair_Numbers + "_cute");
		pretty = PlayerPrefs.GetString ("Hair_N_" + Hair_Numbers + "_pretty");
		sexy = PlayerPrefs.GetString ("Hair_N_" + Hair_Numbers + "_sexy");
		hair_ID = PlayerPrefs.GetString ("Hair_N_" + Hair_Numbers + "_HairID");

		Hair_cool = cool;
		Hair_cute = cute;
		Hair_pretty = pretty;
		Hair_sexy = sexy;

		Inventory_member.AlreadyWearHair = false;

		int NumofIdols = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);

		// The parent's name picks the inventory and the idol count. "Parent" uses the office
		// inventory and the group size, while "proParent" uses the producing inventory and
		// NumofProduce. Under any other parent, _Inventory and NumofNowIdol keep the values they
		// already hold.
		if(this.gameObject.transform.parent.name=="Parent")
		{
			_Inventory = GameObject.Find ("INVENTORY(Clone)").GetComponent<Inventory> ();
			Main_controll.GameOBJ_name = "Inven_SelectIdol_panel";
			
			NumofNowIdol = NumofIdols;
		}
		
		if(this.gameObject.transform.parent.name=="proParent")
		{
			_Inventory = GameObject.Find ("proINVENTORY").GetComponent<Inventory> ();
			Main_controll.GameOBJ_name = "pro_Inven_SelectIdol_panel";
			
			_ProducingIdol_controll = GameObject.Find ("PRODUCING(Clone)").GetComponent<ProducingIdol_controll> ();
			
			NumofNowIdol = ProducingIdol_controll.NumofProduce;
		}

	
		_Inventory.Inven_SelectIdol_Panel.SetActive (true);
		_Inventory.SetResetBtnText ();
		Inventory.SelectedHair_ID = hair_ID;

		// The index i addresses both the idol-number array and InvenIdols, so both need at least
		// NumofNowIdol entries in the same order.
		for (int i=0; i<NumofNowIdol; i++)
		{
			if (this.gameObject.transform.parent.name == "Parent")
			{
				MemberHairNum = PlayerPrefs.GetString ("IdolHair" + setIdolsinOffice.Idol_Numbers [i]);
			}

			if (this.gameObject.transform.parent.name == "proParent")
			{
				MemberHairNum = PlayerPrefs.GetString ("IdolHair" + _ProducingIdol_controll.ProduceIdolNumbers [i]); 
			}

			if (hair_ID == MemberHairNum)
			{
				// A wearer gets the second check sprite and a red line. WearingHairIdolN ends
				// holding the last matching index.
				_Inventory.InvenIdols [i].GetComponent<Inventory_member> ().Check.sprite = _Inventory.InvenIdols [i].GetComponent<Inventory_member> ().Check_sp [1];
				_Inventory.InvenIdols [i].GetComponent<Inventory_member> ().RedLine.SetActive (true);
				Inventory_member.AlreadyWearHair = true;

				WearingHairIdolN = i.ToString ();
			} 
			else
			{
				_Inventory.InvenIdols [i].GetComponent<Inventory_member> ().BasicCheckBox ();
			}
		}
	}
}
